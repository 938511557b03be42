using System;
using System.IO;

namespace Micropolis.MPCore
{
    public partial class CoreHandler
    {
        /// <summary>
        /// All drives, those that are not ready included.
        /// </summary>
        public DriveInfo[] GetDiskDrives()
        {
            try
            {
                return DriveInfo.GetDrives();
            }
            catch (Exception)
            {
                return new DriveInfo[0];
            }
        }

        /// <summary>
        /// The drive's root, e.g. "C:\"; also for a drive that is not ready.
        /// </summary>
        public string GetDiskName(DriveInfo drive)
        {
            try
            {
                return drive.Name;
            }
            catch (Exception)
            {
                return emptyString;
            }
        }

        /// <summary>
        /// Like the getters below, this throws IOException when the drive is not ready.
        /// </summary>
        public string GetDiskVolumeLabel(DriveInfo drive)
        {
            return drive.VolumeLabel;
        }

        public string GetDiskFormat(DriveInfo drive)
        {
            return drive.DriveFormat;
        }

        public long GetDiskSizeTotal(DriveInfo drive)
        {
            return drive.TotalSize;
        }

        /// <summary>
        /// Free percent of the total size, rounded to two decimals.
        /// </summary>
        public double GetDiskSizeFreePercent(DriveInfo drive)
        {
            long total = drive.TotalSize;
            return (total > 0) ? Math.Round(drive.TotalFreeSpace * 100.0 / total, 2) : 0;
        }
    }
}

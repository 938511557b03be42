using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;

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

        public double GetDiskSizeUsedPercent(DriveInfo drive)
        {
            long total = drive.TotalSize;
            return (total > 0) ? Math.Round((total - drive.TotalFreeSpace) * 100.0 / total, 2) : 0;
        }

        public DriveType GetDiskType(DriveInfo drive)
        {
            return drive.DriveType;
        }

        public bool IsDiskReady(DriveInfo drive)
        {
            return drive.IsReady;
        }

        public long GetDiskSizeFree(DriveInfo drive)
        {
            return drive.TotalFreeSpace;
        }

        public long GetDiskSizeUsed(DriveInfo drive)
        {
            return drive.TotalSize - drive.TotalFreeSpace;
        }

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool GetDiskFreeSpaceEx(string directoryName, out ulong freeBytesAvailable, out ulong totalNumberOfBytes, out ulong totalNumberOfFreeBytes);

        /// <summary>
        /// Space of any folder, shared UNC paths included; false when it cannot be read.
        /// </summary>
        public bool GetDiskSizeFreeEx(string path, out long available, out long total, out long free)
        {
            ulong availableBytes, totalBytes, freeBytes;
            bool result = false;
            try
            {
                result = GetDiskFreeSpaceEx(path, out availableBytes, out totalBytes, out freeBytes);
            }
            catch (Exception)
            {
                availableBytes = totalBytes = freeBytes = 0;
            }

            available = result ? (long)availableBytes : 0;
            total = result ? (long)totalBytes : 0;
            free = result ? (long)freeBytes : 0;
            return result;
        }

        /// <summary>
        /// A removable disk volume, e.g. a USB stick.
        /// </summary>
        public class DiskVolume
        {
            internal DiskVolume(string letter, string label)
            {
                Letter = letter;
                Label = label;
            }

            /// <summary>
            /// The drive, e.g. "E:".
            /// </summary>
            public string Letter { get; private set; }
            public string Label { get; private set; }
        }

        /// <summary>
        /// The removable disk volumes (Win32_LogicalDisk with DriveType 2); their count, 0 when
        /// there is none and -1 when they cannot be listed.
        /// </summary>
        public int GetUSBDiskDevices(ref DiskVolume[] devices)
        {
            try
            {
                List<DiskVolume> volumes = new List<DiskVolume>();
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT DeviceID, VolumeName FROM Win32_LogicalDisk WHERE DriveType = 2"))
                {
                    foreach (ManagementObject disk in searcher.Get())
                    {
                        volumes.Add(new DiskVolume(Convert.ToString(disk["DeviceID"], CultureInfo.InvariantCulture), Convert.ToString(disk["VolumeName"], CultureInfo.InvariantCulture)));
                    }
                }

                devices = volumes.ToArray();
                return devices.Length;
            }
            catch (Exception ex)
            {
                SetLogMessage("Removable disk devices cannot be listed.", ex);
                devices = new DiskVolume[0];
                return -1;
            }
        }

        public string GetUSBDiskDeviceLetter(DiskVolume device)
        {
            return device.Letter;
        }

        private const uint GENERIC_READ = 0x80000000, GENERIC_WRITE = 0x40000000;
        private const uint FILE_SHARE_READ = 1, FILE_SHARE_WRITE = 2, OPEN_EXISTING = 3;
        private const uint FSCTL_LOCK_VOLUME = 0x00090018, FSCTL_DISMOUNT_VOLUME = 0x00090020;
        private const uint IOCTL_STORAGE_MEDIA_REMOVAL = 0x002D4804, IOCTL_STORAGE_EJECT_MEDIA = 0x002D4808;

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr CreateFile(string fileName, uint desiredAccess, uint shareMode, IntPtr securityAttributes, uint creationDisposition, uint flagsAndAttributes, IntPtr templateFile);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool DeviceIoControl(IntPtr device, uint ioControlCode, byte[] inBuffer, int inBufferSize, IntPtr outBuffer, int outBufferSize, out int bytesReturned, IntPtr overlapped);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr handle);

        /// <summary>
        /// Locks, dismounts and ejects the volume, as Windows' "safely remove" does; false when a
        /// step fails.
        /// </summary>
        public bool EjectUSBDiskDevice(DiskVolume device)
        {
            IntPtr volume = IntPtr.Zero;
            try
            {
                volume = CreateFile(@"\\.\" + device.Letter.TrimEnd('\\'), GENERIC_READ | GENERIC_WRITE, FILE_SHARE_READ | FILE_SHARE_WRITE, IntPtr.Zero, OPEN_EXISTING, 0, IntPtr.Zero);
                if (volume == IntPtr.Zero || volume == new IntPtr(-1))
                {
                    return false;
                }

                int bytesReturned;
                return DeviceIoControl(volume, FSCTL_LOCK_VOLUME, null, 0, IntPtr.Zero, 0, out bytesReturned, IntPtr.Zero)
                    && DeviceIoControl(volume, FSCTL_DISMOUNT_VOLUME, null, 0, IntPtr.Zero, 0, out bytesReturned, IntPtr.Zero)
                    && DeviceIoControl(volume, IOCTL_STORAGE_MEDIA_REMOVAL, new byte[] { 0 }, 1, IntPtr.Zero, 0, out bytesReturned, IntPtr.Zero)
                    && DeviceIoControl(volume, IOCTL_STORAGE_EJECT_MEDIA, null, 0, IntPtr.Zero, 0, out bytesReturned, IntPtr.Zero);
            }
            catch (Exception ex)
            {
                SetLogMessage("Disk device " + device.Letter + " cannot be removed.", ex);
                return false;
            }
            finally
            {
                if (volume != IntPtr.Zero && volume != new IntPtr(-1))
                {
                    CloseHandle(volume);
                }
            }
        }
    }
}

/*
 * Reads SpeedFan's fan, temperature and voltage readings from shared memory and exposes them as
 * counted arrays and formatted strings. The constructor opens the shared memory and calls Refresh
 * at once, so values are ready after construction. Refresh copies a fresh snapshot and then
 * rebuilds all three arrays from it, optionally dropping zero readings. Separate static helpers
 * report whether a SpeedFan process is running and where the executable is installed; the install
 * path is cached in a static field shared by every instance. After Dispose, Refresh and the count
 * and value properties throw ObjectDisposedException.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Security;
using System.Security.Permissions;

namespace HTPCInfo.Core.Speedfan
{
    public class SpeedfanHandler : IDisposable
    {
        private bool disposed;
        private int fanCount;
        private int[] fanValues;
        /// <summary>
        /// When true, zero readings are removed and the arrays are compacted, so an array index no
        /// longer matches the sensor's slot in the snapshot.
        /// </summary>
        private bool filterZeroValues;
        /// <summary>
        /// Holds the latest snapshot; the three extraction methods read only from it.
        /// </summary>
        private SpeedfanData sfData;
        private SpeedfanSharedMemory sfSharedMemory;
        private readonly static SecurityPermission permission = new SecurityPermission(SecurityPermissionFlag.ControlEvidence | SecurityPermissionFlag.ControlPolicy);
        /// <summary>
        /// Static, so one successful lookup serves all instances for the life of the process.
        /// </summary>
        private static string speedFanPath;
        private int temperatureCount;
        private double[] temperatureValues;
        private int voltCount;
        private double[] voltValues;

        [SecurityPermissionAttribute(SecurityAction.LinkDemand)]
        public SpeedfanHandler() : this(false)
        {
        }

        [SecurityPermissionAttribute(SecurityAction.LinkDemand)]
        public SpeedfanHandler(bool filterZeroValues)
        {
            this.filterZeroValues = filterZeroValues;
            // If the mapping cannot be opened, the SharedMemoryException from here propagates out
            // of the constructor.
            sfSharedMemory = new SpeedfanSharedMemory();
            Refresh();
        }

        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    sfSharedMemory.Dispose();
                }
            }

            // Set on every call, so repeated Dispose calls are harmless.
            disposed = true;
        }

        /// <summary>
        /// Builds fanValues and fanCount from the snapshot, with at most 32 entries. For example,
        /// numFans 5 with readings [1200, 0, 900, 0, 0] yields [1200, 0, 900, 0, 0] and a count of
        /// 5 unfiltered, or [1200, 900] and a count of 2 filtered.
        /// </summary>
        private void GetFanValues()
        {
            int arrayFanCount;

            // The reported count is clamped to 32 before it sizes the array and bounds the loop.
            if (sfData.numFans <= 32)
            {
                arrayFanCount = sfData.numFans;
            }
            else
            {
                arrayFanCount = 32;
            }
            int[] fans = new int[arrayFanCount];
            int resultFanCount = fans.Length;

            int fanZeroValuesCount = 0;
            // Copies only non-zero readings (zero slots stay 0 by default) and counts them in
            // fanZeroValuesCount.
            for (int i = 0; i < fans.Length; i++)
            {
                if (sfData.fans[i] != 0)
                {
                    fans[i] = sfData.fans[i];
                    fanZeroValuesCount += 1;
                }
            }

            // Compaction runs only when filtering is on and at least one zero was seen; otherwise
            // the unfiltered array is kept.
            if (filterZeroValues && fanZeroValuesCount < resultFanCount)
            {
                int[] resFans = new int[fanZeroValuesCount];
                int j = 0;
                for (int i = 0; i < fans.Length; i++)
                {
                    if (fans[i] != 0)
                    {
                        resFans[j++] = fans[i];
                    }
                }
                resultFanCount = fanZeroValuesCount;
                fans = resFans;
            }

            fanCount = resultFanCount;
            fanValues = fans;
        }

        /// <summary>
        /// Same clamp-copy-filter steps as GetFanValues, but raw values are scaled to doubles.
        /// </summary>
        private void GetTemperatureValues()
        {
            int arrayTempCount;

            if (sfData.numTemps <= 32)
            {
                arrayTempCount = sfData.numTemps;
            }
            else
            {
                arrayTempCount = 32;
            }
            double[] temperatures = new double[arrayTempCount];
            int resultTempCount = temperatures.Length;

            int tempZeroValuesCount = 0;
            for (int i = 0; i < temperatures.Length; i++)
            {
                if (sfData.temps[i] != 0)
                {
                    // Raw values are in hundredths, for example 4550 becomes 45.5.
                    temperatures[i] = sfData.temps[i] / 100.0;
                    tempZeroValuesCount += 1;
                }
            }

            if (filterZeroValues && tempZeroValuesCount < resultTempCount)
            {
                resultTempCount = tempZeroValuesCount;
                double[] resTemps = new double[tempZeroValuesCount];
                int j = 0;
                for (int i = 0; i < temperatures.Length; i++)
                {
                    if (temperatures[i] != 0)
                    {
                        resTemps[j++] = temperatures[i];
                    }
                }
                resultTempCount = tempZeroValuesCount;
                temperatures = resTemps;
            }

            temperatureCount = resultTempCount;
            temperatureValues = temperatures;
        }

        /// <summary>
        /// Same steps as GetTemperatureValues, applied to voltages. For example, a raw 1205 becomes
        /// 12.05.
        /// </summary>
        private void GetVoltageValues()
        {
            int arrayVoltCount;

            if (sfData.numVolts <= 32)
            {
                arrayVoltCount = sfData.numVolts;
            }
            else
            {
                arrayVoltCount = 32;
            }
            double[] volts = new double[arrayVoltCount];
            int resultVoltCount = volts.Length;

            int voltZeroValuesCount = 0;
            for (int i = 0; i < volts.Length; i++)
            {
                if (sfData.volts[i] != 0)
                {
                    volts[i] = sfData.volts[i] / 100.0;
                    voltZeroValuesCount += 1;
                }
            }

            if (filterZeroValues && voltZeroValuesCount < resultVoltCount)
            {
                resultVoltCount = voltZeroValuesCount;
                double[] resVolts = new double[voltZeroValuesCount];
                int j = 0;
                for (int i = 0; i < volts.Length; i++)
                {
                    if (volts[i] != 0)
                    {
                        resVolts[j++] = volts[i];
                    }
                }
                resultVoltCount = voltZeroValuesCount;
                volts = resVolts;
            }

            voltCount = resultVoltCount;
            voltValues = volts;
        }

        /// <summary>
        /// The permission demand runs before the try block, so only a SecurityException from the
        /// process lookup is turned into false.
        /// </summary>
        private static bool SpeedfanProcessIsRunning()
        {
            permission.Demand();

            try
            {
                // Lookup is by exact process name, and only the first match's name is checked.
                Process[] p = Process.GetProcessesByName("SpeedFan");
                return ((p.Length > 0) && p[0].ProcessName.ToUpper(CultureInfo.CurrentCulture).Contains("SpeedFan".ToUpper(CultureInfo.CurrentCulture)));
            }
            catch (SecurityException)
            {
                return false;
            }
        }

        /// <summary>
        /// Looks for a SpeedFan key under HKLM\SOFTWARE and stores the executable path only if the
        /// file exists there.
        /// </summary>
        private static bool SpeedfanIsInstalled()
        {
            RegistryKey rk = null;

            if (IntPtr.Size == 4) // If current process is a 32-bit application
            {
                rk = Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("SpeedFan");
            }
            else if (IntPtr.Size == 8) // If current process is a 64-bit application
            {
                // A 64-bit process reads the 32-bit registry view through Wow6432Node.
                rk = Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("Wow6432Node").OpenSubKey("SpeedFan");
            }

            if (rk == null)
                return false;

            try
            {
                // The key's default value is taken as the install folder, and the path is cached
                // in a static field only when the file exists.
                string path = rk.GetValue(null).ToString() + Path.DirectorySeparatorChar + "speedfan.exe";
                speedFanPath = File.Exists(path) ? path : null;
                return speedFanPath != null;
            }
            finally
            {
                // Closes the key whether or not reading its value throws.
                rk.Close();
            }
        }

        [SecurityPermissionAttribute(SecurityAction.LinkDemand)]
        public void Refresh()
        {
            // Checked before touching the disposed shared memory object.
            if (disposed)
            {
                throw new ObjectDisposedException("sfSharedMemory");
            }

            // The snapshot must be read first because the three methods below all index into
            // sfData.
            sfData = sfSharedMemory.GetData();
            GetFanValues();
            GetTemperatureValues();
            GetVoltageValues();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public bool SpeedfanIsRunning
        {
            get
            {
                return SpeedfanProcessIsRunning();
            }
        }

        public string SpeedfanPath
        {
            get
            {
                // Probes the registry only while nothing is cached; once a path is found it is
                // returned without checking again.
                if ((speedFanPath == null) && (!SpeedfanIsInstalled()))
                    return null;

                return speedFanPath;
            }
        }

        /// <summary>
        /// The xAP unique ID under which SpeedFan sends its readings unless its user sets another.
        /// </summary>
        public static string SpeedfanDefaultxAPUID
        {
            get
            {
                return "FF534600";
            }
        }

        /// <summary>
        /// An index at or past FanCount returns "0" rather than throwing. With filtering on, an
        /// index counts non-zero readings only.
        /// </summary>
        public string GetSpeedfanFanSpeed(int index)
        {
            if (index < FanCount)
            {
                return FanValues[index].ToString(CultureInfo.CurrentCulture);
            }
            else
            {
                return (0).ToString(CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Out-of-range indexes return "0". The value is formatted with the current culture, so the
        /// decimal separator can vary.
        /// </summary>
        public string GetSpeedfanTemperature(int index)
        {
            if (index < TemperatureCount)
            {
                return TemperatureValues[index].ToString(CultureInfo.CurrentCulture);
            }
            else
            {
                return (0).ToString(CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Behaves like GetSpeedfanTemperature, reading the voltage array instead.
        /// </summary>
        public string GetSpeedfanVoltage(int index)
        {
            if (index < VoltageCount)
            {
                return VoltageValues[index].ToString(CultureInfo.CurrentCulture);
            }
            else
            {
                return (0).ToString(CultureInfo.CurrentCulture);
            }
        }

        public int FanCount
        {
            get
            {
                if (disposed)
                {
                    throw new ObjectDisposedException("sfSharedMemory");
                }

                return fanCount;
            }
        }

        public int TemperatureCount
        {
            get
            {
                if (disposed)
                {
                    throw new ObjectDisposedException("sfSharedMemory");
                }

                return temperatureCount;
            }
        }

        public int VoltageCount
        {
            get
            {
                if (disposed)
                {
                    throw new ObjectDisposedException("sfSharedMemory");
                }

                return voltCount;
            }
        }

        /// <summary>
        /// Returns the internal array itself, so a caller's changes persist until the next Refresh
        /// replaces it.
        /// </summary>
        public int[] FanValues
        {
            get
            {
                if (disposed)
                {
                    throw new ObjectDisposedException("sfSharedMemory");
                }

                return fanValues;
            }
        }

        public double[] TemperatureValues
        {
            get
            {
                if (disposed)
                {
                    throw new ObjectDisposedException("sfSharedMemory");
                }

                return temperatureValues;
            }
        }

        public double[] VoltageValues
        {
            get
            {
                if (disposed)
                {
                    throw new ObjectDisposedException("sfSharedMemory");
                }

                return voltValues;
            }
        }
    }
}

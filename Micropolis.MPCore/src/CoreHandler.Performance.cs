using System;
using System.Diagnostics;
using System.Net.NetworkInformation;

namespace Micropolis.MPCore
{
    public partial class CoreHandler
    {
        /// <summary>
        /// Opens a counter and takes its first sample; throws InvalidOperationException when this
        /// machine does not have it.
        /// </summary>
        private static PerformanceCounter OpenPerformanceCounter(string category, string counter, string instance)
        {
            if (!PerformanceCounterCategory.Exists(category) || !PerformanceCounterCategory.CounterExists(counter, category))
            {
                throw new InvalidOperationException("Performance counter '" + category + "\\" + counter + "' is not available.");
            }

            PerformanceCounter performanceCounter = new PerformanceCounter(category, counter, instance, true);
            performanceCounter.NextValue();
            return performanceCounter;
        }

        /// <summary>
        /// The counter instance of the first active network adapter; Windows names it after the
        /// adapter's description with ()#\/ replaced.
        /// </summary>
        private static string GetNetworkCounterInstance()
        {
            string[] instances = new PerformanceCounterCategory("Network Interface").GetInstanceNames();
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (adapter.OperationalStatus != OperationalStatus.Up || adapter.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                {
                    continue;
                }

                string description = adapter.Description.Replace('(', '[').Replace(')', ']').Replace('#', '_').Replace('/', '_').Replace('\\', '_');
                foreach (string instance in instances)
                {
                    if (instance == description || instance == adapter.Name)
                    {
                        return instance;
                    }
                }
            }

            throw new InvalidOperationException("No network adapter has a performance counter instance.");
        }

        public PerformanceCounter GetSystemUptimePerformanceCounter()
        {
            return OpenPerformanceCounter("System", "System Up Time", emptyString);
        }

        public PerformanceCounter GetSystemTotalProcessorTimePerformanceCounter()
        {
            return OpenPerformanceCounter("Processor", "% Processor Time", "_Total");
        }

        public PerformanceCounter GetSystemProcessorFrequencyPerformanceCounter()
        {
            return OpenPerformanceCounter("ProcessorPerformance", "frequency", "Processor_Number_0");
        }

        public PerformanceCounter GetSystemTotalProcessorIdlePerformanceCounter()
        {
            return OpenPerformanceCounter("Processor", "% Idle Time", "_Total");
        }

        public PerformanceCounter GetSystemProcessorFrequencyInformationCounter()
        {
            return OpenPerformanceCounter("Processor Information", "Processor Frequency", "_Total");
        }

        public PerformanceCounter GetSystemMemoryAvailablePerformanceCounter()
        {
            return OpenPerformanceCounter("Memory", "Available MBytes", emptyString);
        }

        public PerformanceCounter GetSystemPageFileUsagePerformanceCounter()
        {
            return OpenPerformanceCounter("Paging File", "% Usage", "_Total");
        }

        public PerformanceCounter GetSystemDiskReadPerformanceCounter()
        {
            return OpenPerformanceCounter("PhysicalDisk", "Disk Read Bytes/sec", "_Total");
        }

        public PerformanceCounter GetSystemDiskWritePerformanceCounter()
        {
            return OpenPerformanceCounter("PhysicalDisk", "Disk Write Bytes/sec", "_Total");
        }

        public PerformanceCounter GetSystemNetworkSendPerformanceCounter()
        {
            return OpenPerformanceCounter("Network Interface", "Bytes Sent/sec", GetNetworkCounterInstance());
        }

        public PerformanceCounter GetSystemNetworkReceivePerformanceCounter()
        {
            return OpenPerformanceCounter("Network Interface", "Bytes Received/sec", GetNetworkCounterInstance());
        }
    }
}

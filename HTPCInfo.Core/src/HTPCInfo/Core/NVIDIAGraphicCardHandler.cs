using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;

namespace HTPCInfo.Core
{
    /// <summary>
    /// Collects information about any NVIDIA GPU's in the system
    /// </summary>
    public class NVIDIAGraphicCardHandler : NVIDIAGraphicCardHandlerInterface, IDisposable
    {
        /// <summary>
        /// Set by InitNVIDIALibrary. When false, Refresh does nothing and the getters return their
        /// initial values.
        /// </summary>
        private bool initSuccess = false;
        private string initException = "";
        private string name = "";
        private string driverversion = "";
        private int count = 0;
        /// <summary>
        /// Indexed by sensor entry, not by GPU. The sensor total across all GPUs must stay within
        /// 64 entries.
        /// </summary>
        private int[] temps = new int[NVIDIA_Constants.NVAPI_MAX_PHYSICAL_GPUS];
        private int[] types = new int[NVIDIA_Constants.NVAPI_MAX_PHYSICAL_GPUS];
        private int linkwidth = 0;
        private NVIDIAInfo nvidiaInfo = null;

        public NVIDIAGraphicCardHandler()
        {
            InitNVIDIALibrary();
        }

        /// <summary>
        /// Refresh all instance data
        /// </summary>
        public bool Refresh()
        {
            if (initSuccess)
            {
                temps = new int[NVIDIA_Constants.NVAPI_MAX_PHYSICAL_GPUS];
                types = new int[NVIDIA_Constants.NVAPI_MAX_PHYSICAL_GPUS];

                // Reading Temperatures triggers a fresh driver query.
                List<NVIDIA_Temperature> templist = nvidiaInfo.Temperatures;

                // count holds the number of sensor readings, not the number of cards, although the
                // getters describe it as a card count.
                count = templist.Count;

                for (int idx = 0; idx < count; idx++)
                {
                    temps[idx] = templist[idx].Temperature;
                    types[idx] = TranslateSensorType(templist[idx].TemperatureType);
                }

                // Only GPU 0's link width is read, whatever the number of cards.
                linkwidth = nvidiaInfo.GetCurrentDownstreamWidthPCI(0);
            }

            return initSuccess;
        }

        #region Public info
        /// <summary>
        /// Returns the NVIDIA graphic cards name
        /// </summary>
        public string GetNVIDIACardName
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// The used temperature of the specified NVIDIA graphic card
        /// <param name="activeAdapterIndex">Index of Graphic card. Use GetNVIDIACardCount to determine the number of NVIDIA gpu's in the system</param>
        /// </summary>
        public int GetCurrentNVIDIATemperature(int activeAdapterIndex)
        {
            // Returns 0 for an out-of-range index, and 0 cannot be told apart from a real zero
            // reading.
            if (activeAdapterIndex < count)
                return temps[activeAdapterIndex];
            else
                return 0;
        }


        /// <summary>
        /// The sensor temperature type of the specified NVIDIA graphic card
        /// <param name="activeAdapterIndex">Index of Graphic card. Use GetNVIDIACardCount to determine the number of NVIDIA gpu's in the system</param>
        /// </summary>        
        public int GetNVIDIASensorType(int activeAdapterIndex)
        {
            if (activeAdapterIndex < count)
                return types[activeAdapterIndex];
            else
                return 0;
        }

        /// <summary>
        /// The current downstream width of the first NVIDIA graphic card
        /// </summary>
        public int GetCurrentNVIDIADownstreamWidthPCI
        {
            get
            {
                return linkwidth;
            }
        }

        /// <summary>
        /// Returns the number of available NVIDIA graphic cards in the system
        /// </summary>
        public int GetNVIDIACardCount
        {
            get
            {
                return count;
            }
        }

        public bool NVIDIACardInstalled
        {
            get
            {
                // Runs a fresh management query on every read.
                return (IdentifyNVIDIACard() != "undefined");
            }
        }
        #endregion

        #region Private methods
        

        /// <summary>
        /// Any exception during setup is turned into text and stored, never rethrown. The handler
        /// then reports failure through Refresh.
        /// </summary>
        private void InitNVIDIALibrary()
        {
            try
            {
                nvidiaInfo = new NVIDIAInfo();
                name = IdentifyNVIDIACard();
                initSuccess = true;
            }
            catch (Exception ex)
            {
                initException = RecurseException(ex);
                initSuccess = false;
            }
        }

        /// <summary>
        /// Walks the inner-exception chain and puts the outermost exception first.
        /// </summary>
        private string RecurseException(Exception ex)
        {
            string text = String.Format("\r\n{0} ({1}) -> \r\n{2}\r\n", ex.Message, ex.GetType(), ex.StackTrace);
            if (ex.InnerException != null)
                text += RecurseException(ex.InnerException);

            return text;

        }

        /// <summary>
        /// Numeric codes 1 for GPU and 8 for PCB, -1 for anything else. The string overload must
        /// use the same codes.
        /// </summary>
        private int TranslateSensorType(NVIDIA_TemperatureType type)
        {
            switch (type)
            {
                case NVIDIA_TemperatureType.GPU:
                    return 1;
                case NVIDIA_TemperatureType.PCB:
                    return 8;
                default:
                    return -1;
            }
        }

        private string TranslateSensorType(int sensorType)
        {
            switch (sensorType)
            {
                case 1: return "GPU";
                case 8: return "PCB";
                default: return "UNW";
            }
        }

        /// <summary>
        /// Takes the first video controller whose name starts with NVIDIA, ignoring case. It also
        /// sets driverversion as a side effect.
        /// </summary>
        private string IdentifyNVIDIACard()
        {
            ManagementScope scope;
            scope = new ManagementScope("\\\\.\\root\\CIMV2");
            ObjectQuery query;
            query = new ObjectQuery("Select Name, DriverVersion from Win32_VideoController ");
            ManagementObjectSearcher searcher;
            searcher = new ManagementObjectSearcher(scope, query);
            foreach (ManagementObject queryObj in searcher.Get())
            {
                if (((string)queryObj["Name"]).ToUpper().StartsWith("NVIDIA"))
                {
                    driverversion = ((string)queryObj["DriverVersion"]).Trim();
                    // Substring(6) removes the six-character vendor prefix. This assumes Name and
                    // DriverVersion are not null.
                    return ((string)queryObj["Name"]).Substring(6).Trim();
                }
            }


            // Sentinel value that NVIDIACardInstalled compares against.
            return "undefined";
        }
        #endregion

        #region IDisposable Members

        public void Dispose()
        {

        }

        #endregion
    }
}

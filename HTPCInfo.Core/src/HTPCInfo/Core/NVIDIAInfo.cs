/*
 * Uses NVIDIAWrapper to enumerate physical GPUs and read their temperatures, PCI link width and
 * name. The constructor calls RefreshHandles, which fills gpuHandles and physicalGPUCount. Every
 * other query indexes into that array. Temperatures rebuilds its list on each read, turning each
 * sensor reported for each GPU into an NVIDIA_Temperature. Each query ends with GC.Collect.
 */
using System;
using System.Collections.Generic;

namespace HTPCInfo.Core
{
    public class NVIDIAInfo
    {
        /// <summary>
        /// Created with the instance, so the native library is loaded during construction; if it
        /// fails to load, the GPU count stays 0 and every query returns an empty result.
        /// </summary>
        private NVIDIAWrapper nvidiaWrapper = new NVIDIAWrapper();
        private int physicalGPUCount = 0;
        /// <summary>
        /// Sized to the 64-slot maximum; entries at or beyond physicalGPUCount are not read here.
        /// </summary>
        private IntPtr[] gpuHandles = new IntPtr[NVIDIA_Constants.NVAPI_MAX_PHYSICAL_GPUS];
        private List<NVIDIA_Temperature> temperatures = new List<NVIDIA_Temperature>();

        public NVIDIAInfo()
        {
            RefreshHandles();
        }

        /// <summary>
        /// All physical GPUs of NVIDIA
        /// </summary>
        public int PhysicalGPUCount
        {
            get
            {
                return physicalGPUCount;
            }
        }
                
        /// <summary>
        /// All temperatures found in the system. One physical card may have several (PCB, GPU, Memory etc....)
        /// </summary>
        public List<NVIDIA_Temperature> Temperatures
        {
            get
            {                
                // Each read re-queries the sensors and returns a new list, so a list kept from an
                // earlier read does not change.
                RefreshTemperatures();
                return temperatures;
            }
        }

        /// <summary>
        /// Get the current link width of a physical GPU
        /// </summary>
        public int GetCurrentDownstreamWidthPCI(int physicalGPUIndex)
        {
            int width = 0;

            // Only the upper bound is checked; a negative index throws IndexOutOfRangeException at
            // the array access. When the index is out of range or the call fails, the result is 0.
            if (physicalGPUIndex < physicalGPUCount)
            {
                nvidiaWrapper.GetNVIDIADownstreamWidthPCI(gpuHandles[physicalGPUIndex], ref width);                
            }

            GC.Collect();

            return width;
        }

        /// <summary>
        /// Get the name of a physical GPU of NVIDIA
        /// </summary>
        public string GetGPUName(int physicalGPUIndex)
        {
            string ret = "";
            if (physicalGPUIndex < physicalGPUCount)
            {
                string sName = "";

                // sName is taken only on NVAPI_OK; otherwise the method returns an empty string.
                if (nvidiaWrapper.GetNVIDIAFullName(gpuHandles[physicalGPUIndex], ref sName) == NVIDIA_Status.NVAPI_OK)
                {
                    ret = sName;
                }
            }

            GC.Collect();

            return ret.Trim();
        }
        /// <summary>
        /// Refresh the NVIDIA discovery. Reevaluate a change in connected GPUs
        /// </summary>
        public void RefreshHandles()
        {
            // The array is replaced before the query, so after a failed call the handles are all
            // zero while physicalGPUCount keeps its earlier value.
            gpuHandles = new IntPtr[NVIDIA_Constants.NVAPI_MAX_PHYSICAL_GPUS];
                        
            UInt32 gpuCount = 0;

            if (nvidiaWrapper.GetNVIDIAGPUCount(ref gpuHandles, ref gpuCount) == NVIDIA_Status.NVAPI_OK)
            {
                this.physicalGPUCount = (int)gpuCount;
            }

            GC.Collect();
        }

        private void RefreshTemperatures()
        {
            temperatures = new List<NVIDIA_Temperature>();
            
            for (int idx = 0; idx < physicalGPUCount; idx++)
            {                
                NVIDIA_ThermalSettings ThermalSettings = new NVIDIA_ThermalSettings();

                // A GPU whose call fails adds no entries, so the list can be shorter than the GPU
                // count; PhysicalGPUIndex records which GPU each reading came from.
                if (nvidiaWrapper.GetNVIDIAThermalSettings(gpuHandles[idx], 15, ref ThermalSettings) == NVIDIA_Status.NVAPI_OK)
                {                    
                    for(int sensor = 0; sensor < ThermalSettings.count; sensor++)
                    {
                        NVIDIA_Temperature nvidiaTemperature = new NVIDIA_Temperature();
                        nvidiaTemperature.PhysicalGPUIndex = idx;
                        nvidiaTemperature.Temperature = (int)(ThermalSettings.sensor[sensor].currentTemp);

                        // Board sensors become PCB, GPU sensors become GPU, and any other target
                        // becomes UNKNOWN.
                        switch (ThermalSettings.sensor[sensor].target)
                        {
                            case NVIDIA_ThermalTarget.NVAPI_THERMAL_TARGET_BOARD:
                                nvidiaTemperature.TemperatureType = NVIDIA_TemperatureType.PCB; break;
                            case NVIDIA_ThermalTarget.NVAPI_THERMAL_TARGET_GPU:
                                nvidiaTemperature.TemperatureType = NVIDIA_TemperatureType.GPU; break;
                            default:
                                nvidiaTemperature.TemperatureType = NVIDIA_TemperatureType.UNKNOWN; break;
                        }
                        
                        temperatures.Add(nvidiaTemperature);                    
                    }                    
                }
            }

            GC.Collect();
        }
    }
}

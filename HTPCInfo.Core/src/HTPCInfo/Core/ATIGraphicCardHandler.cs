/*
 * Reads graphics card data through the ADL library entry points and exposes it by list position.
 * Construction initialises the library and builds two parallel lists: ADL adapter indexes and
 * static card details (name, fan capabilities). It keeps either only the active adapters or all of
 * them. Refresh queries each stored adapter for temperature, fan speed and activity, and replaces
 * the live-info list. The getters index into these lists by position and return 0, 0f or
 * "undefined" past the end, so live values read 0 until Refresh has run. Dispose shuts the library
 * down.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Runtime.InteropServices;
using System.Linq;

namespace HTPCInfo.Core.ATI
{
    public class ATIGraphicCardHandler : HTPCInfo.Core.ATIGraphicCardHandlerInterface, IDisposable
    {
        /// <summary>
        /// Counts every adapter kept, including inactive ones when Active is false, so it equals
        /// the length of activeAdapterIndexes and staticInfos.
        /// </summary>
        private int activeAdapterCount;
        /// <summary>
        /// ADL adapter indexes in the order kept; position i here matches staticInfos[i] and
        /// liveInfos[i].
        /// </summary>
        private List<int> activeAdapterIndexes;
        /// <summary>
        /// Replaced on each Refresh and empty until the first call.
        /// </summary>
        private List<ATIGraphicCardLiveInfo> liveInfos;
        private Random rnd;
        private List<ATIGraphicCardStaticInfo> staticInfos;

        /// <summary>
        /// Same as passing true: only adapters that ADL reports as active are kept.
        /// </summary>
        public ATIGraphicCardHandler()
        {
            this.activeAdapterIndexes = new List<int>();
            this.staticInfos = new List<ATIGraphicCardStaticInfo>();
            this.liveInfos = new List<ATIGraphicCardLiveInfo>();
            this.rnd = new Random();
            this.RefreshATIActiveAdapterIndexes(true);
        }

        /// <summary>
        /// With Active false, every adapter the library lists is kept, and bActive records its
        /// state.
        /// </summary>
        public ATIGraphicCardHandler(bool Active)
        {
            this.activeAdapterIndexes = new List<int>();
            this.staticInfos = new List<ATIGraphicCardStaticInfo>();
            this.liveInfos = new List<ATIGraphicCardLiveInfo>();
            this.rnd = new Random();
            this.RefreshATIActiveAdapterIndexes(Active);
        }

        /// <summary>
        /// Destroys the ADL context that construction created, then calls FreeLib; the destroy call
        /// runs only when that entry point is loaded.
        /// </summary>
        public void Dispose()
        {
            if (ADL.ADL_Main_Control_Destroy != null)
                ADL.ADL_Main_Control_Destroy();
            ADL.FreeLib();
        }

        /// <summary>
        /// activeAdapterIndex is a position in the kept list, not an ADL adapter index; a position
        /// at or past the count yields 0.
        /// </summary>
        public int GetCurrentATIFanSpeedPercent(int activeAdapterIndex)
        {
            if (activeAdapterIndex < this.liveInfos.Count)
            {
                return this.liveInfos[activeAdapterIndex].iFanSpeedPercent;
            }
            return 0;
        }

        /// <summary>
        /// Returns the RPM reading, which stays 0 when the card lacks RPM support or the call
        /// failed.
        /// </summary>
        public int GetCurrentATIFanSpeed(int activeAdapterIndex)
        {
            if (activeAdapterIndex < this.liveInfos.Count)
            {
                return this.liveInfos[activeAdapterIndex].iFanSpeedValue;
            }
            return 0;
        }

        public int GetCurrentATIActivity(int activeAdapterIndex)
        {
            if (activeAdapterIndex < this.liveInfos.Count)
            {
                return this.liveInfos[activeAdapterIndex].iActivityPercent;
            }
            return 0;
        }

        /// <summary>
        /// The value was already divided by 100 in RefreshATIRealtimeInfos.
        /// </summary>
        public float GetCurrentATIEngineClockSpeed(int activeAdapterIndex)
        {
            if (activeAdapterIndex < this.liveInfos.Count)
            {
                return this.liveInfos[activeAdapterIndex].fEngineClock;
            }
            return 0f;
        }

        public float GetCurrentATIMemoryClockSpeed(int activeAdapterIndex)
        {
            if (activeAdapterIndex < this.liveInfos.Count)
            {
                return this.liveInfos[activeAdapterIndex].fMemoryClock;
            }
            return 0f;
        }

        public int GetCurrentATIDownstreamWidthPCI(int activeAdapterIndex)
        {
            if (activeAdapterIndex < this.liveInfos.Count)
            {
                return this.liveInfos[activeAdapterIndex].iCurrentBusLanes;
            }
            return 0;
        }

        /// <summary>
        /// The value was already divided by 1000 in RefreshATIRealtimeInfos.
        /// </summary>
        public float GetCurrentATITemperature(int activeAdapterIndex)
        {
            if (activeAdapterIndex < this.liveInfos.Count)
            {
                return this.liveInfos[activeAdapterIndex].fTemperature;
            }
            return 0f;
        }

        public float GetCurrentATIVoltage(int activeAdapterIndex)
        {
            if (activeAdapterIndex < this.liveInfos.Count)
            {
                return this.liveInfos[activeAdapterIndex].fVddc;
            }
            return 0f;
        }

        /// <summary>
        /// Reads staticInfos, which construction fills, so the name is available before any
        /// Refresh.
        /// </summary>
        public string GetATICardName(int activeAdapterIndex)
        {
            if (activeAdapterIndex < this.staticInfos.Count)
            {
                return this.staticInfos[activeAdapterIndex].sName;
            }
            return "undefined";
        }

        /// <summary>
        /// Set only during construction; Refresh does not change it.
        /// </summary>
        public int GetATICardCount
        {
            get
            {
                return this.activeAdapterCount;
            }
        }

        public bool ATICardInstalled
        {
            get
            {
                return (this.activeAdapterCount > 0);
            }
        }

        public void Refresh()
        {
            this.RefreshATIRealtimeInfos();
        }

        /// <summary>
        /// Rebuilds the adapter lists from scratch. It creates the ADL context, asks for the
        /// adapter count, and copies the 40-entry info block out through unmanaged memory. It then
        /// keeps each adapter whose active check succeeds and that is either active or allowed
        /// because Active is false. Each nested step runs only when the previous status is 0, so a
        /// failure leaves the lists empty or partly filled, with the count still matching.
        /// </summary>
        private void RefreshATIActiveAdapterIndexes(bool Active)
        {
            this.activeAdapterIndexes = new List<int>();
            this.staticInfos = new List<ATIGraphicCardStaticInfo>();
            this.activeAdapterCount = 0;
            // Starts at -1 so that a missing create entry point counts as failure.
            int errorcode = -1;
            int numberOfAdapters = 0;
            if (ADL.ADL_Main_Control_Create != null)
                errorcode = ADL.ADL_Main_Control_Create(ADL.ADL_Main_Memory_Alloc, 0);
            if (errorcode == 0)
            {
                if (ADL.ADL_Adapter_NumberOfAdapters_Get != null)
                    ADL.ADL_Adapter_NumberOfAdapters_Get(ref numberOfAdapters);
                if (0 < numberOfAdapters)
                {
                    ADLAdapterInfoArray adapterInfoArray = new ADLAdapterInfoArray();
                    if (ADL.ADL_Adapter_AdapterInfo_Get != null)
                    {
                        IntPtr ptr = IntPtr.Zero;
                        // The buffer is sized for the full 40-record array, whatever the adapter
                        // count.
                        int arraySize = Marshal.SizeOf(adapterInfoArray);
                        ptr = Marshal.AllocCoTaskMem(arraySize);
                        // Writes the zeroed managed array into the buffer, so the native side
                        // starts from a defined layout.
                        Marshal.StructureToPtr(adapterInfoArray, ptr, false);
                        errorcode = ADL.ADL_Adapter_AdapterInfo_Get(ptr, arraySize);
                        if (errorcode == 0)
                        {
                            // Copies the filled buffer back into managed records before it is
                            // freed.
                            adapterInfoArray = (ADLAdapterInfoArray)Marshal.PtrToStructure(ptr,adapterInfoArray.GetType());
                            Marshal.FreeCoTaskMem(ptr);
                            int status = 0;
                            for (int i = 0; i < numberOfAdapters; i++)
                            {
                                if (ADL.ADL_Adapter_Active_Get != null)
                                    errorcode = ADL.ADL_Adapter_Active_Get(adapterInfoArray.ADLAdapterInfo[i].AdapterIndex, ref status);
                                if (errorcode == 0)
                                {
                                    // Example: with Active true, an adapter reporting status 0 is
                                    // skipped; with Active false it is kept, and bActive is false.
                                    if ((status != 0) || (!Active))
                                    {
                                        ATIGraphicCardStaticInfo cardInfo = new ATIGraphicCardStaticInfo();
                                        cardInfo.bActive = status != 0;
                                        this.activeAdapterIndexes.Add(adapterInfoArray.ADLAdapterInfo[i].AdapterIndex);
                                        // Trim drops surrounding whitespace from the name read out
                                        // of the fixed buffer.
                                        cardInfo.sName = adapterInfoArray.ADLAdapterInfo[i].AdapterName.Trim();
                                        this.activeAdapterCount++;
                                        ADLFanSpeedInfo adlFSIinfo = new ADLFanSpeedInfo();
                                        // If this entry point is missing, errorcode is still 0
                                        // from the active check, so the zeroed struct is used and
                                        // both support flags end up false.
                                        if (ADL.ADL_Overdrive5_FanSpeedInfo_Get != null)
                                            errorcode = ADL.ADL_Overdrive5_FanSpeedInfo_Get(adapterInfoArray.ADLAdapterInfo[i].AdapterIndex, 0, out adlFSIinfo);
                                        if (errorcode == 0)
                                        {
                                            // Bit value 1 marks percent support and 4 marks RPM
                                            // support; for example, iFlags 5 sets both.
                                            cardInfo.bSupportsFanPercent = (adlFSIinfo.iFlags & 1) == 1;
                                            cardInfo.bSupportsFanRPM = (adlFSIinfo.iFlags & 4) == 4;
                                            cardInfo.iMaxFanPercent = adlFSIinfo.iMaxPercent;
                                            cardInfo.iMinFanPercent = adlFSIinfo.iMinPercent;
                                            cardInfo.iMaxFanRPM = adlFSIinfo.iMaxRPM;
                                            cardInfo.iMinFanRPM = adlFSIinfo.iMinRPM;
                                        }
                                        // Added in the same branch as the index, which keeps the
                                        // two lists aligned.
                                        this.staticInfos.Add(cardInfo);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a fresh live-info entry for each stored adapter index, in order, so liveInfos[i]
        /// lines up with staticInfos[i]. Each reading resets errorcode to -1, so a missing or
        /// failed call leaves that field at its default of 0.
        /// </summary>
        private void RefreshATIRealtimeInfos()
        {
            this.liveInfos = new List<ATIGraphicCardLiveInfo>();
            int errorcode = -1;
            // Tracks the position so the adapter's static fan flags can be looked up in
            // staticInfos.
            int counter = 0;
            foreach (int currentAdapterIndex in this.activeAdapterIndexes)
            {
                ATIGraphicCardLiveInfo liveInfo = new ATIGraphicCardLiveInfo();
                
                errorcode = -1;
                ADLTemperature adlt = new ADLTemperature();
                if (ADL.ADL_Overdrive5_Temperature_Get != null)
                    errorcode = ADL.ADL_Overdrive5_Temperature_Get(currentAdapterIndex, 0, out adlt);
                if (errorcode == 0)
                {
                    // For example, 52000 becomes 52.0.
                    liveInfo.fTemperature = (float)adlt.iTemperature / 1000.0f;
                }

                // Only adapters flagged for percent support are queried; the others keep
                // iFanSpeedPercent at 0.
                if (this.staticInfos[counter].bSupportsFanPercent)
                {
                    errorcode = -1;
                    ADLFanSpeedValue adlfsv1 = new ADLFanSpeedValue();
                    adlfsv1.iSpeedType = 1; //ADL_DL_FANCTRL_SPEED_TYPE_PERCENT
                    if (ADL.ADL_Overdrive5_FanSpeed_Get != null)
                        errorcode = ADL.ADL_Overdrive5_FanSpeed_Get(currentAdapterIndex, 0, ref adlfsv1);
                    if (errorcode == 0)
                    {
                        liveInfo.iFanSpeedPercent = adlfsv1.iFanSpeed;
                    }
                }

                if (this.staticInfos[counter].bSupportsFanRPM)
                {
                    errorcode = -1;
                    ADLFanSpeedValue adlfsv2 = new ADLFanSpeedValue();
                    adlfsv2.iSpeedType = 2; //ADL_DL_FANCTRL_SPEED_TYPE_RPM
                    if (ADL.ADL_Overdrive5_FanSpeed_Get != null)
                        errorcode = ADL.ADL_Overdrive5_FanSpeed_Get(currentAdapterIndex, 0, ref adlfsv2);
                    if (errorcode == 0)
                    {
                        liveInfo.iFanSpeedValue = adlfsv2.iFanSpeed;
                    }
                }

                errorcode = -1;
                ADLPMActivity adlpmta = new ADLPMActivity();
                if (ADL.ADL_Overdrive5_CurrentActivity_Get != null)
                    errorcode = ADL.ADL_Overdrive5_CurrentActivity_Get(currentAdapterIndex, out adlpmta);
                if (errorcode == 0)
                {
                    liveInfo.fVddc = (float)adlpmta.iVddc / 1000.0f;
                    liveInfo.iActivityPercent = adlpmta.iActivityPercent;
                    liveInfo.iCurrentBusLanes = adlpmta.iCurrentBusLanes;
                    liveInfo.iCurrentPerformanceLevel = adlpmta.iCurrentPerformanceLevel;
                    // Both raw clocks are divided by 100, so 85000 becomes 850.0.
                    liveInfo.fEngineClock = (float)adlpmta.iEngineClock / 100.0f;
                    liveInfo.fMemoryClock = (float)adlpmta.iMemoryClock / 100.0f;
                }

                // The entry is added even when every call failed, so the list length always
                // matches the number of stored indexes.
                this.liveInfos.Add(liveInfo);
                counter++;
            }

            GC.Collect();
        }
    }
}

/*
 * Declares the managed shapes used to call the native ADL library: int-only structs for fan,
 * temperature and activity readings, fixed-size adapter and display records, and delegate types
 * that match the library's entry points. The handler passes these structs through the delegate
 * instances held by ADL. It treats each int return as a status, with 0 meaning success. None of
 * the structs carries a StructLayout attribute, so C#'s default sequential layout applies. Field
 * order and the fixed buffer sizes must therefore match what the native side reads and writes.
 */
using System;
using System.Runtime.InteropServices;

namespace HTPCInfo.Core
{
    #region ENUMERATIONS
    /// <summary>
    /// The values combine bitwise; FileMapAllAccess (0x1f) includes the three single flags, whose
    /// combination is 0x7.
    /// </summary>
    enum MapAccess : int
    {
        None = 0x00000000,
        FileMapCopy = 0x00000001,
        FileMapWrite = 0x00000002,
        FileMapRead = 0x00000004,
        FileMapAllAccess = 0x1f,
    }
    #endregion

    #region STRUCTURES
    /// <summary>
    /// ADLFanSpeedInfo structure
    /// </summary>
    internal struct ADLFanSpeedInfo
    {
        public int iSize;
        /// <summary>
        /// Bit field: the handler treats bit value 1 as percent support and 4 as RPM support.
        /// </summary>
        public int iFlags;
        public int iMinPercent;
        public int iMaxPercent;
        public int iMinRPM;
        public int iMaxRPM;
    }

    /// <summary>
    /// ADLFanSpeedValue structure
    /// </summary>
    internal struct ADLFanSpeedValue
    {
        public int iSize;
        /// <summary>
        /// The caller sets this before the fan-speed call to pick the reading kind (the handler
        /// uses 1 or 2), then reads iFanSpeed back.
        /// </summary>
        public int iSpeedType;
        public int iFanSpeed;
        public int iFlags;
    }

    /// <summary>
    /// ADLTemperature structure
    /// </summary>
    internal struct ADLTemperature
    {
        public int iSize;
        /// <summary>
        /// A raw integer that the handler divides by 1000, so 45000 becomes 45.0.
        /// </summary>
        public int iTemperature;
    }

    /// <summary>
    /// ADLPMActivity structure
    /// </summary>
    internal struct ADLPMActivity
    {
        public int iSize;
        /// <summary>
        /// The handler divides both clock values by 100, so 50000 becomes 500.0.
        /// </summary>
        public int iEngineClock;
        public int iMemoryClock;
        /// <summary>
        /// The handler divides this by 1000, so 1100 becomes 1.1.
        /// </summary>
        public int iVddc;
        public int iActivityPercent;
        public int iCurrentPerformanceLevel;
        public int iCurrentBusSpeed;
        public int iCurrentBusLanes;
        public int iMaximumBusLanes;
        public int iReserved;
    }

    /// <summary>
    /// Each ByValTStr field is an inline 256-character buffer, not a pointer, so a record has a
    /// fixed size and 40 of them sit back to back inside ADLAdapterInfoArray.
    /// </summary>
    internal struct ADLAdapterInfo
    {
        /// <summary>
        /// Holds the leading int slot so that the fields after it line up with the native record.
        /// </summary>
        private int Size;

        /// <summary>
        /// The library's own adapter index; the handler passes this value, not the array position,
        /// to every per-adapter call.
        /// </summary>
        internal int AdapterIndex;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        internal string UDID;

        internal int BusNumber;

        internal int DriverNumber;

        internal int FunctionNumber;

        internal int VendorID;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        internal string AdapterName;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        internal string DisplayName;

        internal int Present;

        internal int Exist;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        internal string DriverPath;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        internal string DriverPathExt;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        internal string PNPString;

        internal int OSDisplayIndex;
    }

    internal struct ADLAdapterInfoArray
    {
        /// <summary>
        /// Marshalled as 40 inline records. The handler reads the entries below the adapter count
        /// the library reports, so that count must stay within 40.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
        internal ADLAdapterInfo[] ADLAdapterInfo;
    }

    internal struct ADLDisplayID
    {
        internal int DisplayLogicalIndex;
        internal int DisplayPhysicalIndex;

        internal int DisplayLogicalAdapterIndex;

        internal int DisplayPhysicalAdapterIndex;
    }

    internal struct ADLDisplayInfo
    {
        internal ADLDisplayID DisplayID;

        internal int DisplayControllerIndex;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        internal string DisplayName;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        internal string DisplayManufacturerName;

        internal int DisplayType;

        internal int DisplayOutputType;

        internal int DisplayConnector;

        internal int DisplayInfoMask;

        internal int DisplayInfoValue;
    }
    #endregion

    #region DELEGATES
    // Memory allocation function for memory allocated by ADL
    internal delegate IntPtr ADL_Main_Memory_Alloc(int size);
    #endregion

    #region DELEGATES
    internal delegate int ADL_Adapter_Active_Get(int adapterIndex, ref int status);
    internal delegate int ADL_Adapter_AdapterInfo_Get(IntPtr info, int inputSize);
    /// <summary>
    /// Unlike the adapter info call, this hands back an unmanaged pointer through displayInfoArray
    /// instead of filling a buffer the caller supplies.
    /// </summary>
    internal delegate int ADL_Display_DisplayInfo_Get(int adapterIndex, ref int numDisplays, out IntPtr displayInfoArray, int forceDetect);
    internal delegate int ADL_Adapter_NumberOfAdapters_Get(ref int numAdapters);
    /// <summary>
    /// The library calls back through callback when it needs memory; the handler passes 0 for
    /// enumConnectedAdapters.
    /// </summary>
    internal delegate int ADL_Main_Control_Create(ADL_Main_Memory_Alloc callback, int enumConnectedAdapters);
    internal delegate int ADL_Main_Control_Destroy();

    internal delegate int ADL_Overdrive5_CurrentActivity_Get(int adapterIndex, out ADLPMActivity lpActivity);
    internal delegate int ADL_Overdrive5_FanSpeedInfo_Get(int adapterIndex, int iThermalControllerIndex, out ADLFanSpeedInfo lpFanSpeedInfo);
    /// <summary>
    /// Takes ref rather than out because iSpeedType must be set on input.
    /// </summary>
    internal delegate int ADL_Overdrive5_FanSpeed_Get(int adapterIndex, int iThermalControllerIndex, ref ADLFanSpeedValue lpFanSpeedValue);
    internal delegate int ADL_Overdrive5_Temperature_Get(int adapterIndex, int iThermalControllerIndex, out ADLTemperature lpTemperature);
    #endregion
}

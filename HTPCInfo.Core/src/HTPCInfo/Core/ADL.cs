/*
 * Loads the display driver's native library on first use and hands out typed delegates for its
 * exported functions. Lib loads the module and keeps the handle in a static field. Each delegate
 * property reads Lib and resolves its export by name on its first read. It caches the result
 * together with a flag, so a missing export is not looked up again and callers must treat a null
 * delegate as "function not available". A static allocation delegate and a matching free method
 * wrap the COM task allocator.
 */
using System;
using System.Management;
using System.IO;
using System.Runtime.InteropServices;

namespace HTPCInfo.Core
{
    /// <summary>
    /// All state is static, so every caller in the process shares the one module handle and the
    /// cached delegates.
    /// </summary>
    internal static class ADL// Providing Display Driver Information.
    {
        /// <summary>
        /// Kernel32 imports for loading the module, resolving exports by name and releasing it.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern int FreeLibrary(IntPtr hModule);

        [DllImport("kernel32.dll")]
        private static extern IntPtr GetModuleHandle(string moduleName);

        [DllImport("kernel32.dll")]
        private static extern IntPtr GetProcAddress(IntPtr hModule, string procname);

        [DllImport("kernel32.dll")]
        private static extern IntPtr LoadLibrary(string dllname);

        /// <summary>
        /// Status the native functions return on success; it has the same value as ADL_DRIVER_OK
        /// below.
        /// </summary>
        internal const int ADL_SUCCESS = 0;

        /// <summary>
        /// Each export has a pair of fields: the cached delegate, which is null until resolved or
        /// when the export is absent, and a flag set before the lookup so the lookup happens once
        /// even when it fails.
        /// </summary>
        private static ADL_Adapter_Active_Get ADL_Adapter_Active_Get_ = null;
        private static bool ADL_Adapter_Active_Get_Check = false;
        private static ADL_Adapter_AdapterInfo_Get ADL_Adapter_AdapterInfo_Get_ = null;
        private static bool ADL_Adapter_AdapterInfo_Get_Check = false;
        private static ADL_Adapter_NumberOfAdapters_Get ADL_Adapter_NumberOfAdapters_Get_ = null;
        private static bool ADL_Adapter_NumberOfAdapters_Get_Check = false;
        private static ADL_Display_DisplayInfo_Get ADL_Display_DisplayInfo_Get_ = null;
        private static bool ADL_Display_DisplayInfo_Get_Check = false;
        private static ADL_Main_Control_Create ADL_Main_Control_Create_ = null;
        private static bool ADL_Main_Control_Create_Check = false;
        private static ADL_Main_Control_Destroy ADL_Main_Control_Destroy_ = null;
        private static bool ADL_Main_Control_Destroy_Check = false;
        /// <summary>
        /// Built at class initialisation and held in a static field, so the delegate stays
        /// reachable for the life of the class; if native code keeps its function pointer, the
        /// delegate must stay reachable or the pointer becomes invalid.
        /// </summary>
        internal static ADL_Main_Memory_Alloc ADL_Main_Memory_Alloc = new ADL_Main_Memory_Alloc(ADL_Main_Memory_Alloc_);
        private static ADL_Overdrive5_CurrentActivity_Get ADL_Overdrive5_CurrentActivity_Get_ = null;
        private static bool ADL_Overdrive5_CurrentActivity_Get_Check = false;
        private static ADL_Overdrive5_FanSpeed_Get ADL_Overdrive5_FanSpeed_Get_ = null;
        private static bool ADL_Overdrive5_FanSpeed_Get_Check = false;
        private static ADL_Overdrive5_FanSpeedInfo_Get ADL_Overdrive5_FanSpeedInfo_Get_ = null;
        private static bool ADL_Overdrive5_FanSpeedInfo_Get_Check = false;
        private static ADL_Overdrive5_Temperature_Get ADL_Overdrive5_Temperature_Get_ = null;
        private static bool ADL_Overdrive5_Temperature_Get_Check = false;
        /// <summary>
        /// Module handle from LoadLibrary; IntPtr.Zero means not loaded yet or the load failed.
        /// </summary>
        private static IntPtr lib = IntPtr.Zero;

        /// <summary>
        /// Allocates size bytes from the COM task allocator, so the block must be released with
        /// ADL_Main_Memory_Free, which uses FreeCoTaskMem.
        /// </summary>
        private static IntPtr ADL_Main_Memory_Alloc_(int size)
        {
            IntPtr ptr = Marshal.AllocCoTaskMem(size);
            return ptr;
        }

        internal static void ADL_Main_Memory_Free(IntPtr buffer)
        {
            // A zero pointer is skipped, so passing IntPtr.Zero does nothing.
            if (IntPtr.Zero != buffer)
            {
                Marshal.FreeCoTaskMem(buffer);
            }
        }

        internal static ADL_Adapter_Active_Get ADL_Adapter_Active_Get
        {
            get
            {
                // The flag is tested first: once a lookup has been tried, a null result is
                // returned as it is instead of retrying.
                if (!ADL_Adapter_Active_Get_Check && ADL_Adapter_Active_Get_ == null)
                {
                    // Set before the lookup, so a missing export is remembered as missing.
                    ADL_Adapter_Active_Get_Check = true;
                    // Reading Lib here loads the module if nothing has loaded it yet.
                    IntPtr proc = GetProcAddress(Lib, "ADL_Adapter_Active_Get");
                    // A zero address means the loaded module has no such export; the delegate then
                    // stays null.
                    if (proc != IntPtr.Zero)
                        ADL_Adapter_Active_Get_ = (ADL_Adapter_Active_Get)Marshal.GetDelegateForFunctionPointer(proc, typeof(ADL_Adapter_Active_Get));
                }

                // Null when the export was not found; callers must check before invoking.
                return ADL_Adapter_Active_Get_;
            }
        }

        internal static ADL_Adapter_AdapterInfo_Get ADL_Adapter_AdapterInfo_Get
        {
            get
            {
                if (!ADL_Adapter_AdapterInfo_Get_Check && ADL_Adapter_AdapterInfo_Get_ == null)
                {
                    ADL_Adapter_AdapterInfo_Get_Check = true;
                    IntPtr proc = GetProcAddress(Lib, "ADL_Adapter_AdapterInfo_Get");
                    if (proc != IntPtr.Zero)
                        ADL_Adapter_AdapterInfo_Get_ = (ADL_Adapter_AdapterInfo_Get)Marshal.GetDelegateForFunctionPointer(proc, typeof(ADL_Adapter_AdapterInfo_Get));
                }

                return ADL_Adapter_AdapterInfo_Get_;
            }
        }

        internal static ADL_Adapter_NumberOfAdapters_Get ADL_Adapter_NumberOfAdapters_Get
        {
            get
            {
                if (!ADL_Adapter_NumberOfAdapters_Get_Check && ADL_Adapter_NumberOfAdapters_Get_ == null)
                {
                    ADL_Adapter_NumberOfAdapters_Get_Check = true;
                    IntPtr proc = GetProcAddress(Lib, "ADL_Adapter_NumberOfAdapters_Get");
                    if (proc != IntPtr.Zero)
                        ADL_Adapter_NumberOfAdapters_Get_ = (ADL_Adapter_NumberOfAdapters_Get)Marshal.GetDelegateForFunctionPointer(proc, typeof(ADL_Adapter_NumberOfAdapters_Get));
                }

                return ADL_Adapter_NumberOfAdapters_Get_;
            }
        }

        internal static ADL_Display_DisplayInfo_Get ADL_Display_DisplayInfo_Get
        {
            get
            {
                if (!ADL_Display_DisplayInfo_Get_Check && ADL_Display_DisplayInfo_Get_ == null)
                {
                    ADL_Display_DisplayInfo_Get_Check = true;
                    IntPtr proc = GetProcAddress(Lib, "ADL_Display_DisplayInfo_Get");
                    if (proc != IntPtr.Zero)
                        ADL_Display_DisplayInfo_Get_ = (ADL_Display_DisplayInfo_Get)Marshal.GetDelegateForFunctionPointer(proc, typeof(ADL_Display_DisplayInfo_Get));
                }

                return ADL_Display_DisplayInfo_Get_;
            }
        }

        /// <summary>
        /// Resolved the same way as the other exports; the first read decides, and later reads
        /// return the cached delegate or null.
        /// </summary>
        internal static ADL_Main_Control_Create ADL_Main_Control_Create
        {
            get
            {
                if (!ADL_Main_Control_Create_Check && ADL_Main_Control_Create_ == null)
                {
                    ADL_Main_Control_Create_Check = true;
                    IntPtr proc = GetProcAddress(Lib, "ADL_Main_Control_Create");
                    if (proc != IntPtr.Zero)
                        ADL_Main_Control_Create_ = (ADL_Main_Control_Create)Marshal.GetDelegateForFunctionPointer(proc, typeof(ADL_Main_Control_Create));
                }

                return ADL_Main_Control_Create_;
            }
        }

        internal static ADL_Main_Control_Destroy ADL_Main_Control_Destroy
        {
            get
            {
                if (!ADL_Main_Control_Destroy_Check && ADL_Main_Control_Destroy_ == null)
                {
                    ADL_Main_Control_Destroy_Check = true;
                    IntPtr proc = GetProcAddress(Lib, "ADL_Main_Control_Destroy");
                    if (proc != IntPtr.Zero)
                        ADL_Main_Control_Destroy_ = (ADL_Main_Control_Destroy)Marshal.GetDelegateForFunctionPointer(proc, typeof(ADL_Main_Control_Destroy));
                }

                return ADL_Main_Control_Destroy_;
            }
        }

        internal static ADL_Overdrive5_CurrentActivity_Get ADL_Overdrive5_CurrentActivity_Get
        {
            get
            {
                if (!ADL_Overdrive5_CurrentActivity_Get_Check && ADL_Overdrive5_CurrentActivity_Get_ == null)
                {
                    ADL_Overdrive5_CurrentActivity_Get_Check = true;
                    IntPtr proc = GetProcAddress(Lib, "ADL_Overdrive5_CurrentActivity_Get");
                    if (proc != IntPtr.Zero)
                        ADL_Overdrive5_CurrentActivity_Get_ = (ADL_Overdrive5_CurrentActivity_Get)Marshal.GetDelegateForFunctionPointer(proc, typeof(ADL_Overdrive5_CurrentActivity_Get));
                }

                return ADL_Overdrive5_CurrentActivity_Get_;
            }
        }

        internal static ADL_Overdrive5_FanSpeed_Get ADL_Overdrive5_FanSpeed_Get
        {
            get
            {
                if (!ADL_Overdrive5_FanSpeed_Get_Check && ADL_Overdrive5_FanSpeed_Get_ == null)
                {
                    ADL_Overdrive5_FanSpeed_Get_Check = true;
                    IntPtr proc = GetProcAddress(Lib, "ADL_Overdrive5_FanSpeed_Get");
                    if (proc != IntPtr.Zero)
                        ADL_Overdrive5_FanSpeed_Get_ = (ADL_Overdrive5_FanSpeed_Get)Marshal.GetDelegateForFunctionPointer(proc, typeof(ADL_Overdrive5_FanSpeed_Get));
                }

                return ADL_Overdrive5_FanSpeed_Get_;
            }
        }

        internal static ADL_Overdrive5_FanSpeedInfo_Get ADL_Overdrive5_FanSpeedInfo_Get
        {
            get
            {
                if (!ADL_Overdrive5_FanSpeedInfo_Get_Check && ADL_Overdrive5_FanSpeedInfo_Get_ == null)
                {
                    ADL_Overdrive5_FanSpeedInfo_Get_Check = true;
                    IntPtr proc = GetProcAddress(Lib, "ADL_Overdrive5_FanSpeedInfo_Get");
                    if (proc != IntPtr.Zero)
                        ADL_Overdrive5_FanSpeedInfo_Get_ = (ADL_Overdrive5_FanSpeedInfo_Get)Marshal.GetDelegateForFunctionPointer(proc, typeof(ADL_Overdrive5_FanSpeedInfo_Get));
                }

                return ADL_Overdrive5_FanSpeedInfo_Get_;
            }
        }

        /// <summary>
        /// Like the others, this returns null on every read when the module lacks the function.
        /// </summary>
        internal static ADL_Overdrive5_Temperature_Get ADL_Overdrive5_Temperature_Get
        {
            get
            {
                if (!ADL_Overdrive5_Temperature_Get_Check && ADL_Overdrive5_Temperature_Get_ == null)
                {
                    ADL_Overdrive5_Temperature_Get_Check = true;
                    IntPtr proc = GetProcAddress(Lib, "ADL_Overdrive5_Temperature_Get");
                    if (proc != IntPtr.Zero)
                        ADL_Overdrive5_Temperature_Get_ = (ADL_Overdrive5_Temperature_Get)Marshal.GetDelegateForFunctionPointer(proc, typeof(ADL_Overdrive5_Temperature_Get));
                }

                return ADL_Overdrive5_Temperature_Get_;
            }
        }

        /// <summary>
        /// Releases the module only when one was loaded; lib and the cached delegates keep their
        /// values afterwards.
        /// </summary>
        internal static void FreeLib()
        {
            if (lib != IntPtr.Zero)
                FreeLibrary(lib);
        }

        /// <summary>
        /// Loads the module on the first read and returns the same handle afterwards; when
        /// LoadLibrary fails, lib stays zero and the next read tries again.
        /// </summary>
        internal static IntPtr Lib
        {
            get
            {
                if (lib == IntPtr.Zero)
                {
                    String path = "atiadlxx.dll";

                    // IntPtr.Size is 4 only in a 32-bit process. There atiadlxy.dll is used if it
                    // exists in the system folder; otherwise, and in 64-bit processes,
                    // atiadlxx.dll is used.
                    if (IntPtr.Size == 4 && File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\atiadlxy.dll"))
                        path = "atiadlxy.dll";

                    // Loaded by bare file name, so the normal DLL search order decides which copy
                    // is found.
                    lib = LoadLibrary(path);
                }

                return lib;
            }
        }

        #region Constants

        internal const int ADL_DL_FANCTRL_FLAG_USER_DEFINED_SPEED = 1;
        /// <summary>
        /// Speed-type selectors are plain values, not bits: 1 for percent and 2 for RPM.
        /// </summary>
        internal const int ADL_DL_FANCTRL_SPEED_TYPE_PERCENT = 1;
        internal const int ADL_DL_FANCTRL_SPEED_TYPE_RPM = 2;
        /// <summary>
        /// The SUPPORTS values are separate bits (1, 2, 4, 8) and can be combined: a capability
        /// value of 5 means percent read plus RPM read, and (5 &amp;
        /// ADL_DL_FANCTRL_SUPPORTS_RPM_READ) != 0 tests the RPM part.
        /// </summary>
        internal const int ADL_DL_FANCTRL_SUPPORTS_PERCENT_READ = 1;
        internal const int ADL_DL_FANCTRL_SUPPORTS_PERCENT_WRITE = 2;
        internal const int ADL_DL_FANCTRL_SUPPORTS_RPM_READ = 4;
        internal const int ADL_DL_FANCTRL_SUPPORTS_RPM_WRITE = 8;
        internal const int ADL_DRIVER_OK = 0;
        /// <summary>
        /// Any return other than 0 is not success when compared with ADL_SUCCESS; -1 is the generic
        /// failure.
        /// </summary>
        internal const int ADL_FAIL = -1;
        /// <summary>
        /// Upper bounds for fixed-size arrays, for example at most 40 adapters and 40 displays.
        /// </summary>
        internal const int ADL_MAX_ADAPTERS = 40;
        internal const int ADL_MAX_DEVICENAME = 32;
        internal const int ADL_MAX_DISPLAYS = 40;
        internal const int ADL_MAX_GLSYNC_PORT_LEDS = 8;
        internal const int ADL_MAX_GLSYNC_PORTS = 8;
        internal const int ADL_MAX_NUM_DISPLAYMODES = 1024;
        internal const int ADL_MAX_PATH = 256;

        #endregion
    }
}

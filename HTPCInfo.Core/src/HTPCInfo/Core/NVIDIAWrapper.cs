/*
 * Loads the nvapi library that matches the process bitness and exposes a few of its functions as
 * methods that marshal data through unmanaged buffers. The library's one looked-up export,
 * nvapi_QueryInterface, is called with numeric IDs to obtain the other function pointers. The
 * query functions are resolved only after the initialize function returns NVAPI_OK. Each public
 * method returns NVAPI_NO_IMPLEMENTATION when its function was not resolved, otherwise the native
 * status, and most outputs are written only on NVAPI_OK. Dispose releases the module.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace HTPCInfo.Core
{
    public class NVIDIAWrapper : IDisposable
    {
        [DllImport("kernel32.dll")]
        static extern IntPtr LoadLibrary(string dllname);

        [DllImport("kernel32.dll")]
        internal static extern int FreeLibrary(IntPtr hModule);

        [DllImport("kernel32.dll")]
        static extern IntPtr GetProcAddress(IntPtr hModule, string procname);

        /// <summary>
        /// Module handle; zero when LoadLibrary failed, in which case every delegate stays null.
        /// </summary>
        private IntPtr lib = IntPtr.Zero;
        /// <summary>
        /// These stay null until InitNVIDIAInterface resolves them; the public methods test for
        /// null before calling.
        /// </summary>
        private NVIDIA_QueryInterface nvidiaAPIQueryInterface;
        private NVIDIA_Initialize nvidiaAPIInitialize;
        private NVIDIA_GetNVIDIAGPUCount nvidiaAPIGetGPUCount;
        private NVIDIA_GetNVIDIADownstreamWidthPCI nvidiaAPIGetDownstreamWidthPCI;
        private NVIDIA_GetNVIDIAFullName nvidiaAPIGetFullName;
        private NVIDIA_GetNVIDIAThermalSettings nvidiaAPIGetThermalSettings;
             

        private delegate NVIDIA_Status NVIDIA_GetNVIDIADownstreamWidthPCI(IntPtr hPhysicalGPU, ref UInt32 pWidth);
        /// <summary>
        /// The name buffer is passed as a raw pointer; GetNVIDIAFullName supplies a 64-byte block.
        /// </summary>
        private delegate NVIDIA_Status NVIDIA_GetNVIDIAFullName(IntPtr hPhysicalGPU, IntPtr szName);
        private delegate NVIDIA_Status NVIDIA_GetNVIDIAGPUCount(IntPtr nvGPUHandle, ref UInt32 pGPUCount);
        private delegate NVIDIA_Status NVIDIA_GetNVIDIAThermalSettings(IntPtr hPhysicalGPU, UInt32 sensorIndex, IntPtr pThermalSettings);
        private delegate NVIDIA_Status NVIDIA_Initialize();
        private delegate IntPtr NVIDIA_QueryInterface(UInt32 ID);
        
        public NVIDIAWrapper()
        {
            // IntPtr.Size is 8 only in a 64-bit process, which loads nvapi64.dll; a 32-bit process
            // loads nvapi.dll.
            if (IntPtr.Size == 8)
                InitNVIDIAInterface("nvapi64.dll");
            else
                InitNVIDIAInterface("nvapi.dll");
        }

        /// <summary>
        /// Decodes the bytes from offset up to the first zero byte within maxLength using
        /// Encoding.Default. For example, the two bytes of "GT" followed by 0 give i = 2 and a
        /// 2-character string. Without a zero byte, all maxLength bytes are decoded.
        /// </summary>
        private string BytesToString(byte[] buffer, int offset, int maxLength)
        {
            for(int i = offset, MaxCount = offset+maxLength; i < MaxCount; i++)
            {
                if (buffer[i] == 0)
                    return Encoding.Default.GetString(buffer, offset, i - offset);
            }


            return Encoding.Default.GetString(buffer, offset, maxLength);            
        }
        public void Dispose()
        {
            // Frees the module only when it was loaded.
            if (lib != IntPtr.Zero)
                NVIDIAWrapper.FreeLibrary(lib);
        }
        /// <summary>
        /// Get the number of NVIDIA GPUs
        /// </summary>
        public NVIDIA_Status GetNVIDIAGPUCount(ref IntPtr[] nvGPUHandle, ref UInt32 gpuCount)
        {
            NVIDIA_Status status = NVIDIA_Status.NVAPI_NO_IMPLEMENTATION;

            if (nvidiaAPIGetGPUCount != null)
            {
                // Buffer size is pointer size times array length, for example 8 × 64 = 512 bytes
                // in a 64-bit process; reading nvGPUHandle[0] requires a non-empty array.
                int sizeOfGHU = (Marshal.SizeOf(nvGPUHandle[0]) * nvGPUHandle.Length);

                IntPtr pNVGPUHandle = Marshal.AllocCoTaskMem(sizeOfGHU);

                status = nvidiaAPIGetGPUCount(pNVGPUHandle, ref gpuCount);

                if (status == NVIDIA_Status.NVAPI_OK)
                {
                    // The whole array is copied back, including slots beyond gpuCount, which hold
                    // whatever the unzeroed buffer contained.
                    Marshal.Copy(pNVGPUHandle, nvGPUHandle, 0, nvGPUHandle.Length);                    
                }

                Marshal.FreeCoTaskMem(pNVGPUHandle);
            }

            return status;
        }
        /// <summary>
        /// Get the link width of one NVIDIA GPU
        /// </summary>
        public NVIDIA_Status GetNVIDIADownstreamWidthPCI(IntPtr hPhysicalGPU, ref int width)
        {
            NVIDIA_Status status = NVIDIA_Status.NVAPI_NO_IMPLEMENTATION;

            if (nvidiaAPIGetDownstreamWidthPCI != null)
            {
                UInt32 Width = 0;
                status = nvidiaAPIGetDownstreamWidthPCI(hPhysicalGPU, ref Width);
                if (status == NVIDIA_Status.NVAPI_OK)
                {
                    // Convert.ToInt32 throws OverflowException for values above int.MaxValue; on a
                    // non-OK status, width keeps the caller's value.
                    width = Convert.ToInt32(Width);
                }
            }

            return status;
        }

        /// <summary>
        /// Get the full name of a NVIDIA GPU
        /// </summary>
        public NVIDIA_Status GetNVIDIAFullName(IntPtr hPhysicalGPU, ref string Name)
        {
            const int MaxCount = 64;

            NVIDIA_Status status = NVIDIA_Status.NVAPI_NO_IMPLEMENTATION;

            if (nvidiaAPIGetFullName != null)
            {                
                // Fixed 64-byte name buffer; BytesToString stops at the first zero byte within it.
                byte[] bName = new byte[MaxCount];

                int iSizeOfByte = (Marshal.SizeOf(bName[0]) * bName.Length);

                IntPtr ptrByte = Marshal.AllocCoTaskMem(iSizeOfByte);

                status = nvidiaAPIGetFullName(hPhysicalGPU, ptrByte);

                // Copied even on failure, but converted to a string only on NVAPI_OK, so otherwise
                // Name is left as passed in.
                Marshal.Copy(ptrByte, bName, 0, bName.Length);

                Marshal.FreeCoTaskMem(ptrByte);

                if (status == NVIDIA_Status.NVAPI_OK)
                {                    

                    Name = BytesToString(bName, 0, MaxCount);
                }
            }

            return status;
        }
        /// <summary>
        /// Get the ThermalSettings of a NVIDIA GPU
        /// </summary>
        public NVIDIA_Status GetNVIDIAThermalSettings(IntPtr hPhysicalGPU, UInt32 sensorIndex, ref NVIDIA_ThermalSettings ThermalSettings)
        {
            NVIDIA_Status status = NVIDIA_Status.NVAPI_NO_IMPLEMENTATION;

            if (nvidiaAPIGetThermalSettings != null)
            {
                IntPtr pThermalSettings = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(NVIDIA_ThermalSettings)));

                // Set before marshalling; it combines the structure size with a version number, as
                // built in NV_GPU_THERMAL_SETTINGS_VER.
                ThermalSettings.version = NVIDIA_Constants.NV_GPU_THERMAL_SETTINGS_VER;
                Marshal.StructureToPtr(ThermalSettings, pThermalSettings, true);

                status = nvidiaAPIGetThermalSettings(hPhysicalGPU, 15, pThermalSettings);

                if (status == NVIDIA_Status.NVAPI_OK)
                {
                    // Read back only on NVAPI_OK; on failure the caller's struct keeps its fields,
                    // with version already set above.
                    ThermalSettings = (NVIDIA_ThermalSettings)Marshal.PtrToStructure(pThermalSettings, typeof(NVIDIA_ThermalSettings));
                }

                Marshal.FreeCoTaskMem(pThermalSettings);
            }

            return status;
        }

        private void InitNVIDIAInterface(string libpath)
        {
            // If the load fails, nothing else is resolved and every public method reports
            // NVAPI_NO_IMPLEMENTATION.
            lib = LoadLibrary(libpath);

            if (lib != IntPtr.Zero)
            {
                IntPtr proc = GetProcAddress(lib, "nvapi_QueryInterface");
                if (proc != IntPtr.Zero)
                    nvidiaAPIQueryInterface =
                        (NVIDIA_QueryInterface)Marshal.GetDelegateForFunctionPointer(
                        proc, typeof(NVIDIA_QueryInterface));

                if (nvidiaAPIQueryInterface != null)
                {

                    // Each numeric ID is passed to the query function as it is; a zero result
                    // leaves the matching delegate null.
                    IntPtr proc3 = nvidiaAPIQueryInterface(0x0150E828);

                    if (proc3 != IntPtr.Zero)
                        nvidiaAPIInitialize =
                            (NVIDIA_Initialize)Marshal.GetDelegateForFunctionPointer(
                            proc3, typeof(NVIDIA_Initialize));

                    if ((nvidiaAPIInitialize != null))
                    {
                    
                        // Runs once per wrapper; the four query functions are looked up only when
                        // it returns NVAPI_OK.
                        NVIDIA_Status AcquisitionStatus_Initialize = nvidiaAPIInitialize();

                        if (AcquisitionStatus_Initialize == NVIDIA_Status.NVAPI_OK)
                        {
                            IntPtr proc4 = nvidiaAPIQueryInterface(0xE5AC921F);

                            if (proc4 != IntPtr.Zero)
                                nvidiaAPIGetGPUCount =
                                    (NVIDIA_GetNVIDIAGPUCount)Marshal.GetDelegateForFunctionPointer(
                                    proc4, typeof(NVIDIA_GetNVIDIAGPUCount));

                            IntPtr proc5 = nvidiaAPIQueryInterface(0xCEEE8E9F);

                            if (proc5 != IntPtr.Zero)
                                nvidiaAPIGetFullName =
                                    (NVIDIA_GetNVIDIAFullName)Marshal.GetDelegateForFunctionPointer(
                                    proc5, typeof(NVIDIA_GetNVIDIAFullName));

                            IntPtr proc6 = nvidiaAPIQueryInterface(0xE3640A56);

                            if (proc6 != IntPtr.Zero)
                                nvidiaAPIGetThermalSettings =
                                    (NVIDIA_GetNVIDIAThermalSettings)Marshal.GetDelegateForFunctionPointer(
                                    proc6, typeof(NVIDIA_GetNVIDIAThermalSettings));

                            IntPtr proc7 = nvidiaAPIQueryInterface(0xD048C3B1);

                            if (proc7 != IntPtr.Zero)
                                nvidiaAPIGetDownstreamWidthPCI =
                                    (NVIDIA_GetNVIDIADownstreamWidthPCI)Marshal.GetDelegateForFunctionPointer(
                                    proc7, typeof(NVIDIA_GetNVIDIADownstreamWidthPCI));
                        }
                    }

                }
            }
        }
        
       
    }
}

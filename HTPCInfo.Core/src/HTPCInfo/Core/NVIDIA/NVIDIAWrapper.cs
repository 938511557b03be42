/*
 * Loads the NVIDIA API library that matches the process bitness and calls it through delegates.
 * Only nvapi_QueryInterface is found by export name. Every other function pointer is fetched from
 * it by numeric ID and turned into a delegate. The listed functions are bound only if the
 * initialize function returns NVAPI_OK. Any unbound delegate makes its public method return
 * NVAPI_NO_IMPLEMENTATION without a native call. Each public method uses an unmanaged buffer: it
 * allocates the buffer, calls the function, copies back on success and frees the buffer.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace HTPCInfo.Core.NVIDIA
{
	public class NVIDIAWrapper : IDisposable
	{
		/// <summary>
		/// These signatures must match the native functions exactly. For GetGpuCountDelegate, the
		/// first argument receives the buffer the handles are written into.
		/// </summary>
		private delegate NVIDIA_Status GetGpuCountDelegate(IntPtr physicalGPUHandle, ref uint gpuCount);

		private delegate NVIDIA_Status GetDownstreamWidthDelegate(IntPtr physicalGPUHandle, ref uint busWidth);

		private delegate NVIDIA_Status GetFullNameDelegate(IntPtr physicalGPUHandle, IntPtr gpuName);

		private delegate NVIDIA_Status InitializeDelegate();

		private delegate NVIDIA_Status GetThermalSettingsDelegate(IntPtr physicalGPUHandle, uint sensorIndex, IntPtr thermalSettings);

		private delegate IntPtr QueryInterfaceDelegate(uint nv_delegateId);

		#region externals

		[DllImport("kernel32.dll", EntryPoint = "LoadLibrary")]
		private static extern IntPtr LoadLibrary(string path);

		[System.Runtime.InteropServices.DllImport("kernel32.dll")]
		internal static extern int FreeLibrary(IntPtr hModule);

		[DllImport("kernel32.dll", EntryPoint = "GetProcAddress")]
		private static extern IntPtr GetProcAddress(IntPtr dllHandle, string name);
		#endregion

		private IntPtr hModule = IntPtr.Zero;
		private GetGpuCountDelegate nvapi_EnumLogicalGPUs;
		private GetDownstreamWidthDelegate nvapi_GetBusType;
		private GetFullNameDelegate nvapi_GetFullName;
		private GetThermalSettingsDelegate nvapi_GetThermalSettings;
		private InitializeDelegate nvapi_Initialize;
		private QueryInterfaceDelegate nvapi_QueryInterface;

		public NVIDIAWrapper()
		{
			// An IntPtr.Size of 8 means a 64-bit process, which needs the 64-bit library.
			if (IntPtr.Size == 8)
			{
				this.InternalNVAPI("nvapi64.dll");
			}
			else
			{
				this.InternalNVAPI("nvapi.dll");
			}
		}

		/// <summary>
		/// Returns the text before the first zero byte in the range, decoded with Encoding.Default.
		/// For example, "GPU\0\0…" with start 0 and length 64 gives "GPU"; with no zero byte, all
		/// length bytes are decoded.
		/// </summary>
		private string CStringToString(byte[] bytes, int start, int length)
		{
			int end = start + length;

			for (int i = start; i < end; i++)
			{
				if (bytes[i] == 0)
				{
					return Encoding.Default.GetString(bytes, start, i - start);
				}
			}

			return Encoding.Default.GetString(bytes, start, length);
		}

		public void Dispose()
		{
			if (this.hModule != IntPtr.Zero)
			{
				NVIDIAWrapper.FreeLibrary(this.hModule);
			}
		}

		public NVIDIA_Status GetNVIDIAGPUCount(ref IntPtr[] nvGPUHandle, ref uint gpuCount)
		{
			NVIDIA_Status status = NVIDIA_Status.NVAPI_NO_IMPLEMENTATION;

			if (this.nvapi_EnumLogicalGPUs != null)
			{
				// The buffer holds the whole handle array, pointer size times length; for 64
				// handles in a 64-bit process that is 512 bytes.
				int size = Marshal.SizeOf(nvGPUHandle[0]) * nvGPUHandle.Length;
				IntPtr buffer = Marshal.AllocCoTaskMem(size);

				status = this.nvapi_EnumLogicalGPUs(buffer, ref gpuCount);

				if (NVIDIA_Status.NVAPI_OK == status)
				{
					// On success the whole array is copied back; gpuCount tells the caller how
					// many leading entries are filled.
					Marshal.Copy(buffer, nvGPUHandle, 0, nvGPUHandle.Length);
				}

				Marshal.FreeCoTaskMem(buffer);
			}

			return status;
		}

		public NVIDIA_Status GetNVIDIADownstreamWidthPCI(IntPtr hPhysicalGPU, ref int width)
		{
			NVIDIA_Status status = NVIDIA_Status.NVAPI_NO_IMPLEMENTATION;

			if (this.nvapi_GetBusType != null)
			{
				uint busWidth = 0;
				status = this.nvapi_GetBusType(hPhysicalGPU, ref busWidth);

				if (NVIDIA_Status.NVAPI_OK == status)
				{
					width = System.Convert.ToInt32(busWidth);
				}
			}

			return status;
		}

		public NVIDIA_Status GetNVIDIAFullName(IntPtr hPhysicalGPU, ref string Name)
		{
			NVIDIA_Status status = NVIDIA_Status.NVAPI_NO_IMPLEMENTATION;

			if (this.nvapi_GetFullName != null)
			{
				byte[] bytes = new byte[64];
				int size = Marshal.SizeOf(bytes[0]) * bytes.Length;
				IntPtr buffer = Marshal.AllocCoTaskMem(size);

				status = this.nvapi_GetFullName(hPhysicalGPU, buffer);
				// The buffer is copied even when the call fails, but Name changes only on
				// NVAPI_OK.
				Marshal.Copy(buffer, bytes, 0, bytes.Length);

				Marshal.FreeCoTaskMem(buffer);

				if (NVIDIA_Status.NVAPI_OK == status)
				{
					Name = CStringToString(bytes, 0, 64);
				}
			}

			return status;
		}

		public NVIDIA_Status GetNVIDIAThermalSettings(IntPtr hPhysicalGPU, uint sensorIndex, ref NVIDIA_ThermalSettings ThermalSettings)
		{
			NVIDIA_Status status = NVIDIA_Status.NVAPI_NO_IMPLEMENTATION;

			if (this.nvapi_GetThermalSettings != null)
			{
				var buffer = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(NVIDIA_ThermalSettings)));

				// The version field is set before marshaling, so the native side sees it in the
				// buffer.
				ThermalSettings.version = NVIDIA_Constants.NV_GPU_THERMAL_SETTINGS_VER;
				Marshal.StructureToPtr(ThermalSettings, buffer, true);

				status = this.nvapi_GetThermalSettings(hPhysicalGPU, 15u, buffer);

				if (NVIDIA_Status.NVAPI_OK == status)
				{
					ThermalSettings = (NVIDIA_ThermalSettings)Marshal.PtrToStructure(buffer, typeof(NVIDIA_ThermalSettings));
				}

				Marshal.FreeCoTaskMem(buffer);
			}

			return status;
		}

		/// <summary>
		/// If LoadLibrary or the export lookup fails, every delegate stays null and each public
		/// method reports NVAPI_NO_IMPLEMENTATION.
		/// </summary>
		private void InternalNVAPI(string path)
		{
			hModule = LoadLibrary(path);

			if (hModule != IntPtr.Zero)
			{
				IntPtr pointer = GetProcAddress(hModule, "nvapi_QueryInterface");

				if (pointer != IntPtr.Zero)
				{
					nvapi_QueryInterface = (QueryInterfaceDelegate)Marshal.GetDelegateForFunctionPointer(
																pointer, typeof(QueryInterfaceDelegate));
				}
				if (nvapi_QueryInterface != null)
				{
					// Each numeric ID asks nvapi_QueryInterface for one function pointer. A
					// nonzero result is bound to the delegate type whose signature it must match.
					IntPtr pointer_Initialize = this.nvapi_QueryInterface(0x0150E828);

					if (pointer_Initialize != IntPtr.Zero)
					{
						nvapi_Initialize = (InitializeDelegate)Marshal.GetDelegateForFunctionPointer(
																pointer_Initialize, typeof(InitializeDelegate));
					}

					// The remaining functions are looked up only after the initialize call
					// succeeds.
					if (nvapi_Initialize != null && nvapi_Initialize() == NVIDIA_Status.NVAPI_OK)
					{
						IntPtr pointer_EnumLogicalGPUs = this.nvapi_QueryInterface(0xE5AC921F);
						if (pointer_EnumLogicalGPUs != IntPtr.Zero)
						{
							nvapi_EnumLogicalGPUs = (GetGpuCountDelegate)Marshal.GetDelegateForFunctionPointer(
																pointer_EnumLogicalGPUs, typeof(GetGpuCountDelegate));
						}

						IntPtr pointer_GetFullName = this.nvapi_QueryInterface(0xCEEE8E9F);
						if (pointer_GetFullName != IntPtr.Zero)
						{
							nvapi_GetFullName = (GetFullNameDelegate)Marshal.GetDelegateForFunctionPointer(
																pointer_GetFullName, typeof(GetFullNameDelegate));
						}

						IntPtr pointer_GetThermalSettings = this.nvapi_QueryInterface(0xE3640A56);
						if (pointer_GetThermalSettings != IntPtr.Zero)
						{
							nvapi_GetThermalSettings = (GetThermalSettingsDelegate)Marshal.GetDelegateForFunctionPointer(
																pointer_GetThermalSettings, typeof(GetThermalSettingsDelegate));
						}

						IntPtr pointer_GetBusType = this.nvapi_QueryInterface(0xD048C3B1);
						if (pointer_GetBusType != IntPtr.Zero)
						{
							nvapi_GetBusType = (GetDownstreamWidthDelegate)Marshal.GetDelegateForFunctionPointer(
																pointer_GetBusType, typeof(GetDownstreamWidthDelegate));
						}
					}
				}
			}
		}
	}
}

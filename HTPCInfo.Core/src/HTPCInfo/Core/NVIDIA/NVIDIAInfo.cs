/*
 * Keeps the GPU handles obtained through NVIDIAWrapper and turns wrapper calls into plain values.
 * Handles and the GPU count are read once, at construction, unless RefreshHandles is called again.
 * Each read of Temperatures queries the thermal settings of every GPU again and builds a new list.
 * The other methods return 0 or an empty string when the index is out of range or the call fails.
 */
using System;
using System.Collections.Generic;

namespace HTPCInfo.Core.NVIDIA
{
	public class NVIDIAInfo
	{
		private int _iGPUCount;
		/// <summary>
		/// Up to 64 handles; only the first _iGPUCount entries are used by the other methods.
		/// </summary>
		private IntPtr[] _GPUHandle = new IntPtr[64];
		private NVIDIAWrapper _oNVIDIAAPI = new NVIDIAWrapper();
		private List<NVIDIA_Temperature> _oTemperatures = new List<NVIDIA_Temperature>();

		public NVIDIAInfo()
		{
			RefreshHandles();
		}

		public int GetCurrentDownstreamWidthPCI(int physicalGPUIndex)
		{
			int lanes = 0;

			if (physicalGPUIndex < this._iGPUCount)
			{
				this._oNVIDIAAPI.GetNVIDIADownstreamWidthPCI(this._GPUHandle[physicalGPUIndex], ref lanes);
			}

			GC.Collect();

			return lanes;
		}

		public string GetGPUName(int physicalGPUIndex)
		{
			string name = string.Empty;

			if (physicalGPUIndex < this._iGPUCount)
			{
				string tempName = string.Empty;

				if (this._oNVIDIAAPI.GetNVIDIAFullName(this._GPUHandle[physicalGPUIndex], ref tempName) == NVIDIA_Status.NVAPI_OK)
				{
					name = tempName;
				}
			}

			GC.Collect();

			return name.Trim();
		}

		public void RefreshHandles()
		{
			this._GPUHandle = new IntPtr[64];

			uint gpuCount = 0;

			// If the enumeration does not return NVAPI_OK, _iGPUCount is not updated, so at
			// construction it stays 0 and the other methods do nothing.
			if (this._oNVIDIAAPI.GetNVIDIAGPUCount(ref this._GPUHandle, ref gpuCount) == NVIDIA_Status.NVAPI_OK)
			{
				this._iGPUCount = (int)gpuCount;
			}

			GC.Collect();
		}

		private void FetchTemperatures()
		{
			this._oTemperatures = new List<NVIDIA_Temperature>();

			for (int gpuIndex = 0; gpuIndex < this._iGPUCount; gpuIndex++)
			{
				NVIDIA_ThermalSettings thermalSettings = new NVIDIA_ThermalSettings();

				if (this._oNVIDIAAPI.GetNVIDIAThermalSettings(this._GPUHandle[gpuIndex], 15u, ref thermalSettings) == NVIDIA_Status.NVAPI_OK)
				{
					// One NVIDIA_Temperature is made for each sensor the call reports, tagged with
					// its GPU index. Targets other than GPU and board are stored as UNKNOWN.
					for (int sensorIndex = 0; sensorIndex < thermalSettings.count; sensorIndex++)
					{
						NVIDIA_Temperature oTemperatures = new NVIDIA_Temperature();
						oTemperatures.PhysicalGPUIndex = gpuIndex;
						oTemperatures.Temperature = (int)thermalSettings.sensor[sensorIndex].currentTemp;

						switch (thermalSettings.sensor[sensorIndex].target)
						{
							case NVIDIA_ThermalTarget.NVAPI_THERMAL_TARGET_GPU:
								{
									oTemperatures.TemperatureType = NVIDIA_TemperatureType.GPU;
									break;
								}
							case NVIDIA_ThermalTarget.NVAPI_THERMAL_TARGET_BOARD:
								{
									oTemperatures.TemperatureType = NVIDIA_TemperatureType.PCB;
									break;
								}
							default:
								oTemperatures.TemperatureType = NVIDIA_TemperatureType.UNKNOWN;
								break;
						}

						this._oTemperatures.Add(oTemperatures);
					}
				}
			}


			GC.Collect();
		}

		public int PhysicalGPUCount
		{
			get { return this._iGPUCount; }
		}

		public List<NVIDIA_Temperature> Temperatures
		{
			get
			{
				// Each read makes fresh native calls and replaces the cached list.
				this.FetchTemperatures();
				return this._oTemperatures;
			}
		}
	}
}

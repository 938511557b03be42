/*
 * Exposes NVIDIA card details gathered from NVIDIAInfo and from a WMI query of
 * Win32_VideoController. The constructor creates NVIDIAInfo and reads the card name. If either
 * step throws, _bInitialized stays false and Refresh then changes nothing. Refresh copies every
 * temperature reading into fixed 64-slot arrays, turns sensor kinds into numeric codes, and reads
 * the bus width of the first GPU. The per-index getters read those arrays by reading position.
 */
using System;
using System.Management;

namespace HTPCInfo.Core.NVIDIA
{
	public class NVIDIAGraphicCardHandler : System.IDisposable, NVIDIAGraphicCardHandlerInterface
	{
		private int _iAdapterCount;
		private string _sBusType = string.Empty;
		private string _sDebugInformation = string.Empty;
		private bool _bInitialized;
		private int _iDownstreamWidthPCI;
		private string _sAdapterName = string.Empty;
		private NVIDIAInfo _oNVIDIAInfo;
		/// <summary>
		/// Room for 64 readings; Refresh writes one slot per temperature reading.
		/// </summary>
		private int[] _iTemperatures = new int[64];
		private int[] _iTemperatureTypes = new int[64];

		public NVIDIAGraphicCardHandler()
		{
			Initialize();
		}

		public bool Refresh()
		{
			if (this._bInitialized)
			{
				this._iTemperatures = new int[64];
				this._iTemperatureTypes = new int[64];

				var oTemperatures = this._oNVIDIAInfo.Temperatures;

				// This counts readings, not cards. For example, two GPUs with a GPU and a board
				// sensor each give 4.
				this._iAdapterCount = oTemperatures.Count;

				for (int i = 0; i < this._iAdapterCount; i++)
				{
					this._iTemperatures[i] = oTemperatures[i].Temperature;
					this._iTemperatureTypes[i] = GetTemperatureType(oTemperatures[i].TemperatureType);
				}

				// Only physical GPU 0 is asked for its bus width.
				this._iDownstreamWidthPCI = this._oNVIDIAInfo.GetCurrentDownstreamWidthPCI(0);
			}

			return this._bInitialized;
		}
		public string GetNVIDIACardName
		{
			get { return _sAdapterName; }
		}
		public int GetCurrentNVIDIATemperature(int activeAdapterIndex)
		{
			if (activeAdapterIndex < this._iAdapterCount)
			{
				return this._iTemperatures[activeAdapterIndex];
			}
			return 0;
		}
		public int GetNVIDIASensorType(int activeAdapterIndex)
		{
			if (activeAdapterIndex < this._iAdapterCount)
			{
				return this._iTemperatureTypes[activeAdapterIndex];
			}
			return 0;
		}
		public int GetCurrentNVIDIADownstreamWidthPCI
		{
			get { return _iDownstreamWidthPCI; }
		}
		public int GetNVIDIACardCount
		{
			get { return this._iAdapterCount; }
		}
		public bool NVIDIACardInstalled
		{
			get
			{
				// Runs the WMI query again on every read and compares the result with the fallback
				// text QueryNVIDIACardName returns.
				return QueryNVIDIACardName() != "no NVIDIA graphic card found";
			}
		}

		public void Dispose()
		{
		}

		private void Initialize()
		{
			try
			{
				this._oNVIDIAInfo = new NVIDIAInfo();

				this._sAdapterName = QueryNVIDIACardName();

				this._bInitialized = true;
			}
			catch (Exception e)
			{
				// The failure text is stored and initialization is marked as failed.
				this._sDebugInformation = XCeedExceptionMessage(e);
				this._bInitialized = false;
			}
		}

		private string XCeedExceptionMessage(Exception e)
		{
			// Inner exceptions are appended recursively, directly after the outer text.
			string RetVal = string.Format("{0}, {1}, Callstack: {2}", e.Message, e.GetType(), e.StackTrace);

			if (e.InnerException != null)
			{
				RetVal += XCeedExceptionMessage(e.InnerException);
			}

			return RetVal;
		}

		/// <summary>
		/// Maps GPU to 1 and PCB to 8; every other kind becomes -1. The string overload maps these
		/// codes back to names.
		/// </summary>
		private int GetTemperatureType(NVIDIA_TemperatureType temperatureType)
		{
			switch (temperatureType)
			{
				case NVIDIA_TemperatureType.GPU:
					return 1;
				case NVIDIA_TemperatureType.PCB:
					return 8;
				default:
					return -1;
			}
		}

		private string GetTemperatureType(int temperatureType)
		{
			switch (temperatureType)
			{
				case 1:
					return "GPU";
				case 8:
					return "PCB";
				default:
					return "Unknown";
			}
		}

		private string QueryNVIDIACardName()
		{
			ManagementScope scope = new ManagementScope(@"\root\cimv2");
			ObjectQuery query = new ObjectQuery("Select * from Win32_VideoController");
			ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
			foreach (ManagementObject environment in searcher.Get())
			{
				// The match is on the Description prefix after upper-casing, so lower-case
				// variants are also found; the first match wins.
				if (((string)environment["Description"]).ToUpper().StartsWith("NVIDIA"))
				{
					this._sBusType = ((string)environment["PNPDeviceID"]).Trim();

					// Substring(6) drops the six-character prefix, so "NVIDIA GeForce X" becomes
					// "GeForce X".
					return ((string)environment["Description"]).Substring(6).Trim();
				}
			}

			return "no NVIDIA graphic card found";
		}
	}
}

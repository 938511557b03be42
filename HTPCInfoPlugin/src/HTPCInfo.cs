/*
 * HTPCInfo is a MediaPortal window that also serves as its own setup form. Through ISetupForm it
 * reports a fixed window id, its name and author, and a home-menu button that it hides in
 * background mode. Window lifecycle calls are passed to the Init, Destroy and ReInit methods, with
 * each one running before the matching base call. Clicks on the skin buttons start the StartButton
 * methods, most of them on a new thread. Each of those methods asks for confirmation through
 * coreHandler, runs one system action and then shows a localized notification. The fields hold the
 * settings, handlers, sensor arrays and performance values that the rest of the class reads and
 * updates.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Net;
using System.Runtime.CompilerServices;
using System.Speech.Synthesis;
using System.Threading;
using System.Windows.Forms;
using MediaPortal.Configuration;
using MediaPortal.Dialogs;
using MediaPortal.GUI.Library;
using Micropolis.MPCore;
using Micropolis.TVCore;
using MediaPortal.Util;
using Action = MediaPortal.GUI.Library.Action;

namespace HTPCInfoPlugin
{
	[PluginIcons("HTPCInfo.HTPCInfo enabled.png", "HTPCInfo.HTPCInfo disabled.png")]
	public partial class HTPCInfo : GUIWindow, ISetupForm
	{
		/// <summary>
		/// Serves as both the value from GetWindowId and the GetID window id, so the setup entry
		/// and the window share one id.
		/// </summary>
		private const int pluginNumber = 7972;
		private const int defaultWakeupPort = 40000;
		private const int defaultPingTimeout = 1000;

		private const int maxProperties = 25;
		private const int maxSensorProperties = 10;
		private const int maxxAPSensorProperties = 10;
		private const int maxGraphicCardSensorProperties = 10;
		private const int maxTVCardProperties = 25;
		private const int maxTVClientProperties = 25;
		private const int maxLocalHarddiskProperties = 24;
		private const int maxLocalHarddiskSMARTProperties = 24;
		private const int maxSharedHarddiskProperties = 5;
		private const int maxInfoFileProperties = 3;
		/// <summary>
		/// Bounds the Wake-on-LAN selection: StartButtonWakeOnLANNetworkDevice accepts only indexes
		/// 0 to 4 into networkDevice.
		/// </summary>
		private const int maxNetworkDevices = 5;
		private const int networkDeviceLocalHost = -1;

		/// <summary>
		/// CheckKeyAction looks up the pressed character in this string with IndexOf, so every
		/// character listed here triggers ReInitPlugin; the match is case-sensitive, so "i" does
		/// not match.
		/// </summary>
		private const string keyReinitializeKey = "I";

		private const string SectionViewOverview = "Overview";
		private const string SectionViewDetails = "Details";
		private const string SectionViewGauges = "Gauges";
		private const string SectionViewSummary = "Summary";

		/// <summary>
		/// MediaPortal binds each field to the skin control with the same id; these ids match the
		/// ones used by SetControlLabel and DisableControl, and switch-screen control 6 gets no
		/// label from SetButtonLabels.
		/// </summary>
		[SkinControl(2)]
		protected GUIButtonControl buttonFlushMemoryControl = null;
		[SkinControl(3)]
		protected GUIButtonControl buttonEmptyRecycleBinControl = null;
		[SkinControl(4)]
		protected GUIButtonControl buttonKillNotRespondingProcessesControl = null;
		[SkinControl(5)]
		protected GUIButtonControl buttonSynchronizeTimeControl = null;
		[SkinControl(6)]
		protected GUIButtonControl buttonSwitchScreenControl = null;
		[SkinControl(7)]
		protected GUIButtonControl buttonWakeOnLANControl = null;
		[SkinControl(8)]
		protected GUIButtonControl buttonFlushCachesControl = null;
		[SkinControl(9)]
		protected GUIButtonControl buttonSafelyRemoveUSBDeviceControl = null;
		[SkinControl(10)]
		protected GUIButtonControl buttonCreateRestorePointControl = null;  

		/// <summary>
		/// Supplies the name, author and image used by PluginName, Description, Author and GetHome,
		/// and the name used as the prefix of restore point descriptions.
		/// </summary>
		private CoreHandler.PluginReference pluginReference;

		private string menuText;
		/// <summary>
		/// When true, GetHome returns false and empty strings, so the plugin gets no home-menu
		/// button.
		/// </summary>
		private bool backgroundMode;

		private CoreHandler coreHandler;
		private CoreTVHandler coreTVHandler;

		private global::HTPCInfo.Core.Speedfan.SpeedfanHandler speedfanHandler = null;
		private global::HTPCInfo.Core.OpenHardwareMonitor.OpenHardwareMonitorHandler openHardwareMonitorHandler = null;
		private global::HTPCInfo.Core.xAP.xAPHandler xAPHandler = null;
		
		private global::HTPCInfo.Core.ATI.ATIGraphicCardHandler ATICardHandler = null;
		private global::HTPCInfo.Core.NVIDIA.NVIDIAGraphicCardHandler NVIDIACardHandler = null;
		private global::HTPCInfo.Core.SMARTData.SMARTHandler SMARTDataHandler = null;


		private HTPCInfo.SensorProvider sensorProvider;

		private bool refreshOnlyIfMediaPortalWindowIsOpen = true;
		private bool refreshOnlyIfNoVideoOrTVIsPlaying = true;
		private bool showConfirmationDialog;
		private bool showNotificationDialog;
		private bool pluginUpdateCheck;
		private bool refreshOnlyIfPluginWindowIsOpen;
		private bool refreshReinitializeIfPluginOpens;
		private RefreshPriorityType refreshPriority = RefreshPriorityType.Normal;
		private RefreshPeriodType refreshPeriod;

		private bool workerThreadRealtimeReady = true;
		private bool workerThreadStaticReady = true;

		private Process assemblyProcessInformation;
		/// <summary>
		/// Replaced on every action-button click; the earlier thread reference is dropped, but that
		/// thread keeps running until its method returns.
		/// </summary>
		private System.Threading.Thread thread;
		private System.Threading.ThreadPriority threadPriority;

		private System.Windows.Forms.Timer refreshTimer;
		private System.ComponentModel.BackgroundWorker workerRealtime;
		private System.ComponentModel.BackgroundWorker workerStatic;

		private ScreenType startScreen;
		/// <summary>
		/// Starts at Overview; the switch-screen button moves it forward through GetNextScreenType.
		/// </summary>
		private ScreenType actualScreen = ScreenType.Overview;

		private bool useHighGranularityGauges;
		private bool useGaugeScreen = true;
		private bool useSummaryScreen = true;
		private GaugeType gaugeType;	

		private string TimeServer;
		private bool showAlerts;
		private Alert alertSystemSensor;
		private Alert alertGraphicCardSensor;
		private Alert alertSystemPower;
		private Alert alertDiskCapacity;
		private bool showTicker;
		private Ticker ticker;

		private bool isBatteryAccessible;
        private bool isSpeedfanAccessible;
		private bool isOpenHardwareMonitorAccessible;
		private bool isxAPProtocolAccessible;
		
		private bool isATICardAccessible;
		private bool isNVIDIACardAccessible;

		private bool isTVServerAccessible;
		private bool isTVClientAccessible;
		private bool isNTPAccessible;
		private bool isWakeOnLANAccessible;
		private bool isNetworkInterfaceAccessible;
		private bool isSystemPerformanceCounterAccessible;
		private bool isProcessorPerformanceCounterAccessible;
		private bool isFrequencyPerformanceCounterAccessible;
		private bool isMemoryPerformanceCounterAccessible;
		private bool isDiskPerformanceCounterAccessible;
		private bool isRestorePointAccessible;
		private bool isSMARTDataAccessible;

		private string unitPercent;
		private string unitVoltage;
		private string unitTemperature;
		private string unitFan;
		private string unitFrames;
		private string unitPerSecond;
		private string unitHertz;
		private string unitMegaHertz;
		private string unitGigaHertz;
		private string unitByte;
		private string unitKiloByte;
		private string unitMegaByte;
		private string unitGigaByte;
		private string unitBit;		
		private string unitkWh;    
    
		private bool monitorPower;
		private bool monitorEnergy;
		private bool monitorSensors;
		private bool monitorxAPSensors;
		private bool monitorGraphicCardSensors;

		private bool monitorNetworkInterface;
		private bool monitorTVServer;
		private int monitorTVServerIPAddress;
		private bool monitorTVServerIPAddressLocal;
		private bool monitorTVClients;
		private bool monitorLocalHarddisks;
		private bool monitorLocalHarddisksSMARTData;
		private bool monitorSharedHarddisks;
		private bool monitorFile;

		private int selectedNetworkDevice;
		private int networkDeviceWakeupPort;
		private int networkDevicePingTimeout;
		/// <summary>
		/// Indexed by selectedNetworkDevice; StartButtonWakeOnLANNetworkDevice reads the MACAddress
		/// and IPAddress of the chosen entry.
		/// </summary>
		private NetworkDevice[] networkDevice;

		private CoreHandler.NTPClient NTPClient;
		/// <summary>
		/// Filled by reference in GetUSBDiskDevices; only the first entries, up to the returned
		/// count, are offered in the device menu.
		/// </summary>
		private CoreHandler.DiskVolume[] USBDevice;
		private int selectedUSBDevice;

        private TemperatureSensor[] sensorTemperature;
		private TemperatureSensor[] sensorTemperaturePeak;
		private FanSensor[] sensorFan;
		private FanSensor[] sensorFanPeak;
		private VoltageSensor[] sensorVoltage;
		private VoltageSensor[] sensorVoltagePeak;
		private bool sensorPropertyFromName;
		private TemperatureSensor[] sensorxAPTemperature;
		private TemperatureSensor[] sensorxAPTemperaturePeak;
		private FanSensor[] sensorxAPFan;
		private FanSensor[] sensorxAPFanPeak;
		private bool sensorxAPPropertyFromName;
		private string sensorxAPProviderUniqueID;
		private int monitorxAPSensorIPAddress;
		private GraphicCardSensor[] sensorGraphicCard;
		private GraphicCardSensor[] sensorGraphicCardPeak;        
        
        private DriveInfo[] driveInfoAllLocalHarddisks;
		private DriveSharedInfo[] driveInfoSharedHarddisks;
		private FileInfo[] fileInfo;
		private DriveSizeInfo driveSizeInfo;
		private PerformanceCounter uptimeCounter;
		private PerformanceCounter cpuCounter;
		private PerformanceCounter cpuIdleCounter;
		private PerformanceCounter clockCounter;
		private PerformanceCounter ramCounter;
		private PerformanceCounter pageCounter;
		private PerformanceCounter diskreadCounter;
		private PerformanceCounter diskwriteCounter;
		private PerformanceCounter networksentCounter;
		private PerformanceCounter networkreceivedCounter;
		private BatteryPower batteryPower;
		private EnergyConsumption energyConsumption;
		private double cpuUsed;
		private double cpuUsedPeak;
		private double cpuIdle;
		private double cpuClock;
		private double ramSize;
		private double ramUsed;
		private double ramUsedPeak;
		private double ramFree;
		private double pagefileUsed;
		private double pagefileUsedPeak;
		private double diskRead;
		private double diskReadPeak;
		private double diskWrite;
		private double diskWritePeak;
		private double networkSent;
		private double networkSentPeak;
		private double networkReceived;
		private double networkReceivedPeak;
		private double networkSentTotal;
		private double networkReceivedTotal;
		private TVServer tvServer;
		private TVClient tvClient;
		private CoreHandler.RestoreType restoreType;
		private int selectedRestoreType;
		/// <summary>
		/// Out value from CreateRestorePoint; -1 is reported as an error and any other value as
		/// success.
		/// </summary>
		private long restoreResult;

		private SpeechSynthesizer speechSynthesizer;


		/// <summary>
		/// InitHandler runs when the object is built, before MediaPortal calls any member that
		/// reads pluginReference or coreHandler.
		/// </summary>
		public HTPCInfo()
		{
			this.InitHandler();
		}

		public string PluginName()
		{
			return (this.pluginReference.Name);
		}

		/// <summary>
		/// Returns the plugin name, the same value as PluginName.
		/// </summary>
		public string Description()
		{
			return (this.pluginReference.Name);
		}

		public string Author()
		{
			return (this.pluginReference.Author);
		}

		/// <summary>
		/// Opening the configuration from MediaPortal's plugin list goes to InitSetup.
		/// </summary>
		public void ShowPlugin()
		{
			this.InitSetup();
		}

		public bool CanEnable()
		{
			return (true);
		}

		public int GetWindowId()
		{
			return (pluginNumber);
		}

		public bool DefaultEnabled()
		{
			return (true);
		}

		public bool HasSetup()
		{
			return (true);
		}

		/// <summary>
		/// Every out value is empty and the result is false in background mode; otherwise the menu
		/// text and the reference image fill the button and picture slots.
		/// </summary>
		public bool GetHome(out string strButtonText, out string strButtonImage,
	  														out string strButtonImageFocus, out string strPictureImage)
		{
			strButtonText = (this.backgroundMode == false) ? this.menuText : String.Empty;
			strButtonImage = (this.backgroundMode == false) ? this.pluginReference.Image : String.Empty;
			strButtonImageFocus = (this.backgroundMode == false) ? this.pluginReference.Image : String.Empty;
			strPictureImage = (this.backgroundMode == false) ? this.pluginReference.Image : String.Empty;
			return (this.backgroundMode == false);
		}

		/// <summary>
		/// The setter ignores its value, so the window id always stays pluginNumber.
		/// </summary>
		public override int GetID
		{
			get
			{
				return (pluginNumber);
			}
			set
			{
			}
		}

		protected override void OnPageLoad()
		{
			// The window's load parameter is passed on only when coreHandler reports that
			// activation parameters are supported; otherwise InitPluginPage gets an empty string.
			// The page is set up before base.OnPageLoad runs.
			this.InitPluginPage((this.coreHandler.IsActivateWindowParameterSupported()) ? _loadParameter : String.Empty);
			base.OnPageLoad();
		}

		protected override void OnPageDestroy(int window)
		{
			base.OnPageDestroy(window);
		}

		protected override void OnShowContextMenu()
		{
			// Builds the plugin's context menu before the base handler runs.
			this.InitContextMenu();
			base.OnShowContextMenu();
		}

		public override bool Init()
		{
			// InitPlugin runs first, and Init returns whatever InitSkin returns.
			this.InitPlugin();
			return (this.InitSkin());
		}

		public override void DeInit()
		{
			// Plugin resources are released before the base window is deinitialized.
			this.DestroyPlugin();
			base.DeInit();
		}

		#region private methods

		/// <summary>
		/// Reinitializes only when all checks pass: a key is attached, the action is valid, the
		/// plugin is in the foreground, and the key's character appears in keyReinitializeKey.
		/// </summary>
		private void CheckKeyAction(Action keyAction)
		{
			if (keyAction.m_key != null)
			{
				if (keyAction.wID != Action.ActionType.ACTION_INVALID)
				{
					if (this.coreHandler.IsPluginInForeground() == true)
					{
						if (HTPCInfo.keyReinitializeKey.IndexOf((Char)keyAction.m_key.KeyChar) != -1)
						{
							this.ReInitPlugin();
						}
					}
				}
			}
		}

		/// <summary>
		/// The localization indexes do not follow control id order: for example control 3 uses
		/// string 3, control 4 uses string 2 and control 8 uses string 1. The second argument is
		/// the fallback text.
		/// </summary>
		private void SetButtonLabels()
		{
			this.coreHandler.SetControlLabel(2, this.coreHandler.GetLocalizationString(0, "Flush Memory"));
			this.coreHandler.SetControlLabel(4, this.coreHandler.GetLocalizationString(2, "Kill Not Responding Processes"));
			this.coreHandler.SetControlLabel(3, this.coreHandler.GetLocalizationString(3, "Empty Recycle Bin"));
			this.coreHandler.SetControlLabel(5, this.coreHandler.GetLocalizationString(4, "Synchronize Time"));
			this.coreHandler.SetControlLabel(7, this.coreHandler.GetLocalizationString(5, "Wake On LAN"));
			this.coreHandler.SetControlLabel(8, this.coreHandler.GetLocalizationString(1, "Flush Caches"));
			this.coreHandler.SetControlLabel(9, this.coreHandler.GetLocalizationString(6, "Safely Remove Disk Device"));
			this.coreHandler.SetControlLabel(10, this.coreHandler.GetLocalizationString(7, "Create Restore Point"));
		}
		
		/// <summary>
		/// Only disables controls and never re-enables them. Time sync needs both a non-empty
		/// TimeServer and NTP access; Wake-on-LAN and restore point each need their own access
		/// flag.
		/// </summary>
		private void SetButtonState()
		{
			if ((String.IsNullOrEmpty(this.TimeServer) == true) || (this.isNTPAccessible == false))
			{
				this.coreHandler.DisableControl(5);
			}			
			if (this.isWakeOnLANAccessible == false)
			{
				this.coreHandler.DisableControl(7);
			}			
			if (this.isRestorePointAccessible == false)
			{
				this.coreHandler.DisableControl(10);
			}
		}

		private void StartButtonFlushMemory()
		{
			// The other StartButton actions follow the same pattern: a confirmation dialog first,
			// the action only on yes, then a notification with a localized string.
			if (this.coreHandler.ShowConfirmationDialog(this.coreHandler.GetLocalizationString(160, "Do you want to flush memory?")) == true)
			{
				// A false result from FlushMemory is reported as an unsupported platform rather
				// than as a general error.
				if (this.coreHandler.FlushMemory() == false)
				{
					this.coreHandler.ShowNotificationDialog(this.coreHandler.GetLocalizationString(190, "Platform not supported."));
				}
				else
				{
					this.coreHandler.ShowNotificationDialog(this.coreHandler.GetLocalizationString(170, "Memory flushed successfully."));
				}
			}
		}

		private void StartButtonFlushCaches()
		{
			if (this.coreHandler.ShowConfirmationDialog(this.coreHandler.GetLocalizationString(161, "Do you want to flush caches?")) == true)
			{
				// The Internet Explorer cache is cleared before the DNS cache, and the success
				// notification follows without any result check on either call.
				this.coreHandler.ClearCacheInternetExplorer();
				this.coreHandler.FlushDNSCache();
				this.coreHandler.ShowNotificationDialog(this.coreHandler.GetLocalizationString(171, "Caches flushed successfully."));
			}
		}

		private void StartButtonKillNotRespondingProcesses()
		{
			if (this.coreHandler.ShowConfirmationDialog(this.coreHandler.GetLocalizationString(162, "Do you want to kill not responding processes?")) == true)
			{
				// The success notification follows without a result from
				// KillNotRespondingProcesses.
				this.coreHandler.KillNotRespondingProcesses();
				this.coreHandler.ShowNotificationDialog(this.coreHandler.GetLocalizationString(172, "Not responded processes are killed successfully."));
			}
		}

		private void StartButtonEmptyRecycleBin()
		{
			if (this.coreHandler.ShowConfirmationDialog(this.coreHandler.GetLocalizationString(163, "Do you want to empty the recycle bin?")) == true)
			{
				this.coreHandler.EmptyRecycleBin(null, false, false, false);
				this.coreHandler.ShowNotificationDialog(this.coreHandler.GetLocalizationString(173, "Recycle Bin emptied successfully."));
			}
		}

		private void StartButtonSynchronizeTime()
		{
			// NTP access is checked again here; because of short-circuit evaluation, no
			// confirmation is shown when NTP is not accessible.
			if ((this.isNTPAccessible == true) && (this.coreHandler.ShowConfirmationDialog(this.coreHandler.GetLocalizationString(164, "Do you want to synchronize local computer time?")) == true))
			{
				if (this.NTPClient.NTPSynchronizeTime() == false)
				{
					this.coreHandler.ShowNotificationDialog(this.coreHandler.GetLocalizationString(186, "Error synchronizing local computer time."));
				}
				else
				{
					this.coreHandler.ShowNotificationDialog(this.coreHandler.GetLocalizationString(174, "Local computer time synchronized successfully."));
				}
			}
		}

		private void StartButtonWakeOnLANNetworkDevice()
		{
			// Any index outside 0 to maxNetworkDevices - 1 (for example a negative value) skips
			// the whole action without a message.
			selectedNetworkDevice = this.ShowWakeOnLANDeviceDialog();
			if ((this.selectedNetworkDevice >= 0) && (this.selectedNetworkDevice < HTPCInfo.maxNetworkDevices))
			{
				if (this.coreHandler.ShowConfirmationDialog(this.coreHandler.GetLocalizationString(165, "Do you want to wake up selected computer or network device?")) == true)
				{
					this.coreHandler.SendNetworkWakeupPacket(this.networkDevice[this.selectedNetworkDevice].MACAddress, this.networkDeviceWakeupPort);
					// Waits ten seconds after the wake packet so the device has time to answer the
					// ping. Because this runs on a thread started by OnClicked, the GUI thread is
					// not blocked. A ping result of 0 counts as success.
					Thread.Sleep(10000);
					if (this.coreHandler.SendNetworkPingCommand(this.networkDevice[this.selectedNetworkDevice].IPAddress, this.networkDevicePingTimeout) != 0)
					{
						this.coreHandler.ShowNotificationDialog(this.coreHandler.GetLocalizationString(187, "Error waking up selected computer or network device."));
					}
					else
					{
						this.coreHandler.ShowNotificationDialog(this.coreHandler.GetLocalizationString(175, "Selected computer or network device is alive or waked up successfully."));
					}
				}
			}
		}

		private void StartButtonSafelyRemoveUSBDevice()
		{
			int numberOfUSBDiskDevices;

			// The wait cursor is shown only while USB disk devices are being enumerated.
			this.coreHandler.ShowWaitCursor();
			numberOfUSBDiskDevices = coreHandler.GetUSBDiskDevices(ref this.USBDevice);
			this.coreHandler.HideWaitCursor();
            
			if (numberOfUSBDiskDevices > 0)
			{
				// A negative selection means nothing was chosen, and the method ends with no
				// dialog.
				this.selectedUSBDevice = this.ShowUSBDeviceMenu(this.USBDevice, numberOfUSBDiskDevices);
				if (this.selectedUSBDevice >= 0)
				{
					if (this.coreHandler.ShowConfirmationDialog(this.coreHandler.GetLocalizationString(166, "Do you want to safely remove this disk device?")) == true)
					{
						if (this.coreHandler.EjectUSBDiskDevice(this.USBDevice[this.selectedUSBDevice]) == false)
						{
							// On failure the message uses localization index 188, with the drive
							// letter of the device as the fallback text instead of a sentence.
							this.coreHandler.ShowNotificationDialog(this.coreHandler.GetLocalizationString(188, this.coreHandler.GetUSBDiskDeviceLetter(this.USBDevice[this.selectedUSBDevice])));
						}
						else
						{
							this.coreHandler.ShowNotificationDialog(this.coreHandler.GetLocalizationString(176, "Selected disk device removed successfully."));
						}
					}
				}
			}
			else
			{
				// Reached when enumeration finds zero devices, so the user gets feedback instead
				// of an empty menu.
				this.coreHandler.ShowNotificationDialog(this.coreHandler.GetLocalizationString(85, "No appropriate disk devices found."));
			}
		}
		private void StartButtonCreateRestorePoint()
		{
			// Unlike the other actions, this one checks its access flag before showing any menu.
			if (isRestorePointAccessible == true)
			{
				this.selectedRestoreType = this.ShowRestoreModeMenu();
				if (this.selectedRestoreType >= 0)
				{
					if (this.coreHandler.ShowConfirmationDialog(this.coreHandler.GetLocalizationString(167, "Do you want to create a manual restore point?")) == true)
					{
						// Menu indexes 0 to 3 map to install, uninstall, driver install and
						// settings change; index 4 and any other value become CHECKPOINT.
						switch (this.selectedRestoreType)
						{
							case 0:
							{
								this.restoreType = CoreHandler.RestoreType.APPLICATION_INSTALL;
								break;
							}
							case 1:
							{
								this.restoreType = CoreHandler.RestoreType.APPLICATION_UNINSTALL;
								break;
							}
							case 2:
							{
								this.restoreType = CoreHandler.RestoreType.DEVICE_DRIVER_INSTALL;
								break;
							}
							case 3:
							{
								this.restoreType = CoreHandler.RestoreType.MODIFY_SETTINGS;
								break;
							}
							case 4:
							default:
							{
								this.restoreType = CoreHandler.RestoreType.CHECKPOINT;
								break;
							}
						}
						// The description is the plugin name followed by the current long date and
						// long time, for example "Name - <date> <time>".
						this.coreHandler.CreateRestorePoint(this.restoreType, this.pluginReference.Name + " - " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString(), out restoreResult);
						if (this.restoreResult == -1)
						{
							this.coreHandler.ShowNotificationDialog(this.coreHandler.GetLocalizationString(189, "Error creating restore point."));
						}
						else
						{
							this.coreHandler.ShowNotificationDialog(this.coreHandler.GetLocalizationString(177, "Restore point successfully created."));
						}
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// Switching screens runs directly on the GUI thread. Every other button starts a new
		/// thread so that its dialogs, enumeration and the ten-second wait do not block the GUI. A
		/// click that matches none of the buttons does nothing here.
		/// </summary>
		protected override void OnClicked(int controlId, GUIControl control, Action.ActionType actionType)
		{
			if (control == this.buttonSwitchScreenControl)
			{
				// Moves to the screen after the current one, as chosen by GetNextScreenType.
				this.SetScreenType(this.GetNextScreenType(this.actualScreen));
			}
			else if (control == this.buttonFlushMemoryControl)
			{
				this.thread = new Thread(new ThreadStart(this.StartButtonFlushMemory));
				this.thread.Start();
			}
			else if(control == this.buttonFlushCachesControl)
			{
				this.thread = new Thread(new ThreadStart(this.StartButtonFlushCaches));
				this.thread.Start();
			}
			else if (control == this.buttonKillNotRespondingProcessesControl)
			{
				this.thread = new Thread(new ThreadStart(this.StartButtonKillNotRespondingProcesses));
				this.thread.Start();
			}
			else if (control == this.buttonEmptyRecycleBinControl)
			{
				this.thread = new Thread(new ThreadStart(this.StartButtonEmptyRecycleBin));
				this.thread.Start();
			}
			else if (control == this.buttonSynchronizeTimeControl)
			{
				this.thread = new Thread(new ThreadStart(this.StartButtonSynchronizeTime));
				this.thread.Start();
			}
			else if (control == this.buttonWakeOnLANControl)
			{
				this.thread = new Thread(new ThreadStart(this.StartButtonWakeOnLANNetworkDevice));
				this.thread.Start();
			}
			else if (control == this.buttonSafelyRemoveUSBDeviceControl)
			{
				this.thread = new Thread(new ThreadStart(this.StartButtonSafelyRemoveUSBDevice));
				this.thread.Start();
			}
			else if (control == this.buttonCreateRestorePointControl)
			{
				this.thread = new Thread(new ThreadStart(this.StartButtonCreateRestorePoint));
				this.thread.Start();
			}
			// Called for every click, after any thread has been started, so base handling still
			// happens for all controls.
			base.OnClicked(controlId, control, actionType);
		}
	}
}

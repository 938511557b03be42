/*
 * Declares the enums and structs nested in the HTPCInfo window class, a MediaPortal GUIWindow that
 * also implements ISetupForm. The enums give fixed integer values to skin buttons, context-menu
 * entries, localized message texts, screens, status levels, refresh periods and priorities, and
 * sensor providers. The structs group related fields for TV clients and servers, temperature and
 * voltage sensors, network devices and a ticker. The types hold no logic of their own. All are
 * private except SensorProvider, which is internal, so only this class, or for SensorProvider this
 * assembly, can refer to them.
 */
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

using System.Collections.Generic;

using MediaPortal.GUI.Library;
using MediaPortal.Configuration;
using MediaPortal.Dialogs;

using TvControl;
using Micropolis.TVCore;



namespace HTPCInfoPlugin
  {
  public partial class HTPCInfo : GUIWindow, ISetupForm
    {
    #region Enum

    /// <summary>
    /// Members count up by one from 2, so buttonEmptyRecycleBin is 3, buttonSwitchScreen is 6 and
    /// buttonCreateRestorePoint is 10, and inserting a member in the middle shifts every later
    /// value. The order differs from the button entries of LocalizationMessage (buttonFlushCaches
    /// is 8 here but 1 there), so neither a cast nor a fixed offset turns one enum's value into the
    /// other's.
    /// </summary>
    private enum SkinButton
      {
      buttonFlushMemory = 2,
      buttonEmptyRecycleBin,
      buttonKillNotRespondingProcesses,
      buttonSynchronizeTime,
      buttonSwitchScreen,
      buttonWakeOnLAN,
      buttonFlushCaches,
      buttonSafelyRemoveUSBDevice,
      buttonCreateRestorePoint,
      }

    /// <summary>
    /// With values 0 and 1, contextReinitialize is also the default value of the type.
    /// </summary>
    private enum SkinContext
      {
      contextReinitialize = 0,
      contextChangeGaugeType
      }

    /// <summary>
    /// Groups start at fixed bases and later members of a group count up by one, so
    /// translationProcessor is 510 and translationProcessorUsage is 516. Some groups end right
    /// where the next begins: unitPercent at 35 runs through unitkWh at 49, just below valueYes at
    /// 50, so appending a unit would silently duplicate 50, which C# accepts without error.
    /// </summary>
    private enum LocalizationMessage
      {
      // Button
      buttonFlushMemory = 0,
      buttonFlushCaches,
      buttonKillNotRespondingProcesses,
      buttonEmptyRecycleBin,
      buttonSynchronizeTime,
      buttonWakeOnLAN,
      buttonSafelyRemoveUSBDevice,
      buttonCreateRestorePoint,

      // Context Menu
      contextReInitPlugin = 8,
      contextChangeGaugeType,

      /// <summary>
      /// contextChangeGaugeType is 9, so this group also starts directly after the previous one.
      /// </summary>
      buttonSwitchScreenOverview = 10,
      buttonSwitchScreenDetails,
      buttonSwitchScreenGauges,
      buttonSwitchScreenSummary,

      // Value
      valueTVCardTypeAnalog = 20,
      valueTVCardTypeDVBS,
      valueTVCardTypeDVBT,
      valueTVCardTypeDVBC,
      valueTVCardTypeDVBIP,
      valueTVCardTypeATSC,
      valueTVCardTypeRadioWebstream,

      valueSensorNoVoltage = 30,
      valueSensorNoTemperature,
      valueSensorNoFan,

      unitPercent = 35,
      unitVoltage,
      unitTemperature,
      unitFan,
      unitFrames,
      unitPerSecond,
      unitHertz,
      unitMegaHertz,
      unitGigaHertz,
      unitByte,
      unitKiloByte,
      unitMegaByte,
      unitGigaByte,
      unitBit,
      unitkWh,

      valueYes = 50,
      valueNo,

      valueEnabled = 55,
      valueDisabled,
      valueNormal,
      valueWarning,
      valueFailure,
      valueCritical,
      valueUnknown,

      valueHarddiskFixed = 65,
      valueHarddiskNetwork,
      valueHarddiskRAM,

      labelScreenOverview = 70,
      labelScreenDetails,
      labelScreenGauges,
      labelScreenSummary,

      labelWakeOnLAN = 75,
      labelSafelyRemoveUSBDevice,
      labelCreateRestorePoint,

      valueSystemSensorAlert = 80,
      valueSystemPowerAlert,
      valueDiskCapacityAlert,
      valueAlertActionStandby,
      valueAlertActionShutdown,

      /// <summary>
      /// valueAlertActionShutdown is 84, so a further alert member would take 85 and duplicate this
      /// value.
      /// </summary>
      valueNoSafelyRemoveUSBDevice = 85,

      valuePowerAC = 90,
      valuePowerBattery,

      valueBatteryCharging = 92,
      valueBatteryDischarging,

      valueBatteryTypeLeadAcid = 94,
      valueBatteryTypeNickelCadmium,
      valueBatteryTypeNickelMetalHybride,
      valueBatteryTypeLithiumIon,
      valueBatteryTypeZincAir,
      valueBatteryTypeLithiumPolymer,

      /// <summary>
      /// valueBatteryTypeLithiumPolymer is 99, so this base of 100 leaves no room to add a battery
      /// type.
      /// </summary>
      valueRestoreTypeApplicationInstall = 100,
      valueRestoreTypeApplicationUninstall,
      valueRestoreTypeDriverInstall,
      valueRestoreTypeModifySettings,
      valueRestoreTypeCheckpoint,

      // Ticker
      tickerDescription = 110,

      tickerSystemProcessorUsage = 120,
      tickerSystemProcessorSpeed,
      tickerSystemGraphicProcessorUsage,
      tickerSystemGraphicProcessorSpeed,
      tickerSystemMemoryAvailable,
      tickerSystemMemoryUsed,

      tickerSensorLocalSensors = 130,

      tickerLocalHarddisk = 135,
      tickerLocalHarddiskFree,
      tickerLocalHarddiskUsed,

      tickerSharedHarddisk = 140,
      tickerSharedHarddiskFree,
      tickerSharedHarddiskUsed,

      tickerNetworkInterface = 145,
      tickerNetworkInterfaceInternalIPAddress,
      tickerNetworkInterfaceExternalIPAddress,
      tickerNetworkInterfaceSent,
      tickerNetworkInterfaceReceived,

      tickerTVServer = 150,
      tickerTVServerCardCount,
      tickerTVServerSignalQuality,
      tickerTVServerSignalLevel,

      // Confirmation
      confirmationFlushMemory = 160,
      confirmationFlushCaches,
      confirmationKillNotRespondingProcesses,
      confirmationEmptyRecycleBin,
      confirmationSynchronizeTime,
      confirmationWakeOnLAN,
      confirmationSafelyRemoveUSBDevice,
      confirmationCreateRestorePoint,

      // Notification
      notificationFlushMemory = 170,
      notificationFlushCaches,
      notificationKillNotRespondingProcesses,
      notificationEmptyRecycleBin,
      notificationSynchronizeTime,
      notificationWakeOnLAN,
      notificationSafelyRemoveUSBDevice,
      notificationCreateRestorePoint,

      // Error
      errorInitTVServer = 180,
      errorInitNTP,
      errorInitSpeedfan,
      errorInitInternet,
      errorInitxAP,
      errorInitGraphicCard,
      errorSynchronizeTime,
      errorWakeOnLAN,
      errorSafelyRemoveUSBDevice,
      errorCreateRestorePoint,
      errorPlatformNotSupported,

      // Translation
      translationMachine = 500,
      translationMachineName,
      translationMachineModel,
      translationMachineBIOS,
      translationProcessor = 510,
      translationProcessorCore,
      translationProcessorType,
      translationProcessorBrand,
      translationProcessorL2Cache,
      translationProcessorFeatures,
      translationProcessorUsage,
      translationMemory = 520,
      translationMemorySize,
      translationMemoryUsage,
      translationMemoryPagefileUsage,
      translationDrive = 530,
      translationDriveInterface,
      translationDriveType,
      translationDrivePartition,
      translationDriveSize,
      translationDriveUsage,
      translationDriveCapacity,
      translationDriveRead,
      translationDriveWrite,
      translationDevice = 540,
      translationDisplayDevice,
      translationTVDevice,
      translationKeyboardDevice,
      translationPointingDevice,
      translationSoundDevice,
      translationNetworkDevice,
      translationDriveDevice,
      translationOpticalDriveDevice,
      translationOS = 550,
      translationOSVersion,
      translationSensor = 560,
      translationSensorTemperature,
      translationSensorVoltage,
      translationSensorFan,
      translationSensorType,
      translationSensorTypeSystem,
      translationSensorTypeProcessor,
      translationSensorTypeGraphicProcessor,
      translationSensorTypeCore,
      translationSensorTypeAuxiliary,
      translationSensorTypeHarddisk,
      translationSensorTypeChassis,
      /// <summary>
      /// translationSensorTypeChassis works out to 571, so the jump to 575 leaves 572 to 574
      /// unused.
      /// </summary>
      translationSensorChipName = 575,
      translationNetwork = 580,
      translationNetworkGroup,
      translationNetworkServerMode,
      translationNetworkInterface,
      translationNetworkGateway,
      translationNetworkV6Support,
      translationNetworkIPAddress,
      translationNetworkExternalIPAddress,
      translationNetworkTraffic,
      translationNetworkSent,
      translationNetworkReceived,
      translationNetworkTotal,
      translationCodec = 600,
      translationUserName = 610,
      translationEnergyConsumption = 620,
      translationSMART = 630,
      translationAlert = 640,
      translationTVServer = 650,
      translationTVClient,
      translationTVServerIPAddress,
      translationTVDeviceType,
      translationTVDeviceSignalQuality,
      translationTVDeviceSignalLevel,
      translationVersion = 660,
      translationDriverVersion,
      translationSystem = 670,
      translationBootTime,
      translationUpTime,
      translationFree = 680,
      translationUsed,
      translationActive,
      translationInactive,
      }

    /// <summary>
    /// Numbering starts at 1, so the default value of a ScreenType field, 0, matches no member, not
    /// even Invalid, which is 5.
    /// </summary>
    private enum ScreenType
      {
      Overview = 1,
      Detail,
      Gauge,
      Summary,
      Invalid,
      }

    /// <summary>
    /// Values run from Normal 0 to Critical 5 in the listed order, so a comparison such as status
    /// &gt;= StatusType.Failure holds for Failure, BelowCritical and Critical.
    /// </summary>
    private enum StatusType
      {
      //Custom Values
      Normal = 0,
      Warning = 1,
      BelowFailure = 2,
      Failure = 3,

      //Speedfan Values
      BelowCritical = 4,
      Critical = 5,
      } 

    /// <summary>
    /// OneSecond is 0 and the rest follow as 1, 2 and 3, so the numeric values carry no length of
    /// time themselves.
    /// </summary>
    private enum RefreshPeriodType
      {
      OneSecond = 0,
      FiveSecond,
      HalfMinute,
      Minute,
      }

    /// <summary>
    /// With no explicit values, High is 0, Normal 1 and Low 2, so an unset field reads as High.
    /// </summary>
    private enum RefreshPriorityType
      {
      High,
      Normal,
      Low
      }

    /// <summary>
    /// Undefined is 0 and therefore the value of any unassigned field of this type.
    /// </summary>
    internal enum SensorProvider
      {
      Undefined,
      Speedfan,
      OpenHardwareMonitor
      }

    #endregion

    #region Struct

    /// <summary>
    /// Count and Clients are separate fields, so nothing in the struct keeps Count equal to
    /// Clients.Count, and Clients is null until assigned.
    /// </summary>
    struct TVClient
      {
      public int Count;
      public List<TvLibrary.Streaming.RtspClient> Clients;
      }

    /// <summary>
    /// CardCount is not tied to Cards.Length by the struct. Because arrays are reference types,
    /// copying a TVServer copies CardCount but leaves both copies sharing one Cards array.
    /// </summary>
    struct TVServer
      {
      public int CardCount;
      public Micropolis.TVCore.CoreTVHandler.TVServerCard[] Cards;
      public TvServer Connection;
      }

    /// <summary>
    /// A default instance has TemperatureTypeEnabled false, a null TemperatureType and a
    /// TemperatureValue of 0.
    /// </summary>
    struct TemperatureSensor
      {
      public bool TemperatureTypeEnabled;
      public string TemperatureType;
      public decimal TemperatureValue;
      }

    struct VoltageSensor
      {
      public bool VoltageTypeEnabled;
      public string VoltageType;
      public decimal VoltageValue;
      }
    
    /// <summary>
    /// IPAddress and MACAddress are kept as strings rather than parsed address types, so assigning
    /// them checks no format.
    /// </summary>
    struct NetworkDevice
      {
      public bool Enabled;
      public string Description;
      public string IPAddress;
      public string MACAddress;
      }

    /// <summary>
    /// RefreshRate and RefreshCounter are plain ints that default to 0. All six Include flags
    /// default to false, and Text and Separator default to null.
    /// </summary>
    struct Ticker
      {
      public string Text;
      public int RefreshRate;
      public int RefreshCounter;
      public string Separator;
      public bool IncludeSystem;
      public bool IncludeSensor;
      public bool IncludeTVServer;
      public bool IncludeNetworkInterface;
      public bool IncludeLocalHarddisk;
      public bool IncludeSharedHarddisk;
      }

    #endregion
    }
  }

/*
 * Reads the plugin's stored options into the plugin's fields, turns alert state into skin
 * properties and actions, and publishes information about the host application and process.
 * LoadSettings opens the configuration file once and fills monitor flags, sensor name tables,
 * network devices, alert thresholds, ticker, screen and refresh options. Options that depend on a
 * parent flag are read only when that flag is true. SetAlertProperties combines those alert
 * settings with each alert's CriticalValueReached flag and calls StartAlertAction.
 * StartAlertAction builds a localized message and routes it to a dialog, a text property, speech,
 * suspend, shutdown or a beep. Each Clear method blanks exactly the property names that its Set
 * partner writes.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Speech.Synthesis;
using System.Windows.Forms;
using TvLibrary.Interfaces;
using Log = MediaPortal.Util.Log;
using MediaPortal.Configuration;
using MediaPortal.Dialogs;
using MediaPortal.GUI.Library;
using MediaPortal.Player;
using MediaPortal.Profile;
using Micropolis.MPCore;
using Micropolis.TVCore;

namespace HTPCInfoPlugin
{
  public partial class HTPCInfo : GUIWindow, ISetupForm
  {
    #region Private method(s) [settings]

    /// <summary>[settings]
    /// Private method - called when the plugin needs to load from settings
    /// </summary>
    private void LoadSettings()
    {
      // The file path combines the configuration directory from coreHandler with
      // pluginReference.ConfigurationFile. Every read below uses pluginReference.Name as the
      // section, and the reader is disposed when the block ends.
      using (Settings reader = new Settings(Config.GetFile(coreHandler.GetConfigurationDirectory(), pluginReference.ConfigurationFile)))
      {
        // Monitor options
        monitorPower = reader.GetValueAsBool(pluginReference.Name, "MonitorPower", false);

        monitorEnergy = reader.GetValueAsBool(pluginReference.Name, "MonitorEnergy", false);
        // Dependent values are read only when their parent flag is true. When the flag is false,
        // fields such as energyConsumption keep whatever they held before this call.
        if (monitorEnergy == true)
        {
          // The stored consumption passes through IsNumeric with 0, defaultPingTimeout and 0 as
          // its extra arguments, the same pattern the other numeric options use for limits and
          // default.
          energyConsumption.Value =
            coreHandler.IsNumeric(reader.GetValueAsInt(pluginReference.Name, "MonitorEnergyConsumption", 0), 0, defaultPingTimeout, 0);
          // The cost is stored as text, with CoreHandler.zeroString as the default, and
          // ConvertDouble turns it into a number.
          energyConsumption.CostKWh =
            coreHandler.ConvertDouble(reader.GetValueAsString(pluginReference.Name, "MonitorEnergyConsumptionCost", CoreHandler.zeroString));
          energyConsumption.CostKWhSign =
            reader.GetValueAsString(pluginReference.Name, "MonitorEnergyConsumptionCostSign", CoreHandler.emptyString);
        }

        monitorSensors = reader.GetValueAsBool(pluginReference.Name, "MonitorSensor", true);
        monitorGraphicCardSensors = reader.GetValueAsBool(pluginReference.Name, "MonitorGPUSensor", false);

        monitorTVServer = reader.GetValueAsBool(pluginReference.Name, "MonitorTVServer", true);
        if (monitorTVServer == true)
        {
          // The address source is read only while TV server monitoring is on, and it chooses
          // between a local marker and a configured network device.
          monitorTVServerIPAddressLocal = reader.GetValueAsBool(pluginReference.Name, "MonitorTVServerIPAddressLocal", true);
          if (monitorTVServerIPAddressLocal == true)
          {
            // -1 is stored in place of a network device index when the local address is chosen.
            monitorTVServerIPAddress = -1;
          }
          else
          {
            // The stored integer is not used directly. It is mapped through
            // GetNetworkDeviceIPAddressIndex before it is kept.
            monitorTVServerIPAddress = GetNetworkDeviceIPAddressIndex(reader.GetValueAsInt(pluginReference.Name, "MonitorTVServerIPAddress", 0));
          }
        }

        monitorTVClients = reader.GetValueAsBool(pluginReference.Name, "MonitorTVClient", false);
        monitorNetworkInterface = reader.GetValueAsBool(pluginReference.Name, "MonitorNetworkInterface", true);

        monitorLocalHarddisks = reader.GetValueAsBool(pluginReference.Name, "MonitorHarddisk", true);
        if (monitorLocalHarddisks == true)
        {
          // When local disk monitoring is off, this flag is not read and keeps its previous value.
          monitorLocalHarddisksSMARTData = reader.GetValueAsBool(pluginReference.Name, "MonitorHarddiskSMARTData", false);
        }

        monitorSharedHarddisks = reader.GetValueAsBool(pluginReference.Name, "MonitorSharedHarddisk", true);
        if (monitorSharedHarddisks == true)
        {
          // The storage keys are 1-based while the array is 0-based, so driveIndex 0 reads
          // "MonitorSharedHarddisk1Path".
          for (int driveIndex = 0; driveIndex < maxSharedHarddiskProperties; driveIndex++)
          {
            driveInfoSharedHarddisks[driveIndex].Path =
              reader.GetValueAsString(pluginReference.Name, "MonitorSharedHarddisk" + (driveIndex + 1).ToString() + "Path", string.Empty);

            // A slot counts as enabled only when its path is non-empty. Slots with no stored key
            // fall back to string.Empty and stay disabled.
            driveInfoSharedHarddisks[driveIndex].Enabled =
              (string.IsNullOrEmpty(driveInfoSharedHarddisks[driveIndex].Path) == false) && (driveInfoSharedHarddisks[driveIndex].Path.Length > 0);
          }
        }

        monitorFile = reader.GetValueAsBool(pluginReference.Name, "MonitorFile", false);
        if (monitorFile == true)
        {
          for (int fileIndex = 0; fileIndex < maxInfoFileProperties; fileIndex++)
          {
            // Like the shared disks, the keys are 1-based, so fileIndex 0 reads
            // "MonitorFile1Name". The slot is enabled only when that name is non-empty.
            fileInfo[fileIndex].Path =
              reader.GetValueAsString(pluginReference.Name, "MonitorFile" + (fileIndex + 1).ToString() + "Name", string.Empty);
            fileInfo[fileIndex].Enabled = (string.IsNullOrEmpty(fileInfo[fileIndex].Path) == false) && (fileInfo[fileIndex].Path.Length > 0);
          }
        }

        // - Sensor
        if (monitorSensors == true)
        {
          // The stored number goes through IsNumeric with 0 and 2 before it is cast to
          // SensorProvider.
          sensorProvider = (SensorProvider)coreHandler.IsNumeric(reader.GetValueAsInt(pluginReference.Name, "SensorProvider", 0), 0, 2, 0);
          // A provider value that matches neither case leaves the sensor arrays and
          // sensorPropertyFromName unchanged.
          switch (sensorProvider)
          {
            case SensorProvider.Speedfan:
              // For each index, the same key feeds both the current entry and its peak entry, so
              // the two share a name and an enabled flag while their values start at 0. For i = 3,
              // the keys are "SpeedfanTemperatureType3Enabled" and "SpeedfanTemperatureType3", and
              // the default name is "3". Every name passes through ConvertBlanks.
              for (int i = 0; i < maxSensorProperties; i++)
              {
                sensorTemperature[i].TemperatureTypeEnabled =
                  reader.GetValueAsBool(pluginReference.Name, "SpeedfanTemperatureType" + i.ToString() + "Enabled", true);
                sensorTemperature[i].TemperatureType =
                  ConvertBlanks(reader.GetValueAsString(pluginReference.Name, "SpeedfanTemperatureType" + i.ToString(), i.ToString()));
                sensorTemperature[i].TemperatureValue = 0;

                sensorTemperaturePeak[i].TemperatureTypeEnabled =
                  reader.GetValueAsBool(pluginReference.Name, "SpeedfanTemperatureType" + i.ToString() + "Enabled", true);
                sensorTemperaturePeak[i].TemperatureType =
                  ConvertBlanks(reader.GetValueAsString(pluginReference.Name, "SpeedfanTemperatureType" + i.ToString(), i.ToString()));
                sensorTemperaturePeak[i].TemperatureValue = 0;

                sensorFan[i].FanTypeEnabled =
                  reader.GetValueAsBool(pluginReference.Name, "SpeedfanFanType" + i.ToString() + "Enabled", true);
                sensorFan[i].FanType =
                  ConvertBlanks(reader.GetValueAsString(pluginReference.Name, "SpeedfanFanType" + i.ToString(), i.ToString()));
                sensorFan[i].FanValue = 0;

                sensorFanPeak[i].FanTypeEnabled =
                  reader.GetValueAsBool(pluginReference.Name, "SpeedfanFanType" + i.ToString() + "Enabled", true);
                sensorFanPeak[i].FanType =
                  ConvertBlanks(reader.GetValueAsString(pluginReference.Name, "SpeedfanFanType" + i.ToString(), i.ToString()));
                sensorFanPeak[i].FanValue = 0;

                sensorVoltage[i].VoltageTypeEnabled =
                  reader.GetValueAsBool(pluginReference.Name, "SpeedfanVoltageType" + i.ToString() + "Enabled", true);
                sensorVoltage[i].VoltageType =
                  ConvertBlanks(reader.GetValueAsString(pluginReference.Name, "SpeedfanVoltageType" + i.ToString(), i.ToString()));
                sensorVoltage[i].VoltageValue = 0;

                sensorVoltagePeak[i].VoltageTypeEnabled =
                  reader.GetValueAsBool(pluginReference.Name, "SpeedfanVoltageType" + i.ToString() + "Enabled", true);
                sensorVoltagePeak[i].VoltageType =
                  ConvertBlanks(reader.GetValueAsString(pluginReference.Name, "SpeedfanVoltageType" + i.ToString(), i.ToString()));
                sensorVoltagePeak[i].VoltageValue = 0;
              }

              sensorPropertyFromName = reader.GetValueAsBool(pluginReference.Name, "SpeedfanPropertyFromNameEnabled", true);
              break;

            // The layout is the same as Speedfan but uses its own key prefix. Switching the
            // provider therefore loads a separate set of names and enabled flags instead of
            // reusing the Speedfan ones.
            case SensorProvider.OpenHardwareMonitor:
              for (int i = 0; i < maxSensorProperties; i++)
              {
                sensorTemperature[i].TemperatureTypeEnabled =
                  reader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorTemperatureType" + i.ToString() + "Enabled", true);
                sensorTemperature[i].TemperatureType =
                  ConvertBlanks(reader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorTemperatureType" + i.ToString(), i.ToString()));
                sensorTemperature[i].TemperatureValue = 0;

                sensorTemperaturePeak[i].TemperatureTypeEnabled =
                  reader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorTemperatureType" + i.ToString() + "Enabled", true);
                sensorTemperaturePeak[i].TemperatureType =
                  ConvertBlanks(reader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorTemperatureType" + i.ToString(), i.ToString()));
                sensorTemperaturePeak[i].TemperatureValue = 0;

                sensorFan[i].FanTypeEnabled =
                  reader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorFanType" + i.ToString() + "Enabled", true);
                sensorFan[i].FanType =
                  ConvertBlanks(reader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorFanType" + i.ToString(), i.ToString()));
                sensorFan[i].FanValue = 0;

                sensorFanPeak[i].FanTypeEnabled =
                  reader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorFanType" + i.ToString() + "Enabled", true);
                sensorFanPeak[i].FanType =
                  ConvertBlanks(reader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorFanType" + i.ToString(), i.ToString()));
                sensorFanPeak[i].FanValue = 0;

                sensorVoltage[i].VoltageTypeEnabled =
                  reader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorVoltageType" + i.ToString() + "Enabled", true);
                sensorVoltage[i].VoltageType =
                  ConvertBlanks(reader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorVoltageType" + i.ToString(), i.ToString()));
                sensorVoltage[i].VoltageValue = 0;

                sensorVoltagePeak[i].VoltageTypeEnabled =
                  reader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorVoltageType" + i.ToString() + "Enabled", true);
                sensorVoltagePeak[i].VoltageType =
                  ConvertBlanks(reader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorVoltageType" + i.ToString(), i.ToString()));
                sensorVoltagePeak[i].VoltageValue = 0;
              }

              sensorPropertyFromName = reader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorPropertyFromNameEnabled", true);
              break;
          }

          // xAP options are read only inside the sensors branch. With monitorSensors false, none
          // of them are loaded.
          monitorxAPSensors = reader.GetValueAsBool(pluginReference.Name, "MonitorxAPSensor", false);
          if (monitorxAPSensors == true)
          {
            // As with the TV server, the stored device number is mapped through
            // GetNetworkDeviceIPAddressIndex.
            monitorxAPSensorIPAddress =
              GetNetworkDeviceIPAddressIndex(reader.GetValueAsInt(pluginReference.Name, "MonitorxAPSensorIPAddress", 0));
            // xAP entries cover only temperatures and fans, each with a peak copy that shares its
            // key, up to maxxAPSensorProperties entries.
            for (int i = 0; i < maxxAPSensorProperties; i++)
            {
              sensorxAPTemperature[i].TemperatureTypeEnabled =
                reader.GetValueAsBool(pluginReference.Name, "xAPTemperatureType" + i.ToString() + "Enabled", true);
              sensorxAPTemperature[i].TemperatureType =
                ConvertBlanks(reader.GetValueAsString(pluginReference.Name, "xAPTemperatureType" + i.ToString(), i.ToString()));
              sensorxAPTemperature[i].TemperatureValue = 0;

              sensorxAPTemperaturePeak[i].TemperatureTypeEnabled =
                reader.GetValueAsBool(pluginReference.Name, "xAPTemperatureType" + i.ToString() + "Enabled", true);
              sensorxAPTemperaturePeak[i].TemperatureType =
                ConvertBlanks(reader.GetValueAsString(pluginReference.Name, "xAPTemperatureType" + i.ToString(), i.ToString()));
              sensorxAPTemperaturePeak[i].TemperatureValue = 0;

              sensorxAPFan[i].FanTypeEnabled =
                reader.GetValueAsBool(pluginReference.Name, "xAPFanType" + i.ToString() + "Enabled", true);
              sensorxAPFan[i].FanType =
                ConvertBlanks(reader.GetValueAsString(pluginReference.Name, "xAPFanType" + i.ToString(), i.ToString()));
              sensorxAPFan[i].FanValue = 0;

              sensorxAPFanPeak[i].FanTypeEnabled =
                reader.GetValueAsBool(pluginReference.Name, "xAPFanType" + i.ToString() + "Enabled", true);
              sensorxAPFanPeak[i].FanType =
                ConvertBlanks(reader.GetValueAsString(pluginReference.Name, "xAPFanType" + i.ToString(), i.ToString()));
              sensorxAPFanPeak[i].FanValue = 0;
            }

            sensorxAPPropertyFromName = reader.GetValueAsBool(pluginReference.Name, "xAPPropertyFromNameEnabled", true);
            // The provider ID defaults to string.Empty when no key is stored.
            sensorxAPProviderUniqueID = reader.GetValueAsString(pluginReference.Name, "xAPProviderUniqueID", string.Empty);
          }
        }

        // Devices are read whatever the monitor flags are, and their keys are 0-based. For device
        // 2, the keys are "NetworkDevice2", "NetworkDevice2Description" (default "Device 2"),
        // "NetworkDevice2IPAddress" and "NetworkDevice2MACAddress".
        for (int i = 0; i < maxNetworkDevices; i++ )
        {
          networkDevice[i].Enabled = reader.GetValueAsBool(pluginReference.Name, "NetworkDevice" + i.ToString(), false);
          networkDevice[i].Description =
            reader.GetValueAsString(pluginReference.Name, "NetworkDevice" + i.ToString() + "Description", "Device " + i.ToString());
          // The default address is CoreHandler.localIPAddress, and the stored or default text is
          // then passed through GetValidIPAddress.
          networkDevice[i].IPAddress =
            coreHandler.GetValidIPAddress(reader.GetValueAsString(pluginReference.Name, "NetworkDevice" + i.ToString() + "IPAddress",
            CoreHandler.localIPAddress));
          // The MAC address defaults to empty and is passed through GetValidMACAddress.
          networkDevice[i].MACAddress =
            coreHandler.GetValidMACAddress(reader.GetValueAsString(pluginReference.Name, "NetworkDevice" + i.ToString() + "MACAddress",
            string.Empty));
        }

        // The port and the timeout are taken as stored, with no range call, and fall back to
        // defaultWakeupPort and defaultPingTimeout.
        networkDeviceWakeupPort = reader.GetValueAsInt(pluginReference.Name, "NetworkDeviceWakeupPort", defaultWakeupPort);
        networkDevicePingTimeout = reader.GetValueAsInt(pluginReference.Name, "NetworkDevicePingTimeout", defaultPingTimeout);

        // Alert Settings
        showAlerts = reader.GetValueAsBool(pluginReference.Name, "ShowAlertOrAction", false);
        // All four alerts follow one pattern: an enabled flag, then a CriticalValue passed through
        // IsNumeric with 0 and 100, then an action passed through IsNumeric with 0 and 5 and cast
        // to AlertActionType. Nothing is read when showAlerts is false.
        if (showAlerts == true )
        {
          alertSystemSensor.Enabled = reader.GetValueAsBool(pluginReference.Name, "ShowSystemSensorAlertOrAction", false);
          if (alertSystemSensor.Enabled == true)
          {
            alertSystemSensor.CriticalValue =
              coreHandler.IsNumeric(reader.GetValueAsInt(pluginReference.Name, "CriticalSystemSensorValue", 0), 0, 100, 0);
            // The numeric result is cast to AlertActionType. StartAlertAction later dispatches on
            // this value.
            alertSystemSensor.CriticalValueAction = (AlertActionType)coreHandler.IsNumeric(reader.GetValueAsInt(pluginReference.Name,
              "CriticalSystemSensorAction", 0), 0, 5, 0);
          }

          alertGraphicCardSensor.Enabled = reader.GetValueAsBool(pluginReference.Name, "ShowGraphicCardSensorAlertOrAction", false);
          if (alertGraphicCardSensor.Enabled == true)
          {
            alertGraphicCardSensor.CriticalValue =
              coreHandler.IsNumeric(reader.GetValueAsInt(pluginReference.Name, "CriticalGraphicCardSensorValue", 0), 0, 100, 0);
            alertGraphicCardSensor.CriticalValueAction = (AlertActionType)coreHandler.IsNumeric(reader.GetValueAsInt(pluginReference.Name,
              "CriticalGraphicCardSensorAction", 0), 0, 5, 0);
          }

          alertSystemPower.Enabled = reader.GetValueAsBool(pluginReference.Name, "ShowSystemPowerAlertOrAction", false);
          if (alertSystemPower.Enabled == true)
          {
            alertSystemPower.CriticalValue =
              coreHandler.IsNumeric(reader.GetValueAsInt(pluginReference.Name, "CriticalSystemPowerValue", 0), 0, 100, 0);
            alertSystemPower.CriticalValueAction = (AlertActionType)coreHandler.IsNumeric(reader.GetValueAsInt(pluginReference.Name,
              "CriticalSystemPowerAction", 0), 0, 5, 0);
          }

          alertDiskCapacity.Enabled = reader.GetValueAsBool(pluginReference.Name, "ShowDiskCapacityAlertOrAction", false);
          if (alertDiskCapacity.Enabled == true)
          {
            alertDiskCapacity.CriticalValue =
              coreHandler.IsNumeric(reader.GetValueAsInt(pluginReference.Name, "CriticalDiskCapacityValue", 0), 0, 100, 0);
            alertDiskCapacity.CriticalValueAction = (AlertActionType)coreHandler.IsNumeric(reader.GetValueAsInt(pluginReference.Name,
              "CriticalDiskCapacityAction", 0), 0, 5, 0);
          }
        }

        showTicker = reader.GetValueAsBool(pluginReference.Name, "ShowTicker", false);
        if (showTicker == true)
        {
          // The refresh rate uses 100 as both the default and the first IsNumeric limit, and
          // defaultPingTimeout as the second.
          ticker.RefreshRate = coreHandler.IsNumeric(reader.GetValueAsInt(pluginReference.Name, "TickerRefreshRate", 100), 100,
            defaultPingTimeout, 100);
          ticker.Separator = reader.GetValueAsString(pluginReference.Name, "TickerSeparator", CoreHandler.emptyString);
          ticker.IncludeSystem = reader.GetValueAsBool(pluginReference.Name, "TickerSystemProperties", true);
          ticker.IncludeSensor = reader.GetValueAsBool(pluginReference.Name, "TickerSensorProperties", false);
          ticker.IncludeTVServer = reader.GetValueAsBool(pluginReference.Name, "TickerTVServerProperties", false);
          ticker.IncludeNetworkInterface = reader.GetValueAsBool(pluginReference.Name, "TickerNetworkInterfaceProperties", false);
          ticker.IncludeLocalHarddisk = reader.GetValueAsBool(pluginReference.Name, "TickerHarddiskProperties", false);
          ticker.IncludeSharedHarddisk = reader.GetValueAsBool(pluginReference.Name, "TickerSharedHarddiskProperties", false);
        }

        // The menu title defaults to the plugin's own name when no "Title" key is stored.
        menuText = reader.GetValueAsString(pluginReference.Name, "Title", pluginReference.Name);
        backgroundMode = reader.GetValueAsBool(pluginReference.Name, "BackgroundMode", false);
        showConfirmationDialog = reader.GetValueAsBool(pluginReference.Name, "ShowConfirmationDialogs", true);
        showNotificationDialog = reader.GetValueAsBool(pluginReference.Name, "ShowNotificationDialogs", true);

        // The gauge and summary flags are read before the start screen is checked. The check below
        // therefore sees the stored values.
        useGaugeScreen = reader.GetValueAsBool(pluginReference.Name, "GaugeUsed", true);
        useHighGranularityGauges = reader.GetValueAsBool(pluginReference.Name, "GaugeHighGranularity", false);
        gaugeType = (GaugeType)reader.GetValueAsInt(pluginReference.Name, "GaugeType", (int) GaugeType.Gauge1);
        // Unlike the IsNumeric calls, this check is written out. A stored 9, or any value outside
        // Gauge1 to Gauge5, becomes Gauge1.
        if ( ((int)gaugeType < (int)GaugeType.Gauge1) || ((int)gaugeType > (int)GaugeType.Gauge5))
        {
          gaugeType = GaugeType.Gauge1;
        }
        useSummaryScreen = reader.GetValueAsBool(pluginReference.Name, "SummaryUsed", true);

        startScreen = (ScreenType)reader.GetValueAsInt(pluginReference.Name, "StartScreen", (int) ScreenType.Overview);
        // Out-of-range values, or a screen that is switched off, fall back to Overview. For
        // example, StartScreen stored as Summary with SummaryUsed false gives Overview.
        if ( ((int)startScreen < (int)ScreenType.Overview) || ((int)startScreen > (int)ScreenType.Summary) ||
            ((startScreen == ScreenType.Gauge) && (useGaugeScreen == false)) || ((startScreen == ScreenType.Summary) && (useSummaryScreen == false))
          )
        {
          startScreen = ScreenType.Overview;
        }

        refreshOnlyIfPluginWindowIsOpen = reader.GetValueAsBool(pluginReference.Name, "RefreshOnlyIfPluginIsOpen", false);
        refreshOnlyIfMediaPortalWindowIsOpen = reader.GetValueAsBool(pluginReference.Name, "RefreshOnlyIfMediaPortalIsOpen", true);
        refreshOnlyIfNoVideoOrTVIsPlaying = reader.GetValueAsBool(pluginReference.Name, "RefreshOnlyIfNoVideoOrTVIsPlaying", true);
        // The period goes through IsNumeric with 0 and 3 (default 0), and the priority with 0 and
        // 2 (default 1), before each is cast to its enum.
        refreshPeriod =
          (RefreshPeriodType)coreHandler.IsNumeric(reader.GetValueAsInt(pluginReference.Name, "RefreshPeriod", 0), 0, 3, 0);
        refreshPriority =
          (RefreshPriorityType)coreHandler.IsNumeric(reader.GetValueAsInt(pluginReference.Name, "RefreshPriority", 1), 0, 2, 1);
        refreshReinitializeIfPluginOpens = reader.GetValueAsBool(pluginReference.Name, "RefreshReinitIfPluginOpens", false);
        // The time server is kept as raw text, with an empty default.
        TimeServer = reader.GetValueAsString(pluginReference.Name, "TimeServer", string.Empty);
        pluginUpdateCheck = reader.GetValueAsBool(pluginReference.Name, "UpdateCheck", false);
      }
    }

    #endregion

    #region Private method(s) [settings]

    /// <summary>[settings]
    /// Private method - called when the plugin needs to save to settings
    /// </summary>
    private void SaveSettings()
    {
    }

    #endregion

    #region Private method(s) [alert]

    /// <summary>[alert]
    /// Gets the alert notification
    /// </summary>
    /// <param name="alertAction">The alert action.</param>
    /// <param name="alertText">The alert text.</param>
    private void ShowAlertNotification(AlertActionType alertAction, string alertText)
    {
      // Only Standby and Shutdown add a suffix to the notice. Window shows the text alone, and for
      // any other action nothing is shown here.
      if (string.IsNullOrEmpty(alertText) == false)
      {
        // Only three actions reach a dialog here. The alert text must be non-empty for any of them
        // to show.
        switch (alertAction)
        {
          case AlertActionType.Window:
            coreHandler.ShowImportantNotificationDialog(alertText);
            break;

          case AlertActionType.Standby:
            // The suffix comes from localization string 83, with English fallback text, and is
            // joined to the alert text by a single space.
            coreHandler.ShowImportantNotificationDialog(alertText + " " + coreHandler.GetLocalizationString(83, "Standby mode initiated..."));
            break;

          case AlertActionType.Shutdown:
            coreHandler.ShowImportantNotificationDialog(alertText + " " + coreHandler.GetLocalizationString(84, "Shutdown mode initiated..."));
            break;
        }
      }
    }

    /// <summary>[alert]
    /// Sets the alert text
    /// </summary>
    /// <param name="alertType">The alert type.</param>
    /// <param name="alertText">The alert text.</param>
    private void SetAlertText(AlertType alertType, string alertText)
    {
      // A null text is ignored. Calling this with an empty string clears the property.
      // ClearAlertProperties writes the empty values directly.
      if (alertText != null)
      {
        // Each alert type maps to its own message property. An unlisted type writes nothing.
        switch (alertType)
        {
          case AlertType.SystemSensor:
            coreHandler.SetProperty("AlertSystemSensorMessage", alertText);
            break;

          case AlertType.GraphicCardSensor:
            coreHandler.SetProperty("AlertGraphicCardSensorMessage", alertText);
            break;

          case AlertType.SystemPower:
            coreHandler.SetProperty("AlertSystemPowerMessage", alertText);
            break;

          case AlertType.DiskCapacity:
            coreHandler.SetProperty("AlertDiskCapacityMessage", alertText);
            break;
        }
      }
    }

    /// <summary>[alert]
    /// Speaks the alert text
    /// </summary>
    /// <param name="alertText">The alert text.</param>
    private void SpeakAlertText(string alertText)
    {
      // Speech needs both a non-empty text and an existing synthesizer. If either is missing, the
      // call does nothing.
      if (string.IsNullOrEmpty(alertText) == false)
      {
        if (speechSynthesizer != null)
        {
          coreHandler.SpeakSpeechPhrase(speechSynthesizer, alertText);
        }
      }
    }

    /// <summary>[alert]
    /// Start alert action
    /// </summary>
    /// <param name="alertType">Alert type</param>
    /// <param name="alertAction">Alert action</param>
    /// <param name="alertValue">Alert value</param>
    private void StartAlertAction(AlertType alertType, AlertActionType alertAction, int alertValue)
    {
      // The text starts as null. If the type matches no case, it stays null, and each sink below
      // then ignores it.
      string alertText = null;
      switch (alertType)
      {
        case AlertType.SystemSensor:
          // Both temperature alerts share localization string 80 and pass the value and unit as
          // arguments. The message reports the configured CriticalValue, not a measured reading,
          // so a threshold of 70 reads "…critical value of 70" followed by unitTemperature.
          alertText = coreHandler.GetLocalizationString(80,
            "WARNING: Temperature value has reached the critical value of " + alertValue.ToString() + unitTemperature + ".",
            alertValue.ToString(), unitTemperature);
          break;

        case AlertType.GraphicCardSensor:
          alertText = coreHandler.GetLocalizationString(80,
            "WARNING: Temperature value has reached the critical value of " + alertValue.ToString() + unitTemperature + ".",
            alertValue.ToString(), unitTemperature);
          break;

        case AlertType.SystemPower:
          // For a battery threshold of 15, the fallback text is "WARNING: Battery level has
          // reached the critical value of 15" followed by unitPercent and a period.
          alertText = coreHandler.GetLocalizationString(81,
            "WARNING: Battery level has reached the critical value of " + alertValue.ToString() + unitPercent + ".",
            alertValue.ToString(), unitPercent);
          break;

        case AlertType.DiskCapacity:
          alertText = coreHandler.GetLocalizationString(82,
            "WARNING: Disk capacity has reached the critical value of " + alertValue.ToString() + unitPercent + ".",
            alertValue.ToString(), unitPercent);
          break;
      }

      // The action decides where the text goes. Window, Standby and Shutdown use the dialog, Text
      // uses the skin property, and Speech uses the synthesizer. Values not listed do nothing.
      switch (alertAction)
      {
        case AlertActionType.Window:
          ShowAlertNotification(alertAction, alertText);
          break;

        case AlertActionType.Text:
          SetAlertText(alertType, alertText);
          break;

        case AlertActionType.Speech:
          SpeakAlertText(alertText);
          break;

        case AlertActionType.Standby:
          ShowAlertNotification(alertAction, alertText);
          // The notification is shown before the suspend call so that it is issued while the
          // system is still running.
          coreHandler.SuspendSystem(false);
          break;

        case AlertActionType.Shutdown:
          ShowAlertNotification(alertAction, alertText);
          // The same order applies here: first the dialog with the shutdown suffix, then the
          // ShutdownSystem call.
          coreHandler.ShutdownSystem(false);
          break;

        case AlertActionType.Beep:
          // The beep ignores the composed text entirely.
          Console.Beep();
          break;
      }
    }

    #endregion

    #region Private method(s) [alertproperty]

    /// <summary>[alertproperty]
    /// Private method - called when the plugin needs to clear alert properties
    /// </summary>
    private void ClearAlertProperties()
    {
      // Only the four message properties are blanked. The status properties that
      // SetAlertProperties writes are left as they are.
      coreHandler.SetProperty("AlertSystemSensorMessage", CoreHandler.emptyString);
      coreHandler.SetProperty("AlertGraphicCardSensorMessage", CoreHandler.emptyString);
      coreHandler.SetProperty("AlertSystemPowerMessage", CoreHandler.emptyString);
      coreHandler.SetProperty("AlertDiskCapacityMessage", CoreHandler.emptyString);
    }

    /// <summary>[alertproperty]
    /// Private method - called when the plugin needs to set alert properties
    /// </summary>
    private void SetAlertProperties()
    {
      // Status and action are handled only when alerts are on globally and this alert is enabled.
      // Otherwise its status property is left untouched.
      if ((showAlerts == true) && (alertSystemSensor.Enabled == true))
      {
        // Convert.ToInt32 turns the bool into 1 or 0 for ConvertStatus, which also receives the
        // localized "unknown" text from string 61.
        coreHandler.SetProperty("AlertSystemSensorStatus",
          ConvertStatus(Convert.ToInt32(alertSystemSensor.CriticalValueReached), coreHandler.GetLocalizationString(61, "unknown")));

        if (alertSystemSensor.CriticalValueReached == true)
        {
          // The action runs on every call while CriticalValueReached stays true, not just on the
          // first one.
          StartAlertAction(AlertType.SystemSensor, alertSystemSensor.CriticalValueAction, alertSystemSensor.CriticalValue);
        }
        else
        {
          // This call passes an empty text, which clears an earlier alert message.
          SetAlertText(AlertType.SystemSensor, CoreHandler.emptyString);
        }
      }

      // This block repeats the system sensor steps for the graphics card: status property, then
      // action or cleared message.
      if ((showAlerts == true) && (alertGraphicCardSensor.Enabled == true))
      {
        coreHandler.SetProperty("AlertGraphicCardSensorStatus",
          ConvertStatus(Convert.ToInt32(alertGraphicCardSensor.CriticalValueReached), coreHandler.GetLocalizationString(61, "unknown")));

        if (alertGraphicCardSensor.CriticalValueReached == true )
        {
          StartAlertAction(AlertType.GraphicCardSensor, alertGraphicCardSensor.CriticalValueAction, alertGraphicCardSensor.CriticalValue);
        }
        else
        {
          SetAlertText(AlertType.GraphicCardSensor, CoreHandler.emptyString);
        }
      }

      // This block follows the same steps for battery power, using alertSystemPower's threshold
      // and action.
      if ((showAlerts == true) && (alertSystemPower.Enabled == true))
      {
        coreHandler.SetProperty("AlertSystemPowerStatus",
          ConvertStatus(Convert.ToInt32(alertSystemPower.CriticalValueReached), coreHandler.GetLocalizationString(61, "unknown")));

        if (alertSystemPower.CriticalValueReached == true)
        {
          StartAlertAction(AlertType.SystemPower, alertSystemPower.CriticalValueAction, alertSystemPower.CriticalValue);
        }
        else
        {
          SetAlertText(AlertType.SystemPower, CoreHandler.emptyString);
        }
      }

      // This block follows the same steps for disk capacity, using alertDiskCapacity's threshold
      // and action.
      if ((showAlerts == true) && (alertDiskCapacity.Enabled == true))
      {
        coreHandler.SetProperty("AlertDiskCapacityStatus",
          ConvertStatus(Convert.ToInt32(alertDiskCapacity.CriticalValueReached), coreHandler.GetLocalizationString(61, "unknown")));

        if (alertDiskCapacity.CriticalValueReached == true)
        {
          StartAlertAction(AlertType.DiskCapacity, alertDiskCapacity.CriticalValueAction, alertDiskCapacity.CriticalValue);
        }
        else
        {
          SetAlertText(AlertType.DiskCapacity, CoreHandler.emptyString);
        }
      }
    }

    #endregion

    #region Private method(s) [assemblyapplicationproperty]

    /// <summary>[assemblyapplicationproperty]
    /// Private method - called when the plugin needs to clear assembly application properties
    /// </summary>
    private void ClearAssemblyApplicationProperties()
    {
      // These are the same four property names that SetAssemblyApplicationProperties writes.
      coreHandler.SetProperty("AssemblyTitle", CoreHandler.emptyString);
      coreHandler.SetProperty("AssemblyCopyright", CoreHandler.emptyString);
      coreHandler.SetProperty("AssemblyVersion", CoreHandler.emptyString);
      coreHandler.SetProperty("HTPCInfoAssemblyVersion", CoreHandler.emptyString);
    }

    /// <summary>[assemblyapplicationproperty]
    /// Private method - called when the plugin needs to set assembly application properties
    /// </summary>
    private void SetAssemblyApplicationProperties()
    {
      // Application.ExecutablePath points to the host executable, so these three properties
      // describe the hosting application. The assembly is loaded by path once for each call.
      coreHandler.SetProperty("AssemblyTitle", coreHandler.GetAssemblyTitle(Assembly.LoadFrom(Application.ExecutablePath)));
      coreHandler.SetProperty("AssemblyCopyright", coreHandler.GetAssemblyCopyright(Assembly.LoadFrom(Application.ExecutablePath)));
      coreHandler.SetProperty("AssemblyVersion", coreHandler.GetAssemblyVersion(Assembly.LoadFrom(Application.ExecutablePath)));
      // GetExecutingAssembly returns the assembly holding this code, so this property carries the
      // plugin's own version, unlike AssemblyVersion above.
      coreHandler.SetProperty("HTPCInfoAssemblyVersion", coreHandler.GetAssemblyVersion(Assembly.GetExecutingAssembly()));
    }

    #endregion

    #region Private method(s) [assemblyprocessproperty]

    /// <summary>[assemblyprocessproperty]
    /// Private method - called when the plugin needs to clear assembly process properties
    /// </summary>
    private void ClearAssemblyProcessProperties()
    {
      // These are the same eight property names that SetAssemblyProcessProperties writes.
      coreHandler.SetProperty("AssemblyProcessUserTime", CoreHandler.emptyString);
      coreHandler.SetProperty("AssemblyProcessTotalTime", CoreHandler.emptyString);
      coreHandler.SetProperty("AssemblyProcessWorkingSetSize", CoreHandler.emptyString);
      coreHandler.SetProperty("AssemblyProcessPrivateMemorySize", CoreHandler.emptyString);
      coreHandler.SetProperty("AssemblyProcessPagedMemorySize", CoreHandler.emptyString);
      coreHandler.SetProperty("AssemblyProcessVirtualMemorySize", CoreHandler.emptyString);
      coreHandler.SetProperty("AssemblyProcessHandleCount", CoreHandler.emptyString);
      coreHandler.SetProperty("AssemblyProcessThreadCount", CoreHandler.emptyString);
    }

    /// <summary>[assemblyprocessproperty]
    /// Private method - called when the plugin needs to set assembly process properties
    /// </summary>
    private void SetAssemblyProcessProperties()
    {
      // A fresh Process object for the running process is stored in the field on each call, and
      // all readings below come from it.
      assemblyProcessInformation = Process.GetCurrentProcess();

      coreHandler.SetProperty("AssemblyProcessUserTime", coreHandler.GetProcessUserTime(assemblyProcessInformation));
      coreHandler.SetProperty("AssemblyProcessTotalTime", coreHandler.GetProcessTotalTime(assemblyProcessInformation));

      // The four memory readings are formatted with ToString and suffixed with unitMegaByte. Any
      // scaling happens inside the coreHandler getters.
      coreHandler.SetProperty("AssemblyProcessWorkingSetSize",
        coreHandler.GetProcessWorkingSetSize(assemblyProcessInformation).ToString() + unitMegaByte);
      coreHandler.SetProperty("AssemblyProcessPrivateMemorySize",
        coreHandler.GetProcessPrivateMemorySize(assemblyProcessInformation).ToString() + unitMegaByte);
      coreHandler.SetProperty("AssemblyProcessPagedMemorySize",
        coreHandler.GetProcessPagedMemorySize(assemblyProcessInformation).ToString() + unitMegaByte);
      coreHandler.SetProperty("AssemblyProcessVirtualMemorySize",
        coreHandler.GetProcessVirtualMemorySize(assemblyProcessInformation).ToString() + unitMegaByte);

      // The handle and thread counts are published as plain numbers with no unit.
      coreHandler.SetProperty("AssemblyProcessHandleCount", coreHandler.GetProcessHandleCount(assemblyProcessInformation).ToString());
      coreHandler.SetProperty("AssemblyProcessThreadCount", coreHandler.GetProcessThreadCount(assemblyProcessInformation).ToString());
    }

    #endregion
  }
}

using System;
using System.Text.RegularExpressions;
using MediaPortal.Dialogs;
using MediaPortal.GUI.Library;
using Micropolis.MPCore;

namespace HTPCInfoPlugin
{
	public partial class HTPCInfo : GUIWindow, ISetupForm
	{
		#region Screens, context menu and selection dialogs

		/// <summary>
		/// Shows the screen: the skin property Screen holds its section name (Overview, Details,
		/// Gauges, Summary) for the skin's visibility conditions, ScreenName its label, and the
		/// switch button names the screen that comes next.
		/// </summary>
		private void SetScreenType(ScreenType screenType)
		{
			string[] sections = { SectionViewOverview, SectionViewDetails, SectionViewGauges, SectionViewSummary };
			int screen = (int)screenType - (int)ScreenType.Overview;
			int nextScreen = (int)GetNextScreenType(screenType) - (int)ScreenType.Overview;

			actualScreen = screenType;
			coreHandler.SetProperty("Screen", sections[screen]);
			coreHandler.SetProperty("ScreenName", coreHandler.GetLocalizationString((int)LocalizationMessage.labelScreenOverview + screen, sections[screen]));
			coreHandler.SetControlLabel((int)SkinButton.buttonSwitchScreen, coreHandler.GetLocalizationString((int)LocalizationMessage.buttonSwitchScreenOverview + nextScreen, sections[nextScreen]));
		}

		/// <summary>
		/// Overview, details, gauges, summary and round again; the gauge and summary screens only
		/// when they are used.
		/// </summary>
		private ScreenType GetNextScreenType(ScreenType screenType)
		{
			ScreenType next = screenType;
			do
			{
				next = (next >= ScreenType.Summary) ? ScreenType.Overview : next + 1;
			}
			while (!IsScreenTypeUsed(next));
			return next;
		}

		private bool IsScreenTypeUsed(ScreenType screenType)
		{
			return (screenType >= ScreenType.Overview && screenType <= ScreenType.Summary)
				&& (screenType != ScreenType.Gauge || useGaugeScreen) && (screenType != ScreenType.Summary || useSummaryScreen);
		}

		/// <summary>
		/// The screen that the window's load parameter names, by number (1 to 4) or by name
		/// ("Overview", "Detail" or "Details", ...); otherwise the given screen, or the overview when
		/// that one is not used.
		/// </summary>
		private ScreenType ValidateScreenTypeParameter(string parameter, ScreenType screenType)
		{
			ScreenType requested;
			string name = (parameter ?? CoreHandler.emptyString).Trim().TrimEnd('s', 'S');
			if (name.Length > 0 && Enum.TryParse(name, true, out requested) && IsScreenTypeUsed(requested))
			{
				return requested;
			}
			return IsScreenTypeUsed(screenType) ? screenType : ScreenType.Overview;
		}

		/// <summary>
		/// Re-initialises the plugin or, with the gauge screen in use, changes the gauge type.
		/// </summary>
		private void InitContextMenu()
		{
			GUIDialogMenu menu = new GUIDialogMenu();
			menu.Reset();
			menu.SetHeading(pluginReference.NameDisplay);
			menu.Add(coreHandler.GetLocalizationString((int)LocalizationMessage.contextReInitPlugin, "Re-Initialize"));
			if (useGaugeScreen)
			{
				menu.Add(coreHandler.GetLocalizationString((int)LocalizationMessage.contextChangeGaugeType, "Change Gauge Type"));
			}
			menu.DoModal(GetID);

			switch ((SkinContext)menu.SelectedLabel)
			{
				case SkinContext.contextReinitialize:
					ReInitPlugin();
					break;
				case SkinContext.contextChangeGaugeType:
					ChangeGaugeType();
					SetStaticProperties(false);
					break;
			}
		}

		/// <summary>
		/// The enabled network device to wake up, as its position in networkDevice; -1 when none
		/// was chosen.
		/// </summary>
		private int ShowWakeOnLANDeviceDialog()
		{
			GUIDialogMenu menu = new GUIDialogMenu();
			int[] devices = new int[maxNetworkDevices];
			int count = 0;

			menu.Reset();
			menu.SetHeading(coreHandler.GetLocalizationString((int)LocalizationMessage.labelWakeOnLAN, "Wake On LAN"));
			for (int i = 0; i < maxNetworkDevices; i++)
			{
				if (networkDevice[i].Enabled && !string.IsNullOrEmpty(networkDevice[i].MACAddress))
				{
					menu.Add(networkDevice[i].Description + " (" + networkDevice[i].IPAddress + ")");
					devices[count++] = i;
				}
			}
			if (count == 0)
			{
				return -1;
			}
			menu.DoModal(GetID);
			return (menu.SelectedLabel >= 0) ? devices[menu.SelectedLabel] : -1;
		}

		/// <summary>
		/// The removable disk to remove, as its position in devices; -1 when none was chosen.
		/// </summary>
		private int ShowUSBDeviceMenu(CoreHandler.DiskVolume[] devices, int count)
		{
			GUIDialogMenu menu = new GUIDialogMenu();
			menu.Reset();
			menu.SetHeading(coreHandler.GetLocalizationString((int)LocalizationMessage.labelSafelyRemoveUSBDevice, "Safely Remove Disk Device"));
			for (int i = 0; i < count; i++)
			{
				menu.Add(coreHandler.GetUSBDiskDeviceLetter(devices[i]) + " " + devices[i].Label);
			}
			menu.DoModal(GetID);
			return menu.SelectedLabel;
		}

		/// <summary>
		/// The kind of restore point, in the order application install, application uninstall,
		/// driver install, settings change, checkpoint; -1 when none was chosen.
		/// </summary>
		private int ShowRestoreModeMenu()
		{
			string[] types = { "Application Install", "Application Uninstall", "Device Driver Install", "Modify Settings", "Checkpoint" };
			GUIDialogMenu menu = new GUIDialogMenu();
			menu.Reset();
			menu.SetHeading(coreHandler.GetLocalizationString((int)LocalizationMessage.labelCreateRestorePoint, "Create Restore Point"));
			for (int i = 0; i < types.Length; i++)
			{
				menu.Add(coreHandler.GetLocalizationString((int)LocalizationMessage.valueRestoreTypeApplicationInstall + i, types[i]));
			}
			menu.DoModal(GetID);
			return menu.SelectedLabel;
		}

		#endregion

		#region Translations and ticker

		/// <summary>
		/// Publishes the skin's label texts: each translation entry of LocalizationMessage as the
		/// property of its name, e.g. translationMachineName as TranslationMachineName, with the
		/// words of the name as the English text ("Machine Name").
		/// </summary>
		private void InitTranslations()
		{
			foreach (LocalizationMessage message in Enum.GetValues(typeof(LocalizationMessage)))
			{
				string name = message.ToString();
				if (name.StartsWith("translation", StringComparison.Ordinal))
				{
					string words = Regex.Replace(name.Substring("translation".Length), "(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ");
					coreHandler.SetProperty("Translation" + name.Substring("translation".Length), coreHandler.GetLocalizationString((int)message, words));
				}
			}
		}

		private void CacheUnitTranslations()
		{
			unitPercent = coreHandler.GetLocalizationString((int)LocalizationMessage.unitPercent, "%");
			unitVoltage = coreHandler.GetLocalizationString((int)LocalizationMessage.unitVoltage, "V");
			unitTemperature = coreHandler.GetLocalizationString((int)LocalizationMessage.unitTemperature, "°C");
			unitFan = coreHandler.GetLocalizationString((int)LocalizationMessage.unitFan, "rpm");
			unitFrames = coreHandler.GetLocalizationString((int)LocalizationMessage.unitFrames, " fps");
			unitPerSecond = coreHandler.GetLocalizationString((int)LocalizationMessage.unitPerSecond, "/s");
			unitHertz = coreHandler.GetLocalizationString((int)LocalizationMessage.unitHertz, " Hz");
			unitMegaHertz = coreHandler.GetLocalizationString((int)LocalizationMessage.unitMegaHertz, " MHz");
			unitGigaHertz = coreHandler.GetLocalizationString((int)LocalizationMessage.unitGigaHertz, " GHz");
			unitByte = coreHandler.GetLocalizationString((int)LocalizationMessage.unitByte, " B");
			unitKiloByte = coreHandler.GetLocalizationString((int)LocalizationMessage.unitKiloByte, " KB");
			unitMegaByte = coreHandler.GetLocalizationString((int)LocalizationMessage.unitMegaByte, " MB");
			unitGigaByte = coreHandler.GetLocalizationString((int)LocalizationMessage.unitGigaByte, " GB");
			unitBit = coreHandler.GetLocalizationString((int)LocalizationMessage.unitBit, " bit");
			unitkWh = coreHandler.GetLocalizationString((int)LocalizationMessage.unitkWh, " kWh");
		}

		/// <summary>
		/// A published property of this plugin.
		/// </summary>
		private string GetPublishedProperty(string name)
		{
			return GUIPropertyManager.GetProperty("#" + pluginReference.Name + "." + name);
		}

		/// <summary>
		/// Builds the ticker line from the published values of the parts it includes, each part
		/// led by the separator, and publishes it as Ticker.
		/// </summary>
		private void BuildTicker()
		{
			ticker.Text = CoreHandler.emptyString;
			AddTickerText(coreHandler.GetLocalizationString((int)LocalizationMessage.tickerDescription, pluginReference.NameDisplay + ":"));

			if (ticker.IncludeSystem)
			{
				AddTickerText(ticker.Separator);
				string usage = GetPublishedProperty("ProcessorUsage");
				AddTickerText(coreHandler.GetLocalizationString((int)LocalizationMessage.tickerSystemProcessorUsage, "CPU %1"), usage.Length > 0 ? usage + unitPercent : usage);
				AddTickerText(coreHandler.GetLocalizationString((int)LocalizationMessage.tickerSystemProcessorSpeed, "at %1"), GetPublishedProperty("ProcessorCurrentClock"));
				AddTickerText(coreHandler.GetLocalizationString((int)LocalizationMessage.tickerSystemGraphicProcessorUsage, "GPU %1"), GetPublishedProperty("GPUSensorUsage0"));
				AddTickerText(coreHandler.GetLocalizationString((int)LocalizationMessage.tickerSystemGraphicProcessorSpeed, "at %1"), GetPublishedProperty("GPUSensorClock0"));
				AddTickerText(coreHandler.GetLocalizationString((int)LocalizationMessage.tickerSystemMemoryAvailable, "Memory free %1"), GetPublishedProperty("MemoryAvailable"));
				AddTickerText(coreHandler.GetLocalizationString((int)LocalizationMessage.tickerSystemMemoryUsed, "used %1"), GetPublishedProperty("MemoryUsed"));
			}

			if (ticker.IncludeSensor && monitorSensors)
			{
				AddTickerText(ticker.Separator);
				AddTickerText(coreHandler.GetLocalizationString((int)LocalizationMessage.tickerSensorLocalSensors, "Sensors:"));
				int temperatures, fans, voltages;
				int.TryParse(GetPublishedProperty("SensorTemperatureCount"), out temperatures);
				int.TryParse(GetPublishedProperty("SensorFanCount"), out fans);
				int.TryParse(GetPublishedProperty("SensorVoltageCount"), out voltages);
				for (int i = 0; i < maxSensorProperties; i++)
				{
					if (i < temperatures && sensorTemperature[i].TemperatureTypeEnabled)
						AddTickerText(sensorTemperature[i].TemperatureType + " %1", ConvertDecimalSize(sensorTemperature[i].TemperatureValue, 1) + unitTemperature);
					if (i < fans && sensorFan[i].FanTypeEnabled)
						AddTickerText(sensorFan[i].FanType + " %1", sensorFan[i].FanValue.ToString() + unitFan);
					if (i < voltages && sensorVoltage[i].VoltageTypeEnabled)
						AddTickerText(sensorVoltage[i].VoltageType + " %1", ConvertDecimalSize(sensorVoltage[i].VoltageValue, 2) + unitVoltage);
				}
			}

			if (ticker.IncludeTVServer && monitorTVServer)
			{
				AddTickerText(ticker.Separator);
				AddTickerText(coreHandler.GetLocalizationString((int)LocalizationMessage.tickerTVServer, "TV Server:"));
				AddTickerText(coreHandler.GetLocalizationString((int)LocalizationMessage.tickerTVServerCardCount, "%1 cards"), GetPublishedProperty("TVDeviceCount"));
				AddTickerText(coreHandler.GetLocalizationString((int)LocalizationMessage.tickerTVServerSignalQuality, "quality %1"), GetPublishedProperty("TVDevice1SignalQuality"));
				AddTickerText(coreHandler.GetLocalizationString((int)LocalizationMessage.tickerTVServerSignalLevel, "level %1"), GetPublishedProperty("TVDevice1SignalLevel"));
			}

			if (ticker.IncludeNetworkInterface && monitorNetworkInterface)
			{
				AddTickerText(ticker.Separator);
				AddTickerText(coreHandler.GetLocalizationString((int)LocalizationMessage.tickerNetworkInterface, "Network:"));
				AddTickerText(coreHandler.GetLocalizationString((int)LocalizationMessage.tickerNetworkInterfaceInternalIPAddress, "IP %1"), GetPublishedProperty("NetworkIPv4Address1"));
				AddTickerText(coreHandler.GetLocalizationString((int)LocalizationMessage.tickerNetworkInterfaceExternalIPAddress, "WAN %1"), GetPublishedProperty("NetworkExternalIPAddress"));
				AddTickerText(coreHandler.GetLocalizationString((int)LocalizationMessage.tickerNetworkInterfaceSent, "sent %1"), GetPublishedProperty("NetworkSent"));
				AddTickerText(coreHandler.GetLocalizationString((int)LocalizationMessage.tickerNetworkInterfaceReceived, "received %1"), GetPublishedProperty("NetworkReceived"));
			}

			if (ticker.IncludeLocalHarddisk && monitorLocalHarddisks)
			{
				AddTickerText(ticker.Separator);
				for (int i = 1; i <= maxLocalHarddiskProperties; i++)
				{
					AddTickerText(coreHandler.GetLocalizationString((int)LocalizationMessage.tickerLocalHarddisk, "%1"), GetPublishedProperty("Drive" + i + "Name"));
					AddTickerText(coreHandler.GetLocalizationString((int)LocalizationMessage.tickerLocalHarddiskFree, "free %1"), GetPublishedProperty("Drive" + i + "FreeSpace"));
					AddTickerText(coreHandler.GetLocalizationString((int)LocalizationMessage.tickerLocalHarddiskUsed, "used %1"), GetPublishedProperty("Drive" + i + "UsedSpace"));
				}
			}

			if (ticker.IncludeSharedHarddisk && monitorSharedHarddisks)
			{
				AddTickerText(ticker.Separator);
				for (int i = 1; i <= maxSharedHarddiskProperties; i++)
				{
					AddTickerText(coreHandler.GetLocalizationString((int)LocalizationMessage.tickerSharedHarddisk, "%1"), GetPublishedProperty("SharedDrive" + i + "Name"));
					AddTickerText(coreHandler.GetLocalizationString((int)LocalizationMessage.tickerSharedHarddiskFree, "free %1"), GetPublishedProperty("SharedDrive" + i + "FreeSpace"));
					AddTickerText(coreHandler.GetLocalizationString((int)LocalizationMessage.tickerSharedHarddiskUsed, "used %1"), GetPublishedProperty("SharedDrive" + i + "UsedSpace"));
				}
			}

			coreHandler.SetProperty("Ticker", ticker.Text.Trim());
		}

		#endregion
	}
}

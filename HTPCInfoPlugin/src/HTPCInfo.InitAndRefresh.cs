/*
 * Startup, re-initialisation, shutdown and periodic refresh for the HTPCInfo MediaPortal window,
 * plus helpers that turn raw values into display strings and skin image names. InitPlugin runs in
 * a fixed order: core handlers, localisation, in-memory arrays, saved settings, performance
 * counters and external connectors; then property reset, a WinForms timer, two BackgroundWorkers
 * and system event subscriptions; and finally a first static refresh. Timer ticks start the
 * realtime worker. Display and network changes, and opening the page, start the static worker.
 * Each worker keeps a ready flag that, together with IsBusy, makes overlapping requests get
 * dropped rather than queued. DestroyPlugin saves settings, then removes the speech engine, timer,
 * workers, event handlers and xAP registration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Speech.Synthesis;
using System.Threading;
using Micropolis.MPCore;
using Micropolis.TVCore;
using HTPCInfo.Core.ATI;
using HTPCInfo.Core.NVIDIA;
using HTPCInfo.Core.Speedfan;
using HTPCInfo.Core.SMARTData;
using HTPCInfo.Core.xAP;
using HTPCInfo.Core.OpenHardwareMonitor;
using MediaPortal.GUI.Library;
using Microsoft.Win32;

namespace HTPCInfoPlugin
{
    public partial class HTPCInfo : GUIWindow, ISetupForm
    {
        #region Conversion methods and utilities
        /// <summary>
        /// Picks the largest binary unit (base 1024) that the value reaches, up to gigabytes.
        /// Larger sizes stay in gigabytes, so 2 TB becomes "2048" plus the gigabyte unit. The
        /// "##.##" format drops trailing and leading zeros. For example, 1536 bytes gives 1536/1024
        /// = 1.5, so the result is "1.5" plus unitKiloByte.
        /// </summary>
        private string ConvertByteSize(long bytes)
        {
            const double r = 1024;

            // Math.Pow returns double, so the long is widened to double for each comparison; the
            // divisor is cast back to long before decimal.Divide.
            if (bytes >= Math.Pow(r, 3))
            {
                // decimal.Divide keeps the fraction exact before formatting: 5368709120 /
                // 1073741824 = 5, giving "5" plus unitGigaByte.
                return string.Format("{0:##.##}" + unitGigaByte, decimal.Divide(bytes, (long)Math.Pow(r, 3)));
            }
            else if (bytes >= Math.Pow(r, 2) && bytes < Math.Pow(r, 3))
            {
                return string.Format("{0:##.##}" + unitMegaByte, decimal.Divide(bytes, (long)Math.Pow(r, 2)));
            }
            else if (bytes >= Math.Pow(r, 1) && bytes < Math.Pow(r, 2))
            {
                return string.Format("{0:##.##}" + unitKiloByte, decimal.Divide(bytes, (long)Math.Pow(r, 1)));
            }
            else if (bytes > 0 & bytes < Math.Pow(r, 1))
            {
                return string.Format("{0:##.##}" + unitByte, bytes);
            }
            else
            {
                // Zero and negative sizes both end here and are shown as the shared zero string
                // with the byte unit.
                return CoreHandler.zeroString + unitByte;
            }
        }

        /// <summary>
        /// The input is handled in megahertz. Values at or above defaultPingTimeout are divided by
        /// it and shown in gigahertz; lower values stay in megahertz.
        /// </summary>
        private string ConvertClockSize(decimal size)
        {
            // GHz
            if (size >= defaultPingTimeout)
            {
                // Rounding to two places happens after the division, so the gigahertz text carries
                // at most two decimals.
                size = Math.Round(size / defaultPingTimeout, 2);

                // decimal.ToString uses the current culture, so the decimal separator follows the
                // system locale.
                return size.ToString() + unitGigaHertz;
            }

            // MHz
            else
            {
                // Math.Round on a decimal uses banker's rounding: 1200.5 becomes 1200 and 1201.5
                // becomes 1202.
                size = Math.Round(size, 0);

                return size.ToString() + unitMegaHertz;
            }
        }

        /// <summary>
        /// zerocount picks the number of fixed decimals.
        /// </summary>
        private string ConvertDecimalSize(decimal size, int zerocount)
        {
            // With zerocount 1, 3.456 becomes "3.5"; with 2 it becomes "3.46". Any other count
            // falls back to the general format, which prints the value without padding.
            switch (zerocount)
            {
                case 1:
                    return string.Format("{0:0.0}", size);
                case 2:
                    return string.Format("{0:0.00}", size);
                default:
                    return string.Format("{0:g}", size);
            }
        }

        /// <summary>
        /// Every space is removed, not only the outer ones. TrimStart with an empty array then
        /// trims any leading whitespace that is not a space, such as tabs. For example, "Core 2
        /// Duo" becomes "Core2Duo".
        /// </summary>
        private string ConvertBlanks(string str)
        {
            return str.Replace(" ", "").TrimStart(new char[0]);
        }

        private string ConvertYesNo(bool flag)
        {
            // Text ids 50 and 51 hold the yes and no words, with the English words passed
            // alongside.
            if (!flag)
            {
                return coreHandler.GetLocalizationString(51, "no");
            }
            else
            {
                return coreHandler.GetLocalizationString(50, "yes");
            }
        }

        private string ConvertYesNo(string flag)
        {
            // Only a case-insensitive "true" counts as yes. "1", "yes", or "true" with surrounding
            // spaces all give no. A null argument throws at ToLower.
            if (flag.ToLower() != "true")
            {
                return coreHandler.GetLocalizationString(51, "no");
            }
            else
            {
                return coreHandler.GetLocalizationString(50, "yes");
            }
        }

        private string ConvertEnabledDisabled(bool flag)
        {
            // Text ids 55 and 56 hold the enabled and disabled words.
            if (!flag)
            {
                return coreHandler.GetLocalizationString(56, "disabled");
            }
            else
            {
                return coreHandler.GetLocalizationString(55, "enabled");
            }
        }

        private string ConvertStatus(int status, string defaultstatus)
        {
            // The int is cast straight to StatusType, so any number not named below falls to the
            // default branch and the caller's defaultstatus is returned unchanged.
            switch ((StatusType)status)
            {
                case StatusType.Normal:
                    return coreHandler.GetLocalizationString(57, "normal");

                case StatusType.Warning:
                    return coreHandler.GetLocalizationString(58, "warning");

                case StatusType.Failure:
                    return coreHandler.GetLocalizationString(59, "failure");

                // Below-failure readings share the failure text (id 59); the direction of the
                // breach is not shown.
                case StatusType.BelowFailure:
                    return coreHandler.GetLocalizationString(59, "failure");

                case StatusType.Critical:
                    return coreHandler.GetLocalizationString(60, "critical");

                // Below-critical readings share the critical text (id 60).
                case StatusType.BelowCritical:
                    return coreHandler.GetLocalizationString(60, "critical");

                default:
                    return defaultstatus;
            }
        }

        private string ConvertSingleStatusFlag(bool flag)
        {
            // Maps one boolean to a skin image name: false gives the red flag, true the green
            // flag.
            if (!flag)
            {
                return "htpcinfo_redflag.png";
            }
            else
            {
                return "htpcinfo_greenflag.png";
            }
        }

        private string ConvertMultipleStatusFlag(bool flag1, bool flag2, bool flag3)
        {
            // flag1 false always gives red, whatever the other two are. When flag1 is true, flag2
            // wins over flag3: (true, true, true) gives yellow, (true, false, true) gives blue,
            // and (true, false, false) gives green.
            if (flag1)
            {
                if (flag2)
                {
                    return "htpcinfo_yellowflag.png";
                }
                else if (flag3)
                {
                    return "htpcinfo_blueflag.png";
                }
                else
                {
                    return "htpcinfo_greenflag.png";
                }
            }
            else
            {
                return "htpcinfo_redflag.png";
            }
        }
        #endregion

        #region Setup interface

        /// <summary>
        /// Plugin setup initialization
        /// </summary>
        private void InitSetup()
        {
            // ShowDialog blocks the calling thread until the setup form is closed.
            HTPCInfoSetup setupWindow = new HTPCInfoSetup();
            setupWindow.ShowDialog();
        }

        #endregion

        #region Plugin handlers

        /// <summary>
        /// Plugin initialization
        /// </summary>
        private void InitPlugin()
        {
            // Initialize handler(s)
            InitHandler();

            // Initialize language & translations
            InitLocalization();
            // Translations are loaded after the localisation information they depend on, and unit
            // strings are cached after that.
            InitTranslations();
            // InitVariables must run before LoadSettings and InitConnectors, because both index
            // the sensor, drive, file and network arrays it allocates. LoadSettings must come
            // before SetHandlerSettings, InitConnectors and StartSpeechEngine, which read the
            // loaded flags.
            CacheUnitTranslations();

            // Initialize members
            InitVariables();

            // Reading XML configuration file
            LoadSettings();

            // Apply Settings
            SetHandlerSettings();

            // Initialize performance counters
            InitPerformanceCounters();

            // Workers
            InitConnectors();

            // Timers, watches
            InitProperties();
            // Properties are cleared before the timer and workers are created, so no stale values
            // are shown before the first refresh.
            InitRefreshTimer();
            // The workers must exist before SetStaticProperties runs at the end of this method,
            // because it reads workerStatic.IsBusy.
            InitRefreshWorkerThreads();
            // Event handlers are registered last among the refresh pieces because their callbacks
            // also use workerStatic.
            InitRefreshHandler();

            // Services
            StartSpeechEngine();

            // First setting of properties
            SetStaticProperties(false);

            // Check for plugin update
            CheckPluginUpdate();
        }

        /// <summary>
        /// Plugin reinitialization
        /// </summary>
        private void ReInitPlugin()
        {
            // Re-initialisation resets properties, counters and connectors, but keeps the existing
            // timer, workers, event subscriptions and core handlers.
            coreHandler.SetLogMessage("Re-Initialization forced.", null);

            // Reset all properties
            InitProperties();

            // Re-Initialize performance counters
            InitPerformanceCounters();

            // Re-Initialize workers
            InitConnectors();

            // Set static properties
            SetStaticProperties(true);
        }

        /// <summary>
        /// Plugin shutdown
        /// </summary>
        private void DestroyPlugin()
        {
            // Save configuration file
            SaveSettings();

            // Remove services and engines
            StopSpeechEngine();

            // Remove timers and watches
            StopRefreshTimer();
            // Disposing the workers happens after the timer is stopped, so no further tick can
            // start a realtime run through SetRealtimeProperties.
            StopRefreshWorkerThreads();
            // StopRefreshHandler reads monitorNetworkInterface to decide which subscriptions to
            // remove.
            StopRefreshHandler();

            // Remove workers
            StopConnectors();

            // Release memory
            coreHandler.CollectGarbage();
        }

        /// <summary>
        /// Plugin screen initialization
        /// </summary>
        private void InitPluginPage(string parameter)
        {
            // Initialize language & translations
            InitLocalization();
            // Localisation is reloaded every time the page opens, so a language change takes
            // effect without restarting the plugin.
            InitTranslations();
            CacheUnitTranslations();

            // Set button labels & configuration
            SetButtonLabels();
            // ValidateScreenTypeParameter receives the launch parameter together with startScreen,
            // and its result decides the first screen shown.
            SetButtonState();

            // Set initial screen
            SetScreenType(ValidateScreenTypeParameter(parameter, startScreen));

            // Update screen
            if (refreshReinitializeIfPluginOpens)
            {
                // ReInitPlugin ends with a forced static refresh. That forced request is still
                // dropped if the static worker is busy or not ready.
                ReInitPlugin();
            }
            else
            {
                // This request is not forced, so it only runs when CheckStaticRefresh allows it.
                SetStaticProperties(false);
            }

            // Display update notification, if a new version is available
            ShowPluginUpdateNotification();
        }

        /// <summary>
        /// Plugin skin initialization
        /// </summary>
        private bool InitSkin()
        {
            // Builds the skin path as the skin directory, a backslash, and the plugin's skin file
            // name, and returns whether GUIWindow.Load succeeded.
            return Load(coreHandler.GetSkinDirectory().ToString() + "\\" + pluginReference.SkinFile);
        }

        /// <summary>
        /// Plugin handlers initialization
        /// </summary>
        private void InitHandler()
        {
            // Every other init step calls into coreHandler, so this must run first in InitPlugin.
            coreHandler = new CoreHandler();
            coreTVHandler = new CoreTVHandler();

            // The plugin identifier is set on coreHandler before the plugin reference is fetched
            // with the same pluginNumber.
            if (coreHandler != null && coreTVHandler != null)
            {
                // Now set plugin identifier
                coreHandler.SetPluginIdentifier(pluginNumber);

                // Initialize plugin reference(s)
                pluginReference = coreHandler.GetPluginReference(pluginNumber);
            }
            else
            {
                // This exception leaves InitPlugin at its first step, so nothing after InitHandler
                // is initialised.
                throw new Exception("Plugin internal core handler error.");
            }
        }

        /// <summary>
        /// Apply handler settings
        /// </summary>
        private void SetHandlerSettings()
        {
            // Apply configured settings
            coreHandler.SetConfirmationDialogMode(showConfirmationDialog);
            // Both dialog modes come from the loaded settings, so this has no effect if called
            // before LoadSettings.
            coreHandler.SetNotificationDialogMode(showNotificationDialog);
        }

        /// <summary>
        /// Plugin language initialization
        /// </summary>
        private void InitLocalization()
        {
            // Retrieve current language translation informations
            coreHandler.GetLocalizationInformations();
        }

        /// <summary>
        /// Initialize variables
        /// </summary>
        private void InitVariables()
        {
            // Sensor variables
            sensorTemperature = new TemperatureSensor[10];
            // Each sensor kind has a current array and a peak array of 10 entries. The elements
            // are structs, so they exist with zero, false and null fields without further
            // construction.
            sensorTemperaturePeak = new TemperatureSensor[10];

            // Fan arrays follow the same current/peak pairing, with 10 entries each.
            sensorFan = new FanSensor[10];
            sensorFanPeak = new FanSensor[10];

            // Voltage arrays also hold 10 entries.
            sensorVoltage = new VoltageSensor[10];
            sensorVoltagePeak = new VoltageSensor[10];

            // The xAP arrays are read by InitConnectors up to maxxAPSensorProperties, so that
            // count must not exceed 10.
            sensorxAPTemperature = new TemperatureSensor[10];
            sensorxAPTemperaturePeak = new TemperatureSensor[10];

            // xAP fan entries supply the fan hash list passed to the xAP handler.
            sensorxAPFan = new FanSensor[10];
            sensorxAPFanPeak = new FanSensor[10];

            // Graphic card arrays hold 10 current and 10 peak readings.
            sensorGraphicCard = new GraphicCardSensor[10];
            sensorGraphicCardPeak = new GraphicCardSensor[10];

            // Drive variables
            driveInfoAllLocalHarddisks = new DriveInfo[24];
            // There are 24 local drive slots and 5 shared drive slots.
            driveInfoSharedHarddisks = new DriveSharedInfo[5];

            // File variables
            fileInfo = new FileInfo[3];

            // Network variables
            networkDevice = new NetworkDevice[5];
        }

        /// <summary>
        /// Initialize refresh timer
        /// </summary>
        private void InitRefreshTimer()
        {
            // A WinForms timer raises Tick on the thread that runs the message loop. The worker it
            // starts does the actual work off that thread.
            refreshTimer = new System.Windows.Forms.Timer();

            switch (refreshPeriod)
            {
                case RefreshPeriodType.Minute:
                    // Interval is in milliseconds: 60000 is one minute, 30000 half a minute and
                    // 5000 five seconds.
                    refreshTimer.Interval = 60000;
                    break;

                case RefreshPeriodType.HalfMinute:
                    refreshTimer.Interval = 30000;
                    break;

                case RefreshPeriodType.FiveSecond:
                    refreshTimer.Interval = 5000;
                    break;

                default:
                    // Any other period, including an unset one, uses defaultPingTimeout as the
                    // interval in milliseconds.
                    refreshTimer.Interval = defaultPingTimeout;
                    break;
            }

            // The Tick handler only accepts this timer as sender, so the refreshTimer field must
            // keep pointing at this instance.
            refreshTimer.Start();
            // The handler is added after Start; no tick can be handled before the message loop
            // processes one.
            refreshTimer.Tick += new EventHandler(this.SetRealtimeProperties);
        }

        /// <summary>
        /// Stop refresh timer
        /// </summary>
        private void StopRefreshTimer()
        {
            // The null check lets shutdown run even if InitRefreshTimer never ran.
            if (refreshTimer != null)
            {
                refreshTimer.Stop();
                // Tick is not unsubscribed; Stop and Dispose end further ticks.
                refreshTimer.Dispose();
            }
        }

        /// <summary>
        /// Start speech engine, if any alert is configured to speak
        /// </summary>
        private void StartSpeechEngine()
        {
            // The synthesizer is only created when at least one of the four alerts is enabled with
            // Speech as its critical action.
            if ((alertSystemSensor.Enabled && alertSystemSensor.CriticalValueAction == AlertActionType.Speech) ||
                (alertGraphicCardSensor.Enabled && alertGraphicCardSensor.CriticalValueAction == AlertActionType.Speech) ||
                (alertSystemPower.Enabled && alertSystemPower.CriticalValueAction == AlertActionType.Speech) ||
                (alertDiskCapacity.Enabled && alertDiskCapacity.CriticalValueAction == AlertActionType.Speech))
            {
                // When no alert speaks, speechSynthesizer keeps its earlier value, and
                // StopSpeechEngine still passes it to DisposeSpeechSynthesizer.
                speechSynthesizer = coreHandler.InitSpeechSyntesizer(VoiceGender.Male);
            }
        }

        /// <summary>
        /// Stop speech engine
        /// </summary>
        private void StopSpeechEngine()
        {
            // Runs whether or not StartSpeechEngine created a synthesizer.
            coreHandler.DisposeSpeechSynthesizer(speechSynthesizer);
        }

        /// <summary>
        /// Performance counters initialization
        /// </summary>
        private void InitPerformanceCounters()
        {
            // Check windows performance counters
            try
            {
                // Each counter group has its own try block, so one unavailable counter does not
                // stop the others from being acquired.
                uptimeCounter = coreHandler.GetSystemUptimePerformanceCounter();

                // Each access flag in this method is set to true only after its counters are
                // obtained. A failure logs the error and leaves the flag at its previous value.
                isSystemPerformanceCounterAccessible = true;
            }
            catch (Exception ex)
            {
                coreHandler.SetLogMessage("System Performance Counter Initialization Error.", ex);
            }

            // Check cpu performance counters
            try
            {
                // Both processor counters must succeed for the processor flag to be set.
                cpuCounter = coreHandler.GetSystemTotalProcessorTimePerformanceCounter();
                cpuIdleCounter = coreHandler.GetSystemTotalProcessorIdlePerformanceCounter();

                isProcessorPerformanceCounterAccessible = true;
            }
            catch (Exception ex)
            {
                coreHandler.SetLogMessage("Processor Performance Counter Initialization Error.", ex);
            }

            // Check frequency performance counters
            try
            {
                // The frequency counter has a fallback: if the performance counter fails, the
                // information counter is tried.
                clockCounter = coreHandler.GetSystemProcessorFrequencyPerformanceCounter();

                isFrequencyPerformanceCounterAccessible = true;
            }
            catch
            {
                try
                {
                    // Only a failure of this second attempt is logged; the first failure is
                    // swallowed by the bare catch.
                    clockCounter = coreHandler.GetSystemProcessorFrequencyInformationCounter();

                    isFrequencyPerformanceCounterAccessible = true;
                }
                catch (Exception ex)
                {
                    coreHandler.SetLogMessage("Frequency Performance Counter Initialization Error.", ex);
                }
            }

            // Check memory performance counters
            try
            {
                // Available memory and page-file usage are acquired together, and both must
                // succeed.
                ramCounter = coreHandler.GetSystemMemoryAvailablePerformanceCounter();
                pageCounter = coreHandler.GetSystemPageFileUsagePerformanceCounter();

                isMemoryPerformanceCounterAccessible = true;
            }
            catch (Exception ex)
            {
                coreHandler.SetLogMessage("Memory Performance Counter Initialization Error.", ex);
            }

            // Check disk performance counters
            try
            {
                // Read and write counters share one access flag.
                diskreadCounter = coreHandler.GetSystemDiskReadPerformanceCounter();
                diskwriteCounter = coreHandler.GetSystemDiskWritePerformanceCounter();

                isDiskPerformanceCounterAccessible = true;
            }
            catch (Exception ex)
            {
                coreHandler.SetLogMessage("Disk Performance Counter Initialization Error.", ex);
            }

            // Network counters are only opened when network interface monitoring is configured.
            if (monitorNetworkInterface)
            {
                // Check network interface performance counters
                try
                {
                    networksentCounter = coreHandler.GetSystemNetworkSendPerformanceCounter();
                    networkreceivedCounter = coreHandler.GetSystemNetworkReceivePerformanceCounter();

                    isNetworkInterfaceAccessible = true;
                }
                catch (Exception ex)
                {
                    coreHandler.SetLogMessage("Network Interface Performance Counter Initialization Error.", ex);
                }
            }
        }

        /// <summary>
        /// Initialize worker threads
        /// </summary>
        private void InitRefreshWorkerThreads()
        {
            // The static worker reloads properties that rarely change. The realtime worker reloads
            // the changing values on each timer tick.
            workerStatic = new BackgroundWorker();
            workerStatic.DoWork += new DoWorkEventHandler(RefreshStaticWorkerThreadStart);
            // The completed handlers set the ready flags back to true. They also run when DoWork
            // throws, because BackgroundWorker reports the error through the completed event.
            workerStatic.RunWorkerCompleted += new RunWorkerCompletedEventHandler(RefreshStaticWorkerThreadStop);

            workerRealtime = new BackgroundWorker();
            workerRealtime.DoWork += new DoWorkEventHandler(RefreshRealtimeWorkerThreadStart);
            workerRealtime.RunWorkerCompleted += new RunWorkerCompletedEventHandler(RefreshRealtimeWorkerThreadStop);

            // The setting is shifted one level down: Low becomes Lowest, Normal becomes
            // BelowNormal and High becomes Normal. Unknown values use BelowNormal.
            switch (refreshPriority)
            {
                case RefreshPriorityType.Low:
                    // This priority is only stored here; each DoWork handler applies it to the
                    // thread it runs on.
                    threadPriority = ThreadPriority.Lowest;
                    break;

                case RefreshPriorityType.Normal:
                    threadPriority = ThreadPriority.BelowNormal;
                    break;

                case RefreshPriorityType.High:
                    threadPriority = ThreadPriority.Normal;
                    break;

                default:
                    threadPriority = ThreadPriority.BelowNormal;
                    break;
            }
        }

        /// <summary>
        /// Stop worker threads
        /// </summary>
        private void StopRefreshWorkerThreads()
        {
            // Requires InitRefreshWorkerThreads to have run, since both fields are dereferenced
            // without a null check.
            workerStatic.Dispose();
            workerRealtime.Dispose();
        }

        /// <summary>
        /// Plugin refresh handler creation and registering at startup
        /// </summary>
        private void InitRefreshHandler()
        {
            // Register event handlers
            GUIWindowManager.OnNewAction += new OnActionHandler(CheckKeyAction);
            // Display setting changes force a static refresh through SetStaticPropertiesByEvent.
            SystemEvents.DisplaySettingsChanged += new EventHandler(SetStaticPropertiesByEvent);

            // StopRefreshHandler tests the same flag, so monitorNetworkInterface must keep the
            // value it had here until shutdown, or these subscriptions stay attached.
            if (monitorNetworkInterface)
            {
                // Register event handlers
                NetworkChange.NetworkAddressChanged += new NetworkAddressChangedEventHandler(SetStaticPropertiesByEvent);
                // The network availability event passes NetworkAvailabilityEventArgs, which
                // derives from EventArgs, so the same (object, EventArgs) handler binds to it.
                NetworkChange.NetworkAvailabilityChanged += new NetworkAvailabilityChangedEventHandler(SetStaticPropertiesByEvent);
            }
        }

        /// <summary>
        /// Stop plugin refresh handler
        /// </summary>
        private void StopRefreshHandler()
        {
            // Unregister event handlers
            GUIWindowManager.OnNewAction -= new OnActionHandler(CheckKeyAction);
            // Removing a newly created delegate works because delegates with the same target and
            // method compare equal.
            SystemEvents.DisplaySettingsChanged -= new EventHandler(SetStaticPropertiesByEvent);

            if (monitorNetworkInterface)
            {
                // Unregister event handlers
                NetworkChange.NetworkAddressChanged -= new NetworkAddressChangedEventHandler(SetStaticPropertiesByEvent);
                NetworkChange.NetworkAvailabilityChanged -= new NetworkAvailabilityChangedEventHandler(SetStaticPropertiesByEvent);
            }
        }



        /// <summary>
        /// Initialize objects that don't want to cooperate on the first go ...
        /// </summary>
        private void InitConnectors()
        {
            // Initialize TVServer connection
            if (monitorTVServer || monitorTVClients)
            {
                // If the TV server is not installed, the TV access flags are left as they were.
                if (coreTVHandler.IsTVServerInstalled())
                {
                    try
                    {
                        // The server address comes from GetNetworkDeviceIPAddress using the
                        // configured monitorTVServerIPAddress.
                        tvServer.Connection = coreTVHandler.GetTVServerConnection(GetNetworkDeviceIPAddress(monitorTVServerIPAddress));

                        // TVServer active and number of cards
                        if (monitorTVServer)
                        {
                            tvServer.CardCount = coreTVHandler.GetTVServerCardCount();
                            // The server counts as accessible only with a non-null connection and
                            // at least one card. A connection with zero cards gives false.
                            isTVServerAccessible = ((tvServer.Connection != null) && (tvServer.CardCount > 0));
                        }
                        else
                        {
                            isTVServerAccessible = false;
                        }

                        // TVClients available
                        if (monitorTVClients)
                        {
                            tvClient.Count = coreTVHandler.GetTVServerClientCount();
                            // Client access becomes true once the count call returns, even if the
                            // count is zero.
                            isTVClientAccessible = true;
                        }
                        else
                        {
                            isTVClientAccessible = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        coreHandler.SetLogMessage("TVServer/TVClient Initialization Error.", ex);

                        // Any exception in this block clears both TV flags, even if the server
                        // part had already succeeded.
                        isTVServerAccessible = false;
                        isTVClientAccessible = false;
                    }
                }
            }

            // Initialize NTP server connection
            try
            {
                // An empty or null TimeServer means NTP is not configured and is marked
                // inaccessible.
                if (!string.IsNullOrEmpty(TimeServer))
                {
                    NTPClient = new CoreHandler.NTPClient();
                    NTPClient.SetNTPConnectorTimeServer(TimeServer);
                    // The flag is set once the client is created and given its server without an
                    // exception.
                    isNTPAccessible = true;
                }
                else
                {
                    isNTPAccessible = false;
                }
            }
            catch (Exception ex)
            {
                coreHandler.SetLogMessage("NTP Initialization Error.", ex);

                isNTPAccessible = false;
            }

            // Initalize WakeOnLAN connector
            try
            {
                // Only the first three network device slots are checked; slots 3 and 4 never
                // enable Wake-on-LAN. Any of the three that is enabled with a non-empty MAC
                // address is enough.
                isWakeOnLANAccessible = ((networkDevice[0].Enabled && !string.IsNullOrEmpty(networkDevice[0].MACAddress)) ||
                                         (networkDevice[1].Enabled && !string.IsNullOrEmpty(networkDevice[1].MACAddress)) ||
                                         (networkDevice[2].Enabled && !string.IsNullOrEmpty(networkDevice[2].MACAddress)));
            }
            catch (Exception ex)
            {
                coreHandler.SetLogMessage("WakeOnLAN Initialization Error.", ex);

                isWakeOnLANAccessible = false;
            }

            // Check for windows restore point handler
            try
            {
                // The result of the restore availability check becomes the flag directly.
                isRestorePointAccessible = coreHandler.CheckIfWindowsRestoreAvailable();
            }
            catch (Exception ex)
            {
                coreHandler.SetLogMessage("RestorePoint Initialization Error.", ex);

                isRestorePointAccessible = false;
            }

            // Check for ATI VGA card handler
            try
            {
                // Do our job ...
                ATICardHandler = new ATIGraphicCardHandler();

                // Check if supported ATI card is installed
                isATICardAccessible = ATICardHandler.ATICardInstalled;

                // Check if supported NVIDIA card is installed
                if (!isATICardAccessible)
                {
                    // The NVIDIA handler is only created when no supported ATI card is found, so
                    // with ATI present isNVIDIACardAccessible keeps its previous value.
                    NVIDIACardHandler = new NVIDIAGraphicCardHandler();
                    isNVIDIACardAccessible = NVIDIACardHandler.NVIDIACardInstalled;
                }
            }
            catch (Exception ex)
            {
                coreHandler.SetLogMessage("Graphic Card Initialization Error.", ex);

                // A failure in either probe clears both graphics flags.
                isATICardAccessible = false;
                isNVIDIACardAccessible = false;
            }

            // All sensor providers, including xAP, are skipped unless sensor monitoring is on.
            if (monitorSensors)
            {
                // Check for selected sensor provider
                switch (sensorProvider)
                {
                    // Check for speedfan sensor handler
                    case SensorProvider.Speedfan:

                        // Speedfan counts as accessible only when the handler reports that
                        // Speedfan is running.
                        try
                        {
                            // Do our job ...
                            speedfanHandler = new SpeedfanHandler();

                            // Check if Speedfan is running
                            isSpeedfanAccessible = speedfanHandler.SpeedfanIsRunning;
                        }
                        catch (Exception ex)
                        {
                            coreHandler.SetLogMessage("Speedfan Shared Memory Initialization Error.", ex);

                            isSpeedfanAccessible = false;
                        }
                        // Sensor provider values other than the two handled cases create no
                        // provider handler and change no flags.
                        break;

                    // Check for Open Hardware Monitor sensor handler
                    case SensorProvider.OpenHardwareMonitor:

                        // Open Hardware Monitor counts as accessible only when the handler reports
                        // that it is running.
                        try
                        {
                            // Do our job ...
                            openHardwareMonitorHandler = new OpenHardwareMonitorHandler();

                            // Check if Open Hardware Monitor is running
                            isOpenHardwareMonitorAccessible = openHardwareMonitorHandler.OpenHardwareMonitorIsRunning;
                        }
                        catch (Exception ex)
                        {
                            coreHandler.SetLogMessage("Open Hardware Monitor Initialization Error.", ex);

                            isOpenHardwareMonitorAccessible = false;
                        }
                        break;
                }

                // Check for xAP handler, if enabled
                if (monitorxAPSensors)
                {
                    // Any failure here, such as an out-of-range device index, is logged, and xAP
                    // is then marked inaccessible.
                    try
                    {
                        // Generate temperature hashlist from specific sensor properties
                        List<string> tmpTemperatureHashList = new List<string>();
                        // The two loops collect the types of enabled, non-empty entries from the
                        // first maxxAPSensorProperties slots.
                        int i;

                        for (i = 0; i < maxxAPSensorProperties; i++)
                        {
                            // Entries with an empty type are skipped even when enabled, so the
                            // hash list can be shorter than the number of enabled slots.
                            if (sensorxAPTemperature[i].TemperatureTypeEnabled && !string.IsNullOrEmpty(sensorxAPTemperature[i].TemperatureType))
                            {
                                tmpTemperatureHashList.Add(sensorxAPTemperature[i].TemperatureType);
                            }
                        }

                        // Generate fan hashlist from specific sensor properties
                        List<string> tmpFanHashList = new List<string>();
                        int j;

                        for (j = 0; j < maxxAPSensorProperties; j++)
                        {
                            if (sensorxAPFan[j].FanTypeEnabled && !string.IsNullOrEmpty(sensorxAPFan[j].FanType))
                            {
                                tmpFanHashList.Add(sensorxAPFan[j].FanType);
                            }
                        }

                        // Load sensor unique identifier, if not already loaded
                        if (string.IsNullOrEmpty(sensorxAPProviderUniqueID))
                        {
                            // A configured unique ID takes precedence. The default ID is SpeedFan's
                            // own, whichever sensor provider is selected.
                            sensorxAPProviderUniqueID = SpeedfanHandler.SpeedfanDefaultxAPUID;
                        }

                        // Do our job ...
                        xAPHandler = new xAPHandler(tmpTemperatureHashList,
                                                    tmpFanHashList,
                                                    sensorxAPProviderUniqueID,
                                                    networkDevice[monitorxAPSensorIPAddress].IPAddress,
                                                    networkDevice[monitorxAPSensorIPAddress].Description);

                        // monitorxAPSensorIPAddress indexes networkDevice, a five-entry array, so
                        // the xAP network slot must be 0 to 4. The accessible flag is the result
                        // of the handler's Init call.
                        isxAPProtocolAccessible = xAPHandler.Init();
                    }
                    catch (Exception ex)
                    {
                        coreHandler.SetLogMessage("xAP Protocol Initialization Error.", ex);

                        isxAPProtocolAccessible = false;
                    }
                }
            }

            // Check for S.M.A.R.T. handler, if at least one disk is monitored, enabled monitoring is activated and selected device is supported
            if (monitorLocalHarddisks)
            {
                // S.M.A.R.T. is only initialised when both local-disk monitoring and S.M.A.R.T.
                // monitoring are enabled.
                if (monitorLocalHarddisksSMARTData)
                {
                    try
                    {
                        // Do our job ...
                        SMARTDataHandler = new SMARTHandler();

                        // Check if S.M.A.R.T. is accessible, if not, log error message ...
                        isSMARTDataAccessible = SMARTDataHandler.InitSMARTValues();

                        if (!isSMARTDataAccessible)
                        {
                            // A false result is not an exception. The handler's own error text is
                            // logged instead, and the flag stays false.
                            coreHandler.SetLogMessage("S.M.A.R.T. Accessibility Error: " + SMARTDataHandler.GetSMARTErrorMessage() + ".", null);
                        }
                    }
                    catch (Exception ex)
                    {
                        coreHandler.SetLogMessage("S.M.A.R.T. Initialization Error.", ex);

                        // An exception during creation or init also leaves S.M.A.R.T. marked
                        // inaccessible.
                        isSMARTDataAccessible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Stop connectors
        /// </summary>
        private void StopConnectors()
        {
            // Deregister xAP devices, but only if connection is still valid
            if ((monitorxAPSensors && (xAPHandler != null)))
            {
                // Only xAP is deregistered here; the other connector handlers are left to be
                // released with the plugin.
                xAPHandler.DeInit();
            }
        }

        /// <summary>
        /// Initialize properties
        /// </summary>
        private void InitProperties()
        {
            // Clean assembly properties
            ClearAssemblyApplicationProperties();
            // Every display property group is reset to empty. This runs at startup and on
            // re-initialisation, so values from an earlier run disappear before the forced static
            // refresh.
            ClearAssemblyProcessProperties();

            // Clean system properties
            ClearMotherboardProperties();
            // System hardware groups are cleared next, one clear call per group.
            ClearBIOSProperties();
            ClearPowerProperties();
            ClearEnergyProperties();
            ClearProcessorProperties();
            ClearSensorChipProperties();
            ClearOSProperties();
            ClearDiskDriveProperties();
            ClearDiskDriveSMARTProperties();
            ClearDisplayProperties();
            ClearSoundProperties();
            ClearKeyboardProperties();
            ClearPointingProperties();
            ClearOpticalProperties();
            ClearComputerProperties();
            ClearUserProperties();
            ClearCodecProperties();
            ClearPerformanceProperties();
            ClearTVServerProperties();
            ClearTVClientProperties();
            ClearNetworkProperties();
            ClearNetworkInternalIPProperties();
            ClearNetworkExternalIPProperties();
            ClearNetworkGatewayProperties();
            ClearLocalHarddiskProperties();
            ClearSharedHarddiskProperties();
            ClearFileProperties();

            // Clean sensor properties
            ClearSensorProperties();
            // The xAP sensor group is cleared alongside the regular and graphic card sensor
            // groups.
            ClearxAPSensorProperties();
            ClearGraphicCardSensorProperties();

            // Clean gauge properties
            ClearGaugeProperties();

            // Clean alert properties
            ClearAlertProperties();

            // Clean ticker properties
            ClearTickerProperties();
        }

        /// <summary>
        /// Clear gauge properties
        /// </summary>
        private void ClearGaugeProperties()
        {
            // Gauge image properties are emptied so no stale gauge picture shows before the next
            // refresh.
            coreHandler.SetProperty("ProcessorGauge", CoreHandler.emptyString);
            coreHandler.SetProperty("MemoryGauge", CoreHandler.emptyString);

            // One property is cleared per local disk slot, named from 1: i = 0 clears
            // "Drive1Gauge".
            for (int i = 0; i < maxLocalHarddiskProperties; i++)
            {
                // Names run from "Drive1Gauge" to "Drive" followed by maxLocalHarddiskProperties
                // and "Gauge".
                coreHandler.SetProperty("Drive" + (i + 1).ToString() + "Gauge", CoreHandler.emptyString);
            }
        }

        /// <summary>
        /// Change gauge type, if cofigured
        /// </summary>
        private void ChangeGaugeType()
        {
            // Steps to the next gauge style and wraps to Gauge1 after Gauge5 or when the skin
            // lacks images for the new style.
            gaugeType += 1;

            if (gaugeType <= GaugeType.Gauge5)
            {
                // The skin is probed for frame 0 of the new style, with file numbers starting at
                // 1. Moving from Gauge2 to Gauge3 checks
                // "<skin>\media\<NameInternal>\<nameinternal>_gauge_type3_0.png".
                if (!File.Exists(GUIGraphicsContext.Skin + @"\media\" + pluginReference.NameInternal + @"\" + pluginReference.NameInternal.ToLower() + "_gauge_type" + ((int)gaugeType + 1).ToString() + "_0.png"))
                {
                    // A missing image set falls back to Gauge1 instead of searching for the next
                    // available style.
                    gaugeType = GaugeType.Gauge1;
                }
            }
            else
            {
                // Stepping past Gauge5 wraps to the first style.
                gaugeType = GaugeType.Gauge1;
            }
        }

        /// <summary>
        /// Get current image file for pressed gauge and circular progress bar
        /// </summary>
        private string GetGaugeImage(double value)
        {
            // In coarse mode the value is rounded up to the next multiple of 5 within 0 to 100.
            if (!useHighGranularityGauges)
            {
                // Zero itself maps to 5, not 0, so the smallest coarse image is the 5 frame. For
                // example, 37.2 becomes 40.
                if (value >= 0 && value <= 5)
                {
                    value = 5;
                }
                else if (value > 5 && value <= 10)
                {
                    value = 10;
                }
                else if (value > 10 && value <= 15)
                {
                    value = 15;
                }
                else if (value > 15 && value <= 20)
                {
                    value = 20;
                }
                else if (value > 20 && value <= 25)
                {
                    value = 25;
                }
                else if (value > 25 && value <= 30)
                {
                    value = 30;
                }
                else if (value > 30 && value <= 35)
                {
                    value = 35;
                }
                else if (value > 35 && value <= 40)
                {
                    value = 40;
                }
                else if (value > 40 && value <= 45)
                {
                    value = 45;
                }
                else if (value > 45 && value <= 50)
                {
                    value = 50;
                }
                else if (value > 50 && value <= 55)
                {
                    value = 55;
                }
                else if (value > 55 && value <= 60)
                {
                    value = 60;
                }
                else if (value > 60 && value <= 65)
                {
                    value = 65;
                }
                else if (value > 65 && value <= 70)
                {
                    value = 70;
                }
                else if (value > 70 && value <= 75)
                {
                    value = 75;
                }
                else if (value > 75 && value <= 80)
                {
                    value = 80;
                }
                else if (value > 80 && value <= 85)
                {
                    value = 85;
                }
                else if (value > 85 && value <= 90)
                {
                    value = 90;
                }
                else if (value > 90 && value <= 95)
                {
                    value = 95;
                }
                else if (value > 95 && value <= 100)
                {
                    value = 100;
                }
                else
                {
                    // Negative values, values above 100 and NaN all fall through every range test
                    // and show the 0 frame. For example, 100.4 shows frame 0.
                    value = 0;
                }
            }
            else
            {
                // Fine mode rounds to whole numbers with banker's rounding (42.5 becomes 42) and
                // is not clamped, so 120 asks for a "_120.png" frame.
                value = Math.Round(value, 0);
            }

            // Returns a path relative to the skin media folder, such as
            // "<NameInternal>\<nameinternal>_gauge_type1_40.png" for Gauge1 at 40.
            return pluginReference.NameInternal + @"\" + pluginReference.NameInternal.ToLower() + "_gauge_type" + ((int)gaugeType + 1).ToString() + "_" + value.ToString() + ".png";
        }

        /// <summary>
        /// Workerthread to update properties that should not change in a running system. It will be quaranteed this thread won't be called twice.
        /// </summary>
        private void RefreshStaticWorkerThreadStart(object sender, DoWorkEventArgs e)
        {
            // Runs on a pool thread supplied by BackgroundWorker, so the configured priority is
            // applied here and not at creation.
            Thread.CurrentThread.Priority = threadPriority;

            // Cleared at the start and set again by the completed handler. Its initial value
            // decides whether the very first static request can run.
            workerThreadStaticReady = false;

            // Load assembly properties
            SetAssemblyApplicationProperties();

            // Load static hardware properties
            SetComputerProperties();
            // Computer properties are loaded before power, OS, motherboard, BIOS and processor
            // properties.
            SetPowerProperties();
            SetOSProperties();
            SetMotherboardProperties();
            SetBIOSProperties();
            SetProcessorProperties();

            // Load sensor properties
            SetSensorProviderProperties();
            // The sensor provider is set before the sensor chip properties.
            SetSensorChipProperties();

            // Load static system properties
            SetUserProperties();
            // User properties come first in the static system group, followed by display and disk
            // drive properties.
            SetDisplayProperties();
            SetDiskDriveProperties();
            SetDiskDriveSMARTProperties();
            // The four network groups are loaded back to back after the disk and S.M.A.R.T.
            // properties.
            SetNetworkProperties();
            SetNetworkInternalIPProperties();
            SetNetworkExternalIPProperties();
            SetNetworkGatewayProperties();
            SetSoundProperties();
            SetOpticalProperties();
            SetKeyboardProperties();
            SetPointingProperties();
            SetCodecProperties();
            SetFileProperties();

            // Release memory
            coreHandler.CollectGarbage();
        }

        /// <summary>
        /// Stop worker thread to update properties that should not change in a running system
        /// </summary>
        private void RefreshStaticWorkerThreadStop(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs whether DoWork finished or threw, so a failed refresh does not block later
            // requests.
            workerThreadStaticReady = true;
        }

        /// <summary>
        /// Check, if static properties can be refreshed with current environment
        /// </summary>
        private bool CheckStaticRefresh()
        {
            // Allows a refresh in two cases: the window-only option is off and the plugin is not
            // in the foreground, or the option is on and the plugin is in the foreground. With the
            // option off and the plugin open, a non-forced request returns false.
            return ((!refreshOnlyIfPluginWindowIsOpen && !coreHandler.IsPluginInForeground()) ||
                    (refreshOnlyIfPluginWindowIsOpen && coreHandler.IsPluginInForeground()));
        }

        /// <summary>
        /// Refresh static plugin properties which cannot change later and don't need to be refreshed every n seconds
        /// </summary>
        private void SetStaticProperties(bool forceRefresh)
        {
            // If worker thread is in progress, your request will be discarded!
            if (!workerStatic.IsBusy && workerThreadStaticReady)
            {
                // forceRefresh skips CheckStaticRefresh but not the busy and ready tests above, so
                // a forced request can still be dropped.
                if (forceRefresh || CheckStaticRefresh())
                {
                    // A dropped request is not retried; the next event, page open or
                    // re-initialisation has to ask again.
                    workerStatic.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Refresh static plugin properties after a busy system (display and network settings change)
        /// </summary>
        private void SetStaticPropertiesByEvent(object sender, EventArgs args)
        {
            // Display and network events always force the refresh, because those changes alter
            // values that are normally static.
            SetStaticProperties(true);
        }

        /// <summary>
        /// Workerthread to update the values of all properties that can change in a running system. It will be quaranteed this thread won't be called twice.
        /// </summary>
        private void RefreshRealtimeWorkerThreadStart(object sender, DoWorkEventArgs e)
        {
            // Uses the same stored priority as the static worker, applied on this worker's own
            // pool thread.
            Thread.CurrentThread.Priority = threadPriority;

            // Together with IsBusy, this flag keeps a second tick from starting a run before the
            // completed handler resets it.
            workerThreadRealtimeReady = false;

            // Load performance properties
            SetPerformanceProperties();

            // Load real time assembly properties
            SetAssemblyProcessProperties();

            // Load real time sensor properties
            SetSensorProperties();
            // The xAP and graphic card sensor values load right after the regular sensor values.
            SetxAPSensorProperties();
            SetGraphicCardSensorProperties();

            // Load real time hardware properties
            SetBatteryProperties();
            // Battery properties load before energy properties in the hardware group.
            SetEnergyProperties();
            SetLocalHarddiskProperties();
            SetSharedHarddiskProperties();

            // Load real time tv properties
            SetTVServerProperties();
            SetTVClientProperties();

            // Load real time property processor
            SetAlertProperties();
            // Alerts and the ticker are processed last, after every other realtime value has been
            // loaded.
            SetTickerProperties();
        }

        /// <summary>
        /// Stop worker thread to update all properties that can change in a running system
        /// </summary>
        private void RefreshRealtimeWorkerThreadStop(object sender, RunWorkerCompletedEventArgs e)
        {
            // Also runs after a failed DoWork, so refreshing resumes on the next tick.
            workerThreadRealtimeReady = true;
        }

        /// <summary>
        /// Check, if realtime properties can be refreshed with current environment
        /// </summary>
        private bool CheckRealTimeRefresh()
        {
            // All three conditions must hold, and each holds automatically when its option is off.
            // With the playback option on, a refresh is blocked only when the frame rate is zero
            // and a fullscreen window is open at the same time; fullscreen with a non-zero frame
            // rate still refreshes.
            return ((!refreshOnlyIfPluginWindowIsOpen || coreHandler.IsPluginInForeground()) &&
                    (!refreshOnlyIfMediaPortalWindowIsOpen || coreHandler.IsMPInForeground()) &&
                    (!refreshOnlyIfNoVideoOrTVIsPlaying || (!coreHandler.CheckIfFrameRateIsZero() || !coreHandler.IsFullScreenOpen())));
        }

        /// <summary>
        /// Refresh realtime plugin properties which can change in a running system and need to be refreshed every n seconds
        /// </summary>
        private void SetRealtimeProperties(Object sender, EventArgs eArgs)
        {
            // If worker thread is in progress, your request will be discarded!
            if ((sender == refreshTimer) && !workerRealtime.IsBusy && workerThreadRealtimeReady && CheckRealTimeRefresh())
            {
                // Only ticks from refreshTimer start the worker; calls with any other sender are
                // ignored. Ticks that arrive while a run is in progress are dropped.
                workerRealtime.RunWorkerAsync();
            }
        }
        #endregion

        #region Plugin update
        /// <summary>
        /// Check for plugin update
        /// </summary>
        private void CheckPluginUpdate()
        {
            // GetCallingAssembly returns the assembly of the method that called CheckPluginUpdate,
            // which is InitPlugin in this plugin.
            coreHandler.InitPluginUpdate(Assembly.GetCallingAssembly(), pluginUpdateCheck, true);
            coreHandler.CheckPluginUpdate();
        }

        /// <summary>
        /// Show plugin update notification
        /// </summary>
        private void ShowPluginUpdateNotification()
        {
            // Delegates to coreHandler, which decides whether there is an update to announce.
            coreHandler.ShowPluginUpdateNotification();
        }
        #endregion

        #region Data types
        // Alert screen
        private struct Alert
        {
            /// <summary>
            /// State for one alert kind: whether it is on, whether its threshold has been crossed,
            /// the threshold value and the action to take. StartSpeechEngine reads Enabled and
            /// CriticalValueAction for four alert instances.
            /// </summary>
            public bool Enabled;
            public bool CriticalValueReached;
            public int CriticalValue;
            public AlertActionType CriticalValueAction;
        }

        // Alert action type
        private enum AlertActionType
        {
            /// <summary>
            /// Speech is the only action this file checks, to decide whether a synthesizer is
            /// needed.
            /// </summary>
            Window,
            Text,
            Speech,
            Standby,
            Shutdown,
            Beep
        }

        // Alert type
        private enum AlertType
        {
            /// <summary>
            /// One value per alert field tested in StartSpeechEngine: system sensor, graphic card
            /// sensor, system power and disk capacity.
            /// </summary>
            SystemSensor,
            GraphicCardSensor,
            SystemPower,
            DiskCapacity
        }

        // Battery power
        private struct BatteryPower
        {
            /// <summary>
            /// Charge level and runtime of the battery, both held as whole numbers.
            /// </summary>
            public int Charge;
            public int Runtime;
        }

        // Battery chemistry type
        private enum ChemistryType
        {
            /// <summary>
            /// Numbering starts at 1, so Other is 1, Unknown is 2 and LithiumPolymer is 8. An
            /// integer code can be cast directly to this enum.
            /// </summary>
            Other = 1,
            Unknown,
            LeadAcid,
            NickelCadmium,
            NickelMetalHydride,
            LithiumIon,
            ZincAir,
            LithiumPolymer
        }

        // Shared drives
        private struct DriveSharedInfo
        {
            /// <summary>
            /// One of the five shared drive slots allocated in InitVariables: an on/off switch plus
            /// the share path.
            /// </summary>
            public bool Enabled;
            public string Path;
        }

        // Drive size
        private struct DriveSizeInfo
        {
            /// <summary>
            /// Sizes are in bytes as longs, so they can be passed straight to ConvertByteSize.
            /// Percentages are held as decimals.
            /// </summary>
            public long Total;

            public long Available;
            public long Free;
            public decimal PercentFree;

            public long Used;
            public decimal PercentUsed;
        }

        // Energy consumption cost
        private struct EnergyConsumption
        {
            /// <summary>
            /// Inputs and results for energy cost: a cost per kWh with its currency sign, running
            /// time split into hours and minutes, power, and the computed cost.
            /// </summary>
            public int Value;
            public double CostKWh;
            public string CostKWhSign;
            public double Hours;
            public double Minutes;
            public double Power;
            public double Cost;
        }

        // Split up xAP fan sensors into fan type and unit type to check against configuration
        private struct FanSensor
        {
            /// <summary>
            /// FanValue is an int reading paired with the fan type name that xAP matches against
            /// the configuration.
            /// </summary>
            public bool FanTypeEnabled;
            public string FanType;
            public int FanValue;
        }

        // Files
        private struct FileInfo
        {
            /// <summary>
            /// Inside this class, this nested struct hides System.IO.FileInfo, so the three-entry
            /// fileInfo array holds these path-and-switch pairs.
            /// </summary>
            public bool Enabled;
            public string Path;
        }

        // Gauge type
        private enum GaugeType
        {
            /// <summary>
            /// Five styles numbered 0 to 4 in code. The image file names use the number plus one,
            /// so Gauge1 maps to "gauge_type1".
            /// </summary>
            Gauge1,
            Gauge2,
            Gauge3,
            Gauge4,
            Gauge5
        }

        // Graphic card sensor values
        private struct GraphicCardSensor
        {
            /// <summary>
            /// One reading set per graphic card: usage and fan as ints, and temperature, voltage
            /// and clock as floats. These fill the 10-entry current and peak arrays.
            /// </summary>
            public int UsageValue;
            public float TemperatureValue;
            public int FanValue;
            public float VoltageValue;
            public float ClockValue;
        }
        #endregion
    }
}

/*
 * Fills every control of the plugin's setup form from its stored configuration. It opens a
 * MediaPortal Settings reader on the plugin's configuration file and reads each key from the
 * section named after the plugin, passing a default for each key. Booleans and strings go straight
 * into check boxes and text boxes. Integers go through coreHandler.IsNumeric, with a lower bound,
 * an upper bound and a fallback, before they become combobox indexes or numeric values. Network
 * addresses are split into parts by coreHandler helpers and stored in the shared ipNumberArray and
 * macNumberArray fields. Any exception stops the load and shows one message box.
 */
using System.Windows.Forms;

using MediaPortal.Profile;
using MediaPortal.Configuration;

namespace HTPCInfoPlugin
{
    public partial class HTPCInfoSetup : Form
    {
        /// <summary>
        /// The method takes no arguments and returns nothing: its result is the state of the form's
        /// controls. It only reads the file and never writes it. Each control is set once, in the
        /// order of the keys below. Where the file lacks a key, the default written in the call is
        /// used instead. The file decides nothing else about the form.
        /// </summary>
        private void LoadSettings()
        {
            // One try covers the whole load, including opening the file. A failure at any key ends
            // the method at the catch. Controls set before that point keep the loaded values.
            // Controls after it keep whatever they held before the call.
            try
            {
                // The file path is built from the directory that coreHandler reports and the file
                // name that pluginReference gives. The using block disposes the reader when the
                // block ends, whether it ends normally or by an exception going to the catch.
                using (Settings xmlreader = new Settings(Config.GetFile(coreHandler.GetConfigurationDirectory(), pluginReference.ConfigurationFile)))
                {
                    // Every key is read from the section named by pluginReference.Name. If that
                    // name changes, keys stored under the old name are no longer found, and every
                    // control falls back to the default written in its call.
                    checkbox_MonitorSettingsPower.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "MonitorPower", false);
                    checkbox_MonitorSettingsEnergyConsumption.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "MonitorEnergy", false);
                    // The energy amount, the cost and the cost sign are copied as stored text with
                    // an empty default. This method does not check that they hold numbers.
                    textbox_MonitorSettingsEnergyConsumption.Text = xmlreader.GetValueAsString(pluginReference.Name, "MonitorEnergyConsumption", string.Empty);
                    textbox_MonitorSettingsEnergyConsumptionCost.Text = xmlreader.GetValueAsString(pluginReference.Name, "MonitorEnergyConsumptionCost", string.Empty);
                    textbox_MonitorSettingsEnergyConsumptionCostSign.Text = xmlreader.GetValueAsString(pluginReference.Name, "MonitorEnergyConsumptionCostSign", string.Empty);

                    // Unlike the power and energy options before it, the sensor monitor defaults
                    // to checked when its key is absent.
                    checkbox_MonitorSettingsSensor.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "MonitorSensor", true);

                    // The stored flag is held in a local rather than written to the check box at
                    // once. This lets the check box and the address combobox be set together,
                    // after the index below has been checked.
                    bool checkboxChecked = xmlreader.GetValueAsBool(pluginReference.Name, "MonitorxAPSensor", false);
                    // The stored integer defaults to 0 and is passed to IsNumeric with the
                    // arguments 0, 4 and 0. The index in comboboxIndex is used again for the TV
                    // server address further down.
                    int comboboxIndex = coreHandler.IsNumeric(xmlreader.GetValueAsInt(pluginReference.Name, "MonitorxAPSensorIPAddress", 0), 0, 4, 0);

                    // Both the check box and the combobox take the stored values only when the
                    // flag is true and the index is not negative. For example, a stored true with
                    // index 2 checks the box and selects entry 2.
                    if (checkboxChecked && comboboxIndex >= 0)
                    {
                        checkbox_MonitorSettingsxAPSensor.Checked = checkboxChecked;
                        combobox_MonitorSettingsxAPSensorIPAddress.SelectedIndex = comboboxIndex;
                    }
                    else
                    {
                        // If the flag is false, the stored index is dropped and entry 0 is
                        // selected. For example, a stored false with index 3 still shows entry 0,
                        // so the index is not kept while the option is off.
                        checkbox_MonitorSettingsxAPSensor.Checked = false;
                        combobox_MonitorSettingsxAPSensorIPAddress.SelectedIndex = 0;
                    }

                    // The graphics card sensor monitor defaults to off when its key is absent.
                    checkbox_MonitorSettingsGraphicCardSensor.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "MonitorGPUSensor", false);

                    // The TV server monitor defaults to on when its key is absent.
                    checkbox_MonitorSettingsTVServer.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "MonitorTVServer", true);

                    // The local flag defaults to true. Because of that default, a file without
                    // this key selects the local radio button below.
                    bool TVServerIPAddressLocal = xmlreader.GetValueAsBool(pluginReference.Name, "MonitorTVServerIPAddressLocal", true);
                    // This reuses comboboxIndex, replacing the xAP address index, which has
                    // already been written to its combobox.
                    comboboxIndex = coreHandler.IsNumeric(xmlreader.GetValueAsInt(pluginReference.Name, "MonitorTVServerIPAddress", 0), 0, 4, 0);

                    // The address radio button and the stored index are used only when the server
                    // is not local and the index is not negative. For example, local false with
                    // index 1 selects the address option and entry 1. Local true with index 1
                    // selects the local option and entry 0.
                    if (!TVServerIPAddressLocal && comboboxIndex >= 0)
                    {
                        radiobutton_MonitorSettingsTVServerIPAddress.Checked = true;
                        combobox_MonitorSettingsTVServerIPAddress.SelectedIndex = comboboxIndex;
                    }
                    else
                    {
                        // In the local case the address combobox is reset to entry 0, so a stored
                        // address index never shows while the local option is chosen.
                        radiobutton_MonitorSettingsTVServerLocal.Checked = true;
                        combobox_MonitorSettingsTVServerIPAddress.SelectedIndex = 0;
                    }

                    // TV client monitoring defaults to off. The network interface and local hard
                    // disk monitors that follow both default to on.
                    checkbox_MonitorSettingsTVClients.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "MonitorTVClient", false);

                    checkbox_MonitorSettingsNetworkInterface.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "MonitorNetworkInterface", true);

                    checkbox_MonitorSettingsLocalHarddisk.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "MonitorHarddisk", true);
                    // SMART data reading has its own flag, which defaults to off. It is read
                    // separately from the local hard disk option above.
                    checkbox_MonitorSettingsLocalHarddiskSMARTSupport.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "MonitorHarddiskSMARTData", false);
                    // The shared disk switch is read apart from its paths. The paths are loaded
                    // even when the switch is off.
                    checkbox_MonitorSettingsSharedHarddisk.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "MonitorSharedHarddisk", false);
                    // Five shared disk paths are read, numbered 1 to 5 in their key names. Each
                    // path is copied as stored text with an empty default, and none is checked for
                    // existence here.
                    textbox_MonitorSettingsSharedHarddiskPath1.Text = xmlreader.GetValueAsString(pluginReference.Name, "MonitorSharedHarddisk1Path", string.Empty);
                    textbox_MonitorSettingsSharedHarddiskPath2.Text = xmlreader.GetValueAsString(pluginReference.Name, "MonitorSharedHarddisk2Path", string.Empty);
                    textbox_MonitorSettingsSharedHarddiskPath3.Text = xmlreader.GetValueAsString(pluginReference.Name, "MonitorSharedHarddisk3Path", string.Empty);
                    textbox_MonitorSettingsSharedHarddiskPath4.Text = xmlreader.GetValueAsString(pluginReference.Name, "MonitorSharedHarddisk4Path", string.Empty);
                    textbox_MonitorSettingsSharedHarddiskPath5.Text = xmlreader.GetValueAsString(pluginReference.Name, "MonitorSharedHarddisk5Path", string.Empty);

                    // The file monitor has one switch and three file name slots, numbered 1 to 3
                    // in their keys. All three default to empty text.
                    checkbox_MonitorSettingsFile.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "MonitorFile", false);
                    textbox_MonitorSettingsFile1.Text = xmlreader.GetValueAsString(pluginReference.Name, "MonitorFile1Name", string.Empty);
                    textbox_MonitorSettingsFile2.Text = xmlreader.GetValueAsString(pluginReference.Name, "MonitorFile2Name", string.Empty);
                    textbox_MonitorSettingsFile3.Text = xmlreader.GetValueAsString(pluginReference.Name, "MonitorFile3Name", string.Empty);

                    // The sensor provider index defaults to 0 and is passed to IsNumeric with 0, 2
                    // and 0. The bounds 0 and 2 match a provider combobox with three entries. A
                    // SelectedIndex past the last entry throws, which would end the load at the
                    // catch.
                    combobox_SensorSettingsProvider.SelectedIndex = coreHandler.IsNumeric(xmlreader.GetValueAsInt(pluginReference.Name, "SensorProvider", 0), 0, 2, 0);

                    #region SpeedFan settings parsing
                    // Each Speedfan slot is a pair of keys: a bool named with the suffix Enabled,
                    // which defaults to off, and a string, which defaults to empty. There are ten
                    // temperature slots, numbered 0 to 9, followed by ten fan slots and ten
                    // voltage slots. A slot's check box and text box are read from the same index.
                    checkbox_SensorSettingsSpeedfanTemperature0.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanTemperatureType0Enabled", false);
                    textbox_SensorSettingsSpeedfanTemperature0.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanTemperatureType0", string.Empty);

                    checkbox_SensorSettingsSpeedfanTemperature1.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanTemperatureType1Enabled", false);
                    textbox_SensorSettingsSpeedfanTemperature1.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanTemperatureType1", string.Empty);

                    checkbox_SensorSettingsSpeedfanTemperature2.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanTemperatureType2Enabled", false);
                    textbox_SensorSettingsSpeedfanTemperature2.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanTemperatureType2", string.Empty);

                    checkbox_SensorSettingsSpeedfanTemperature3.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanTemperatureType3Enabled", false);
                    textbox_SensorSettingsSpeedfanTemperature3.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanTemperatureType3", string.Empty);

                    checkbox_SensorSettingsSpeedfanTemperature4.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanTemperatureType4Enabled", false);
                    textbox_SensorSettingsSpeedfanTemperature4.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanTemperatureType4", string.Empty);

                    checkbox_SensorSettingsSpeedfanTemperature5.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanTemperatureType5Enabled", false);
                    textbox_SensorSettingsSpeedfanTemperature5.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanTemperatureType5", string.Empty);

                    checkbox_SensorSettingsSpeedfanTemperature6.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanTemperatureType6Enabled", false);
                    textbox_SensorSettingsSpeedfanTemperature6.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanTemperatureType6", string.Empty);

                    checkbox_SensorSettingsSpeedfanTemperature7.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanTemperatureType7Enabled", false);
                    textbox_SensorSettingsSpeedfanTemperature7.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanTemperatureType7", string.Empty);

                    checkbox_SensorSettingsSpeedfanTemperature8.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanTemperatureType8Enabled", false);
                    textbox_SensorSettingsSpeedfanTemperature8.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanTemperatureType8", string.Empty);

                    checkbox_SensorSettingsSpeedfanTemperature9.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanTemperatureType9Enabled", false);
                    textbox_SensorSettingsSpeedfanTemperature9.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanTemperatureType9", string.Empty);

                    // The fan slots use the same pairing, with keys named SpeedfanFanType plus the
                    // slot number.
                    checkbox_SensorSettingsSpeedfanFan0.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanFanType0Enabled", false);
                    textbox_SensorSettingsSpeedfanFan0.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanFanType0", string.Empty);

                    checkbox_SensorSettingsSpeedfanFan1.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanFanType1Enabled", false);
                    textbox_SensorSettingsSpeedfanFan1.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanFanType1", string.Empty);

                    checkbox_SensorSettingsSpeedfanFan2.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanFanType2Enabled", false);
                    textbox_SensorSettingsSpeedfanFan2.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanFanType2", string.Empty);

                    checkbox_SensorSettingsSpeedfanFan3.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanFanType3Enabled", false);
                    textbox_SensorSettingsSpeedfanFan3.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanFanType3", string.Empty);

                    checkbox_SensorSettingsSpeedfanFan4.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanFanType4Enabled", false);
                    textbox_SensorSettingsSpeedfanFan4.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanFanType4", string.Empty);

                    checkbox_SensorSettingsSpeedfanFan5.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanFanType5Enabled", false);
                    textbox_SensorSettingsSpeedfanFan5.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanFanType5", string.Empty);

                    checkbox_SensorSettingsSpeedfanFan6.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanFanType6Enabled", false);
                    textbox_SensorSettingsSpeedfanFan6.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanFanType6", string.Empty);

                    checkbox_SensorSettingsSpeedfanFan7.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanFanType7Enabled", false);
                    textbox_SensorSettingsSpeedfanFan7.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanFanType7", string.Empty);

                    checkbox_SensorSettingsSpeedfanFan8.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanFanType8Enabled", false);
                    textbox_SensorSettingsSpeedfanFan8.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanFanType8", string.Empty);

                    checkbox_SensorSettingsSpeedfanFan9.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanFanType9Enabled", false);
                    textbox_SensorSettingsSpeedfanFan9.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanFanType9", string.Empty);

                    // The voltage slots use the same pairing, with keys named SpeedfanVoltageType
                    // plus the slot number 0 to 9.
                    checkbox_SensorSettingsSpeedfanVoltage0.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanVoltageType0Enabled", false);
                    textbox_SensorSettingsSpeedfanVoltage0.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanVoltageType0", string.Empty);

                    checkbox_SensorSettingsSpeedfanVoltage1.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanVoltageType1Enabled", false);
                    textbox_SensorSettingsSpeedfanVoltage1.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanVoltageType1", string.Empty);

                    checkbox_SensorSettingsSpeedfanVoltage2.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanVoltageType2Enabled", false);
                    textbox_SensorSettingsSpeedfanVoltage2.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanVoltageType2", string.Empty);

                    checkbox_SensorSettingsSpeedfanVoltage3.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanVoltageType3Enabled", false);
                    textbox_SensorSettingsSpeedfanVoltage3.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanVoltageType3", string.Empty);

                    checkbox_SensorSettingsSpeedfanVoltage4.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanVoltageType4Enabled", false);
                    textbox_SensorSettingsSpeedfanVoltage4.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanVoltageType4", string.Empty);

                    checkbox_SensorSettingsSpeedfanVoltage5.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanVoltageType5Enabled", false);
                    textbox_SensorSettingsSpeedfanVoltage5.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanVoltageType5", string.Empty);

                    checkbox_SensorSettingsSpeedfanVoltage6.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanVoltageType6Enabled", false);
                    textbox_SensorSettingsSpeedfanVoltage6.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanVoltageType6", string.Empty);

                    checkbox_SensorSettingsSpeedfanVoltage7.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanVoltageType7Enabled", false);
                    textbox_SensorSettingsSpeedfanVoltage7.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanVoltageType7", string.Empty);

                    checkbox_SensorSettingsSpeedfanVoltage8.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanVoltageType8Enabled", false);
                    textbox_SensorSettingsSpeedfanVoltage8.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanVoltageType8", string.Empty);

                    checkbox_SensorSettingsSpeedfanVoltage9.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanVoltageType9Enabled", false);
                    textbox_SensorSettingsSpeedfanVoltage9.Text = xmlreader.GetValueAsString(pluginReference.Name, "SpeedfanVoltageType9", string.Empty);

                    // The property-from-name option is the only Speedfan setting here that
                    // defaults to on. It is read once for the whole provider, not once per slot.
                    checkbox_SensorSettingsSpeedfanBuildPropertyFromName.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SpeedfanPropertyFromNameEnabled", true);
                    #endregion

                    #region OpenHardware Monitor settings parsing
                    // The OpenHardwareMonitor region repeats the Speedfan layout exactly: ten
                    // temperature, ten fan and ten voltage pairs of an Enabled bool and a string.
                    // Only the key prefix and the control names differ.
                    checkbox_SensorSettingsOpenHardwareMonitorTemperature0.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorTemperatureType0Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorTemperature0.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorTemperatureType0", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorTemperature1.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorTemperatureType1Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorTemperature1.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorTemperatureType1", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorTemperature2.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorTemperatureType2Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorTemperature2.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorTemperatureType2", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorTemperature3.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorTemperatureType3Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorTemperature3.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorTemperatureType3", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorTemperature4.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorTemperatureType4Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorTemperature4.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorTemperatureType4", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorTemperature5.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorTemperatureType5Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorTemperature5.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorTemperatureType5", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorTemperature6.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorTemperatureType6Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorTemperature6.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorTemperatureType6", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorTemperature7.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorTemperatureType7Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorTemperature7.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorTemperatureType7", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorTemperature8.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorTemperatureType8Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorTemperature8.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorTemperatureType8", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorTemperature9.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorTemperatureType9Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorTemperature9.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorTemperatureType9", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorFan0.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorFanType0Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorFan0.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorFanType0", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorFan1.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorFanType1Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorFan1.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorFanType1", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorFan2.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorFanType2Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorFan2.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorFanType2", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorFan3.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorFanType3Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorFan3.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorFanType3", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorFan4.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorFanType4Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorFan4.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorFanType4", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorFan5.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorFanType5Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorFan5.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorFanType5", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorFan6.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorFanType6Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorFan6.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorFanType6", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorFan7.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorFanType7Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorFan7.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorFanType7", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorFan8.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorFanType8Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorFan8.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorFanType8", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorFan9.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorFanType9Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorFan9.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorFanType9", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorVoltage0.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorVoltageType0Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorVoltage0.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorVoltageType0", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorVoltage1.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorVoltageType1Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorVoltage1.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorVoltageType1", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorVoltage2.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorVoltageType2Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorVoltage2.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorVoltageType2", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorVoltage3.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorVoltageType3Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorVoltage3.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorVoltageType3", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorVoltage4.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorVoltageType4Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorVoltage4.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorVoltageType4", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorVoltage5.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorVoltageType5Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorVoltage5.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorVoltageType5", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorVoltage6.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorVoltageType6Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorVoltage6.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorVoltageType6", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorVoltage7.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorVoltageType7Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorVoltage7.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorVoltageType7", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorVoltage8.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorVoltageType8Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorVoltage8.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorVoltageType8", string.Empty);

                    checkbox_SensorSettingsOpenHardwareMonitorVoltage9.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorVoltageType9Enabled", false);
                    textbox_SensorSettingsOpenHardwareMonitorVoltage9.Text = xmlreader.GetValueAsString(pluginReference.Name, "OpenHardwareMonitorVoltageType9", string.Empty);

                    // As with Speedfan, this provider-wide option defaults to on when its key is
                    // absent.
                    checkbox_SensorSettingsOpenHardwareMonitorBuildPropertyFromName.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "OpenHardwareMonitorPropertyFromNameEnabled", true);
                    #endregion

                    #region xAP settings parsing
                    // The xAP region reads ten temperature pairs and ten fan pairs in the same
                    // Enabled plus string form. It reads no voltage keys.
                    checkbox_SensorSettingsxAPTemperature0.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "xAPTemperatureType0Enabled", false);
                    textbox_SensorSettingsxAPTemperature0.Text = xmlreader.GetValueAsString(pluginReference.Name, "xAPTemperatureType0", string.Empty);

                    checkbox_SensorSettingsxAPTemperature1.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "xAPTemperatureType1Enabled", false);
                    textbox_SensorSettingsxAPTemperature1.Text = xmlreader.GetValueAsString(pluginReference.Name, "xAPTemperatureType1", string.Empty);

                    checkbox_SensorSettingsxAPTemperature2.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "xAPTemperatureType2Enabled", false);
                    textbox_SensorSettingsxAPTemperature2.Text = xmlreader.GetValueAsString(pluginReference.Name, "xAPTemperatureType2", string.Empty);

                    checkbox_SensorSettingsxAPTemperature3.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "xAPTemperatureType3Enabled", false);
                    textbox_SensorSettingsxAPTemperature3.Text = xmlreader.GetValueAsString(pluginReference.Name, "xAPTemperatureType3", string.Empty);

                    checkbox_SensorSettingsxAPTemperature4.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "xAPTemperatureType4Enabled", false);
                    textbox_SensorSettingsxAPTemperature4.Text = xmlreader.GetValueAsString(pluginReference.Name, "xAPTemperatureType4", string.Empty);

                    checkbox_SensorSettingsxAPTemperature5.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "xAPTemperatureType5Enabled", false);
                    textbox_SensorSettingsxAPTemperature5.Text = xmlreader.GetValueAsString(pluginReference.Name, "xAPTemperatureType5", string.Empty);

                    checkbox_SensorSettingsxAPTemperature6.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "xAPTemperatureType6Enabled", false);
                    textbox_SensorSettingsxAPTemperature6.Text = xmlreader.GetValueAsString(pluginReference.Name, "xAPTemperatureType6", string.Empty);

                    checkbox_SensorSettingsxAPTemperature7.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "xAPTemperatureType7Enabled", false);
                    textbox_SensorSettingsxAPTemperature7.Text = xmlreader.GetValueAsString(pluginReference.Name, "xAPTemperatureType7", string.Empty);

                    checkbox_SensorSettingsxAPTemperature8.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "xAPTemperatureType8Enabled", false);
                    textbox_SensorSettingsxAPTemperature8.Text = xmlreader.GetValueAsString(pluginReference.Name, "xAPTemperatureType8", string.Empty);

                    checkbox_SensorSettingsxAPTemperature9.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "xAPTemperatureType9Enabled", false);
                    textbox_SensorSettingsxAPTemperature9.Text = xmlreader.GetValueAsString(pluginReference.Name, "xAPTemperatureType9", string.Empty);

                    checkbox_SensorSettingsxAPFan0.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "xAPFanType0Enabled", false);
                    textbox_SensorSettingsxAPFan0.Text = xmlreader.GetValueAsString(pluginReference.Name, "xAPFanType0", string.Empty);

                    checkbox_SensorSettingsxAPFan1.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "xAPFanType1Enabled", false);
                    textbox_SensorSettingsxAPFan1.Text = xmlreader.GetValueAsString(pluginReference.Name, "xAPFanType1", string.Empty);

                    checkbox_SensorSettingsxAPFan2.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "xAPFanType2Enabled", false);
                    textbox_SensorSettingsxAPFan2.Text = xmlreader.GetValueAsString(pluginReference.Name, "xAPFanType2", string.Empty);

                    checkbox_SensorSettingsxAPFan3.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "xAPFanType3Enabled", false);
                    textbox_SensorSettingsxAPFan3.Text = xmlreader.GetValueAsString(pluginReference.Name, "xAPFanType3", string.Empty);

                    checkbox_SensorSettingsxAPFan4.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "xAPFanType4Enabled", false);
                    textbox_SensorSettingsxAPFan4.Text = xmlreader.GetValueAsString(pluginReference.Name, "xAPFanType4", string.Empty);

                    checkbox_SensorSettingsxAPFan5.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "xAPFanType5Enabled", false);
                    textbox_SensorSettingsxAPFan5.Text = xmlreader.GetValueAsString(pluginReference.Name, "xAPFanType5", string.Empty);

                    checkbox_SensorSettingsxAPFan6.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "xAPFanType6Enabled", false);
                    textbox_SensorSettingsxAPFan6.Text = xmlreader.GetValueAsString(pluginReference.Name, "xAPFanType6", string.Empty);

                    checkbox_SensorSettingsxAPFan7.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "xAPFanType7Enabled", false);
                    textbox_SensorSettingsxAPFan7.Text = xmlreader.GetValueAsString(pluginReference.Name, "xAPFanType7", string.Empty);

                    checkbox_SensorSettingsxAPFan8.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "xAPFanType8Enabled", false);
                    textbox_SensorSettingsxAPFan8.Text = xmlreader.GetValueAsString(pluginReference.Name, "xAPFanType8", string.Empty);

                    checkbox_SensorSettingsxAPFan9.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "xAPFanType9Enabled", false);
                    textbox_SensorSettingsxAPFan9.Text = xmlreader.GetValueAsString(pluginReference.Name, "xAPFanType9", string.Empty);

                    // The property-from-name option for xAP also defaults to on.
                    checkbox_SensorSettingsxAPBuildPropertyFromName.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "xAPPropertyFromNameEnabled", true);

                    // C# evaluates the default argument before the call, so GetDefaultxAPUniqueID
                    // runs on every load, even when the file already holds a stored ID. Its result
                    // is shown only when the key is absent.
                    textbox_SensorSettingsxAPProviderUID.Text = xmlreader.GetValueAsString(pluginReference.Name, "xAPProviderUniqueID", GetDefaultxAPUniqueID());
                    #endregion

                    #region Network settings parsing
                    // Each of the five network devices, numbered 0 to 4, is loaded the same way.
                    // The check box and description are read first. Then the IP and MAC strings
                    // are split into parts. The check box can only be cleared afterwards, never
                    // set, by a failed split.
                    checkbox_NetworkSettingsDevice0.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "NetworkDevice0", false);
                    textbox_NetworkSettingsDevice0Description.Text = xmlreader.GetValueAsString(pluginReference.Name, "NetworkDevice0Description", string.Empty);

                    // The default is null rather than empty, so a missing key reaches
                    // GetIPAddressMask as null. ipNumberArray is a field of the form, not a local,
                    // and each device overwrites it. After the load it holds the last device's IP
                    // parts.
                    ipNumberArray = coreHandler.GetIPAddressMask(xmlreader.GetValueAsString(pluginReference.Name, "NetworkDevice0IPAddress", null));
                    // A null result is taken as "no usable IP address" for this device. The device
                    // is then switched off, whatever its stored flag said.
                    if (ipNumberArray != null)
                    {
                        // Indexes 0 to 3 are read, so a non-null result must hold at least four
                        // parts. A shorter array throws here, and the catch ends the rest of the
                        // load.
                        textbox_NetworkSettingsDevice0IPAddressPart1.Text = ipNumberArray[0];
                        textbox_NetworkSettingsDevice0IPAddressPart2.Text = ipNumberArray[1];
                        textbox_NetworkSettingsDevice0IPAddressPart3.Text = ipNumberArray[2];
                        textbox_NetworkSettingsDevice0IPAddressPart4.Text = ipNumberArray[3];
                    }
                    else
                    {
                        // Only the check box is cleared here. The four IP text boxes are not
                        // emptied, so they keep the text they had before this call.
                        checkbox_NetworkSettingsDevice0.Checked = false;
                    }

                    // The MAC check runs even if the IP check above has already cleared the box.
                    // Its default is also null, and macNumberArray is a shared field, just like
                    // ipNumberArray.
                    macNumberArray = coreHandler.GetMACAddressMask(xmlreader.GetValueAsString(pluginReference.Name, "NetworkDevice0MACAddress", null));
                    if (macNumberArray != null)
                    {
                        // Six parts, at indexes 0 to 5, go to the six MAC text boxes. A non-null
                        // array with fewer than six parts throws and ends the load.
                        textbox_NetworkSettingsDevice0MACAddressPart1.Text = macNumberArray[0];
                        textbox_NetworkSettingsDevice0MACAddressPart2.Text = macNumberArray[1];
                        textbox_NetworkSettingsDevice0MACAddressPart3.Text = macNumberArray[2];
                        textbox_NetworkSettingsDevice0MACAddressPart4.Text = macNumberArray[3];
                        textbox_NetworkSettingsDevice0MACAddressPart5.Text = macNumberArray[4];
                        textbox_NetworkSettingsDevice0MACAddressPart6.Text = macNumberArray[5];
                    }
                    else
                    {
                        // Either failed split turns the device off. For example, a stored true
                        // with a valid IP but a null MAC result leaves device 0 unchecked, with
                        // its IP boxes filled.
                        checkbox_NetworkSettingsDevice0.Checked = false;
                    }

                    // Device 1 follows the same sequence as device 0, with keys numbered 1 and its
                    // own controls.
                    checkbox_NetworkSettingsDevice1.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "NetworkDevice1", false);
                    textbox_NetworkSettingsDevice1Description.Text = xmlreader.GetValueAsString(pluginReference.Name, "NetworkDevice1Description", string.Empty);

                    ipNumberArray = coreHandler.GetIPAddressMask(xmlreader.GetValueAsString(pluginReference.Name, "NetworkDevice1IPAddress", null));
                    if (ipNumberArray != null)
                    {
                        textbox_NetworkSettingsDevice1IPAddressPart1.Text = ipNumberArray[0];
                        textbox_NetworkSettingsDevice1IPAddressPart2.Text = ipNumberArray[1];
                        textbox_NetworkSettingsDevice1IPAddressPart3.Text = ipNumberArray[2];
                        textbox_NetworkSettingsDevice1IPAddressPart4.Text = ipNumberArray[3];
                    }
                    else
                    {
                        checkbox_NetworkSettingsDevice1.Checked = false;
                    }

                    macNumberArray = coreHandler.GetMACAddressMask(xmlreader.GetValueAsString(pluginReference.Name, "NetworkDevice1MACAddress", null));
                    if (macNumberArray != null)
                    {
                        textbox_NetworkSettingsDevice1MACAddressPart1.Text = macNumberArray[0];
                        textbox_NetworkSettingsDevice1MACAddressPart2.Text = macNumberArray[1];
                        textbox_NetworkSettingsDevice1MACAddressPart3.Text = macNumberArray[2];
                        textbox_NetworkSettingsDevice1MACAddressPart4.Text = macNumberArray[3];
                        textbox_NetworkSettingsDevice1MACAddressPart5.Text = macNumberArray[4];
                        textbox_NetworkSettingsDevice1MACAddressPart6.Text = macNumberArray[5];
                    }
                    else
                    {
                        checkbox_NetworkSettingsDevice1.Checked = false;
                    }

                    // Device 2 follows the same sequence, with keys numbered 2.
                    checkbox_NetworkSettingsDevice2.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "NetworkDevice2", false);
                    textbox_NetworkSettingsDevice2Description.Text = xmlreader.GetValueAsString(pluginReference.Name, "NetworkDevice2Description", string.Empty);

                    ipNumberArray = coreHandler.GetIPAddressMask(xmlreader.GetValueAsString(pluginReference.Name, "NetworkDevice2IPAddress", null));
                    if (ipNumberArray != null)
                    {
                        textbox_NetworkSettingsDevice2IPAddressPart1.Text = ipNumberArray[0];
                        textbox_NetworkSettingsDevice2IPAddressPart2.Text = ipNumberArray[1];
                        textbox_NetworkSettingsDevice2IPAddressPart3.Text = ipNumberArray[2];
                        textbox_NetworkSettingsDevice2IPAddressPart4.Text = ipNumberArray[3];
                    }
                    else
                    {
                        checkbox_NetworkSettingsDevice2.Checked = false;
                    }

                    macNumberArray = coreHandler.GetMACAddressMask(xmlreader.GetValueAsString(pluginReference.Name, "NetworkDevice2MACAddress", null));
                    if (macNumberArray != null)
                    {
                        textbox_NetworkSettingsDevice2MACAddressPart1.Text = macNumberArray[0];
                        textbox_NetworkSettingsDevice2MACAddressPart2.Text = macNumberArray[1];
                        textbox_NetworkSettingsDevice2MACAddressPart3.Text = macNumberArray[2];
                        textbox_NetworkSettingsDevice2MACAddressPart4.Text = macNumberArray[3];
                        textbox_NetworkSettingsDevice2MACAddressPart5.Text = macNumberArray[4];
                        textbox_NetworkSettingsDevice2MACAddressPart6.Text = macNumberArray[5];
                    }
                    else
                    {
                        checkbox_NetworkSettingsDevice2.Checked = false;
                    }

                    // Device 3 follows the same sequence, with keys numbered 3.
                    checkbox_NetworkSettingsDevice3.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "NetworkDevice3", false);
                    textbox_NetworkSettingsDevice3Description.Text = xmlreader.GetValueAsString(pluginReference.Name, "NetworkDevice3Description", string.Empty);

                    ipNumberArray = coreHandler.GetIPAddressMask(xmlreader.GetValueAsString(pluginReference.Name, "NetworkDevice3IPAddress", null));
                    if (ipNumberArray != null)
                    {
                        textbox_NetworkSettingsDevice3IPAddressPart1.Text = ipNumberArray[0];
                        textbox_NetworkSettingsDevice3IPAddressPart2.Text = ipNumberArray[1];
                        textbox_NetworkSettingsDevice3IPAddressPart3.Text = ipNumberArray[2];
                        textbox_NetworkSettingsDevice3IPAddressPart4.Text = ipNumberArray[3];
                    }
                    else
                    {
                        checkbox_NetworkSettingsDevice3.Checked = false;
                    }

                    macNumberArray = coreHandler.GetMACAddressMask(xmlreader.GetValueAsString(pluginReference.Name, "NetworkDevice3MACAddress", null));
                    if (macNumberArray != null)
                    {
                        textbox_NetworkSettingsDevice3MACAddressPart1.Text = macNumberArray[0];
                        textbox_NetworkSettingsDevice3MACAddressPart2.Text = macNumberArray[1];
                        textbox_NetworkSettingsDevice3MACAddressPart3.Text = macNumberArray[2];
                        textbox_NetworkSettingsDevice3MACAddressPart4.Text = macNumberArray[3];
                        textbox_NetworkSettingsDevice3MACAddressPart5.Text = macNumberArray[4];
                        textbox_NetworkSettingsDevice3MACAddressPart6.Text = macNumberArray[5];
                    }
                    else
                    {
                        checkbox_NetworkSettingsDevice3.Checked = false;
                    }

                    // Device 4 is the last device read, so its split results are what stay in
                    // ipNumberArray and macNumberArray after the load.
                    checkbox_NetworkSettingsDevice4.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "NetworkDevice4", false);
                    textbox_NetworkSettingsDevice4Description.Text = xmlreader.GetValueAsString(pluginReference.Name, "NetworkDevice4Description", string.Empty);

                    ipNumberArray = coreHandler.GetIPAddressMask(xmlreader.GetValueAsString(pluginReference.Name, "NetworkDevice4IPAddress", null));
                    if (ipNumberArray != null)
                    {
                        textbox_NetworkSettingsDevice4IPAddressPart1.Text = ipNumberArray[0];
                        textbox_NetworkSettingsDevice4IPAddressPart2.Text = ipNumberArray[1];
                        textbox_NetworkSettingsDevice4IPAddressPart3.Text = ipNumberArray[2];
                        textbox_NetworkSettingsDevice4IPAddressPart4.Text = ipNumberArray[3];
                    }
                    else
                    {
                        checkbox_NetworkSettingsDevice4.Checked = false;
                    }

                    macNumberArray = coreHandler.GetMACAddressMask(xmlreader.GetValueAsString(pluginReference.Name, "NetworkDevice4MACAddress", null));
                    if (macNumberArray != null)
                    {
                        textbox_NetworkSettingsDevice4MACAddressPart1.Text = macNumberArray[0];
                        textbox_NetworkSettingsDevice4MACAddressPart2.Text = macNumberArray[1];
                        textbox_NetworkSettingsDevice4MACAddressPart3.Text = macNumberArray[2];
                        textbox_NetworkSettingsDevice4MACAddressPart4.Text = macNumberArray[3];
                        textbox_NetworkSettingsDevice4MACAddressPart5.Text = macNumberArray[4];
                        textbox_NetworkSettingsDevice4MACAddressPart6.Text = macNumberArray[5];
                    }
                    else
                    {
                        checkbox_NetworkSettingsDevice4.Checked = false;
                    }
                    #endregion

                    // The general alert switch is read on its own. It does not change the four
                    // specific alert groups below.
                    checkbox_InformationSettingsAlert.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "ShowAlertOrAction", false);

                    // Each alert group below has three settings: an enable flag, a critical value
                    // and an action index. The flag is read first and does not decide whether the
                    // other two are loaded.
                    checkbox_InformationSettingsLocalSensorAlert.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "ShowSystemSensorAlertOrAction", false);
                    // The stored value defaults to 0 and is passed to IsNumeric with 0, 100 and 0.
                    // Assigning a NumericUpDown a Value outside its own Minimum and Maximum
                    // throws, so the control's range must accept what comes back, or the catch
                    // ends the load.
                    numeric_InformationSettingsLocalSensorAlertCriticalValue.Value = coreHandler.IsNumeric(xmlreader.GetValueAsInt(pluginReference.Name, "CriticalSystemSensorValue", 0), 0, 100, 0);
                    // The action index is passed to IsNumeric with 0, 5 and 0. The bounds 0 to 5
                    // correspond to a combobox with six entries. Fewer entries would make a stored
                    // 5 throw.
                    combobox_InformationSettingsLocalSensorAlertCriticalAction.SelectedIndex = coreHandler.IsNumeric(xmlreader.GetValueAsInt(pluginReference.Name, "CriticalSystemSensorAction", 0), 0, 5, 0);

                    // The graphics card alert uses the same three settings, with the same bounds
                    // as the local sensor alert.
                    checkbox_InformationSettingsGraphicCardSensorAlert.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "ShowGraphicCardSensorAlertOrAction", false);
                    numeric_InformationSettingsGraphicCardSensorAlertCriticalValue.Value = coreHandler.IsNumeric(xmlreader.GetValueAsInt(pluginReference.Name, "CriticalGraphicCardSensorValue", 0), 0, 100, 0);
                    combobox_InformationSettingsGraphicCardSensorAlertCriticalAction.SelectedIndex = coreHandler.IsNumeric(xmlreader.GetValueAsInt(pluginReference.Name, "CriticalGraphicCardSensorAction", 0), 0, 5, 0);

                    // The power alert uses the same three settings and bounds.
                    checkbox_InformationSettingsPowerAlert.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "ShowSystemPowerAlertOrAction", false);
                    numeric_InformationSettingsPowerAlertCriticalValue.Value = coreHandler.IsNumeric(xmlreader.GetValueAsInt(pluginReference.Name, "CriticalSystemPowerValue", 0), 0, 100, 0);
                    combobox_InformationSettingsPowerAlertCriticalAction.SelectedIndex = coreHandler.IsNumeric(xmlreader.GetValueAsInt(pluginReference.Name, "CriticalSystemPowerAction", 0), 0, 5, 0);

                    // The disk capacity alert uses the same three settings, so its critical value
                    // is also passed with the bounds 0 to 100.
                    checkbox_InformationSettingsLocalHarddiskAlert.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "ShowDiskCapacityAlertOrAction", false);
                    numeric_InformationSettingsLocalHarddiskAlertCriticalValue.Value = coreHandler.IsNumeric(xmlreader.GetValueAsInt(pluginReference.Name, "CriticalDiskCapacityValue", 0), 0, 100, 0);
                    combobox_InformationSettingsLocalHarddiskAlertCriticalAction.SelectedIndex = coreHandler.IsNumeric(xmlreader.GetValueAsInt(pluginReference.Name, "CriticalDiskCapacityAction", 0), 0, 5, 0);

                    // The ticker switch defaults to off. Its rate, separator and categories are
                    // loaded whether it is on or off.
                    checkbox_InformationSettingsTicker.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "ShowTicker", false);
                    // The refresh rate defaults to 100 when the key is absent, but 1 is the
                    // fallback handed to IsNumeric, with bounds 1 to 1000. The numeric control's
                    // own range must allow 1 to 1000, or an assignment can throw.
                    numeric_InformationSettingsTickerRefreshRate.Value = coreHandler.IsNumeric(xmlreader.GetValueAsInt(pluginReference.Name, "TickerRefreshRate", 100), 1, 1000, 1);
                    // The separator is copied as stored text. An empty default is used when the
                    // key is absent.
                    textbox_InformationSettingsTickerSeparator.Text = xmlreader.GetValueAsString(pluginReference.Name, "TickerSeparator", string.Empty);

                    // Of the six ticker category flags, only the system one defaults to on. The
                    // sensor, TV server, network, local disk and shared disk categories default to
                    // off.
                    checkbox_InformationSettingsTickerSystem.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "TickerSystemProperties", true);
                    checkbox_InformationTickerSettingsSensor.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "TickerSensorProperties", false);
                    checkbox_InformationSettingsTickerTVServer.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "TickerTVServerProperties", false);
                    checkbox_InformationSettingsTickerNetwork.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "TickerNetworkInterfaceProperties", false);
                    checkbox_InformationSettingsTickerLocalHarddisk.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "TickerHarddiskProperties", false);
                    checkbox_InformationSettingsTickerSharedHarddisk.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "TickerSharedHarddiskProperties", false);

                    // The title defaults to the plugin's own name, the same value used as the
                    // section name for every key.
                    textbox_SettingsPluginTitle.Text = xmlreader.GetValueAsString(pluginReference.Name, "Title", pluginReference.Name);
                    checkbox_SettingsBackgroundMode.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "BackgroundMode", false);
                    // Both dialog options default to on. Background mode above defaults to off.
                    checkbox_SettingsShowConfirmationDialogs.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "ShowConfirmationDialogs", true);
                    checkbox_SettingsShowNotificationDialogs.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "ShowNotificationDialogs", true);


                    // The gauge option defaults to on when its key is absent.
                    checkbox_SettingsShowGauges.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "GaugeUsed", true);
                    // The gauge type index is passed to IsNumeric with 0, 4 and 0. Bounds 0 to 4
                    // match a five-entry combobox.
                    combobox_SettingsGaugeType.SelectedIndex = coreHandler.IsNumeric(xmlreader.GetValueAsInt(pluginReference.Name, "GaugeType", 0), 0, 4, 0);

                    // The summary option also defaults to on.
                    checkbox_SettingsShowSummary.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "SummaryUsed", true);

                    // Read after the gauge and summary options, whose change handler moves a start
                    // screen they do not offer back to the first one.
                    // The stored value is one-based and the combobox index is zero-based. For
                    // example, a stored 1 selects index 0 and a stored 3 selects index 2. The
                    // combobox needs at least four entries.
                    combobox_SettingsStartScreen.SelectedIndex = coreHandler.IsNumeric(xmlreader.GetValueAsInt(pluginReference.Name, "StartScreen", 1), 1, 4, 1) - 1;

                    // Of the three refresh conditions, the plugin-window one defaults to off. The
                    // MediaPortal-window and no-playback ones default to on.
                    checkbox_SettingsRefreshOnlyIfPluginWindowIsOpen.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "RefreshOnlyIfPluginIsOpen", false);
                    checkbox_SettingsRefreshOnlyIfMediaPortalWindowIsOpen.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "RefreshOnlyIfMediaPortalIsOpen", true);
                    checkbox_SettingsRefreshOnlyIfNoVideoOrTVIsPlaying.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "RefreshOnlyIfNoVideoOrTVIsPlaying", true);
                    // The refresh period index defaults to 0 and is passed to IsNumeric with 0, 3
                    // and 0, matching a combobox with four entries.
                    combobox_SettingsRefreshPeriod.SelectedIndex = coreHandler.IsNumeric(xmlreader.GetValueAsInt(pluginReference.Name, "RefreshPeriod", 0), 0, 3, 0);
                    // The key's own default is 1, so a missing key gives index 1. The last
                    // argument passed to IsNumeric, however, is 0, with bounds 0 to 2. The two
                    // defaults differ, so a missing key and the IsNumeric fallback can select
                    // different entries.
                    combobox_SettingsRefreshPriority.SelectedIndex = coreHandler.IsNumeric(xmlreader.GetValueAsInt(pluginReference.Name, "RefreshPriority", 1), 0, 2, 0);
                    // The reinitialize-on-open option defaults to off.
                    checkbox_SettingsReinitializeIfPluginOpens.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "RefreshReinitIfPluginOpens", false);

                    // A fixed public time host name is the default when no server is stored. Any
                    // stored text is copied unchanged.
                    textbox_SettingsTimeServer.Text = xmlreader.GetValueAsString(pluginReference.Name, "TimeServer", "time-nw.nist.gov");

                    // The update check defaults to off. It is the last key read, so any earlier
                    // exception leaves this check box unchanged.
                    checkbox_AboutUpdateCheckEnabled.Checked = xmlreader.GetValueAsBool(pluginReference.Name, "UpdateCheck", false);
                }
            }
            catch
            {
                // The bare catch takes every exception type, from opening the file to a bad index.
                // It shows one OK-only message box captioned with the plugin name, and the method
                // then returns without rethrowing. The catch does not reset controls or write a
                // new file.
                MessageBox.Show("The configuration is corrupted or does not match to this version. Please reset the configuration manually.", pluginReference.Name, MessageBoxButtons.OK);
            }
        }
    }
}

/*
 * Copies the current state of the setup form's controls into the plugin's configuration file, all
 * under one section named after the plugin. SaveSettings opens a MediaPortal.Profile.Settings
 * object on a path built from the core handler's configuration directory and the plugin's
 * configuration file name. It then writes values in a fixed order: monitor switches, the sensor
 * provider mappings, five network devices, alerts, the ticker, general options and the update
 * check. Checkboxes go through SetValueAsBool, text and numeric fields are saved as their
 * displayed text, and most combo boxes are saved as their raw selected index. Network addresses
 * pass through the core handler's mask helpers first, with fallbacks when those return null, and
 * the start screen is stored with a one-based adjustment.
 */
using System.Windows.Forms;
using MediaPortal.Profile;
using MediaPortal.Configuration;
using Micropolis.MPCore;

namespace HTPCInfoPlugin
{
    public partial class HTPCInfoSetup : System.Windows.Forms.Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its only result is what it writes through the
        /// settings object. It dereferences pluginReference and coreHandler throughout, so both
        /// must be set before it is called or a NullReferenceException ends the save. It also
        /// overwrites the class fields ipNumberArray and macNumberArray while handling the network
        /// devices, so after a save they hold the parsed values of device 4.
        /// </summary>
        private void SaveSettings()
        {
            // The path is worked out again on every call, so a changed configuration directory or
            // file name is used by the next save. The using block disposes the settings object
            // after the last value is written, or as soon as any call inside throws, in which case
            // every key after the failing one is not written.
            using (MediaPortal.Profile.Settings settings = new MediaPortal.Profile.Settings(Config.GetFile(coreHandler.GetConfigurationDirectory(), pluginReference.ConfigurationFile)))
            {
                // Each key in this method uses pluginReference.Name as its section, so the section
                // that receives the values depends on that name at save time. Checkbox states are
                // written with SetValueAsBool, which keeps them separate from the string and
                // integer values written with SetValue.
                settings.SetValueAsBool(pluginReference.Name, "MonitorPower", checkbox_MonitorSettingsPower.Checked);
                settings.SetValueAsBool(pluginReference.Name, "MonitorEnergy", checkbox_MonitorSettingsEnergyConsumption.Checked);
                // Consumption, cost and cost sign are written as the raw text of their boxes, with
                // no parsing or range check here. Whatever the user typed is what a later reader
                // receives, including an empty string or text that is not a number.
                settings.SetValue(pluginReference.Name, "MonitorEnergyConsumption", textbox_MonitorSettingsEnergyConsumption.Text);
                settings.SetValue(pluginReference.Name, "MonitorEnergyConsumptionCost", textbox_MonitorSettingsEnergyConsumptionCost.Text);
                settings.SetValue(pluginReference.Name, "MonitorEnergyConsumptionCostSign", textbox_MonitorSettingsEnergyConsumptionCostSign.Text);
                // The sensor switch and the xAP and graphic card sensor switches on the following
                // lines are stored as separate, independent flags; none is cleared or forced
                // because of another.
                settings.SetValueAsBool(pluginReference.Name, "MonitorSensor", checkbox_MonitorSettingsSensor.Checked);
                settings.SetValueAsBool(pluginReference.Name, "MonitorxAPSensor", checkbox_MonitorSettingsxAPSensor.Checked);
                // The xAP address is saved as the combo box's SelectedIndex, not its text, so the
                // stored number only means something against the same item list in the same order.
                // With nothing selected, WinForms reports -1, and -1 is written.
                settings.SetValue(pluginReference.Name, "MonitorxAPSensorIPAddress", combobox_MonitorSettingsxAPSensorIPAddress.SelectedIndex);
                settings.SetValueAsBool(pluginReference.Name, "MonitorGPUSensor", checkbox_MonitorSettingsGraphicCardSensor.Checked);
                settings.SetValueAsBool(pluginReference.Name, "MonitorTVServer", checkbox_MonitorSettingsTVServer.Checked);
                // Only the local radio button's state is saved; the address index on the next line
                // is written whether or not local is chosen, so a remote selection is kept even
                // while local is on.
                settings.SetValueAsBool(pluginReference.Name, "MonitorTVServerIPAddressLocal", radiobutton_MonitorSettingsTVServerLocal.Checked);
                // Like the xAP address, this is a zero-based list position, with -1 when nothing
                // is selected.
                settings.SetValue(pluginReference.Name, "MonitorTVServerIPAddress", combobox_MonitorSettingsTVServerIPAddress.SelectedIndex);
                settings.SetValueAsBool(pluginReference.Name, "MonitorTVClient", checkbox_MonitorSettingsTVClients.Checked);
                settings.SetValueAsBool(pluginReference.Name, "MonitorNetworkInterface", checkbox_MonitorSettingsNetworkInterface.Checked);
                // The local harddisk switch and its SMART data switch are saved independently, so
                // the SMART flag can be stored as true while harddisk monitoring itself is off.
                settings.SetValueAsBool(pluginReference.Name, "MonitorHarddisk", checkbox_MonitorSettingsLocalHarddisk.Checked);
                settings.SetValueAsBool(pluginReference.Name, "MonitorHarddiskSMARTData", checkbox_MonitorSettingsLocalHarddiskSMARTSupport.Checked);
                settings.SetValueAsBool(pluginReference.Name, "MonitorSharedHarddisk", checkbox_MonitorSettingsSharedHarddisk.Checked);
                // Five fixed path slots, numbered 1 to 5 in the keys. An unused slot is written as
                // the empty text of its box rather than left out, so all five keys are present
                // after a complete save.
                settings.SetValue(pluginReference.Name, "MonitorSharedHarddisk1Path", textbox_MonitorSettingsSharedHarddiskPath1.Text);
                settings.SetValue(pluginReference.Name, "MonitorSharedHarddisk2Path", textbox_MonitorSettingsSharedHarddiskPath2.Text);
                settings.SetValue(pluginReference.Name, "MonitorSharedHarddisk3Path", textbox_MonitorSettingsSharedHarddiskPath3.Text);
                settings.SetValue(pluginReference.Name, "MonitorSharedHarddisk4Path", textbox_MonitorSettingsSharedHarddiskPath4.Text);
                settings.SetValue(pluginReference.Name, "MonitorSharedHarddisk5Path", textbox_MonitorSettingsSharedHarddiskPath5.Text);
                // Three file-name slots follow the same pattern as the shared paths: a single
                // switch for the group, then each box's text under its numbered key.
                settings.SetValueAsBool(pluginReference.Name, "MonitorFile", checkbox_MonitorSettingsFile.Checked);
                settings.SetValue(pluginReference.Name, "MonitorFile1Name", textbox_MonitorSettingsFile1.Text);
                settings.SetValue(pluginReference.Name, "MonitorFile2Name", textbox_MonitorSettingsFile2.Text);
                settings.SetValue(pluginReference.Name, "MonitorFile3Name", textbox_MonitorSettingsFile3.Text);
                // Saved as a raw list index. All of the Speedfan, OpenHardwareMonitor and xAP
                // mapping groups below are written on every save whatever this index is, so
                // choosing another provider later does not discard the other groups' entries.
                settings.SetValue(pluginReference.Name, "SensorProvider", combobox_SensorSettingsProvider.SelectedIndex);
                // The Speedfan group holds ten temperature, ten fan and ten voltage slots,
                // numbered 0 to 9. Each slot writes a boolean key ending in Enabled and then a
                // text key with the same stem; slot 3 here, for example, writes
                // SpeedfanTemperatureType3Enabled followed by SpeedfanTemperatureType3.
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanTemperatureType0Enabled", checkbox_SensorSettingsSpeedfanTemperature0.Checked);
                // The text is written even when the matching checkbox is cleared, so turning a
                // slot off keeps its mapping text in the file.
                settings.SetValue(pluginReference.Name, "SpeedfanTemperatureType0", textbox_SensorSettingsSpeedfanTemperature0.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanTemperatureType1Enabled", checkbox_SensorSettingsSpeedfanTemperature1.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanTemperatureType1", textbox_SensorSettingsSpeedfanTemperature1.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanTemperatureType2Enabled", checkbox_SensorSettingsSpeedfanTemperature2.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanTemperatureType2", textbox_SensorSettingsSpeedfanTemperature2.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanTemperatureType3Enabled", checkbox_SensorSettingsSpeedfanTemperature3.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanTemperatureType3", textbox_SensorSettingsSpeedfanTemperature3.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanTemperatureType4Enabled", checkbox_SensorSettingsSpeedfanTemperature4.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanTemperatureType4", textbox_SensorSettingsSpeedfanTemperature4.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanTemperatureType5Enabled", checkbox_SensorSettingsSpeedfanTemperature5.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanTemperatureType5", textbox_SensorSettingsSpeedfanTemperature5.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanTemperatureType6Enabled", checkbox_SensorSettingsSpeedfanTemperature6.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanTemperatureType6", textbox_SensorSettingsSpeedfanTemperature6.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanTemperatureType7Enabled", checkbox_SensorSettingsSpeedfanTemperature7.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanTemperatureType7", textbox_SensorSettingsSpeedfanTemperature7.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanTemperatureType8Enabled", checkbox_SensorSettingsSpeedfanTemperature8.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanTemperatureType8", textbox_SensorSettingsSpeedfanTemperature8.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanTemperatureType9Enabled", checkbox_SensorSettingsSpeedfanTemperature9.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanTemperatureType9", textbox_SensorSettingsSpeedfanTemperature9.Text);
                // Fan slots 0 to 9 use the same Enabled-then-text pair as the temperature slots,
                // with keys SpeedfanFanTypeNEnabled and SpeedfanFanTypeN.
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanFanType0Enabled", checkbox_SensorSettingsSpeedfanFan0.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanFanType0", textbox_SensorSettingsSpeedfanFan0.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanFanType1Enabled", checkbox_SensorSettingsSpeedfanFan1.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanFanType1", textbox_SensorSettingsSpeedfanFan1.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanFanType2Enabled", checkbox_SensorSettingsSpeedfanFan2.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanFanType2", textbox_SensorSettingsSpeedfanFan2.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanFanType3Enabled", checkbox_SensorSettingsSpeedfanFan3.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanFanType3", textbox_SensorSettingsSpeedfanFan3.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanFanType4Enabled", checkbox_SensorSettingsSpeedfanFan4.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanFanType4", textbox_SensorSettingsSpeedfanFan4.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanFanType5Enabled", checkbox_SensorSettingsSpeedfanFan5.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanFanType5", textbox_SensorSettingsSpeedfanFan5.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanFanType6Enabled", checkbox_SensorSettingsSpeedfanFan6.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanFanType6", textbox_SensorSettingsSpeedfanFan6.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanFanType7Enabled", checkbox_SensorSettingsSpeedfanFan7.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanFanType7", textbox_SensorSettingsSpeedfanFan7.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanFanType8Enabled", checkbox_SensorSettingsSpeedfanFan8.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanFanType8", textbox_SensorSettingsSpeedfanFan8.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanFanType9Enabled", checkbox_SensorSettingsSpeedfanFan9.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanFanType9", textbox_SensorSettingsSpeedfanFan9.Text);
                // Voltage slots 0 to 9 complete the Speedfan group with the same pair layout.
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanVoltageType0Enabled", checkbox_SensorSettingsSpeedfanVoltage0.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanVoltageType0", textbox_SensorSettingsSpeedfanVoltage0.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanVoltageType1Enabled", checkbox_SensorSettingsSpeedfanVoltage1.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanVoltageType1", textbox_SensorSettingsSpeedfanVoltage1.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanVoltageType2Enabled", checkbox_SensorSettingsSpeedfanVoltage2.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanVoltageType2", textbox_SensorSettingsSpeedfanVoltage2.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanVoltageType3Enabled", checkbox_SensorSettingsSpeedfanVoltage3.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanVoltageType3", textbox_SensorSettingsSpeedfanVoltage3.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanVoltageType4Enabled", checkbox_SensorSettingsSpeedfanVoltage4.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanVoltageType4", textbox_SensorSettingsSpeedfanVoltage4.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanVoltageType5Enabled", checkbox_SensorSettingsSpeedfanVoltage5.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanVoltageType5", textbox_SensorSettingsSpeedfanVoltage5.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanVoltageType6Enabled", checkbox_SensorSettingsSpeedfanVoltage6.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanVoltageType6", textbox_SensorSettingsSpeedfanVoltage6.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanVoltageType7Enabled", checkbox_SensorSettingsSpeedfanVoltage7.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanVoltageType7", textbox_SensorSettingsSpeedfanVoltage7.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanVoltageType8Enabled", checkbox_SensorSettingsSpeedfanVoltage8.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanVoltageType8", textbox_SensorSettingsSpeedfanVoltage8.Text);
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanVoltageType9Enabled", checkbox_SensorSettingsSpeedfanVoltage9.Checked);
                settings.SetValue(pluginReference.Name, "SpeedfanVoltageType9", textbox_SensorSettingsSpeedfanVoltage9.Text);
                // One flag for the whole Speedfan group is written after its thirty slot pairs; it
                // has no text key of its own.
                settings.SetValueAsBool(pluginReference.Name, "SpeedfanPropertyFromNameEnabled", checkbox_SensorSettingsSpeedfanBuildPropertyFromName.Checked);
                // The OpenHardwareMonitor group mirrors the Speedfan group exactly: ten
                // temperature, ten fan and ten voltage pairs, then a group flag, with key names
                // differing only in their prefix. Adding or removing a slot means changing the
                // controls and both lines of the pair together.
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorTemperatureType0Enabled", checkbox_SensorSettingsOpenHardwareMonitorTemperature0.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorTemperatureType0", textbox_SensorSettingsOpenHardwareMonitorTemperature0.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorTemperatureType1Enabled", checkbox_SensorSettingsOpenHardwareMonitorTemperature1.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorTemperatureType1", textbox_SensorSettingsOpenHardwareMonitorTemperature1.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorTemperatureType2Enabled", checkbox_SensorSettingsOpenHardwareMonitorTemperature2.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorTemperatureType2", textbox_SensorSettingsOpenHardwareMonitorTemperature2.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorTemperatureType3Enabled", checkbox_SensorSettingsOpenHardwareMonitorTemperature3.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorTemperatureType3", textbox_SensorSettingsOpenHardwareMonitorTemperature3.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorTemperatureType4Enabled", checkbox_SensorSettingsOpenHardwareMonitorTemperature4.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorTemperatureType4", textbox_SensorSettingsOpenHardwareMonitorTemperature4.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorTemperatureType5Enabled", checkbox_SensorSettingsOpenHardwareMonitorTemperature5.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorTemperatureType5", textbox_SensorSettingsOpenHardwareMonitorTemperature5.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorTemperatureType6Enabled", checkbox_SensorSettingsOpenHardwareMonitorTemperature6.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorTemperatureType6", textbox_SensorSettingsOpenHardwareMonitorTemperature6.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorTemperatureType7Enabled", checkbox_SensorSettingsOpenHardwareMonitorTemperature7.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorTemperatureType7", textbox_SensorSettingsOpenHardwareMonitorTemperature7.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorTemperatureType8Enabled", checkbox_SensorSettingsOpenHardwareMonitorTemperature8.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorTemperatureType8", textbox_SensorSettingsOpenHardwareMonitorTemperature8.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorTemperatureType9Enabled", checkbox_SensorSettingsOpenHardwareMonitorTemperature9.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorTemperatureType9", textbox_SensorSettingsOpenHardwareMonitorTemperature9.Text);
                // Fan slots 0 to 9 for OpenHardwareMonitor, each an Enabled flag followed by its
                // text.
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorFanType0Enabled", checkbox_SensorSettingsOpenHardwareMonitorFan0.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorFanType0", textbox_SensorSettingsOpenHardwareMonitorFan0.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorFanType1Enabled", checkbox_SensorSettingsOpenHardwareMonitorFan1.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorFanType1", textbox_SensorSettingsOpenHardwareMonitorFan1.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorFanType2Enabled", checkbox_SensorSettingsOpenHardwareMonitorFan2.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorFanType2", textbox_SensorSettingsOpenHardwareMonitorFan2.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorFanType3Enabled", checkbox_SensorSettingsOpenHardwareMonitorFan3.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorFanType3", textbox_SensorSettingsOpenHardwareMonitorFan3.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorFanType4Enabled", checkbox_SensorSettingsOpenHardwareMonitorFan4.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorFanType4", textbox_SensorSettingsOpenHardwareMonitorFan4.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorFanType5Enabled", checkbox_SensorSettingsOpenHardwareMonitorFan5.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorFanType5", textbox_SensorSettingsOpenHardwareMonitorFan5.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorFanType6Enabled", checkbox_SensorSettingsOpenHardwareMonitorFan6.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorFanType6", textbox_SensorSettingsOpenHardwareMonitorFan6.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorFanType7Enabled", checkbox_SensorSettingsOpenHardwareMonitorFan7.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorFanType7", textbox_SensorSettingsOpenHardwareMonitorFan7.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorFanType8Enabled", checkbox_SensorSettingsOpenHardwareMonitorFan8.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorFanType8", textbox_SensorSettingsOpenHardwareMonitorFan8.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorFanType9Enabled", checkbox_SensorSettingsOpenHardwareMonitorFan9.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorFanType9", textbox_SensorSettingsOpenHardwareMonitorFan9.Text);
                // Voltage slots 0 to 9 for OpenHardwareMonitor, in the same pair layout.
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorVoltageType0Enabled", checkbox_SensorSettingsOpenHardwareMonitorVoltage0.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorVoltageType0", textbox_SensorSettingsOpenHardwareMonitorVoltage0.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorVoltageType1Enabled", checkbox_SensorSettingsOpenHardwareMonitorVoltage1.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorVoltageType1", textbox_SensorSettingsOpenHardwareMonitorVoltage1.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorVoltageType2Enabled", checkbox_SensorSettingsOpenHardwareMonitorVoltage2.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorVoltageType2", textbox_SensorSettingsOpenHardwareMonitorVoltage2.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorVoltageType3Enabled", checkbox_SensorSettingsOpenHardwareMonitorVoltage3.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorVoltageType3", textbox_SensorSettingsOpenHardwareMonitorVoltage3.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorVoltageType4Enabled", checkbox_SensorSettingsOpenHardwareMonitorVoltage4.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorVoltageType4", textbox_SensorSettingsOpenHardwareMonitorVoltage4.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorVoltageType5Enabled", checkbox_SensorSettingsOpenHardwareMonitorVoltage5.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorVoltageType5", textbox_SensorSettingsOpenHardwareMonitorVoltage5.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorVoltageType6Enabled", checkbox_SensorSettingsOpenHardwareMonitorVoltage6.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorVoltageType6", textbox_SensorSettingsOpenHardwareMonitorVoltage6.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorVoltageType7Enabled", checkbox_SensorSettingsOpenHardwareMonitorVoltage7.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorVoltageType7", textbox_SensorSettingsOpenHardwareMonitorVoltage7.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorVoltageType8Enabled", checkbox_SensorSettingsOpenHardwareMonitorVoltage8.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorVoltageType8", textbox_SensorSettingsOpenHardwareMonitorVoltage8.Text);
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorVoltageType9Enabled", checkbox_SensorSettingsOpenHardwareMonitorVoltage9.Checked);
                settings.SetValue(pluginReference.Name, "OpenHardwareMonitorVoltageType9", textbox_SensorSettingsOpenHardwareMonitorVoltage9.Text);
                // Group flag for OpenHardwareMonitor, the counterpart of the Speedfan flag written
                // above.
                settings.SetValueAsBool(pluginReference.Name, "OpenHardwareMonitorPropertyFromNameEnabled", checkbox_SensorSettingsOpenHardwareMonitorBuildPropertyFromName.Checked);
                // The xAP group has ten temperature and ten fan pairs but no voltage keys, so code
                // that loops over all three groups with the same slot kinds would not find voltage
                // entries here.
                settings.SetValueAsBool(pluginReference.Name, "xAPTemperatureType0Enabled", checkbox_SensorSettingsxAPTemperature0.Checked);
                settings.SetValue(pluginReference.Name, "xAPTemperatureType0", textbox_SensorSettingsxAPTemperature0.Text);
                settings.SetValueAsBool(pluginReference.Name, "xAPTemperatureType1Enabled", checkbox_SensorSettingsxAPTemperature1.Checked);
                settings.SetValue(pluginReference.Name, "xAPTemperatureType1", textbox_SensorSettingsxAPTemperature1.Text);
                settings.SetValueAsBool(pluginReference.Name, "xAPTemperatureType2Enabled", checkbox_SensorSettingsxAPTemperature2.Checked);
                settings.SetValue(pluginReference.Name, "xAPTemperatureType2", textbox_SensorSettingsxAPTemperature2.Text);
                settings.SetValueAsBool(pluginReference.Name, "xAPTemperatureType3Enabled", checkbox_SensorSettingsxAPTemperature3.Checked);
                settings.SetValue(pluginReference.Name, "xAPTemperatureType3", textbox_SensorSettingsxAPTemperature3.Text);
                settings.SetValueAsBool(pluginReference.Name, "xAPTemperatureType4Enabled", checkbox_SensorSettingsxAPTemperature4.Checked);
                settings.SetValue(pluginReference.Name, "xAPTemperatureType4", textbox_SensorSettingsxAPTemperature4.Text);
                settings.SetValueAsBool(pluginReference.Name, "xAPTemperatureType5Enabled", checkbox_SensorSettingsxAPTemperature5.Checked);
                settings.SetValue(pluginReference.Name, "xAPTemperatureType5", textbox_SensorSettingsxAPTemperature5.Text);
                settings.SetValueAsBool(pluginReference.Name, "xAPTemperatureType6Enabled", checkbox_SensorSettingsxAPTemperature6.Checked);
                settings.SetValue(pluginReference.Name, "xAPTemperatureType6", textbox_SensorSettingsxAPTemperature6.Text);
                settings.SetValueAsBool(pluginReference.Name, "xAPTemperatureType7Enabled", checkbox_SensorSettingsxAPTemperature7.Checked);
                settings.SetValue(pluginReference.Name, "xAPTemperatureType7", textbox_SensorSettingsxAPTemperature7.Text);
                settings.SetValueAsBool(pluginReference.Name, "xAPTemperatureType8Enabled", checkbox_SensorSettingsxAPTemperature8.Checked);
                settings.SetValue(pluginReference.Name, "xAPTemperatureType8", textbox_SensorSettingsxAPTemperature8.Text);
                settings.SetValueAsBool(pluginReference.Name, "xAPTemperatureType9Enabled", checkbox_SensorSettingsxAPTemperature9.Checked);
                settings.SetValue(pluginReference.Name, "xAPTemperatureType9", textbox_SensorSettingsxAPTemperature9.Text);
                // Fan slots 0 to 9 for xAP, each an Enabled flag followed by its text.
                settings.SetValueAsBool(pluginReference.Name, "xAPFanType0Enabled", checkbox_SensorSettingsxAPFan0.Checked);
                settings.SetValue(pluginReference.Name, "xAPFanType0", textbox_SensorSettingsxAPFan0.Text);
                settings.SetValueAsBool(pluginReference.Name, "xAPFanType1Enabled", checkbox_SensorSettingsxAPFan1.Checked);
                settings.SetValue(pluginReference.Name, "xAPFanType1", textbox_SensorSettingsxAPFan1.Text);
                settings.SetValueAsBool(pluginReference.Name, "xAPFanType2Enabled", checkbox_SensorSettingsxAPFan2.Checked);
                settings.SetValue(pluginReference.Name, "xAPFanType2", textbox_SensorSettingsxAPFan2.Text);
                settings.SetValueAsBool(pluginReference.Name, "xAPFanType3Enabled", checkbox_SensorSettingsxAPFan3.Checked);
                settings.SetValue(pluginReference.Name, "xAPFanType3", textbox_SensorSettingsxAPFan3.Text);
                settings.SetValueAsBool(pluginReference.Name, "xAPFanType4Enabled", checkbox_SensorSettingsxAPFan4.Checked);
                settings.SetValue(pluginReference.Name, "xAPFanType4", textbox_SensorSettingsxAPFan4.Text);
                settings.SetValueAsBool(pluginReference.Name, "xAPFanType5Enabled", checkbox_SensorSettingsxAPFan5.Checked);
                settings.SetValue(pluginReference.Name, "xAPFanType5", textbox_SensorSettingsxAPFan5.Text);
                settings.SetValueAsBool(pluginReference.Name, "xAPFanType6Enabled", checkbox_SensorSettingsxAPFan6.Checked);
                settings.SetValue(pluginReference.Name, "xAPFanType6", textbox_SensorSettingsxAPFan6.Text);
                settings.SetValueAsBool(pluginReference.Name, "xAPFanType7Enabled", checkbox_SensorSettingsxAPFan7.Checked);
                settings.SetValue(pluginReference.Name, "xAPFanType7", textbox_SensorSettingsxAPFan7.Text);
                settings.SetValueAsBool(pluginReference.Name, "xAPFanType8Enabled", checkbox_SensorSettingsxAPFan8.Checked);
                settings.SetValue(pluginReference.Name, "xAPFanType8", textbox_SensorSettingsxAPFan8.Text);
                settings.SetValueAsBool(pluginReference.Name, "xAPFanType9Enabled", checkbox_SensorSettingsxAPFan9.Checked);
                settings.SetValue(pluginReference.Name, "xAPFanType9", textbox_SensorSettingsxAPFan9.Text);
                // Group flag for xAP, written after its twenty slot pairs like the flags of the
                // other two groups.
                settings.SetValueAsBool(pluginReference.Name, "xAPPropertyFromNameEnabled", checkbox_SensorSettingsxAPBuildPropertyFromName.Checked);
                // The provider unique ID is stored as plain text with no format check; only the
                // xAP group has this extra key.
                settings.SetValue(pluginReference.Name, "xAPProviderUniqueID", textbox_SensorSettingsxAPProviderUID.Text);
                // Devices 0 to 4 are each saved by the same block: enable flag, description, IP
                // address and MAC address. Every block reuses the shared ipNumberArray and
                // macNumberArray fields, so each device's parsed values replace the previous
                // device's.
                settings.SetValueAsBool(pluginReference.Name, "NetworkDevice0", checkbox_NetworkSettingsDevice0.Checked);
                settings.SetValue(pluginReference.Name, "NetworkDevice0Description", textbox_NetworkSettingsDevice0Description.Text);
                ipNumberArray = coreHandler.GetIPAddressMask(textbox_NetworkSettingsDevice0IPAddressPart1.Text + "." + textbox_NetworkSettingsDevice0IPAddressPart2.Text + "." + textbox_NetworkSettingsDevice0IPAddressPart3.Text + "." + textbox_NetworkSettingsDevice0IPAddressPart4.Text);
                // A null result selects the fallback below. When the result is not null, the next
                // line reads indexes 0 to 3, so any non-null array returned here needs at least
                // four elements.
                if (ipNumberArray != null)
                {
                    // The stored address is rebuilt from the array's elements with ToString rather
                    // than copied from the box text, so the saved form is whatever those elements
                    // print as, joined by dots.
                    settings.SetValue(pluginReference.Name, "NetworkDevice0IPAddress", ipNumberArray[0].ToString() + "." + ipNumberArray[1].ToString() + "." + ipNumberArray[2].ToString() + "." + ipNumberArray[3].ToString());
                }
                else
                {
                    // When the helper gives no array, the literal localhost is stored instead of a
                    // dotted address, so whatever reads this key must handle both a host name and
                    // four dotted parts.
                    settings.SetValue(pluginReference.Name, "NetworkDevice0IPAddress", "localhost");
                }
                // The six MAC part boxes are joined with hyphens; parts 00, 1A, 2B, 3C, 4D and 5E
                // reach the helper as 00-1A-2B-3C-4D-5E.
                macNumberArray = coreHandler.GetMACAddressMask(textbox_NetworkSettingsDevice0MACAddressPart1.Text + "-" + textbox_NetworkSettingsDevice0MACAddressPart2.Text + "-" + textbox_NetworkSettingsDevice0MACAddressPart3.Text + "-" + textbox_NetworkSettingsDevice0MACAddressPart4.Text + "-" + textbox_NetworkSettingsDevice0MACAddressPart5.Text + "-" + textbox_NetworkSettingsDevice0MACAddressPart6.Text);
                // The non-null branch reads indexes 0 to 5, so a returned array needs at least six
                // elements.
                if (macNumberArray != null)
                {
                    // As with the IP address, the stored MAC is rebuilt from the array elements'
                    // ToString output, here joined with hyphens.
                    settings.SetValue(pluginReference.Name, "NetworkDevice0MACAddress", macNumberArray[0].ToString() + "-" + macNumberArray[1].ToString() + "-" + macNumberArray[2].ToString() + "-" + macNumberArray[3].ToString() + "-" + macNumberArray[4].ToString() + "-" + macNumberArray[5].ToString());
                }
                else
                {
                    // The MAC fallback is an empty string, unlike the IP fallback of localhost, so
                    // an unusable MAC leaves the key present but blank.
                    settings.SetValue(pluginReference.Name, "NetworkDevice0MACAddress", string.Empty);
                }
                // Device 1 repeats device 0's four steps with its own controls and keys; any
                // change to how addresses are parsed or stored has to be made in all five device
                // blocks.
                settings.SetValueAsBool(pluginReference.Name, "NetworkDevice1", checkbox_NetworkSettingsDevice1.Checked);
                settings.SetValue(pluginReference.Name, "NetworkDevice1Description", textbox_NetworkSettingsDevice1Description.Text);
                // Same dotted join as device 0, read from device 1's four part boxes.
                ipNumberArray = coreHandler.GetIPAddressMask(textbox_NetworkSettingsDevice1IPAddressPart1.Text + "." + textbox_NetworkSettingsDevice1IPAddressPart2.Text + "." + textbox_NetworkSettingsDevice1IPAddressPart3.Text + "." + textbox_NetworkSettingsDevice1IPAddressPart4.Text);
                if (ipNumberArray != null)
                {
                    settings.SetValue(pluginReference.Name, "NetworkDevice1IPAddress", ipNumberArray[0].ToString() + "." + ipNumberArray[1].ToString() + "." + ipNumberArray[2].ToString() + "." + ipNumberArray[3].ToString());
                }
                else
                {
                    settings.SetValue(pluginReference.Name, "NetworkDevice1IPAddress", "localhost");
                }
                // Same hyphen join as device 0, read from device 1's six part boxes.
                macNumberArray = coreHandler.GetMACAddressMask(textbox_NetworkSettingsDevice1MACAddressPart1.Text + "-" + textbox_NetworkSettingsDevice1MACAddressPart2.Text + "-" + textbox_NetworkSettingsDevice1MACAddressPart3.Text + "-" + textbox_NetworkSettingsDevice1MACAddressPart4.Text + "-" + textbox_NetworkSettingsDevice1MACAddressPart5.Text + "-" + textbox_NetworkSettingsDevice1MACAddressPart6.Text);
                if (macNumberArray != null)
                {
                    settings.SetValue(pluginReference.Name, "NetworkDevice1MACAddress", macNumberArray[0].ToString() + "-" + macNumberArray[1].ToString() + "-" + macNumberArray[2].ToString() + "-" + macNumberArray[3].ToString() + "-" + macNumberArray[4].ToString() + "-" + macNumberArray[5].ToString());
                }
                else
                {
                    settings.SetValue(pluginReference.Name, "NetworkDevice1MACAddress", string.Empty);
                }
                // Device 2 block, identical in shape to devices 0 and 1, including the localhost
                // and empty-string fallbacks.
                settings.SetValueAsBool(pluginReference.Name, "NetworkDevice2", checkbox_NetworkSettingsDevice2.Checked);
                settings.SetValue(pluginReference.Name, "NetworkDevice2Description", textbox_NetworkSettingsDevice2Description.Text);
                ipNumberArray = coreHandler.GetIPAddressMask(textbox_NetworkSettingsDevice2IPAddressPart1.Text + "." + textbox_NetworkSettingsDevice2IPAddressPart2.Text + "." + textbox_NetworkSettingsDevice2IPAddressPart3.Text + "." + textbox_NetworkSettingsDevice2IPAddressPart4.Text);
                if (ipNumberArray != null)
                {
                    settings.SetValue(pluginReference.Name, "NetworkDevice2IPAddress", ipNumberArray[0].ToString() + "." + ipNumberArray[1].ToString() + "." + ipNumberArray[2].ToString() + "." + ipNumberArray[3].ToString());
                }
                else
                {
                    settings.SetValue(pluginReference.Name, "NetworkDevice2IPAddress", "localhost");
                }
                macNumberArray = coreHandler.GetMACAddressMask(textbox_NetworkSettingsDevice2MACAddressPart1.Text + "-" + textbox_NetworkSettingsDevice2MACAddressPart2.Text + "-" + textbox_NetworkSettingsDevice2MACAddressPart3.Text + "-" + textbox_NetworkSettingsDevice2MACAddressPart4.Text + "-" + textbox_NetworkSettingsDevice2MACAddressPart5.Text + "-" + textbox_NetworkSettingsDevice2MACAddressPart6.Text);
                if (macNumberArray != null)
                {
                    settings.SetValue(pluginReference.Name, "NetworkDevice2MACAddress", macNumberArray[0].ToString() + "-" + macNumberArray[1].ToString() + "-" + macNumberArray[2].ToString() + "-" + macNumberArray[3].ToString() + "-" + macNumberArray[4].ToString() + "-" + macNumberArray[5].ToString());
                }
                else
                {
                    settings.SetValue(pluginReference.Name, "NetworkDevice2MACAddress", string.Empty);
                }
                // Device 3 block, with the same fallbacks and the same reuse of the shared array
                // fields.
                settings.SetValueAsBool(pluginReference.Name, "NetworkDevice3", checkbox_NetworkSettingsDevice3.Checked);
                settings.SetValue(pluginReference.Name, "NetworkDevice3Description", textbox_NetworkSettingsDevice3Description.Text);
                ipNumberArray = coreHandler.GetIPAddressMask(textbox_NetworkSettingsDevice3IPAddressPart1.Text + "." + textbox_NetworkSettingsDevice3IPAddressPart2.Text + "." + textbox_NetworkSettingsDevice3IPAddressPart3.Text + "." + textbox_NetworkSettingsDevice3IPAddressPart4.Text);
                if (ipNumberArray != null)
                {
                    settings.SetValue(pluginReference.Name, "NetworkDevice3IPAddress", ipNumberArray[0].ToString() + "." + ipNumberArray[1].ToString() + "." + ipNumberArray[2].ToString() + "." + ipNumberArray[3].ToString());
                }
                else
                {
                    settings.SetValue(pluginReference.Name, "NetworkDevice3IPAddress", "localhost");
                }
                macNumberArray = coreHandler.GetMACAddressMask(textbox_NetworkSettingsDevice3MACAddressPart1.Text + "-" + textbox_NetworkSettingsDevice3MACAddressPart2.Text + "-" + textbox_NetworkSettingsDevice3MACAddressPart3.Text + "-" + textbox_NetworkSettingsDevice3MACAddressPart4.Text + "-" + textbox_NetworkSettingsDevice3MACAddressPart5.Text + "-" + textbox_NetworkSettingsDevice3MACAddressPart6.Text);
                if (macNumberArray != null)
                {
                    settings.SetValue(pluginReference.Name, "NetworkDevice3MACAddress", macNumberArray[0].ToString() + "-" + macNumberArray[1].ToString() + "-" + macNumberArray[2].ToString() + "-" + macNumberArray[3].ToString() + "-" + macNumberArray[4].ToString() + "-" + macNumberArray[5].ToString());
                }
                else
                {
                    settings.SetValue(pluginReference.Name, "NetworkDevice3MACAddress", string.Empty);
                }
                // Device 4 is the last block; after it, ipNumberArray and macNumberArray keep this
                // device's results.
                settings.SetValueAsBool(pluginReference.Name, "NetworkDevice4", checkbox_NetworkSettingsDevice4.Checked);
                settings.SetValue(pluginReference.Name, "NetworkDevice4Description", textbox_NetworkSettingsDevice4Description.Text);
                ipNumberArray = coreHandler.GetIPAddressMask(textbox_NetworkSettingsDevice4IPAddressPart1.Text + "." + textbox_NetworkSettingsDevice4IPAddressPart2.Text + "." + textbox_NetworkSettingsDevice4IPAddressPart3.Text + "." + textbox_NetworkSettingsDevice4IPAddressPart4.Text);
                if (ipNumberArray != null)
                {
                    settings.SetValue(pluginReference.Name, "NetworkDevice4IPAddress", ipNumberArray[0].ToString() + "." + ipNumberArray[1].ToString() + "." + ipNumberArray[2].ToString() + "." + ipNumberArray[3].ToString());
                }
                else
                {
                    settings.SetValue(pluginReference.Name, "NetworkDevice4IPAddress", "localhost");
                }
                macNumberArray = coreHandler.GetMACAddressMask(textbox_NetworkSettingsDevice4MACAddressPart1.Text + "-" + textbox_NetworkSettingsDevice4MACAddressPart2.Text + "-" + textbox_NetworkSettingsDevice4MACAddressPart3.Text + "-" + textbox_NetworkSettingsDevice4MACAddressPart4.Text + "-" + textbox_NetworkSettingsDevice4MACAddressPart5.Text + "-" + textbox_NetworkSettingsDevice4MACAddressPart6.Text);
                if (macNumberArray != null)
                {
                    settings.SetValue(pluginReference.Name, "NetworkDevice4MACAddress", macNumberArray[0].ToString() + "-" + macNumberArray[1].ToString() + "-" + macNumberArray[2].ToString() + "-" + macNumberArray[3].ToString() + "-" + macNumberArray[4].ToString() + "-" + macNumberArray[5].ToString());
                }
                else
                {
                    settings.SetValue(pluginReference.Name, "NetworkDevice4MACAddress", string.Empty);
                }
                // A master alert switch, followed by four alert groups for system sensor, graphic
                // card sensor, power and disk capacity. Each group writes an on flag, a critical
                // value and an action index, and all of them are saved whether or not the master
                // switch is on.
                settings.SetValueAsBool(pluginReference.Name, "ShowAlertOrAction", checkbox_InformationSettingsAlert.Checked);
                settings.SetValueAsBool(pluginReference.Name, "ShowSystemSensorAlertOrAction", checkbox_InformationSettingsLocalSensorAlert.Checked);
                // The numeric control's Text is saved, which is its displayed string, not its
                // Value, so the stored value follows the control's display formatting.
                settings.SetValue(pluginReference.Name, "CriticalSystemSensorValue", numeric_InformationSettingsLocalSensorAlertCriticalValue.Text);
                // The chosen action is saved as a zero-based list index, or -1 when nothing is
                // selected, and depends on the order of the combo box items.
                settings.SetValue(pluginReference.Name, "CriticalSystemSensorAction", combobox_InformationSettingsLocalSensorAlertCriticalAction.SelectedIndex);
                // Graphic card alert group: flag, critical value as displayed text, and action
                // index, in the same order as the system sensor group.
                settings.SetValueAsBool(pluginReference.Name, "ShowGraphicCardSensorAlertOrAction", checkbox_InformationSettingsGraphicCardSensorAlert.Checked);
                settings.SetValue(pluginReference.Name, "CriticalGraphicCardSensorValue", numeric_InformationSettingsGraphicCardSensorAlertCriticalValue.Text);
                settings.SetValue(pluginReference.Name, "CriticalGraphicCardSensorAction", combobox_InformationSettingsGraphicCardSensorAlertCriticalAction.SelectedIndex);
                // Power alert group, stored with the same three-key pattern.
                settings.SetValueAsBool(pluginReference.Name, "ShowSystemPowerAlertOrAction", checkbox_InformationSettingsPowerAlert.Checked);
                settings.SetValue(pluginReference.Name, "CriticalSystemPowerValue", numeric_InformationSettingsPowerAlertCriticalValue.Text);
                settings.SetValue(pluginReference.Name, "CriticalSystemPowerAction", combobox_InformationSettingsPowerAlertCriticalAction.SelectedIndex);
                // Disk capacity alert group, the last of the four, stored with the same three-key
                // pattern.
                settings.SetValueAsBool(pluginReference.Name, "ShowDiskCapacityAlertOrAction", checkbox_InformationSettingsLocalHarddiskAlert.Checked);
                settings.SetValue(pluginReference.Name, "CriticalDiskCapacityValue", numeric_InformationSettingsLocalHarddiskAlertCriticalValue.Text);
                settings.SetValue(pluginReference.Name, "CriticalDiskCapacityAction", combobox_InformationSettingsLocalHarddiskAlertCriticalAction.SelectedIndex);
                // Ticker settings follow: an on flag, refresh rate, separator, and six flags that
                // each select one category of properties to include.
                settings.SetValueAsBool(pluginReference.Name, "ShowTicker", checkbox_InformationSettingsTicker.Checked);
                // The refresh rate is taken from the numeric control's displayed text, like the
                // alert critical values.
                settings.SetValue(pluginReference.Name, "TickerRefreshRate", numeric_InformationSettingsTickerRefreshRate.Text);
                // The separator is saved exactly as typed, so leading or trailing spaces become
                // part of the stored value.
                settings.SetValue(pluginReference.Name, "TickerSeparator", textbox_InformationSettingsTickerSeparator.Text);
                // Each of the six category flags is stored on its own; none depends on another or
                // on the ticker's on flag.
                settings.SetValueAsBool(pluginReference.Name, "TickerSystemProperties", checkbox_InformationSettingsTickerSystem.Checked);
                settings.SetValueAsBool(pluginReference.Name, "TickerSensorProperties", checkbox_InformationTickerSettingsSensor.Checked);
                settings.SetValueAsBool(pluginReference.Name, "TickerTVServerProperties", checkbox_InformationSettingsTickerTVServer.Checked);
                settings.SetValueAsBool(pluginReference.Name, "TickerNetworkInterfaceProperties", checkbox_InformationSettingsTickerNetwork.Checked);
                settings.SetValueAsBool(pluginReference.Name, "TickerHarddiskProperties", checkbox_InformationSettingsTickerLocalHarddisk.Checked);
                settings.SetValueAsBool(pluginReference.Name, "TickerSharedHarddiskProperties", checkbox_InformationSettingsTickerSharedHarddisk.Checked);
                // The title is stored as free text, and an empty box stores an empty string.
                settings.SetValue(pluginReference.Name, "Title", textbox_SettingsPluginTitle.Text);
                // Background mode and the two dialog switches are independent flags.
                settings.SetValueAsBool(pluginReference.Name, "BackgroundMode", checkbox_SettingsBackgroundMode.Checked);
                settings.SetValueAsBool(pluginReference.Name, "ShowConfirmationDialogs", checkbox_SettingsShowConfirmationDialogs.Checked);
                settings.SetValueAsBool(pluginReference.Name, "ShowNotificationDialogs", checkbox_SettingsShowNotificationDialogs.Checked);
                // The start screen is the only combo box saved one-based. Index 2 combined with
                // gauges turned off is saved as 1, the same value index 0 gives, so the traced
                // values are: index 0 saves 1, index 1 saves 2, index 2 saves 3 with gauges on and
                // 1 with gauges off.
                if ((combobox_SettingsStartScreen.SelectedIndex == 2 && checkbox_SettingsShowGauges.Checked == false))
                {
                    // 1 is exactly what the else branch would produce for index 0.
                    settings.SetValue(pluginReference.Name, "StartScreen", 1);
                }
                else
                {
                    // Adds one to the zero-based index; with nothing selected, SelectedIndex is -1
                    // and 0 is stored.
                    settings.SetValue(pluginReference.Name, "StartScreen", (combobox_SettingsStartScreen.SelectedIndex + 1));
                }
                // Read from the same checkbox the start-screen test above uses, so the gauge flag
                // and the start-screen choice agree at the moment of the save.
                settings.SetValueAsBool(pluginReference.Name, "GaugeUsed", checkbox_SettingsShowGauges.Checked);
                // Gauge type stays zero-based, unlike StartScreen, so readers of these two keys
                // must not treat them the same way.
                settings.SetValue(pluginReference.Name, "GaugeType", combobox_SettingsGaugeType.SelectedIndex);
                settings.SetValueAsBool(pluginReference.Name, "SummaryUsed", checkbox_SettingsShowSummary.Checked);
                // The three refresh conditions are separate flags, each saved as checked, with no
                // check that they make sense together.
                settings.SetValueAsBool(pluginReference.Name, "RefreshOnlyIfPluginIsOpen", checkbox_SettingsRefreshOnlyIfPluginWindowIsOpen.Checked);
                settings.SetValueAsBool(pluginReference.Name, "RefreshOnlyIfMediaPortalIsOpen", checkbox_SettingsRefreshOnlyIfMediaPortalWindowIsOpen.Checked);
                settings.SetValueAsBool(pluginReference.Name, "RefreshOnlyIfNoVideoOrTVIsPlaying", checkbox_SettingsRefreshOnlyIfNoVideoOrTVIsPlaying.Checked);
                // Refresh period and priority are saved as raw zero-based list indexes, so
                // reordering the items in either combo box changes what stored numbers mean.
                settings.SetValue(pluginReference.Name, "RefreshPeriod", combobox_SettingsRefreshPeriod.SelectedIndex);
                settings.SetValue(pluginReference.Name, "RefreshPriority", combobox_SettingsRefreshPriority.SelectedIndex);
                // Whether to reinitialize when the plugin opens is a single flag, independent of
                // the refresh conditions above.
                settings.SetValueAsBool(pluginReference.Name, "RefreshReinitIfPluginOpens", checkbox_SettingsReinitializeIfPluginOpens.Checked);
                // The time server is stored as plain text with no check that it is a valid host
                // name.
                settings.SetValue(pluginReference.Name, "TimeServer", textbox_SettingsTimeServer.Text);
                // The last key written; leaving the using block right after it disposes the
                // settings object.
                settings.SetValueAsBool(pluginReference.Name, "UpdateCheck", checkbox_AboutUpdateCheckEnabled.Checked);
            }
        }
    }
}

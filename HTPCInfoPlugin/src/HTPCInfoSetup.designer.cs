namespace HTPCInfoPlugin
{
    partial class HTPCInfoSetup
    {
        #region Windows Form Designer generated code
        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTPCInfoSetup));
            this.tab_Main = new System.Windows.Forms.TabControl();
            this.tabPage_Monitoring = new System.Windows.Forms.TabPage();
            this.button_MonitorSettingsApply = new System.Windows.Forms.Button();
            this.button_MonitorSettingsCancel = new System.Windows.Forms.Button();
            this.button_MonitorSettingsSave = new System.Windows.Forms.Button();
            this.groupbox_MonitoringSettings = new System.Windows.Forms.GroupBox();
            this.label_MonitorSettingsEnergyConsumption = new System.Windows.Forms.Label();
            this.label_MonitorSettingsEnergyConsumptionCost = new System.Windows.Forms.Label();
            this.textbox_MonitorSettingsEnergyConsumptionCostSign = new System.Windows.Forms.TextBox();
            this.textbox_MonitorSettingsEnergyConsumptionCost = new System.Windows.Forms.TextBox();
            this.textbox_MonitorSettingsEnergyConsumption = new System.Windows.Forms.TextBox();
            this.checkbox_MonitorSettingsPower = new System.Windows.Forms.CheckBox();
            this.combobox_MonitorSettingsTVServerIPAddress = new System.Windows.Forms.ComboBox();
            this.combobox_MonitorSettingsxAPSensorIPAddress = new System.Windows.Forms.ComboBox();
            this.button_MonitorSettingsSharedHarddiskPath5 = new System.Windows.Forms.Button();
            this.button_MonitorSettingsSharedHarddiskPath4 = new System.Windows.Forms.Button();
            this.button_MonitorSettingsSharedHarddiskPath3 = new System.Windows.Forms.Button();
            this.button_MonitorSettingsSharedHarddiskPath2 = new System.Windows.Forms.Button();
            this.button_MonitorSettingsFile3 = new System.Windows.Forms.Button();
            this.button_MonitorSettingsFile2 = new System.Windows.Forms.Button();
            this.button_MonitorSettingsFile1 = new System.Windows.Forms.Button();
            this.button_MonitorSettingsSharedHarddiskPath1 = new System.Windows.Forms.Button();
            this.checkbox_MonitorSettingsEnergyConsumption = new System.Windows.Forms.CheckBox();
            this.checkbox_MonitorSettingsLocalHarddiskSMARTSupport = new System.Windows.Forms.CheckBox();
            this.checkbox_MonitorSettingsxAPSensor = new System.Windows.Forms.CheckBox();
            this.textbox_MonitorSettingsSharedHarddiskPath5 = new System.Windows.Forms.TextBox();
            this.textbox_MonitorSettingsSharedHarddiskPath4 = new System.Windows.Forms.TextBox();
            this.textbox_MonitorSettingsSharedHarddiskPath3 = new System.Windows.Forms.TextBox();
            this.textbox_MonitorSettingsSharedHarddiskPath2 = new System.Windows.Forms.TextBox();
            this.checkbox_MonitorSettingsFile = new System.Windows.Forms.CheckBox();
            this.checkbox_MonitorSettingsNetworkInterface = new System.Windows.Forms.CheckBox();
            this.textbox_MonitorSettingsFile3 = new System.Windows.Forms.TextBox();
            this.textbox_MonitorSettingsFile2 = new System.Windows.Forms.TextBox();
            this.textbox_MonitorSettingsFile1 = new System.Windows.Forms.TextBox();
            this.textbox_MonitorSettingsSharedHarddiskPath1 = new System.Windows.Forms.TextBox();
            this.radiobutton_MonitorSettingsTVServerIPAddress = new System.Windows.Forms.RadioButton();
            this.radiobutton_MonitorSettingsTVServerLocal = new System.Windows.Forms.RadioButton();
            this.pictureBox_MonitorSettings = new System.Windows.Forms.PictureBox();
            this.checkbox_MonitorSettingsSharedHarddisk = new System.Windows.Forms.CheckBox();
            this.checkbox_MonitorSettingsLocalHarddisk = new System.Windows.Forms.CheckBox();
            this.checkbox_MonitorSettingsGraphicCardSensor = new System.Windows.Forms.CheckBox();
            this.checkbox_MonitorSettingsTVClients = new System.Windows.Forms.CheckBox();
            this.checkbox_MonitorSettingsTVServer = new System.Windows.Forms.CheckBox();
            this.checkbox_MonitorSettingsSensor = new System.Windows.Forms.CheckBox();
            this.tabPage_Sensors = new System.Windows.Forms.TabPage();
            this.button_SensorSettingsApply = new System.Windows.Forms.Button();
            this.button_SensorSettingsCancel = new System.Windows.Forms.Button();
            this.button_SensorSettingsSave = new System.Windows.Forms.Button();
            this.groupbox_SensorSettings = new System.Windows.Forms.GroupBox();
            this.button_SensorSettingsDetectSensor = new System.Windows.Forms.Button();
            this.combobox_SensorSettingsProvider = new System.Windows.Forms.ComboBox();
            this.label_SensorSettingsProvider = new System.Windows.Forms.Label();
            this.pictureBox_SensorSettings = new System.Windows.Forms.PictureBox();
            this.tab_SensorSettings = new System.Windows.Forms.TabControl();
            this.tabPage_SensorSettingsSpeedfanMapping = new System.Windows.Forms.TabPage();
            this.checkbox_SensorSettingsSpeedfanBuildPropertyFromName = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanVoltage9 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanVoltage8 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanVoltage7 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanVoltage6 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanVoltage5 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanVoltage4 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanVoltage3 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanVoltage2 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanVoltage1 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanVoltage0 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanFan9 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanFan8 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanFan7 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanFan6 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanFan5 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanFan4 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanFan3 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanFan2 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanFan1 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanFan0 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanTemperature9 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanTemperature8 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanTemperature7 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanTemperature6 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanTemperature5 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanTemperature4 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanTemperature3 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanTemperature2 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanTemperature1 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsSpeedfanTemperature0 = new System.Windows.Forms.CheckBox();
            this.label_SensorSettingsSpeedfanVoltage = new System.Windows.Forms.Label();
            this.textbox_SensorSettingsSpeedfanVoltage0 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanVoltage9 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanVoltage8 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanVoltage1 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanVoltage7 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanVoltage6 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanVoltage2 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanVoltage5 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanVoltage3 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanVoltage4 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanFan9 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanTemperature9 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanFan8 = new System.Windows.Forms.TextBox();
            this.label_SensorSettingsSpeedfanTemperature = new System.Windows.Forms.Label();
            this.textbox_SensorSettingsSpeedfanTemperature8 = new System.Windows.Forms.TextBox();
            this.label_SensorSettingsSpeedfanFan = new System.Windows.Forms.Label();
            this.textbox_SensorSettingsSpeedfanFan7 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanTemperature7 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanTemperature0 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanFan0 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanFan6 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanTemperature6 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanFan5 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanTemperature1 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanTemperature5 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanTemperature2 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanFan1 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanFan4 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanTemperature4 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanFan2 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanFan3 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsSpeedfanTemperature3 = new System.Windows.Forms.TextBox();
            this.tabPage_SensorSettingsOpenHardwareMonitorMapping = new System.Windows.Forms.TabPage();
            this.checkbox_SensorSettingsOpenHardwareMonitorBuildPropertyFromName = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage9 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage8 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage7 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage6 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage5 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage4 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage3 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage2 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage1 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage0 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorFan9 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorFan8 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorFan7 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorFan6 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorFan5 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorFan4 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorFan3 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorFan2 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorFan1 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorFan0 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature9 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature8 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature7 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature6 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature5 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature4 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature3 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature2 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature1 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature0 = new System.Windows.Forms.CheckBox();
            this.label_SensorSettingsOpenHardwareMonitorVoltage = new System.Windows.Forms.Label();
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage0 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage9 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage8 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage1 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage7 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage6 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage2 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage5 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage3 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage4 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorFan9 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature9 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorFan8 = new System.Windows.Forms.TextBox();
            this.label_SensorSettingsOpenHardwareMonitorTemperature = new System.Windows.Forms.Label();
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature8 = new System.Windows.Forms.TextBox();
            this.label_SensorSettingsOpenHardwareMonitorFan = new System.Windows.Forms.Label();
            this.textbox_SensorSettingsOpenHardwareMonitorFan7 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature7 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature0 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorFan0 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorFan6 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature6 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorFan5 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature1 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature5 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature2 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorFan1 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorFan4 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature4 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorFan2 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorFan3 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature3 = new System.Windows.Forms.TextBox();
            this.tabPage_SensorSettingsxAPMapping = new System.Windows.Forms.TabPage();
            this.label_SensorSettingsxAPProviderUID = new System.Windows.Forms.Label();
            this.checkbox_SensorSettingsxAPBuildPropertyFromName = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsxAPFan9 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsxAPFan8 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsxAPFan7 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsxAPFan6 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsxAPFan5 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsxAPFan4 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsxAPFan3 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsxAPFan2 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsxAPFan1 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsxAPFan0 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsxAPTemperature9 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsxAPTemperature8 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsxAPTemperature7 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsxAPTemperature6 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsxAPTemperature5 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsxAPTemperature4 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsxAPTemperature3 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsxAPTemperature2 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsxAPTemperature1 = new System.Windows.Forms.CheckBox();
            this.checkbox_SensorSettingsxAPTemperature0 = new System.Windows.Forms.CheckBox();
            this.textbox_SensorSettingsxAPProviderUID = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsxAPFan9 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsxAPTemperature9 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsxAPFan8 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsxAPTemperature8 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsxAPFan7 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsxAPTemperature7 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsxAPFan6 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsxAPTemperature6 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsxAPFan5 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsxAPTemperature5 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsxAPFan4 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsxAPTemperature4 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsxAPFan3 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsxAPTemperature3 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsxAPFan2 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsxAPTemperature2 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsxAPFan1 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsxAPTemperature1 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsxAPFan0 = new System.Windows.Forms.TextBox();
            this.textbox_SensorSettingsxAPTemperature0 = new System.Windows.Forms.TextBox();
            this.label_SensorSettingsxAPFan = new System.Windows.Forms.Label();
            this.label_SensorSettingsxAPTemperature = new System.Windows.Forms.Label();
            this.tabPage_Network = new System.Windows.Forms.TabPage();
            this.button_NetworkSettingsApply = new System.Windows.Forms.Button();
            this.button_NetworkSettingsCancel = new System.Windows.Forms.Button();
            this.button_NetworkSettingsSave = new System.Windows.Forms.Button();
            this.groupbox_NetworkSettings = new System.Windows.Forms.GroupBox();
            this.checkbox_NetworkSettingsDevice4 = new System.Windows.Forms.CheckBox();
            this.checkbox_NetworkSettingsDevice3 = new System.Windows.Forms.CheckBox();
            this.textbox_NetworkSettingsDevice4Description = new System.Windows.Forms.TextBox();
            this.checkbox_NetworkSettingsDevice2 = new System.Windows.Forms.CheckBox();
            this.textbox_NetworkSettingsDevice3Description = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice2Description = new System.Windows.Forms.TextBox();
            this.checkbox_NetworkSettingsDevice1 = new System.Windows.Forms.CheckBox();
            this.label_NetworkSettingsDevice4MACAddress = new System.Windows.Forms.Label();
            this.textbox_NetworkSettingsDevice1Description = new System.Windows.Forms.TextBox();
            this.label_NetworkSettingsDevice3MACAddress = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice2MACAddress = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice4IPAddress = new System.Windows.Forms.Label();
            this.checkbox_NetworkSettingsDevice0 = new System.Windows.Forms.CheckBox();
            this.label_NetworkSettingsDevice3IPAddress = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice1MACAddress = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice2IPAddress = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice4Description = new System.Windows.Forms.Label();
            this.textbox_NetworkSettingsDevice0Description = new System.Windows.Forms.TextBox();
            this.label_NetworkSettingsDevice3Description = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice1IPAddress = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice2Description = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice4MACAddressSeparator4 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice0MACAddress = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice3MACAddressSeparator4 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice1Description = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice2MACAddressSeparator4 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice4MACAddressSeparator2 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice0IPAddress = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice3MACAddressSeparator2 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice1MACAddressSeparator4 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice2MACAddressSeparator2 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice4IPAddressSeparator2 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice0Description = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice3IPAddressSeparator2 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice1MACAddressSeparator2 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice2IPAddressSeparator2 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice4MACAddressSeparator5 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice0MACAddressSeparator4 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice3MACAddressSeparator5 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice1IPAddressSeparator2 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice2MACAddressSeparator5 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice4MACAddressSeparator3 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice0MACAddressSeparator2 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice3MACAddressSeparator3 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice1MACAddressSeparator5 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice2MACAddressSeparator3 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice4IPAddressSeparator3 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice0IPAddressSeparator2 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice3IPAddressSeparator3 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice1MACAddressSeparator3 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice2IPAddressSeparator3 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice4MACAddressSeparator1 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice0MACAddressSeparator5 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice3MACAddressSeparator1 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice1IPAddressSeparator3 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice2MACAddressSeparator1 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice4IPAddressSeparator1 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice0MACAddressSeparator3 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice3IPAddressSeparator1 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice1MACAddressSeparator1 = new System.Windows.Forms.Label();
            this.label_NetworkSettingsDevice2IPAddressSeparator1 = new System.Windows.Forms.Label();
            this.textbox_NetworkSettingsDevice4MACAddressPart6 = new System.Windows.Forms.TextBox();
            this.label_NetworkSettingsDevice0IPAddressSeparator3 = new System.Windows.Forms.Label();
            this.textbox_NetworkSettingsDevice3MACAddressPart6 = new System.Windows.Forms.TextBox();
            this.label_NetworkSettingsDevice1IPAddressSeparator1 = new System.Windows.Forms.Label();
            this.textbox_NetworkSettingsDevice2MACAddressPart6 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice4MACAddressPart4 = new System.Windows.Forms.TextBox();
            this.label_NetworkSettingsDevice0MACAddressSeparator1 = new System.Windows.Forms.Label();
            this.textbox_NetworkSettingsDevice3MACAddressPart4 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice1MACAddressPart6 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice2MACAddressPart4 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice4IPAddressPart4 = new System.Windows.Forms.TextBox();
            this.label_NetworkSettingsDevice0IPAddressSeparator1 = new System.Windows.Forms.Label();
            this.textbox_NetworkSettingsDevice3IPAddressPart4 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice1MACAddressPart4 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice2IPAddressPart4 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice4MACAddressPart2 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice0MACAddressPart6 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice3MACAddressPart2 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice1IPAddressPart4 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice2MACAddressPart2 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice4IPAddressPart2 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice0MACAddressPart4 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice3IPAddressPart2 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice1MACAddressPart2 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice2IPAddressPart2 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice4MACAddressPart5 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice0IPAddressPart4 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice3MACAddressPart5 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice1IPAddressPart2 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice2MACAddressPart5 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice4MACAddressPart3 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice0MACAddressPart2 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice3MACAddressPart3 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice1MACAddressPart5 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice2MACAddressPart3 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice4IPAddressPart3 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice0IPAddressPart2 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice3IPAddressPart3 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice1MACAddressPart3 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice2IPAddressPart3 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice4MACAddressPart1 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice0MACAddressPart5 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice3MACAddressPart1 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice1IPAddressPart3 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice2MACAddressPart1 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice4IPAddressPart1 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice0MACAddressPart3 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice3IPAddressPart1 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice1MACAddressPart1 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice2IPAddressPart1 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice0IPAddressPart3 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice1IPAddressPart1 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice0MACAddressPart1 = new System.Windows.Forms.TextBox();
            this.textbox_NetworkSettingsDevice0IPAddressPart1 = new System.Windows.Forms.TextBox();
            this.picturebox_NetworkSettings = new System.Windows.Forms.PictureBox();
            this.tabPage_Information = new System.Windows.Forms.TabPage();
            this.button_InformationSettingsApply = new System.Windows.Forms.Button();
            this.button_InformationSettingsCancel = new System.Windows.Forms.Button();
            this.button_InformationSettingsSave = new System.Windows.Forms.Button();
            this.groupbox_InformationSettings = new System.Windows.Forms.GroupBox();
            this.textbox_InformationSettingsTickerSeparator = new System.Windows.Forms.TextBox();
            this.checkbox_InformationSettingsTickerSharedHarddisk = new System.Windows.Forms.CheckBox();
            this.checkbox_InformationSettingsTickerLocalHarddisk = new System.Windows.Forms.CheckBox();
            this.checkbox_InformationSettingsTickerNetwork = new System.Windows.Forms.CheckBox();
            this.checkbox_InformationSettingsTickerTVServer = new System.Windows.Forms.CheckBox();
            this.checkbox_InformationTickerSettingsSensor = new System.Windows.Forms.CheckBox();
            this.checkbox_InformationSettingsTickerSystem = new System.Windows.Forms.CheckBox();
            this.combobox_InformationSettingsLocalHarddiskAlertCriticalAction = new System.Windows.Forms.ComboBox();
            this.combobox_InformationSettingsPowerAlertCriticalAction = new System.Windows.Forms.ComboBox();
            this.combobox_InformationSettingsGraphicCardSensorAlertCriticalAction = new System.Windows.Forms.ComboBox();
            this.combobox_InformationSettingsLocalSensorAlertCriticalAction = new System.Windows.Forms.ComboBox();
            this.label_InformationSettingsLocalHarddiskAlertCriticalValueUnit = new System.Windows.Forms.Label();
            this.label_InformationSettingsPowerAlertCriticalValueUnit = new System.Windows.Forms.Label();
            this.label_InformationSettingsGraphicCardSensorAlertCriticalValueUnit = new System.Windows.Forms.Label();
            this.label_InformationSettingsTickerRefreshRateUnit = new System.Windows.Forms.Label();
            this.label_InformationSettingsLocalSensorAlertCriticalValueUnit = new System.Windows.Forms.Label();
            this.numeric_InformationSettingsLocalHarddiskAlertCriticalValue = new System.Windows.Forms.NumericUpDown();
            this.numeric_InformationSettingsPowerAlertCriticalValue = new System.Windows.Forms.NumericUpDown();
            this.numeric_InformationSettingsGraphicCardSensorAlertCriticalValue = new System.Windows.Forms.NumericUpDown();
            this.numeric_InformationSettingsTickerRefreshRate = new System.Windows.Forms.NumericUpDown();
            this.numeric_InformationSettingsLocalSensorAlertCriticalValue = new System.Windows.Forms.NumericUpDown();
            this.label_InformationSettingsLocalHarddiskAlertCriticalAction = new System.Windows.Forms.Label();
            this.label_InformationSettingsTickerSeparator = new System.Windows.Forms.Label();
            this.label_InformationSettingsPowerAlertCriticalAction = new System.Windows.Forms.Label();
            this.label_InformationSettingsTickerRefreshRate = new System.Windows.Forms.Label();
            this.label_InformationSettingsLocalHarddiskAlertCriticalValue = new System.Windows.Forms.Label();
            this.label_InformationSettingsGraphicCardSensorAlertCriticalAction = new System.Windows.Forms.Label();
            this.label_InformationSettingsPowerAlertCriticalValue = new System.Windows.Forms.Label();
            this.label_InformationSettingsGraphicCardSensorAlertCriticalValue = new System.Windows.Forms.Label();
            this.label_InformationSettingsLocalSensorAlertCriticalAction = new System.Windows.Forms.Label();
            this.label_InformationSettingsLocalSensorAlertCriticalValue = new System.Windows.Forms.Label();
            this.checkbox_InformationSettingsTicker = new System.Windows.Forms.CheckBox();
            this.checkbox_InformationSettingsLocalHarddiskAlert = new System.Windows.Forms.CheckBox();
            this.checkbox_InformationSettingsGraphicCardSensorAlert = new System.Windows.Forms.CheckBox();
            this.checkbox_InformationSettingsPowerAlert = new System.Windows.Forms.CheckBox();
            this.checkbox_InformationSettingsLocalSensorAlert = new System.Windows.Forms.CheckBox();
            this.checkbox_InformationSettingsAlert = new System.Windows.Forms.CheckBox();
            this.picturebox_InformationSettings = new System.Windows.Forms.PictureBox();
            this.tabPage_Settings = new System.Windows.Forms.TabPage();
            this.groupbox_Settings = new System.Windows.Forms.GroupBox();
            this.combobox_SettingsRefreshPriority = new System.Windows.Forms.ComboBox();
            this.combobox_SettingsRefreshPeriod = new System.Windows.Forms.ComboBox();
            this.checkbox_SettingsRefreshOnlyIfMediaPortalWindowIsOpen = new System.Windows.Forms.CheckBox();
            this.checkbox_SettingsReinitializeIfPluginOpens = new System.Windows.Forms.CheckBox();
            this.checkbox_SettingsRefreshOnlyIfNoVideoOrTVIsPlaying = new System.Windows.Forms.CheckBox();
            this.checkbox_SettingsRefreshOnlyIfPluginWindowIsOpen = new System.Windows.Forms.CheckBox();
            this.label_SettingsRefreshPriority = new System.Windows.Forms.Label();
            this.label_SettingsRefreshOnly = new System.Windows.Forms.Label();
            this.label_SettingsRefreshPeriod = new System.Windows.Forms.Label();
            this.picturebox_Settings = new System.Windows.Forms.PictureBox();
            this.combobox_SettingsStartScreen = new System.Windows.Forms.ComboBox();
            this.combobox_SettingsGaugeType = new System.Windows.Forms.ComboBox();
            this.textbox_SettingsPluginTitle = new System.Windows.Forms.TextBox();
            this.textbox_SettingsTimeServer = new System.Windows.Forms.TextBox();
            this.label_SettingsMenuTitle = new System.Windows.Forms.Label();
            this.label_SettingsStartScreen = new System.Windows.Forms.Label();
            this.label_SettingsTimeServer = new System.Windows.Forms.Label();
            this.checkbox_SettingsShowSummary = new System.Windows.Forms.CheckBox();
            this.checkbox_SettingsShowGauges = new System.Windows.Forms.CheckBox();
            this.checkbox_SettingsBackgroundMode = new System.Windows.Forms.CheckBox();
            this.checkbox_SettingsShowNotificationDialogs = new System.Windows.Forms.CheckBox();
            this.checkbox_SettingsShowConfirmationDialogs = new System.Windows.Forms.CheckBox();
            this.button_SettingsApply = new System.Windows.Forms.Button();
            this.button_SettingsCancel = new System.Windows.Forms.Button();
            this.button_SettingsSave = new System.Windows.Forms.Button();
            this.tabPage_About = new System.Windows.Forms.TabPage();
            this.groupbox_AboutDonation = new System.Windows.Forms.GroupBox();
            this.linklabel_AboutDonation = new System.Windows.Forms.LinkLabel();
            this.label_AboutCopyright = new System.Windows.Forms.Label();
            this.label_AboutVersion = new System.Windows.Forms.Label();
            this.groupbox_AboutLicense = new System.Windows.Forms.GroupBox();
            this.richtextbox_AboutLicenseDisclaimer = new System.Windows.Forms.RichTextBox();
            this.richtextbox_AboutLicense = new System.Windows.Forms.RichTextBox();
            this.picturebox_AboutOSI = new System.Windows.Forms.PictureBox();
            this.linklabel_AboutMediaPortalPluginRepository = new System.Windows.Forms.LinkLabel();
            this.linklabel_AboutMSLicense = new System.Windows.Forms.LinkLabel();
            this.linklabel_AboutMediaPortal = new System.Windows.Forms.LinkLabel();
            this.groupbox_AboutUpdateCheck = new System.Windows.Forms.GroupBox();
            this.checkbox_AboutUpdateCheckEnabled = new System.Windows.Forms.CheckBox();
            this.picturebox_AboutIcon = new System.Windows.Forms.PictureBox();
            this.groupbox_AboutVersion = new System.Windows.Forms.GroupBox();
            this.folderBrowserDialog_MonitorSettingsSharedHarddisk = new System.Windows.Forms.FolderBrowserDialog();
            this.fileBrowserDialog_MonitorSettingsFile = new System.Windows.Forms.OpenFileDialog();
            this.tab_Main.SuspendLayout();
            this.tabPage_Monitoring.SuspendLayout();
            this.groupbox_MonitoringSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MonitorSettings)).BeginInit();
            this.tabPage_Sensors.SuspendLayout();
            this.groupbox_SensorSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SensorSettings)).BeginInit();
            this.tab_SensorSettings.SuspendLayout();
            this.tabPage_SensorSettingsSpeedfanMapping.SuspendLayout();
            this.tabPage_SensorSettingsOpenHardwareMonitorMapping.SuspendLayout();
            this.tabPage_SensorSettingsxAPMapping.SuspendLayout();
            this.tabPage_Network.SuspendLayout();
            this.groupbox_NetworkSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picturebox_NetworkSettings)).BeginInit();
            this.tabPage_Information.SuspendLayout();
            this.groupbox_InformationSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_InformationSettingsLocalHarddiskAlertCriticalValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_InformationSettingsPowerAlertCriticalValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_InformationSettingsGraphicCardSensorAlertCriticalValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_InformationSettingsTickerRefreshRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_InformationSettingsLocalSensorAlertCriticalValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturebox_InformationSettings)).BeginInit();
            this.tabPage_Settings.SuspendLayout();
            this.groupbox_Settings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picturebox_Settings)).BeginInit();
            this.tabPage_About.SuspendLayout();
            this.groupbox_AboutDonation.SuspendLayout();
            this.groupbox_AboutLicense.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picturebox_AboutOSI)).BeginInit();
            this.groupbox_AboutUpdateCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picturebox_AboutIcon)).BeginInit();
            this.SuspendLayout();
            
            // tab_Main
            
            this.tab_Main.Controls.Add(this.tabPage_Monitoring);
            this.tab_Main.Controls.Add(this.tabPage_Sensors);
            this.tab_Main.Controls.Add(this.tabPage_Network);
            this.tab_Main.Controls.Add(this.tabPage_Information);
            this.tab_Main.Controls.Add(this.tabPage_Settings);
            this.tab_Main.Controls.Add(this.tabPage_About);
			this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Main.Location = new System.Drawing.Point(0, 0);
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.SelectedIndex = 0;
            this.tab_Main.Size = new System.Drawing.Size(469, 611);
            this.tab_Main.TabIndex = 0;
            
            // tabPage_Monitoring
            
            this.tabPage_Monitoring.Controls.Add(this.button_MonitorSettingsApply);
            this.tabPage_Monitoring.Controls.Add(this.button_MonitorSettingsCancel);
            this.tabPage_Monitoring.Controls.Add(this.button_MonitorSettingsSave);
            this.tabPage_Monitoring.Controls.Add(this.groupbox_MonitoringSettings);
            this.tabPage_Monitoring.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Monitoring.Name = "tabPage_Monitoring";
            this.tabPage_Monitoring.Size = new System.Drawing.Size(461, 585);
            this.tabPage_Monitoring.TabIndex = 3;
            this.tabPage_Monitoring.Text = "Monitoring";
            this.tabPage_Monitoring.UseVisualStyleBackColor = true;
            
            // button_MonitorSettingsApply
            
            this.button_MonitorSettingsApply.Location = new System.Drawing.Point(378, 555);
            this.button_MonitorSettingsApply.Name = "button_MonitorSettingsApply";
            this.button_MonitorSettingsApply.Size = new System.Drawing.Size(75, 23);
            this.button_MonitorSettingsApply.TabIndex = 0;
            this.button_MonitorSettingsApply.Text = "&Apply";
            this.button_MonitorSettingsApply.UseVisualStyleBackColor = true;
            this.button_MonitorSettingsApply.Click += new System.EventHandler(this.button_Apply_Click);
            
            // button_MonitorSettingsCancel
            
            this.button_MonitorSettingsCancel.Location = new System.Drawing.Point(297, 555);
            this.button_MonitorSettingsCancel.Name = "button_MonitorSettingsCancel";
            this.button_MonitorSettingsCancel.Size = new System.Drawing.Size(75, 23);
            this.button_MonitorSettingsCancel.TabIndex = 3;
            this.button_MonitorSettingsCancel.Text = "&Cancel";
            this.button_MonitorSettingsCancel.UseVisualStyleBackColor = true;
            this.button_MonitorSettingsCancel.Click += new System.EventHandler(this.button_Cancel_Click);
            
            // button_MonitorSettingsSave
            
            this.button_MonitorSettingsSave.Location = new System.Drawing.Point(216, 555);
            this.button_MonitorSettingsSave.Name = "button_MonitorSettingsSave";
            this.button_MonitorSettingsSave.Size = new System.Drawing.Size(75, 23);
            this.button_MonitorSettingsSave.TabIndex = 2;
            this.button_MonitorSettingsSave.Text = "&Save";
            this.button_MonitorSettingsSave.UseVisualStyleBackColor = true;
            this.button_MonitorSettingsSave.Click += new System.EventHandler(this.button_Save_Click);
            
            // groupbox_MonitoringSettings
            
            this.groupbox_MonitoringSettings.Controls.Add(this.label_MonitorSettingsEnergyConsumption);
            this.groupbox_MonitoringSettings.Controls.Add(this.label_MonitorSettingsEnergyConsumptionCost);
            this.groupbox_MonitoringSettings.Controls.Add(this.textbox_MonitorSettingsEnergyConsumptionCostSign);
            this.groupbox_MonitoringSettings.Controls.Add(this.textbox_MonitorSettingsEnergyConsumptionCost);
            this.groupbox_MonitoringSettings.Controls.Add(this.textbox_MonitorSettingsEnergyConsumption);
            this.groupbox_MonitoringSettings.Controls.Add(this.checkbox_MonitorSettingsPower);
            this.groupbox_MonitoringSettings.Controls.Add(this.combobox_MonitorSettingsTVServerIPAddress);
            this.groupbox_MonitoringSettings.Controls.Add(this.combobox_MonitorSettingsxAPSensorIPAddress);
            this.groupbox_MonitoringSettings.Controls.Add(this.button_MonitorSettingsSharedHarddiskPath5);
            this.groupbox_MonitoringSettings.Controls.Add(this.button_MonitorSettingsSharedHarddiskPath4);
            this.groupbox_MonitoringSettings.Controls.Add(this.button_MonitorSettingsSharedHarddiskPath3);
            this.groupbox_MonitoringSettings.Controls.Add(this.button_MonitorSettingsSharedHarddiskPath2);
            this.groupbox_MonitoringSettings.Controls.Add(this.button_MonitorSettingsFile3);
            this.groupbox_MonitoringSettings.Controls.Add(this.button_MonitorSettingsFile2);
            this.groupbox_MonitoringSettings.Controls.Add(this.button_MonitorSettingsFile1);
            this.groupbox_MonitoringSettings.Controls.Add(this.button_MonitorSettingsSharedHarddiskPath1);
            this.groupbox_MonitoringSettings.Controls.Add(this.checkbox_MonitorSettingsEnergyConsumption);
            this.groupbox_MonitoringSettings.Controls.Add(this.checkbox_MonitorSettingsLocalHarddiskSMARTSupport);
            this.groupbox_MonitoringSettings.Controls.Add(this.checkbox_MonitorSettingsxAPSensor);
            this.groupbox_MonitoringSettings.Controls.Add(this.textbox_MonitorSettingsSharedHarddiskPath5);
            this.groupbox_MonitoringSettings.Controls.Add(this.textbox_MonitorSettingsSharedHarddiskPath4);
            this.groupbox_MonitoringSettings.Controls.Add(this.textbox_MonitorSettingsSharedHarddiskPath3);
            this.groupbox_MonitoringSettings.Controls.Add(this.textbox_MonitorSettingsSharedHarddiskPath2);
            this.groupbox_MonitoringSettings.Controls.Add(this.checkbox_MonitorSettingsFile);
            this.groupbox_MonitoringSettings.Controls.Add(this.checkbox_MonitorSettingsNetworkInterface);
            this.groupbox_MonitoringSettings.Controls.Add(this.textbox_MonitorSettingsFile3);
            this.groupbox_MonitoringSettings.Controls.Add(this.textbox_MonitorSettingsFile2);
            this.groupbox_MonitoringSettings.Controls.Add(this.textbox_MonitorSettingsFile1);
            this.groupbox_MonitoringSettings.Controls.Add(this.textbox_MonitorSettingsSharedHarddiskPath1);
            this.groupbox_MonitoringSettings.Controls.Add(this.radiobutton_MonitorSettingsTVServerIPAddress);
            this.groupbox_MonitoringSettings.Controls.Add(this.radiobutton_MonitorSettingsTVServerLocal);
            this.groupbox_MonitoringSettings.Controls.Add(this.pictureBox_MonitorSettings);
            this.groupbox_MonitoringSettings.Controls.Add(this.checkbox_MonitorSettingsSharedHarddisk);
            this.groupbox_MonitoringSettings.Controls.Add(this.checkbox_MonitorSettingsLocalHarddisk);
            this.groupbox_MonitoringSettings.Controls.Add(this.checkbox_MonitorSettingsGraphicCardSensor);
            this.groupbox_MonitoringSettings.Controls.Add(this.checkbox_MonitorSettingsTVClients);
            this.groupbox_MonitoringSettings.Controls.Add(this.checkbox_MonitorSettingsTVServer);
            this.groupbox_MonitoringSettings.Controls.Add(this.checkbox_MonitorSettingsSensor);
            this.groupbox_MonitoringSettings.Location = new System.Drawing.Point(9, 4);
            this.groupbox_MonitoringSettings.Name = "groupbox_MonitoringSettings";
            this.groupbox_MonitoringSettings.Size = new System.Drawing.Size(444, 545);
            this.groupbox_MonitoringSettings.TabIndex = 1;
            this.groupbox_MonitoringSettings.TabStop = false;
            this.groupbox_MonitoringSettings.Text = "Monitoring Settings";
            
            // label_MonitorSettingsEnergyConsumption
            
            this.label_MonitorSettingsEnergyConsumption.AutoSize = true;
            this.label_MonitorSettingsEnergyConsumption.Location = new System.Drawing.Point(283, 46);
            this.label_MonitorSettingsEnergyConsumption.Name = "label_MonitorSettingsEnergyConsumption";
            this.label_MonitorSettingsEnergyConsumption.Size = new System.Drawing.Size(30, 13);
            this.label_MonitorSettingsEnergyConsumption.TabIndex = 3;
            this.label_MonitorSettingsEnergyConsumption.Text = "Watt";
            
            // label_MonitorSettingsEnergyConsumptionCost
            
            this.label_MonitorSettingsEnergyConsumptionCost.AutoSize = true;
            this.label_MonitorSettingsEnergyConsumptionCost.Location = new System.Drawing.Point(283, 72);
            this.label_MonitorSettingsEnergyConsumptionCost.Name = "label_MonitorSettingsEnergyConsumptionCost";
            this.label_MonitorSettingsEnergyConsumptionCost.Size = new System.Drawing.Size(76, 13);
            this.label_MonitorSettingsEnergyConsumptionCost.TabIndex = 6;
            this.label_MonitorSettingsEnergyConsumptionCost.Text = "costs per kWh";
            
            // textbox_MonitorSettingsEnergyConsumptionCostSign
            
            this.textbox_MonitorSettingsEnergyConsumptionCostSign.Location = new System.Drawing.Point(240, 69);
            this.textbox_MonitorSettingsEnergyConsumptionCostSign.MaxLength = 3;
            this.textbox_MonitorSettingsEnergyConsumptionCostSign.Name = "textbox_MonitorSettingsEnergyConsumptionCostSign";
            this.textbox_MonitorSettingsEnergyConsumptionCostSign.Size = new System.Drawing.Size(30, 20);
            this.textbox_MonitorSettingsEnergyConsumptionCostSign.TabIndex = 5;
            this.textbox_MonitorSettingsEnergyConsumptionCostSign.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            
            // textbox_MonitorSettingsEnergyConsumptionCost
            
            this.textbox_MonitorSettingsEnergyConsumptionCost.Location = new System.Drawing.Point(190, 69);
            this.textbox_MonitorSettingsEnergyConsumptionCost.MaxLength = 6;
            this.textbox_MonitorSettingsEnergyConsumptionCost.Name = "textbox_MonitorSettingsEnergyConsumptionCost";
            this.textbox_MonitorSettingsEnergyConsumptionCost.Size = new System.Drawing.Size(44, 20);
            this.textbox_MonitorSettingsEnergyConsumptionCost.TabIndex = 4;
            this.textbox_MonitorSettingsEnergyConsumptionCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            
            // textbox_MonitorSettingsEnergyConsumption
            
            this.textbox_MonitorSettingsEnergyConsumption.Location = new System.Drawing.Point(190, 43);
            this.textbox_MonitorSettingsEnergyConsumption.MaxLength = 4;
            this.textbox_MonitorSettingsEnergyConsumption.Name = "textbox_MonitorSettingsEnergyConsumption";
            this.textbox_MonitorSettingsEnergyConsumption.Size = new System.Drawing.Size(80, 20);
            this.textbox_MonitorSettingsEnergyConsumption.TabIndex = 2;
            this.textbox_MonitorSettingsEnergyConsumption.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            
            // checkbox_MonitorSettingsPower
            
            this.checkbox_MonitorSettingsPower.AutoSize = true;
            this.checkbox_MonitorSettingsPower.Location = new System.Drawing.Point(11, 21);
            this.checkbox_MonitorSettingsPower.Name = "checkbox_MonitorSettingsPower";
            this.checkbox_MonitorSettingsPower.Size = new System.Drawing.Size(130, 17);
            this.checkbox_MonitorSettingsPower.TabIndex = 0;
            this.checkbox_MonitorSettingsPower.Text = "Monitor &power/battery";
            this.checkbox_MonitorSettingsPower.UseVisualStyleBackColor = true;
            this.checkbox_MonitorSettingsPower.CheckedChanged += new System.EventHandler(checkbox_MonitorPower_CheckedChanged);
            
            // combobox_MonitorSettingsTVServerIPAddress
            
            this.combobox_MonitorSettingsTVServerIPAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox_MonitorSettingsTVServerIPAddress.FormattingEnabled = true;
            this.combobox_MonitorSettingsTVServerIPAddress.Items.AddRange(new object[] {
            "Computer/Network Device 1",
            "Computer/Network Device 2",
            "Computer/Network Device 3",
            "Computer/Network Device 4",
            "Computer/Network Device 5"});
            this.combobox_MonitorSettingsTVServerIPAddress.Location = new System.Drawing.Point(190, 191);
            this.combobox_MonitorSettingsTVServerIPAddress.Name = "combobox_MonitorSettingsTVServerIPAddress";
            this.combobox_MonitorSettingsTVServerIPAddress.Size = new System.Drawing.Size(169, 21);
            this.combobox_MonitorSettingsTVServerIPAddress.TabIndex = 14;
            
            // combobox_MonitorSettingsxAPSensorIPAddress
            
            this.combobox_MonitorSettingsxAPSensorIPAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox_MonitorSettingsxAPSensorIPAddress.FormattingEnabled = true;
            this.combobox_MonitorSettingsxAPSensorIPAddress.Items.AddRange(new object[] {
            "Computer/Network Device 1",
            "Computer/Network Device 2",
            "Computer/Network Device 3",
            "Computer/Network Device 4",
            "Computer/Network Device 5"});
            this.combobox_MonitorSettingsxAPSensorIPAddress.Location = new System.Drawing.Point(190, 116);
            this.combobox_MonitorSettingsxAPSensorIPAddress.Name = "combobox_MonitorSettingsxAPSensorIPAddress";
            this.combobox_MonitorSettingsxAPSensorIPAddress.Size = new System.Drawing.Size(169, 21);
            this.combobox_MonitorSettingsxAPSensorIPAddress.TabIndex = 9;
            
            // button_MonitorSettingsSharedHarddiskPath5
            
            this.button_MonitorSettingsSharedHarddiskPath5.Image = ((System.Drawing.Image)(resources.GetObject("button_MonitorSettingsSharedHarddiskPath5.Image")));
            this.button_MonitorSettingsSharedHarddiskPath5.Location = new System.Drawing.Point(338, 426);
            this.button_MonitorSettingsSharedHarddiskPath5.Name = "button_MonitorSettingsSharedHarddiskPath5";
            this.button_MonitorSettingsSharedHarddiskPath5.Size = new System.Drawing.Size(21, 21);
            this.button_MonitorSettingsSharedHarddiskPath5.TabIndex = 29;
            this.button_MonitorSettingsSharedHarddiskPath5.UseVisualStyleBackColor = true;
            this.button_MonitorSettingsSharedHarddiskPath5.Click += new System.EventHandler(button_MonitorSharedHarddiskPath_Clicked);
            
            // button_MonitorSettingsSharedHarddiskPath4
            
            this.button_MonitorSettingsSharedHarddiskPath4.Image = ((System.Drawing.Image)(resources.GetObject("button_MonitorSettingsSharedHarddiskPath4.Image")));
            this.button_MonitorSettingsSharedHarddiskPath4.Location = new System.Drawing.Point(338, 400);
            this.button_MonitorSettingsSharedHarddiskPath4.Name = "button_MonitorSettingsSharedHarddiskPath4";
            this.button_MonitorSettingsSharedHarddiskPath4.Size = new System.Drawing.Size(21, 21);
            this.button_MonitorSettingsSharedHarddiskPath4.TabIndex = 27;
            this.button_MonitorSettingsSharedHarddiskPath4.UseVisualStyleBackColor = true;
            this.button_MonitorSettingsSharedHarddiskPath4.Click += new System.EventHandler(button_MonitorSharedHarddiskPath_Clicked);
            
            // button_MonitorSettingsSharedHarddiskPath3
            
            this.button_MonitorSettingsSharedHarddiskPath3.Image = global::HTPCInfo.Properties.Resources.browse;
            this.button_MonitorSettingsSharedHarddiskPath3.Location = new System.Drawing.Point(338, 374);
            this.button_MonitorSettingsSharedHarddiskPath3.Name = "button_MonitorSettingsSharedHarddiskPath3";
            this.button_MonitorSettingsSharedHarddiskPath3.Size = new System.Drawing.Size(21, 21);
            this.button_MonitorSettingsSharedHarddiskPath3.TabIndex = 25;
            this.button_MonitorSettingsSharedHarddiskPath3.UseVisualStyleBackColor = true;
            this.button_MonitorSettingsSharedHarddiskPath3.Click += new System.EventHandler(button_MonitorSharedHarddiskPath_Clicked);
            
            // button_MonitorSettingsSharedHarddiskPath2
            
            this.button_MonitorSettingsSharedHarddiskPath2.Image = global::HTPCInfo.Properties.Resources.browse;
            this.button_MonitorSettingsSharedHarddiskPath2.Location = new System.Drawing.Point(338, 348);
            this.button_MonitorSettingsSharedHarddiskPath2.Name = "button_MonitorSettingsSharedHarddiskPath2";
            this.button_MonitorSettingsSharedHarddiskPath2.Size = new System.Drawing.Size(21, 21);
            this.button_MonitorSettingsSharedHarddiskPath2.TabIndex = 23;
            this.button_MonitorSettingsSharedHarddiskPath2.UseVisualStyleBackColor = true;
            this.button_MonitorSettingsSharedHarddiskPath2.Click += new System.EventHandler(button_MonitorSharedHarddiskPath_Clicked);
            
            // button_MonitorSettingsFile3
            
            this.button_MonitorSettingsFile3.Image = ((System.Drawing.Image)(resources.GetObject("button_MonitorSettingsFile3.Image")));
            this.button_MonitorSettingsFile3.Location = new System.Drawing.Point(338, 511);
            this.button_MonitorSettingsFile3.Name = "button_MonitorSettingsFile3";
            this.button_MonitorSettingsFile3.Size = new System.Drawing.Size(21, 21);
            this.button_MonitorSettingsFile3.TabIndex = 36;
            this.button_MonitorSettingsFile3.UseVisualStyleBackColor = true;
            this.button_MonitorSettingsFile3.Click += new System.EventHandler(button_MonitorFile_Clicked);
            
            // button_MonitorSettingsFile2
            
            this.button_MonitorSettingsFile2.Image = ((System.Drawing.Image)(resources.GetObject("button_MonitorSettingsFile2.Image")));
            this.button_MonitorSettingsFile2.Location = new System.Drawing.Point(338, 485);
            this.button_MonitorSettingsFile2.Name = "button_MonitorSettingsFile2";
            this.button_MonitorSettingsFile2.Size = new System.Drawing.Size(21, 21);
            this.button_MonitorSettingsFile2.TabIndex = 34;
            this.button_MonitorSettingsFile2.UseVisualStyleBackColor = true;
            this.button_MonitorSettingsFile2.Click += new System.EventHandler(button_MonitorFile_Clicked);
            
            // button_MonitorSettingsFile1
            
            this.button_MonitorSettingsFile1.Image = ((System.Drawing.Image)(resources.GetObject("button_MonitorSettingsFile1.Image")));
            this.button_MonitorSettingsFile1.Location = new System.Drawing.Point(338, 459);
            this.button_MonitorSettingsFile1.Name = "button_MonitorSettingsFile1";
            this.button_MonitorSettingsFile1.Size = new System.Drawing.Size(21, 21);
            this.button_MonitorSettingsFile1.TabIndex = 32;
            this.button_MonitorSettingsFile1.UseVisualStyleBackColor = true;
            this.button_MonitorSettingsFile1.Click += new System.EventHandler(button_MonitorFile_Clicked);
            
            // button_MonitorSettingsSharedHarddiskPath1
            
            this.button_MonitorSettingsSharedHarddiskPath1.Image = global::HTPCInfo.Properties.Resources.browse;
            this.button_MonitorSettingsSharedHarddiskPath1.Location = new System.Drawing.Point(338, 322);
            this.button_MonitorSettingsSharedHarddiskPath1.Name = "button_MonitorSettingsSharedHarddiskPath1";
            this.button_MonitorSettingsSharedHarddiskPath1.Size = new System.Drawing.Size(21, 21);
            this.button_MonitorSettingsSharedHarddiskPath1.TabIndex = 21;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
        
        #endregion
    }
}

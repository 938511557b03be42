using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Threading;

using Microsoft.Win32;


namespace HTPCInfoPlugin
{
  public partial class HTPCInfoSetup : System.Windows.Forms.Form
  {
    #region Private methods

    /// <summary>
    /// Both TV Server radio buttons share the TV Server checkbox's handler.
    /// </summary>
    void InitializeComponentPart2()
    {
      this.button_MonitorSettingsSharedHarddiskPath1.UseVisualStyleBackColor = true;
      this.button_MonitorSettingsSharedHarddiskPath1.Click += new System.EventHandler(this.button_MonitorSharedHarddiskPath_Clicked);
      // 
      // checkbox_MonitorSettingsEnergyConsumption
      // 
      this.checkbox_MonitorSettingsEnergyConsumption.AutoSize = true;
      this.checkbox_MonitorSettingsEnergyConsumption.Location = new System.Drawing.Point(11, 44);
      this.checkbox_MonitorSettingsEnergyConsumption.Name = "checkbox_MonitorSettingsEnergyConsumption";
      this.checkbox_MonitorSettingsEnergyConsumption.Size = new System.Drawing.Size(159, 17);
      this.checkbox_MonitorSettingsEnergyConsumption.TabIndex = 1;
      this.checkbox_MonitorSettingsEnergyConsumption.Text = "Monitor &energy consumption";
      this.checkbox_MonitorSettingsEnergyConsumption.UseVisualStyleBackColor = true;
      this.checkbox_MonitorSettingsEnergyConsumption.CheckedChanged += new System.EventHandler(this.checkbox_MonitorEnergy_CheckedChanged);
      // 
      // checkbox_MonitorSettingsLocalHarddiskSMARTSupport
      // 
      this.checkbox_MonitorSettingsLocalHarddiskSMARTSupport.AutoSize = true;
      this.checkbox_MonitorSettingsLocalHarddiskSMARTSupport.Location = new System.Drawing.Point(31, 293);
      this.checkbox_MonitorSettingsLocalHarddiskSMARTSupport.Name = "checkbox_MonitorSettingsLocalHarddiskSMARTSupport";
      this.checkbox_MonitorSettingsLocalHarddiskSMARTSupport.Size = new System.Drawing.Size(141, 17);
      this.checkbox_MonitorSettingsLocalHarddiskSMARTSupport.TabIndex = 18;
      this.checkbox_MonitorSettingsLocalHarddiskSMARTSupport.Text = "S.M.A.R.T. data s&upport";
      this.checkbox_MonitorSettingsLocalHarddiskSMARTSupport.UseVisualStyleBackColor = true;
      this.checkbox_MonitorSettingsNetworkInterface.CheckedChanged += new System.EventHandler(this.checkbox_MonitorNetworkInterface_CheckedChanged);
      // 
      // checkbox_MonitorSettingsxAPSensor
      // 
      this.checkbox_MonitorSettingsxAPSensor.AutoSize = true;
      this.checkbox_MonitorSettingsxAPSensor.Location = new System.Drawing.Point(31, 118);
      this.checkbox_MonitorSettingsxAPSensor.Name = "checkbox_MonitorSettingsxAPSensor";
      this.checkbox_MonitorSettingsxAPSensor.Size = new System.Drawing.Size(151, 17);
      this.checkbox_MonitorSettingsxAPSensor.TabIndex = 8;
      this.checkbox_MonitorSettingsxAPSensor.Text = "&xAP support for IP address";
      this.checkbox_MonitorSettingsxAPSensor.UseVisualStyleBackColor = true;
      this.checkbox_MonitorSettingsxAPSensor.CheckedChanged += new System.EventHandler(this.checkbox_MonitorxAPSensor_CheckedChanged);
      // 
      // textbox_MonitorSettingsSharedHarddiskPath5
      // 
      this.textbox_MonitorSettingsSharedHarddiskPath5.Location = new System.Drawing.Point(190, 427);
      this.textbox_MonitorSettingsSharedHarddiskPath5.Name = "textbox_MonitorSettingsSharedHarddiskPath5";
      this.textbox_MonitorSettingsSharedHarddiskPath5.Size = new System.Drawing.Size(142, 20);
      this.textbox_MonitorSettingsSharedHarddiskPath5.TabIndex = 28;
      // 
      // textbox_MonitorSettingsSharedHarddiskPath4
      // 
      this.textbox_MonitorSettingsSharedHarddiskPath4.Location = new System.Drawing.Point(190, 401);
      this.textbox_MonitorSettingsSharedHarddiskPath4.Name = "textbox_MonitorSettingsSharedHarddiskPath4";
      this.textbox_MonitorSettingsSharedHarddiskPath4.Size = new System.Drawing.Size(142, 20);
      this.textbox_MonitorSettingsSharedHarddiskPath4.TabIndex = 26;
      // 
      // textbox_MonitorSettingsSharedHarddiskPath3
      // 
      this.textbox_MonitorSettingsSharedHarddiskPath3.Location = new System.Drawing.Point(190, 375);
      this.textbox_MonitorSettingsSharedHarddiskPath3.Name = "textbox_MonitorSettingsSharedHarddiskPath3";
      this.textbox_MonitorSettingsSharedHarddiskPath3.Size = new System.Drawing.Size(142, 20);
      this.textbox_MonitorSettingsSharedHarddiskPath3.TabIndex = 24;
      // 
      // textbox_MonitorSettingsSharedHarddiskPath2
      // 
      this.textbox_MonitorSettingsSharedHarddiskPath2.Location = new System.Drawing.Point(190, 349);
      this.textbox_MonitorSettingsSharedHarddiskPath2.Name = "textbox_MonitorSettingsSharedHarddiskPath2";
      this.textbox_MonitorSettingsSharedHarddiskPath2.Size = new System.Drawing.Size(142, 20);
      this.textbox_MonitorSettingsSharedHarddiskPath2.TabIndex = 22;
      // 
      // checkbox_MonitorSettingsFile
      // 
      this.checkbox_MonitorSettingsFile.AutoSize = true;
      this.checkbox_MonitorSettingsFile.Location = new System.Drawing.Point(11, 462);
      this.checkbox_MonitorSettingsFile.Name = "checkbox_MonitorSettingsFile";
      this.checkbox_MonitorSettingsFile.Size = new System.Drawing.Size(82, 17);
      this.checkbox_MonitorSettingsFile.TabIndex = 30;
      this.checkbox_MonitorSettingsFile.Text = "Monitor &files";
      this.checkbox_MonitorSettingsFile.UseVisualStyleBackColor = true;
      this.checkbox_MonitorSettingsFile.CheckedChanged += new System.EventHandler(this.checkbox_MonitorFile_CheckedChanged);
      // 
      // checkbox_MonitorSettingsNetworkInterface
      // 
      this.checkbox_MonitorSettingsNetworkInterface.AutoSize = true;
      this.checkbox_MonitorSettingsNetworkInterface.Location = new System.Drawing.Point(11, 243);
      this.checkbox_MonitorSettingsNetworkInterface.Name = "checkbox_MonitorSettingsNetworkInterface";
      this.checkbox_MonitorSettingsNetworkInterface.Size = new System.Drawing.Size(151, 17);
      this.checkbox_MonitorSettingsNetworkInterface.TabIndex = 16;
      this.checkbox_MonitorSettingsNetworkInterface.Text = "Monitor &network interfaces";
      this.checkbox_MonitorSettingsNetworkInterface.UseVisualStyleBackColor = true;
      // 
      // textbox_MonitorSettingsFile3
      // 
      this.textbox_MonitorSettingsFile3.Location = new System.Drawing.Point(190, 512);
      this.textbox_MonitorSettingsFile3.Name = "textbox_MonitorSettingsFile3";
      this.textbox_MonitorSettingsFile3.Size = new System.Drawing.Size(142, 20);
      this.textbox_MonitorSettingsFile3.TabIndex = 35;
      // 
      // textbox_MonitorSettingsFile2
      // 
      this.textbox_MonitorSettingsFile2.Location = new System.Drawing.Point(190, 486);
      this.textbox_MonitorSettingsFile2.Name = "textbox_MonitorSettingsFile2";
      this.textbox_MonitorSettingsFile2.Size = new System.Drawing.Size(142, 20);
      this.textbox_MonitorSettingsFile2.TabIndex = 33;
      // 
      // textbox_MonitorSettingsFile1
      // 
      this.textbox_MonitorSettingsFile1.Location = new System.Drawing.Point(190, 460);
      this.textbox_MonitorSettingsFile1.Name = "textbox_MonitorSettingsFile1";
      this.textbox_MonitorSettingsFile1.Size = new System.Drawing.Size(142, 20);
      this.textbox_MonitorSettingsFile1.TabIndex = 31;
      // 
      // textbox_MonitorSettingsSharedHarddiskPath1
      // 
      this.textbox_MonitorSettingsSharedHarddiskPath1.Location = new System.Drawing.Point(190, 323);
      this.textbox_MonitorSettingsSharedHarddiskPath1.Name = "textbox_MonitorSettingsSharedHarddiskPath1";
      this.textbox_MonitorSettingsSharedHarddiskPath1.Size = new System.Drawing.Size(142, 20);
      this.textbox_MonitorSettingsSharedHarddiskPath1.TabIndex = 20;
      // 
      // radiobutton_MonitorSettingsTVServerIPAddress
      // 
      this.radiobutton_MonitorSettingsTVServerIPAddress.AutoSize = true;
      this.radiobutton_MonitorSettingsTVServerIPAddress.Location = new System.Drawing.Point(84, 192);
      this.radiobutton_MonitorSettingsTVServerIPAddress.Name = "radiobutton_MonitorSettingsTVServerIPAddress";
      this.radiobutton_MonitorSettingsTVServerIPAddress.Size = new System.Drawing.Size(75, 17);
      this.radiobutton_MonitorSettingsTVServerIPAddress.TabIndex = 13;
      this.radiobutton_MonitorSettingsTVServerIPAddress.TabStop = true;
      this.radiobutton_MonitorSettingsTVServerIPAddress.Text = "&IP address";
      this.radiobutton_MonitorSettingsTVServerIPAddress.UseVisualStyleBackColor = true;
      this.radiobutton_MonitorSettingsTVServerIPAddress.CheckedChanged += new System.EventHandler(this.checkbox_MonitorTVServer_CheckedChanged);
      // 
      // radiobutton_MonitorSettingsTVServerLocal
      // 
      this.radiobutton_MonitorSettingsTVServerLocal.AutoSize = true;
      this.radiobutton_MonitorSettingsTVServerLocal.Location = new System.Drawing.Point(31, 192);
      this.radiobutton_MonitorSettingsTVServerLocal.Name = "radiobutton_MonitorSettingsTVServerLocal";
      this.radiobutton_MonitorSettingsTVServerLocal.Size = new System.Drawing.Size(47, 17);
      this.radiobutton_MonitorSettingsTVServerLocal.TabIndex = 12;
      this.radiobutton_MonitorSettingsTVServerLocal.TabStop = true;
      this.radiobutton_MonitorSettingsTVServerLocal.Text = "&local";
      this.radiobutton_MonitorSettingsTVServerLocal.UseVisualStyleBackColor = true;
      this.radiobutton_MonitorSettingsTVServerLocal.CheckedChanged += new System.EventHandler(this.checkbox_MonitorTVServer_CheckedChanged);
      // 
      // pictureBox_MonitorSettings
      // 
      this.pictureBox_MonitorSettings.Image = global::HTPCInfo.Properties.Resources.monitor;
      this.pictureBox_MonitorSettings.InitialImage = null;
      this.pictureBox_MonitorSettings.Location = new System.Drawing.Point(374, 12);
      this.pictureBox_MonitorSettings.Name = "pictureBox_MonitorSettings";
      this.pictureBox_MonitorSettings.Size = new System.Drawing.Size(64, 64);
      this.pictureBox_MonitorSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox_MonitorSettings.TabIndex = 8;
      this.pictureBox_MonitorSettings.TabStop = false;
      // 
      // checkbox_MonitorSettingsSharedHarddisk
      // 
      this.checkbox_MonitorSettingsSharedHarddisk.AutoSize = true;
      this.checkbox_MonitorSettingsSharedHarddisk.Location = new System.Drawing.Point(11, 325);
      this.checkbox_MonitorSettingsSharedHarddisk.Name = "checkbox_MonitorSettingsSharedHarddisk";
      this.checkbox_MonitorSettingsSharedHarddisk.Size = new System.Drawing.Size(168, 17);
      this.checkbox_MonitorSettingsSharedHarddisk.TabIndex = 19;
      this.checkbox_MonitorSettingsSharedHarddisk.Text = "Monitor s&hared network drives";
      this.checkbox_MonitorSettingsSharedHarddisk.UseVisualStyleBackColor = true;
      this.checkbox_MonitorSettingsSharedHarddisk.CheckedChanged += new System.EventHandler(this.checkbox_MonitorSharedHarddisk_CheckedChanged);
      // 
      // checkbox_MonitorSettingsLocalHarddisk
      // 
      this.checkbox_MonitorSettingsLocalHarddisk.AutoSize = true;
      this.checkbox_MonitorSettingsLocalHarddisk.Location = new System.Drawing.Point(11, 270);
      this.checkbox_MonitorSettingsLocalHarddisk.Name = "checkbox_MonitorSettingsLocalHarddisk";
      this.checkbox_MonitorSettingsLocalHarddisk.Size = new System.Drawing.Size(163, 17);
      this.checkbox_MonitorSettingsLocalHarddisk.TabIndex = 17;
      this.checkbox_MonitorSettingsLocalHarddisk.Text = "Monitor l&ocal hard disk drives";
      this.checkbox_MonitorSettingsLocalHarddisk.UseVisualStyleBackColor = true;
      this.checkbox_MonitorSettingsLocalHarddisk.CheckedChanged += new System.EventHandler(this.checkbox_MonitorLocalHarddisk_CheckedChanged);
      // 
      // checkbox_MonitorSettingsGraphicCardSensor
      // 
      this.checkbox_MonitorSettingsGraphicCardSensor.AutoSize = true;
      this.checkbox_MonitorSettingsGraphicCardSensor.Location = new System.Drawing.Point(11, 147);
      this.checkbox_MonitorSettingsGraphicCardSensor.Name = "checkbox_MonitorSettingsGraphicCardSensor";
      this.checkbox_MonitorSettingsGraphicCardSensor.Size = new System.Drawing.Size(162, 17);
      this.checkbox_MonitorSettingsGraphicCardSensor.TabIndex = 10;
      this.checkbox_MonitorSettingsGraphicCardSensor.Text = "Monitor &graphic card sensors";
      this.checkbox_MonitorSettingsGraphicCardSensor.UseVisualStyleBackColor = true;
      this.checkbox_MonitorSettingsGraphicCardSensor.CheckedChanged += new System.EventHandler(this.checkbox_MonitorGraphicCardSensor_CheckedChanged);
      // 
      // checkbox_MonitorSettingsTVClients
      // 
      this.checkbox_MonitorSettingsTVClients.AutoSize = true;
      this.checkbox_MonitorSettingsTVClients.Location = new System.Drawing.Point(11, 220);
      this.checkbox_MonitorSettingsTVClients.Name = "checkbox_MonitorSettingsTVClients";
      this.checkbox_MonitorSettingsTVClients.Size = new System.Drawing.Size(111, 17);
      this.checkbox_MonitorSettingsTVClients.TabIndex = 15;
      this.checkbox_MonitorSettingsTVClients.Text = "Monitor T&V clients";
      this.checkbox_MonitorSettingsTVClients.UseVisualStyleBackColor = true;
      // 
      // checkbox_MonitorSettingsTVServer
      // 
      this.checkbox_MonitorSettingsTVServer.AutoSize = true;
      this.checkbox_MonitorSettingsTVServer.Location = new System.Drawing.Point(11, 170);
      this.checkbox_MonitorSettingsTVServer.Name = "checkbox_MonitorSettingsTVServer";
      this.checkbox_MonitorSettingsTVServer.Size = new System.Drawing.Size(112, 17);
      this.checkbox_MonitorSettingsTVServer.TabIndex = 11;
      this.checkbox_MonitorSettingsTVServer.Text = "Monitor &TV Server";
      this.checkbox_MonitorSettingsTVServer.UseVisualStyleBackColor = true;
      this.checkbox_MonitorSettingsTVServer.CheckedChanged += new System.EventHandler(this.checkbox_MonitorTVServer_CheckedChanged);
      // 
      // checkbox_MonitorSettingsSensor
      // 
      this.checkbox_MonitorSettingsSensor.AutoSize = true;
      this.checkbox_MonitorSettingsSensor.Location = new System.Drawing.Point(11, 94);
      this.checkbox_MonitorSettingsSensor.Name = "checkbox_MonitorSettingsSensor";
      this.checkbox_MonitorSettingsSensor.Size = new System.Drawing.Size(160, 17);
      this.checkbox_MonitorSettingsSensor.TabIndex = 7;
      this.checkbox_MonitorSettingsSensor.Text = "Monitor local s&ystem sensors";
      this.checkbox_MonitorSettingsSensor.UseVisualStyleBackColor = true;
      this.checkbox_MonitorSettingsSensor.CheckedChanged += new System.EventHandler(this.checkbox_MonitorSystemSensor_CheckedChanged);
      // 
      // tabPage_Sensors
      // 
      this.tabPage_Sensors.Controls.Add(this.button_SensorSettingsApply);
      this.tabPage_Sensors.Controls.Add(this.button_SensorSettingsCancel);
      this.tabPage_Sensors.Controls.Add(this.button_SensorSettingsSave);
      this.tabPage_Sensors.Controls.Add(this.groupbox_SensorSettings);
      this.tabPage_Sensors.Location = new System.Drawing.Point(4, 22);
      this.tabPage_Sensors.Name = "tabPage_Sensors";
      this.tabPage_Sensors.Size = new System.Drawing.Size(461, 585);
      this.tabPage_Sensors.TabIndex = 5;
      this.tabPage_Sensors.Text = "Sensors";
      this.tabPage_Sensors.UseVisualStyleBackColor = true;
      // 
      // button_SensorSettingsApply
      // 
      this.button_SensorSettingsApply.Location = new System.Drawing.Point(378, 555);
      this.button_SensorSettingsApply.Name = "button_SensorSettingsApply";
      this.button_SensorSettingsApply.Size = new System.Drawing.Size(75, 23);
      this.button_SensorSettingsApply.TabIndex = 3;
      this.button_SensorSettingsApply.Text = "&Apply";
      this.button_SensorSettingsApply.UseVisualStyleBackColor = true;
      this.button_SensorSettingsApply.Click += new System.EventHandler(this.button_Apply_Click);
      // 
      // button_SensorSettingsCancel
      // 
      this.button_SensorSettingsCancel.Location = new System.Drawing.Point(297, 555);
      this.button_SensorSettingsCancel.Name = "button_SensorSettingsCancel";
      this.button_SensorSettingsCancel.Size = new System.Drawing.Size(75, 23);
      this.button_SensorSettingsCancel.TabIndex = 2;
      this.button_SensorSettingsCancel.Text = "&Cancel";
      this.button_SensorSettingsCancel.UseVisualStyleBackColor = true;
      this.button_SensorSettingsCancel.Click += new System.EventHandler(this.button_Cancel_Click);
      // 
      // button_SensorSettingsSave
      // 
      this.button_SensorSettingsSave.Location = new System.Drawing.Point(216, 555);
      this.button_SensorSettingsSave.Name = "button_SensorSettingsSave";
      this.button_SensorSettingsSave.Size = new System.Drawing.Size(75, 23);
      this.button_SensorSettingsSave.TabIndex = 1;
      this.button_SensorSettingsSave.Text = "&Save";
      this.button_SensorSettingsSave.UseVisualStyleBackColor = true;
      this.button_SensorSettingsSave.Click += new System.EventHandler(this.button_Save_Click);
      // 
      // groupbox_SensorSettings
      // 
      this.groupbox_SensorSettings.Controls.Add(this.button_SensorSettingsDetectSensor);
      this.groupbox_SensorSettings.Controls.Add(this.combobox_SensorSettingsProvider);
      this.groupbox_SensorSettings.Controls.Add(this.label_SensorSettingsProvider);
      this.groupbox_SensorSettings.Controls.Add(this.pictureBox_SensorSettings);
      this.groupbox_SensorSettings.Controls.Add(this.tab_SensorSettings);
      this.groupbox_SensorSettings.Location = new System.Drawing.Point(9, 4);
      this.groupbox_SensorSettings.Name = "groupbox_SensorSettings";
      this.groupbox_SensorSettings.Size = new System.Drawing.Size(444, 545);
      this.groupbox_SensorSettings.TabIndex = 0;
      this.groupbox_SensorSettings.TabStop = false;
      this.groupbox_SensorSettings.Text = "Sensor Settings";
      // 
      // button_SensorSettingsDetectSensor
      // 
      this.button_SensorSettingsDetectSensor.Location = new System.Drawing.Point(260, 20);
      this.button_SensorSettingsDetectSensor.Name = "button_SensorSettingsDetectSensor";
      this.button_SensorSettingsDetectSensor.Size = new System.Drawing.Size(90, 23);
      this.button_SensorSettingsDetectSensor.TabIndex = 2;
      this.button_SensorSettingsDetectSensor.Text = "&Detect sensors";
      this.button_SensorSettingsDetectSensor.UseVisualStyleBackColor = true;
      this.button_SensorSettingsDetectSensor.Click += new System.EventHandler(this.button_DetectSensors_Click);
      // 
      // combobox_SensorSettingsProvider
      // 
      this.combobox_SensorSettingsProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.combobox_SensorSettingsProvider.FormattingEnabled = true;
      this.combobox_SensorSettingsProvider.Items.AddRange(new object[] {
            "undefined",
            "SpeedFan",
            "Open Hardware Monitor"});
      this.combobox_SensorSettingsProvider.Location = new System.Drawing.Point(95, 21);
      this.combobox_SensorSettingsProvider.Name = "combobox_SensorSettingsProvider";
      this.combobox_SensorSettingsProvider.Size = new System.Drawing.Size(159, 21);
      this.combobox_SensorSettingsProvider.TabIndex = 1;
      this.combobox_SensorSettingsProvider.SelectedIndexChanged += new System.EventHandler(this.combobox_SensorSettingsProvider_SelectedIndexChanged);
      // 
      // label_SensorSettingsProvider
      // 
      this.label_SensorSettingsProvider.AutoSize = true;
      this.label_SensorSettingsProvider.Location = new System.Drawing.Point(7, 25);
      this.label_SensorSettingsProvider.Name = "label_SensorSettingsProvider";
      this.label_SensorSettingsProvider.Size = new System.Drawing.Size(81, 13);
      this.label_SensorSettingsProvider.TabIndex = 0;
      this.label_SensorSettingsProvider.Text = "Sensor provider";
      // 
      // pictureBox_SensorSettings
      // 
      this.pictureBox_SensorSettings.Image = global::HTPCInfo.Properties.Resources.sensor;
      this.pictureBox_SensorSettings.Location = new System.Drawing.Point(374, 12);
      this.pictureBox_SensorSettings.Name = "pictureBox_SensorSettings";
      this.pictureBox_SensorSettings.Size = new System.Drawing.Size(64, 64);
      this.pictureBox_SensorSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox_SensorSettings.TabIndex = 34;
      this.pictureBox_SensorSettings.TabStop = false;
      // 
      // tab_SensorSettings
      // 
      this.tab_SensorSettings.Controls.Add(this.tabPage_SensorSettingsSpeedfanMapping);
      this.tab_SensorSettings.Controls.Add(this.tabPage_SensorSettingsOpenHardwareMonitorMapping);
      this.tab_SensorSettings.Controls.Add(this.tabPage_SensorSettingsxAPMapping);
      this.tab_SensorSettings.Location = new System.Drawing.Point(10, 55);
      this.tab_SensorSettings.Name = "tab_SensorSettings";
      this.tab_SensorSettings.SelectedIndex = 0;
      this.tab_SensorSettings.Size = new System.Drawing.Size(340, 360);
      this.tab_SensorSettings.TabIndex = 3;
      // 
      // tabPage_SensorSettingsSpeedfanMapping
      // 
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanBuildPropertyFromName);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanVoltage9);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanVoltage8);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanVoltage7);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanVoltage6);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanVoltage5);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanVoltage4);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanVoltage3);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanVoltage2);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanVoltage1);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanVoltage0);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanFan9);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanFan8);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanFan7);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanFan6);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanFan5);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanFan4);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanFan3);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanFan2);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanFan1);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanFan0);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanTemperature9);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanTemperature8);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanTemperature7);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanTemperature6);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanTemperature5);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanTemperature4);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanTemperature3);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanTemperature2);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanTemperature1);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.checkbox_SensorSettingsSpeedfanTemperature0);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.label_SensorSettingsSpeedfanVoltage);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanVoltage0);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanVoltage9);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanVoltage8);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanVoltage1);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanVoltage7);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanVoltage6);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanVoltage2);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanVoltage5);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanVoltage3);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanVoltage4);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanFan9);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanTemperature9);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanFan8);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.label_SensorSettingsSpeedfanTemperature);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanTemperature8);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.label_SensorSettingsSpeedfanFan);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanFan7);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanTemperature7);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanTemperature0);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanFan0);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanFan6);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanTemperature6);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanFan5);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanTemperature1);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanTemperature5);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanTemperature2);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanFan1);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanFan4);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanTemperature4);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanFan2);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanFan3);
      this.tabPage_SensorSettingsSpeedfanMapping.Controls.Add(this.textbox_SensorSettingsSpeedfanTemperature3);
      this.tabPage_SensorSettingsSpeedfanMapping.Location = new System.Drawing.Point(4, 22);
      this.tabPage_SensorSettingsSpeedfanMapping.Name = "tabPage_SensorSettingsSpeedfanMapping";
      this.tabPage_SensorSettingsSpeedfanMapping.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage_SensorSettingsSpeedfanMapping.Size = new System.Drawing.Size(332, 334);
      this.tabPage_SensorSettingsSpeedfanMapping.TabIndex = 0;
      this.tabPage_SensorSettingsSpeedfanMapping.Text = "Speedfan";
      this.tabPage_SensorSettingsSpeedfanMapping.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanBuildPropertyFromName
      // 
      this.checkbox_SensorSettingsSpeedfanBuildPropertyFromName.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanBuildPropertyFromName.Location = new System.Drawing.Point(16, 305);
      this.checkbox_SensorSettingsSpeedfanBuildPropertyFromName.Name = "checkbox_SensorSettingsSpeedfanBuildPropertyFromName";
      this.checkbox_SensorSettingsSpeedfanBuildPropertyFromName.Size = new System.Drawing.Size(232, 17);
      this.checkbox_SensorSettingsSpeedfanBuildPropertyFromName.TabIndex = 63;
      this.checkbox_SensorSettingsSpeedfanBuildPropertyFromName.Text = "&build skin property from related sensor name";
      this.checkbox_SensorSettingsSpeedfanBuildPropertyFromName.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanVoltage9
      // 
      this.checkbox_SensorSettingsSpeedfanVoltage9.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanVoltage9.Location = new System.Drawing.Point(220, 240);
      this.checkbox_SensorSettingsSpeedfanVoltage9.Name = "checkbox_SensorSettingsSpeedfanVoltage9";
      this.checkbox_SensorSettingsSpeedfanVoltage9.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanVoltage9.TabIndex = 61;
      this.checkbox_SensorSettingsSpeedfanVoltage9.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanVoltage8
      // 
      this.checkbox_SensorSettingsSpeedfanVoltage8.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanVoltage8.Location = new System.Drawing.Point(220, 217);
      this.checkbox_SensorSettingsSpeedfanVoltage8.Name = "checkbox_SensorSettingsSpeedfanVoltage8";
      this.checkbox_SensorSettingsSpeedfanVoltage8.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanVoltage8.TabIndex = 59;
      this.checkbox_SensorSettingsSpeedfanVoltage8.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanVoltage7
      // 
      this.checkbox_SensorSettingsSpeedfanVoltage7.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanVoltage7.Location = new System.Drawing.Point(220, 194);
      this.checkbox_SensorSettingsSpeedfanVoltage7.Name = "checkbox_SensorSettingsSpeedfanVoltage7";
      this.checkbox_SensorSettingsSpeedfanVoltage7.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanVoltage7.TabIndex = 57;
      this.checkbox_SensorSettingsSpeedfanVoltage7.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanVoltage6
      // 
      this.checkbox_SensorSettingsSpeedfanVoltage6.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanVoltage6.Location = new System.Drawing.Point(220, 171);
      this.checkbox_SensorSettingsSpeedfanVoltage6.Name = "checkbox_SensorSettingsSpeedfanVoltage6";
      this.checkbox_SensorSettingsSpeedfanVoltage6.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanVoltage6.TabIndex = 55;
      this.checkbox_SensorSettingsSpeedfanVoltage6.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanVoltage5
      // 
      this.checkbox_SensorSettingsSpeedfanVoltage5.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanVoltage5.Location = new System.Drawing.Point(220, 148);
      this.checkbox_SensorSettingsSpeedfanVoltage5.Name = "checkbox_SensorSettingsSpeedfanVoltage5";
      this.checkbox_SensorSettingsSpeedfanVoltage5.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanVoltage5.TabIndex = 53;
      this.checkbox_SensorSettingsSpeedfanVoltage5.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanVoltage4
      // 
      this.checkbox_SensorSettingsSpeedfanVoltage4.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanVoltage4.Location = new System.Drawing.Point(220, 125);
      this.checkbox_SensorSettingsSpeedfanVoltage4.Name = "checkbox_SensorSettingsSpeedfanVoltage4";
      this.checkbox_SensorSettingsSpeedfanVoltage4.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanVoltage4.TabIndex = 51;
      this.checkbox_SensorSettingsSpeedfanVoltage4.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanVoltage3
      // 
      this.checkbox_SensorSettingsSpeedfanVoltage3.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanVoltage3.Location = new System.Drawing.Point(220, 102);
      this.checkbox_SensorSettingsSpeedfanVoltage3.Name = "checkbox_SensorSettingsSpeedfanVoltage3";
      this.checkbox_SensorSettingsSpeedfanVoltage3.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanVoltage3.TabIndex = 49;
      this.checkbox_SensorSettingsSpeedfanVoltage3.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanVoltage2
      // 
      this.checkbox_SensorSettingsSpeedfanVoltage2.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanVoltage2.Location = new System.Drawing.Point(220, 79);
      this.checkbox_SensorSettingsSpeedfanVoltage2.Name = "checkbox_SensorSettingsSpeedfanVoltage2";
      this.checkbox_SensorSettingsSpeedfanVoltage2.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanVoltage2.TabIndex = 47;
      this.checkbox_SensorSettingsSpeedfanVoltage2.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanVoltage1
      // 
      this.checkbox_SensorSettingsSpeedfanVoltage1.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanVoltage1.Location = new System.Drawing.Point(220, 56);
      this.checkbox_SensorSettingsSpeedfanVoltage1.Name = "checkbox_SensorSettingsSpeedfanVoltage1";
      this.checkbox_SensorSettingsSpeedfanVoltage1.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanVoltage1.TabIndex = 45;
      this.checkbox_SensorSettingsSpeedfanVoltage1.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanVoltage0
      // 
      this.checkbox_SensorSettingsSpeedfanVoltage0.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanVoltage0.Location = new System.Drawing.Point(220, 33);
      this.checkbox_SensorSettingsSpeedfanVoltage0.Name = "checkbox_SensorSettingsSpeedfanVoltage0";
      this.checkbox_SensorSettingsSpeedfanVoltage0.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanVoltage0.TabIndex = 43;
      this.checkbox_SensorSettingsSpeedfanVoltage0.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanFan9
      // 
      this.checkbox_SensorSettingsSpeedfanFan9.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanFan9.Location = new System.Drawing.Point(118, 240);
      this.checkbox_SensorSettingsSpeedfanFan9.Name = "checkbox_SensorSettingsSpeedfanFan9";
      this.checkbox_SensorSettingsSpeedfanFan9.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanFan9.TabIndex = 40;
      this.checkbox_SensorSettingsSpeedfanFan9.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanFan8
      // 
      this.checkbox_SensorSettingsSpeedfanFan8.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanFan8.Location = new System.Drawing.Point(118, 217);
      this.checkbox_SensorSettingsSpeedfanFan8.Name = "checkbox_SensorSettingsSpeedfanFan8";
      this.checkbox_SensorSettingsSpeedfanFan8.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanFan8.TabIndex = 38;
      this.checkbox_SensorSettingsSpeedfanFan8.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanFan7
      // 
      this.checkbox_SensorSettingsSpeedfanFan7.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanFan7.Location = new System.Drawing.Point(118, 194);
      this.checkbox_SensorSettingsSpeedfanFan7.Name = "checkbox_SensorSettingsSpeedfanFan7";
      this.checkbox_SensorSettingsSpeedfanFan7.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanFan7.TabIndex = 36;
      this.checkbox_SensorSettingsSpeedfanFan7.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanFan6
      // 
      this.checkbox_SensorSettingsSpeedfanFan6.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanFan6.Location = new System.Drawing.Point(118, 171);
      this.checkbox_SensorSettingsSpeedfanFan6.Name = "checkbox_SensorSettingsSpeedfanFan6";
      this.checkbox_SensorSettingsSpeedfanFan6.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanFan6.TabIndex = 34;
      this.checkbox_SensorSettingsSpeedfanFan6.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanFan5
      // 
      this.checkbox_SensorSettingsSpeedfanFan5.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanFan5.Location = new System.Drawing.Point(118, 148);
      this.checkbox_SensorSettingsSpeedfanFan5.Name = "checkbox_SensorSettingsSpeedfanFan5";
      this.checkbox_SensorSettingsSpeedfanFan5.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanFan5.TabIndex = 32;
      this.checkbox_SensorSettingsSpeedfanFan5.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanFan4
      // 
      this.checkbox_SensorSettingsSpeedfanFan4.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanFan4.Location = new System.Drawing.Point(118, 125);
      this.checkbox_SensorSettingsSpeedfanFan4.Name = "checkbox_SensorSettingsSpeedfanFan4";
      this.checkbox_SensorSettingsSpeedfanFan4.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanFan4.TabIndex = 30;
      this.checkbox_SensorSettingsSpeedfanFan4.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanFan3
      // 
      this.checkbox_SensorSettingsSpeedfanFan3.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanFan3.Location = new System.Drawing.Point(118, 102);
      this.checkbox_SensorSettingsSpeedfanFan3.Name = "checkbox_SensorSettingsSpeedfanFan3";
      this.checkbox_SensorSettingsSpeedfanFan3.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanFan3.TabIndex = 28;
      this.checkbox_SensorSettingsSpeedfanFan3.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanFan2
      // 
      this.checkbox_SensorSettingsSpeedfanFan2.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanFan2.Location = new System.Drawing.Point(118, 79);
      this.checkbox_SensorSettingsSpeedfanFan2.Name = "checkbox_SensorSettingsSpeedfanFan2";
      this.checkbox_SensorSettingsSpeedfanFan2.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanFan2.TabIndex = 26;
      this.checkbox_SensorSettingsSpeedfanFan2.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanFan1
      // 
      this.checkbox_SensorSettingsSpeedfanFan1.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanFan1.Location = new System.Drawing.Point(118, 56);
      this.checkbox_SensorSettingsSpeedfanFan1.Name = "checkbox_SensorSettingsSpeedfanFan1";
      this.checkbox_SensorSettingsSpeedfanFan1.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanFan1.TabIndex = 24;
      this.checkbox_SensorSettingsSpeedfanFan1.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanFan0
      // 
      this.checkbox_SensorSettingsSpeedfanFan0.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanFan0.Location = new System.Drawing.Point(118, 33);
      this.checkbox_SensorSettingsSpeedfanFan0.Name = "checkbox_SensorSettingsSpeedfanFan0";
      this.checkbox_SensorSettingsSpeedfanFan0.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanFan0.TabIndex = 22;
      this.checkbox_SensorSettingsSpeedfanFan0.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanTemperature9
      // 
      this.checkbox_SensorSettingsSpeedfanTemperature9.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanTemperature9.Location = new System.Drawing.Point(16, 240);
      this.checkbox_SensorSettingsSpeedfanTemperature9.Name = "checkbox_SensorSettingsSpeedfanTemperature9";
      this.checkbox_SensorSettingsSpeedfanTemperature9.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanTemperature9.TabIndex = 19;
      this.checkbox_SensorSettingsSpeedfanTemperature9.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanTemperature8
      // 
      this.checkbox_SensorSettingsSpeedfanTemperature8.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanTemperature8.Location = new System.Drawing.Point(16, 217);
      this.checkbox_SensorSettingsSpeedfanTemperature8.Name = "checkbox_SensorSettingsSpeedfanTemperature8";
      this.checkbox_SensorSettingsSpeedfanTemperature8.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanTemperature8.TabIndex = 17;
      this.checkbox_SensorSettingsSpeedfanTemperature8.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanTemperature7
      // 
      this.checkbox_SensorSettingsSpeedfanTemperature7.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanTemperature7.Location = new System.Drawing.Point(16, 194);
      this.checkbox_SensorSettingsSpeedfanTemperature7.Name = "checkbox_SensorSettingsSpeedfanTemperature7";
      this.checkbox_SensorSettingsSpeedfanTemperature7.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanTemperature7.TabIndex = 15;
      this.checkbox_SensorSettingsSpeedfanTemperature7.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanTemperature6
      // 
      this.checkbox_SensorSettingsSpeedfanTemperature6.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanTemperature6.Location = new System.Drawing.Point(16, 171);
      this.checkbox_SensorSettingsSpeedfanTemperature6.Name = "checkbox_SensorSettingsSpeedfanTemperature6";
      this.checkbox_SensorSettingsSpeedfanTemperature6.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanTemperature6.TabIndex = 13;
      this.checkbox_SensorSettingsSpeedfanTemperature6.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanTemperature5
      // 
      this.checkbox_SensorSettingsSpeedfanTemperature5.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanTemperature5.Location = new System.Drawing.Point(16, 148);
      this.checkbox_SensorSettingsSpeedfanTemperature5.Name = "checkbox_SensorSettingsSpeedfanTemperature5";
      this.checkbox_SensorSettingsSpeedfanTemperature5.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanTemperature5.TabIndex = 11;
      this.checkbox_SensorSettingsSpeedfanTemperature5.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanTemperature4
      // 
      this.checkbox_SensorSettingsSpeedfanTemperature4.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanTemperature4.Location = new System.Drawing.Point(16, 125);
      this.checkbox_SensorSettingsSpeedfanTemperature4.Name = "checkbox_SensorSettingsSpeedfanTemperature4";
      this.checkbox_SensorSettingsSpeedfanTemperature4.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanTemperature4.TabIndex = 9;
      this.checkbox_SensorSettingsSpeedfanTemperature4.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanTemperature3
      // 
      this.checkbox_SensorSettingsSpeedfanTemperature3.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanTemperature3.Location = new System.Drawing.Point(16, 102);
      this.checkbox_SensorSettingsSpeedfanTemperature3.Name = "checkbox_SensorSettingsSpeedfanTemperature3";
      this.checkbox_SensorSettingsSpeedfanTemperature3.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanTemperature3.TabIndex = 7;
      this.checkbox_SensorSettingsSpeedfanTemperature3.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanTemperature2
      // 
      this.checkbox_SensorSettingsSpeedfanTemperature2.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanTemperature2.Location = new System.Drawing.Point(16, 79);
      this.checkbox_SensorSettingsSpeedfanTemperature2.Name = "checkbox_SensorSettingsSpeedfanTemperature2";
      this.checkbox_SensorSettingsSpeedfanTemperature2.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanTemperature2.TabIndex = 5;
      this.checkbox_SensorSettingsSpeedfanTemperature2.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanTemperature1
      // 
      this.checkbox_SensorSettingsSpeedfanTemperature1.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanTemperature1.Location = new System.Drawing.Point(16, 56);
      this.checkbox_SensorSettingsSpeedfanTemperature1.Name = "checkbox_SensorSettingsSpeedfanTemperature1";
      this.checkbox_SensorSettingsSpeedfanTemperature1.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanTemperature1.TabIndex = 3;
      this.checkbox_SensorSettingsSpeedfanTemperature1.UseVisualStyleBackColor = true;
      // 
      // checkbox_SensorSettingsSpeedfanTemperature0
      // 
      this.checkbox_SensorSettingsSpeedfanTemperature0.AutoSize = true;
      this.checkbox_SensorSettingsSpeedfanTemperature0.Location = new System.Drawing.Point(16, 33);
      this.checkbox_SensorSettingsSpeedfanTemperature0.Name = "checkbox_SensorSettingsSpeedfanTemperature0";
      this.checkbox_SensorSettingsSpeedfanTemperature0.Size = new System.Drawing.Size(15, 14);
      this.checkbox_SensorSettingsSpeedfanTemperature0.TabIndex = 1;
      this.checkbox_SensorSettingsSpeedfanTemperature0.UseVisualStyleBackColor = true;
      // 
      // label_SensorSettingsSpeedfanVoltage
      // 
      this.label_SensorSettingsSpeedfanVoltage.AutoSize = true;
      this.label_SensorSettingsSpeedfanVoltage.Location = new System.Drawing.Point(217, 10);
      this.label_SensorSettingsSpeedfanVoltage.Name = "label_SensorSettingsSpeedfanVoltage";
      this.label_SensorSettingsSpeedfanVoltage.Size = new System.Drawing.Size(43, 13);
      this.label_SensorSettingsSpeedfanVoltage.TabIndex = 42;
      this.label_SensorSettingsSpeedfanVoltage.Text = "Voltage";
      // 
      // textbox_SensorSettingsSpeedfanVoltage0
      // 
      this.textbox_SensorSettingsSpeedfanVoltage0.Location = new System.Drawing.Point(241, 30);
      this.textbox_SensorSettingsSpeedfanVoltage0.Name = "textbox_SensorSettingsSpeedfanVoltage0";
      this.textbox_SensorSettingsSpeedfanVoltage0.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanVoltage0.TabIndex = 44;
      // 
      // textbox_SensorSettingsSpeedfanVoltage9
      // 
      this.textbox_SensorSettingsSpeedfanVoltage9.Location = new System.Drawing.Point(241, 237);
      this.textbox_SensorSettingsSpeedfanVoltage9.Name = "textbox_SensorSettingsSpeedfanVoltage9";
      this.textbox_SensorSettingsSpeedfanVoltage9.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanVoltage9.TabIndex = 62;
      // 
      // textbox_SensorSettingsSpeedfanVoltage8
      // 
      this.textbox_SensorSettingsSpeedfanVoltage8.Location = new System.Drawing.Point(241, 214);
      this.textbox_SensorSettingsSpeedfanVoltage8.Name = "textbox_SensorSettingsSpeedfanVoltage8";
      this.textbox_SensorSettingsSpeedfanVoltage8.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanVoltage8.TabIndex = 60;
      // 
      // textbox_SensorSettingsSpeedfanVoltage1
      // 
      this.textbox_SensorSettingsSpeedfanVoltage1.Location = new System.Drawing.Point(241, 53);
      this.textbox_SensorSettingsSpeedfanVoltage1.Name = "textbox_SensorSettingsSpeedfanVoltage1";
      this.textbox_SensorSettingsSpeedfanVoltage1.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanVoltage1.TabIndex = 46;
      // 
      // textbox_SensorSettingsSpeedfanVoltage7
      // 
      this.textbox_SensorSettingsSpeedfanVoltage7.Location = new System.Drawing.Point(241, 191);
      this.textbox_SensorSettingsSpeedfanVoltage7.Name = "textbox_SensorSettingsSpeedfanVoltage7";
      this.textbox_SensorSettingsSpeedfanVoltage7.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanVoltage7.TabIndex = 58;
      // 
      // textbox_SensorSettingsSpeedfanVoltage6
      // 
      this.textbox_SensorSettingsSpeedfanVoltage6.Location = new System.Drawing.Point(241, 168);
      this.textbox_SensorSettingsSpeedfanVoltage6.Name = "textbox_SensorSettingsSpeedfanVoltage6";
      this.textbox_SensorSettingsSpeedfanVoltage6.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanVoltage6.TabIndex = 56;
      // 
      // textbox_SensorSettingsSpeedfanVoltage2
      // 
      this.textbox_SensorSettingsSpeedfanVoltage2.Location = new System.Drawing.Point(241, 76);
      this.textbox_SensorSettingsSpeedfanVoltage2.Name = "textbox_SensorSettingsSpeedfanVoltage2";
      this.textbox_SensorSettingsSpeedfanVoltage2.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanVoltage2.TabIndex = 48;
      // 
      // textbox_SensorSettingsSpeedfanVoltage5
      // 
      this.textbox_SensorSettingsSpeedfanVoltage5.Location = new System.Drawing.Point(241, 145);
      this.textbox_SensorSettingsSpeedfanVoltage5.Name = "textbox_SensorSettingsSpeedfanVoltage5";
      this.textbox_SensorSettingsSpeedfanVoltage5.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanVoltage5.TabIndex = 54;
      // 
      // textbox_SensorSettingsSpeedfanVoltage3
      // 
      this.textbox_SensorSettingsSpeedfanVoltage3.Location = new System.Drawing.Point(241, 99);
      this.textbox_SensorSettingsSpeedfanVoltage3.Name = "textbox_SensorSettingsSpeedfanVoltage3";
      this.textbox_SensorSettingsSpeedfanVoltage3.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanVoltage3.TabIndex = 50;
      // 
      // textbox_SensorSettingsSpeedfanVoltage4
      // 
      this.textbox_SensorSettingsSpeedfanVoltage4.Location = new System.Drawing.Point(241, 122);
      this.textbox_SensorSettingsSpeedfanVoltage4.Name = "textbox_SensorSettingsSpeedfanVoltage4";
      this.textbox_SensorSettingsSpeedfanVoltage4.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanVoltage4.TabIndex = 52;
      // 
      // textbox_SensorSettingsSpeedfanFan9
      // 
      this.textbox_SensorSettingsSpeedfanFan9.Location = new System.Drawing.Point(139, 237);
      this.textbox_SensorSettingsSpeedfanFan9.Name = "textbox_SensorSettingsSpeedfanFan9";
      this.textbox_SensorSettingsSpeedfanFan9.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanFan9.TabIndex = 41;
      // 
      // textbox_SensorSettingsSpeedfanTemperature9
      // 
      this.textbox_SensorSettingsSpeedfanTemperature9.Location = new System.Drawing.Point(37, 237);
      this.textbox_SensorSettingsSpeedfanTemperature9.Name = "textbox_SensorSettingsSpeedfanTemperature9";
      this.textbox_SensorSettingsSpeedfanTemperature9.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanTemperature9.TabIndex = 20;
      // 
      // textbox_SensorSettingsSpeedfanFan8
      // 
      this.textbox_SensorSettingsSpeedfanFan8.Location = new System.Drawing.Point(139, 214);
      this.textbox_SensorSettingsSpeedfanFan8.Name = "textbox_SensorSettingsSpeedfanFan8";
      this.textbox_SensorSettingsSpeedfanFan8.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanFan8.TabIndex = 39;
      // 
      // label_SensorSettingsSpeedfanTemperature
      // 
      this.label_SensorSettingsSpeedfanTemperature.AutoSize = true;
      this.label_SensorSettingsSpeedfanTemperature.Location = new System.Drawing.Point(13, 10);
      this.label_SensorSettingsSpeedfanTemperature.Name = "label_SensorSettingsSpeedfanTemperature";
      this.label_SensorSettingsSpeedfanTemperature.Size = new System.Drawing.Size(67, 13);
      this.label_SensorSettingsSpeedfanTemperature.TabIndex = 0;
      this.label_SensorSettingsSpeedfanTemperature.Text = "Temperature";
      // 
      // textbox_SensorSettingsSpeedfanTemperature8
      // 
      this.textbox_SensorSettingsSpeedfanTemperature8.Location = new System.Drawing.Point(37, 214);
      this.textbox_SensorSettingsSpeedfanTemperature8.Name = "textbox_SensorSettingsSpeedfanTemperature8";
      this.textbox_SensorSettingsSpeedfanTemperature8.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanTemperature8.TabIndex = 18;
      // 
      // label_SensorSettingsSpeedfanFan
      // 
      this.label_SensorSettingsSpeedfanFan.AutoSize = true;
      this.label_SensorSettingsSpeedfanFan.Location = new System.Drawing.Point(115, 10);
      this.label_SensorSettingsSpeedfanFan.Name = "label_SensorSettingsSpeedfanFan";
      this.label_SensorSettingsSpeedfanFan.Size = new System.Drawing.Size(25, 13);
      this.label_SensorSettingsSpeedfanFan.TabIndex = 21;
      this.label_SensorSettingsSpeedfanFan.Text = "Fan";
      // 
      // textbox_SensorSettingsSpeedfanFan7
      // 
      this.textbox_SensorSettingsSpeedfanFan7.Location = new System.Drawing.Point(139, 191);
      this.textbox_SensorSettingsSpeedfanFan7.Name = "textbox_SensorSettingsSpeedfanFan7";
      this.textbox_SensorSettingsSpeedfanFan7.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanFan7.TabIndex = 37;
      // 
      // textbox_SensorSettingsSpeedfanTemperature7
      // 
      this.textbox_SensorSettingsSpeedfanTemperature7.Location = new System.Drawing.Point(37, 191);
      this.textbox_SensorSettingsSpeedfanTemperature7.Name = "textbox_SensorSettingsSpeedfanTemperature7";
      this.textbox_SensorSettingsSpeedfanTemperature7.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanTemperature7.TabIndex = 16;
      // 
      // textbox_SensorSettingsSpeedfanTemperature0
      // 
      this.textbox_SensorSettingsSpeedfanTemperature0.Location = new System.Drawing.Point(37, 30);
      this.textbox_SensorSettingsSpeedfanTemperature0.Name = "textbox_SensorSettingsSpeedfanTemperature0";
      this.textbox_SensorSettingsSpeedfanTemperature0.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanTemperature0.TabIndex = 2;
      // 
      // textbox_SensorSettingsSpeedfanFan0
      // 
      this.textbox_SensorSettingsSpeedfanFan0.Location = new System.Drawing.Point(139, 30);
      this.textbox_SensorSettingsSpeedfanFan0.Name = "textbox_SensorSettingsSpeedfanFan0";
      this.textbox_SensorSettingsSpeedfanFan0.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanFan0.TabIndex = 23;
      // 
      // textbox_SensorSettingsSpeedfanFan6
      // 
      this.textbox_SensorSettingsSpeedfanFan6.Location = new System.Drawing.Point(139, 168);
      this.textbox_SensorSettingsSpeedfanFan6.Name = "textbox_SensorSettingsSpeedfanFan6";
      this.textbox_SensorSettingsSpeedfanFan6.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanFan6.TabIndex = 35;
      // 
      // textbox_SensorSettingsSpeedfanTemperature6
      // 
      this.textbox_SensorSettingsSpeedfanTemperature6.Location = new System.Drawing.Point(37, 168);
      this.textbox_SensorSettingsSpeedfanTemperature6.Name = "textbox_SensorSettingsSpeedfanTemperature6";
      this.textbox_SensorSettingsSpeedfanTemperature6.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanTemperature6.TabIndex = 14;
      // 
      // textbox_SensorSettingsSpeedfanFan5
      // 
      this.textbox_SensorSettingsSpeedfanFan5.Location = new System.Drawing.Point(139, 145);
      this.textbox_SensorSettingsSpeedfanFan5.Name = "textbox_SensorSettingsSpeedfanFan5";
      this.textbox_SensorSettingsSpeedfanFan5.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanFan5.TabIndex = 33;
      // 
      // textbox_SensorSettingsSpeedfanTemperature1
      // 
      this.textbox_SensorSettingsSpeedfanTemperature1.Location = new System.Drawing.Point(37, 53);
      this.textbox_SensorSettingsSpeedfanTemperature1.Name = "textbox_SensorSettingsSpeedfanTemperature1";
      this.textbox_SensorSettingsSpeedfanTemperature1.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanTemperature1.TabIndex = 4;
      // 
      // textbox_SensorSettingsSpeedfanTemperature5
      // 
      this.textbox_SensorSettingsSpeedfanTemperature5.Location = new System.Drawing.Point(37, 145);
      this.textbox_SensorSettingsSpeedfanTemperature5.Name = "textbox_SensorSettingsSpeedfanTemperature5";
      this.textbox_SensorSettingsSpeedfanTemperature5.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanTemperature5.TabIndex = 12;
      // 
      // textbox_SensorSettingsSpeedfanTemperature2
      // 
      this.textbox_SensorSettingsSpeedfanTemperature2.Location = new System.Drawing.Point(37, 76);
      this.textbox_SensorSettingsSpeedfanTemperature2.Name = "textbox_SensorSettingsSpeedfanTemperature2";
      this.textbox_SensorSettingsSpeedfanTemperature2.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanTemperature2.TabIndex = 6;
      // 
      // textbox_SensorSettingsSpeedfanFan1
      // 
      this.textbox_SensorSettingsSpeedfanFan1.Location = new System.Drawing.Point(139, 53);
      this.textbox_SensorSettingsSpeedfanFan1.Name = "textbox_SensorSettingsSpeedfanFan1";
      this.textbox_SensorSettingsSpeedfanFan1.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanFan1.TabIndex = 25;
      // 
      // textbox_SensorSettingsSpeedfanFan4
      // 
      this.textbox_SensorSettingsSpeedfanFan4.Location = new System.Drawing.Point(139, 122);
      this.textbox_SensorSettingsSpeedfanFan4.Name = "textbox_SensorSettingsSpeedfanFan4";
      this.textbox_SensorSettingsSpeedfanFan4.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanFan4.TabIndex = 31;
      // 
      // textbox_SensorSettingsSpeedfanTemperature4
      // 
      this.textbox_SensorSettingsSpeedfanTemperature4.Location = new System.Drawing.Point(37, 122);
      this.textbox_SensorSettingsSpeedfanTemperature4.Name = "textbox_SensorSettingsSpeedfanTemperature4";
      this.textbox_SensorSettingsSpeedfanTemperature4.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanTemperature4.TabIndex = 10;
      // 
      // textbox_SensorSettingsSpeedfanFan2
      // 
      this.textbox_SensorSettingsSpeedfanFan2.Location = new System.Drawing.Point(139, 76);
      this.textbox_SensorSettingsSpeedfanFan2.Name = "textbox_SensorSettingsSpeedfanFan2";
      this.textbox_SensorSettingsSpeedfanFan2.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanFan2.TabIndex = 27;
      // 
      // textbox_SensorSettingsSpeedfanFan3
      // 
      this.textbox_SensorSettingsSpeedfanFan3.Location = new System.Drawing.Point(139, 99);
      this.textbox_SensorSettingsSpeedfanFan3.Name = "textbox_SensorSettingsSpeedfanFan3";
      this.textbox_SensorSettingsSpeedfanFan3.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanFan3.TabIndex = 29;
      // 
      // textbox_SensorSettingsSpeedfanTemperature3
      // 
      this.textbox_SensorSettingsSpeedfanTemperature3.Location = new System.Drawing.Point(37, 99);
      this.textbox_SensorSettingsSpeedfanTemperature3.Name = "textbox_SensorSettingsSpeedfanTemperature3";
      this.textbox_SensorSettingsSpeedfanTemperature3.Size = new System.Drawing.Size(70, 20);
      this.textbox_SensorSettingsSpeedfanTemperature3.TabIndex = 8;
      // 
      // tabPage_SensorSettingsOpenHardwareMonitorMapping
      // 
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorBuildPropertyFromName);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorVoltage9);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorVoltage8);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorVoltage7);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorVoltage6);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorVoltage5);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorVoltage4);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorVoltage3);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorVoltage2);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorVoltage1);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorVoltage0);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorFan9);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorFan8);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorFan7);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorFan6);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorFan5);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorFan4);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorFan3);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorFan2);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorFan1);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorFan0);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorTemperature9);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorTemperature8);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorTemperature7);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorTemperature6);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorTemperature5);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorTemperature4);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorTemperature3);
      this.tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorTemperature2);
    }

    #endregion
  }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MediaPortal.Configuration;
using MediaPortal.Dialogs;
using MediaPortal.Player;
using MediaPortal.Profile;
using MediaPortal.Util;

namespace HTPCInfoPlugin
{
    public partial class HTPCInfoSetup : Form
    {
        /// <summary>
        /// MAC boxes take two characters and IP boxes three; none of them trigger validation.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // textbox_SensorSettingsxAPTemperature1
            // 
            this.textbox_SensorSettingsxAPTemperature1.Location = new System.Drawing.Point(37, 53);
            this.textbox_SensorSettingsxAPTemperature1.Name = "textbox_SensorSettingsxAPTemperature1";
            this.textbox_SensorSettingsxAPTemperature1.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsxAPTemperature1.TabIndex = 4;
            // 
            // textbox_SensorSettingsxAPFan0
            // 
            this.textbox_SensorSettingsxAPFan0.Location = new System.Drawing.Point(139, 30);
            this.textbox_SensorSettingsxAPFan0.Name = "textbox_SensorSettingsxAPFan0";
            this.textbox_SensorSettingsxAPFan0.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsxAPFan0.TabIndex = 23;
            // 
            // textbox_SensorSettingsxAPTemperature0
            // 
            this.textbox_SensorSettingsxAPTemperature0.Location = new System.Drawing.Point(37, 30);
            this.textbox_SensorSettingsxAPTemperature0.Name = "textbox_SensorSettingsxAPTemperature0";
            this.textbox_SensorSettingsxAPTemperature0.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsxAPTemperature0.TabIndex = 2;
            // 
            // label_SensorSettingsxAPFan
            // 
            this.label_SensorSettingsxAPFan.AutoSize = true;
            this.label_SensorSettingsxAPFan.Location = new System.Drawing.Point(115, 10);
            this.label_SensorSettingsxAPFan.Name = "label_SensorSettingsxAPFan";
            this.label_SensorSettingsxAPFan.Size = new System.Drawing.Size(25, 13);
            this.label_SensorSettingsxAPFan.TabIndex = 21;
            this.label_SensorSettingsxAPFan.Text = "Fan";
            // 
            // label_SensorSettingsxAPTemperature
            // 
            this.label_SensorSettingsxAPTemperature.AutoSize = true;
            this.label_SensorSettingsxAPTemperature.Location = new System.Drawing.Point(13, 10);
            this.label_SensorSettingsxAPTemperature.Name = "label_SensorSettingsxAPTemperature";
            this.label_SensorSettingsxAPTemperature.Size = new System.Drawing.Size(67, 13);
            this.label_SensorSettingsxAPTemperature.TabIndex = 0;
            this.label_SensorSettingsxAPTemperature.Text = "Temperature";
            // 
            // tabPage_Network
            // 
            this.tabPage_Network.Controls.Add(this.button_NetworkSettingsApply);
            this.tabPage_Network.Controls.Add(this.button_NetworkSettingsCancel);
            this.tabPage_Network.Controls.Add(this.button_NetworkSettingsSave);
            this.tabPage_Network.Controls.Add(this.groupbox_NetworkSettings);
            this.tabPage_Network.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Network.Name = "tabPage_Network";
            this.tabPage_Network.Size = new System.Drawing.Size(461, 585);
            this.tabPage_Network.TabIndex = 6;
            this.tabPage_Network.Text = "Network";
            this.tabPage_Network.UseVisualStyleBackColor = true;
            // 
            // button_NetworkSettingsApply
            // 
            this.button_NetworkSettingsApply.Location = new System.Drawing.Point(378, 555);
            this.button_NetworkSettingsApply.Name = "button_NetworkSettingsApply";
            this.button_NetworkSettingsApply.Size = new System.Drawing.Size(75, 23);
            this.button_NetworkSettingsApply.TabIndex = 3;
            this.button_NetworkSettingsApply.Text = "&Apply";
            this.button_NetworkSettingsApply.UseVisualStyleBackColor = true;
            this.button_NetworkSettingsApply.Click += new System.EventHandler(this.button_Apply_Click);
            // 
            // button_NetworkSettingsCancel
            // 
            this.button_NetworkSettingsCancel.Location = new System.Drawing.Point(297, 555);
            this.button_NetworkSettingsCancel.Name = "button_NetworkSettingsCancel";
            this.button_NetworkSettingsCancel.Size = new System.Drawing.Size(75, 23);
            this.button_NetworkSettingsCancel.TabIndex = 2;
            this.button_NetworkSettingsCancel.Text = "&Cancel";
            this.button_NetworkSettingsCancel.UseVisualStyleBackColor = true;
            this.button_NetworkSettingsCancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_NetworkSettingsSave
            // 
            this.button_NetworkSettingsSave.Location = new System.Drawing.Point(216, 555);
            this.button_NetworkSettingsSave.Name = "button_NetworkSettingsSave";
            this.button_NetworkSettingsSave.Size = new System.Drawing.Size(75, 23);
            this.button_NetworkSettingsSave.TabIndex = 1;
            this.button_NetworkSettingsSave.Text = "&Save";
            this.button_NetworkSettingsSave.UseVisualStyleBackColor = true;
            this.button_NetworkSettingsSave.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // groupbox_NetworkSettings
            // 
            this.groupbox_NetworkSettings.Controls.Add(this.checkbox_NetworkSettingsDevice4);
            this.groupbox_NetworkSettings.Controls.Add(this.checkbox_NetworkSettingsDevice3);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice4Description);
            this.groupbox_NetworkSettings.Controls.Add(this.checkbox_NetworkSettingsDevice2);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice3Description);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice2Description);
            this.groupbox_NetworkSettings.Controls.Add(this.checkbox_NetworkSettingsDevice1);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice4MACAddress);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice1Description);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice3MACAddress);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice2MACAddress);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice4IPAddress);
            this.groupbox_NetworkSettings.Controls.Add(this.checkbox_NetworkSettingsDevice0);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice3IPAddress);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice1MACAddress);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice2IPAddress);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice4Description);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice0Description);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice3Description);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice1IPAddress);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice2Description);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice4MACAddressSeparator4);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice0MACAddress);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice3MACAddressSeparator4);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice1Description);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice2MACAddressSeparator4);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice4MACAddressSeparator2);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice0IPAddress);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice3MACAddressSeparator2);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice1MACAddressSeparator4);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice2MACAddressSeparator2);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice4IPAddressSeparator2);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice0Description);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice3IPAddressSeparator2);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice1MACAddressSeparator2);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice2IPAddressSeparator2);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice4MACAddressSeparator5);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice0MACAddressSeparator4);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice3MACAddressSeparator5);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice1IPAddressSeparator2);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice2MACAddressSeparator5);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice4MACAddressSeparator3);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice0MACAddressSeparator2);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice3MACAddressSeparator3);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice1MACAddressSeparator5);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice2MACAddressSeparator3);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice4IPAddressSeparator3);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice0IPAddressSeparator2);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice3IPAddressSeparator3);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice1MACAddressSeparator3);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice2IPAddressSeparator3);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice4MACAddressSeparator1);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice0MACAddressSeparator5);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice3MACAddressSeparator1);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice1IPAddressSeparator3);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice2MACAddressSeparator1);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice4IPAddressSeparator1);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice0MACAddressSeparator3);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice3IPAddressSeparator1);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice1MACAddressSeparator1);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice2IPAddressSeparator1);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice4MACAddressPart6);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice0IPAddressSeparator3);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice3MACAddressPart6);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice1IPAddressSeparator1);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice2MACAddressPart6);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice4MACAddressPart4);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice0MACAddressSeparator1);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice3MACAddressPart4);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice1MACAddressPart6);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice2MACAddressPart4);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice4IPAddressPart4);
            this.groupbox_NetworkSettings.Controls.Add(this.label_NetworkSettingsDevice0IPAddressSeparator1);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice3IPAddressPart4);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice1MACAddressPart4);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice2IPAddressPart4);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice4MACAddressPart2);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice0MACAddressPart6);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice3MACAddressPart2);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice1IPAddressPart4);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice2MACAddressPart2);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice4IPAddressPart2);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice0MACAddressPart4);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice3IPAddressPart2);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice1MACAddressPart2);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice2IPAddressPart2);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice4MACAddressPart5);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice0IPAddressPart4);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice3MACAddressPart5);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice1IPAddressPart2);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice2MACAddressPart5);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice4MACAddressPart3);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice0MACAddressPart2);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice3MACAddressPart3);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice1MACAddressPart5);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice2MACAddressPart3);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice4IPAddressPart3);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice0IPAddressPart2);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice3IPAddressPart3);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice1MACAddressPart3);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice2IPAddressPart3);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice4MACAddressPart1);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice0MACAddressPart5);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice3MACAddressPart1);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice1IPAddressPart3);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice2MACAddressPart1);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice4IPAddressPart1);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice0MACAddressPart3);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice3IPAddressPart1);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice1MACAddressPart1);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice2IPAddressPart1);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice0IPAddressPart3);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice1IPAddressPart1);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice0MACAddressPart1);
            this.groupbox_NetworkSettings.Controls.Add(this.textbox_NetworkSettingsDevice0IPAddressPart1);
            this.groupbox_NetworkSettings.Controls.Add(this.picturebox_NetworkSettings);
            this.groupbox_NetworkSettings.Location = new System.Drawing.Point(9, 4);
            this.groupbox_NetworkSettings.Name = "groupbox_NetworkSettings";
            this.groupbox_NetworkSettings.Size = new System.Drawing.Size(444, 545);
            this.groupbox_NetworkSettings.TabIndex = 0;
            this.groupbox_NetworkSettings.TabStop = false;
            this.groupbox_NetworkSettings.Text = "Network Settings";
            // 
            // checkbox_NetworkSettingsDevice4
            // 
            this.checkbox_NetworkSettingsDevice4.AutoSize = true;
            this.checkbox_NetworkSettingsDevice4.Location = new System.Drawing.Point(11, 421);
            this.checkbox_NetworkSettingsDevice4.Name = "checkbox_NetworkSettingsDevice4";
            this.checkbox_NetworkSettingsDevice4.Size = new System.Drawing.Size(160, 17);
            this.checkbox_NetworkSettingsDevice4.TabIndex = 92;
            this.checkbox_NetworkSettingsDevice4.Text = "Computer/Network device &5";
            this.checkbox_NetworkSettingsDevice4.UseVisualStyleBackColor = true;
            this.checkbox_NetworkSettingsDevice4.CheckedChanged += new System.EventHandler(this.checkbox_NetworkDevice_CheckedChanged);
            // 
            // checkbox_NetworkSettingsDevice3
            // 
            this.checkbox_NetworkSettingsDevice3.AutoSize = true;
            this.checkbox_NetworkSettingsDevice3.Location = new System.Drawing.Point(11, 321);
            this.checkbox_NetworkSettingsDevice3.Name = "checkbox_NetworkSettingsDevice3";
            this.checkbox_NetworkSettingsDevice3.Size = new System.Drawing.Size(160, 17);
            this.checkbox_NetworkSettingsDevice3.TabIndex = 69;
            this.checkbox_NetworkSettingsDevice3.Text = "Computer/Network device &4";
            this.checkbox_NetworkSettingsDevice3.UseVisualStyleBackColor = true;
            this.checkbox_NetworkSettingsDevice3.CheckedChanged += new System.EventHandler(this.checkbox_NetworkDevice_CheckedChanged);
            // 
            // textbox_NetworkSettingsDevice4Description
            // 
            this.textbox_NetworkSettingsDevice4Description.Location = new System.Drawing.Point(104, 441);
            this.textbox_NetworkSettingsDevice4Description.Name = "textbox_NetworkSettingsDevice4Description";
            this.textbox_NetworkSettingsDevice4Description.Size = new System.Drawing.Size(242, 20);
            this.textbox_NetworkSettingsDevice4Description.TabIndex = 94;
            // 
            // checkbox_NetworkSettingsDevice2
            // 
            this.checkbox_NetworkSettingsDevice2.AutoSize = true;
            this.checkbox_NetworkSettingsDevice2.Location = new System.Drawing.Point(11, 221);
            this.checkbox_NetworkSettingsDevice2.Name = "checkbox_NetworkSettingsDevice2";
            this.checkbox_NetworkSettingsDevice2.Size = new System.Drawing.Size(160, 17);
            this.checkbox_NetworkSettingsDevice2.TabIndex = 46;
            this.checkbox_NetworkSettingsDevice2.Text = "Computer/Network device &3";
            this.checkbox_NetworkSettingsDevice2.UseVisualStyleBackColor = true;
            this.checkbox_NetworkSettingsDevice2.CheckedChanged += new System.EventHandler(this.checkbox_NetworkDevice_CheckedChanged);
            // 
            // textbox_NetworkSettingsDevice3Description
            // 
            this.textbox_NetworkSettingsDevice3Description.Location = new System.Drawing.Point(104, 341);
            this.textbox_NetworkSettingsDevice3Description.Name = "textbox_NetworkSettingsDevice3Description";
            this.textbox_NetworkSettingsDevice3Description.Size = new System.Drawing.Size(242, 20);
            this.textbox_NetworkSettingsDevice3Description.TabIndex = 71;
            // 
            // textbox_NetworkSettingsDevice2Description
            // 
            this.textbox_NetworkSettingsDevice2Description.Location = new System.Drawing.Point(104, 241);
            this.textbox_NetworkSettingsDevice2Description.Name = "textbox_NetworkSettingsDevice2Description";
            this.textbox_NetworkSettingsDevice2Description.Size = new System.Drawing.Size(242, 20);
            this.textbox_NetworkSettingsDevice2Description.TabIndex = 48;
            // 
            // checkbox_NetworkSettingsDevice1
            // 
            this.checkbox_NetworkSettingsDevice1.AutoSize = true;
            this.checkbox_NetworkSettingsDevice1.Location = new System.Drawing.Point(11, 121);
            this.checkbox_NetworkSettingsDevice1.Name = "checkbox_NetworkSettingsDevice1";
            this.checkbox_NetworkSettingsDevice1.Size = new System.Drawing.Size(160, 17);
            this.checkbox_NetworkSettingsDevice1.TabIndex = 23;
            this.checkbox_NetworkSettingsDevice1.Text = "Computer/Network device &2";
            this.checkbox_NetworkSettingsDevice1.UseVisualStyleBackColor = true;
            this.checkbox_NetworkSettingsDevice1.CheckedChanged += new System.EventHandler(this.checkbox_NetworkDevice_CheckedChanged);
            // 
            // label_NetworkSettingsDevice4MACAddress
            // 
            this.label_NetworkSettingsDevice4MACAddress.AutoSize = true;
            this.label_NetworkSettingsDevice4MACAddress.Location = new System.Drawing.Point(27, 496);
            this.label_NetworkSettingsDevice4MACAddress.Name = "label_NetworkSettingsDevice4MACAddress";
            this.label_NetworkSettingsDevice4MACAddress.Size = new System.Drawing.Size(70, 13);
            this.label_NetworkSettingsDevice4MACAddress.TabIndex = 103;
            this.label_NetworkSettingsDevice4MACAddress.Text = "MAC address";
            // 
            // textbox_NetworkSettingsDevice1Description
            // 
            this.textbox_NetworkSettingsDevice1Description.Location = new System.Drawing.Point(104, 141);
            this.textbox_NetworkSettingsDevice1Description.Name = "textbox_NetworkSettingsDevice1Description";
            this.textbox_NetworkSettingsDevice1Description.Size = new System.Drawing.Size(242, 20);
            this.textbox_NetworkSettingsDevice1Description.TabIndex = 25;
            // 
            // label_NetworkSettingsDevice3MACAddress
            // 
            this.label_NetworkSettingsDevice3MACAddress.AutoSize = true;
            this.label_NetworkSettingsDevice3MACAddress.Location = new System.Drawing.Point(27, 396);
            this.label_NetworkSettingsDevice3MACAddress.Name = "label_NetworkSettingsDevice3MACAddress";
            this.label_NetworkSettingsDevice3MACAddress.Size = new System.Drawing.Size(70, 13);
            this.label_NetworkSettingsDevice3MACAddress.TabIndex = 80;
            this.label_NetworkSettingsDevice3MACAddress.Text = "MAC address";
            // 
            // label_NetworkSettingsDevice2MACAddress
            // 
            this.label_NetworkSettingsDevice2MACAddress.AutoSize = true;
            this.label_NetworkSettingsDevice2MACAddress.Location = new System.Drawing.Point(27, 296);
            this.label_NetworkSettingsDevice2MACAddress.Name = "label_NetworkSettingsDevice2MACAddress";
            this.label_NetworkSettingsDevice2MACAddress.Size = new System.Drawing.Size(64, 13);
            this.label_NetworkSettingsDevice2MACAddress.TabIndex = 57;
            this.label_NetworkSettingsDevice2MACAddress.Text = "MAC adress";
            // 
            // label_NetworkSettingsDevice4IPAddress
            // 
            this.label_NetworkSettingsDevice4IPAddress.AutoSize = true;
            this.label_NetworkSettingsDevice4IPAddress.Location = new System.Drawing.Point(27, 470);
            this.label_NetworkSettingsDevice4IPAddress.Name = "label_NetworkSettingsDevice4IPAddress";
            this.label_NetworkSettingsDevice4IPAddress.Size = new System.Drawing.Size(57, 13);
            this.label_NetworkSettingsDevice4IPAddress.TabIndex = 95;
            this.label_NetworkSettingsDevice4IPAddress.Text = "IP address";
            // 
            // checkbox_NetworkSettingsDevice0
            // 
            this.checkbox_NetworkSettingsDevice0.AutoSize = true;
            this.checkbox_NetworkSettingsDevice0.Location = new System.Drawing.Point(11, 21);
            this.checkbox_NetworkSettingsDevice0.Name = "checkbox_NetworkSettingsDevice0";
            this.checkbox_NetworkSettingsDevice0.Size = new System.Drawing.Size(160, 17);
            this.checkbox_NetworkSettingsDevice0.TabIndex = 0;
            this.checkbox_NetworkSettingsDevice0.Text = "Computer/Network device &1";
            this.checkbox_NetworkSettingsDevice0.UseVisualStyleBackColor = true;
            this.checkbox_NetworkSettingsDevice0.CheckedChanged += new System.EventHandler(this.checkbox_NetworkDevice_CheckedChanged);
            // 
            // label_NetworkSettingsDevice3IPAddress
            // 
            this.label_NetworkSettingsDevice3IPAddress.AutoSize = true;
            this.label_NetworkSettingsDevice3IPAddress.Location = new System.Drawing.Point(27, 370);
            this.label_NetworkSettingsDevice3IPAddress.Name = "label_NetworkSettingsDevice3IPAddress";
            this.label_NetworkSettingsDevice3IPAddress.Size = new System.Drawing.Size(57, 13);
            this.label_NetworkSettingsDevice3IPAddress.TabIndex = 72;
            this.label_NetworkSettingsDevice3IPAddress.Text = "IP address";
            // 
            // label_NetworkSettingsDevice1MACAddress
            // 
            this.label_NetworkSettingsDevice1MACAddress.AutoSize = true;
            this.label_NetworkSettingsDevice1MACAddress.Location = new System.Drawing.Point(27, 196);
            this.label_NetworkSettingsDevice1MACAddress.Name = "label_NetworkSettingsDevice1MACAddress";
            this.label_NetworkSettingsDevice1MACAddress.Size = new System.Drawing.Size(70, 13);
            this.label_NetworkSettingsDevice1MACAddress.TabIndex = 34;
            this.label_NetworkSettingsDevice1MACAddress.Text = "MAC address";
            // 
            // label_NetworkSettingsDevice2IPAddress
            // 
            this.label_NetworkSettingsDevice2IPAddress.AutoSize = true;
            this.label_NetworkSettingsDevice2IPAddress.Location = new System.Drawing.Point(27, 270);
            this.label_NetworkSettingsDevice2IPAddress.Name = "label_NetworkSettingsDevice2IPAddress";
            this.label_NetworkSettingsDevice2IPAddress.Size = new System.Drawing.Size(57, 13);
            this.label_NetworkSettingsDevice2IPAddress.TabIndex = 49;
            this.label_NetworkSettingsDevice2IPAddress.Text = "IP address";
            // 
            // label_NetworkSettingsDevice4Description
            // 
            this.label_NetworkSettingsDevice4Description.AutoSize = true;
            this.label_NetworkSettingsDevice4Description.Location = new System.Drawing.Point(27, 444);
            this.label_NetworkSettingsDevice4Description.Name = "label_NetworkSettingsDevice4Description";
            this.label_NetworkSettingsDevice4Description.Size = new System.Drawing.Size(60, 13);
            this.label_NetworkSettingsDevice4Description.TabIndex = 93;
            this.label_NetworkSettingsDevice4Description.Text = "Description";
            // 
            // textbox_NetworkSettingsDevice0Description
            // 
            this.textbox_NetworkSettingsDevice0Description.Location = new System.Drawing.Point(104, 41);
            this.textbox_NetworkSettingsDevice0Description.Name = "textbox_NetworkSettingsDevice0Description";
            this.textbox_NetworkSettingsDevice0Description.Size = new System.Drawing.Size(242, 20);
            this.textbox_NetworkSettingsDevice0Description.TabIndex = 2;
            // 
            // label_NetworkSettingsDevice3Description
            // 
            this.label_NetworkSettingsDevice3Description.AutoSize = true;
            this.label_NetworkSettingsDevice3Description.Location = new System.Drawing.Point(27, 344);
            this.label_NetworkSettingsDevice3Description.Name = "label_NetworkSettingsDevice3Description";
            this.label_NetworkSettingsDevice3Description.Size = new System.Drawing.Size(60, 13);
            this.label_NetworkSettingsDevice3Description.TabIndex = 70;
            this.label_NetworkSettingsDevice3Description.Text = "Description";
            // 
            // label_NetworkSettingsDevice1IPAddress
            // 
            this.label_NetworkSettingsDevice1IPAddress.AutoSize = true;
            this.label_NetworkSettingsDevice1IPAddress.Location = new System.Drawing.Point(27, 170);
            this.label_NetworkSettingsDevice1IPAddress.Name = "label_NetworkSettingsDevice1IPAddress";
            this.label_NetworkSettingsDevice1IPAddress.Size = new System.Drawing.Size(57, 13);
            this.label_NetworkSettingsDevice1IPAddress.TabIndex = 26;
            this.label_NetworkSettingsDevice1IPAddress.Text = "IP address";
            // 
            // label_NetworkSettingsDevice2Description
            // 
            this.label_NetworkSettingsDevice2Description.AutoSize = true;
            this.label_NetworkSettingsDevice2Description.Location = new System.Drawing.Point(27, 244);
            this.label_NetworkSettingsDevice2Description.Name = "label_NetworkSettingsDevice2Description";
            this.label_NetworkSettingsDevice2Description.Size = new System.Drawing.Size(60, 13);
            this.label_NetworkSettingsDevice2Description.TabIndex = 47;
            this.label_NetworkSettingsDevice2Description.Text = "Description";
            // 
            // label_NetworkSettingsDevice4MACAddressSeparator4
            // 
            this.label_NetworkSettingsDevice4MACAddressSeparator4.AutoSize = true;
            this.label_NetworkSettingsDevice4MACAddressSeparator4.Location = new System.Drawing.Point(263, 496);
            this.label_NetworkSettingsDevice4MACAddressSeparator4.Name = "label_NetworkSettingsDevice4MACAddressSeparator4";
            this.label_NetworkSettingsDevice4MACAddressSeparator4.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice4MACAddressSeparator4.TabIndex = 111;
            this.label_NetworkSettingsDevice4MACAddressSeparator4.Text = "-";
            // 
            // label_NetworkSettingsDevice0MACAddress
            // 
            this.label_NetworkSettingsDevice0MACAddress.AutoSize = true;
            this.label_NetworkSettingsDevice0MACAddress.Location = new System.Drawing.Point(27, 96);
            this.label_NetworkSettingsDevice0MACAddress.Name = "label_NetworkSettingsDevice0MACAddress";
            this.label_NetworkSettingsDevice0MACAddress.Size = new System.Drawing.Size(70, 13);
            this.label_NetworkSettingsDevice0MACAddress.TabIndex = 11;
            this.label_NetworkSettingsDevice0MACAddress.Text = "MAC address";
            // 
            // label_NetworkSettingsDevice3MACAddressSeparator4
            // 
            this.label_NetworkSettingsDevice3MACAddressSeparator4.AutoSize = true;
            this.label_NetworkSettingsDevice3MACAddressSeparator4.Location = new System.Drawing.Point(263, 396);
            this.label_NetworkSettingsDevice3MACAddressSeparator4.Name = "label_NetworkSettingsDevice3MACAddressSeparator4";
            this.label_NetworkSettingsDevice3MACAddressSeparator4.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice3MACAddressSeparator4.TabIndex = 88;
            this.label_NetworkSettingsDevice3MACAddressSeparator4.Text = "-";
            // 
            // label_NetworkSettingsDevice1Description
            // 
            this.label_NetworkSettingsDevice1Description.AutoSize = true;
            this.label_NetworkSettingsDevice1Description.Location = new System.Drawing.Point(27, 144);
            this.label_NetworkSettingsDevice1Description.Name = "label_NetworkSettingsDevice1Description";
            this.label_NetworkSettingsDevice1Description.Size = new System.Drawing.Size(60, 13);
            this.label_NetworkSettingsDevice1Description.TabIndex = 24;
            this.label_NetworkSettingsDevice1Description.Text = "Description";
            // 
            // label_NetworkSettingsDevice2MACAddressSeparator4
            // 
            this.label_NetworkSettingsDevice2MACAddressSeparator4.AutoSize = true;
            this.label_NetworkSettingsDevice2MACAddressSeparator4.Location = new System.Drawing.Point(263, 296);
            this.label_NetworkSettingsDevice2MACAddressSeparator4.Name = "label_NetworkSettingsDevice2MACAddressSeparator4";
            this.label_NetworkSettingsDevice2MACAddressSeparator4.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice2MACAddressSeparator4.TabIndex = 65;
            this.label_NetworkSettingsDevice2MACAddressSeparator4.Text = "-";
            // 
            // label_NetworkSettingsDevice4MACAddressSeparator2
            // 
            this.label_NetworkSettingsDevice4MACAddressSeparator2.AutoSize = true;
            this.label_NetworkSettingsDevice4MACAddressSeparator2.Location = new System.Drawing.Point(177, 496);
            this.label_NetworkSettingsDevice4MACAddressSeparator2.Name = "label_NetworkSettingsDevice4MACAddressSeparator2";
            this.label_NetworkSettingsDevice4MACAddressSeparator2.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice4MACAddressSeparator2.TabIndex = 107;
            this.label_NetworkSettingsDevice4MACAddressSeparator2.Text = "-";
            // 
            // label_NetworkSettingsDevice0IPAddress
            // 
            this.label_NetworkSettingsDevice0IPAddress.AutoSize = true;
            this.label_NetworkSettingsDevice0IPAddress.Location = new System.Drawing.Point(27, 70);
            this.label_NetworkSettingsDevice0IPAddress.Name = "label_NetworkSettingsDevice0IPAddress";
            this.label_NetworkSettingsDevice0IPAddress.Size = new System.Drawing.Size(57, 13);
            this.label_NetworkSettingsDevice0IPAddress.TabIndex = 3;
            this.label_NetworkSettingsDevice0IPAddress.Text = "IP address";
            // 
            // label_NetworkSettingsDevice3MACAddressSeparator2
            // 
            this.label_NetworkSettingsDevice3MACAddressSeparator2.AutoSize = true;
            this.label_NetworkSettingsDevice3MACAddressSeparator2.Location = new System.Drawing.Point(177, 396);
            this.label_NetworkSettingsDevice3MACAddressSeparator2.Name = "label_NetworkSettingsDevice3MACAddressSeparator2";
            this.label_NetworkSettingsDevice3MACAddressSeparator2.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice3MACAddressSeparator2.TabIndex = 84;
            this.label_NetworkSettingsDevice3MACAddressSeparator2.Text = "-";
            // 
            // label_NetworkSettingsDevice1MACAddressSeparator4
            // 
            this.label_NetworkSettingsDevice1MACAddressSeparator4.AutoSize = true;
            this.label_NetworkSettingsDevice1MACAddressSeparator4.Location = new System.Drawing.Point(263, 196);
            this.label_NetworkSettingsDevice1MACAddressSeparator4.Name = "label_NetworkSettingsDevice1MACAddressSeparator4";
            this.label_NetworkSettingsDevice1MACAddressSeparator4.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice1MACAddressSeparator4.TabIndex = 42;
            this.label_NetworkSettingsDevice1MACAddressSeparator4.Text = "-";
            // 
            // label_NetworkSettingsDevice2MACAddressSeparator2
            // 
            this.label_NetworkSettingsDevice2MACAddressSeparator2.AutoSize = true;
            this.label_NetworkSettingsDevice2MACAddressSeparator2.Location = new System.Drawing.Point(177, 296);
            this.label_NetworkSettingsDevice2MACAddressSeparator2.Name = "label_NetworkSettingsDevice2MACAddressSeparator2";
            this.label_NetworkSettingsDevice2MACAddressSeparator2.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice2MACAddressSeparator2.TabIndex = 61;
            this.label_NetworkSettingsDevice2MACAddressSeparator2.Text = "-";
            // 
            // label_NetworkSettingsDevice4IPAddressSeparator2
            // 
            this.label_NetworkSettingsDevice4IPAddressSeparator2.AutoSize = true;
            this.label_NetworkSettingsDevice4IPAddressSeparator2.Location = new System.Drawing.Point(177, 470);
            this.label_NetworkSettingsDevice4IPAddressSeparator2.Name = "label_NetworkSettingsDevice4IPAddressSeparator2";
            this.label_NetworkSettingsDevice4IPAddressSeparator2.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice4IPAddressSeparator2.TabIndex = 99;
            this.label_NetworkSettingsDevice4IPAddressSeparator2.Text = ".";
            // 
            // label_NetworkSettingsDevice0Description
            // 
            this.label_NetworkSettingsDevice0Description.AutoSize = true;
            this.label_NetworkSettingsDevice0Description.Location = new System.Drawing.Point(27, 44);
            this.label_NetworkSettingsDevice0Description.Name = "label_NetworkSettingsDevice0Description";
            this.label_NetworkSettingsDevice0Description.Size = new System.Drawing.Size(60, 13);
            this.label_NetworkSettingsDevice0Description.TabIndex = 1;
            this.label_NetworkSettingsDevice0Description.Text = "Description";
            // 
            // label_NetworkSettingsDevice3IPAddressSeparator2
            // 
            this.label_NetworkSettingsDevice3IPAddressSeparator2.AutoSize = true;
            this.label_NetworkSettingsDevice3IPAddressSeparator2.Location = new System.Drawing.Point(177, 370);
            this.label_NetworkSettingsDevice3IPAddressSeparator2.Name = "label_NetworkSettingsDevice3IPAddressSeparator2";
            this.label_NetworkSettingsDevice3IPAddressSeparator2.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice3IPAddressSeparator2.TabIndex = 76;
            this.label_NetworkSettingsDevice3IPAddressSeparator2.Text = ".";
            // 
            // label_NetworkSettingsDevice1MACAddressSeparator2
            // 
            this.label_NetworkSettingsDevice1MACAddressSeparator2.AutoSize = true;
            this.label_NetworkSettingsDevice1MACAddressSeparator2.Location = new System.Drawing.Point(177, 196);
            this.label_NetworkSettingsDevice1MACAddressSeparator2.Name = "label_NetworkSettingsDevice1MACAddressSeparator2";
            this.label_NetworkSettingsDevice1MACAddressSeparator2.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice1MACAddressSeparator2.TabIndex = 38;
            this.label_NetworkSettingsDevice1MACAddressSeparator2.Text = "-";
            // 
            // label_NetworkSettingsDevice2IPAddressSeparator2
            // 
            this.label_NetworkSettingsDevice2IPAddressSeparator2.AutoSize = true;
            this.label_NetworkSettingsDevice2IPAddressSeparator2.Location = new System.Drawing.Point(177, 270);
            this.label_NetworkSettingsDevice2IPAddressSeparator2.Name = "label_NetworkSettingsDevice2IPAddressSeparator2";
            this.label_NetworkSettingsDevice2IPAddressSeparator2.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice2IPAddressSeparator2.TabIndex = 53;
            this.label_NetworkSettingsDevice2IPAddressSeparator2.Text = ".";
            // 
            // label_NetworkSettingsDevice4MACAddressSeparator5
            // 
            this.label_NetworkSettingsDevice4MACAddressSeparator5.AutoSize = true;
            this.label_NetworkSettingsDevice4MACAddressSeparator5.Location = new System.Drawing.Point(306, 496);
            this.label_NetworkSettingsDevice4MACAddressSeparator5.Name = "label_NetworkSettingsDevice4MACAddressSeparator5";
            this.label_NetworkSettingsDevice4MACAddressSeparator5.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice4MACAddressSeparator5.TabIndex = 113;
            this.label_NetworkSettingsDevice4MACAddressSeparator5.Text = "-";
            // 
            // label_NetworkSettingsDevice0MACAddressSeparator4
            // 
            this.label_NetworkSettingsDevice0MACAddressSeparator4.AutoSize = true;
            this.label_NetworkSettingsDevice0MACAddressSeparator4.Location = new System.Drawing.Point(263, 96);
            this.label_NetworkSettingsDevice0MACAddressSeparator4.Name = "label_NetworkSettingsDevice0MACAddressSeparator4";
            this.label_NetworkSettingsDevice0MACAddressSeparator4.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice0MACAddressSeparator4.TabIndex = 19;
            this.label_NetworkSettingsDevice0MACAddressSeparator4.Text = "-";
            // 
            // label_NetworkSettingsDevice3MACAddressSeparator5
            // 
            this.label_NetworkSettingsDevice3MACAddressSeparator5.AutoSize = true;
            this.label_NetworkSettingsDevice3MACAddressSeparator5.Location = new System.Drawing.Point(306, 396);
            this.label_NetworkSettingsDevice3MACAddressSeparator5.Name = "label_NetworkSettingsDevice3MACAddressSeparator5";
            this.label_NetworkSettingsDevice3MACAddressSeparator5.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice3MACAddressSeparator5.TabIndex = 90;
            this.label_NetworkSettingsDevice3MACAddressSeparator5.Text = "-";
            // 
            // label_NetworkSettingsDevice1IPAddressSeparator2
            // 
            this.label_NetworkSettingsDevice1IPAddressSeparator2.AutoSize = true;
            this.label_NetworkSettingsDevice1IPAddressSeparator2.Location = new System.Drawing.Point(177, 170);
            this.label_NetworkSettingsDevice1IPAddressSeparator2.Name = "label_NetworkSettingsDevice1IPAddressSeparator2";
            this.label_NetworkSettingsDevice1IPAddressSeparator2.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice1IPAddressSeparator2.TabIndex = 30;
            this.label_NetworkSettingsDevice1IPAddressSeparator2.Text = ".";
            // 
            // label_NetworkSettingsDevice2MACAddressSeparator5
            // 
            this.label_NetworkSettingsDevice2MACAddressSeparator5.AutoSize = true;
            this.label_NetworkSettingsDevice2MACAddressSeparator5.Location = new System.Drawing.Point(306, 296);
            this.label_NetworkSettingsDevice2MACAddressSeparator5.Name = "label_NetworkSettingsDevice2MACAddressSeparator5";
            this.label_NetworkSettingsDevice2MACAddressSeparator5.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice2MACAddressSeparator5.TabIndex = 67;
            this.label_NetworkSettingsDevice2MACAddressSeparator5.Text = "-";
            // 
            // label_NetworkSettingsDevice4MACAddressSeparator3
            // 
            this.label_NetworkSettingsDevice4MACAddressSeparator3.AutoSize = true;
            this.label_NetworkSettingsDevice4MACAddressSeparator3.Location = new System.Drawing.Point(220, 496);
            this.label_NetworkSettingsDevice4MACAddressSeparator3.Name = "label_NetworkSettingsDevice4MACAddressSeparator3";
            this.label_NetworkSettingsDevice4MACAddressSeparator3.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice4MACAddressSeparator3.TabIndex = 109;
            this.label_NetworkSettingsDevice4MACAddressSeparator3.Text = "-";
            // 
            // label_NetworkSettingsDevice0MACAddressSeparator2
            // 
            this.label_NetworkSettingsDevice0MACAddressSeparator2.AutoSize = true;
            this.label_NetworkSettingsDevice0MACAddressSeparator2.Location = new System.Drawing.Point(177, 96);
            this.label_NetworkSettingsDevice0MACAddressSeparator2.Name = "label_NetworkSettingsDevice0MACAddressSeparator2";
            this.label_NetworkSettingsDevice0MACAddressSeparator2.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice0MACAddressSeparator2.TabIndex = 15;
            this.label_NetworkSettingsDevice0MACAddressSeparator2.Text = "-";
            // 
            // label_NetworkSettingsDevice3MACAddressSeparator3
            // 
            this.label_NetworkSettingsDevice3MACAddressSeparator3.AutoSize = true;
            this.label_NetworkSettingsDevice3MACAddressSeparator3.Location = new System.Drawing.Point(220, 396);
            this.label_NetworkSettingsDevice3MACAddressSeparator3.Name = "label_NetworkSettingsDevice3MACAddressSeparator3";
            this.label_NetworkSettingsDevice3MACAddressSeparator3.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice3MACAddressSeparator3.TabIndex = 86;
            this.label_NetworkSettingsDevice3MACAddressSeparator3.Text = "-";
            // 
            // label_NetworkSettingsDevice1MACAddressSeparator5
            // 
            this.label_NetworkSettingsDevice1MACAddressSeparator5.AutoSize = true;
            this.label_NetworkSettingsDevice1MACAddressSeparator5.Location = new System.Drawing.Point(306, 196);
            this.label_NetworkSettingsDevice1MACAddressSeparator5.Name = "label_NetworkSettingsDevice1MACAddressSeparator5";
            this.label_NetworkSettingsDevice1MACAddressSeparator5.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice1MACAddressSeparator5.TabIndex = 44;
            this.label_NetworkSettingsDevice1MACAddressSeparator5.Text = "-";
            // 
            // label_NetworkSettingsDevice2MACAddressSeparator3
            // 
            this.label_NetworkSettingsDevice2MACAddressSeparator3.AutoSize = true;
            this.label_NetworkSettingsDevice2MACAddressSeparator3.Location = new System.Drawing.Point(220, 296);
            this.label_NetworkSettingsDevice2MACAddressSeparator3.Name = "label_NetworkSettingsDevice2MACAddressSeparator3";
            this.label_NetworkSettingsDevice2MACAddressSeparator3.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice2MACAddressSeparator3.TabIndex = 63;
            this.label_NetworkSettingsDevice2MACAddressSeparator3.Text = "-";
            // 
            // label_NetworkSettingsDevice4IPAddressSeparator3
            // 
            this.label_NetworkSettingsDevice4IPAddressSeparator3.AutoSize = true;
            this.label_NetworkSettingsDevice4IPAddressSeparator3.Location = new System.Drawing.Point(220, 470);
            this.label_NetworkSettingsDevice4IPAddressSeparator3.Name = "label_NetworkSettingsDevice4IPAddressSeparator3";
            this.label_NetworkSettingsDevice4IPAddressSeparator3.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice4IPAddressSeparator3.TabIndex = 101;
            this.label_NetworkSettingsDevice4IPAddressSeparator3.Text = ".";
            // 
            // label_NetworkSettingsDevice0IPAddressSeparator2
            // 
            this.label_NetworkSettingsDevice0IPAddressSeparator2.AutoSize = true;
            this.label_NetworkSettingsDevice0IPAddressSeparator2.Location = new System.Drawing.Point(177, 70);
            this.label_NetworkSettingsDevice0IPAddressSeparator2.Name = "label_NetworkSettingsDevice0IPAddressSeparator2";
            this.label_NetworkSettingsDevice0IPAddressSeparator2.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice0IPAddressSeparator2.TabIndex = 7;
            this.label_NetworkSettingsDevice0IPAddressSeparator2.Text = ".";
            // 
            // label_NetworkSettingsDevice3IPAddressSeparator3
            // 
            this.label_NetworkSettingsDevice3IPAddressSeparator3.AutoSize = true;
            this.label_NetworkSettingsDevice3IPAddressSeparator3.Location = new System.Drawing.Point(220, 370);
            this.label_NetworkSettingsDevice3IPAddressSeparator3.Name = "label_NetworkSettingsDevice3IPAddressSeparator3";
            this.label_NetworkSettingsDevice3IPAddressSeparator3.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice3IPAddressSeparator3.TabIndex = 78;
            this.label_NetworkSettingsDevice3IPAddressSeparator3.Text = ".";
            // 
            // label_NetworkSettingsDevice1MACAddressSeparator3
            // 
            this.label_NetworkSettingsDevice1MACAddressSeparator3.AutoSize = true;
            this.label_NetworkSettingsDevice1MACAddressSeparator3.Location = new System.Drawing.Point(220, 196);
            this.label_NetworkSettingsDevice1MACAddressSeparator3.Name = "label_NetworkSettingsDevice1MACAddressSeparator3";
            this.label_NetworkSettingsDevice1MACAddressSeparator3.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice1MACAddressSeparator3.TabIndex = 40;
            this.label_NetworkSettingsDevice1MACAddressSeparator3.Text = "-";
            // 
            // label_NetworkSettingsDevice2IPAddressSeparator3
            // 
            this.label_NetworkSettingsDevice2IPAddressSeparator3.AutoSize = true;
            this.label_NetworkSettingsDevice2IPAddressSeparator3.Location = new System.Drawing.Point(220, 270);
            this.label_NetworkSettingsDevice2IPAddressSeparator3.Name = "label_NetworkSettingsDevice2IPAddressSeparator3";
            this.label_NetworkSettingsDevice2IPAddressSeparator3.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice2IPAddressSeparator3.TabIndex = 55;
            this.label_NetworkSettingsDevice2IPAddressSeparator3.Text = ".";
            // 
            // label_NetworkSettingsDevice4MACAddressSeparator1
            // 
            this.label_NetworkSettingsDevice4MACAddressSeparator1.AutoSize = true;
            this.label_NetworkSettingsDevice4MACAddressSeparator1.Location = new System.Drawing.Point(134, 496);
            this.label_NetworkSettingsDevice4MACAddressSeparator1.Name = "label_NetworkSettingsDevice4MACAddressSeparator1";
            this.label_NetworkSettingsDevice4MACAddressSeparator1.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice4MACAddressSeparator1.TabIndex = 105;
            this.label_NetworkSettingsDevice4MACAddressSeparator1.Text = "-";
            // 
            // label_NetworkSettingsDevice0MACAddressSeparator5
            // 
            this.label_NetworkSettingsDevice0MACAddressSeparator5.AutoSize = true;
            this.label_NetworkSettingsDevice0MACAddressSeparator5.Location = new System.Drawing.Point(306, 96);
            this.label_NetworkSettingsDevice0MACAddressSeparator5.Name = "label_NetworkSettingsDevice0MACAddressSeparator5";
            this.label_NetworkSettingsDevice0MACAddressSeparator5.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice0MACAddressSeparator5.TabIndex = 21;
            this.label_NetworkSettingsDevice0MACAddressSeparator5.Text = "-";
            // 
            // label_NetworkSettingsDevice3MACAddressSeparator1
            // 
            this.label_NetworkSettingsDevice3MACAddressSeparator1.AutoSize = true;
            this.label_NetworkSettingsDevice3MACAddressSeparator1.Location = new System.Drawing.Point(134, 396);
            this.label_NetworkSettingsDevice3MACAddressSeparator1.Name = "label_NetworkSettingsDevice3MACAddressSeparator1";
            this.label_NetworkSettingsDevice3MACAddressSeparator1.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice3MACAddressSeparator1.TabIndex = 82;
            this.label_NetworkSettingsDevice3MACAddressSeparator1.Text = "-";
            // 
            // label_NetworkSettingsDevice1IPAddressSeparator3
            // 
            this.label_NetworkSettingsDevice1IPAddressSeparator3.AutoSize = true;
            this.label_NetworkSettingsDevice1IPAddressSeparator3.Location = new System.Drawing.Point(220, 170);
            this.label_NetworkSettingsDevice1IPAddressSeparator3.Name = "label_NetworkSettingsDevice1IPAddressSeparator3";
            this.label_NetworkSettingsDevice1IPAddressSeparator3.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice1IPAddressSeparator3.TabIndex = 32;
            this.label_NetworkSettingsDevice1IPAddressSeparator3.Text = ".";
            // 
            // label_NetworkSettingsDevice2MACAddressSeparator1
            // 
            this.label_NetworkSettingsDevice2MACAddressSeparator1.AutoSize = true;
            this.label_NetworkSettingsDevice2MACAddressSeparator1.Location = new System.Drawing.Point(134, 296);
            this.label_NetworkSettingsDevice2MACAddressSeparator1.Name = "label_NetworkSettingsDevice2MACAddressSeparator1";
            this.label_NetworkSettingsDevice2MACAddressSeparator1.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice2MACAddressSeparator1.TabIndex = 59;
            this.label_NetworkSettingsDevice2MACAddressSeparator1.Text = "-";
            // 
            // label_NetworkSettingsDevice4IPAddressSeparator1
            // 
            this.label_NetworkSettingsDevice4IPAddressSeparator1.AutoSize = true;
            this.label_NetworkSettingsDevice4IPAddressSeparator1.Location = new System.Drawing.Point(134, 470);
            this.label_NetworkSettingsDevice4IPAddressSeparator1.Name = "label_NetworkSettingsDevice4IPAddressSeparator1";
            this.label_NetworkSettingsDevice4IPAddressSeparator1.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice4IPAddressSeparator1.TabIndex = 97;
            this.label_NetworkSettingsDevice4IPAddressSeparator1.Text = ".";
            // 
            // label_NetworkSettingsDevice0MACAddressSeparator3
            // 
            this.label_NetworkSettingsDevice0MACAddressSeparator3.AutoSize = true;
            this.label_NetworkSettingsDevice0MACAddressSeparator3.Location = new System.Drawing.Point(220, 96);
            this.label_NetworkSettingsDevice0MACAddressSeparator3.Name = "label_NetworkSettingsDevice0MACAddressSeparator3";
            this.label_NetworkSettingsDevice0MACAddressSeparator3.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice0MACAddressSeparator3.TabIndex = 17;
            this.label_NetworkSettingsDevice0MACAddressSeparator3.Text = "-";
            // 
            // label_NetworkSettingsDevice3IPAddressSeparator1
            // 
            this.label_NetworkSettingsDevice3IPAddressSeparator1.AutoSize = true;
            this.label_NetworkSettingsDevice3IPAddressSeparator1.Location = new System.Drawing.Point(134, 370);
            this.label_NetworkSettingsDevice3IPAddressSeparator1.Name = "label_NetworkSettingsDevice3IPAddressSeparator1";
            this.label_NetworkSettingsDevice3IPAddressSeparator1.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice3IPAddressSeparator1.TabIndex = 74;
            this.label_NetworkSettingsDevice3IPAddressSeparator1.Text = ".";
            // 
            // label_NetworkSettingsDevice1MACAddressSeparator1
            // 
            this.label_NetworkSettingsDevice1MACAddressSeparator1.AutoSize = true;
            this.label_NetworkSettingsDevice1MACAddressSeparator1.Location = new System.Drawing.Point(134, 196);
            this.label_NetworkSettingsDevice1MACAddressSeparator1.Name = "label_NetworkSettingsDevice1MACAddressSeparator1";
            this.label_NetworkSettingsDevice1MACAddressSeparator1.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice1MACAddressSeparator1.TabIndex = 36;
            this.label_NetworkSettingsDevice1MACAddressSeparator1.Text = "-";
            // 
            // label_NetworkSettingsDevice2IPAddressSeparator1
            // 
            this.label_NetworkSettingsDevice2IPAddressSeparator1.AutoSize = true;
            this.label_NetworkSettingsDevice2IPAddressSeparator1.Location = new System.Drawing.Point(134, 270);
            this.label_NetworkSettingsDevice2IPAddressSeparator1.Name = "label_NetworkSettingsDevice2IPAddressSeparator1";
            this.label_NetworkSettingsDevice2IPAddressSeparator1.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice2IPAddressSeparator1.TabIndex = 51;
            this.label_NetworkSettingsDevice2IPAddressSeparator1.Text = ".";
            // 
            // textbox_NetworkSettingsDevice4MACAddressPart6
            // 
            this.textbox_NetworkSettingsDevice4MACAddressPart6.CausesValidation = false;
            this.textbox_NetworkSettingsDevice4MACAddressPart6.Location = new System.Drawing.Point(319, 493);
            this.textbox_NetworkSettingsDevice4MACAddressPart6.MaxLength = 2;
            this.textbox_NetworkSettingsDevice4MACAddressPart6.Name = "textbox_NetworkSettingsDevice4MACAddressPart6";
            this.textbox_NetworkSettingsDevice4MACAddressPart6.Size = new System.Drawing.Size(27, 20);
            this.textbox_NetworkSettingsDevice4MACAddressPart6.TabIndex = 114;
            this.textbox_NetworkSettingsDevice4MACAddressPart6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_NetworkSettingsDevice0IPAddressSeparator3
            // 
            this.label_NetworkSettingsDevice0IPAddressSeparator3.AutoSize = true;
            this.label_NetworkSettingsDevice0IPAddressSeparator3.Location = new System.Drawing.Point(220, 70);
            this.label_NetworkSettingsDevice0IPAddressSeparator3.Name = "label_NetworkSettingsDevice0IPAddressSeparator3";
            this.label_NetworkSettingsDevice0IPAddressSeparator3.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice0IPAddressSeparator3.TabIndex = 9;
            this.label_NetworkSettingsDevice0IPAddressSeparator3.Text = ".";
            // 
            // textbox_NetworkSettingsDevice3MACAddressPart6
            // 
            this.textbox_NetworkSettingsDevice3MACAddressPart6.CausesValidation = false;
            this.textbox_NetworkSettingsDevice3MACAddressPart6.Location = new System.Drawing.Point(319, 393);
            this.textbox_NetworkSettingsDevice3MACAddressPart6.MaxLength = 2;
            this.textbox_NetworkSettingsDevice3MACAddressPart6.Name = "textbox_NetworkSettingsDevice3MACAddressPart6";
            this.textbox_NetworkSettingsDevice3MACAddressPart6.Size = new System.Drawing.Size(27, 20);
            this.textbox_NetworkSettingsDevice3MACAddressPart6.TabIndex = 91;
            this.textbox_NetworkSettingsDevice3MACAddressPart6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_NetworkSettingsDevice1IPAddressSeparator1
            // 
            this.label_NetworkSettingsDevice1IPAddressSeparator1.AutoSize = true;
            this.label_NetworkSettingsDevice1IPAddressSeparator1.Location = new System.Drawing.Point(134, 170);
            this.label_NetworkSettingsDevice1IPAddressSeparator1.Name = "label_NetworkSettingsDevice1IPAddressSeparator1";
            this.label_NetworkSettingsDevice1IPAddressSeparator1.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice1IPAddressSeparator1.TabIndex = 28;
            this.label_NetworkSettingsDevice1IPAddressSeparator1.Text = ".";
            // 
            // textbox_NetworkSettingsDevice2MACAddressPart6
            // 
            this.textbox_NetworkSettingsDevice2MACAddressPart6.CausesValidation = false;
            this.textbox_NetworkSettingsDevice2MACAddressPart6.Location = new System.Drawing.Point(319, 293);
            this.textbox_NetworkSettingsDevice2MACAddressPart6.MaxLength = 2;
            this.textbox_NetworkSettingsDevice2MACAddressPart6.Name = "textbox_NetworkSettingsDevice2MACAddressPart6";
            this.textbox_NetworkSettingsDevice2MACAddressPart6.Size = new System.Drawing.Size(27, 20);
            this.textbox_NetworkSettingsDevice2MACAddressPart6.TabIndex = 68;
            this.textbox_NetworkSettingsDevice2MACAddressPart6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textbox_NetworkSettingsDevice4MACAddressPart4
            // 
            this.textbox_NetworkSettingsDevice4MACAddressPart4.CausesValidation = false;
            this.textbox_NetworkSettingsDevice4MACAddressPart4.Location = new System.Drawing.Point(233, 493);
            this.textbox_NetworkSettingsDevice4MACAddressPart4.MaxLength = 2;
            this.textbox_NetworkSettingsDevice4MACAddressPart4.Name = "textbox_NetworkSettingsDevice4MACAddressPart4";
            this.textbox_NetworkSettingsDevice4MACAddressPart4.Size = new System.Drawing.Size(27, 20);
            this.textbox_NetworkSettingsDevice4MACAddressPart4.TabIndex = 110;
            this.textbox_NetworkSettingsDevice4MACAddressPart4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_NetworkSettingsDevice0MACAddressSeparator1
            // 
            this.label_NetworkSettingsDevice0MACAddressSeparator1.AutoSize = true;
            this.label_NetworkSettingsDevice0MACAddressSeparator1.Location = new System.Drawing.Point(134, 96);
            this.label_NetworkSettingsDevice0MACAddressSeparator1.Name = "label_NetworkSettingsDevice0MACAddressSeparator1";
            this.label_NetworkSettingsDevice0MACAddressSeparator1.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice0MACAddressSeparator1.TabIndex = 13;
            this.label_NetworkSettingsDevice0MACAddressSeparator1.Text = "-";
            // 
            // textbox_NetworkSettingsDevice3MACAddressPart4
            // 
            this.textbox_NetworkSettingsDevice3MACAddressPart4.CausesValidation = false;
            this.textbox_NetworkSettingsDevice3MACAddressPart4.Location = new System.Drawing.Point(233, 393);
            this.textbox_NetworkSettingsDevice3MACAddressPart4.MaxLength = 2;
            this.textbox_NetworkSettingsDevice3MACAddressPart4.Name = "textbox_NetworkSettingsDevice3MACAddressPart4";
            this.textbox_NetworkSettingsDevice3MACAddressPart4.Size = new System.Drawing.Size(27, 20);
            this.textbox_NetworkSettingsDevice3MACAddressPart4.TabIndex = 87;
            this.textbox_NetworkSettingsDevice3MACAddressPart4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textbox_NetworkSettingsDevice1MACAddressPart6
            // 
            this.textbox_NetworkSettingsDevice1MACAddressPart6.CausesValidation = false;
            this.textbox_NetworkSettingsDevice1MACAddressPart6.Location = new System.Drawing.Point(319, 193);
            this.textbox_NetworkSettingsDevice1MACAddressPart6.MaxLength = 2;
            this.textbox_NetworkSettingsDevice1MACAddressPart6.Name = "textbox_NetworkSettingsDevice1MACAddressPart6";
            this.textbox_NetworkSettingsDevice1MACAddressPart6.Size = new System.Drawing.Size(27, 20);
            this.textbox_NetworkSettingsDevice1MACAddressPart6.TabIndex = 45;
            this.textbox_NetworkSettingsDevice1MACAddressPart6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textbox_NetworkSettingsDevice2MACAddressPart4
            // 
            this.textbox_NetworkSettingsDevice2MACAddressPart4.CausesValidation = false;
            this.textbox_NetworkSettingsDevice2MACAddressPart4.Location = new System.Drawing.Point(233, 293);
            this.textbox_NetworkSettingsDevice2MACAddressPart4.MaxLength = 2;
            this.textbox_NetworkSettingsDevice2MACAddressPart4.Name = "textbox_NetworkSettingsDevice2MACAddressPart4";
            this.textbox_NetworkSettingsDevice2MACAddressPart4.Size = new System.Drawing.Size(27, 20);
            this.textbox_NetworkSettingsDevice2MACAddressPart4.TabIndex = 64;
            this.textbox_NetworkSettingsDevice2MACAddressPart4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textbox_NetworkSettingsDevice4IPAddressPart4
            // 
            this.textbox_NetworkSettingsDevice4IPAddressPart4.CausesValidation = false;
            this.textbox_NetworkSettingsDevice4IPAddressPart4.Location = new System.Drawing.Point(233, 467);
            this.textbox_NetworkSettingsDevice4IPAddressPart4.MaxLength = 3;
            this.textbox_NetworkSettingsDevice4IPAddressPart4.Name = "textbox_NetworkSettingsDevice4IPAddressPart4";
            this.textbox_NetworkSettingsDevice4IPAddressPart4.Size = new System.Drawing.Size(27, 20);
            this.textbox_NetworkSettingsDevice4IPAddressPart4.TabIndex = 102;
            this.textbox_NetworkSettingsDevice4IPAddressPart4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_NetworkSettingsDevice0IPAddressSeparator1
            // 
            this.label_NetworkSettingsDevice0IPAddressSeparator1.AutoSize = true;
            this.label_NetworkSettingsDevice0IPAddressSeparator1.Location = new System.Drawing.Point(134, 70);
            this.label_NetworkSettingsDevice0IPAddressSeparator1.Name = "label_NetworkSettingsDevice0IPAddressSeparator1";
            this.label_NetworkSettingsDevice0IPAddressSeparator1.Size = new System.Drawing.Size(10, 13);
            this.label_NetworkSettingsDevice0IPAddressSeparator1.TabIndex = 6;
            this.label_NetworkSettingsDevice0IPAddressSeparator1.Text = ".";
            // 
            // textbox_NetworkSettingsDevice3IPAddressPart4
            // 
            this.textbox_NetworkSettingsDevice3IPAddressPart4.CausesValidation = false;
            this.textbox_NetworkSettingsDevice3IPAddressPart4.Location = new System.Drawing.Point(233, 367);
            this.textbox_NetworkSettingsDevice3IPAddressPart4.MaxLength = 3;
            this.textbox_NetworkSettingsDevice3IPAddressPart4.Name = "textbox_NetworkSettingsDevice3IPAddressPart4";
            this.textbox_NetworkSettingsDevice3IPAddressPart4.Size = new System.Drawing.Size(27, 20);
            this.textbox_NetworkSettingsDevice3IPAddressPart4.TabIndex = 79;
            this.textbox_NetworkSettingsDevice3IPAddressPart4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textbox_NetworkSettingsDevice1MACAddressPart4
            // 
            this.textbox_NetworkSettingsDevice1MACAddressPart4.CausesValidation = false;
            this.textbox_NetworkSettingsDevice1MACAddressPart4.Location = new System.Drawing.Point(233, 193);
            this.textbox_NetworkSettingsDevice1MACAddressPart4.MaxLength = 2;
            this.textbox_NetworkSettingsDevice1MACAddressPart4.Name = "textbox_NetworkSettingsDevice1MACAddressPart4";
            this.textbox_NetworkSettingsDevice1MACAddressPart4.Size = new System.Drawing.Size(27, 20);
            this.textbox_NetworkSettingsDevice1MACAddressPart4.TabIndex = 41;
            this.textbox_NetworkSettingsDevice1MACAddressPart4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textbox_NetworkSettingsDevice2IPAddressPart4
            // 
            this.textbox_NetworkSettingsDevice2IPAddressPart4.CausesValidation = false;
            this.textbox_NetworkSettingsDevice2IPAddressPart4.Location = new System.Drawing.Point(233, 267);
            this.textbox_NetworkSettingsDevice2IPAddressPart4.MaxLength = 3;
            this.textbox_NetworkSettingsDevice2IPAddressPart4.Name = "textbox_NetworkSettingsDevice2IPAddressPart4";
            this.textbox_NetworkSettingsDevice2IPAddressPart4.Size = new System.Drawing.Size(27, 20);
            this.textbox_NetworkSettingsDevice2IPAddressPart4.TabIndex = 56;
        }
    }
}

#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace HTPCInfoPlugin
{
	public partial class HTPCInfoSetup : Form
	{
		private void InitializeComponentPart6()
		{
			System.ComponentModel.ComponentResourceManager resources;
			
			resources = new System.ComponentModel.ComponentResourceManager(typeof(HTPCInfoPlugin.HTPCInfoSetup));
			
			// 
			// tabPage_Settings
			// 
			this.tabPage_Settings.Controls.Add(this.button_SettingsApply);
			this.tabPage_Settings.Controls.Add(this.button_SettingsCancel);
			this.tabPage_Settings.Controls.Add(this.button_SettingsSave);
			this.tabPage_Settings.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Settings.Name = "tabPage_Settings";
			this.tabPage_Settings.Size = new System.Drawing.Size(461, 585);
			this.tabPage_Settings.TabIndex = 2;
			this.tabPage_Settings.Text = "Settings";
			this.tabPage_Settings.UseVisualStyleBackColor = true;
			// 
			// groupbox_Settings
			// 
			this.groupbox_Settings.Controls.Add(this.combobox_SettingsRefreshPriority);
			this.groupbox_Settings.Controls.Add(this.combobox_SettingsRefreshPeriod);
			this.groupbox_Settings.Controls.Add(this.checkbox_SettingsRefreshOnlyIfMediaPortalWindowIsOpen);
			this.groupbox_Settings.Controls.Add(this.checkbox_SettingsReinitializeIfPluginOpens);
			this.groupbox_Settings.Controls.Add(this.checkbox_SettingsRefreshOnlyIfNoVideoOrTVIsPlaying);
			this.groupbox_Settings.Controls.Add(this.checkbox_SettingsRefreshOnlyIfPluginWindowIsOpen);
			this.groupbox_Settings.Controls.Add(this.label_SettingsRefreshPriority);
			this.groupbox_Settings.Controls.Add(this.label_SettingsRefreshOnly);
			this.groupbox_Settings.Controls.Add(this.label_SettingsRefreshPeriod);
			this.groupbox_Settings.Controls.Add(this.picturebox_Settings);
			this.groupbox_Settings.Controls.Add(this.combobox_SettingsStartScreen);
			this.groupbox_Settings.Controls.Add(this.combobox_SettingsGaugeType);
			this.groupbox_Settings.Controls.Add(this.textbox_SettingsPluginTitle);
			this.groupbox_Settings.Controls.Add(this.textbox_SettingsTimeServer);
			this.groupbox_Settings.Controls.Add(this.label_SettingsMenuTitle);
			this.groupbox_Settings.Controls.Add(this.label_SettingsStartScreen);
			this.groupbox_Settings.Controls.Add(this.label_SettingsTimeServer);
			this.groupbox_Settings.Controls.Add(this.checkbox_SettingsShowSummary);
			this.groupbox_Settings.Controls.Add(this.checkbox_SettingsShowGauges);
			this.groupbox_Settings.Controls.Add(this.checkbox_SettingsBackgroundMode);
			this.groupbox_Settings.Controls.Add(this.checkbox_SettingsShowNotificationDialogs);
			this.groupbox_Settings.Controls.Add(this.checkbox_SettingsShowConfirmationDialogs);
			this.groupbox_Settings.Location = new System.Drawing.Point(9, 4);
			this.groupbox_Settings.Name = "groupbox_Settings";
			this.groupbox_Settings.Size = new System.Drawing.Size(444, 545);
			this.groupbox_Settings.TabIndex = 0;
			this.groupbox_Settings.TabStop = false;
			this.groupbox_Settings.Text = "Settings";
			// 
			// combobox_SettingsRefreshPriority
			// 
			this.combobox_SettingsRefreshPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combobox_SettingsRefreshPriority.FormattingEnabled = true;
			this.combobox_SettingsRefreshPriority.Items.AddRange(new object[] {
									"High",
									"Normal",
									"Low"});
			this.combobox_SettingsRefreshPriority.Location = new System.Drawing.Point(127, 337);
			this.combobox_SettingsRefreshPriority.Name = "combobox_SettingsRefreshPriority";
			this.combobox_SettingsRefreshPriority.Size = new System.Drawing.Size(209, 21);
			this.combobox_SettingsRefreshPriority.TabIndex = 17;
			// 
			// combobox_SettingsRefreshPeriod
			// 
			this.combobox_SettingsRefreshPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combobox_SettingsRefreshPeriod.FormattingEnabled = true;
			this.combobox_SettingsRefreshPeriod.Items.AddRange(new object[] {
									"every second",
									"every 5 seconds",
									"every 30 seconds",
									"every minute"});
			this.combobox_SettingsRefreshPeriod.Location = new System.Drawing.Point(127, 310);
			this.combobox_SettingsRefreshPeriod.Name = "combobox_SettingsRefreshPeriod";
			this.combobox_SettingsRefreshPeriod.Size = new System.Drawing.Size(209, 21);
			this.combobox_SettingsRefreshPeriod.TabIndex = 15;
			// 
			// checkbox_SettingsRefreshOnlyIfMediaPortalWindowIsOpen
			// 
			this.checkbox_SettingsRefreshOnlyIfMediaPortalWindowIsOpen.AutoSize = true;
			this.checkbox_SettingsRefreshOnlyIfMediaPortalWindowIsOpen.Location = new System.Drawing.Point(12, 253);
			this.checkbox_SettingsRefreshOnlyIfMediaPortalWindowIsOpen.Name = "checkbox_SettingsRefreshOnlyIfMediaPortalWindowIsOpen";
			this.checkbox_SettingsRefreshOnlyIfMediaPortalWindowIsOpen.Size = new System.Drawing.Size(168, 17);
			this.checkbox_SettingsRefreshOnlyIfMediaPortalWindowIsOpen.TabIndex = 12;
			this.checkbox_SettingsRefreshOnlyIfMediaPortalWindowIsOpen.Text = "&MediaPortal isn\'t in foreground";
			this.checkbox_SettingsRefreshOnlyIfMediaPortalWindowIsOpen.UseVisualStyleBackColor = true;
			// 
			// checkbox_SettingsReinitializeIfPluginOpens
			// 
			this.checkbox_SettingsReinitializeIfPluginOpens.AutoSize = true;
			this.checkbox_SettingsReinitializeIfPluginOpens.Location = new System.Drawing.Point(12, 370);
			this.checkbox_SettingsReinitializeIfPluginOpens.Name = "checkbox_SettingsReinitializeIfPluginOpens";
			this.checkbox_SettingsReinitializeIfPluginOpens.Size = new System.Drawing.Size(324, 17);
			this.checkbox_SettingsReinitializeIfPluginOpens.TabIndex = 18;
			this.checkbox_SettingsReinitializeIfPluginOpens.Text = "&Re-initialize all properties each time, when plugin window opens";
			this.checkbox_SettingsReinitializeIfPluginOpens.UseVisualStyleBackColor = true;
			// 
			// checkbox_SettingsRefreshOnlyIfNoVideoOrTVIsPlaying
			// 
			this.checkbox_SettingsRefreshOnlyIfNoVideoOrTVIsPlaying.AutoSize = true;
			this.checkbox_SettingsRefreshOnlyIfNoVideoOrTVIsPlaying.Location = new System.Drawing.Point(12, 276);
			this.checkbox_SettingsRefreshOnlyIfNoVideoOrTVIsPlaying.Name = "checkbox_SettingsRefreshOnlyIfNoVideoOrTVIsPlaying";
			this.checkbox_SettingsRefreshOnlyIfNoVideoOrTVIsPlaying.Size = new System.Drawing.Size(175, 17);
			this.checkbox_SettingsRefreshOnlyIfNoVideoOrTVIsPlaying.TabIndex = 13;
			this.checkbox_SettingsRefreshOnlyIfNoVideoOrTVIsPlaying.Text = "&fullscreen TV or video is playing";
			this.checkbox_SettingsRefreshOnlyIfNoVideoOrTVIsPlaying.UseVisualStyleBackColor = true;
			// 
			// checkbox_SettingsRefreshOnlyIfPluginWindowIsOpen
			// 
			this.checkbox_SettingsRefreshOnlyIfPluginWindowIsOpen.AutoSize = true;
			this.checkbox_SettingsRefreshOnlyIfPluginWindowIsOpen.Location = new System.Drawing.Point(12, 230);
			this.checkbox_SettingsRefreshOnlyIfPluginWindowIsOpen.Name = "checkbox_SettingsRefreshOnlyIfPluginWindowIsOpen";
			this.checkbox_SettingsRefreshOnlyIfPluginWindowIsOpen.Size = new System.Drawing.Size(179, 17);
			this.checkbox_SettingsRefreshOnlyIfPluginWindowIsOpen.TabIndex = 11;
			this.checkbox_SettingsRefreshOnlyIfPluginWindowIsOpen.Text = "&plugin window isn\'t in foreground";
			this.checkbox_SettingsRefreshOnlyIfPluginWindowIsOpen.UseVisualStyleBackColor = true;
			// 
			// label_SettingsRefreshPriority
			// 
			this.label_SettingsRefreshPriority.AutoSize = true;
			this.label_SettingsRefreshPriority.Location = new System.Drawing.Point(27, 341);
			this.label_SettingsRefreshPriority.Name = "label_SettingsRefreshPriority";
			this.label_SettingsRefreshPriority.Size = new System.Drawing.Size(77, 13);
			this.label_SettingsRefreshPriority.TabIndex = 16;
			this.label_SettingsRefreshPriority.Text = "Refresh priority";
			// 
			// label_SettingsRefreshOnly
			// 
			this.label_SettingsRefreshOnly.AutoSize = true;
			this.label_SettingsRefreshOnly.Location = new System.Drawing.Point(8, 211);
			this.label_SettingsRefreshOnly.Name = "label_SettingsRefreshOnly";
			this.label_SettingsRefreshOnly.Size = new System.Drawing.Size(238, 13);
			this.label_SettingsRefreshOnly.TabIndex = 10;
			this.label_SettingsRefreshOnly.Text = "Prevent property refresh and alert check, when...";
			// 
			// label_SettingsRefreshPeriod
			// 
			this.label_SettingsRefreshPeriod.AutoSize = true;
			this.label_SettingsRefreshPeriod.Location = new System.Drawing.Point(27, 314);
			this.label_SettingsRefreshPeriod.Name = "label_SettingsRefreshPeriod";
			this.label_SettingsRefreshPeriod.Size = new System.Drawing.Size(76, 13);
			this.label_SettingsRefreshPeriod.TabIndex = 14;
			this.label_SettingsRefreshPeriod.Text = "Refresh period";
			// 
			// picturebox_Settings
			// 
			this.picturebox_Settings.Image = global::HTPCInfo.Properties.Resources.settings;
			this.picturebox_Settings.Location = new System.Drawing.Point(374, 12);
			this.picturebox_Settings.Name = "picturebox_Settings";
			this.picturebox_Settings.Size = new System.Drawing.Size(64, 64);
			this.picturebox_Settings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picturebox_Settings.TabIndex = 20;
			this.picturebox_Settings.TabStop = false;
			// 
			// combobox_SettingsStartScreen
			// 
			this.combobox_SettingsStartScreen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combobox_SettingsStartScreen.FormattingEnabled = true;
			this.combobox_SettingsStartScreen.Items.AddRange(new object[] {
									"Overview",
									"Details",
									"Gauges",
									"Summary"});
			this.combobox_SettingsStartScreen.Location = new System.Drawing.Point(127, 125);
			this.combobox_SettingsStartScreen.Name = "combobox_SettingsStartScreen";
			this.combobox_SettingsStartScreen.Size = new System.Drawing.Size(209, 21);
			this.combobox_SettingsStartScreen.TabIndex = 6;
			// 
			// combobox_SettingsGaugeType
			// 
			this.combobox_SettingsGaugeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combobox_SettingsGaugeType.FormattingEnabled = true;
			this.combobox_SettingsGaugeType.Items.AddRange(new object[] {
									"Gauge Type 1",
									"Gauge Type 2",
									"Gauge Type 3",
									"Gauge Type 4",
									"Gauge Type 5"});
			this.combobox_SettingsGaugeType.Location = new System.Drawing.Point(127, 152);
			this.combobox_SettingsGaugeType.Name = "combobox_SettingsGaugeType";
			this.combobox_SettingsGaugeType.Size = new System.Drawing.Size(209, 21);
			this.combobox_SettingsGaugeType.TabIndex = 7;
			// 
			// textbox_SettingsPluginTitle
			// 
			this.textbox_SettingsPluginTitle.Location = new System.Drawing.Point(127, 18);
			this.textbox_SettingsPluginTitle.Name = "textbox_SettingsPluginTitle";
			this.textbox_SettingsPluginTitle.Size = new System.Drawing.Size(209, 20);
			this.textbox_SettingsPluginTitle.TabIndex = 1;
			// 
			// textbox_SettingsTimeServer
			// 
			this.textbox_SettingsTimeServer.Location = new System.Drawing.Point(127, 410);
			this.textbox_SettingsTimeServer.Name = "textbox_SettingsTimeServer";
			this.textbox_SettingsTimeServer.Size = new System.Drawing.Size(209, 20);
			this.textbox_SettingsTimeServer.TabIndex = 20;
			// 
			// label_SettingsMenuTitle
			// 
			this.label_SettingsMenuTitle.AutoSize = true;
			this.label_SettingsMenuTitle.Location = new System.Drawing.Point(7, 21);
			this.label_SettingsMenuTitle.Name = "label_SettingsMenuTitle";
			this.label_SettingsMenuTitle.Size = new System.Drawing.Size(57, 13);
			this.label_SettingsMenuTitle.TabIndex = 0;
			this.label_SettingsMenuTitle.Text = "Menu Title";
			// 
			// label_SettingsStartScreen
			// 
			this.label_SettingsStartScreen.AutoSize = true;
			this.label_SettingsStartScreen.Location = new System.Drawing.Point(27, 128);
			this.label_SettingsStartScreen.Name = "label_SettingsStartScreen";
			this.label_SettingsStartScreen.Size = new System.Drawing.Size(56, 13);
			this.label_SettingsStartScreen.TabIndex = 5;
			this.label_SettingsStartScreen.Text = "Start page";
			// 
			// label_SettingsTimeServer
			// 
			this.label_SettingsTimeServer.AutoSize = true;
			this.label_SettingsTimeServer.Location = new System.Drawing.Point(10, 413);
			this.label_SettingsTimeServer.Name = "label_SettingsTimeServer";
			this.label_SettingsTimeServer.Size = new System.Drawing.Size(103, 13);
			this.label_SettingsTimeServer.TabIndex = 19;
			this.label_SettingsTimeServer.Text = "Internet Time Server";
			// 
			// checkbox_SettingsShowSummary
			// 
			this.checkbox_SettingsShowSummary.AutoSize = true;
			this.checkbox_SettingsShowSummary.Location = new System.Drawing.Point(11, 178);
			this.checkbox_SettingsShowSummary.Name = "checkbox_SettingsShowSummary";
			this.checkbox_SettingsShowSummary.Size = new System.Drawing.Size(124, 17);
			this.checkbox_SettingsShowSummary.TabIndex = 9;
			this.checkbox_SettingsShowSummary.Text = "Show s&ummary page";
			this.checkbox_SettingsShowSummary.UseVisualStyleBackColor = true;
			this.checkbox_SettingsShowSummary.CheckedChanged += new System.EventHandler(this.checkbox_SettingsShowGauges_CheckedChanged);
			// 
			// checkbox_SettingsShowGauges
			// 
			this.checkbox_SettingsShowGauges.AutoSize = true;
			this.checkbox_SettingsShowGauges.Location = new System.Drawing.Point(11, 155);
			this.checkbox_SettingsShowGauges.Name = "checkbox_SettingsShowGauges";
			this.checkbox_SettingsShowGauges.Size = new System.Drawing.Size(113, 17);
			this.checkbox_SettingsShowGauges.TabIndex = 8;
			this.checkbox_SettingsShowGauges.Text = "Show &gauge page";
			this.checkbox_SettingsShowGauges.UseVisualStyleBackColor = true;
			this.checkbox_SettingsShowGauges.CheckedChanged += new System.EventHandler(this.checkbox_SettingsShowGauges_CheckedChanged);
			// 
			// checkbox_SettingsBackgroundMode
			// 
			this.checkbox_SettingsBackgroundMode.AutoSize = true;
			this.checkbox_SettingsBackgroundMode.Location = new System.Drawing.Point(12, 45);
			this.checkbox_SettingsBackgroundMode.Name = "checkbox_SettingsBackgroundMode";
			this.checkbox_SettingsBackgroundMode.Size = new System.Drawing.Size(148, 17);
			this.checkbox_SettingsBackgroundMode.TabIndex = 2;
			this.checkbox_SettingsBackgroundMode.Text = "&Enable background mode";
			this.checkbox_SettingsBackgroundMode.UseVisualStyleBackColor = true;
			// 
			// checkbox_SettingsShowNotificationDialogs
			// 
			this.checkbox_SettingsShowNotificationDialogs.AutoSize = true;
			this.checkbox_SettingsShowNotificationDialogs.Location = new System.Drawing.Point(12, 93);
			this.checkbox_SettingsShowNotificationDialogs.Name = "checkbox_SettingsShowNotificationDialogs";
			this.checkbox_SettingsShowNotificationDialogs.Size = new System.Drawing.Size(143, 17);
			this.checkbox_SettingsShowNotificationDialogs.TabIndex = 4;
			this.checkbox_SettingsShowNotificationDialogs.Text = "Sh&ow notification dialogs";
			this.checkbox_SettingsShowNotificationDialogs.UseVisualStyleBackColor = true;
			// 
			// checkbox_SettingsShowConfirmationDialogs
			// 
			this.checkbox_SettingsShowConfirmationDialogs.AutoSize = true;
			this.checkbox_SettingsShowConfirmationDialogs.Location = new System.Drawing.Point(12, 70);
			this.checkbox_SettingsShowConfirmationDialogs.Name = "checkbox_SettingsShowConfirmationDialogs";
			this.checkbox_SettingsShowConfirmationDialogs.Size = new System.Drawing.Size(149, 17);
			this.checkbox_SettingsShowConfirmationDialogs.TabIndex = 3;
			this.checkbox_SettingsShowConfirmationDialogs.Text = "S&how confirmation dialogs";
			this.checkbox_SettingsShowConfirmationDialogs.UseVisualStyleBackColor = true;
			// 
			// button_SettingsApply
			// 
			this.button_SettingsApply.Location = new System.Drawing.Point(378, 555);
			this.button_SettingsApply.Name = "button_SettingsApply";
			this.button_SettingsApply.Size = new System.Drawing.Size(75, 23);
			this.button_SettingsApply.TabIndex = 3;
			this.button_SettingsApply.Text = "&Apply";
			this.button_SettingsApply.UseVisualStyleBackColor = true;
			this.button_SettingsApply.Click += new System.EventHandler(this.button_Apply_Click);
			// 
			// button_SettingsCancel
			// 
			this.button_SettingsCancel.Location = new System.Drawing.Point(297, 555);
			this.button_SettingsCancel.Name = "button_SettingsCancel";
			this.button_SettingsCancel.Size = new System.Drawing.Size(75, 23);
			this.button_SettingsCancel.TabIndex = 2;
			this.button_SettingsCancel.Text = "&Cancel";
			this.button_SettingsCancel.UseVisualStyleBackColor = true;
			this.button_SettingsCancel.Click += new System.EventHandler(this.button_Cancel_Click);
			// 
			// button_SettingsSave
			// 
			this.button_SettingsSave.Location = new System.Drawing.Point(216, 555);
			this.button_SettingsSave.Name = "button_SettingsSave";
			this.button_SettingsSave.Size = new System.Drawing.Size(75, 23);
			this.button_SettingsSave.TabIndex = 1;
			this.button_SettingsSave.Text = "&Save";
			this.button_SettingsSave.UseVisualStyleBackColor = true;
			this.button_SettingsSave.Click += new System.EventHandler(this.button_Save_Click);
			// 
			// tabPage_About
			// 
			this.tabPage_About.Controls.Add(this.groupbox_AboutDonation);
			this.tabPage_About.Controls.Add(this.label_AboutCopyright);
			this.tabPage_About.Controls.Add(this.label_AboutVersion);
			this.tabPage_About.Controls.Add(this.groupbox_AboutLicense);
			this.tabPage_About.Controls.Add(this.groupbox_AboutUpdateCheck);
			this.tabPage_About.Controls.Add(this.picturebox_AboutIcon);
			this.tabPage_About.Controls.Add(this.groupbox_AboutVersion);
			this.tabPage_About.Location = new System.Drawing.Point(4, 22);
			this.tabPage_About.Name = "tabPage_About";
			this.tabPage_About.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_About.Size = new System.Drawing.Size(461, 585);
			this.tabPage_About.TabIndex = 1;
			this.tabPage_About.Text = "About";
			this.tabPage_About.UseVisualStyleBackColor = true;
			// 
			// groupbox_AboutDonation
			// 
			this.groupbox_AboutDonation.Controls.Add(this.linklabel_AboutDonation);
			this.groupbox_AboutDonation.Location = new System.Drawing.Point(17, 404);
			this.groupbox_AboutDonation.Name = "groupbox_AboutDonation";
			this.groupbox_AboutDonation.Size = new System.Drawing.Size(425, 50);
			this.groupbox_AboutDonation.TabIndex = 4;
			this.groupbox_AboutDonation.TabStop = false;
			// 
			// linklabel_AboutDonation
			// 
			this.linklabel_AboutDonation.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
			this.linklabel_AboutDonation.Location = new System.Drawing.Point(6, 13);
			this.linklabel_AboutDonation.Name = "linklabel_AboutDonation";
			this.linklabel_AboutDonation.Size = new System.Drawing.Size(413, 30);
			this.linklabel_AboutDonation.TabIndex = 0;
			this.linklabel_AboutDonation.Text = "<undefined>";
			this.linklabel_AboutDonation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklabel_AboutDonation_LinkClick);
			// 
			// label_AboutCopyright
			// 
			this.label_AboutCopyright.AutoSize = true;
			this.label_AboutCopyright.Location = new System.Drawing.Point(100, 70);
			this.label_AboutCopyright.Name = "label_AboutCopyright";
			this.label_AboutCopyright.Size = new System.Drawing.Size(66, 13);
			this.label_AboutCopyright.TabIndex = 2;
			this.label_AboutCopyright.Text = "<undefined>";
			// 
			// label_AboutVersion
			// 
			this.label_AboutVersion.AutoSize = true;
			this.label_AboutVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_AboutVersion.Location = new System.Drawing.Point(100, 35);
			this.label_AboutVersion.MaximumSize = new System.Drawing.Size(325, 0);
			this.label_AboutVersion.Name = "label_AboutVersion";
			this.label_AboutVersion.Size = new System.Drawing.Size(77, 13);
			this.label_AboutVersion.TabIndex = 1;
			this.label_AboutVersion.Text = "<undefined>";
			// 
			// groupbox_AboutLicense
			// 
			this.groupbox_AboutLicense.Controls.Add(this.richtextbox_AboutLicenseDisclaimer);
			this.groupbox_AboutLicense.Controls.Add(this.richtextbox_AboutLicense);
			this.groupbox_AboutLicense.Controls.Add(this.picturebox_AboutOSI);
			this.groupbox_AboutLicense.Controls.Add(this.linklabel_AboutMediaPortalPluginRepository);
			this.groupbox_AboutLicense.Controls.Add(this.linklabel_AboutMSLicense);
			this.groupbox_AboutLicense.Controls.Add(this.linklabel_AboutMediaPortal);
			this.groupbox_AboutLicense.Location = new System.Drawing.Point(17, 103);
			this.groupbox_AboutLicense.Name = "groupbox_AboutLicense";
			this.groupbox_AboutLicense.Size = new System.Drawing.Size(425, 295);
			this.groupbox_AboutLicense.TabIndex = 3;
			this.groupbox_AboutLicense.TabStop = false;
			// 
			// richtextbox_AboutLicenseDisclaimer
			// 
			this.richtextbox_AboutLicenseDisclaimer.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richtextbox_AboutLicenseDisclaimer.Cursor = System.Windows.Forms.Cursors.Default;
			this.richtextbox_AboutLicenseDisclaimer.Location = new System.Drawing.Point(6, 90);
			this.richtextbox_AboutLicenseDisclaimer.Name = "richtextbox_AboutLicenseDisclaimer";
			this.richtextbox_AboutLicenseDisclaimer.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.richtextbox_AboutLicenseDisclaimer.Size = new System.Drawing.Size(358, 124);
			this.richtextbox_AboutLicenseDisclaimer.TabIndex = 1;
			this.richtextbox_AboutLicenseDisclaimer.Text = resources.GetString("richtextbox_AboutLicenseDisclaimer.Text");
			// 
			// richtextbox_AboutLicense
			// 
			this.richtextbox_AboutLicense.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richtextbox_AboutLicense.Cursor = System.Windows.Forms.Cursors.Default;
			this.richtextbox_AboutLicense.Location = new System.Drawing.Point(82, 30);
			this.richtextbox_AboutLicense.Name = "richtextbox_AboutLicense";
			this.richtextbox_AboutLicense.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.richtextbox_AboutLicense.Size = new System.Drawing.Size(282, 40);
			this.richtextbox_AboutLicense.TabIndex = 0;
			this.richtextbox_AboutLicense.Text = "This program is free software; you can redistribute it and/or modify it under the" +
				" terms of the Microsoft Public License (Ms-PL).\n" +
				"\n" +
				"";
			// 
			// picturebox_AboutOSI
			// 
			this.picturebox_AboutOSI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.picturebox_AboutOSI.ErrorImage = null;
			this.picturebox_AboutOSI.Image = global::HTPCInfo.Properties.Resources.osi;
			this.picturebox_AboutOSI.InitialImage = null;
			this.picturebox_AboutOSI.Location = new System.Drawing.Point(6, 15);
			this.picturebox_AboutOSI.Name = "picturebox_AboutOSI";
			this.picturebox_AboutOSI.Size = new System.Drawing.Size(70, 70);
			this.picturebox_AboutOSI.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picturebox_AboutOSI.TabIndex = 5;
			this.picturebox_AboutOSI.TabStop = false;
			// 
			// linklabel_AboutMediaPortalPluginRepository
			// 
			this.linklabel_AboutMediaPortalPluginRepository.AutoSize = true;
			this.linklabel_AboutMediaPortalPluginRepository.Location = new System.Drawing.Point(6, 265);
			this.linklabel_AboutMediaPortalPluginRepository.Name = "linklabel_AboutMediaPortalPluginRepository";
			this.linklabel_AboutMediaPortalPluginRepository.Size = new System.Drawing.Size(148, 13);
			this.linklabel_AboutMediaPortalPluginRepository.TabIndex = 4;
			this.linklabel_AboutMediaPortalPluginRepository.TabStop = true;
			this.linklabel_AboutMediaPortalPluginRepository.Text = "MediaPortal Plugin Repository";
			this.linklabel_AboutMediaPortalPluginRepository.Click += new System.EventHandler(this.linklabel_MediaPortalPluginRepository_Click);
			// 
			// linklabel_AboutMSLicense
			// 
			this.linklabel_AboutMSLicense.AutoSize = true;
			this.linklabel_AboutMSLicense.Location = new System.Drawing.Point(6, 220);
			this.linklabel_AboutMSLicense.Name = "linklabel_AboutMSLicense";
			this.linklabel_AboutMSLicense.Size = new System.Drawing.Size(161, 13);
			this.linklabel_AboutMSLicense.TabIndex = 2;
			this.linklabel_AboutMSLicense.TabStop = true;
			this.linklabel_AboutMSLicense.Text = "Microsoft Public License (Ms-PL)";
			this.linklabel_AboutMSLicense.Click += new System.EventHandler(this.linklabel_MSLicense_Click);
			// 
			// linklabel_AboutMediaPortal
			// 
			this.linklabel_AboutMediaPortal.AutoSize = true;
			this.linklabel_AboutMediaPortal.Location = new System.Drawing.Point(6, 245);
			this.linklabel_AboutMediaPortal.Name = "linklabel_AboutMediaPortal";
			this.linklabel_AboutMediaPortal.Size = new System.Drawing.Size(63, 13);
			this.linklabel_AboutMediaPortal.TabIndex = 3;
			this.linklabel_AboutMediaPortal.TabStop = true;
			this.linklabel_AboutMediaPortal.Text = "MediaPortal";
			this.linklabel_AboutMediaPortal.Click += new System.EventHandler(this.linklabel_MediaPortal_Click);
			// 
			// groupbox_AboutUpdateCheck
			// 
			this.groupbox_AboutUpdateCheck.Controls.Add(this.checkbox_AboutUpdateCheckEnabled);
			this.groupbox_AboutUpdateCheck.Location = new System.Drawing.Point(17, 460);
			this.groupbox_AboutUpdateCheck.Name = "groupbox_AboutUpdateCheck";
			this.groupbox_AboutUpdateCheck.Size = new System.Drawing.Size(425, 40);
			this.groupbox_AboutUpdateCheck.TabIndex = 5;
			this.groupbox_AboutUpdateCheck.TabStop = false;
			// 
			// checkbox_AboutUpdateCheckEnabled
			// 
			this.checkbox_AboutUpdateCheckEnabled.AutoSize = true;
			this.checkbox_AboutUpdateCheckEnabled.Location = new System.Drawing.Point(9, 14);
			this.checkbox_AboutUpdateCheckEnabled.Name = "checkbox_AboutUpdateCheckEnabled";
			this.checkbox_AboutUpdateCheckEnabled.Size = new System.Drawing.Size(157, 17);
			this.checkbox_AboutUpdateCheckEnabled.TabIndex = 0;
			this.checkbox_AboutUpdateCheckEnabled.Text = "&check for available updates";
			this.checkbox_AboutUpdateCheckEnabled.UseVisualStyleBackColor = true;
			// 
			// picturebox_AboutIcon
			// 
			this.picturebox_AboutIcon.ErrorImage = null;
			this.picturebox_AboutIcon.Image = global::HTPCInfo.Properties.Resources.HTPCInfo;
			this.picturebox_AboutIcon.InitialImage = null;
			this.picturebox_AboutIcon.Location = new System.Drawing.Point(23, 22);
			this.picturebox_AboutIcon.Name = "picturebox_AboutIcon";
			this.picturebox_AboutIcon.Size = new System.Drawing.Size(70, 70);
			this.picturebox_AboutIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picturebox_AboutIcon.TabIndex = 9;
			this.picturebox_AboutIcon.TabStop = false;
			// 
			// groupbox_AboutVersion
			// 
			this.groupbox_AboutVersion.Location = new System.Drawing.Point(17, 10);
			this.groupbox_AboutVersion.Name = "groupbox_AboutVersion";
			this.groupbox_AboutVersion.Size = new System.Drawing.Size(425, 90);
			this.groupbox_AboutVersion.TabIndex = 0;
			this.groupbox_AboutVersion.TabStop = false;
			// 
			// folderBrowserDialog_MonitorSettingsSharedHarddisk
			// 
			this.folderBrowserDialog_MonitorSettingsSharedHarddisk.Description = "Select shared drive...";
			this.folderBrowserDialog_MonitorSettingsSharedHarddisk.RootFolder = System.Environment.SpecialFolder.Desktop;
			this.folderBrowserDialog_MonitorSettingsSharedHarddisk.ShowNewFolderButton = false;
			// 
			// fileBrowserDialog_MonitorSettingsFile
			// 
			this.fileBrowserDialog_MonitorSettingsFile.Filter = "All files (*.*)|*.*";
			this.fileBrowserDialog_MonitorSettingsFile.InitialDirectory = "c:\\";
			this.fileBrowserDialog_MonitorSettingsFile.Title = "Monitor files";
			// 
			// HTPCInfoSetup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(469, 611);
			this.Controls.Add(this.tab_Main);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HTPCInfoSetup";
			this.ShowInTaskbar = false;
			this.Text = "<undefined>";
			this.tab_Main.ResumeLayout(false);
			this.tabPage_Monitoring.ResumeLayout(false);
			this.groupbox_MonitoringSettings.ResumeLayout(false);
			this.groupbox_MonitoringSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_MonitorSettings)).EndInit();
			this.tabPage_Sensors.ResumeLayout(false);
			this.groupbox_SensorSettings.ResumeLayout(false);
			this.groupbox_SensorSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_SensorSettings)).EndInit();
			this.tab_SensorSettings.ResumeLayout(false);
			this.tabPage_SensorSettingsSpeedfanMapping.ResumeLayout(false);
			this.tabPage_SensorSettingsSpeedfanMapping.PerformLayout();
			this.tabPage_SensorSettingsOpenHardwareMonitorMapping.ResumeLayout(false);
			this.tabPage_SensorSettingsOpenHardwareMonitorMapping.PerformLayout();
			this.tabPage_SensorSettingsxAPMapping.ResumeLayout(false);
			this.tabPage_SensorSettingsxAPMapping.PerformLayout();
			this.tabPage_Network.ResumeLayout(false);
			this.groupbox_NetworkSettings.ResumeLayout(false);
			this.groupbox_NetworkSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picturebox_NetworkSettings)).EndInit();
			this.tabPage_Information.ResumeLayout(false);
			this.groupbox_InformationSettings.ResumeLayout(false);
			this.groupbox_InformationSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numeric_InformationSettingsLocalHarddiskAlertCriticalValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numeric_InformationSettingsPowerAlertCriticalValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numeric_InformationSettingsGraphicCardSensorAlertCriticalValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numeric_InformationSettingsTickerRefreshRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numeric_InformationSettingsLocalSensorAlertCriticalValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picturebox_InformationSettings)).EndInit();
			this.tabPage_Settings.ResumeLayout(false);
			this.groupbox_Settings.ResumeLayout(false);
			this.groupbox_Settings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picturebox_Settings)).EndInit();
			this.tabPage_About.ResumeLayout(false);
			this.tabPage_About.PerformLayout();
			this.groupbox_AboutDonation.ResumeLayout(false);
			this.groupbox_AboutLicense.ResumeLayout(false);
			this.groupbox_AboutLicense.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picturebox_AboutOSI)).EndInit();
			this.groupbox_AboutUpdateCheck.ResumeLayout(false);
			this.groupbox_AboutUpdateCheck.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picturebox_AboutIcon)).EndInit();
			this.ResumeLayout(false);
		}
	}
}

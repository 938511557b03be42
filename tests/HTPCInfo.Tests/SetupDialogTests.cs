using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MediaPortal.GUI.Library;
using Microsoft.Win32;
using Xunit;
using static HTPCInfo.Tests.Machine;

namespace HTPCInfo.Tests
{
    /// <summary>
    /// The setup dialog as the plugin's ShowPlugin opens it, driven by its controls.
    /// </summary>
    public class SetupDialogTests
    {
        private readonly PluginHost host;

        public SetupDialogTests()
        {
            SampleMachine();
            Environment.SetEnvironmentVariable("ATIADL_CARDS", null);
            host = new PluginHost(("Title", "My HTPC"), ("SummaryUsed", true), ("GaugeUsed", true), ("MonitorEnergyConsumption", 120), ("SensorProvider", 1), ("SpeedfanTemperatureType0", "CPU"), ("StartScreen", 4),
                ("MonitorxAPSensor", true), ("MonitorxAPSensorIPAddress", 0), ("MonitorSensor", true), ("MonitorTVServer", true), ("MonitorTVServerIPAddressLocal", false), ("MonitorTVServerIPAddress", 4),
                ("NetworkDevice0", true), ("NetworkDevice0IPAddress", "127.0.0.1"), ("NetworkDevice0MACAddress", "00-1A-2B-3C-4D-5F"), ("NetworkDevice4", true), ("NetworkDevice4IPAddress", "10.0.0.5"), ("NetworkDevice4MACAddress", "00-1A-2B-3C-4D-5E"),
                ("NetworkDevice1", true), ("NetworkDevice1IPAddress", "10.0.0.6"), ("NetworkDevice1MACAddress", "00-1A-2B"));
        }

        private static T Get<T>(Form dialog, string name)
        {
            return (T)dialog.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(dialog);
        }

        /// <summary>
        /// Shows the button's tab, as the user does before clicking it, and clicks it.
        /// </summary>
        private static void Click(Form dialog, string button)
        {
            Button control = Get<Button>(dialog, button);
            for (Control parent = control.Parent; parent != null; parent = parent.Parent)
            {
                TabPage page = parent as TabPage;
                if (page != null)
                    ((TabControl)page.Parent).SelectedTab = page;
            }
            control.PerformClick();
        }

        /// <summary>
        /// Opens the dialog through ShowPlugin, runs drive on it once it shows, closes it if drive
        /// left it open, and returns when ShowPlugin does.
        /// </summary>
        private void Show(Action<Form> drive)
        {
            Environment.SetEnvironmentVariable("MEDIAPORTAL_BASE", host.Base);
            Exception failure = null;
            ISetupForm plugin = (ISetupForm)Activator.CreateInstance(Type.GetType("HTPCInfoPlugin.HTPCInfo, HTPCInfo"));
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "HTPCInfoSetup" && f.Visible);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    try
                    {
                        drive(dialog);
                    }
                    catch (Exception exception)
                    {
                        failure = exception;
                    }
                    if (!dialog.IsDisposed && dialog.Visible)
                        dialog.Close();
                };
                timer.Start();
                plugin.ShowPlugin();
            }
            Environment.SetEnvironmentVariable("MEDIAPORTAL_BASE", null);
            if (failure != null)
                throw new Exception("The dialog test failed.", failure);
        }

        private string Setting(string entry)
        {
            return host.Settings.Descendants("entry").FirstOrDefault(e => (string)e.Attribute("name") == entry)?.Value;
        }

        [Fact]
        public void OpensWithTheValuesOfTheSettingsFile()
        {
            Show(dialog =>
            {
                Assert.Equal("My HTPC", Get<TextBox>(dialog, "textbox_SettingsPluginTitle").Text);
                Assert.Equal("120", Get<TextBox>(dialog, "textbox_MonitorSettingsEnergyConsumption").Text);
                Assert.Equal(1, Get<ComboBox>(dialog, "combobox_SensorSettingsProvider").SelectedIndex);
                Assert.Equal("CPU", Get<TextBox>(dialog, "textbox_SensorSettingsSpeedfanTemperature0").Text);
                Assert.Equal(3, Get<ComboBox>(dialog, "combobox_SettingsStartScreen").SelectedIndex);
                Assert.True(Get<CheckBox>(dialog, "checkbox_MonitorSettingsxAPSensor").Checked);
                Assert.Equal(0, Get<ComboBox>(dialog, "combobox_MonitorSettingsxAPSensorIPAddress").SelectedIndex);
                Assert.Equal("5", Get<TextBox>(dialog, "textbox_NetworkSettingsDevice4IPAddressPart4").Text);
            });
        }

        [Fact]
        public void CancelKeepsApplyAndSaveWriteWhatThePluginReads()
        {
            Show(dialog =>
            {
                Get<TextBox>(dialog, "textbox_SettingsPluginTitle").Text = "Cancelled";
                Click(dialog, "button_SettingsCancel");
            });
            Assert.Equal("My HTPC", Setting("Title"));

            Show(dialog =>
            {
                Get<TextBox>(dialog, "textbox_MonitorSettingsEnergyConsumption").Text = "95";
                Click(dialog, "button_MonitorSettingsApply");
                Assert.Equal("95", Setting("MonitorEnergyConsumption"));
                Get<TextBox>(dialog, "textbox_SettingsPluginTitle").Text = "Living Room";
                Click(dialog, "button_SettingsSave");
                Assert.True(dialog.IsDisposed || !dialog.Visible);
            });
            Assert.Equal("Living Room", Setting("Title"));
            Assert.Contains("Home button: True, text: Living Room,", host.Run(string.Empty));
        }

        [Fact]
        public void ApplyButtonsFollowChanges()
        {
            Show(dialog =>
            {
                string[] apply = { "button_MonitorSettingsApply", "button_SensorSettingsApply", "button_NetworkSettingsApply", "button_InformationSettingsApply", "button_SettingsApply" };
                Assert.All(apply, b => Assert.False(Get<Button>(dialog, b).Enabled));
                Get<CheckBox>(dialog, "checkbox_MonitorSettingsPower").Checked = !Get<CheckBox>(dialog, "checkbox_MonitorSettingsPower").Checked;
                Assert.All(apply, b => Assert.True(Get<Button>(dialog, b).Enabled));
                Click(dialog, "button_SensorSettingsApply");
                Assert.All(apply, b => Assert.False(Get<Button>(dialog, b).Enabled));
            });
        }

        [Fact]
        public void GraphicCardOptionNeedsACard()
        {
            Wmi((@"root\cimv2", new[] { Class("Win32_VideoController", new[] { P("Description", "Intel HD Graphics"), P("PNPDeviceID", "PCI") }) }));
            Show(dialog => Assert.False(Get<CheckBox>(dialog, "checkbox_MonitorSettingsGraphicCardSensor").Enabled));
            Environment.SetEnvironmentVariable("ATIADL_CARDS", "Radeon HD 5770|1|54.5|40|1650|23|1.15|850|1200|16");
            Show(dialog => Assert.True(Get<CheckBox>(dialog, "checkbox_MonitorSettingsGraphicCardSensor").Enabled));
        }

        [Fact]
        public void TVServerOptionsFollowWhetherTheHostUsesATVServer()
        {
            Show(dialog =>
            {
                Assert.False(Get<CheckBox>(dialog, "checkbox_MonitorSettingsTVServer").Enabled);
                Assert.False(Get<CheckBox>(dialog, "checkbox_MonitorSettingsTVClients").Checked);
            });
            Directory.CreateDirectory(Path.Combine(host.Base, "plugins", "windows"));
            File.WriteAllText(Path.Combine(host.Base, "plugins", "windows", "TvPlugin.dll"), string.Empty);
            Show(dialog =>
            {
                Assert.True(Get<CheckBox>(dialog, "checkbox_MonitorSettingsTVServer").Enabled);
                Assert.True(Get<CheckBox>(dialog, "checkbox_MonitorSettingsTVServer").Checked);
                Assert.True(Get<RadioButton>(dialog, "radiobutton_MonitorSettingsTVServerIPAddress").Checked);
                Assert.Equal(4, Get<ComboBox>(dialog, "combobox_MonitorSettingsTVServerIPAddress").SelectedIndex);
            });
        }

        [Fact]
        public void DetectSensorsTakesTheOpenHardwareMonitorNamesOrTellsItIsNotRunning()
        {
            Show(dialog =>
            {
                Get<ComboBox>(dialog, "combobox_SensorSettingsProvider").SelectedIndex = 2;
                Click(dialog, "button_SensorSettingsDetectSensor");
                Assert.Equal("CPU Core 1", Get<TextBox>(dialog, "textbox_SensorSettingsOpenHardwareMonitorTemperature0").Text);
                Assert.Equal("Mainboard", Get<TextBox>(dialog, "textbox_SensorSettingsOpenHardwareMonitorTemperature1").Text);
                Assert.Equal("12V", Get<TextBox>(dialog, "textbox_SensorSettingsOpenHardwareMonitorVoltage0").Text);
            });

            Wmi((@"root\cimv2", new System.Xml.Linq.XElement[0]));
            string message = null;
            Show(dialog =>
            {
                Get<ComboBox>(dialog, "combobox_SensorSettingsProvider").SelectedIndex = 2;
                using (Timer closer = new Timer { Interval = 200 })
                {
                    closer.Tick += (sender, e) =>
                    {
                        Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != dialog && f.Visible);
                        if (box != null)
                        {
                            message = box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box);
                            box.Close();
                        }
                    };
                    closer.Start();
                    Click(dialog, "button_SensorSettingsDetectSensor");
                }
            });
            Assert.Equal("HTPCInfo: Open Hardware Monitor is not running. Please start it before.", message);
        }

        [Fact]
        public void InvalidAddressesDisableTheirDevice()
        {
            Show(dialog =>
            {
                Assert.True(Get<CheckBox>(dialog, "checkbox_NetworkSettingsDevice4").Checked);
                Assert.False(Get<CheckBox>(dialog, "checkbox_NetworkSettingsDevice1").Checked);
                Get<TextBox>(dialog, "textbox_NetworkSettingsDevice4IPAddressPart1").Text = "300";
                Click(dialog, "button_NetworkSettingsSave");
            });
            Assert.Equal("localhost", Setting("NetworkDevice4IPAddress"));
            Assert.Equal("00-1A-2B-3C-4D-5E", Setting("NetworkDevice4MACAddress"));
            Assert.Equal(string.Empty, Setting("NetworkDevice1MACAddress"));
        }

        [Fact]
        public void DeviceChoicesFollowTheEnabledDevices()
        {
            Show(dialog =>
            {
                Assert.True(Get<CheckBox>(dialog, "checkbox_MonitorSettingsxAPSensor").Checked);
                Get<CheckBox>(dialog, "checkbox_NetworkSettingsDevice0").Checked = false;
                Assert.False(Get<CheckBox>(dialog, "checkbox_MonitorSettingsxAPSensor").Checked);
                Get<CheckBox>(dialog, "checkbox_NetworkSettingsDevice4").Checked = false;
                Assert.False(Get<CheckBox>(dialog, "checkbox_MonitorSettingsxAPSensor").Enabled);
                Assert.False(Get<ComboBox>(dialog, "combobox_MonitorSettingsTVServerIPAddress").Enabled);
                Assert.True(Get<RadioButton>(dialog, "radiobutton_MonitorSettingsTVServerLocal").Checked);
            });
        }

        [Fact]
        public void AboutLinksOpenTheDefaultBrowser()
        {
            string opened = Path.Combine(Folder, "browser.log");
            string browser = Path.Combine(Folder, "browser.sh");
            File.WriteAllText(browser, "#!/bin/sh\necho \"$@\" >> " + opened + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + browser).WaitForExit();
            using (RegistryKey command = Registry.ClassesRoot.CreateSubKey(@"http\shell\open\command"))
                command.SetValue(null, "\"" + browser + "\" \"%1\"");
            File.Delete(opened);

            Show(dialog => dialog.GetType().GetMethod("linklabel_MediaPortal_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(dialog, new object[] { Get<LinkLabel>(dialog, "linklabel_AboutMediaPortal"), EventArgs.Empty }));
            for (int i = 0; i < 50 && !File.Exists(opened); i++)
                System.Threading.Thread.Sleep(100);
            Assert.Equal("http://www.team-mediaportal.com/", File.ReadAllText(opened).Trim());
        }
    }
}

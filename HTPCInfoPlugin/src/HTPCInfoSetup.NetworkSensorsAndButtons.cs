/*
 * Keeps the settings form's controls consistent with its checkboxes, fills Open Hardware Monitor
 * sensor fields from live detection, and handles the dialog's buttons and web links. The
 * network-device and energy checkboxes each switch whole groups of controls on or off.
 * ValidateNetworkSettings clears the xAP sensor option and falls back from the TV server IP
 * address mode when no qualifying device row is enabled. DetectSensors hands each detected name to
 * AddSensorName, which ticks a slot's checkbox and writes a cleaned name. The handlers share the
 * form's controls plus the coreHandler and pluginReference fields.
 */
using System.Diagnostics;
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HTPCInfo.Core.Speedfan;
using HTPCInfo.Core.OpenHardwareMonitor;
using SensorProvider = HTPCInfoPlugin.HTPCInfo.SensorProvider;
using Micropolis.MPCore;

namespace HTPCInfoPlugin
{
	public partial class HTPCInfoSetup : Form
	{
    #region Private Methods

    /// <summary>
    /// Each of the five device rows has 22 controls: a description box, four IP octet boxes, six
    /// MAC part boxes, three caption labels, three IP separators and five MAC separators. Every one
    /// follows its row's checkbox. A control added to a row must also be added here, or it stays
    /// enabled when the row is switched off.
    /// </summary>
    private void EnableDisableNetworkDeviceControls()
    {
      // All five checkbox states are read once before any control is touched, so each row's block
      // below uses a single consistent value.
      bool isNetworkDevice0Enabled = checkbox_NetworkSettingsDevice0.Checked;
      bool isNetworkDevice1Enabled = checkbox_NetworkSettingsDevice1.Checked;
      bool isNetworkDevice2Enabled = checkbox_NetworkSettingsDevice2.Checked;
      bool isNetworkDevice3Enabled = checkbox_NetworkSettingsDevice3.Checked;
      bool isNetworkDevice4Enabled = checkbox_NetworkSettingsDevice4.Checked;

      // Device 0 block. Four IP parts need three separators, and six MAC parts need five.
      textbox_NetworkSettingsDevice0Description.Enabled = isNetworkDevice0Enabled;
      textbox_NetworkSettingsDevice0IPAddressPart1.Enabled = isNetworkDevice0Enabled;
      textbox_NetworkSettingsDevice0IPAddressPart2.Enabled = isNetworkDevice0Enabled;
      textbox_NetworkSettingsDevice0IPAddressPart3.Enabled = isNetworkDevice0Enabled;
      textbox_NetworkSettingsDevice0IPAddressPart4.Enabled = isNetworkDevice0Enabled;
      textbox_NetworkSettingsDevice0MACAddressPart1.Enabled = isNetworkDevice0Enabled;
      textbox_NetworkSettingsDevice0MACAddressPart2.Enabled = isNetworkDevice0Enabled;
      textbox_NetworkSettingsDevice0MACAddressPart3.Enabled = isNetworkDevice0Enabled;
      textbox_NetworkSettingsDevice0MACAddressPart4.Enabled = isNetworkDevice0Enabled;
      textbox_NetworkSettingsDevice0MACAddressPart5.Enabled = isNetworkDevice0Enabled;
      textbox_NetworkSettingsDevice0MACAddressPart6.Enabled = isNetworkDevice0Enabled;
      label_NetworkSettingsDevice0Description.Enabled = isNetworkDevice0Enabled;
      label_NetworkSettingsDevice0IPAddress.Enabled = isNetworkDevice0Enabled;
      label_NetworkSettingsDevice0MACAddress.Enabled = isNetworkDevice0Enabled;
      label_NetworkSettingsDevice0IPAddressSeparator1.Enabled = isNetworkDevice0Enabled;
      label_NetworkSettingsDevice0IPAddressSeparator2.Enabled = isNetworkDevice0Enabled;
      label_NetworkSettingsDevice0IPAddressSeparator3.Enabled = isNetworkDevice0Enabled;
      label_NetworkSettingsDevice0MACAddressSeparator1.Enabled = isNetworkDevice0Enabled;
      label_NetworkSettingsDevice0MACAddressSeparator2.Enabled = isNetworkDevice0Enabled;
      label_NetworkSettingsDevice0MACAddressSeparator3.Enabled = isNetworkDevice0Enabled;
      label_NetworkSettingsDevice0MACAddressSeparator4.Enabled = isNetworkDevice0Enabled;
      label_NetworkSettingsDevice0MACAddressSeparator5.Enabled = isNetworkDevice0Enabled;

      // Device 1 block, same 22 controls as device 0.
      textbox_NetworkSettingsDevice1Description.Enabled = isNetworkDevice1Enabled;
      textbox_NetworkSettingsDevice1IPAddressPart1.Enabled = isNetworkDevice1Enabled;
      textbox_NetworkSettingsDevice1IPAddressPart2.Enabled = isNetworkDevice1Enabled;
      textbox_NetworkSettingsDevice1IPAddressPart3.Enabled = isNetworkDevice1Enabled;
      textbox_NetworkSettingsDevice1IPAddressPart4.Enabled = isNetworkDevice1Enabled;
      textbox_NetworkSettingsDevice1MACAddressPart1.Enabled = isNetworkDevice1Enabled;
      textbox_NetworkSettingsDevice1MACAddressPart2.Enabled = isNetworkDevice1Enabled;
      textbox_NetworkSettingsDevice1MACAddressPart3.Enabled = isNetworkDevice1Enabled;
      textbox_NetworkSettingsDevice1MACAddressPart4.Enabled = isNetworkDevice1Enabled;
      textbox_NetworkSettingsDevice1MACAddressPart5.Enabled = isNetworkDevice1Enabled;
      textbox_NetworkSettingsDevice1MACAddressPart6.Enabled = isNetworkDevice1Enabled;
      label_NetworkSettingsDevice1Description.Enabled = isNetworkDevice1Enabled;
      label_NetworkSettingsDevice1IPAddress.Enabled = isNetworkDevice1Enabled;
      label_NetworkSettingsDevice1MACAddress.Enabled = isNetworkDevice1Enabled;
      label_NetworkSettingsDevice1IPAddressSeparator1.Enabled = isNetworkDevice1Enabled;
      label_NetworkSettingsDevice1IPAddressSeparator2.Enabled = isNetworkDevice1Enabled;
      label_NetworkSettingsDevice1IPAddressSeparator3.Enabled = isNetworkDevice1Enabled;
      label_NetworkSettingsDevice1MACAddressSeparator1.Enabled = isNetworkDevice1Enabled;
      label_NetworkSettingsDevice1MACAddressSeparator2.Enabled = isNetworkDevice1Enabled;
      label_NetworkSettingsDevice1MACAddressSeparator3.Enabled = isNetworkDevice1Enabled;
      label_NetworkSettingsDevice1MACAddressSeparator4.Enabled = isNetworkDevice1Enabled;
      label_NetworkSettingsDevice1MACAddressSeparator5.Enabled = isNetworkDevice1Enabled;

      // Device 2 block, same 22 controls.
      textbox_NetworkSettingsDevice2Description.Enabled = isNetworkDevice2Enabled;
      textbox_NetworkSettingsDevice2IPAddressPart1.Enabled = isNetworkDevice2Enabled;
      textbox_NetworkSettingsDevice2IPAddressPart2.Enabled = isNetworkDevice2Enabled;
      textbox_NetworkSettingsDevice2IPAddressPart3.Enabled = isNetworkDevice2Enabled;
      textbox_NetworkSettingsDevice2IPAddressPart4.Enabled = isNetworkDevice2Enabled;
      textbox_NetworkSettingsDevice2MACAddressPart1.Enabled = isNetworkDevice2Enabled;
      textbox_NetworkSettingsDevice2MACAddressPart2.Enabled = isNetworkDevice2Enabled;
      textbox_NetworkSettingsDevice2MACAddressPart3.Enabled = isNetworkDevice2Enabled;
      textbox_NetworkSettingsDevice2MACAddressPart4.Enabled = isNetworkDevice2Enabled;
      textbox_NetworkSettingsDevice2MACAddressPart5.Enabled = isNetworkDevice2Enabled;
      textbox_NetworkSettingsDevice2MACAddressPart6.Enabled = isNetworkDevice2Enabled;
      label_NetworkSettingsDevice2Description.Enabled = isNetworkDevice2Enabled;
      label_NetworkSettingsDevice2IPAddress.Enabled = isNetworkDevice2Enabled;
      label_NetworkSettingsDevice2MACAddress.Enabled = isNetworkDevice2Enabled;
      label_NetworkSettingsDevice2IPAddressSeparator1.Enabled = isNetworkDevice2Enabled;
      label_NetworkSettingsDevice2IPAddressSeparator2.Enabled = isNetworkDevice2Enabled;
      label_NetworkSettingsDevice2IPAddressSeparator3.Enabled = isNetworkDevice2Enabled;
      label_NetworkSettingsDevice2MACAddressSeparator1.Enabled = isNetworkDevice2Enabled;
      label_NetworkSettingsDevice2MACAddressSeparator2.Enabled = isNetworkDevice2Enabled;
      label_NetworkSettingsDevice2MACAddressSeparator3.Enabled = isNetworkDevice2Enabled;
      label_NetworkSettingsDevice2MACAddressSeparator4.Enabled = isNetworkDevice2Enabled;
      label_NetworkSettingsDevice2MACAddressSeparator5.Enabled = isNetworkDevice2Enabled;

      // Device 3 block, same 22 controls.
      textbox_NetworkSettingsDevice3Description.Enabled = isNetworkDevice3Enabled;
      textbox_NetworkSettingsDevice3IPAddressPart1.Enabled = isNetworkDevice3Enabled;
      textbox_NetworkSettingsDevice3IPAddressPart2.Enabled = isNetworkDevice3Enabled;
      textbox_NetworkSettingsDevice3IPAddressPart3.Enabled = isNetworkDevice3Enabled;
      textbox_NetworkSettingsDevice3IPAddressPart4.Enabled = isNetworkDevice3Enabled;
      textbox_NetworkSettingsDevice3MACAddressPart1.Enabled = isNetworkDevice3Enabled;
      textbox_NetworkSettingsDevice3MACAddressPart2.Enabled = isNetworkDevice3Enabled;
      textbox_NetworkSettingsDevice3MACAddressPart3.Enabled = isNetworkDevice3Enabled;
      textbox_NetworkSettingsDevice3MACAddressPart4.Enabled = isNetworkDevice3Enabled;
      textbox_NetworkSettingsDevice3MACAddressPart5.Enabled = isNetworkDevice3Enabled;
      textbox_NetworkSettingsDevice3MACAddressPart6.Enabled = isNetworkDevice3Enabled;
      label_NetworkSettingsDevice3Description.Enabled = isNetworkDevice3Enabled;
      label_NetworkSettingsDevice3IPAddress.Enabled = isNetworkDevice3Enabled;
      label_NetworkSettingsDevice3MACAddress.Enabled = isNetworkDevice3Enabled;
      label_NetworkSettingsDevice3IPAddressSeparator1.Enabled = isNetworkDevice3Enabled;
      label_NetworkSettingsDevice3IPAddressSeparator2.Enabled = isNetworkDevice3Enabled;
      label_NetworkSettingsDevice3IPAddressSeparator3.Enabled = isNetworkDevice3Enabled;
      label_NetworkSettingsDevice3MACAddressSeparator1.Enabled = isNetworkDevice3Enabled;
      label_NetworkSettingsDevice3MACAddressSeparator2.Enabled = isNetworkDevice3Enabled;
      label_NetworkSettingsDevice3MACAddressSeparator3.Enabled = isNetworkDevice3Enabled;
      label_NetworkSettingsDevice3MACAddressSeparator4.Enabled = isNetworkDevice3Enabled;
      label_NetworkSettingsDevice3MACAddressSeparator5.Enabled = isNetworkDevice3Enabled;

      // Device 4 block, same 22 controls.
      textbox_NetworkSettingsDevice4Description.Enabled = isNetworkDevice4Enabled;
      textbox_NetworkSettingsDevice4IPAddressPart1.Enabled = isNetworkDevice4Enabled;
      textbox_NetworkSettingsDevice4IPAddressPart2.Enabled = isNetworkDevice4Enabled;
      textbox_NetworkSettingsDevice4IPAddressPart3.Enabled = isNetworkDevice4Enabled;
      textbox_NetworkSettingsDevice4IPAddressPart4.Enabled = isNetworkDevice4Enabled;
      textbox_NetworkSettingsDevice4MACAddressPart1.Enabled = isNetworkDevice4Enabled;
      textbox_NetworkSettingsDevice4MACAddressPart2.Enabled = isNetworkDevice4Enabled;
      textbox_NetworkSettingsDevice4MACAddressPart3.Enabled = isNetworkDevice4Enabled;
      textbox_NetworkSettingsDevice4MACAddressPart4.Enabled = isNetworkDevice4Enabled;
      textbox_NetworkSettingsDevice4MACAddressPart5.Enabled = isNetworkDevice4Enabled;
      textbox_NetworkSettingsDevice4MACAddressPart6.Enabled = isNetworkDevice4Enabled;
      label_NetworkSettingsDevice4Description.Enabled = isNetworkDevice4Enabled;
      label_NetworkSettingsDevice4IPAddress.Enabled = isNetworkDevice4Enabled;
      label_NetworkSettingsDevice4MACAddress.Enabled = isNetworkDevice4Enabled;
      label_NetworkSettingsDevice4IPAddressSeparator1.Enabled = isNetworkDevice4Enabled;
      label_NetworkSettingsDevice4IPAddressSeparator2.Enabled = isNetworkDevice4Enabled;
      label_NetworkSettingsDevice4IPAddressSeparator3.Enabled = isNetworkDevice4Enabled;
      label_NetworkSettingsDevice4MACAddressSeparator1.Enabled = isNetworkDevice4Enabled;
      label_NetworkSettingsDevice4MACAddressSeparator2.Enabled = isNetworkDevice4Enabled;
      label_NetworkSettingsDevice4MACAddressSeparator3.Enabled = isNetworkDevice4Enabled;
      label_NetworkSettingsDevice4MACAddressSeparator4.Enabled = isNetworkDevice4Enabled;
      label_NetworkSettingsDevice4MACAddressSeparator5.Enabled = isNetworkDevice4Enabled;
    }

    /// <summary>
    /// The energy consumption value, its cost, the cost sign box and both captions are enabled only
    /// while the energy consumption checkbox is ticked.
    /// </summary>
    private void EnableDisableEnergyControls()
    {
      bool isEnergy = checkbox_MonitorSettingsEnergyConsumption.Checked;

      textbox_MonitorSettingsEnergyConsumption.Enabled = isEnergy;
      textbox_MonitorSettingsEnergyConsumptionCost.Enabled = isEnergy;
      textbox_MonitorSettingsEnergyConsumptionCostSign.Enabled = isEnergy;
      label_MonitorSettingsEnergyConsumption.Enabled = isEnergy;
      label_MonitorSettingsEnergyConsumptionCost.Enabled = isEnergy;
    }

    /// <summary>
    /// This method can only clear these choices and never switch one on. Calling it after a device
    /// checkbox changes drops options whose required devices are no longer enabled.
    /// </summary>
    private void ValidateNetworkSettings()
    {
      // The xAP sensor option stays checked only if it was already checked, the sensor monitor
      // checkbox is ticked, and at least one of devices 0, 1 or 2 is enabled. Devices 3 and 4 do
      // not count here. For example, with only device 3 enabled the xAP option is cleared.
      bool isxAPSensor = (checkbox_NetworkSettingsDevice0.Checked || checkbox_NetworkSettingsDevice1.Checked || checkbox_NetworkSettingsDevice2.Checked) && checkbox_MonitorSettingsSensor.Checked && checkbox_MonitorSettingsxAPSensor.Checked;
      checkbox_MonitorSettingsxAPSensor.Checked = isxAPSensor;

      // The TV server IP address mode survives only if it was already selected, the TV server
      // checkbox is ticked, and any of the five devices is enabled. Otherwise the Local option is
      // selected.
      bool isTVServerIPAddress = (checkbox_NetworkSettingsDevice0.Checked || checkbox_NetworkSettingsDevice1.Checked || checkbox_NetworkSettingsDevice2.Checked || checkbox_NetworkSettingsDevice3.Checked || checkbox_NetworkSettingsDevice4.Checked) && radiobutton_MonitorSettingsTVServerIPAddress.Checked && checkbox_MonitorSettingsTVServer.Checked;
      // Both radio buttons are written explicitly so they always hold opposite values, whichever
      // way the test went.
      radiobutton_MonitorSettingsTVServerLocal.Checked = !isTVServerIPAddress;
      radiobutton_MonitorSettingsTVServerIPAddress.Checked = isTVServerIPAddress;
    }

    /// <summary>
    /// A null name leaves the slot's checkbox and text untouched, so the slot keeps whatever state
    /// it had. Any non-null name, even an empty one, ticks the checkbox.
    /// </summary>
    private void AddSensorName(CheckBox checkbox, TextBox textbox, string name)
    {
      if (name != null)
      {
        checkbox.Checked = true;
        // The pattern removes every character that is not a word character, digit, apostrophe or
        // space. For example, "CPU Core #1" becomes "CPU Core 1" and "Temperature (GPU)" becomes
        // "Temperature GPU". A new Regex object is built on each call.
        textbox.Text = new Regex("[^\\w\\d\\' ']").Replace(name, "");
      }
    }

    /// <summary>
    /// The three arrays are filled only for the Open Hardware Monitor provider while that program
    /// is running. For any other provider value, or when the program is not running, all three stay
    /// null and no slot is changed. Names go to slots by array position, and only ten slots (0 to
    /// 9) exist per sensor kind. Slots beyond the detected count are not cleared, so old entries
    /// can remain next to new ones.
    /// </summary>
    private void DetectSensors(int sensorProvider)
    {
      string[] temperatureSensorNames = null;
      string[] fanSensorNames = null;
      string[] voltageSensorNames = null;

      // The integer argument is cast to the SensorProvider enum. A value with no matching member
      // simply fails this comparison.
      if ((SensorProvider) sensorProvider == SensorProvider.OpenHardwareMonitor)
      {
        // Open Hardware Monitor

        OpenHardwareMonitorHandler openHardwareMonitorHandler = new OpenHardwareMonitorHandler();

        // Sensor names are only queried when the handler reports the program as running. Otherwise
        // the user is shown an error and the arrays stay null.
        if (openHardwareMonitorHandler.OpenHardwareMonitorIsRunning)
        {
          temperatureSensorNames = openHardwareMonitorHandler.GetTemperatureSensorNames();
          fanSensorNames = openHardwareMonitorHandler.GetFanSensorNames();
          voltageSensorNames = openHardwareMonitorHandler.GetVoltageSensorNames();
        }
        else
        {
          // Open Hardware Monitor is not running, the user has to start it manually

          MessageBox.Show("Open Hardware Monitor is not running. Please start it before.", pluginReference.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }

      // Temperature names fill slots 0 to 9 in array order.
      if (temperatureSensorNames != null)
      {
        // The counter is the slot index. With 12 names, slots 0 to 9 are filled and names 10 and
        // 11 match no case and are ignored.
        int counter = 0;

        foreach (string temperatureSensorName in temperatureSensorNames)
        {
          // There is no default case, so indexes of 10 and above fall through without effect.
          switch (counter)
          {
            case 0:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorTemperature0, textbox_SensorSettingsOpenHardwareMonitorTemperature0, temperatureSensorName);

                break;
              }

            case 1:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorTemperature1, textbox_SensorSettingsOpenHardwareMonitorTemperature1, temperatureSensorName);

                break;
              }

            case 2:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorTemperature2, textbox_SensorSettingsOpenHardwareMonitorTemperature2, temperatureSensorName);

                break;
              }

            case 3:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorTemperature3, textbox_SensorSettingsOpenHardwareMonitorTemperature3, temperatureSensorName);

                break;
              }

            case 4:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorTemperature4, textbox_SensorSettingsOpenHardwareMonitorTemperature4, temperatureSensorName);

                break;
              }

            case 5:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorTemperature5, textbox_SensorSettingsOpenHardwareMonitorTemperature5, temperatureSensorName);

                break;
              }

            case 6:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorTemperature6, textbox_SensorSettingsOpenHardwareMonitorTemperature6, temperatureSensorName);

                break;
              }

            case 7:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorTemperature7, textbox_SensorSettingsOpenHardwareMonitorTemperature7, temperatureSensorName);

                break;
              }

            case 8:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorTemperature8, textbox_SensorSettingsOpenHardwareMonitorTemperature8, temperatureSensorName);

                break;
              }

            case 9:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorTemperature9, textbox_SensorSettingsOpenHardwareMonitorTemperature9, temperatureSensorName);

                break;
              }
          }

          // The counter advances even for a null name, which AddSensorName skips. Array index and
          // slot number therefore always match, and a null entry leaves its slot unchanged.
          counter++;
        }
      }

      // Fan names use the same positional mapping into ten fan slots, ignoring any past the tenth.
      if (fanSensorNames != null)
      {
        // Slot index for fans, reset independently of the temperature counter.
        int counter = 0;

        // Each fan name goes to the slot matching its array position.
        foreach (string fanSensorName in fanSensorNames)
        {
          switch (counter)
          {
            case 0:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorFan0, textbox_SensorSettingsOpenHardwareMonitorFan0, fanSensorName);

                break;
              }

            case 1:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorFan1, textbox_SensorSettingsOpenHardwareMonitorFan1, fanSensorName);

                break;
              }

            case 2:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorFan2, textbox_SensorSettingsOpenHardwareMonitorFan2, fanSensorName);

                break;
              }

            case 3:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorFan3, textbox_SensorSettingsOpenHardwareMonitorFan3, fanSensorName);

                break;
              }
            case 4:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorFan4, textbox_SensorSettingsOpenHardwareMonitorFan4, fanSensorName);

                break;
              }

            case 5:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorFan5, textbox_SensorSettingsOpenHardwareMonitorFan5, fanSensorName);

                break;
              }

            case 6:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorFan6, textbox_SensorSettingsOpenHardwareMonitorFan6, fanSensorName);

                break;
              }

            case 7:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorFan7, textbox_SensorSettingsOpenHardwareMonitorFan7, fanSensorName);

                break;
              }

            case 8:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorFan8, textbox_SensorSettingsOpenHardwareMonitorFan8, fanSensorName);

                break;
              }

            case 9:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorFan9, textbox_SensorSettingsOpenHardwareMonitorFan9, fanSensorName);

                break;
              }
          }

          counter++;
        }
      }

      // Voltage names use the same positional mapping into ten voltage slots.
      if (voltageSensorNames != null)
      {
        // Slot index for voltages, starting again at 0.
        int counter = 0;

        foreach (string voltageSensorName in voltageSensorNames)
        {
          switch (counter)
          {
            case 0:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorVoltage0, textbox_SensorSettingsOpenHardwareMonitorVoltage0, voltageSensorName);

                break;
              }

            case 1:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorVoltage1, textbox_SensorSettingsOpenHardwareMonitorVoltage1, voltageSensorName);

                break;
              }

            case 2:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorVoltage2, textbox_SensorSettingsOpenHardwareMonitorVoltage2, voltageSensorName);

                break;
              }

            case 3:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorVoltage3, textbox_SensorSettingsOpenHardwareMonitorVoltage3, voltageSensorName);

                break;
              }

            case 4:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorVoltage4, textbox_SensorSettingsOpenHardwareMonitorVoltage4, voltageSensorName);

                break;
              }

            case 5:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorVoltage5, textbox_SensorSettingsOpenHardwareMonitorVoltage5, voltageSensorName);

                break;
              }

            case 6:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorVoltage6, textbox_SensorSettingsOpenHardwareMonitorVoltage6, voltageSensorName);

                break;
              }

            case 7:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorVoltage7, textbox_SensorSettingsOpenHardwareMonitorVoltage7, voltageSensorName);

                break;
              }

            case 8:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorVoltage8, textbox_SensorSettingsOpenHardwareMonitorVoltage8, voltageSensorName);

                break;
              }

            case 9:
              {
                AddSensorName(checkbox_SensorSettingsOpenHardwareMonitorVoltage9, textbox_SensorSettingsOpenHardwareMonitorVoltage9, voltageSensorName);

                break;
              }
          }

          // The counter advances for every entry, including null ones, so positions stay aligned
          // with slots.
          counter++;
        }
      }
    }


    /// <summary>
    /// Settings are saved before the form closes, so SaveSettings still reads the live control
    /// values.
    /// </summary>
    private void button_Save_Click(Object sender, EventArgs e)
    {
      SaveSettings();
      Close();
    }

    /// <summary>
    /// Closes without calling SaveSettings, so edits made since the last save or apply are not
    /// written.
    /// </summary>
    private void button_Cancel_Click(Object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Saves while leaving the form open. Passing false to SetChangedState afterwards records that
    /// the saved values now match the form.
    /// </summary>
    private void button_Apply_Click(Object sender, EventArgs e)
    {
      SaveSettings();
      SetChangedState(false);
    }

    /// <summary>
    /// Each link handler asks coreHandler for the default browser and starts it with a fixed
    /// address, then marks the link label as visited.
    /// </summary>
    private void linklabel_MediaPortal_Click(Object sender, EventArgs e)
    {
      coreHandler.StartProcess(coreHandler.GetDefaultBrowser(), CoreHandler.urlMediaPortalWebsite, ProcessWindowStyle.Normal);
      linklabel_AboutMediaPortal.LinkVisited = true;
    }

    /// <summary>
    /// Same pattern as the other links, using the licence address constant from CoreHandler.
    /// </summary>
    private void linklabel_MSLicense_Click(Object sender, EventArgs e)
    {
      coreHandler.StartProcess(coreHandler.GetDefaultBrowser(), CoreHandler.urlMSLicense, ProcessWindowStyle.Normal);
      linklabel_AboutMSLicense.LinkVisited = true;
    }

    /// <summary>
    /// Same pattern, opening the plugin repository address constant.
    /// </summary>
    private void linklabel_MediaPortalPluginRepository_Click(Object sender, EventArgs e)
    {
      coreHandler.StartProcess(coreHandler.GetDefaultBrowser(), CoreHandler.urlMediaPortalRepository, ProcessWindowStyle.Normal);
      linklabel_AboutMediaPortalPluginRepository.LinkVisited = true;
    }

    /// <summary>
    /// Unlike the other link handlers, this one takes its address from pluginReference at run time
    /// and receives LinkClicked event arguments instead of plain click arguments.
    /// </summary>
    private void linklabel_AboutDonation_LinkClick(Object sender, LinkLabelLinkClickedEventArgs e)
    {
      coreHandler.StartProcess(coreHandler.GetDefaultBrowser(), pluginReference.DonationLink, ProcessWindowStyle.Normal);
      linklabel_AboutDonation.LinkVisited = true;
    }

    /// <summary>
    /// Returns SpeedfanHandler's default xAP ID when Speedfan reports itself running, and an empty
    /// string otherwise.
    /// </summary>
    private String GetDefaultxAPUniqueID()
    {
      try
      {
        // Building the handler is inside the try, so a failure during construction also ends in
        // the empty-string path.
        SpeedfanHandler speedfanHandler = new SpeedfanHandler();

        // The running check happens on every call, so the result reflects Speedfan's state at the
        // moment of the call.
        return speedfanHandler.SpeedfanIsRunning ? SpeedfanHandler.SpeedfanDefaultxAPUID : String.Empty;
      }
      catch
      {
        // Any exception from creating the handler or reading its state is swallowed, so callers
        // always get a string, never an exception.
        return String.Empty;
      }
    }
    #endregion
	}
}

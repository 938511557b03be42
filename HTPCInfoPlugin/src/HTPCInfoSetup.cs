/*
 * Manages the dependent controls of the plugin's setup form. The constructor builds the plugin
 * handler, fills the About texts and calls LoadSettings. It then runs each enable/disable routine
 * once, so the form opens with every control's enabled state matching the loaded values. After
 * that, each CheckedChanged or SelectedIndexChanged handler reruns only the routines that read its
 * control, so a switch greys out or re-enables its detail fields at once. Many per-source options
 * need two or three switches to be on, and the browse buttons share two handlers that pick the
 * target text box from the sender.
 */
using System;
using System.Timers;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Forms;
using MediaPortal.Configuration;
using MediaPortal.Dialogs;
using Micropolis.MPCore;
using Micropolis.TVCore;
using MediaPortal.Profile;
using MediaPortal.Player;
using MediaPortal.Util;
using TvControl;
using TvLibrary.Interfaces;
namespace HTPCInfoPlugin
{
  public partial class HTPCInfoSetup : Form
  {
    //
    // Constructors
    //
    public HTPCInfoSetup()
    {
      // The designer-built controls must exist before InitDialog writes to the title, the About
      // labels and the donation link label, so InitializeComponent comes first.
      InitializeComponent();
      // InitDialog assigns coreHandler, which EnableDisableGraphicCardSensorControls calls further
      // down, so it must run before that call.
      InitDialog();
      // The enable/disable calls that follow read checkbox and combo box states as they stand
      // after LoadSettings, so they must come after it.
      LoadSettings();
      // Each routine is run once here so the initial enabled states agree with the loaded values.
      // From then on, the change handlers keep them in step one group at a time.
      EnableDisableStartOptions();
      EnableDisableGaugeControls();
      EnableDisableTVServerControls();
      EnableDisableTVClientControls();
      EnableDisableEnergyControls();
      EnableDisableSensorControls();
      EnableDisablexAPSensorControls();
      EnableDisableSensorDetectControls();
      // This call and the two TV routines can uncheck boxes themselves: the graphic card sensor
      // box when no card is detected, and the TV server and TV clients boxes when no TV server is
      // used.
      EnableDisableGraphicCardSensorControls();
      EnableDisableLocalHarddiskControls();
      EnableDisableSharedHarddiskControls();
      EnableDisableFileControls();
      EnableDisableNetworkDeviceControls();
      EnableDisableInformationAlertControls();
      EnableDisableInformationTickerControls();      
      // Called only after the pass above, which can itself change Checked values, and before
      // AddChangeHandler is handed the form.
      SetChangedState(false);
      AddChangeHandler(this);
    } // End Constructor

    #region Methods

    /// <summary>
    /// Builds the plugin handler and fills the window title and About texts. The display name,
    /// year, author and donation data all come from the reference that GetPluginReference returns
    /// for pluginNumber.
    /// </summary>
    private void InitDialog()
    {
      coreHandler = new CoreHandler();
      // The identifier is set on the handler before the reference for the same number is
      // requested.
      coreHandler.SetPluginIdentifier(pluginNumber);
        pluginReference = coreHandler.GetPluginReference(pluginNumber);
      StartPosition = FormStartPosition.CenterScreen;
      Text = pluginReference.NameDisplay + " Setup";
      // Two versions are shown: one read from the executing plugin assembly, and one from the host
      // executable, which is loaded from Application.ExecutablePath.
      label_AboutVersion.Text = pluginReference.NameDisplay + " v" + coreHandler.GetAssemblyVersion(Assembly.GetExecutingAssembly()) + " for MediaPortal v" + 
        coreHandler.GetAssemblyVersion(Assembly.LoadFrom(Application.ExecutablePath));
      label_AboutCopyright.Text = "Copyright © " + pluginReference.Year + " " + pluginReference.Author;
      linklabel_AboutDonation.Text = pluginReference.DonationText;
      // Marks a 4-character link that starts 5 characters from the end, so the final character
      // stays plain text. For a 30-character text, the link covers indices 25 to 28 and index 29
      // is not linked.
      linklabel_AboutDonation.Links.Add(linklabel_AboutDonation.Text.Length - 5, 4, pluginReference.DonationLink);   
    } // End InitDialog()
    
    /// <summary>
    /// All four routines called here read checkbox_MonitorSettingsSensor, so a change refreshes the
    /// sensor grids, the xAP rows, the sensor alert group and the ticker's sensor option together.
    /// </summary>
    private void checkbox_MonitorSystemSensor_CheckedChanged(object sender, EventArgs e)
    {
      EnableDisableSensorControls();
      EnableDisablexAPSensorControls();
      EnableDisableInformationAlertControls();
      EnableDisableInformationTickerControls();
    } // End checkbox_MonitorSystemSensor_CheckedChanged()

    /// <summary>
    /// Of the routines here, only the alert section reads the graphic card sensor switch, so only
    /// it is refreshed.
    /// </summary>
    private void checkbox_MonitorGraphicCardSensor_CheckedChanged(object sender, EventArgs e)
    {
      EnableDisableInformationAlertControls();
    } // End checkbox_MonitorGraphicCardSensor_CheckedChanged()

    /// <summary>
    /// The power switch gates only the power alert group, so the alert section is the one routine
    /// rerun.
    /// </summary>
    private void checkbox_MonitorPower_CheckedChanged(object sender, EventArgs e)
    {
      EnableDisableInformationAlertControls();
    } // End checkbox_MonitorPower_CheckedChanged()

    /// <summary>
    /// The energy detail controls are refreshed by EnableDisableEnergyControls alone.
    /// </summary>
    private void checkbox_MonitorEnergy_CheckedChanged(object sender, EventArgs e)
    {
      EnableDisableEnergyControls();
    } // End checkbox_MonitorEnergy_CheckedChanged()

    /// <summary>
    /// The xAP switch gates the xAP IP address box and all the xAP field rows, so only this routine
    /// reruns.
    /// </summary>
    private void checkbox_MonitorxAPSensor_CheckedChanged(object sender, EventArgs e)
    {
      EnableDisablexAPSensorControls();
    } // End checkbox_MonitorxAPSensor_CheckedChanged()

    /// <summary>
    /// The TV server switch gates its own local and IP address options as well as the ticker's TV
    /// server option.
    /// </summary>
    private void checkbox_MonitorTVServer_CheckedChanged(object sender, EventArgs e)
    {
      EnableDisableTVServerControls();
      EnableDisableInformationTickerControls();
    } // End checkbox_MonitorTVServer_CheckedChanged()

    /// <summary>
    /// Only the ticker's network option reads the network interface switch.
    /// </summary>
    private void checkbox_MonitorNetworkInterface_CheckedChanged(object sender, EventArgs e)
    {
      EnableDisableInformationTickerControls();
    } // End checkbox_MonitorNetworkInterface_CheckedChanged()

    /// <summary>
    /// The local disk switch is read by the SMART option, the local disk alert group and the
    /// ticker's local disk option, hence three refreshes.
    /// </summary>
    private void checkbox_MonitorLocalHarddisk_CheckedChanged(object sender, EventArgs e)
    {
      EnableDisableLocalHarddiskControls();
      EnableDisableInformationAlertControls();
      EnableDisableInformationTickerControls();
    } // End checkbox_MonitorLocalHarddisk_CheckedChanged()

    /// <summary>
    /// The shared disk switch gates the five path slots and the ticker's shared disk option.
    /// </summary>
    private void checkbox_MonitorSharedHarddisk_CheckedChanged(object sender, EventArgs e)
    {
      EnableDisableSharedHarddiskControls();
      EnableDisableInformationTickerControls();
    } // End checkbox_MonitorSharedHarddisk_CheckedChanged()

		/// <summary>
		/// Shared by the five shared-disk browse buttons. One folder dialog is shown, and the
		/// chosen path goes into the text box paired with whichever button raised the event.
		/// </summary>
		private void button_MonitorSharedHarddiskPath_Clicked(object sender, EventArgs e)				    
		{       
		  DialogResult folderBrowserDialogResult = folderBrowserDialog_MonitorSettingsSharedHarddisk.ShowDialog(this);
		  // On Cancel or any other result, every text box keeps its current value.
		  if (folderBrowserDialogResult == DialogResult.OK)
		  {
        // Any exception raised inside this block is caught and discarded, so no message is shown
        // and the target text box keeps whatever it held.
        try
        {
          // The path is stored lower-cased, so a selection of D:\Media becomes d:\media. A sender
          // that matches none of the five buttons changes nothing.
          if (sender == button_MonitorSettingsSharedHarddiskPath1) textbox_MonitorSettingsSharedHarddiskPath1.Text = folderBrowserDialog_MonitorSettingsSharedHarddisk.SelectedPath.ToLower();
          else if (sender == button_MonitorSettingsSharedHarddiskPath2) textbox_MonitorSettingsSharedHarddiskPath2.Text = folderBrowserDialog_MonitorSettingsSharedHarddisk.SelectedPath.ToLower();
          else if (sender == button_MonitorSettingsSharedHarddiskPath3) textbox_MonitorSettingsSharedHarddiskPath3.Text = folderBrowserDialog_MonitorSettingsSharedHarddisk.SelectedPath.ToLower();
          else if (sender == button_MonitorSettingsSharedHarddiskPath4) textbox_MonitorSettingsSharedHarddiskPath4.Text = folderBrowserDialog_MonitorSettingsSharedHarddisk.SelectedPath.ToLower();
          else if (sender == button_MonitorSettingsSharedHarddiskPath5) textbox_MonitorSettingsSharedHarddiskPath5.Text = folderBrowserDialog_MonitorSettingsSharedHarddisk.SelectedPath.ToLower();
        }
        catch{ }
		  }    
		} // End button_MonitorSharedHarddiskPath_Clicked()
		    
    /// <summary>
    /// The file switch gates the three file slots and their browse buttons.
    /// </summary>
    private void checkbox_MonitorFile_CheckedChanged(object sender, EventArgs e)
    {
      EnableDisableFileControls();
    } // End checkbox_MonitorFile_CheckedChanged()

		/// <summary>
		/// Follows the same pattern as the shared-disk handler, but for three file slots and a file
		/// dialog. The chosen FileName is stored lower-cased in the slot matching the sender.
		/// </summary>
		private void button_MonitorFile_Clicked(object sender, EventArgs e)				    
		{       
		  DialogResult fileBrowserDialogResult = fileBrowserDialog_MonitorSettingsFile.ShowDialog(this);
		  if (fileBrowserDialogResult == DialogResult.OK)
		  {
        try
        {
          if (sender == button_MonitorSettingsFile1) textbox_MonitorSettingsFile1.Text = fileBrowserDialog_MonitorSettingsFile.FileName.ToLower();
          else if (sender == button_MonitorSettingsFile2) textbox_MonitorSettingsFile2.Text = fileBrowserDialog_MonitorSettingsFile.FileName.ToLower();
          else if (sender == button_MonitorSettingsFile3) textbox_MonitorSettingsFile3.Text = fileBrowserDialog_MonitorSettingsFile.FileName.ToLower();
        }
        catch{ }
		  }    
		} // End button_MonitorFile_Clicked()
		
		/// <summary>
		/// Provider index 2 is the only one that enables the detect button, so the button is
		/// rechecked on every selection change.
		/// </summary>
		private void combobox_SensorSettingsProvider_SelectedIndexChanged(object sender, EventArgs e)
		{
      EnableDisableSensorDetectControls();
		} // End combobox_SensorSettingsProvider_SelectedIndexChanged()

    /// <summary>
    /// The selected provider index is passed on unchanged. Since the button is enabled only at
    /// index 2, that is the value a user click sends.
    /// </summary>
    private void button_DetectSensors_Click(object sender, EventArgs e)
    {
      DetectSensors(combobox_SensorSettingsProvider.SelectedIndex);
    } // End button_DetectSensors_Click()
    
    /// <summary>
    /// The five network device boxes feed the xAP and TV server IP address options, so both are
    /// refreshed together with the device controls before ValidateNetworkSettings runs.
    /// </summary>
    private void checkbox_NetworkDevice_CheckedChanged(object sender, EventArgs e)
    {
      EnableDisableNetworkDeviceControls();
      EnableDisablexAPSensorControls();
      EnableDisableTVServerControls();
      ValidateNetworkSettings();
    } // End checkbox_NetworkDevice_CheckedChanged()
    
    /// <summary>
    /// The alert switch is the master condition for all four alert groups.
    /// </summary>
    private void checkbox_InformationAlert_CheckedChanged(object sender, EventArgs e)
    {
      EnableDisableInformationAlertControls();
    } // End checkbox_InformationAlert_CheckedChanged()

    /// <summary>
    /// The ticker switch is the master condition for every ticker option.
    /// </summary>
    private void checkbox_InformationTicker_CheckedChanged(object sender, EventArgs e)
    {
      EnableDisableInformationTickerControls();
    } // End checkbox_InformationTicker_CheckedChanged()

    /// <summary>
    /// Unchecking gauges can make the chosen start screen invalid, and it greys the gauge type box,
    /// so both routines run.
    /// </summary>
    private void checkbox_SettingsShowGauges_CheckedChanged(object sender, EventArgs e)
    {
      EnableDisableStartOptions();
      EnableDisableGaugeControls();
    } // End checkbox_SettingsShowGauges_CheckedChanged()

		/// <summary>
		/// Changes only the start screen selection, not any Enabled state. Index 2 requires gauges
		/// to be shown and index 3 requires the summary to be shown; either one without its switch
		/// falls back to index 0. For example, gauges off with index 2 selected gives 0, while
		/// gauges off with index 3 and summary on keeps 3.
		/// </summary>
		private void EnableDisableStartOptions()
		{
		  bool enableShowGauges = checkbox_SettingsShowGauges.Checked;
		  bool enableShowSummary = checkbox_SettingsShowSummary.Checked;		   
      if ((!enableShowGauges && combobox_SettingsStartScreen.SelectedIndex == 2) || 
        (!enableShowSummary && combobox_SettingsStartScreen.SelectedIndex == 3)) combobox_SettingsStartScreen.SelectedIndex = 0;            	    
		} // End EnableDisableStartOptions()
		
		/// <summary>
		/// Each of the four alert groups (local sensor, graphic card sensor, power and local disk)
		/// is enabled only when the alert switch and that group's monitor switch are both checked.
		/// With alert on and power monitoring off, the power group is grey while the other three
		/// follow their own monitor switches. With alert off, all four are grey.
		/// </summary>
		private void EnableDisableInformationAlertControls()
		{
      // Enable/disable alert controls
      bool enableAlert = checkbox_InformationSettingsAlert.Checked;
      // The group's own checkbox does not gate its value and action fields; all six controls of a
      // group share one condition.
      checkbox_InformationSettingsLocalSensorAlert.Enabled = enableAlert && checkbox_MonitorSettingsSensor.Checked;
      label_InformationSettingsLocalSensorAlertCriticalValue.Enabled = enableAlert && checkbox_MonitorSettingsSensor.Checked;
      label_InformationSettingsLocalSensorAlertCriticalValueUnit.Enabled = enableAlert && checkbox_MonitorSettingsSensor.Checked;
      label_InformationSettingsLocalSensorAlertCriticalAction.Enabled = enableAlert && checkbox_MonitorSettingsSensor.Checked;
      numeric_InformationSettingsLocalSensorAlertCriticalValue.Enabled = enableAlert && checkbox_MonitorSettingsSensor.Checked;
      combobox_InformationSettingsLocalSensorAlertCriticalAction.Enabled = enableAlert && checkbox_MonitorSettingsSensor.Checked;

      // The graphic card group follows the same two-switch rule, using the graphic card sensor
      // monitor switch.
      checkbox_InformationSettingsGraphicCardSensorAlert.Enabled = enableAlert && checkbox_MonitorSettingsGraphicCardSensor.Checked;
      label_InformationSettingsGraphicCardSensorAlertCriticalValue.Enabled = enableAlert && checkbox_MonitorSettingsGraphicCardSensor.Checked;
      label_InformationSettingsGraphicCardSensorAlertCriticalValueUnit.Enabled = enableAlert && checkbox_MonitorSettingsGraphicCardSensor.Checked;
      label_InformationSettingsGraphicCardSensorAlertCriticalAction.Enabled = enableAlert && checkbox_MonitorSettingsGraphicCardSensor.Checked;
      numeric_InformationSettingsGraphicCardSensorAlertCriticalValue.Enabled = enableAlert && checkbox_MonitorSettingsGraphicCardSensor.Checked;
      combobox_InformationSettingsGraphicCardSensorAlertCriticalAction.Enabled = enableAlert && checkbox_MonitorSettingsGraphicCardSensor.Checked;

      // The power group uses the power monitor switch as its second condition.
      checkbox_InformationSettingsPowerAlert.Enabled = enableAlert && checkbox_MonitorSettingsPower.Checked;
      label_InformationSettingsPowerAlertCriticalValue.Enabled = enableAlert && checkbox_MonitorSettingsPower.Checked;
      label_InformationSettingsPowerAlertCriticalValueUnit.Enabled = enableAlert && checkbox_MonitorSettingsPower.Checked;
      label_InformationSettingsPowerAlertCriticalAction.Enabled = enableAlert && checkbox_MonitorSettingsPower.Checked;
      numeric_InformationSettingsPowerAlertCriticalValue.Enabled = enableAlert && checkbox_MonitorSettingsPower.Checked;
      combobox_InformationSettingsPowerAlertCriticalAction.Enabled = enableAlert && checkbox_MonitorSettingsPower.Checked;

      // The local disk group uses the local disk monitor switch as its second condition.
      checkbox_InformationSettingsLocalHarddiskAlert.Enabled = enableAlert && checkbox_MonitorSettingsLocalHarddisk.Checked;
      label_InformationSettingsLocalHarddiskAlertCriticalValue.Enabled = enableAlert && checkbox_MonitorSettingsLocalHarddisk.Checked;
      label_InformationSettingsLocalHarddiskAlertCriticalValueUnit.Enabled = enableAlert && checkbox_MonitorSettingsLocalHarddisk.Checked;
      label_InformationSettingsLocalHarddiskAlertCriticalAction.Enabled = enableAlert && checkbox_MonitorSettingsLocalHarddisk.Checked;
      numeric_InformationSettingsLocalHarddiskAlertCriticalValue.Enabled = enableAlert && checkbox_MonitorSettingsLocalHarddisk.Checked;
      combobox_InformationSettingsLocalHarddiskAlertCriticalAction.Enabled = enableAlert && checkbox_MonitorSettingsLocalHarddisk.Checked;
    } // End EnableDisableInformationAlertControls()      

		private void EnableDisableInformationTickerControls()
		{
      // Enable/disable ticker controls
      bool enableTicker = checkbox_InformationSettingsTicker.Checked;
      // The refresh rate, separator and system options depend on the ticker switch alone.
      label_InformationSettingsTickerRefreshRate.Enabled = enableTicker;
      label_InformationSettingsTickerRefreshRateUnit.Enabled = enableTicker;
      numeric_InformationSettingsTickerRefreshRate.Enabled = enableTicker;

      label_InformationSettingsTickerSeparator.Enabled = enableTicker;
      textbox_InformationSettingsTickerSeparator.Enabled = enableTicker;
      checkbox_InformationSettingsTickerSystem.Enabled = enableTicker;

      // Each per-source option also needs its monitor switch. For example, ticker on with shared
      // disk monitoring off leaves the shared disk option grey, while the system option stays
      // enabled.
      checkbox_InformationTickerSettingsSensor.Enabled = enableTicker && checkbox_MonitorSettingsSensor.Checked;
      checkbox_InformationSettingsTickerTVServer.Enabled = enableTicker && checkbox_MonitorSettingsTVServer.Checked;
      checkbox_InformationSettingsTickerNetwork.Enabled = enableTicker && checkbox_MonitorSettingsNetworkInterface.Checked;
      checkbox_InformationSettingsTickerLocalHarddisk.Enabled = enableTicker && checkbox_MonitorSettingsLocalHarddisk.Checked;
      checkbox_InformationSettingsTickerSharedHarddisk.Enabled = enableTicker && checkbox_MonitorSettingsSharedHarddisk.Checked;
    } // End EnableDisableInformationTickerControls()

    private void EnableDisableGaugeControls()
    {
      // The gauge type can only be chosen while gauges are shown.
      combobox_SettingsGaugeType.Enabled = checkbox_SettingsShowGauges.Checked;
    } // End EnableDisableGaugeControls()
    
    private void EnableDisableSensorDetectControls()
    {
      // Detect is offered for provider index 2 only. Any other index, including -1 when nothing is
      // selected, disables it.
      button_SensorSettingsDetectSensor.Enabled = combobox_SensorSettingsProvider.SelectedIndex == 2;
    } // End EnableDisableSensorDetectControls()

    /// <summary>
    /// One switch governs both provider blocks. In each block it controls the label, checkbox and
    /// text box for ten temperature, ten fan and ten voltage slots numbered 0 to 9, plus that
    /// block's build-from-name option.
    /// </summary>
    private void EnableDisableSensorControls()
    {
      bool enable = checkbox_MonitorSettingsSensor.Checked;

      // Enable/disable Speedfan sensor controls
      label_SensorSettingsSpeedfanTemperature.Enabled = enable;
      checkbox_SensorSettingsSpeedfanTemperature0.Enabled = enable;
      textbox_SensorSettingsSpeedfanTemperature0.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanTemperature1.Enabled = enable;
      textbox_SensorSettingsSpeedfanTemperature1.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanTemperature2.Enabled = enable;
      textbox_SensorSettingsSpeedfanTemperature2.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanTemperature3.Enabled = enable;
      textbox_SensorSettingsSpeedfanTemperature3.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanTemperature4.Enabled = enable;
      textbox_SensorSettingsSpeedfanTemperature4.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanTemperature5.Enabled = enable;
      textbox_SensorSettingsSpeedfanTemperature5.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanTemperature6.Enabled = enable;
      textbox_SensorSettingsSpeedfanTemperature6.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanTemperature7.Enabled = enable;
      textbox_SensorSettingsSpeedfanTemperature7.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanTemperature8.Enabled = enable;
      textbox_SensorSettingsSpeedfanTemperature8.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanTemperature9.Enabled = enable;
      textbox_SensorSettingsSpeedfanTemperature9.Enabled = enable;

      label_SensorSettingsSpeedfanFan.Enabled = enable;
      checkbox_SensorSettingsSpeedfanFan0.Enabled = enable;
      textbox_SensorSettingsSpeedfanFan0.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanFan1.Enabled = enable;
      textbox_SensorSettingsSpeedfanFan1.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanFan2.Enabled = enable;
      textbox_SensorSettingsSpeedfanFan2.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanFan3.Enabled = enable;
      textbox_SensorSettingsSpeedfanFan3.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanFan4.Enabled = enable;
      textbox_SensorSettingsSpeedfanFan4.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanFan5.Enabled = enable;
      textbox_SensorSettingsSpeedfanFan5.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanFan6.Enabled = enable;
      textbox_SensorSettingsSpeedfanFan6.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanFan7.Enabled = enable;
      textbox_SensorSettingsSpeedfanFan7.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanFan8.Enabled = enable;
      textbox_SensorSettingsSpeedfanFan8.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanFan9.Enabled = enable;
      textbox_SensorSettingsSpeedfanFan9.Enabled = enable;

      label_SensorSettingsSpeedfanVoltage.Enabled = enable;
      checkbox_SensorSettingsSpeedfanVoltage0.Enabled = enable;
      textbox_SensorSettingsSpeedfanVoltage0.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanVoltage1.Enabled = enable;
      textbox_SensorSettingsSpeedfanVoltage1.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanVoltage2.Enabled = enable;
      textbox_SensorSettingsSpeedfanVoltage2.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanVoltage3.Enabled = enable;
      textbox_SensorSettingsSpeedfanVoltage3.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanVoltage4.Enabled = enable;
      textbox_SensorSettingsSpeedfanVoltage4.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanVoltage5.Enabled = enable;
      textbox_SensorSettingsSpeedfanVoltage5.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanVoltage6.Enabled = enable;
      textbox_SensorSettingsSpeedfanVoltage6.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanVoltage7.Enabled = enable;
      textbox_SensorSettingsSpeedfanVoltage7.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanVoltage8.Enabled = enable;
      textbox_SensorSettingsSpeedfanVoltage8.Enabled = enable;      
      checkbox_SensorSettingsSpeedfanVoltage9.Enabled = enable;
      textbox_SensorSettingsSpeedfanVoltage9.Enabled = enable;
      
      // The build-from-name option shares the same single condition as the slot rows above it.
      checkbox_SensorSettingsSpeedfanBuildPropertyFromName.Enabled = enable;    
      
      // Enable/disable OpenHardwareMonitor sensor controls      
      label_SensorSettingsOpenHardwareMonitorTemperature.Enabled = enable;
      checkbox_SensorSettingsOpenHardwareMonitorTemperature0.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorTemperature0.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorTemperature1.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorTemperature1.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorTemperature2.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorTemperature2.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorTemperature3.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorTemperature3.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorTemperature4.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorTemperature4.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorTemperature5.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorTemperature5.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorTemperature6.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorTemperature6.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorTemperature7.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorTemperature7.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorTemperature8.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorTemperature8.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorTemperature9.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorTemperature9.Enabled = enable;

      label_SensorSettingsOpenHardwareMonitorFan.Enabled = enable;
      checkbox_SensorSettingsOpenHardwareMonitorFan0.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorFan0.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorFan1.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorFan1.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorFan2.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorFan2.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorFan3.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorFan3.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorFan4.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorFan4.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorFan5.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorFan5.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorFan6.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorFan6.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorFan7.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorFan7.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorFan8.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorFan8.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorFan9.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorFan9.Enabled = enable;

      label_SensorSettingsOpenHardwareMonitorVoltage.Enabled = enable;
      checkbox_SensorSettingsOpenHardwareMonitorVoltage0.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorVoltage0.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorVoltage1.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorVoltage1.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorVoltage2.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorVoltage2.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorVoltage3.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorVoltage3.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorVoltage4.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorVoltage4.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorVoltage5.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorVoltage5.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorVoltage6.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorVoltage6.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorVoltage7.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorVoltage7.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorVoltage8.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorVoltage8.Enabled = enable;      
      checkbox_SensorSettingsOpenHardwareMonitorVoltage9.Enabled = enable;
      textbox_SensorSettingsOpenHardwareMonitorVoltage9.Enabled = enable;
      
      // The second block's build-from-name option also follows the sensor switch alone.
      checkbox_SensorSettingsOpenHardwareMonitorBuildPropertyFromName.Enabled = enable;
    } // End EnableDisableSensorControls()

    private void EnableDisablexAPSensorControls()
    {
      // The routine reads three inputs: the sensor switch, the xAP switch, and whether any of the
      // five network device boxes is checked.
      bool enableSensor = checkbox_MonitorSettingsSensor.Checked;
      bool enablexAPSensor = checkbox_MonitorSettingsxAPSensor.Checked;
      // True when at least one of devices 0 to 4 is checked; EnableDisableTVServerControls repeats
      // the same test.
      bool enableNetworkDevice = checkbox_NetworkSettingsDevice0.Checked || checkbox_NetworkSettingsDevice1.Checked ||
        checkbox_NetworkSettingsDevice2.Checked || checkbox_NetworkSettingsDevice3.Checked || checkbox_NetworkSettingsDevice4.Checked;

      // The xAP switch itself needs sensors and a network device, and the IP address box
      // additionally needs the xAP switch checked. For example, sensors on, xAP on and no device
      // checked leaves both grey.
      checkbox_MonitorSettingsxAPSensor.Enabled = enableSensor && enableNetworkDevice;
      combobox_MonitorSettingsxAPSensorIPAddress.Enabled = enableSensor && enablexAPSensor && enableNetworkDevice;
      
      // Enable/disable SpeedfanxAP sensor controls
      label_SensorSettingsxAPTemperature.Enabled = enableSensor && enablexAPSensor;
      checkbox_SensorSettingsxAPTemperature0.Enabled = enableSensor && enablexAPSensor;
      textbox_SensorSettingsxAPTemperature0.Enabled = enableSensor && enablexAPSensor;      
      checkbox_SensorSettingsxAPTemperature1.Enabled = enableSensor && enablexAPSensor;
      textbox_SensorSettingsxAPTemperature1.Enabled = enableSensor && enablexAPSensor;      
      checkbox_SensorSettingsxAPTemperature2.Enabled = enableSensor && enablexAPSensor;
      textbox_SensorSettingsxAPTemperature2.Enabled = enableSensor && enablexAPSensor;      
      checkbox_SensorSettingsxAPTemperature3.Enabled = enableSensor && enablexAPSensor;
      textbox_SensorSettingsxAPTemperature3.Enabled = enableSensor && enablexAPSensor;      
      checkbox_SensorSettingsxAPTemperature4.Enabled = enableSensor && enablexAPSensor;
      textbox_SensorSettingsxAPTemperature4.Enabled = enableSensor && enablexAPSensor;      
      checkbox_SensorSettingsxAPTemperature5.Enabled = enableSensor && enablexAPSensor;
      textbox_SensorSettingsxAPTemperature5.Enabled = enableSensor && enablexAPSensor;      
      checkbox_SensorSettingsxAPTemperature6.Enabled = enableSensor && enablexAPSensor;
      textbox_SensorSettingsxAPTemperature6.Enabled = enableSensor && enablexAPSensor;      
      checkbox_SensorSettingsxAPTemperature7.Enabled = enableSensor && enablexAPSensor;
      textbox_SensorSettingsxAPTemperature7.Enabled = enableSensor && enablexAPSensor;      
      checkbox_SensorSettingsxAPTemperature8.Enabled = enableSensor && enablexAPSensor;
      textbox_SensorSettingsxAPTemperature8.Enabled = enableSensor && enablexAPSensor;      
      checkbox_SensorSettingsxAPTemperature9.Enabled = enableSensor && enablexAPSensor;
      textbox_SensorSettingsxAPTemperature9.Enabled = enableSensor && enablexAPSensor;

      label_SensorSettingsxAPFan.Enabled = enableSensor && enablexAPSensor;
      checkbox_SensorSettingsxAPFan0.Enabled = enableSensor && enablexAPSensor;
      textbox_SensorSettingsxAPFan0.Enabled = enableSensor && enablexAPSensor;      
      checkbox_SensorSettingsxAPFan1.Enabled = enableSensor && enablexAPSensor;
      textbox_SensorSettingsxAPFan1.Enabled = enableSensor && enablexAPSensor;      
      checkbox_SensorSettingsxAPFan2.Enabled = enableSensor && enablexAPSensor;
      textbox_SensorSettingsxAPFan2.Enabled = enableSensor && enablexAPSensor;      
      checkbox_SensorSettingsxAPFan3.Enabled = enableSensor && enablexAPSensor;
      textbox_SensorSettingsxAPFan3.Enabled = enableSensor && enablexAPSensor;      
      checkbox_SensorSettingsxAPFan4.Enabled = enableSensor && enablexAPSensor;
      textbox_SensorSettingsxAPFan4.Enabled = enableSensor && enablexAPSensor;      
      checkbox_SensorSettingsxAPFan5.Enabled = enableSensor && enablexAPSensor;
      textbox_SensorSettingsxAPFan5.Enabled = enableSensor && enablexAPSensor;      
      checkbox_SensorSettingsxAPFan6.Enabled = enableSensor && enablexAPSensor;
      textbox_SensorSettingsxAPFan6.Enabled = enableSensor && enablexAPSensor;      
      checkbox_SensorSettingsxAPFan7.Enabled = enableSensor && enablexAPSensor;
      textbox_SensorSettingsxAPFan7.Enabled = enableSensor && enablexAPSensor;      
      checkbox_SensorSettingsxAPFan8.Enabled = enableSensor && enablexAPSensor;
      textbox_SensorSettingsxAPFan8.Enabled = enableSensor && enablexAPSensor;      
      checkbox_SensorSettingsxAPFan9.Enabled = enableSensor && enablexAPSensor;
      textbox_SensorSettingsxAPFan9.Enabled = enableSensor && enablexAPSensor;

      // The provider UID label and box use the same two-switch condition as the rows above.
      label_SensorSettingsxAPProviderUID.Enabled = enableSensor && enablexAPSensor;
      textbox_SensorSettingsxAPProviderUID.Enabled = enableSensor && enablexAPSensor;
      
      checkbox_SensorSettingsxAPBuildPropertyFromName.Enabled = enableSensor && enablexAPSensor;      
    } // End EnableDisablexAPSensorControls()
		
    private void EnableDisableLocalHarddiskControls()
    {
      // The SMART option is available only while local disk monitoring is on.
      bool enable = checkbox_MonitorSettingsLocalHarddisk.Checked;
      checkbox_MonitorSettingsLocalHarddiskSMARTSupport.Enabled = enable;
    } // End EnableDisableLocalHarddiskControls()

    private void EnableDisableGraphicCardSensorControls()
    {
      // A card counts as installed if either of the two CoreHandler checks reports one.
      bool isGraphicCardInstalled = coreHandler.IsATIGraphicCardInstalled() || coreHandler.IsNVIDIAGraphicCardInstalled();
      // This is the same as Checked && installed: it can clear a checked box when no card is found
      // but never checks an unchecked one. Checked with no card gives false, and unchecked with a
      // card present stays false.
      checkbox_MonitorSettingsGraphicCardSensor.Checked = checkbox_MonitorSettingsGraphicCardSensor.Checked ? isGraphicCardInstalled : false;
      // Without a detected card, the box stays disabled, so the user cannot turn it back on.
      checkbox_MonitorSettingsGraphicCardSensor.Enabled = isGraphicCardInstalled;
    } // End EnableDisableGraphicCardSensorControls()

    private void EnableDisableTVServerControls()
    {
      // Utils.UsingTvServer is read again on every call rather than cached.
      bool isTVServerInstalled = Utils.UsingTvServer;
      // Only the false case is handled, by unchecking and disabling the box. When the flag is
      // true, its Enabled state is left untouched.
      if (!isTVServerInstalled)
      {
        checkbox_MonitorSettingsTVServer.Checked = false;
        checkbox_MonitorSettingsTVServer.Enabled = false;
      }

      // This is read after the possible reset above, so without a TV server, enable is always
      // false here and all three controls below end up disabled.
      bool enable = checkbox_MonitorSettingsTVServer.Checked;
      radiobutton_MonitorSettingsTVServerLocal.Enabled = enable;
      bool enableNetworkDevice = checkbox_NetworkSettingsDevice0.Checked || checkbox_NetworkSettingsDevice1.Checked ||
        checkbox_NetworkSettingsDevice2.Checked || checkbox_NetworkSettingsDevice3.Checked || checkbox_NetworkSettingsDevice4.Checked;
      // The IP address radio button also needs a network device, and the address box further needs
      // that radio button selected. With the TV server on, one device checked and the local option
      // selected, the IP radio button is enabled but the address box stays grey.
      radiobutton_MonitorSettingsTVServerIPAddress.Enabled = enable && enableNetworkDevice;
      combobox_MonitorSettingsTVServerIPAddress.Enabled = radiobutton_MonitorSettingsTVServerIPAddress.Checked && enable && enableNetworkDevice;
    } // End EnableDisableTVServerControls()

    /// <summary>
    /// Applies the same one-way reset as the TV server switch to the TV clients box; no other
    /// control in this routine depends on it.
    /// </summary>
    private void EnableDisableTVClientControls()
    {
      bool isTVServerInstalled = Utils.UsingTvServer;
      if (!isTVServerInstalled)
      {
        checkbox_MonitorSettingsTVClients.Checked = false;
        checkbox_MonitorSettingsTVClients.Enabled = false;
      }
    } // End EnableDisableTVClientControls()
    
    /// <summary>
    /// Each of the five shared path text boxes and its browse button follows the shared disk
    /// switch.
    /// </summary>
    private void EnableDisableSharedHarddiskControls()
    {
      bool enable = checkbox_MonitorSettingsSharedHarddisk.Checked;
      textbox_MonitorSettingsSharedHarddiskPath1.Enabled = enable;
      textbox_MonitorSettingsSharedHarddiskPath2.Enabled = enable;
      textbox_MonitorSettingsSharedHarddiskPath3.Enabled = enable;
      textbox_MonitorSettingsSharedHarddiskPath4.Enabled = enable;
      textbox_MonitorSettingsSharedHarddiskPath5.Enabled = enable;
      button_MonitorSettingsSharedHarddiskPath1.Enabled = enable;
      button_MonitorSettingsSharedHarddiskPath2.Enabled = enable;
      button_MonitorSettingsSharedHarddiskPath3.Enabled = enable;
      button_MonitorSettingsSharedHarddiskPath4.Enabled = enable;
      button_MonitorSettingsSharedHarddiskPath5.Enabled = enable;
    } // End EnableDisableSharedHarddiskControls()

    /// <summary>
    /// The three file text boxes and their browse buttons follow the file switch.
    /// </summary>
    private void EnableDisableFileControls()
    {
      bool enable = checkbox_MonitorSettingsFile.Checked;
      textbox_MonitorSettingsFile1.Enabled = enable;
      textbox_MonitorSettingsFile2.Enabled = enable;
      textbox_MonitorSettingsFile3.Enabled = enable;
      button_MonitorSettingsFile1.Enabled = enable;
      button_MonitorSettingsFile2.Enabled = enable;
      button_MonitorSettingsFile3.Enabled = enable;
    } // End EnableDisableFileControls()
    
    #endregion
  }
}

/*
 * Declares the state of a Windows Forms settings dialog: a CoreHandler created with each form
 * instance, a plugin reference, two string arrays, a change flag, and one field per control. The
 * control fields are named after the tab page they belong to: general settings, monitoring,
 * sensors (with one mapping sub-page per sensor provider), network devices, information (ticker
 * and alerts) and about. Five of those pages each have their own Save, Cancel and Apply button
 * fields. Field initializers run when the form object is constructed, so coreHandler exists before
 * any constructor body runs. Every control field starts null until something assigns it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using HTPCInfo.Core;
using Micropolis.MPCore;

namespace HTPCInfoPlugin {
  /// <summary>
  /// The setup form for the HTPCInfo plugin.
  /// </summary>
  public partial class HTPCInfoSetup : Form {
    #region Constants

    /// <summary>
    /// The plugin's unique number.
    /// </summary>
    private const int pluginNumber = 7972;

    #endregion

    #region Variables

    /// <summary>
    /// One CoreHandler per form instance. The field initializer creates it before any constructor
    /// body runs, so constructor code can already use it. The field is not readonly, so later code
    /// could replace it.
    /// </summary>
    private CoreHandler coreHandler = new CoreHandler();
    /// <summary>
    /// Has no initializer, so it holds the default value of CoreHandler.PluginReference until code
    /// assigns it. Anything that reads it earlier sees that default.
    /// </summary>
    private CoreHandler.PluginReference pluginReference;

    /// <summary>
    /// Null until assigned, because it has no initializer. Code that reads it earlier gets null
    /// rather than an empty array, so indexing it or reading Length would throw
    /// NullReferenceException.
    /// </summary>
    private string[] ipNumberArray;

    /// <summary>
    /// Like ipNumberArray, this is null until assigned. The two arrays are separate fields, so
    /// nothing here keeps their lengths equal, and pairing their entries by index needs both
    /// lengths checked.
    /// </summary>
    private string[] macNumberArray;

    /// <summary>
    /// Indicates whether changes were made or not.
    /// </summary>
    private bool changed = false;

    #endregion

    #region Controls

    /// <summary>
    /// Container for non-visual components. It starts null, so calling a member on it before
    /// something creates it throws NullReferenceException.
    /// </summary>
    private IContainer components = null;
    /// <summary>
    /// Top-level tab strip. Six page fields are named as its pages: About, Settings, Monitoring,
    /// Sensors, Network and Information. The three sensor mapping pages belong to
    /// tab_SensorSettings instead.
    /// </summary>
    private TabControl tab_Main;
    private TabPage tabPage_About;
    private TabPage tabPage_Settings;
    private GroupBox groupbox_Settings;
    /// <summary>
    /// Save and Cancel for the Settings page. Its Apply button, button_SettingsApply, is declared
    /// much further down with the other Apply buttons, so a search for this page's buttons has to
    /// cover both places.
    /// </summary>
    private Button button_SettingsCancel;
    private Button button_SettingsSave;
    private Label label_SettingsTimeServer;
    private TextBox textbox_SettingsTimeServer;
    /// <summary>
    /// One of several general display switches. checkbox_SettingsShowGauges,
    /// checkbox_SettingsShowNotificationDialogs, checkbox_SettingsShowSummary and
    /// checkbox_SettingsBackgroundMode are scattered through the list, so declaration order does
    /// not group them.
    /// </summary>
    private CheckBox checkbox_SettingsShowConfirmationDialogs;
    private TabPage tabPage_Monitoring;
    /// <summary>
    /// Save and Cancel for the Monitoring page. The matching Apply button,
    /// button_MonitorSettingsApply, is declared near the end of the list.
    /// </summary>
    private Button button_MonitorSettingsCancel;
    private Button button_MonitorSettingsSave;
    private GroupBox groupbox_MonitoringSettings;
    /// <summary>
    /// Monitoring source switches begin here. More follow later: shared harddisk, xAP sensor,
    /// graphic card sensor, file, power, SMART support and energy consumption. Each is a separate
    /// CheckBox, so any combination can be ticked at once.
    /// </summary>
    private CheckBox checkbox_MonitorSettingsSensor;
    private CheckBox checkbox_MonitorSettingsNetworkInterface;
    private CheckBox checkbox_MonitorSettingsTVServer;
    private CheckBox checkbox_MonitorSettingsLocalHarddisk;
    private PictureBox pictureBox_MonitorSettings;
    private CheckBox checkbox_SettingsShowGauges;
    private CheckBox checkbox_MonitorSettingsTVClients;
    /// <summary>
    /// The TV server source is chosen with two radio buttons: local, or by address. The address
    /// itself is entered in combobox_MonitorSettingsTVServerIPAddress, declared further down.
    /// WinForms unchecks the other radio button automatically only when both share the same parent
    /// container.
    /// </summary>
    private RadioButton radiobutton_MonitorSettingsTVServerLocal;
    private RadioButton radiobutton_MonitorSettingsTVServerIPAddress;
    private Label label_SettingsStartScreen;
    /// <summary>
    /// Goes with checkbox_SettingsShowGauges, declared just above. The two are separate controls,
    /// so a gauge type stays selected even when the gauge checkbox is cleared.
    /// </summary>
    private ComboBox combobox_SettingsGaugeType;
    private PictureBox picturebox_Settings;
    private CheckBox checkbox_MonitorSettingsSharedHarddisk;
    /// <summary>
    /// Shared harddisk paths are numbered 1 to 5. Textboxes 1 to 3 are here, 4 and 5 are near the
    /// end of the list, and each has a browse button with the same number. Declaration order runs
    /// 3, 2, 1 here, so match controls by the number in the name, not by position.
    /// </summary>
    private TextBox textbox_MonitorSettingsSharedHarddiskPath3;
    private TextBox textbox_MonitorSettingsSharedHarddiskPath2;
    private TextBox textbox_MonitorSettingsSharedHarddiskPath1;
    /// <summary>
    /// Goes with combobox_MonitorSettingsxAPSensorIPAddress, which is declared after the network
    /// device fields.
    /// </summary>
    private CheckBox checkbox_MonitorSettingsxAPSensor;
    private TabPage tabPage_Sensors;
    private GroupBox groupbox_SensorSettings;
    /// <summary>
    /// Holds the three provider mapping pages: Speedfan, xAP and OpenHardwareMonitor. The
    /// OpenHardwareMonitor page is declared far below the other two.
    /// </summary>
    private TabControl tab_SensorSettings;
    private TabPage tabPage_SensorSettingsSpeedfanMapping;
    private TabPage tabPage_SensorSettingsxAPMapping;
    private PictureBox pictureBox_SensorSettings;
    private Button button_SensorSettingsCancel;
    /// <summary>
    /// Save and Cancel for the Sensors page. button_SensorSettingsApply and
    /// button_SensorSettingsDetectSensor are declared later.
    /// </summary>
    private Button button_SensorSettingsSave;
    private Label label_SensorSettingsxAPFan;
    private Label label_SensorSettingsxAPTemperature;
    /// <summary>
    /// The xAP mapping has ten temperature slots, 0 to 9, and ten fan slots, with no voltage row.
    /// Textbox N pairs by index with checkbox_SensorSettingsxAPTemperatureN, declared further down.
    /// Declaration order here is 0, 1, 9, 8, 7, 6, 5, 4, 3, 2.
    /// </summary>
    private TextBox textbox_SensorSettingsxAPTemperature0;
    private TextBox textbox_SensorSettingsxAPTemperature1;
    private TextBox textbox_SensorSettingsxAPTemperature9;
    private TextBox textbox_SensorSettingsxAPTemperature8;
    private TextBox textbox_SensorSettingsxAPTemperature7;
    private TextBox textbox_SensorSettingsxAPTemperature6;
    private TextBox textbox_SensorSettingsxAPTemperature5;
    private TextBox textbox_SensorSettingsxAPTemperature4;
    private TextBox textbox_SensorSettingsxAPTemperature3;
    private TextBox textbox_SensorSettingsxAPTemperature2;
    /// <summary>
    /// xAP fan textboxes, declared from 9 down to 0. They pair by index with
    /// checkbox_SensorSettingsxAPFan0 to 9.
    /// </summary>
    private TextBox textbox_SensorSettingsxAPFan9;
    private TextBox textbox_SensorSettingsxAPFan8;
    private TextBox textbox_SensorSettingsxAPFan7;
    private TextBox textbox_SensorSettingsxAPFan6;
    private TextBox textbox_SensorSettingsxAPFan5;
    private TextBox textbox_SensorSettingsxAPFan4;
    private TextBox textbox_SensorSettingsxAPFan3;
    private TextBox textbox_SensorSettingsxAPFan2;
    private TextBox textbox_SensorSettingsxAPFan1;
    private TextBox textbox_SensorSettingsxAPFan0;
    private Button button_MonitorSettingsSharedHarddiskPath1;
    /// <summary>
    /// The only FolderBrowserDialog field, while there are five shared harddisk path rows with
    /// browse buttons. Its SelectedPath keeps its value between ShowDialog calls unless code resets
    /// it.
    /// </summary>
    private FolderBrowserDialog folderBrowserDialog_MonitorSettingsSharedHarddisk;
    private Button button_MonitorSettingsSharedHarddiskPath3;
    private Button button_MonitorSettingsSharedHarddiskPath2;
    /// <summary>
    /// The graphic card sensor's alert settings sit on the Information page, in the
    /// GraphicCardSensorAlert group declared later.
    /// </summary>
    private CheckBox checkbox_MonitorSettingsGraphicCardSensor;
    private TabPage tabPage_Network;
    /// <summary>
    /// Save and Cancel for the Network page. button_NetworkSettingsApply is declared with the other
    /// Apply buttons.
    /// </summary>
    private Button button_NetworkSettingsCancel;
    private Button button_NetworkSettingsSave;
    private GroupBox groupbox_NetworkSettings;
    private PictureBox picturebox_NetworkSettings;
    /// <summary>
    /// Device 0's IP address is split into four part textboxes joined by three separator labels,
    /// the usual dotted four-part layout. The part number, not the declaration order (4, 2, 3, 1),
    /// gives each box its place in the address.
    /// </summary>
    private Label label_NetworkSettingsDevice0IPAddressSeparator2;
    private Label label_NetworkSettingsDevice0IPAddressSeparator3;
    private Label label_NetworkSettingsDevice0IPAddressSeparator1;
    private TextBox textbox_NetworkSettingsDevice0IPAddressPart4;
    private TextBox textbox_NetworkSettingsDevice0IPAddressPart2;
    private TextBox textbox_NetworkSettingsDevice0IPAddressPart3;
    private TextBox textbox_NetworkSettingsDevice0IPAddressPart1;
    private TextBox textbox_NetworkSettingsDevice0Description;
    private Label label_NetworkSettingsDevice0Description;
    private CheckBox checkbox_NetworkSettingsDevice0;
    private Label label_NetworkSettingsDevice0IPAddress;
    /// <summary>
    /// The MAC address uses six part textboxes and five separator labels, where the IP row has four
    /// parts and three separators. Parts are declared in the order 4, 2, 3, 1, 6, 5.
    /// </summary>
    private Label label_NetworkSettingsDevice0MACAddress;
    private Label label_NetworkSettingsDevice0MACAddressSeparator2;
    private Label label_NetworkSettingsDevice0MACAddressSeparator3;
    private Label label_NetworkSettingsDevice0MACAddressSeparator1;
    private TextBox textbox_NetworkSettingsDevice0MACAddressPart4;
    private TextBox textbox_NetworkSettingsDevice0MACAddressPart2;
    private TextBox textbox_NetworkSettingsDevice0MACAddressPart3;
    private TextBox textbox_NetworkSettingsDevice0MACAddressPart1;
    private Label label_NetworkSettingsDevice0MACAddressSeparator4;
    private Label label_NetworkSettingsDevice0MACAddressSeparator5;
    private TextBox textbox_NetworkSettingsDevice0MACAddressPart6;
    private TextBox textbox_NetworkSettingsDevice0MACAddressPart5;
    /// <summary>
    /// Devices 1 to 4 repeat device 0's set exactly: a checkbox, a description textbox and label,
    /// four IP parts with three separators, and six MAC parts with five separators. Across five
    /// devices that gives 20 IP part boxes and 30 MAC part boxes.
    /// </summary>
    private CheckBox checkbox_NetworkSettingsDevice1;
    private TextBox textbox_NetworkSettingsDevice1Description;
    private Label label_NetworkSettingsDevice1MACAddress;
    private Label label_NetworkSettingsDevice1IPAddress;
    private Label label_NetworkSettingsDevice1Description;
    private Label label_NetworkSettingsDevice1MACAddressSeparator4;
    private Label label_NetworkSettingsDevice1MACAddressSeparator2;
    private Label label_NetworkSettingsDevice1IPAddressSeparator2;
    private Label label_NetworkSettingsDevice1MACAddressSeparator5;
    private Label label_NetworkSettingsDevice1MACAddressSeparator3;
    private Label label_NetworkSettingsDevice1IPAddressSeparator3;
    private Label label_NetworkSettingsDevice1MACAddressSeparator1;
    private Label label_NetworkSettingsDevice1IPAddressSeparator1;
    private TextBox textbox_NetworkSettingsDevice1MACAddressPart6;
    private TextBox textbox_NetworkSettingsDevice1MACAddressPart4;
    private TextBox textbox_NetworkSettingsDevice1IPAddressPart4;
    private TextBox textbox_NetworkSettingsDevice1MACAddressPart2;
    private TextBox textbox_NetworkSettingsDevice1IPAddressPart2;
    private TextBox textbox_NetworkSettingsDevice1MACAddressPart5;
    private TextBox textbox_NetworkSettingsDevice1MACAddressPart3;
    private TextBox textbox_NetworkSettingsDevice1IPAddressPart3;
    private TextBox textbox_NetworkSettingsDevice1MACAddressPart1;
    private TextBox textbox_NetworkSettingsDevice1IPAddressPart1;
    private CheckBox checkbox_NetworkSettingsDevice2;
    private TextBox textbox_NetworkSettingsDevice2Description;
    private Label label_NetworkSettingsDevice2MACAddress;
    private Label label_NetworkSettingsDevice2IPAddress;
    private Label label_NetworkSettingsDevice2Description;
    private Label label_NetworkSettingsDevice2MACAddressSeparator4;
    private Label label_NetworkSettingsDevice2MACAddressSeparator2;
    private Label label_NetworkSettingsDevice2IPAddressSeparator2;
    private Label label_NetworkSettingsDevice2MACAddressSeparator5;
    private Label label_NetworkSettingsDevice2MACAddressSeparator3;
    private Label label_NetworkSettingsDevice2IPAddressSeparator3;
    private Label label_NetworkSettingsDevice2MACAddressSeparator1;
    private Label label_NetworkSettingsDevice2IPAddressSeparator1;
    private TextBox textbox_NetworkSettingsDevice2MACAddressPart6;
    private TextBox textbox_NetworkSettingsDevice2MACAddressPart4;
    private TextBox textbox_NetworkSettingsDevice2IPAddressPart4;
    private TextBox textbox_NetworkSettingsDevice2MACAddressPart2;
    private TextBox textbox_NetworkSettingsDevice2IPAddressPart2;
    private TextBox textbox_NetworkSettingsDevice2MACAddressPart5;
    private TextBox textbox_NetworkSettingsDevice2MACAddressPart3;
    private TextBox textbox_NetworkSettingsDevice2IPAddressPart3;
    private TextBox textbox_NetworkSettingsDevice2MACAddressPart1;
    private TextBox textbox_NetworkSettingsDevice2IPAddressPart1;
    /// <summary>
    /// Address choice for the xAP sensor source, declared apart from its checkbox,
    /// checkbox_MonitorSettingsxAPSensor.
    /// </summary>
    private ComboBox combobox_MonitorSettingsxAPSensorIPAddress;
    private ComboBox combobox_MonitorSettingsTVServerIPAddress;
    /// <summary>
    /// File monitoring uses three path rows, each a textbox with a browse button of the same
    /// number, declared from 3 down to 1.
    /// </summary>
    private CheckBox checkbox_MonitorSettingsFile;
    private TextBox textbox_MonitorSettingsFile3;
    private TextBox textbox_MonitorSettingsFile2;
    private TextBox textbox_MonitorSettingsFile1;
    private Button button_MonitorSettingsFile3;
    private Button button_MonitorSettingsFile2;
    private Button button_MonitorSettingsFile1;
    /// <summary>
    /// The only OpenFileDialog field, for the three file rows. Despite its name it is a file
    /// dialog, not a folder dialog.
    /// </summary>
    private OpenFileDialog fileBrowserDialog_MonitorSettingsFile;
    private TabPage tabPage_Information;
    private GroupBox groupbox_InformationSettings;
    private PictureBox picturebox_InformationSettings;
    /// <summary>
    /// Save and Cancel for the Information page. button_InformationSettingsApply is declared later.
    /// </summary>
    private Button button_InformationSettingsCancel;
    private Button button_InformationSettingsSave;
    /// <summary>
    /// There are four alert groups: local sensor, power, graphic card sensor and local harddisk.
    /// Each has an enable checkbox, a critical value NumericUpDown with a unit label, an action
    /// combobox and two caption labels. This group's enable checkbox,
    /// checkbox_InformationSettingsLocalSensorAlert, is declared much later.
    /// </summary>
    private ComboBox combobox_InformationSettingsLocalSensorAlertCriticalAction;
    private Label label_InformationSettingsLocalSensorAlertCriticalValueUnit;
    /// <summary>
    /// A NumericUpDown clamps entered values to its Minimum and Maximum, which are 0 and 100 with
    /// default settings. The limits set on this control therefore decide which critical values can
    /// be entered.
    /// </summary>
    private NumericUpDown numeric_InformationSettingsLocalSensorAlertCriticalValue;
    private Label label_InformationSettingsLocalSensorAlertCriticalAction;
    private Label label_InformationSettingsLocalSensorAlertCriticalValue;
    /// <summary>
    /// A separate checkbox from the four per-source alert checkboxes. Each of those can be ticked
    /// independently of this one.
    /// </summary>
    private CheckBox checkbox_InformationSettingsAlert;
    /// <summary>
    /// Ticker switches. One of them is named checkbox_InformationTickerSettingsSensor rather than
    /// following the InformationSettingsTicker stem, so a search on that stem misses it.
    /// </summary>
    private CheckBox checkbox_InformationSettingsTicker;
    private CheckBox checkbox_InformationSettingsTickerSystem;
    private CheckBox checkbox_InformationTickerSettingsSensor;
    private CheckBox checkbox_InformationSettingsTickerSharedHarddisk;
    private CheckBox checkbox_InformationSettingsTickerLocalHarddisk;
    private CheckBox checkbox_InformationSettingsTickerNetwork;
    private CheckBox checkbox_InformationSettingsTickerTVServer;
    private Label label_InformationSettingsTickerRefreshRateUnit;
    /// <summary>
    /// Goes with label_InformationSettingsTickerRefreshRateUnit. Like the alert values, it is
    /// clamped to the control's Minimum and Maximum.
    /// </summary>
    private NumericUpDown numeric_InformationSettingsTickerRefreshRate;
    private Label label_InformationSettingsTickerRefreshRate;
    private TextBox textbox_InformationSettingsTickerSeparator;
    private Label label_InformationSettingsTickerSeparator;
    /// <summary>
    /// The label and textbox here use different name stems, MenuTitle and PluginTitle, so renaming
    /// one leaves the other's name unchanged.
    /// </summary>
    private Label label_SettingsMenuTitle;
    private TextBox textbox_SettingsPluginTitle;
    private CheckBox checkbox_SettingsBackgroundMode;
    /// <summary>
    /// Its label, label_SettingsStartScreen, is declared near the top of the list.
    /// </summary>
    private ComboBox combobox_SettingsStartScreen;
    private CheckBox checkbox_MonitorSettingsPower;
    /// <summary>
    /// The power alert group, with the same six-control layout as the other alert groups. It sits
    /// next to checkbox_MonitorSettingsPower.
    /// </summary>
    private CheckBox checkbox_InformationSettingsPowerAlert;
    private ComboBox combobox_InformationSettingsPowerAlertCriticalAction;
    private Label label_InformationSettingsPowerAlertCriticalValueUnit;
    private NumericUpDown numeric_InformationSettingsPowerAlertCriticalValue;
    private Label label_InformationSettingsPowerAlertCriticalAction;
    private Label label_InformationSettingsPowerAlertCriticalValue;
    private CheckBox checkbox_SettingsShowNotificationDialogs;
    /// <summary>
    /// Device 3 is declared after the information controls, although by number it follows device 2.
    /// Its controls have the same shape as the other devices'.
    /// </summary>
    private CheckBox checkbox_NetworkSettingsDevice3;
    private TextBox textbox_NetworkSettingsDevice3Description;
    private Label label_NetworkSettingsDevice3MACAddress;
    private Label label_NetworkSettingsDevice3IPAddress;
    private Label label_NetworkSettingsDevice3Description;
    private Label label_NetworkSettingsDevice3MACAddressSeparator4;
    private Label label_NetworkSettingsDevice3MACAddressSeparator2;
    private Label label_NetworkSettingsDevice3IPAddressSeparator2;
    private Label label_NetworkSettingsDevice3MACAddressSeparator5;
    private Label label_NetworkSettingsDevice3MACAddressSeparator3;
    private Label label_NetworkSettingsDevice3IPAddressSeparator3;
    private Label label_NetworkSettingsDevice3MACAddressSeparator1;
    private Label label_NetworkSettingsDevice3IPAddressSeparator1;
    private TextBox textbox_NetworkSettingsDevice3MACAddressPart6;
    private TextBox textbox_NetworkSettingsDevice3MACAddressPart4;
    private TextBox textbox_NetworkSettingsDevice3IPAddressPart4;
    private TextBox textbox_NetworkSettingsDevice3MACAddressPart2;
    private TextBox textbox_NetworkSettingsDevice3IPAddressPart2;
    private TextBox textbox_NetworkSettingsDevice3MACAddressPart5;
    private TextBox textbox_NetworkSettingsDevice3MACAddressPart3;
    private TextBox textbox_NetworkSettingsDevice3IPAddressPart3;
    private TextBox textbox_NetworkSettingsDevice3MACAddressPart1;
    private TextBox textbox_NetworkSettingsDevice3IPAddressPart1;
    /// <summary>
    /// Device 4 is the last of five device sets, numbered 0 to 4.
    /// </summary>
    private CheckBox checkbox_NetworkSettingsDevice4;
    private TextBox textbox_NetworkSettingsDevice4Description;
    private Label label_NetworkSettingsDevice4MACAddress;
    private Label label_NetworkSettingsDevice4IPAddress;
    private Label label_NetworkSettingsDevice4Description;
    private Label label_NetworkSettingsDevice4MACAddressSeparator4;
    private Label label_NetworkSettingsDevice4MACAddressSeparator2;
    private Label label_NetworkSettingsDevice4IPAddressSeparator2;
    private Label label_NetworkSettingsDevice4MACAddressSeparator5;
    private Label label_NetworkSettingsDevice4MACAddressSeparator3;
    private Label label_NetworkSettingsDevice4IPAddressSeparator3;
    private Label label_NetworkSettingsDevice4MACAddressSeparator1;
    private Label label_NetworkSettingsDevice4IPAddressSeparator1;
    private TextBox textbox_NetworkSettingsDevice4MACAddressPart6;
    private TextBox textbox_NetworkSettingsDevice4MACAddressPart4;
    private TextBox textbox_NetworkSettingsDevice4IPAddressPart4;
    private TextBox textbox_NetworkSettingsDevice4MACAddressPart2;
    private TextBox textbox_NetworkSettingsDevice4IPAddressPart2;
    private TextBox textbox_NetworkSettingsDevice4MACAddressPart5;
    private TextBox textbox_NetworkSettingsDevice4MACAddressPart3;
    private TextBox textbox_NetworkSettingsDevice4IPAddressPart3;
    private TextBox textbox_NetworkSettingsDevice4MACAddressPart1;
    private TextBox textbox_NetworkSettingsDevice4IPAddressPart1;
    /// <summary>
    /// Browse buttons for shared harddisk paths 5 and 4. They complete the numbered set begun with
    /// paths 1 to 3.
    /// </summary>
    private Button button_MonitorSettingsSharedHarddiskPath5;
    private Button button_MonitorSettingsSharedHarddiskPath4;
    private TextBox textbox_MonitorSettingsSharedHarddiskPath5;
    private TextBox textbox_MonitorSettingsSharedHarddiskPath4;
    /// <summary>
    /// The five Apply buttons are declared together here rather than next to each page's Save and
    /// Cancel. With those, each of the five editable pages has three buttons, while the About page
    /// has none.
    /// </summary>
    private Button button_MonitorSettingsApply;
    private Button button_SensorSettingsApply;
    private Button button_NetworkSettingsApply;
    private Button button_InformationSettingsApply;
    private Button button_SettingsApply;
    /// <summary>
    /// Declared apart from checkbox_MonitorSettingsLocalHarddisk. It is a separate CheckBox, so it
    /// can be ticked while that one is cleared.
    /// </summary>
    private CheckBox checkbox_MonitorSettingsLocalHarddiskSMARTSupport;
    private CheckBox checkbox_SettingsShowSummary;
    /// <summary>
    /// Enable switch for the local sensor alert group declared further up, starting at
    /// combobox_InformationSettingsLocalSensorAlertCriticalAction.
    /// </summary>
    private CheckBox checkbox_InformationSettingsLocalSensorAlert;
    /// <summary>
    /// The graphic card sensor alert group: action combobox, unit label, critical value, two
    /// caption labels and an enable checkbox.
    /// </summary>
    private ComboBox combobox_InformationSettingsGraphicCardSensorAlertCriticalAction;
    private Label label_InformationSettingsGraphicCardSensorAlertCriticalValueUnit;
    private NumericUpDown numeric_InformationSettingsGraphicCardSensorAlertCriticalValue;
    private Label label_InformationSettingsGraphicCardSensorAlertCriticalAction;
    private Label label_InformationSettingsGraphicCardSensorAlertCriticalValue;
    private CheckBox checkbox_InformationSettingsGraphicCardSensorAlert;
    /// <summary>
    /// The local harddisk alert group, laid out the same way as the graphic card sensor group.
    /// </summary>
    private ComboBox combobox_InformationSettingsLocalHarddiskAlertCriticalAction;
    private Label label_InformationSettingsLocalHarddiskAlertCriticalValueUnit;
    private NumericUpDown numeric_InformationSettingsLocalHarddiskAlertCriticalValue;
    private Label label_InformationSettingsLocalHarddiskAlertCriticalAction;
    private Label label_InformationSettingsLocalHarddiskAlertCriticalValue;
    private CheckBox checkbox_InformationSettingsLocalHarddiskAlert;
    /// <summary>
    /// The energy consumption, cost and cost sign values are entered in plain TextBoxes, not
    /// NumericUpDown controls. Any number read from them has to be parsed from Text, and that fails
    /// on non-numeric input.
    /// </summary>
    private CheckBox checkbox_MonitorSettingsEnergyConsumption;
    private Label label_MonitorSettingsEnergyConsumption;
    private Label label_MonitorSettingsEnergyConsumptionCost;
    private TextBox textbox_MonitorSettingsEnergyConsumptionCostSign;
    private TextBox textbox_MonitorSettingsEnergyConsumptionCost;
    private TextBox textbox_MonitorSettingsEnergyConsumption;
    /// <summary>
    /// Update check switch, grouped by name with groupbox_AboutUpdateCheck.
    /// </summary>
    private CheckBox checkbox_AboutUpdateCheckEnabled;
    /// <summary>
    /// Checkbox counterparts to the xAP textboxes, index for index: Temperature 0 to 9 and Fan 0 to
    /// 9. That makes 20 checkboxes for 20 textboxes.
    /// </summary>
    private CheckBox checkbox_SensorSettingsxAPTemperature0;
    private CheckBox checkbox_SensorSettingsxAPFan0;
    private CheckBox checkbox_SensorSettingsxAPFan9;
    private CheckBox checkbox_SensorSettingsxAPFan8;
    private CheckBox checkbox_SensorSettingsxAPFan7;
    private CheckBox checkbox_SensorSettingsxAPFan6;
    private CheckBox checkbox_SensorSettingsxAPFan5;
    private CheckBox checkbox_SensorSettingsxAPFan4;
    private CheckBox checkbox_SensorSettingsxAPFan3;
    private CheckBox checkbox_SensorSettingsxAPFan2;
    private CheckBox checkbox_SensorSettingsxAPFan1;
    private CheckBox checkbox_SensorSettingsxAPTemperature9;
    private CheckBox checkbox_SensorSettingsxAPTemperature8;
    private CheckBox checkbox_SensorSettingsxAPTemperature7;
    private CheckBox checkbox_SensorSettingsxAPTemperature6;
    private CheckBox checkbox_SensorSettingsxAPTemperature5;
    private CheckBox checkbox_SensorSettingsxAPTemperature4;
    private CheckBox checkbox_SensorSettingsxAPTemperature3;
    private CheckBox checkbox_SensorSettingsxAPTemperature2;
    private CheckBox checkbox_SensorSettingsxAPTemperature1;
    private PictureBox picturebox_AboutIcon;
    private Label label_AboutCopyright;
    private Label label_AboutVersion;
    private GroupBox groupbox_AboutLicense;
    /// <summary>
    /// Two RichTextBoxes inside groupbox_AboutLicense: one for the license text and one for the
    /// disclaimer.
    /// </summary>
    private RichTextBox richtextbox_AboutLicenseDisclaimer;
    private RichTextBox richtextbox_AboutLicense;
    private PictureBox picturebox_AboutOSI;
    /// <summary>
    /// A LinkLabel only raises LinkClicked. Opening the link target is left to whatever handles
    /// that event.
    /// </summary>
    private LinkLabel linklabel_AboutMediaPortalPluginRepository;
    private LinkLabel linklabel_AboutMSLicense;
    private LinkLabel linklabel_AboutMediaPortal;
    private GroupBox groupbox_AboutUpdateCheck;
    private GroupBox groupbox_AboutVersion;
    private GroupBox groupbox_AboutDonation;
    private LinkLabel linklabel_AboutDonation;
    /// <summary>
    /// Provider choice for the Sensors page, which has three mapping pages: Speedfan, xAP and
    /// OpenHardwareMonitor.
    /// </summary>
    private ComboBox combobox_SensorSettingsProvider;
    private Label label_SensorSettingsProvider;
    /// <summary>
    /// The Speedfan mapping has ten slots each for voltage, fan and temperature. That gives 30
    /// checkboxes here and 30 textboxes below, paired by the same row and index.
    /// </summary>
    private CheckBox checkbox_SensorSettingsSpeedfanVoltage9;
    private CheckBox checkbox_SensorSettingsSpeedfanVoltage8;
    private CheckBox checkbox_SensorSettingsSpeedfanVoltage7;
    private CheckBox checkbox_SensorSettingsSpeedfanVoltage6;
    private CheckBox checkbox_SensorSettingsSpeedfanVoltage5;
    private CheckBox checkbox_SensorSettingsSpeedfanVoltage4;
    private CheckBox checkbox_SensorSettingsSpeedfanVoltage3;
    private CheckBox checkbox_SensorSettingsSpeedfanVoltage2;
    private CheckBox checkbox_SensorSettingsSpeedfanVoltage1;
    private CheckBox checkbox_SensorSettingsSpeedfanVoltage0;
    private CheckBox checkbox_SensorSettingsSpeedfanFan9;
    private CheckBox checkbox_SensorSettingsSpeedfanFan8;
    private CheckBox checkbox_SensorSettingsSpeedfanFan7;
    private CheckBox checkbox_SensorSettingsSpeedfanFan6;
    private CheckBox checkbox_SensorSettingsSpeedfanFan5;
    private CheckBox checkbox_SensorSettingsSpeedfanFan4;
    private CheckBox checkbox_SensorSettingsSpeedfanFan3;
    private CheckBox checkbox_SensorSettingsSpeedfanFan2;
    private CheckBox checkbox_SensorSettingsSpeedfanFan1;
    private CheckBox checkbox_SensorSettingsSpeedfanFan0;
    private CheckBox checkbox_SensorSettingsSpeedfanTemperature9;
    private CheckBox checkbox_SensorSettingsSpeedfanTemperature8;
    private CheckBox checkbox_SensorSettingsSpeedfanTemperature7;
    private CheckBox checkbox_SensorSettingsSpeedfanTemperature6;
    private CheckBox checkbox_SensorSettingsSpeedfanTemperature5;
    private CheckBox checkbox_SensorSettingsSpeedfanTemperature4;
    private CheckBox checkbox_SensorSettingsSpeedfanTemperature3;
    private CheckBox checkbox_SensorSettingsSpeedfanTemperature2;
    private CheckBox checkbox_SensorSettingsSpeedfanTemperature1;
    private CheckBox checkbox_SensorSettingsSpeedfanTemperature0;
    private Label label_SensorSettingsSpeedfanVoltage;
    /// <summary>
    /// Speedfan textboxes are declared in scrambled order (voltage 0, 9, 8, 1, 7, 6, 2, 5, 3, 4,
    /// with fans and temperatures interleaved). Count them by the digit in the name: ten per row.
    /// </summary>
    private TextBox textbox_SensorSettingsSpeedfanVoltage0;
    private TextBox textbox_SensorSettingsSpeedfanVoltage9;
    private TextBox textbox_SensorSettingsSpeedfanVoltage8;
    private TextBox textbox_SensorSettingsSpeedfanVoltage1;
    private TextBox textbox_SensorSettingsSpeedfanVoltage7;
    private TextBox textbox_SensorSettingsSpeedfanVoltage6;
    private TextBox textbox_SensorSettingsSpeedfanVoltage2;
    private TextBox textbox_SensorSettingsSpeedfanVoltage5;
    private TextBox textbox_SensorSettingsSpeedfanVoltage3;
    private TextBox textbox_SensorSettingsSpeedfanVoltage4;
    private TextBox textbox_SensorSettingsSpeedfanFan9;
    private TextBox textbox_SensorSettingsSpeedfanTemperature9;
    private TextBox textbox_SensorSettingsSpeedfanFan8;
    private Label label_SensorSettingsSpeedfanTemperature;
    private TextBox textbox_SensorSettingsSpeedfanTemperature8;
    private Label label_SensorSettingsSpeedfanFan;
    private TextBox textbox_SensorSettingsSpeedfanFan7;
    private TextBox textbox_SensorSettingsSpeedfanTemperature7;
    private TextBox textbox_SensorSettingsSpeedfanTemperature0;
    private TextBox textbox_SensorSettingsSpeedfanFan0;
    private TextBox textbox_SensorSettingsSpeedfanFan6;
    private TextBox textbox_SensorSettingsSpeedfanTemperature6;
    private TextBox textbox_SensorSettingsSpeedfanFan5;
    private TextBox textbox_SensorSettingsSpeedfanTemperature1;
    private TextBox textbox_SensorSettingsSpeedfanTemperature5;
    private TextBox textbox_SensorSettingsSpeedfanTemperature2;
    private TextBox textbox_SensorSettingsSpeedfanFan1;
    private TextBox textbox_SensorSettingsSpeedfanFan4;
    private TextBox textbox_SensorSettingsSpeedfanTemperature4;
    private TextBox textbox_SensorSettingsSpeedfanFan2;
    private TextBox textbox_SensorSettingsSpeedfanFan3;
    private TextBox textbox_SensorSettingsSpeedfanTemperature3;
    /// <summary>
    /// The OpenHardwareMonitor mapping repeats the Speedfan layout: 30 checkboxes and 30 textboxes
    /// across voltage, fan and temperature, 0 to 9. The xAP mapping has only 20 of each.
    /// </summary>
    private TabPage tabPage_SensorSettingsOpenHardwareMonitorMapping;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorVoltage9;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorVoltage8;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorVoltage7;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorVoltage6;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorVoltage5;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorVoltage4;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorVoltage3;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorVoltage2;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorVoltage1;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorVoltage0;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorFan9;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorFan8;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorFan7;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorFan6;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorFan5;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorFan4;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorFan3;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorFan2;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorFan1;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorFan0;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorTemperature9;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorTemperature8;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorTemperature7;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorTemperature6;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorTemperature5;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorTemperature4;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorTemperature3;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorTemperature2;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorTemperature1;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorTemperature0;
    private Label label_SensorSettingsOpenHardwareMonitorVoltage;
    /// <summary>
    /// Declared in the same scrambled order as the Speedfan textboxes, so the two lists line up
    /// entry for entry.
    /// </summary>
    private TextBox textbox_SensorSettingsOpenHardwareMonitorVoltage0;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorVoltage9;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorVoltage8;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorVoltage1;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorVoltage7;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorVoltage6;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorVoltage2;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorVoltage5;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorVoltage3;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorVoltage4;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorFan9;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorTemperature9;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorFan8;
    private Label label_SensorSettingsOpenHardwareMonitorTemperature;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorTemperature8;
    private Label label_SensorSettingsOpenHardwareMonitorFan;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorFan7;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorTemperature7;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorTemperature0;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorFan0;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorFan6;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorTemperature6;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorFan5;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorTemperature1;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorTemperature5;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorTemperature2;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorFan1;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorFan4;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorTemperature4;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorFan2;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorFan3;
    private TextBox textbox_SensorSettingsOpenHardwareMonitorTemperature3;
    private Button button_SensorSettingsDetectSensor;
    /// <summary>
    /// Refresh settings: period and priority comboboxes, three RefreshOnlyIf conditions and one
    /// reinitialize option. The conditions are independent CheckBoxes, so any combination can be
    /// ticked at once.
    /// </summary>
    private ComboBox combobox_SettingsRefreshPriority;
    private ComboBox combobox_SettingsRefreshPeriod;
    private CheckBox checkbox_SettingsRefreshOnlyIfMediaPortalWindowIsOpen;
    private CheckBox checkbox_SettingsReinitializeIfPluginOpens;
    private CheckBox checkbox_SettingsRefreshOnlyIfNoVideoOrTVIsPlaying;
    private CheckBox checkbox_SettingsRefreshOnlyIfPluginWindowIsOpen;
    private Label label_SettingsRefreshPriority;
    private Label label_SettingsRefreshOnly;
    private Label label_SettingsRefreshPeriod;
    /// <summary>
    /// One BuildPropertyFromName checkbox per provider: Speedfan, OpenHardwareMonitor and xAP.
    /// </summary>
    private CheckBox checkbox_SensorSettingsSpeedfanBuildPropertyFromName;
    private CheckBox checkbox_SensorSettingsOpenHardwareMonitorBuildPropertyFromName;
    private CheckBox checkbox_SensorSettingsxAPBuildPropertyFromName;
    /// <summary>
    /// Only the xAP provider has a UID textbox. The Speedfan and OpenHardwareMonitor mappings have
    /// no such field.
    /// </summary>
    private TextBox textbox_SensorSettingsxAPProviderUID;
    private Label label_SensorSettingsxAPProviderUID;

    #endregion
  }
}

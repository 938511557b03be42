using System;
using System.Windows.Forms;

namespace HTPCInfoPlugin
{
  /// <summary>
  /// HTPC-Info configuration form.
  /// </summary>
  public partial class HTPCInfoSetup : Form
  {
    #region private methods

    #region apply button handling

    /// <summary>
    /// Sets the changed state of the configuration.
    /// This enables/disables the apply buttons of each tab page.
    /// This has to be activated on every changes in the configuration pages.
    /// </summary>
    /// <param name="state">new state</param>
    private void SetChangedState(bool state)
    {
      // The flag is stored first so the buttons below always mirror it.
      changed = state;

      // Every apply button follows the shared flag, so a change on any page enables the apply
      // buttons of all pages, and clearing it disables them all.
      button_MonitorSettingsApply.Enabled = changed;
      button_SensorSettingsApply.Enabled  = changed;

      // The network, information and general settings pages each have their own apply button and
      // are kept in step the same way.
      button_NetworkSettingsApply.Enabled     = changed;
      button_InformationSettingsApply.Enabled = changed;
      button_SettingsApply.Enabled            = changed;
    } // private void SetChangedState(bool state)

    /// <summary>
    /// Handler for every changes in the configuration.
    /// </summary>
    /// <param name="sender">event sender</param>
    /// <param name="e">event arguments</param>
    private void InputControl_Changed(object sender, EventArgs e)
    {
      // activate user defined apply buttons
      SetChangedState(true);
    } // private void InputControl_Changed(object sender, EventArgs e)

    /// <summary>
    /// Add change handlers to every configuration input control.
    /// </summary>
    /// <param name="control">root input panel where event handlers should be registered at depth</param>
    private void AddChangeHandler(Control control)
    {
      // go through all input controls
      foreach(Control inputControl in control.Controls)
      {
        // register change events
        if(inputControl is TextBox)
          inputControl.TextChanged              += InputControl_Changed;
        else if(inputControl is CheckBox)
          ((CheckBox)inputControl).CheckedChanged    += InputControl_Changed;
        else if(inputControl is RadioButton)
          ((RadioButton)inputControl).CheckedChanged += InputControl_Changed;
        else if(inputControl is ListBox)
          ((ListBox)inputControl).SelectedIndexChanged += InputControl_Changed;
        else if(inputControl is ComboBox)
          ((ComboBox)inputControl).SelectedIndexChanged += InputControl_Changed;
        else if(inputControl is NumericUpDown)
          ((NumericUpDown)inputControl).ValueChanged += InputControl_Changed;
        else if(inputControl is TrackBar)
          ((TrackBar)inputControl).ValueChanged += InputControl_Changed;

        // search also in child controls for change event handlers
        else if(inputControl.Controls.Count > 0)
          AddChangeHandler(inputControl);
      } // foreach(Control inputControl in control.Controls)
    } // private void AddChangeHandler(Control control)

    #endregion

    /// <summary>
    /// Release all used resources.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false</param>
    protected override void Dispose(bool disposing)
    {
      // clean up
      if(disposing)
      {
        // components is the designer container and stays null when no designer component needed
        // one, so it is checked before disposing.
        if(components != null)
          components.Dispose();
      }

      // Base disposal runs for both managed and finalizer paths, so the form's own handles are
      // released even when disposing is false.
      base.Dispose(disposing);
    } // protected override void Dispose(bool disposing)

    #endregion
  } // public partial class HTPCInfoSetup : Form
} // namespace HTPCInfoPlugin

using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using HTPCInfoPlugin;

namespace HTPCInfoPlugin
{
    public partial class HTPCInfoSetup : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each slot's checkbox tabs just before its name box; rows sit 23 px apart.
        /// </summary>
        private void InitializeComponentPart3()
        {
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorTemperature1);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.checkbox_SensorSettingsOpenHardwareMonitorTemperature0);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.label_SensorSettingsOpenHardwareMonitorVoltage);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorVoltage0);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorVoltage9);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorVoltage8);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorVoltage1);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorVoltage7);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorVoltage6);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorVoltage2);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorVoltage5);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorVoltage3);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorVoltage4);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorFan9);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorTemperature9);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorFan8);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.label_SensorSettingsOpenHardwareMonitorTemperature);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorTemperature8);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.label_SensorSettingsOpenHardwareMonitorFan);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorFan7);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorTemperature7);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorTemperature0);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorFan0);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorFan6);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorTemperature6);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorFan5);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorTemperature1);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorTemperature5);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorTemperature2);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorFan1);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorFan4);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorTemperature4);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorFan2);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorFan3);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Controls.Add(this.textbox_SensorSettingsOpenHardwareMonitorTemperature3);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Location = new System.Drawing.Point(4, 22);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Name = "tabPage_SensorSettingsOpenHardwareMonitorMapping";
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Size = new System.Drawing.Size(332, 334);
            tabPage_SensorSettingsOpenHardwareMonitorMapping.TabIndex = 2;
            tabPage_SensorSettingsOpenHardwareMonitorMapping.Text = "Open Hardware Monitor";
            tabPage_SensorSettingsOpenHardwareMonitorMapping.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorBuildPropertyFromName
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorBuildPropertyFromName.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorBuildPropertyFromName.Location = new System.Drawing.Point(16, 305);
            this.checkbox_SensorSettingsOpenHardwareMonitorBuildPropertyFromName.Name = "checkbox_SensorSettingsOpenHardwareMonitorBuildPropertyFromName";
            this.checkbox_SensorSettingsOpenHardwareMonitorBuildPropertyFromName.Size = new System.Drawing.Size(232, 17);
            this.checkbox_SensorSettingsOpenHardwareMonitorBuildPropertyFromName.TabIndex = 64;
            this.checkbox_SensorSettingsOpenHardwareMonitorBuildPropertyFromName.Text = "&build skin property from related sensor name";
            this.checkbox_SensorSettingsOpenHardwareMonitorBuildPropertyFromName.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorVoltage9
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage9.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage9.Location = new System.Drawing.Point(220, 240);
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage9.Name = "checkbox_SensorSettingsOpenHardwareMonitorVoltage9";
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage9.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage9.TabIndex = 61;
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage9.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorVoltage8
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage8.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage8.Location = new System.Drawing.Point(220, 217);
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage8.Name = "checkbox_SensorSettingsOpenHardwareMonitorVoltage8";
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage8.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage8.TabIndex = 59;
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage8.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorVoltage7
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage7.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage7.Location = new System.Drawing.Point(220, 194);
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage7.Name = "checkbox_SensorSettingsOpenHardwareMonitorVoltage7";
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage7.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage7.TabIndex = 57;
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage7.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorVoltage6
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage6.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage6.Location = new System.Drawing.Point(220, 171);
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage6.Name = "checkbox_SensorSettingsOpenHardwareMonitorVoltage6";
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage6.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage6.TabIndex = 55;
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage6.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorVoltage5
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage5.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage5.Location = new System.Drawing.Point(220, 148);
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage5.Name = "checkbox_SensorSettingsOpenHardwareMonitorVoltage5";
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage5.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage5.TabIndex = 53;
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage5.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorVoltage4
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage4.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage4.Location = new System.Drawing.Point(220, 125);
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage4.Name = "checkbox_SensorSettingsOpenHardwareMonitorVoltage4";
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage4.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage4.TabIndex = 51;
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage4.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorVoltage3
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage3.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage3.Location = new System.Drawing.Point(220, 102);
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage3.Name = "checkbox_SensorSettingsOpenHardwareMonitorVoltage3";
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage3.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage3.TabIndex = 49;
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage3.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorVoltage2
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage2.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage2.Location = new System.Drawing.Point(220, 79);
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage2.Name = "checkbox_SensorSettingsOpenHardwareMonitorVoltage2";
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage2.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage2.TabIndex = 47;
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage2.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorVoltage1
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage1.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage1.Location = new System.Drawing.Point(220, 56);
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage1.Name = "checkbox_SensorSettingsOpenHardwareMonitorVoltage1";
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage1.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage1.TabIndex = 45;
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage1.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorVoltage0
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage0.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage0.Location = new System.Drawing.Point(220, 33);
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage0.Name = "checkbox_SensorSettingsOpenHardwareMonitorVoltage0";
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage0.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage0.TabIndex = 43;
            this.checkbox_SensorSettingsOpenHardwareMonitorVoltage0.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorFan9
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorFan9.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorFan9.Location = new System.Drawing.Point(118, 240);
            this.checkbox_SensorSettingsOpenHardwareMonitorFan9.Name = "checkbox_SensorSettingsOpenHardwareMonitorFan9";
            this.checkbox_SensorSettingsOpenHardwareMonitorFan9.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorFan9.TabIndex = 40;
            this.checkbox_SensorSettingsOpenHardwareMonitorFan9.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorFan8
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorFan8.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorFan8.Location = new System.Drawing.Point(118, 217);
            this.checkbox_SensorSettingsOpenHardwareMonitorFan8.Name = "checkbox_SensorSettingsOpenHardwareMonitorFan8";
            this.checkbox_SensorSettingsOpenHardwareMonitorFan8.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorFan8.TabIndex = 38;
            this.checkbox_SensorSettingsOpenHardwareMonitorFan8.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorFan7
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorFan7.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorFan7.Location = new System.Drawing.Point(118, 194);
            this.checkbox_SensorSettingsOpenHardwareMonitorFan7.Name = "checkbox_SensorSettingsOpenHardwareMonitorFan7";
            this.checkbox_SensorSettingsOpenHardwareMonitorFan7.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorFan7.TabIndex = 36;
            this.checkbox_SensorSettingsOpenHardwareMonitorFan7.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorFan6
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorFan6.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorFan6.Location = new System.Drawing.Point(118, 171);
            this.checkbox_SensorSettingsOpenHardwareMonitorFan6.Name = "checkbox_SensorSettingsOpenHardwareMonitorFan6";
            this.checkbox_SensorSettingsOpenHardwareMonitorFan6.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorFan6.TabIndex = 34;
            this.checkbox_SensorSettingsOpenHardwareMonitorFan6.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorFan5
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorFan5.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorFan5.Location = new System.Drawing.Point(118, 148);
            this.checkbox_SensorSettingsOpenHardwareMonitorFan5.Name = "checkbox_SensorSettingsOpenHardwareMonitorFan5";
            this.checkbox_SensorSettingsOpenHardwareMonitorFan5.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorFan5.TabIndex = 32;
            this.checkbox_SensorSettingsOpenHardwareMonitorFan5.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorFan4
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorFan4.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorFan4.Location = new System.Drawing.Point(118, 125);
            this.checkbox_SensorSettingsOpenHardwareMonitorFan4.Name = "checkbox_SensorSettingsOpenHardwareMonitorFan4";
            this.checkbox_SensorSettingsOpenHardwareMonitorFan4.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorFan4.TabIndex = 30;
            this.checkbox_SensorSettingsOpenHardwareMonitorFan4.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorFan3
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorFan3.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorFan3.Location = new System.Drawing.Point(118, 102);
            this.checkbox_SensorSettingsOpenHardwareMonitorFan3.Name = "checkbox_SensorSettingsOpenHardwareMonitorFan3";
            this.checkbox_SensorSettingsOpenHardwareMonitorFan3.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorFan3.TabIndex = 28;
            this.checkbox_SensorSettingsOpenHardwareMonitorFan3.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorFan2
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorFan2.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorFan2.Location = new System.Drawing.Point(118, 79);
            this.checkbox_SensorSettingsOpenHardwareMonitorFan2.Name = "checkbox_SensorSettingsOpenHardwareMonitorFan2";
            this.checkbox_SensorSettingsOpenHardwareMonitorFan2.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorFan2.TabIndex = 26;
            this.checkbox_SensorSettingsOpenHardwareMonitorFan2.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorFan1
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorFan1.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorFan1.Location = new System.Drawing.Point(118, 56);
            this.checkbox_SensorSettingsOpenHardwareMonitorFan1.Name = "checkbox_SensorSettingsOpenHardwareMonitorFan1";
            this.checkbox_SensorSettingsOpenHardwareMonitorFan1.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorFan1.TabIndex = 24;
            this.checkbox_SensorSettingsOpenHardwareMonitorFan1.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorFan0
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorFan0.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorFan0.Location = new System.Drawing.Point(118, 33);
            this.checkbox_SensorSettingsOpenHardwareMonitorFan0.Name = "checkbox_SensorSettingsOpenHardwareMonitorFan0";
            this.checkbox_SensorSettingsOpenHardwareMonitorFan0.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorFan0.TabIndex = 22;
            this.checkbox_SensorSettingsOpenHardwareMonitorFan0.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorTemperature9
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature9.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature9.Location = new System.Drawing.Point(16, 240);
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature9.Name = "checkbox_SensorSettingsOpenHardwareMonitorTemperature9";
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature9.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature9.TabIndex = 19;
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature9.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorTemperature8
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature8.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature8.Location = new System.Drawing.Point(16, 217);
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature8.Name = "checkbox_SensorSettingsOpenHardwareMonitorTemperature8";
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature8.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature8.TabIndex = 17;
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature8.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorTemperature7
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature7.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature7.Location = new System.Drawing.Point(16, 194);
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature7.Name = "checkbox_SensorSettingsOpenHardwareMonitorTemperature7";
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature7.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature7.TabIndex = 15;
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature7.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorTemperature6
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature6.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature6.Location = new System.Drawing.Point(16, 171);
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature6.Name = "checkbox_SensorSettingsOpenHardwareMonitorTemperature6";
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature6.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature6.TabIndex = 13;
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature6.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorTemperature5
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature5.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature5.Location = new System.Drawing.Point(16, 148);
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature5.Name = "checkbox_SensorSettingsOpenHardwareMonitorTemperature5";
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature5.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature5.TabIndex = 11;
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature5.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorTemperature4
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature4.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature4.Location = new System.Drawing.Point(16, 125);
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature4.Name = "checkbox_SensorSettingsOpenHardwareMonitorTemperature4";
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature4.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature4.TabIndex = 9;
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature4.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorTemperature3
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature3.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature3.Location = new System.Drawing.Point(16, 102);
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature3.Name = "checkbox_SensorSettingsOpenHardwareMonitorTemperature3";
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature3.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature3.TabIndex = 7;
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature3.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorTemperature2
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature2.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature2.Location = new System.Drawing.Point(16, 79);
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature2.Name = "checkbox_SensorSettingsOpenHardwareMonitorTemperature2";
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature2.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature2.TabIndex = 5;
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature2.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorTemperature1
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature1.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature1.Location = new System.Drawing.Point(16, 56);
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature1.Name = "checkbox_SensorSettingsOpenHardwareMonitorTemperature1";
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature1.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature1.TabIndex = 3;
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature1.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsOpenHardwareMonitorTemperature0
            // 
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature0.AutoSize = true;
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature0.Location = new System.Drawing.Point(16, 33);
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature0.Name = "checkbox_SensorSettingsOpenHardwareMonitorTemperature0";
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature0.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature0.TabIndex = 1;
            this.checkbox_SensorSettingsOpenHardwareMonitorTemperature0.UseVisualStyleBackColor = true;
            // 
            // label_SensorSettingsOpenHardwareMonitorVoltage
            // 
            this.label_SensorSettingsOpenHardwareMonitorVoltage.AutoSize = true;
            this.label_SensorSettingsOpenHardwareMonitorVoltage.Location = new System.Drawing.Point(217, 10);
            this.label_SensorSettingsOpenHardwareMonitorVoltage.Name = "label_SensorSettingsOpenHardwareMonitorVoltage";
            this.label_SensorSettingsOpenHardwareMonitorVoltage.Size = new System.Drawing.Size(43, 13);
            this.label_SensorSettingsOpenHardwareMonitorVoltage.TabIndex = 42;
            this.label_SensorSettingsOpenHardwareMonitorVoltage.Text = "Voltage";
            // 
            // textbox_SensorSettingsOpenHardwareMonitorVoltage0
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage0.Location = new System.Drawing.Point(241, 30);
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage0.Name = "textbox_SensorSettingsOpenHardwareMonitorVoltage0";
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage0.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage0.TabIndex = 44;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorVoltage9
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage9.Location = new System.Drawing.Point(241, 237);
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage9.Name = "textbox_SensorSettingsOpenHardwareMonitorVoltage9";
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage9.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage9.TabIndex = 62;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorVoltage8
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage8.Location = new System.Drawing.Point(241, 214);
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage8.Name = "textbox_SensorSettingsOpenHardwareMonitorVoltage8";
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage8.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage8.TabIndex = 60;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorVoltage1
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage1.Location = new System.Drawing.Point(241, 53);
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage1.Name = "textbox_SensorSettingsOpenHardwareMonitorVoltage1";
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage1.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage1.TabIndex = 46;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorVoltage7
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage7.Location = new System.Drawing.Point(241, 191);
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage7.Name = "textbox_SensorSettingsOpenHardwareMonitorVoltage7";
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage7.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage7.TabIndex = 58;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorVoltage6
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage6.Location = new System.Drawing.Point(241, 168);
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage6.Name = "textbox_SensorSettingsOpenHardwareMonitorVoltage6";
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage6.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage6.TabIndex = 56;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorVoltage2
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage2.Location = new System.Drawing.Point(241, 76);
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage2.Name = "textbox_SensorSettingsOpenHardwareMonitorVoltage2";
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage2.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage2.TabIndex = 48;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorVoltage5
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage5.Location = new System.Drawing.Point(241, 145);
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage5.Name = "textbox_SensorSettingsOpenHardwareMonitorVoltage5";
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage5.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage5.TabIndex = 54;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorVoltage3
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage3.Location = new System.Drawing.Point(241, 99);
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage3.Name = "textbox_SensorSettingsOpenHardwareMonitorVoltage3";
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage3.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage3.TabIndex = 50;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorVoltage4
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage4.Location = new System.Drawing.Point(241, 122);
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage4.Name = "textbox_SensorSettingsOpenHardwareMonitorVoltage4";
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage4.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorVoltage4.TabIndex = 52;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorFan9
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorFan9.Location = new System.Drawing.Point(139, 237);
            this.textbox_SensorSettingsOpenHardwareMonitorFan9.Name = "textbox_SensorSettingsOpenHardwareMonitorFan9";
            this.textbox_SensorSettingsOpenHardwareMonitorFan9.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorFan9.TabIndex = 41;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorTemperature9
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature9.Location = new System.Drawing.Point(37, 237);
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature9.Name = "textbox_SensorSettingsOpenHardwareMonitorTemperature9";
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature9.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature9.TabIndex = 20;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorFan8
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorFan8.Location = new System.Drawing.Point(139, 214);
            this.textbox_SensorSettingsOpenHardwareMonitorFan8.Name = "textbox_SensorSettingsOpenHardwareMonitorFan8";
            this.textbox_SensorSettingsOpenHardwareMonitorFan8.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorFan8.TabIndex = 39;
            // 
            // label_SensorSettingsOpenHardwareMonitorTemperature
            // 
            this.label_SensorSettingsOpenHardwareMonitorTemperature.AutoSize = true;
            this.label_SensorSettingsOpenHardwareMonitorTemperature.Location = new System.Drawing.Point(13, 10);
            this.label_SensorSettingsOpenHardwareMonitorTemperature.Name = "label_SensorSettingsOpenHardwareMonitorTemperature";
            this.label_SensorSettingsOpenHardwareMonitorTemperature.Size = new System.Drawing.Size(67, 13);
            this.label_SensorSettingsOpenHardwareMonitorTemperature.TabIndex = 0;
            this.label_SensorSettingsOpenHardwareMonitorTemperature.Text = "Temperature";
            // 
            // textbox_SensorSettingsOpenHardwareMonitorTemperature8
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature8.Location = new System.Drawing.Point(37, 214);
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature8.Name = "textbox_SensorSettingsOpenHardwareMonitorTemperature8";
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature8.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature8.TabIndex = 18;
            // 
            // label_SensorSettingsOpenHardwareMonitorFan
            // 
            this.label_SensorSettingsOpenHardwareMonitorFan.AutoSize = true;
            this.label_SensorSettingsOpenHardwareMonitorFan.Location = new System.Drawing.Point(115, 10);
            this.label_SensorSettingsOpenHardwareMonitorFan.Name = "label_SensorSettingsOpenHardwareMonitorFan";
            this.label_SensorSettingsOpenHardwareMonitorFan.Size = new System.Drawing.Size(25, 13);
            this.label_SensorSettingsOpenHardwareMonitorFan.TabIndex = 21;
            this.label_SensorSettingsOpenHardwareMonitorFan.Text = "Fan";
            // 
            // textbox_SensorSettingsOpenHardwareMonitorFan7
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorFan7.Location = new System.Drawing.Point(139, 191);
            this.textbox_SensorSettingsOpenHardwareMonitorFan7.Name = "textbox_SensorSettingsOpenHardwareMonitorFan7";
            this.textbox_SensorSettingsOpenHardwareMonitorFan7.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorFan7.TabIndex = 37;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorTemperature7
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature7.Location = new System.Drawing.Point(37, 191);
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature7.Name = "textbox_SensorSettingsOpenHardwareMonitorTemperature7";
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature7.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature7.TabIndex = 16;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorTemperature0
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature0.Location = new System.Drawing.Point(37, 30);
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature0.Name = "textbox_SensorSettingsOpenHardwareMonitorTemperature0";
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature0.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature0.TabIndex = 2;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorFan0
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorFan0.Location = new System.Drawing.Point(139, 30);
            this.textbox_SensorSettingsOpenHardwareMonitorFan0.Name = "textbox_SensorSettingsOpenHardwareMonitorFan0";
            this.textbox_SensorSettingsOpenHardwareMonitorFan0.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorFan0.TabIndex = 23;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorFan6
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorFan6.Location = new System.Drawing.Point(139, 168);
            this.textbox_SensorSettingsOpenHardwareMonitorFan6.Name = "textbox_SensorSettingsOpenHardwareMonitorFan6";
            this.textbox_SensorSettingsOpenHardwareMonitorFan6.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorFan6.TabIndex = 35;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorTemperature6
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature6.Location = new System.Drawing.Point(37, 168);
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature6.Name = "textbox_SensorSettingsOpenHardwareMonitorTemperature6";
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature6.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature6.TabIndex = 14;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorFan5
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorFan5.Location = new System.Drawing.Point(139, 145);
            this.textbox_SensorSettingsOpenHardwareMonitorFan5.Name = "textbox_SensorSettingsOpenHardwareMonitorFan5";
            this.textbox_SensorSettingsOpenHardwareMonitorFan5.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorFan5.TabIndex = 33;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorTemperature1
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature1.Location = new System.Drawing.Point(37, 53);
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature1.Name = "textbox_SensorSettingsOpenHardwareMonitorTemperature1";
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature1.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature1.TabIndex = 4;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorTemperature5
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature5.Location = new System.Drawing.Point(37, 145);
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature5.Name = "textbox_SensorSettingsOpenHardwareMonitorTemperature5";
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature5.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature5.TabIndex = 12;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorTemperature2
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature2.Location = new System.Drawing.Point(37, 76);
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature2.Name = "textbox_SensorSettingsOpenHardwareMonitorTemperature2";
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature2.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature2.TabIndex = 6;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorFan1
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorFan1.Location = new System.Drawing.Point(139, 53);
            this.textbox_SensorSettingsOpenHardwareMonitorFan1.Name = "textbox_SensorSettingsOpenHardwareMonitorFan1";
            this.textbox_SensorSettingsOpenHardwareMonitorFan1.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorFan1.TabIndex = 25;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorFan4
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorFan4.Location = new System.Drawing.Point(139, 122);
            this.textbox_SensorSettingsOpenHardwareMonitorFan4.Name = "textbox_SensorSettingsOpenHardwareMonitorFan4";
            this.textbox_SensorSettingsOpenHardwareMonitorFan4.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorFan4.TabIndex = 31;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorTemperature4
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature4.Location = new System.Drawing.Point(37, 122);
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature4.Name = "textbox_SensorSettingsOpenHardwareMonitorTemperature4";
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature4.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature4.TabIndex = 10;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorFan2
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorFan2.Location = new System.Drawing.Point(139, 76);
            this.textbox_SensorSettingsOpenHardwareMonitorFan2.Name = "textbox_SensorSettingsOpenHardwareMonitorFan2";
            this.textbox_SensorSettingsOpenHardwareMonitorFan2.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorFan2.TabIndex = 27;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorFan3
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorFan3.Location = new System.Drawing.Point(139, 99);
            this.textbox_SensorSettingsOpenHardwareMonitorFan3.Name = "textbox_SensorSettingsOpenHardwareMonitorFan3";
            this.textbox_SensorSettingsOpenHardwareMonitorFan3.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorFan3.TabIndex = 29;
            // 
            // textbox_SensorSettingsOpenHardwareMonitorTemperature3
            // 
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature3.Location = new System.Drawing.Point(37, 99);
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature3.Name = "textbox_SensorSettingsOpenHardwareMonitorTemperature3";
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature3.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsOpenHardwareMonitorTemperature3.TabIndex = 8;
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.label_SensorSettingsxAPProviderUID);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.checkbox_SensorSettingsxAPBuildPropertyFromName);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.checkbox_SensorSettingsxAPFan9);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.checkbox_SensorSettingsxAPFan8);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.checkbox_SensorSettingsxAPFan7);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.checkbox_SensorSettingsxAPFan6);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.checkbox_SensorSettingsxAPFan5);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.checkbox_SensorSettingsxAPFan4);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.checkbox_SensorSettingsxAPFan3);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.checkbox_SensorSettingsxAPFan2);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.checkbox_SensorSettingsxAPFan1);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.checkbox_SensorSettingsxAPFan0);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.checkbox_SensorSettingsxAPTemperature9);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.checkbox_SensorSettingsxAPTemperature8);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.checkbox_SensorSettingsxAPTemperature7);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.checkbox_SensorSettingsxAPTemperature6);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.checkbox_SensorSettingsxAPTemperature5);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.checkbox_SensorSettingsxAPTemperature4);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.checkbox_SensorSettingsxAPTemperature3);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.checkbox_SensorSettingsxAPTemperature2);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.checkbox_SensorSettingsxAPTemperature1);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.checkbox_SensorSettingsxAPTemperature0);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.textbox_SensorSettingsxAPProviderUID);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.textbox_SensorSettingsxAPFan9);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.textbox_SensorSettingsxAPTemperature9);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.textbox_SensorSettingsxAPFan8);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.textbox_SensorSettingsxAPTemperature8);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.textbox_SensorSettingsxAPFan7);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.textbox_SensorSettingsxAPTemperature7);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.textbox_SensorSettingsxAPFan6);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.textbox_SensorSettingsxAPTemperature6);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.textbox_SensorSettingsxAPFan5);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.textbox_SensorSettingsxAPTemperature5);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.textbox_SensorSettingsxAPFan4);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.textbox_SensorSettingsxAPTemperature4);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.textbox_SensorSettingsxAPFan3);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.textbox_SensorSettingsxAPTemperature3);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.textbox_SensorSettingsxAPFan2);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.textbox_SensorSettingsxAPTemperature2);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.textbox_SensorSettingsxAPFan1);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.textbox_SensorSettingsxAPTemperature1);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.textbox_SensorSettingsxAPFan0);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.textbox_SensorSettingsxAPTemperature0);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.label_SensorSettingsxAPFan);
            tabPage_SensorSettingsxAPMapping.Controls.Add(this.label_SensorSettingsxAPTemperature);
            tabPage_SensorSettingsxAPMapping.Location = new System.Drawing.Point(4, 22);
            tabPage_SensorSettingsxAPMapping.Name = "tabPage_SensorSettingsxAPMapping";
            tabPage_SensorSettingsxAPMapping.Padding = new System.Windows.Forms.Padding(3);
            tabPage_SensorSettingsxAPMapping.Size = new System.Drawing.Size(332, 334);
            tabPage_SensorSettingsxAPMapping.TabIndex = 1;
            tabPage_SensorSettingsxAPMapping.Text = "xAP";
            tabPage_SensorSettingsxAPMapping.UseVisualStyleBackColor = true;
            // 
            // label_SensorSettingsxAPProviderUID
            // 
            this.label_SensorSettingsxAPProviderUID.AutoSize = true;
            this.label_SensorSettingsxAPProviderUID.Location = new System.Drawing.Point(16, 273);
            this.label_SensorSettingsxAPProviderUID.Name = "label_SensorSettingsxAPProviderUID";
            this.label_SensorSettingsxAPProviderUID.Size = new System.Drawing.Size(94, 13);
            this.label_SensorSettingsxAPProviderUID.TabIndex = 42;
            this.label_SensorSettingsxAPProviderUID.Text = "unique provider ID";
            // 
            // checkbox_SensorSettingsxAPBuildPropertyFromName
            // 
            this.checkbox_SensorSettingsxAPBuildPropertyFromName.AutoSize = true;
            this.checkbox_SensorSettingsxAPBuildPropertyFromName.Location = new System.Drawing.Point(16, 305);
            this.checkbox_SensorSettingsxAPBuildPropertyFromName.Name = "checkbox_SensorSettingsxAPBuildPropertyFromName";
            this.checkbox_SensorSettingsxAPBuildPropertyFromName.Size = new System.Drawing.Size(232, 17);
            this.checkbox_SensorSettingsxAPBuildPropertyFromName.TabIndex = 44;
            this.checkbox_SensorSettingsxAPBuildPropertyFromName.Text = "&build skin property from related sensor name";
            this.checkbox_SensorSettingsxAPBuildPropertyFromName.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsxAPFan9
            // 
            this.checkbox_SensorSettingsxAPFan9.AutoSize = true;
            this.checkbox_SensorSettingsxAPFan9.Location = new System.Drawing.Point(118, 240);
            this.checkbox_SensorSettingsxAPFan9.Name = "checkbox_SensorSettingsxAPFan9";
            this.checkbox_SensorSettingsxAPFan9.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsxAPFan9.TabIndex = 40;
            this.checkbox_SensorSettingsxAPFan9.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsxAPFan8
            // 
            this.checkbox_SensorSettingsxAPFan8.AutoSize = true;
            this.checkbox_SensorSettingsxAPFan8.Location = new System.Drawing.Point(118, 217);
            this.checkbox_SensorSettingsxAPFan8.Name = "checkbox_SensorSettingsxAPFan8";
            this.checkbox_SensorSettingsxAPFan8.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsxAPFan8.TabIndex = 38;
            this.checkbox_SensorSettingsxAPFan8.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsxAPFan7
            // 
            this.checkbox_SensorSettingsxAPFan7.AutoSize = true;
            this.checkbox_SensorSettingsxAPFan7.Location = new System.Drawing.Point(118, 194);
            this.checkbox_SensorSettingsxAPFan7.Name = "checkbox_SensorSettingsxAPFan7";
            this.checkbox_SensorSettingsxAPFan7.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsxAPFan7.TabIndex = 36;
            this.checkbox_SensorSettingsxAPFan7.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsxAPFan6
            // 
            this.checkbox_SensorSettingsxAPFan6.AutoSize = true;
            this.checkbox_SensorSettingsxAPFan6.Location = new System.Drawing.Point(118, 171);
            this.checkbox_SensorSettingsxAPFan6.Name = "checkbox_SensorSettingsxAPFan6";
            this.checkbox_SensorSettingsxAPFan6.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsxAPFan6.TabIndex = 34;
            this.checkbox_SensorSettingsxAPFan6.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsxAPFan5
            // 
            this.checkbox_SensorSettingsxAPFan5.AutoSize = true;
            this.checkbox_SensorSettingsxAPFan5.Location = new System.Drawing.Point(118, 148);
            this.checkbox_SensorSettingsxAPFan5.Name = "checkbox_SensorSettingsxAPFan5";
            this.checkbox_SensorSettingsxAPFan5.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsxAPFan5.TabIndex = 32;
            this.checkbox_SensorSettingsxAPFan5.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsxAPFan4
            // 
            this.checkbox_SensorSettingsxAPFan4.AutoSize = true;
            this.checkbox_SensorSettingsxAPFan4.Location = new System.Drawing.Point(118, 125);
            this.checkbox_SensorSettingsxAPFan4.Name = "checkbox_SensorSettingsxAPFan4";
            this.checkbox_SensorSettingsxAPFan4.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsxAPFan4.TabIndex = 30;
            this.checkbox_SensorSettingsxAPFan4.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsxAPFan3
            // 
            this.checkbox_SensorSettingsxAPFan3.AutoSize = true;
            this.checkbox_SensorSettingsxAPFan3.Location = new System.Drawing.Point(118, 102);
            this.checkbox_SensorSettingsxAPFan3.Name = "checkbox_SensorSettingsxAPFan3";
            this.checkbox_SensorSettingsxAPFan3.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsxAPFan3.TabIndex = 28;
            this.checkbox_SensorSettingsxAPFan3.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsxAPFan2
            // 
            this.checkbox_SensorSettingsxAPFan2.AutoSize = true;
            this.checkbox_SensorSettingsxAPFan2.Location = new System.Drawing.Point(118, 79);
            this.checkbox_SensorSettingsxAPFan2.Name = "checkbox_SensorSettingsxAPFan2";
            this.checkbox_SensorSettingsxAPFan2.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsxAPFan2.TabIndex = 26;
            this.checkbox_SensorSettingsxAPFan2.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsxAPFan1
            // 
            this.checkbox_SensorSettingsxAPFan1.AutoSize = true;
            this.checkbox_SensorSettingsxAPFan1.Location = new System.Drawing.Point(118, 56);
            this.checkbox_SensorSettingsxAPFan1.Name = "checkbox_SensorSettingsxAPFan1";
            this.checkbox_SensorSettingsxAPFan1.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsxAPFan1.TabIndex = 24;
            this.checkbox_SensorSettingsxAPFan1.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsxAPFan0
            // 
            this.checkbox_SensorSettingsxAPFan0.AutoSize = true;
            this.checkbox_SensorSettingsxAPFan0.Location = new System.Drawing.Point(118, 33);
            this.checkbox_SensorSettingsxAPFan0.Name = "checkbox_SensorSettingsxAPFan0";
            this.checkbox_SensorSettingsxAPFan0.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsxAPFan0.TabIndex = 22;
            this.checkbox_SensorSettingsxAPFan0.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsxAPTemperature9
            // 
            this.checkbox_SensorSettingsxAPTemperature9.AutoSize = true;
            this.checkbox_SensorSettingsxAPTemperature9.Location = new System.Drawing.Point(16, 240);
            this.checkbox_SensorSettingsxAPTemperature9.Name = "checkbox_SensorSettingsxAPTemperature9";
            this.checkbox_SensorSettingsxAPTemperature9.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsxAPTemperature9.TabIndex = 19;
            this.checkbox_SensorSettingsxAPTemperature9.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsxAPTemperature8
            // 
            this.checkbox_SensorSettingsxAPTemperature8.AutoSize = true;
            this.checkbox_SensorSettingsxAPTemperature8.Location = new System.Drawing.Point(16, 217);
            this.checkbox_SensorSettingsxAPTemperature8.Name = "checkbox_SensorSettingsxAPTemperature8";
            this.checkbox_SensorSettingsxAPTemperature8.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsxAPTemperature8.TabIndex = 17;
            this.checkbox_SensorSettingsxAPTemperature8.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsxAPTemperature7
            // 
            this.checkbox_SensorSettingsxAPTemperature7.AutoSize = true;
            this.checkbox_SensorSettingsxAPTemperature7.Location = new System.Drawing.Point(16, 194);
            this.checkbox_SensorSettingsxAPTemperature7.Name = "checkbox_SensorSettingsxAPTemperature7";
            this.checkbox_SensorSettingsxAPTemperature7.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsxAPTemperature7.TabIndex = 15;
            this.checkbox_SensorSettingsxAPTemperature7.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsxAPTemperature6
            // 
            this.checkbox_SensorSettingsxAPTemperature6.AutoSize = true;
            this.checkbox_SensorSettingsxAPTemperature6.Location = new System.Drawing.Point(16, 171);
            this.checkbox_SensorSettingsxAPTemperature6.Name = "checkbox_SensorSettingsxAPTemperature6";
            this.checkbox_SensorSettingsxAPTemperature6.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsxAPTemperature6.TabIndex = 13;
            this.checkbox_SensorSettingsxAPTemperature6.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsxAPTemperature5
            // 
            this.checkbox_SensorSettingsxAPTemperature5.AutoSize = true;
            this.checkbox_SensorSettingsxAPTemperature5.Location = new System.Drawing.Point(16, 148);
            this.checkbox_SensorSettingsxAPTemperature5.Name = "checkbox_SensorSettingsxAPTemperature5";
            this.checkbox_SensorSettingsxAPTemperature5.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsxAPTemperature5.TabIndex = 11;
            this.checkbox_SensorSettingsxAPTemperature5.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsxAPTemperature4
            // 
            this.checkbox_SensorSettingsxAPTemperature4.AutoSize = true;
            this.checkbox_SensorSettingsxAPTemperature4.Location = new System.Drawing.Point(16, 125);
            this.checkbox_SensorSettingsxAPTemperature4.Name = "checkbox_SensorSettingsxAPTemperature4";
            this.checkbox_SensorSettingsxAPTemperature4.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsxAPTemperature4.TabIndex = 9;
            this.checkbox_SensorSettingsxAPTemperature4.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsxAPTemperature3
            // 
            this.checkbox_SensorSettingsxAPTemperature3.AutoSize = true;
            this.checkbox_SensorSettingsxAPTemperature3.Location = new System.Drawing.Point(16, 102);
            this.checkbox_SensorSettingsxAPTemperature3.Name = "checkbox_SensorSettingsxAPTemperature3";
            this.checkbox_SensorSettingsxAPTemperature3.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsxAPTemperature3.TabIndex = 7;
            this.checkbox_SensorSettingsxAPTemperature3.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsxAPTemperature2
            // 
            this.checkbox_SensorSettingsxAPTemperature2.AutoSize = true;
            this.checkbox_SensorSettingsxAPTemperature2.Location = new System.Drawing.Point(16, 79);
            this.checkbox_SensorSettingsxAPTemperature2.Name = "checkbox_SensorSettingsxAPTemperature2";
            this.checkbox_SensorSettingsxAPTemperature2.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsxAPTemperature2.TabIndex = 5;
            this.checkbox_SensorSettingsxAPTemperature2.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsxAPTemperature1
            // 
            this.checkbox_SensorSettingsxAPTemperature1.AutoSize = true;
            this.checkbox_SensorSettingsxAPTemperature1.Location = new System.Drawing.Point(16, 56);
            this.checkbox_SensorSettingsxAPTemperature1.Name = "checkbox_SensorSettingsxAPTemperature1";
            this.checkbox_SensorSettingsxAPTemperature1.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsxAPTemperature1.TabIndex = 3;
            this.checkbox_SensorSettingsxAPTemperature1.UseVisualStyleBackColor = true;
            // 
            // checkbox_SensorSettingsxAPTemperature0
            // 
            this.checkbox_SensorSettingsxAPTemperature0.AutoSize = true;
            this.checkbox_SensorSettingsxAPTemperature0.Location = new System.Drawing.Point(16, 33);
            this.checkbox_SensorSettingsxAPTemperature0.Name = "checkbox_SensorSettingsxAPTemperature0";
            this.checkbox_SensorSettingsxAPTemperature0.Size = new System.Drawing.Size(15, 14);
            this.checkbox_SensorSettingsxAPTemperature0.TabIndex = 1;
            this.checkbox_SensorSettingsxAPTemperature0.UseVisualStyleBackColor = true;
            // 
            // textbox_SensorSettingsxAPProviderUID
            // 
            this.textbox_SensorSettingsxAPProviderUID.Location = new System.Drawing.Point(139, 270);
            this.textbox_SensorSettingsxAPProviderUID.Name = "textbox_SensorSettingsxAPProviderUID";
            this.textbox_SensorSettingsxAPProviderUID.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsxAPProviderUID.TabIndex = 43;
            // 
            // textbox_SensorSettingsxAPFan9
            // 
            this.textbox_SensorSettingsxAPFan9.Location = new System.Drawing.Point(139, 237);
            this.textbox_SensorSettingsxAPFan9.Name = "textbox_SensorSettingsxAPFan9";
            this.textbox_SensorSettingsxAPFan9.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsxAPFan9.TabIndex = 41;
            // 
            // textbox_SensorSettingsxAPTemperature9
            // 
            this.textbox_SensorSettingsxAPTemperature9.Location = new System.Drawing.Point(37, 237);
            this.textbox_SensorSettingsxAPTemperature9.Name = "textbox_SensorSettingsxAPTemperature9";
            this.textbox_SensorSettingsxAPTemperature9.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsxAPTemperature9.TabIndex = 20;
            // 
            // textbox_SensorSettingsxAPFan8
            // 
            this.textbox_SensorSettingsxAPFan8.Location = new System.Drawing.Point(139, 214);
            this.textbox_SensorSettingsxAPFan8.Name = "textbox_SensorSettingsxAPFan8";
            this.textbox_SensorSettingsxAPFan8.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsxAPFan8.TabIndex = 39;
            // 
            // textbox_SensorSettingsxAPTemperature8
            // 
            this.textbox_SensorSettingsxAPTemperature8.Location = new System.Drawing.Point(37, 214);
            this.textbox_SensorSettingsxAPTemperature8.Name = "textbox_SensorSettingsxAPTemperature8";
            this.textbox_SensorSettingsxAPTemperature8.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsxAPTemperature8.TabIndex = 18;
            // 
            // textbox_SensorSettingsxAPFan7
            // 
            this.textbox_SensorSettingsxAPFan7.Location = new System.Drawing.Point(139, 191);
            this.textbox_SensorSettingsxAPFan7.Name = "textbox_SensorSettingsxAPFan7";
            this.textbox_SensorSettingsxAPFan7.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsxAPFan7.TabIndex = 37;
            // 
            // textbox_SensorSettingsxAPTemperature7
            // 
            this.textbox_SensorSettingsxAPTemperature7.Location = new System.Drawing.Point(37, 191);
            this.textbox_SensorSettingsxAPTemperature7.Name = "textbox_SensorSettingsxAPTemperature7";
            this.textbox_SensorSettingsxAPTemperature7.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsxAPTemperature7.TabIndex = 16;
            // 
            // textbox_SensorSettingsxAPFan6
            // 
            this.textbox_SensorSettingsxAPFan6.Location = new System.Drawing.Point(139, 168);
            this.textbox_SensorSettingsxAPFan6.Name = "textbox_SensorSettingsxAPFan6";
            this.textbox_SensorSettingsxAPFan6.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsxAPFan6.TabIndex = 35;
            // 
            // textbox_SensorSettingsxAPTemperature6
            // 
            this.textbox_SensorSettingsxAPTemperature6.Location = new System.Drawing.Point(37, 168);
            this.textbox_SensorSettingsxAPTemperature6.Name = "textbox_SensorSettingsxAPTemperature6";
            this.textbox_SensorSettingsxAPTemperature6.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsxAPTemperature6.TabIndex = 14;
            // 
            // textbox_SensorSettingsxAPFan5
            // 
            this.textbox_SensorSettingsxAPFan5.Location = new System.Drawing.Point(139, 145);
            this.textbox_SensorSettingsxAPFan5.Name = "textbox_SensorSettingsxAPFan5";
            this.textbox_SensorSettingsxAPFan5.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsxAPFan5.TabIndex = 33;
            // 
            // textbox_SensorSettingsxAPTemperature5
            // 
            this.textbox_SensorSettingsxAPTemperature5.Location = new System.Drawing.Point(37, 145);
            this.textbox_SensorSettingsxAPTemperature5.Name = "textbox_SensorSettingsxAPTemperature5";
            this.textbox_SensorSettingsxAPTemperature5.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsxAPTemperature5.TabIndex = 12;
            // 
            // textbox_SensorSettingsxAPFan4
            // 
            this.textbox_SensorSettingsxAPFan4.Location = new System.Drawing.Point(139, 122);
            this.textbox_SensorSettingsxAPFan4.Name = "textbox_SensorSettingsxAPFan4";
            this.textbox_SensorSettingsxAPFan4.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsxAPFan4.TabIndex = 31;
            // 
            // textbox_SensorSettingsxAPTemperature4
            // 
            this.textbox_SensorSettingsxAPTemperature4.Location = new System.Drawing.Point(37, 122);
            this.textbox_SensorSettingsxAPTemperature4.Name = "textbox_SensorSettingsxAPTemperature4";
            this.textbox_SensorSettingsxAPTemperature4.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsxAPTemperature4.TabIndex = 10;
            // 
            // textbox_SensorSettingsxAPFan3
            // 
            this.textbox_SensorSettingsxAPFan3.Location = new System.Drawing.Point(139, 99);
            this.textbox_SensorSettingsxAPFan3.Name = "textbox_SensorSettingsxAPFan3";
            this.textbox_SensorSettingsxAPFan3.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsxAPFan3.TabIndex = 29;
            // 
            // textbox_SensorSettingsxAPTemperature3
            // 
            this.textbox_SensorSettingsxAPTemperature3.Location = new System.Drawing.Point(37, 99);
            this.textbox_SensorSettingsxAPTemperature3.Name = "textbox_SensorSettingsxAPTemperature3";
            this.textbox_SensorSettingsxAPTemperature3.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsxAPTemperature3.TabIndex = 8;
            // 
            // textbox_SensorSettingsxAPFan2
            // 
            this.textbox_SensorSettingsxAPFan2.Location = new System.Drawing.Point(139, 76);
            this.textbox_SensorSettingsxAPFan2.Name = "textbox_SensorSettingsxAPFan2";
            this.textbox_SensorSettingsxAPFan2.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsxAPFan2.TabIndex = 27;
            // 
            // textbox_SensorSettingsxAPTemperature2
            // 
            this.textbox_SensorSettingsxAPTemperature2.Location = new System.Drawing.Point(37, 76);
            this.textbox_SensorSettingsxAPTemperature2.Name = "textbox_SensorSettingsxAPTemperature2";
            this.textbox_SensorSettingsxAPTemperature2.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsxAPTemperature2.TabIndex = 6;
            // 
            // textbox_SensorSettingsxAPFan1
            // 
            this.textbox_SensorSettingsxAPFan1.Location = new System.Drawing.Point(139, 53);
            this.textbox_SensorSettingsxAPFan1.Name = "textbox_SensorSettingsxAPFan1";
            this.textbox_SensorSettingsxAPFan1.Size = new System.Drawing.Size(70, 20);
            this.textbox_SensorSettingsxAPFan1.TabIndex = 25;
        }
    }
}

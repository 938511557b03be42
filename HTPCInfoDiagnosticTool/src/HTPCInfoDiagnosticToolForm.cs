using System;
using System.Windows.Forms;
using System.Threading;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;
using System.Security.Principal;
using Micropolis.MPCore;
using Micropolis.TVCore;

namespace HTPCInfoDiagnosticTool
{
    class HTPCInfoDiagnosticToolForm : Form
    {
        private enum DiagnosticPhase { undefined, TVServer, Speedfan, OpenHardwareMonitor, GraphicCard, PerformanceCounter, SMARTData, NTPConnector };
        private enum DiagnosticResult { wait, skipped, successful, unsuccessful };

        private const string programName = @"HTPC Info Diagnostic Tool";
        private const string programAuthor = @"John Example";
        
        private const string diagnosticReportName = @"HTPC Info Diagnostic Tool Report.log";
        /// <summary>
        /// Stays false until CreateDiagnosticReport opens the writer, so output written before the
        /// first phase, such as the introduction, never goes into the report.
        /// </summary>
        private bool diagnosticReportEnabled               = false;
        private System.IO.StreamWriter diagnosticReportWriter;

        private CoreHandler coreHandler                                = new CoreHandler();
        private CoreTVHandler coreTVHandler                            = new CoreTVHandler();
        /// <summary>
        /// Starts at TVServer. The constructor sets it again through
        /// SetDiagnosticPhaseControls(undefined).
        /// </summary>
        private DiagnosticPhase diagnosticPhase                        = DiagnosticPhase.TVServer;

        private System.ComponentModel.IContainer components = null;
        private Button button_Close;
        private GroupBox groupbox_HeaderVersion;
        private Label label_HeaderCopyright;
        private GroupBox groupbox_DiagnosticOutput;
        private PictureBox picturebox_HeaderIcon;
        private Label label_HeaderVersion;
        private Button button_Phase;
        private ListBox listbox_DiagnosticOutput;
        private GroupBox groupbox_DiagnosticResult;
        private Label label_DiagnosticResult;
        private CheckBox checkbox_Report;

        // Init
        public HTPCInfoDiagnosticToolForm()
        {
            InitializeComponent();
            InitWindow();

            // Clear runs before the introduction is added, so the introduction is the only content
            // when the window opens.
            ClearDiagnosticOutput();
            ShowIntroduction();
            SetDiagnosticPhaseControls(DiagnosticPhase.undefined);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button_Close = new System.Windows.Forms.Button();
            this.groupbox_HeaderVersion = new System.Windows.Forms.GroupBox();
            this.label_HeaderCopyright = new System.Windows.Forms.Label();
            this.groupbox_DiagnosticOutput = new System.Windows.Forms.GroupBox();
            this.listbox_DiagnosticOutput = new System.Windows.Forms.ListBox();
            this.picturebox_HeaderIcon = new System.Windows.Forms.PictureBox();
            this.label_HeaderVersion = new System.Windows.Forms.Label();
            this.button_Phase = new System.Windows.Forms.Button();
            this.groupbox_DiagnosticResult = new System.Windows.Forms.GroupBox();
            this.label_DiagnosticResult = new System.Windows.Forms.Label();
            this.checkbox_Report = new System.Windows.Forms.CheckBox();
            this.groupbox_HeaderVersion.SuspendLayout();
            this.groupbox_DiagnosticOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picturebox_HeaderIcon)).BeginInit();
            this.groupbox_DiagnosticResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Close
            // 
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Close.Location = new System.Drawing.Point(442, 450);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 23);
            this.button_Close.TabIndex = 6;
            this.button_Close.Text = "&Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.HTPCInfoDiagnosticToolFormClose);
            // 
            // groupbox_HeaderVersion
            // 
            this.groupbox_HeaderVersion.Controls.Add(this.label_HeaderCopyright);
            this.groupbox_HeaderVersion.Location = new System.Drawing.Point(17, 10);
            this.groupbox_HeaderVersion.Name = "groupbox_HeaderVersion";
            this.groupbox_HeaderVersion.Size = new System.Drawing.Size(500, 90);
            this.groupbox_HeaderVersion.TabIndex = 0;
            this.groupbox_HeaderVersion.TabStop = false;
            // 
            // label_HeaderCopyright
            // 
            this.label_HeaderCopyright.AutoSize = true;
            this.label_HeaderCopyright.Location = new System.Drawing.Point(83, 55);
            this.label_HeaderCopyright.Name = "label_HeaderCopyright";
            this.label_HeaderCopyright.Size = new System.Drawing.Size(66, 13);
            this.label_HeaderCopyright.TabIndex = 0;
            this.label_HeaderCopyright.Text = "<undefined>";
            // 
            // groupbox_DiagnosticOutput
            // 
            this.groupbox_DiagnosticOutput.Controls.Add(this.listbox_DiagnosticOutput);
            this.groupbox_DiagnosticOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupbox_DiagnosticOutput.Location = new System.Drawing.Point(17, 103);
            this.groupbox_DiagnosticOutput.Name = "groupbox_DiagnosticOutput";
            this.groupbox_DiagnosticOutput.Size = new System.Drawing.Size(500, 295);
            this.groupbox_DiagnosticOutput.TabIndex = 2;
            this.groupbox_DiagnosticOutput.TabStop = false;
            // 
            // listbox_DiagnosticOutput
            // 
            this.listbox_DiagnosticOutput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listbox_DiagnosticOutput.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.listbox_DiagnosticOutput.FormattingEnabled = true;
            this.listbox_DiagnosticOutput.Location = new System.Drawing.Point(11, 30);
            this.listbox_DiagnosticOutput.Name = "listbox_DiagnosticOutput";
            this.listbox_DiagnosticOutput.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listbox_DiagnosticOutput.Size = new System.Drawing.Size(475, 247);
            this.listbox_DiagnosticOutput.TabIndex = 0;
            this.listbox_DiagnosticOutput.TabStop = false;
            // 
            // picturebox_HeaderIcon
            // 
            this.picturebox_HeaderIcon.ErrorImage = null;
            this.picturebox_HeaderIcon.Image = global::HTPCInfoDiagnosticTool.Properties.Resources.HTPCInfo;
            this.picturebox_HeaderIcon.InitialImage = null;
            this.picturebox_HeaderIcon.Location = new System.Drawing.Point(23, 22);
            this.picturebox_HeaderIcon.Name = "picturebox_HeaderIcon";
            this.picturebox_HeaderIcon.Size = new System.Drawing.Size(70, 70);
            this.picturebox_HeaderIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picturebox_HeaderIcon.TabIndex = 20;
            this.picturebox_HeaderIcon.TabStop = false;
            // 
            // label_HeaderVersion
            // 
            this.label_HeaderVersion.AutoSize = true;
            this.label_HeaderVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_HeaderVersion.Location = new System.Drawing.Point(100, 40);
            this.label_HeaderVersion.MaximumSize = new System.Drawing.Size(400, 0);
            this.label_HeaderVersion.Name = "label_HeaderVersion";
            this.label_HeaderVersion.Size = new System.Drawing.Size(77, 13);
            this.label_HeaderVersion.TabIndex = 1;
            this.label_HeaderVersion.Text = "<undefined>";
            // 
            // button_Phase
            // 
            this.button_Phase.Location = new System.Drawing.Point(361, 450);
            this.button_Phase.Name = "button_Phase";
            this.button_Phase.Size = new System.Drawing.Size(75, 23);
            this.button_Phase.TabIndex = 5;
            this.button_Phase.Text = "<undefined>";
            this.button_Phase.UseVisualStyleBackColor = true;
            this.button_Phase.Click += new System.EventHandler(this.HTPCInfoDiagnosticToolFormStart);
            // 
            // groupbox_DiagnosticResult
            // 
            this.groupbox_DiagnosticResult.Controls.Add(this.label_DiagnosticResult);
            this.groupbox_DiagnosticResult.Location = new System.Drawing.Point(17, 400);
            this.groupbox_DiagnosticResult.Name = "groupbox_DiagnosticResult";
            this.groupbox_DiagnosticResult.Size = new System.Drawing.Size(500, 42);
            this.groupbox_DiagnosticResult.TabIndex = 3;
            this.groupbox_DiagnosticResult.TabStop = false;
            // 
            // label_DiagnosticResult
            // 
            this.label_DiagnosticResult.AutoSize = true;
            this.label_DiagnosticResult.Location = new System.Drawing.Point(11, 17);
            this.label_DiagnosticResult.MaximumSize = new System.Drawing.Size(475, 0);
            this.label_DiagnosticResult.Name = "label_DiagnosticResult";
            this.label_DiagnosticResult.Size = new System.Drawing.Size(66, 13);
            this.label_DiagnosticResult.TabIndex = 0;
            this.label_DiagnosticResult.Text = "<undefined>";
            // 
            // checkbox_Report
            // 
            this.checkbox_Report.AutoSize = true;
            this.checkbox_Report.Checked = true;
            this.checkbox_Report.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox_Report.Location = new System.Drawing.Point(17, 452);
            this.checkbox_Report.Name = "checkbox_Report";
            this.checkbox_Report.Size = new System.Drawing.Size(87, 17);
            this.checkbox_Report.TabIndex = 4;
            this.checkbox_Report.Text = "Create &report";
            this.checkbox_Report.UseVisualStyleBackColor = true;
            // 
            // HTPCInfoDiagnosticToolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.button_Close;
            this.ClientSize = new System.Drawing.Size(534, 485);
            this.Controls.Add(this.checkbox_Report);
            this.Controls.Add(this.groupbox_DiagnosticResult);
            this.Controls.Add(this.button_Phase);
            this.Controls.Add(this.groupbox_DiagnosticOutput);
            this.Controls.Add(this.picturebox_HeaderIcon);
            this.Controls.Add(this.label_HeaderVersion);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.groupbox_HeaderVersion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HTPCInfoDiagnosticToolForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "<undefined>";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HTPCInfoDiagnosticToolFormClosing);
            this.groupbox_HeaderVersion.ResumeLayout(false);
            this.groupbox_HeaderVersion.PerformLayout();
            this.groupbox_DiagnosticOutput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picturebox_HeaderIcon)).EndInit();
            this.groupbox_DiagnosticResult.ResumeLayout(false);
            this.groupbox_DiagnosticResult.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // Window handling
        private void RepaintControl(Control control)
        {
            // Invalidate, Update and Refresh force an immediate redraw, and DoEvents pumps the
            // message queue. Phases run on the UI thread, so without this the "Please wait" text
            // and headers would not show until the phase returns.
            control.Invalidate();
            control.Update();
            control.Refresh();
            Application.DoEvents();
        }

        /// <summary>
        /// Builds the title line shown in the header and written at the top of the report.
        /// </summary>
        private string GetVersionInformation()
        {
            string tvControlVersion = null;

            // try reading tvcontrol.dll for MediaPortal version information
            try
            {
                // Reads the assembly version from tvcontrol.dll in the working directory without
                // loading it into the app domain.
                tvControlVersion = System.Reflection.AssemblyName.GetAssemblyName(@"tvcontrol.dll").Version.ToString();
            }
            catch (Exception)
            {
                // When the DLL is missing or unreadable, the version part is left blank instead of
                // failing the window setup.
                tvControlVersion = String.Empty;
            }

            return programName + @" v" + this.ProductVersion + @" for MediaPortal " + tvControlVersion;
        }

        private void InitWindow()
        {
            string programYear = System.DateTime.Now.Year.ToString();

            // Init version
            this.Text                     = programName;
            label_HeaderVersion.Text      = GetVersionInformation();
            label_HeaderCopyright.Text    = @"Copyright © " + @"2010-" + programYear + @" " + programAuthor;

            // Set default button
            this.AcceptButton = button_Phase;
        }

        private void ShowIntroduction()
        {
            AddDiagnosticOutput(@"Welcome to the HTPC Info Diagnostic Tool.");
            AddDiagnosticOutput(@"This tool is designed to detect problems of the HTPCInfo plugin for MediaPortal.");

            AddDiagnosticOutputNewLine();

            AddDiagnosticOutput(@"Please press the 'Start' button to start the following diagnostic phases:");
            // Phase numbers come from the enum's integer values, where undefined is 0, so the
            // listed phases are numbered 1 to 7 in declaration order.
            AddDiagnosticOutput(@"  Phase " + Convert.ToInt32(DiagnosticPhase.TVServer) + @": Connectivity check and detection of MediaPortal TVServer");
            AddDiagnosticOutput(@"  Phase " + Convert.ToInt32(DiagnosticPhase.Speedfan) + @": Accessibility of Speedfan sensors");
            AddDiagnosticOutput(@"  Phase " + Convert.ToInt32(DiagnosticPhase.OpenHardwareMonitor) + @": Accessibility of Open Hardware Monitor sensors");
            AddDiagnosticOutput(@"  Phase " + Convert.ToInt32(DiagnosticPhase.GraphicCard) + @": Accessibility of graphic card information");
            AddDiagnosticOutput(@"  Phase " + Convert.ToInt32(DiagnosticPhase.PerformanceCounter) + @": Accessibility of Microsoft Windows performance counters");
            AddDiagnosticOutput(@"  Phase " + Convert.ToInt32(DiagnosticPhase.SMARTData) + @": Accessibility of S.M.A.R.T. drive data");
            AddDiagnosticOutput(@"  Phase " + Convert.ToInt32(DiagnosticPhase.NTPConnector) + @": Connectivity check for time server");
        }

        /// <summary>
        /// Shows the phase title in the output group box. When reporting is on, the report gets a
        /// blank line, the title and a separator.
        /// </summary>
        private void SetDiagnosticPhaseTitle(DiagnosticPhase phase, string title)
        {
            AddDiagnosticOutputHeader(@"Phase " + Convert.ToInt32(phase).ToString() + @": " + title);
        }

        private void SetDiagnosticPhaseResult(DiagnosticResult result)
        {
            switch (result)
            {
                case DiagnosticResult.wait:
                    AddDiagnosticOutputFooter(@"Please wait...");
                    break;

                case DiagnosticResult.skipped:
                    AddDiagnosticOutputFooter(@"Diagnostic phase must be skipped.");
                    break;

                case DiagnosticResult.successful:
                    AddDiagnosticOutputFooter(@"Diagnostic phase completed successfully.");
                    break;

                case DiagnosticResult.unsuccessful:
                    AddDiagnosticOutputFooter(@"Diagnostic phase cannot be completed successfully.");
                    break;
            }
        }

        /// <summary>
        /// Receives the phase that just finished and sets diagnosticPhase to the one that follows.
        /// undefined resets the wizard to its start, and NTPConnector, the last phase, disables the
        /// button so no further phase can run.
        /// </summary>
        private void SetDiagnosticPhaseControls(DiagnosticPhase phase)
        {
            // set default button
            button_Phase.Focus();

            switch(phase)
            {
                case DiagnosticPhase.undefined:
                    // Start state: the next press runs the TV server phase, and the report option
                    // can still be toggled.
                    diagnosticPhase = DiagnosticPhase.TVServer;

                    checkbox_Report.Enabled = true;
                    button_Phase.Text = "&Start";
                    break;

                case DiagnosticPhase.TVServer:
                    diagnosticPhase = DiagnosticPhase.Speedfan;

                    checkbox_Report.Enabled = false;
                    button_Phase.Text = "&Next";
                    break;

                case DiagnosticPhase.Speedfan:
                    diagnosticPhase = DiagnosticPhase.OpenHardwareMonitor;

                    checkbox_Report.Enabled = false;
                    button_Phase.Text = "&Next";
                    break;

                case DiagnosticPhase.OpenHardwareMonitor:
                    diagnosticPhase = DiagnosticPhase.GraphicCard;

                    checkbox_Report.Enabled = false;
                    button_Phase.Text = "&Next";
                    break;

                case DiagnosticPhase.GraphicCard:
                    diagnosticPhase = DiagnosticPhase.PerformanceCounter;

                    checkbox_Report.Enabled = false;
                    button_Phase.Text = "&Next";
                    break;

                case DiagnosticPhase.PerformanceCounter:
                    diagnosticPhase = DiagnosticPhase.SMARTData;

                    checkbox_Report.Enabled = false;
                    button_Phase.Text = "&Next";
                    break;

                case DiagnosticPhase.SMARTData:
                    diagnosticPhase = DiagnosticPhase.NTPConnector;
                    button_Phase.Text = @"&Next";
                    break;

                case DiagnosticPhase.NTPConnector:
                    checkbox_Report.Enabled = false;

                    // After the last phase there is nothing left to run, so only Close stays
                    // usable.
                    button_Phase.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Every line shown in the list is also copied to the report while reporting is on, so the
        /// report mirrors what the user saw.
        /// </summary>
        private void AddDiagnosticOutput(string output)
        {
            listbox_DiagnosticOutput.Items.Add((object)output);

            if (diagnosticReportEnabled)
                AddDiagnosticReportOutput(output);
        }

        private void AddDiagnosticOutputNewLine()
        {
            AddDiagnosticOutput(CoreHandler.emptyString);
        }

        /// <summary>
        /// Header text replaces the group box caption instead of being added to the list, so only
        /// the current phase's title is visible.
        /// </summary>
        private void AddDiagnosticOutputHeader(string output)
        {
            groupbox_DiagnosticOutput.Text = output;

            if (diagnosticReportEnabled)
            {
                AddDiagnosticReportOutputNewLine();
                AddDiagnosticReportOutput(output);
                AddDiagnosticReportSeparator();
            }

            RepaintControl(groupbox_DiagnosticOutput);
        }

        /// <summary>
        /// The footer label is on screen only and is never written to the report.
        /// </summary>
        private void AddDiagnosticOutputFooter(string output)
        {
            label_DiagnosticResult.Text = output;
            RepaintControl(label_DiagnosticResult);
        }

        /// <summary>
        /// Called before each phase, so the list only ever shows the output of the phase being run.
        /// </summary>
        private void ClearDiagnosticOutput()
        {
            groupbox_DiagnosticOutput.Text = string.Empty;

            listbox_DiagnosticOutput.Items.Clear();
            label_DiagnosticResult.Text = string.Empty;
        }

        private void CreateDiagnosticReport()
        {
            // A new report is only opened when the box is checked and any earlier report could be
            // removed, so a locked old file disables reporting for the whole run.
            if ((checkbox_Report.Checked == true) && (DeleteDiagnosticReport() == true))
            {
                // The file name is relative, so the report is written to the process's current
                // working directory; where it cannot be created, reporting stays off.
                try
                {
                    diagnosticReportWriter = File.CreateText(diagnosticReportName);
                }
                catch (Exception)
                {
                    diagnosticReportWriter = null;
                }
            }

            // From here on, every report write depends on diagnosticReportEnabled, so creation
            // failing quietly only turns reporting off.
            if (diagnosticReportWriter != null)
                diagnosticReportEnabled = true;
            else
                diagnosticReportEnabled = false;
        }

        /// <summary>
        /// Returns true when no report file exists or it was deleted, and false when deletion
        /// throws, for example because the file is open elsewhere.
        /// </summary>
        private bool DeleteDiagnosticReport()
        {
            bool result = false;

            if (File.Exists(diagnosticReportName))
            {
                try
                {
                    File.Delete(diagnosticReportName);
                    result = true;
                }
                catch (Exception)
                {
                    result = false;
                }
            }
            else
            {
                result = true;
            }

            return result;
        }

        private void CloseDiagnosticReport()
        {
            // The writer is only closed when reporting was turned on, and reporting is then
            // turned off. Closing without ever starting a run writes nothing.
            if (diagnosticReportEnabled)
            {
                diagnosticReportWriter.Close();
                diagnosticReportEnabled = false;
            }
        }

        private void AddDiagnosticReportOutput(string output)
        {
            if (diagnosticReportEnabled)
                diagnosticReportWriter.WriteLine(output);
        }

        private void AddDiagnosticReportOutputNewLine()
        {
            if (diagnosticReportEnabled)
                diagnosticReportWriter.WriteLine(CoreHandler.emptyString);
        }

        /// <summary>
        /// Collects the system summary for the report. Each value is only written when reporting is
        /// enabled.
        /// </summary>
        private void AddDiagnosticReportHeader()
        {
            DriveInfo[] systemDrives = coreHandler.GetDiskDrives();

            AddDiagnosticReportSeparator();

            AddDiagnosticReportOutput(GetVersionInformation());

            AddDiagnosticReportSeparator();

            AddDiagnosticReportOutput(@"Processor        - Name: " + coreHandler.GetProcessorName() + ", Cores: " + coreHandler.GetProcessorCount());
            AddDiagnosticReportOutput(@"                   Features: " + coreHandler.GetProcessorFeatures());
            AddDiagnosticReportOutput(@"BIOS             - Name: " + coreHandler.GetBIOSName());
            AddDiagnosticReportOutput(@"Operating System - Version: " + coreHandler.GetOSWindowsDescription() + " " + coreHandler.GetOSVersion() + " (" + coreHandler.GetOSBitSize() + @"bit)");
            AddDiagnosticReportOutput(@"                   Boot Time: " + coreHandler.GetSystemBootTime().ToString());
            // GetSystemUpdateTime is called twice, once for the date part and once for the time
            // part.
            AddDiagnosticReportOutput(@"                   Last Update Time: " + coreHandler.GetSystemUpdateTime().ToShortDateString() + @" " + coreHandler.GetSystemUpdateTime().ToLongTimeString());
            AddDiagnosticReportOutput(@"DirectX          - Version: " + coreHandler.GetDirectXFriendlyNameVersion() + " (" + coreHandler.GetDirectXVersion() + @")");
            AddDiagnosticReportOutput(@".NET Framework   - Version 3.5: " + coreHandler.GetFrameworkv35Version() + @", Version 4.0: " + coreHandler.GetFrameworkv4Version());
            AddDiagnosticReportOutput(@"Network          - IP address: " + coreHandler.GetLocalIPAddress() + " (" + coreHandler.GetHostName() + ", " + coreHandler.GetDomainName() + "), WAN address: " + coreHandler.GetWANIPAddress());

            if (systemDrives != null)
            {
                foreach (DriveInfo systemDrive in systemDrives)
                {
                    // A drive that is not ready, such as an empty optical drive, throws when its
                    // properties are read, so it gets a short line instead of stopping the header.
                    try
                    {
                        AddDiagnosticReportOutput(@"Drive " + coreHandler.GetDiskName(systemDrive) + @"        - Label: " + coreHandler.GetDiskVolumeLabel(systemDrive) + @", Format: " + coreHandler.GetDiskFormat(systemDrive) + @", Size: " + coreHandler.GetDiskSizeTotal(systemDrive).ToString() + @" bytes, free: " + coreHandler.GetDiskSizeFreePercent(systemDrive) + @"%");
                    }
                    catch(Exception)
                    {
                        AddDiagnosticReportOutput(@"Drive " + coreHandler.GetDiskName(systemDrive) + @"        - not accessible or not ready");
                    }
                }
            }

            // ToLower turns the boolean into "true" or "false" in the report.
            AddDiagnosticReportOutput(@"User             - Name: " + coreHandler.GetUserName() + @", Administrative rights: " + coreHandler.UserHasAdminRights().ToString().ToLower());

            AddDiagnosticReportSeparator();
        }

        private void AddDiagnosticReportFooter()
        {
            AddDiagnosticReportOutputNewLine();
            // Records who produced the report, the local time and the time zone name, so readers
            // can interpret the boot and update times above.
            AddDiagnosticReportOutput(@"Report generated by " + coreHandler.GetUserName() + @" at " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ", " + coreHandler.GetTimezoneCurrentName());
            AddDiagnosticReportSeparator();
        }

        private void AddDiagnosticReportSeparator()
        {
            AddDiagnosticReportOutput(@"----------------------------------------------------------------------------------------------------");
        }


        // Diagnostic Tool
        private void HTPCInfoDiagnosticToolFormStart(object sender, EventArgs e)
        {
            ClearDiagnosticOutput();

            // Wait cursor
            this.Cursor = Cursors.WaitCursor;

            // diagnosticPhase holds the phase to run next. Each Execute method advances it through
            // SetDiagnosticPhaseControls, so one button press runs exactly one phase.
            switch(diagnosticPhase)
            {
                // The report is created only on the first phase. The report checkbox is disabled
                // afterwards, so the choice cannot change mid-run.
                case DiagnosticPhase.TVServer:
                    // create diagnostic report
                    CreateDiagnosticReport();
                    // The system header has to come after CreateDiagnosticReport, because writes
                    // before that are dropped while reporting is off.
                    AddDiagnosticReportHeader();

                    // diagnostic phases
                    ExecuteDiagnosticPhaseTVServer();

                    AddDiagnosticReportSeparator();
                    break;

                case DiagnosticPhase.Speedfan:
                    // diagnostic phases
                    ExecuteDiagnosticPhaseSpeedfan();

                    AddDiagnosticReportSeparator();
                    break;

                case DiagnosticPhase.OpenHardwareMonitor:
                    // diagnostic phases
                    ExecuteDiagnosticPhaseOpenHardwareMonitor();

                    AddDiagnosticReportSeparator();
                    break;

                case DiagnosticPhase.GraphicCard:
                    // diagnostic phases
                    ExecuteDiagnosticPhaseGraphicCard();

                    AddDiagnosticReportSeparator();
                    break;

                case DiagnosticPhase.PerformanceCounter:
                    // diagnostic phases
                    ExecuteDiagnosticPhasePerformanceCounter();

                    AddDiagnosticReportSeparator();
                    break;

                case DiagnosticPhase.SMARTData:
                    // diagnostic phases
                    ExecuteDiagnosticPhaseSMARTData();

                    AddDiagnosticReportSeparator();
                    break;

                case DiagnosticPhase.NTPConnector:
                    // diagnostic phases
                    ExecuteDiagnosticPhaseNTPConnector();

                    AddDiagnosticReportSeparator();
                    break;
            }

            // Normal cursor
            this.Cursor = Cursors.Arrow;
        }

        private void HTPCInfoDiagnosticToolFormClose(object sender, EventArgs e)
        {
            // The footer is written before the writer is closed. Reversing these two calls would
            // write to a closed stream.
            AddDiagnosticReportFooter();
            CloseDiagnosticReport();
            Close();
        }

        private void HTPCInfoDiagnosticToolFormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing through the window's title bar skips the Close button, so the report is
            // finished here; after the Close button both calls do nothing.
            AddDiagnosticReportFooter();
            CloseDiagnosticReport();
        }

        // Diagnostic Tool phases
        private void ExecuteDiagnosticPhaseTVServer()
        {
            SetDiagnosticPhaseTitle(DiagnosticPhase.TVServer, @"Connectivity check and detection of MediaPortal TVServer");
            SetDiagnosticPhaseResult(DiagnosticResult.wait);


            // The service check runs first. The TV server connection is only tried when the
            // service is found on the local address.
            if (coreHandler.IsServiceRunning(@"TVService", coreHandler.GetLocalIPAddress()))
            {
                TvControl.TvServer tvServer = null;
                CoreTVHandler.TVServerCard[] tvCards = null;
                tvServer = coreTVHandler.GetTVServerConnection(coreHandler.GetLocalIPAddress());

                // A server that connects but reports zero cards is treated as not reachable and
                // the phase is skipped.
                if ((tvServer != null) && (coreTVHandler.GetTVServerCardCount(tvServer) > 0))
                {
                    AddDiagnosticOutput(@"MediaPortal TVServer is running and accessible at IP address " + coreTVHandler.GetTVServerHostAddress() + @".");

                    AddDiagnosticOutputNewLine();

                    tvCards = coreTVHandler.GetTVServerCardProperties(tvServer);

                    // The card count is asked for again from the server on each pass of the loop.
                    for (int card = 1; card <= coreTVHandler.GetTVServerCardCount(tvServer); card++)
                    {
                        AddDiagnosticOutput(@"Card " + card + @": " + tvCards[card].Name + @" (" + tvCards[card].Type + @")" + @", enabled: " + tvCards[card].Enabled.ToString());
                    }

                    AddDiagnosticOutputNewLine();

                    // if TVServer is recording
                    if (coreTVHandler.IsRecording(tvServer))
                    {
                        AddDiagnosticOutput(@"TVServer is in recording mode.");
                    }
                    else
                    {
                        AddDiagnosticOutput(@"TVServer isn't in recording mode.");
                    }

                    // if cards available
                    if (coreTVHandler.IsCardIdle(tvServer))
                    {
                        AddDiagnosticOutput(@"TVServer cards available.");
                    }
                    else
                    {
                        AddDiagnosticOutput(@"No TVServer cards available.");
                    }

                    SetDiagnosticPhaseResult(DiagnosticResult.successful);
                }
                else
                {
                    AddDiagnosticOutput(@"MediaPortal TVServer isn't running or not reachable at IP address " + coreHandler.GetLocalIPAddress() + @".");
                    SetDiagnosticPhaseResult(DiagnosticResult.skipped);
                }
            }
            else
            {
                AddDiagnosticOutput(@"MediaPortal TVServer service cannot be found at IP address " + coreHandler.GetLocalIPAddress() + @".");
                SetDiagnosticPhaseResult(DiagnosticResult.skipped);
            }

            // The controls are advanced whatever the result, so a skipped phase never blocks
            // moving on.
            SetDiagnosticPhaseControls(DiagnosticPhase.TVServer);
        }

        private void ExecuteDiagnosticPhaseSpeedfan()
        {
            int errorCount = 0;

            HTPCInfo.Core.Speedfan.SpeedfanHandler speedfanConnector = null;

            SetDiagnosticPhaseTitle(DiagnosticPhase.Speedfan, @"Accessibility of Speedfan sensors");
            SetDiagnosticPhaseResult(DiagnosticResult.wait);

            // A constructor failure is treated like a missing installation: the connector stays
            // null and the phase is skipped.
            try
            {
                speedfanConnector = new HTPCInfo.Core.Speedfan.SpeedfanHandler();
            }
            catch
            {
                // ignore exception
            }

            if (speedfanConnector != null)
            {
                // An empty installation path means Speedfan was not found, even though the
                // connector itself was created.
                if (String.IsNullOrEmpty(speedfanConnector.SpeedfanPath) == false)
                {
                    AddDiagnosticOutput(@"Speedfan installation found in path: " + speedfanConnector.SpeedfanPath.ToLower());

                    AddDiagnosticOutputNewLine();

                    // if speedfan is running
                    if (speedfanConnector.SpeedfanIsRunning == true)
                    {
                        try
                        {
                            // Refresh must come before the counts are read, because the counts and
                            // values reflect the last refresh.
                            speedfanConnector.Refresh();

                            // check temperature shared memory
                            if (speedfanConnector.TemperatureCount > 0)
                            {
                                AddDiagnosticOutput(@"Temperature sensors from Speedfan shared memory area:");

                                foreach (double temperatureValue in speedfanConnector.TemperatureValues)
                                {
                                    // The cast truncates toward zero. For example, 45.9 degrees is
                                    // shown as 45.
                                    int temperatureValueInt = (int)temperatureValue;
                                    AddDiagnosticOutput(temperatureValueInt.ToString() + @"°");
                                }
                            }
                            else
                            {
                                AddDiagnosticOutput(@"Temperature sensors cannot be found in Speedfan shared memory area.");
                                errorCount++;
                            }

                            AddDiagnosticOutputNewLine();

                            // check fan shared memory
                            if (speedfanConnector.FanCount > 0)
                            {
                                AddDiagnosticOutput(@"Fan sensors from Speedfan shared memory area:");

                                foreach (int fanValue in speedfanConnector.FanValues)
                                {
                                    AddDiagnosticOutput(fanValue.ToString() + @"rpm");
                                }
                            }
                            else
                            {
                                AddDiagnosticOutput(@"Fan sensors cannot be found in Speedfan shared memory area.");
                                errorCount++;
                            }

                            AddDiagnosticOutputNewLine();

                            // check voltage shared memory
                            if (speedfanConnector.VoltageCount > 0)
                            {
                                AddDiagnosticOutput(@"Voltage sensors from Speedfan shared memory area:");

                                foreach (double voltageValue in speedfanConnector.VoltageValues)
                                {
                                    int voltageValueInt = (int)voltageValue;
                                    AddDiagnosticOutput(voltageValueInt.ToString() + @"v");
                                }
                            }
                            else
                            {
                                AddDiagnosticOutput(@"Voltage sensors cannot be found in Speedfan shared memory area.");
                                errorCount++;
                            }

                            // Each missing sensor group (temperature, fan, voltage) adds one
                            // error, so the count ranges from 0 to 3.
                            if (errorCount > 0)
                            {
                                AddDiagnosticOutputNewLine();
                                AddDiagnosticOutput(errorCount.ToString() + @" error(s) found.");

                                SetDiagnosticPhaseResult(DiagnosticResult.unsuccessful);
                            }
                            else
                            {
                                SetDiagnosticPhaseResult(DiagnosticResult.successful);
                            }
                        }
                        catch (HTPCInfo.Core.Speedfan.SharedMemoryException exception1)
                        {
                            AddDiagnosticOutput(@"Speedfan connector reports a serious error. Error code: " + exception1.Message);
                            SetDiagnosticPhaseResult(DiagnosticResult.unsuccessful);
                        }
                    }
                    else
                    {
                        AddDiagnosticOutput(@"Speedfan process is not running or you have not enough permissions.");
                        SetDiagnosticPhaseResult(DiagnosticResult.skipped);
                    }
                }
                else
                {
                    AddDiagnosticOutput(@"Speedfan installation path cannot be detected.");
                    SetDiagnosticPhaseResult(DiagnosticResult.skipped);
                }
            }
            else
            {
                AddDiagnosticOutput(@"Speedfan connector cannot be initialized or Speedfan isn't installed.");
                SetDiagnosticPhaseResult(DiagnosticResult.skipped);
            }

            SetDiagnosticPhaseControls(DiagnosticPhase.Speedfan);
        }

        private void ExecuteDiagnosticPhaseOpenHardwareMonitor()
        {
            int errorCount = 0;

            HTPCInfo.Core.OpenHardwareMonitor.OpenHardwareMonitorHandler openHardwareMonitorConnector = null;
            SetDiagnosticPhaseTitle(DiagnosticPhase.OpenHardwareMonitor, @"Accessibility of Open Hardware Monitor sensors");
            SetDiagnosticPhaseResult(DiagnosticResult.wait);

            try
            {
                openHardwareMonitorConnector = new HTPCInfo.Core.OpenHardwareMonitor.OpenHardwareMonitorHandler();
            }
            catch
            {
                // ignore exception
            }

            if (openHardwareMonitorConnector != null)
            {
                // if OpenHardwareMonitor is running
                if (openHardwareMonitorConnector.OpenHardwareMonitorIsRunning == true)
                {
                    try
                    {
                        openHardwareMonitorConnector.Refresh();

                        // check temperature wmi
                        if (openHardwareMonitorConnector.TemperatureCount > 0)
                        {
                            AddDiagnosticOutput(@"Temperature sensors from Open Hardware Monitor WMI area:");

                            foreach (double temperatureValue in openHardwareMonitorConnector.TemperatureValues)
                            {
                                int temperatureValueInt = (int)temperatureValue;
                                AddDiagnosticOutput(temperatureValueInt.ToString() + @"°");
                            }
                        }
                        else
                        {
                            AddDiagnosticOutput(@"Temperature sensors cannot be found in Open Hardware Monitor WMI area.");
                            errorCount++;
                        }

                        AddDiagnosticOutputNewLine();

                        // check fan wmi
                        if (openHardwareMonitorConnector.FanCount > 0)
                        {
                            AddDiagnosticOutput(@"Fan sensors from Open Hardware Monitor WMI area:");

                            foreach (double fanValue in openHardwareMonitorConnector.FanValues)
                            {
                                // The fan value is a double here and is truncated to whole rpm.
                                // For example, 1234.7 is shown as 1234.
                                int fanValueInt = (int)fanValue;
                                AddDiagnosticOutput(fanValueInt.ToString() + @"rpm");
                            }
                        }
                        else
                        {
                            AddDiagnosticOutput(@"Fan sensors cannot be found in Open Hardware Monitor WMI area.");
                            errorCount++;
                        }

                        AddDiagnosticOutputNewLine();

                        // check voltage wmi
                        if (openHardwareMonitorConnector.VoltageCount > 0)
                        {
                            AddDiagnosticOutput(@"Voltage sensors from Open Hardware Monitor WMI area:");

                            foreach (double voltageValue in openHardwareMonitorConnector.VoltageValues)
                            {
                                int voltageValueInt = (int)voltageValue;
                                AddDiagnosticOutput(voltageValueInt.ToString() + @"v");
                            }
                        }
                        else
                        {
                            AddDiagnosticOutput(@"Voltage sensors cannot be found in Open Hardware Monitor WMI area.");
                            errorCount++;
                        }

                        if (errorCount > 0)
                        {
                            AddDiagnosticOutputNewLine();
                            AddDiagnosticOutput(errorCount.ToString() + @" error(s) found.");

                            SetDiagnosticPhaseResult(DiagnosticResult.unsuccessful);
                        }
                        else
                        {
                            SetDiagnosticPhaseResult(DiagnosticResult.successful);
                        }
                    }
                    catch (Exception exception1)
                    {
                        AddDiagnosticOutput(@"Open Hardware Monitor connector reports a serious error. Error code: " + exception1.Message);
                        SetDiagnosticPhaseResult(DiagnosticResult.unsuccessful);
                    }
                }
                else
                {
                    AddDiagnosticOutput(@"Open Hardware Monitor process is not running or you have not enough permissions.");
                    SetDiagnosticPhaseResult(DiagnosticResult.skipped);
                }
            }
            else
            {
                AddDiagnosticOutput(@"Open Hardware Monitor connector cannot be initialized or Open Hardware Monitor isn't installed.");
                SetDiagnosticPhaseResult(DiagnosticResult.skipped);
            }

            SetDiagnosticPhaseControls(DiagnosticPhase.OpenHardwareMonitor);
        }

        private void ExecuteDiagnosticPhaseGraphicCard()
        {
            HTPCInfo.Core.ATI.ATIGraphicCardHandler atiGraphicCardHandler = null;
            bool atiGraphicCardAvailable = false;

            HTPCInfo.Core.NVIDIA.NVIDIAGraphicCardHandler nvidiaGraphicCardHandler = null;

            bool nvidiaGraphicCardAvailable = false;
            int graphicCardCount = 0;

            SetDiagnosticPhaseTitle(DiagnosticPhase.GraphicCard, @"Accessibility of graphic card information");
            SetDiagnosticPhaseResult(DiagnosticResult.wait);

            // detect graphic card
            try
            {
                atiGraphicCardHandler = new HTPCInfo.Core.ATI.ATIGraphicCardHandler();
                atiGraphicCardAvailable = atiGraphicCardHandler.ATICardInstalled;

                // The NVIDIA handler is only created when no ATI card was found, so at most one
                // vendor's sensors are listed. ATI takes precedence on mixed systems.
                if (atiGraphicCardAvailable == false)
                {
                    nvidiaGraphicCardHandler = new HTPCInfo.Core.NVIDIA.NVIDIAGraphicCardHandler();
                    nvidiaGraphicCardAvailable = nvidiaGraphicCardHandler.NVIDIACardInstalled;
                }
            }
            catch
            {
                // ignore exception
            }

            if (atiGraphicCardAvailable == true)
            {
                try
                {
                    atiGraphicCardHandler.Refresh();

                    // The handler's count is the number of cards/cores to show, indexed from 0.
                    graphicCardCount = atiGraphicCardHandler.GetATICardCount;
                }
                catch
                {
                    // ignore exception
                }

                if (graphicCardCount > 0)
                {
                    for (int card = 0; card < graphicCardCount; card++)
                    {
                        AddDiagnosticOutput(@"Sensors for ATI graphic card/core " + card + @":");
                        AddDiagnosticOutput(@"Usage: " + atiGraphicCardHandler.GetCurrentATIActivity(card).ToString());
                        // Temperature, voltage and clock are rounded to whole numbers for display.
                        // For example, 61.5 rounds to 62 under the default banker's rounding.
                        AddDiagnosticOutput(@"Temperature: " + Math.Round(atiGraphicCardHandler.GetCurrentATITemperature(card)) + @"°");
                        AddDiagnosticOutput(@"Fan: " + atiGraphicCardHandler.GetCurrentATIFanSpeed(card).ToString() + @"rpm");
                        AddDiagnosticOutput(@"Voltage: " + Math.Round(atiGraphicCardHandler.GetCurrentATIVoltage(card)) + @"v");
                        AddDiagnosticOutput(@"Speed: " + Math.Round(atiGraphicCardHandler.GetCurrentATIEngineClockSpeed(card)) + @"MHz");

                        if (card < graphicCardCount)
                        {
                            AddDiagnosticOutputNewLine();
                        }
                    }

                    SetDiagnosticPhaseResult(DiagnosticResult.successful);
                }
                else
                {
                    AddDiagnosticOutput(@"ATI Graphic card sensors cannot be found.");
                    SetDiagnosticPhaseResult(DiagnosticResult.unsuccessful);
                }
            }
            else if (nvidiaGraphicCardAvailable == true)
            {
                try
                {
                    nvidiaGraphicCardHandler.Refresh();

                    // As for ATI: the reported count is the number of indices looped over, from 0.
                    graphicCardCount = nvidiaGraphicCardHandler.GetNVIDIACardCount;
                }
                catch
                {
                    // ignore exception
                }

                if (graphicCardCount > 0)
                {
                    for (int card = 0; card < graphicCardCount; card++)
                    {
                        AddDiagnosticOutput(@"Sensors for NVIDIA graphic card/core " + card + @":");
                        AddDiagnosticOutput(@"Temperature: " + nvidiaGraphicCardHandler.GetCurrentNVIDIATemperature(card).ToString() + @"°");

                        if (card < graphicCardCount)
                        {
                            AddDiagnosticOutputNewLine();
                        }
                    }

                    SetDiagnosticPhaseResult(DiagnosticResult.successful);
                }
                else
                {
                    AddDiagnosticOutput(@"NVIDIA Graphic card sensors cannot be found.");
                    SetDiagnosticPhaseResult(DiagnosticResult.unsuccessful);
                }
            }
            else
            {
                AddDiagnosticOutput(@"Unable to find a supported ATI- or NVIDIA graphic card.");
                SetDiagnosticPhaseResult(DiagnosticResult.skipped);
            }

            SetDiagnosticPhaseControls(DiagnosticPhase.GraphicCard);
        }

        /// <summary>
        /// Each counter is tried on its own, so one failure is counted and the rest still run. Any
        /// failure marks the whole phase unsuccessful.
        /// </summary>
        private void ExecuteDiagnosticPhasePerformanceCounter()
        {
            int errorCount = 0;

            SetDiagnosticPhaseTitle(DiagnosticPhase.PerformanceCounter, @"Accessibility of Microsoft Windows performance counters");
            SetDiagnosticPhaseResult(DiagnosticResult.wait);

            // Uptime performance counter
            try
            {
                PerformanceCounter uptimePerformanceCounter = coreHandler.GetSystemUptimePerformanceCounter();
                // NextValue on a freshly created counter needs an earlier sample to compare
                // against, so each counter waits before it is read. The 5000 ms and 2000 ms pauses
                // make this phase take about 20 seconds, during which the UI does not respond.
                System.Threading.Thread.Sleep(5000);
                AddDiagnosticOutput(@"Uptime: " + uptimePerformanceCounter.NextValue().ToString());
            }
            catch (Exception exception)
            {
                AddDiagnosticOutput(@"Uptime performance counter cannot be initialized. Error code: " + exception.Message);
                errorCount++;
            }

            // CPU performance counter
            try
            {
                PerformanceCounter cpuPerformanceCounter = coreHandler.GetSystemTotalProcessorTimePerformanceCounter();
                System.Threading.Thread.Sleep(5000);
                AddDiagnosticOutput(@"Processor Usage: accessible. (" + Math.Round(cpuPerformanceCounter.NextValue()) + @")");
            }
            catch (Exception exception)
            {
                AddDiagnosticOutput(@"Processor usage performance counter cannot be initialized. Error code: " + exception.Message);
                errorCount++;
            }

            // CPU Frequency performance counter
            try
            {
                PerformanceCounter cpuFrequencyPerformanceCounter = coreHandler.GetSystemProcessorFrequencyPerformanceCounter();
                System.Threading.Thread.Sleep(5000);
                AddDiagnosticOutput(@"Processor Clock: accessible. (" + cpuFrequencyPerformanceCounter.NextValue() + @")");
            }
            catch (Exception exception)
            {
                AddDiagnosticOutput(@"Processor clock performance counter cannot be initialized. Error code: " + exception.Message);
                errorCount++;
            }

            // Memory Available performance counter
            try
            {
                PerformanceCounter availableMemoryPerformanceCounter = coreHandler.GetSystemMemoryAvailablePerformanceCounter();
                System.Threading.Thread.Sleep(2000);
                AddDiagnosticOutput(@"Memory Available: accessible. (" + Math.Round(availableMemoryPerformanceCounter.NextValue()) + @")");
            }
            catch (Exception exception)
            {
                AddDiagnosticOutput(@"Memory performance counter cannot be initialized. Error code: " + exception.Message);
                errorCount++;
            }

            // Pagefile Usage performance counter
            try
            {
                PerformanceCounter paggefileUsagePercentPerformanceCounter = coreHandler.GetSystemPageFileUsagePerformanceCounter();
                System.Threading.Thread.Sleep(2000);
                AddDiagnosticOutput(@"Pagefile Used: accessible. (" + Math.Round(paggefileUsagePercentPerformanceCounter.NextValue()) + @")");
            }
            catch (Exception exception)
            {
                AddDiagnosticOutput(@"Pagefile usage performance counter cannot be initialized. Error code: " + exception.Message);
                errorCount++;
            }

            // Disk read performance counter
            try
            {
                PerformanceCounter diskReadPerformanceCounter = coreHandler.GetSystemDiskReadPerformanceCounter();
                System.Threading.Thread.Sleep(2000);
                AddDiagnosticOutput(@"Disk Read: accessible. (" + Math.Round(diskReadPerformanceCounter.NextValue()) + @")");
            }
            catch (Exception exception)
            {
                AddDiagnosticOutput(@"Disk read performance counter cannot be initialized. Error code: " + exception.Message);
                errorCount++;
            }

            // Disk write performance counter
            try
            {
                PerformanceCounter diskWritePerformanceCounter = coreHandler.GetSystemDiskWritePerformanceCounter();
                System.Threading.Thread.Sleep(2000);
                AddDiagnosticOutput(@"Disk Write: accessible. (" + Math.Round(diskWritePerformanceCounter.NextValue()) + @")");
            }
            catch (Exception exception)
            {
                AddDiagnosticOutput(@"Disk write performance counter cannot be initialized. Error code: " + exception.Message);
                errorCount++;
            }

            // Network sent performance counter
            try
            {
                PerformanceCounter networkSentBytesPerformanceCounter = coreHandler.GetSystemNetworkSendPerformanceCounter();
                System.Threading.Thread.Sleep(2000);
                // Dividing by 1024 turns the bytes-per-second rate into kilobytes per second. For
                // example, 51200 becomes 50.
                AddDiagnosticOutput(@"Network Sent: accessible. (" + Math.Round(networkSentBytesPerformanceCounter.NextValue() / 1024) + @")");
            }
            catch (Exception exception)
            {
                AddDiagnosticOutput(@"Network sent performance counter cannot be initialized. Error code: " + exception.Message);
                errorCount++;
            }

            // Network received performance counter
            try
            {
                PerformanceCounter networkReceivedBytesPerformanceCounter = coreHandler.GetSystemNetworkReceivePerformanceCounter();
                System.Threading.Thread.Sleep(2000);
                AddDiagnosticOutput(@"Network Received: accessible. (" + Math.Round(networkReceivedBytesPerformanceCounter.NextValue() / 1024) + @")");
            }
            catch (Exception exception)
            {
                AddDiagnosticOutput(@"Network received performance counter cannot be initialized. Error code: " + exception.Message);
                errorCount++;
            }

            if (errorCount > 0)
            {
                AddDiagnosticOutputNewLine();
                AddDiagnosticOutput(errorCount.ToString() + @" error(s) found.");

                SetDiagnosticPhaseResult(DiagnosticResult.unsuccessful);
            }
            else
            {
                SetDiagnosticPhaseResult(DiagnosticResult.successful);
            }

            SetDiagnosticPhaseControls(DiagnosticPhase.PerformanceCounter);
        }

        private void ExecuteDiagnosticPhaseSMARTData()
        {
            HTPCInfo.Core.SMARTData.SMARTHandler smartDataConnector = null;
            bool smartReady = false;

            SetDiagnosticPhaseTitle(DiagnosticPhase.SMARTData, @"Accessibility of S.M.A.R.T. drive data");
            SetDiagnosticPhaseResult(DiagnosticResult.wait);

            try
            {
                smartDataConnector = new HTPCInfo.Core.SMARTData.SMARTHandler();
                // smartReady stays false if either the constructor or the init throws. The else
                // branch then calls the connector for its error message.
                smartReady = smartDataConnector.InitSMARTValues();
            }
            catch
            {
                // ignore exception
            }

            if (smartReady == true)
            {
                // An initialized connector with zero disks counts as skipped, not as failed.
                if (smartDataConnector.GetSMARTDiskCount() > 0)
                {
                    // Disk indices run from 0 up to one less than GetSMARTDiskCount, and the count
                    // is asked for again on each pass.
                    for (int i = 0; i < smartDataConnector.GetSMARTDiskCount(); i++)
                    {
                        AddDiagnosticOutput(@"S.M.A.R.T. data for drive " + i.ToString() + @":");
                        AddDiagnosticOutput(@"Name: " + smartDataConnector.GetSMARTDataDiskName(i));
                        AddDiagnosticOutput(@"Total Time: " + smartDataConnector.GetSMARTDataTotalTime(i).ToString());
                        AddDiagnosticOutput(@"Self Test Status: " + smartDataConnector.GetSMARTDataSelfTestStatus(i));
                        AddDiagnosticOutput(@"Health Status: " + smartDataConnector.GetSMARTHealthStatusValue(i));
                        AddDiagnosticOutput(@"Health Percent: " + smartDataConnector.GetSMARTHealthPercentValue(i).ToString() + @"%");

                        AddDiagnosticOutputNewLine();

                        // Each value is read by index from the SMART handler's vendor-specific
                        // attribute enumeration.
                        AddDiagnosticOutput(@"Reallocation Sector Count Value: " + smartDataConnector.GetSMARTDataVendorSpecificValue(i, HTPCInfo.Core.SMARTData.SMARTHandler.SMARTAttributeVendorSpecific.ReallocationSectorCount));
                        AddDiagnosticOutput(@"Spin Retry Count Value: " + smartDataConnector.GetSMARTDataVendorSpecificValue(i, HTPCInfo.Core.SMARTData.SMARTHandler.SMARTAttributeVendorSpecific.SpinRetryCount));
                        AddDiagnosticOutput(@"Raw Read Error Rate Value: " + smartDataConnector.GetSMARTDataVendorSpecificValue(i, HTPCInfo.Core.SMARTData.SMARTHandler.SMARTAttributeVendorSpecific.RawReadErrorRate));
                        AddDiagnosticOutput(@"Spin Up Time Value: " + smartDataConnector.GetSMARTDataVendorSpecificValue(i, HTPCInfo.Core.SMARTData.SMARTHandler.SMARTAttributeVendorSpecific.SpinUpTime));
                        AddDiagnosticOutput(@"Power On Hours Value: " + smartDataConnector.GetSMARTDataVendorSpecificValue(i, HTPCInfo.Core.SMARTData.SMARTHandler.SMARTAttributeVendorSpecific.PowerOnHours));
                        AddDiagnosticOutput(@"Seek Error Rate Value: " + smartDataConnector.GetSMARTDataVendorSpecificValue(i, HTPCInfo.Core.SMARTData.SMARTHandler.SMARTAttributeVendorSpecific.SeekErrorRate));
                        AddDiagnosticOutput(@"Multi Zone Error Rate Value: " + smartDataConnector.GetSMARTDataVendorSpecificValue(i, HTPCInfo.Core.SMARTData.SMARTHandler.SMARTAttributeVendorSpecific.MultiZoneErrorRate));
                        AddDiagnosticOutput(@"Hardware ECC Recovered Value: " + smartDataConnector.GetSMARTDataVendorSpecificValue(i, HTPCInfo.Core.SMARTData.SMARTHandler.SMARTAttributeVendorSpecific.HardwareECCRecovered));
                        AddDiagnosticOutput(@"Soft ECC Correction Value: " + smartDataConnector.GetSMARTDataVendorSpecificValue(i, HTPCInfo.Core.SMARTData.SMARTHandler.SMARTAttributeVendorSpecific.SoftECCCorrection));
                        AddDiagnosticOutput(@"Air Flow Temperature Value: " + smartDataConnector.GetSMARTDataVendorSpecificValue(i, HTPCInfo.Core.SMARTData.SMARTHandler.SMARTAttributeVendorSpecific.AirFlowTemperature));
                        AddDiagnosticOutput(@"Temperature Value: " + smartDataConnector.GetSMARTDataVendorSpecificValue(i, HTPCInfo.Core.SMARTData.SMARTHandler.SMARTAttributeVendorSpecific.Temperature));

                        if (i < smartDataConnector.GetSMARTDiskCount())
                        {
                            AddDiagnosticOutputNewLine();
                        }
                    }

                    SetDiagnosticPhaseResult(DiagnosticResult.successful);
                }
                else
                {
                    AddDiagnosticOutput(@"Cannot find S.M.A.R.T. supported drives.");
                    SetDiagnosticPhaseResult(DiagnosticResult.skipped);
                }
            }
            else
            {
                AddDiagnosticOutput(@"S.M.A.R.T. connector cannot be initialized. Error code: " + ((smartDataConnector != null) ? smartDataConnector.GetSMARTErrorMessage() : null));
                SetDiagnosticPhaseResult(DiagnosticResult.skipped);
            }

            SetDiagnosticPhaseControls(DiagnosticPhase.SMARTData);
        }

        private void ExecuteDiagnosticPhaseNTPConnector()
        {
            bool ntpConnectable = true;
            CoreHandler.NTPClient ntpConnector = null;

            SetDiagnosticPhaseTitle(DiagnosticPhase.NTPConnector, "Connectivity check for time server");
            SetDiagnosticPhaseResult(DiagnosticResult.wait);

            try
            {
                ntpConnector = new CoreHandler.NTPClient();
                // The server name is fixed here and in the messages below, so changing it means
                // updating all three strings.
                ntpConnector.SetNTPConnectorTimeServer(@"time-nw.nist.gov");
            }
            catch
            {
                ntpConnectable = false;
            }

            // This branch is entered whenever a connector object was created, even if setting the
            // time server threw, so the offset read below can still run on a half-configured
            // client.
            if ((ntpConnectable == true) || (ntpConnector != null))
            {
                // The offset comes back as a string, and a null or empty result is the only sign
                // that the server did not answer.
                string ntpClockOffset = ntpConnector.GetNTPClockOffset();

                // check if we can retrieve clock offset from server
                if (String.IsNullOrEmpty(ntpClockOffset) == false)
                {
                    AddDiagnosticOutput(@"Time Server 'time-nw.nist.gov' sends clock offset " + ntpClockOffset + @".");

                    SetDiagnosticPhaseResult(DiagnosticResult.successful);
                }
                else
                {
                    AddDiagnosticOutput(@"Cannot read clock offset information from time server 'time-nw.nist.gov'.");

                    SetDiagnosticPhaseResult(DiagnosticResult.unsuccessful);
                }
            }
            else
            {
                // Reached only when the connector could not be created.
                AddDiagnosticOutput(@"Unable to connect to default time server.");
                SetDiagnosticPhaseResult(DiagnosticResult.unsuccessful);
            }

            SetDiagnosticPhaseControls(DiagnosticPhase.NTPConnector);
        }
    }
}

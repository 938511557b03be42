using System;
using System.Windows.Forms;

namespace HTPCInfoDiagnosticTool
{
    static class Program
    {
        private static void InitMissingAssemblyHandler()
        {
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(MissingAssemblyHandler);
        }

        /// <summary>
        /// Fires for any assembly the runtime cannot resolve, not only the ones listed in the
        /// message.
        /// </summary>
        private static System.Reflection.Assembly MissingAssemblyHandler(object sender, ResolveEventArgs argument)
        {
            MessageBox.Show("Some assemblies to run this application are missing. Please be aware, that this tool needs access to HTPCInfo.Core.dll, Micropolis.MPCore.dll, Micropolis.TVCore.dll, MediaPortal libraries (e.g. Utils.dll) and MediaPortal TV Server libraries (e.g. TVControl.dll, TVLibrary.Interfaces.dll). Latest error code: " + argument.Name, "HTPC Info Diagnostic Tool", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // The process is killed right away, so the null return is never reached by the runtime
            // and no fallback load happens.
            System.Diagnostics.Process.GetCurrentProcess().Kill();
            return null;
        }

        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Must run before anything touches the form or its dependent libraries, otherwise a
            // missing assembly fails with an unhandled load exception instead of the message. It
            // runs after the Application set-up, whose optional look-ups (Mono's UI Automation
            // bridge) must not reach it.
            InitMissingAssemblyHandler();
            Application.Run(new HTPCInfoDiagnosticToolForm());
        }
    }
}

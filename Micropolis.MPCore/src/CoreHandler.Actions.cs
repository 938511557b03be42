using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Speech.Synthesis;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace Micropolis.MPCore
{
    public partial class CoreHandler
    {
        /// <summary>
        /// System Restore's event types.
        /// </summary>
        public enum RestoreType
        {
            APPLICATION_INSTALL = 0,
            APPLICATION_UNINSTALL = 1,
            CHECKPOINT = 7,
            DEVICE_DRIVER_INSTALL = 10,
            MODIFY_SETTINGS = 12
        }

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, IntPtr minimumWorkingSetSize, IntPtr maximumWorkingSetSize);

        /// <summary>
        /// Trims the working set of every process that can be opened; false when the platform
        /// cannot do that.
        /// </summary>
        public bool FlushMemory()
        {
            try
            {
                foreach (Process process in Process.GetProcesses())
                {
                    try
                    {
                        SetProcessWorkingSetSize(process.Handle, new IntPtr(-1), new IntPtr(-1));
                    }
                    catch (Exception)
                    {
                        // Processes of other users cannot be opened.
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private const uint SHERB_NOCONFIRMATION = 1, SHERB_NOPROGRESSUI = 2, SHERB_NOSOUND = 4;

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern int SHEmptyRecycleBin(IntPtr owner, string rootPath, uint flags);

        /// <summary>
        /// Empties the recycle bin of the drive of rootPath, of all drives when it is null.
        /// </summary>
        public void EmptyRecycleBin(string rootPath, bool noConfirmation, bool noProgressUI, bool noSound)
        {
            uint flags = (noConfirmation ? SHERB_NOCONFIRMATION : 0) | (noProgressUI ? SHERB_NOPROGRESSUI : 0) | (noSound ? SHERB_NOSOUND : 0);
            try
            {
                SHEmptyRecycleBin(IntPtr.Zero, rootPath, flags);
            }
            catch (Exception ex)
            {
                SetLogMessage("Recycle bin cannot be emptied.", ex);
            }
        }

        /// <summary>
        /// Kills the programs whose window does not respond; processes without a main window are
        /// never touched.
        /// </summary>
        public void KillNotRespondingProcesses()
        {
            foreach (Process process in Process.GetProcesses())
            {
                try
                {
                    if (process.MainWindowHandle != IntPtr.Zero && !process.Responding)
                    {
                        SetLogMessage("Killing not responding process " + process.ProcessName + ".", null);
                        process.Kill();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// System Restore is there and not switched off.
        /// </summary>
        public bool CheckIfWindowsRestoreAvailable()
        {
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\SystemRestore"))
                {
                    return key != null && Convert.ToInt32(key.GetValue("DisableSR", 0)) == 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct RESTOREPOINTINFO
        {
            public int dwEventType;
            public int dwRestorePtType;
            public long llSequenceNumber;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string szDescription;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct STATEMGRSTATUS
        {
            public int nStatus;
            public long llSequenceNumber;
        }

        [DllImport("srclient.dll", CharSet = CharSet.Unicode)]
        private static extern bool SRSetRestorePointW(ref RESTOREPOINTINFO restorePoint, out STATEMGRSTATUS status);

        /// <summary>
        /// Creates a restore point; result is its sequence number, -1 on failure.
        /// </summary>
        public bool CreateRestorePoint(RestoreType type, string description, out long result)
        {
            const int BEGIN_SYSTEM_CHANGE = 100;
            RESTOREPOINTINFO restorePoint = new RESTOREPOINTINFO();
            restorePoint.dwEventType = BEGIN_SYSTEM_CHANGE;
            restorePoint.dwRestorePtType = (int)type;
            restorePoint.szDescription = description;
            try
            {
                STATEMGRSTATUS status;
                bool created = SRSetRestorePointW(ref restorePoint, out status);
                result = created ? status.llSequenceNumber : -1;
                return created;
            }
            catch (Exception ex)
            {
                SetLogMessage("Restore point cannot be created.", ex);
                result = -1;
                return false;
            }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct TOKEN_PRIVILEGES
        {
            public int PrivilegeCount;
            public long Luid;
            public int Attributes;
        }

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool OpenProcessToken(IntPtr process, int desiredAccess, out IntPtr token);

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern bool LookupPrivilegeValue(string systemName, string name, out long luid);

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool AdjustTokenPrivileges(IntPtr token, bool disableAllPrivileges, ref TOKEN_PRIVILEGES newState, int bufferLength, IntPtr previousState, IntPtr returnLength);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool ExitWindowsEx(uint flags, uint reason);

        [DllImport("powrprof.dll", SetLastError = true)]
        private static extern bool SetSuspendState(bool hibernate, bool forceCritical, bool disableWakeEvent);

        [DllImport("kernel32.dll")]
        private static extern IntPtr GetCurrentProcess();

        /// <summary>
        /// Enables the shut-down privilege of this process, which shutting down and suspending
        /// need.
        /// </summary>
        private static void EnableShutdownPrivilege()
        {
            const int TOKEN_ADJUST_PRIVILEGES = 0x20, TOKEN_QUERY = 0x8, SE_PRIVILEGE_ENABLED = 2;
            IntPtr token;
            if (OpenProcessToken(GetCurrentProcess(), TOKEN_ADJUST_PRIVILEGES | TOKEN_QUERY, out token))
            {
                TOKEN_PRIVILEGES privileges = new TOKEN_PRIVILEGES();
                privileges.PrivilegeCount = 1;
                privileges.Attributes = SE_PRIVILEGE_ENABLED;
                if (LookupPrivilegeValue(null, "SeShutdownPrivilege", out privileges.Luid))
                {
                    AdjustTokenPrivileges(token, false, ref privileges, 0, IntPtr.Zero, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Shuts Windows down; force closes programs without asking them.
        /// </summary>
        public void ShutdownSystem(bool force)
        {
            const uint EWX_SHUTDOWN = 1, EWX_FORCE = 4, EWX_POWEROFF = 8;
            try
            {
                EnableShutdownPrivilege();
                ExitWindowsEx(EWX_SHUTDOWN | EWX_POWEROFF | (force ? EWX_FORCE : 0), 0);
            }
            catch (Exception ex)
            {
                SetLogMessage("System cannot be shut down.", ex);
            }
        }

        /// <summary>
        /// Puts the computer on standby; force does not ask programs first.
        /// </summary>
        public void SuspendSystem(bool force)
        {
            try
            {
                EnableShutdownPrivilege();
                SetSuspendState(false, force, false);
            }
            catch (Exception ex)
            {
                SetLogMessage("System cannot be suspended.", ex);
            }
        }

        private Assembly updatePlugin;
        private bool updateCheckEnabled;
        private bool updateNotifyOnce;
        private Version updateVersion;

        /// <summary>
        /// The page that gives the newest published version of the plugin; the environment
        /// variable HTPCINFO_UPDATE_URL replaces it.
        /// </summary>
        private static string PluginUpdateUrl
        {
            get { return Environment.GetEnvironmentVariable("HTPCINFO_UPDATE_URL") ?? "http://www.team-mediaportal.com/extensions/htpcinfo/version.txt"; }
        }

        /// <summary>
        /// notifyOnce: a newer version is announced once, not on each page load.
        /// </summary>
        public void InitPluginUpdate(Assembly plugin, bool enabled, bool notifyOnce)
        {
            this.updatePlugin = plugin;
            this.updateCheckEnabled = enabled;
            this.updateNotifyOnce = notifyOnce;
            this.updateVersion = null;
        }

        /// <summary>
        /// Compares the plugin's version with the published one, when the check is on.
        /// </summary>
        public void CheckPluginUpdate()
        {
            if (!this.updateCheckEnabled || this.updatePlugin == null)
            {
                return;
            }

            try
            {
                Match published = Regex.Match(ReadPage(PluginUpdateUrl), @"\d+(\.\d+){1,3}");
                Version version;
                if (published.Success && Version.TryParse(published.Value, out version) && version > this.updatePlugin.GetName().Version)
                {
                    this.updateVersion = version;
                }
            }
            catch (Exception ex)
            {
                SetLogMessage("Plugin update check failed.", ex);
            }
        }

        /// <summary>
        /// Tells of a newer published version, if the check found one.
        /// </summary>
        public void ShowPluginUpdateNotification()
        {
            if (this.updateVersion != null)
            {
                ShowImportantNotificationDialog(GetLocalizationString(195, "A new version %1 of the plugin is available.", this.updateVersion.ToString()));
                if (this.updateNotifyOnce)
                {
                    this.updateVersion = null;
                }
            }
        }

        public SpeechSynthesizer InitSpeechSyntesizer(VoiceGender gender)
        {
            SpeechSynthesizer synthesizer = new SpeechSynthesizer();
            synthesizer.SelectVoiceByHints(gender);
            synthesizer.SetOutputToDefaultAudioDevice();
            return synthesizer;
        }

        public void DisposeSpeechSynthesizer(SpeechSynthesizer synthesizer)
        {
            if (synthesizer != null)
            {
                synthesizer.Dispose();
            }
        }

        public void SpeakSpeechPhrase(SpeechSynthesizer synthesizer, string phrase)
        {
            synthesizer.SpeakAsync(phrase);
        }
    }
}

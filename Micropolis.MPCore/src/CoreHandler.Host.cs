using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using MediaPortal.Configuration;
using MediaPortal.Dialogs;
using MediaPortal.GUI.Library;
using MediaPortal.Player;
using MediaPortal.Profile;
using MediaPortal.Util;

namespace Micropolis.MPCore
{
    public partial class CoreHandler
    {
        public static string urlMediaPortalWebsite = "http://www.team-mediaportal.com/";
        public static string urlMSLicense = "http://www.opensource.org/licenses/ms-pl.html";
        public static string urlMediaPortalRepository = "http://www.team-mediaportal.com/extensions/";

        private int pluginIdentifier;
        private bool confirmationDialogMode = true;
        private bool notificationDialogMode = true;
        private Dictionary<int, string> localizationStrings = new Dictionary<int, string>();

        /// <summary>
        /// What the host and the setup dialog show of the plugin.
        /// </summary>
        public class PluginReference
        {
            public string Name { get { return "HTPCInfo"; } }
            public string NameDisplay { get { return "HTPC Info"; } }
            public string NameInternal { get { return "HTPCInfo"; } }
            public string Author { get { return "John Example"; } }
            public string Year { get { return "2010"; } }
            public string Image { get { return "hover_htpcinfo.png"; } }
            public string ConfigurationFile { get { return "HTPCInfo.xml"; } }
            public string SkinFile { get { return "HTPCInfo.xml"; } }
            public string DonationText { get { return "Donate to the HTPC Info plugin"; } }
            public string DonationLink { get { return "http://www.team-mediaportal.com/donate/"; } }
        }

        public void SetPluginIdentifier(int windowId)
        {
            this.pluginIdentifier = windowId;
        }

        public PluginReference GetPluginReference(int windowId)
        {
            return new PluginReference();
        }

        private string PluginName
        {
            get { return new PluginReference().Name; }
        }

        public Config.Dir GetConfigurationDirectory()
        {
            return Config.Dir.Config;
        }

        public string GetSkinDirectory()
        {
            return GUIGraphicsContext.Skin;
        }

        /// <summary>
        /// Older hosts have no load parameter for a window.
        /// </summary>
        public bool IsActivateWindowParameterSupported()
        {
            return typeof(GUIWindow).GetField("_loadParameter", BindingFlags.Instance | BindingFlags.NonPublic) != null;
        }

        public bool IsPluginInForeground()
        {
            return GUIWindowManager.ActiveWindow == this.pluginIdentifier;
        }

        public bool IsMPInForeground()
        {
            return GUIGraphicsContext.HasFocus;
        }

        public bool IsFullScreenOpen()
        {
            return g_Player.FullScreen;
        }

        public bool CheckIfFrameRateIsZero()
        {
            return GUIGraphicsContext.CurrentFPS == 0;
        }

        public float GetVideoFrameCount()
        {
            return GUIGraphicsContext.CurrentFPS;
        }

        public float GetVideoMaximumFrameCount()
        {
            return GUIGraphicsContext.MaxFPS;
        }

        /// <summary>
        /// Sets the skin property #&lt;plugin&gt;.&lt;name&gt;.
        /// </summary>
        public void SetProperty(string name, string value)
        {
            GUIPropertyManager.SetProperty("#" + PluginName + "." + name, value);
        }

        public void SetControlLabel(int controlId, string label)
        {
            GUIControl.SetControlLabel(this.pluginIdentifier, controlId, label);
        }

        public void DisableControl(int controlId)
        {
            GUIControl.DisableControl(this.pluginIdentifier, controlId);
        }

        public void CollectGarbage()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        public void SetLogMessage(string message, Exception ex)
        {
            if (ex == null)
            {
                Log.Info("{0}: {1}", PluginName, message);
            }
            else
            {
                Log.Error("{0}: {1} {2}", PluginName, message, ex);
            }
        }

        /// <summary>
        /// Loads the plugin's strings for the host's language (section "gui", entry "language" of
        /// MediaPortal.xml) from language/&lt;plugin&gt;/&lt;language&gt;.xml:
        /// &lt;strings&gt;&lt;string id="0"&gt;...&lt;/string&gt;...&lt;/strings&gt;.
        /// </summary>
        public void GetLocalizationInformations()
        {
            Dictionary<int, string> strings = new Dictionary<int, string>();
            try
            {
                string language;
                using (Settings settings = new Settings(Config.GetFile(Config.Dir.Config, "MediaPortal.xml")))
                {
                    language = settings.GetValueAsString("gui", "language", "English");
                }

                string file = Path.Combine(Config.GetFolder(Config.Dir.Language), new PluginReference().NameInternal, language + ".xml");
                if (File.Exists(file))
                {
                    foreach (XElement text in XElement.Load(file).Elements("string"))
                    {
                        strings[(int)text.Attribute("id")] = text.Value;
                    }
                }
            }
            catch (Exception ex)
            {
                SetLogMessage("Localization file cannot be read.", ex);
            }

            this.localizationStrings = strings;
        }

        public string GetLocalizationString(int id, string fallback)
        {
            string text;
            return this.localizationStrings.TryGetValue(id, out text) ? text : fallback;
        }

        /// <summary>
        /// The string with %1, %2, ... replaced by the arguments.
        /// </summary>
        public string GetLocalizationString(int id, string fallback, params string[] args)
        {
            string text = GetLocalizationString(id, fallback);
            for (int i = args.Length; i > 0; i--)
            {
                text = text.Replace("%" + i.ToString(CultureInfo.InvariantCulture), args[i - 1]);
            }
            return text;
        }

        public void SetConfirmationDialogMode(bool mode)
        {
            this.confirmationDialogMode = mode;
        }

        public void SetNotificationDialogMode(bool mode)
        {
            this.notificationDialogMode = mode;
        }

        /// <summary>
        /// Asks yes or no; true without asking when confirmations are off.
        /// </summary>
        public bool ShowConfirmationDialog(string text)
        {
            if (!this.confirmationDialogMode)
            {
                return true;
            }

            GUIDialogYesNo dialog = new GUIDialogYesNo();
            dialog.SetHeading(new PluginReference().NameDisplay);
            dialog.SetLine(1, text);
            dialog.DoModal(this.pluginIdentifier);
            return dialog.IsConfirmed;
        }

        /// <summary>
        /// Shown only when notifications are on.
        /// </summary>
        public void ShowNotificationDialog(string text)
        {
            if (this.notificationDialogMode)
            {
                ShowImportantNotificationDialog(text);
            }
        }

        public void ShowImportantNotificationDialog(string text)
        {
            GUIDialogOK dialog = new GUIDialogOK();
            dialog.SetHeading(new PluginReference().NameDisplay);
            dialog.SetLine(1, text);
            dialog.DoModal(this.pluginIdentifier);
        }

        public void ShowWaitCursor()
        {
            GUIWaitCursor.Show();
        }

        public void HideWaitCursor()
        {
            GUIWaitCursor.Hide();
        }
    }
}

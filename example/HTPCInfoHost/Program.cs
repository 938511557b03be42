// The example host: plays the media-center host's part for the plugin and no more. It loads
// HTPCInfo.dll, creates the plugin as the host does, prints its ISetupForm answers, calls Init,
// shows its home button and opens window 7972 (the first argument is the window's load parameter). Then it runs the message
// loop and takes commands from standard input, one a line:
//   click <id>        click the button with that control id
//   menu              open the context menu
//   key <character>   press a key
//   setup             open the setup dialog (ShowPlugin)
//   properties [text] print the skin properties (those whose name contains text)
//   wait <seconds>    let the plugin run; a dialog reads its answer from the lines after this
//   quit              close the window (DeInit) and end
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MediaPortal.Configuration;
using MediaPortal.GUI.Library;
using Action = MediaPortal.GUI.Library.Action;

namespace HTPCInfoHost
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            Assembly assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HTPCInfo.dll"));
            Type pluginType = assembly.GetTypes().First(t => typeof(ISetupForm).IsAssignableFrom(t) && typeof(GUIWindow).IsAssignableFrom(t));
            PluginIconsAttribute icons = pluginType.GetCustomAttribute<PluginIconsAttribute>();
            GUIWindow window = (GUIWindow)Activator.CreateInstance(pluginType);
            ISetupForm setup = (ISetupForm)window;

            Console.WriteLine("Plugin: " + setup.PluginName() + " (" + setup.Description() + ") by " + setup.Author());
            Console.WriteLine("Window: " + setup.GetWindowId() + ", can enable: " + setup.CanEnable() + ", enabled by default: " + setup.DefaultEnabled() + ", has setup: " + setup.HasSetup());
            Console.WriteLine("Icons: " + icons.ActivatedResourceName + " " + (assembly.GetManifestResourceStream(icons.ActivatedResourceName) != null)
                + ", " + icons.DeactivatedResourceName + " " + (assembly.GetManifestResourceStream(icons.DeactivatedResourceName) != null));

            GUIGraphicsContext.Skin = Path.Combine(Config.GetFolder(Config.Dir.Skin), "Default");
            GUIGraphicsContext.HasFocus = true;
            GUIGraphicsContext.CurrentFPS = 50;
            GUIGraphicsContext.MaxFPS = 50;
            Console.WriteLine("Init: " + window.Init());
            GUIWindowManager.Add(window);

            string text, image, imageFocus, picture;
            bool home = setup.GetHome(out text, out image, out imageFocus, out picture);
            Console.WriteLine("Home button: " + home + ", text: " + text + ", image: " + image);

            Control ui = new Control();
            ui.CreateControl();
            Application.Idle += Opened;
            void Opened(object sender, EventArgs e)
            {
                Application.Idle -= Opened;
                GUIWindowManager.ActivateWindow(setup.GetWindowId(), args.Length > 0 ? args[0] : string.Empty);
                Console.WriteLine("Window " + GUIWindowManager.ActiveWindow + " open.");
                new Thread(() => ReadCommands(ui, window, setup)) { IsBackground = true }.Start();
            }
            Application.Run();
            return 0;
        }

        private static void ReadCommands(Control ui, GUIWindow window, ISetupForm setup)
        {
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                string[] words = line.Trim().Split(new[] { ' ' }, 2);
                string argument = words.Length > 1 ? words[1].Trim() : string.Empty;
                switch (words[0])
                {
                    case "click":
                        ui.BeginInvoke((MethodInvoker)(() => GUIWindowManager.OnAction(new Action(Action.ActionType.ACTION_SELECT_ITEM, int.Parse(argument)))));
                        break;
                    case "menu":
                        ui.BeginInvoke((MethodInvoker)(() => GUIWindowManager.OnAction(new Action(Action.ActionType.ACTION_CONTEXT_MENU, 0))));
                        break;
                    case "key":
                        ui.BeginInvoke((MethodInvoker)(() => GUIWindowManager.OnAction(new Action(new Key(argument[0], 0), Action.ActionType.ACTION_KEY_PRESSED))));
                        break;
                    case "setup":
                        ui.BeginInvoke((MethodInvoker)setup.ShowPlugin);
                        break;
                    case "properties":
                        ui.Invoke((MethodInvoker)(() =>
                        {
                            foreach (var property in GUIPropertyManager.GetProperties().Where(p => p.Key.IndexOf(argument, StringComparison.OrdinalIgnoreCase) >= 0))
                                Console.WriteLine(property.Key + " = " + property.Value);
                        }));
                        break;
                    case "wait":
                        Thread.Sleep(TimeSpan.FromSeconds(double.Parse(argument, System.Globalization.CultureInfo.InvariantCulture)));
                        break;
                    case "quit":
                        ui.Invoke((MethodInvoker)(() =>
                        {
                            window.DeInit();
                            Application.ExitThread();
                        }));
                        return;
                    case "":
                        break;
                    default:
                        Console.WriteLine("Unknown command: " + line);
                        break;
                }
                Console.Out.Flush();
            }
            ui.BeginInvoke((MethodInvoker)Application.ExitThread);
        }
    }
}

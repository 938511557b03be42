// The example host: plays the media-center host's part for the plugin and no more. It loads
// HTPCInfo.dll, creates the plugin as the host does, prints its ISetupForm answers, calls Init,
// shows its home button and opens window 7972 (the first argument is the window's load
// parameter). Then it runs the message loop and takes commands from standard input, one a line,
// each run to its end before the next:
//   click <id>        click the button with that control id
//   menu              open the context menu
//   key <character>   press a key
//   setup             open the setup dialog (ShowPlugin)
//   properties [text] print the skin properties (those whose name contains text)
//   wait <seconds>    let the plugin run
//   answer <text>     the answer for the next dialog that asks (y or n, or a menu entry's
//                     number); answers wait in order until a dialog asks
//   quit              close the window (DeInit) and end
// The dialogs read their answers from standard input, which for them is the answer lines.
using System;
using System.Collections.Concurrent;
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
        private static readonly BlockingCollection<string> commands = new BlockingCollection<string>();
        private static readonly BlockingCollection<string> answers = new BlockingCollection<string>();

        /// <summary>
        /// Standard input as the dialogs see it: the answer lines.
        /// </summary>
        private sealed class AnswerReader : TextReader
        {
            public override string ReadLine()
            {
                string answer;
                return answers.TryTake(out answer, Timeout.Infinite) ? answer : null;
            }
        }

        [STAThread]
        public static int Main(string[] args)
        {
            TextReader input = Console.In;
            new Thread(() =>
            {
                string line;
                while ((line = input.ReadLine()) != null)
                {
                    if (line.StartsWith("answer ", StringComparison.Ordinal))
                        answers.Add(line.Substring("answer ".Length).Trim());
                    else
                        commands.Add(line);
                }
                commands.CompleteAdding();
                answers.CompleteAdding();
            }) { IsBackground = true }.Start();
            Console.SetIn(new AnswerReader());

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
            foreach (string line in commands.GetConsumingEnumerable())
            {
                string[] words = line.Trim().Split(new[] { ' ' }, 2);
                string argument = words.Length > 1 ? words[1].Trim() : string.Empty;
                switch (words[0])
                {
                    case "click":
                        ui.Invoke((MethodInvoker)(() => GUIWindowManager.OnAction(new Action(Action.ActionType.ACTION_SELECT_ITEM, int.Parse(argument)))));
                        break;
                    case "menu":
                        ui.Invoke((MethodInvoker)(() => GUIWindowManager.OnAction(new Action(Action.ActionType.ACTION_CONTEXT_MENU, 0))));
                        break;
                    case "key":
                        ui.Invoke((MethodInvoker)(() => GUIWindowManager.OnAction(new Action(new Key(argument[0], 0), Action.ActionType.ACTION_KEY_PRESSED))));
                        break;
                    case "setup":
                        ui.Invoke((MethodInvoker)setup.ShowPlugin);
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

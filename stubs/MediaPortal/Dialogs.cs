// Stand-in for the host program's MediaPortal.Dialogs: each dialog prints its heading and lines to
// standard output and, where it asks, reads the answer from standard input: "y" or "n" for
// yes/no, the number of a menu entry (1, 2, ...) for a menu; an empty line or the end of input
// cancels.
using System;
using System.Collections.Generic;

namespace MediaPortal.Dialogs
{
    public abstract class GUIDialog
    {
        private static readonly object console = new object();
        private readonly SortedDictionary<int, string> lines = new SortedDictionary<int, string>();
        private string heading = string.Empty;

        public void SetHeading(string text)
        {
            heading = text;
        }

        public void SetLine(int lineNumber, string text)
        {
            lines[lineNumber] = text;
        }

        protected string Show(string kind, IList<string> entries, string prompt)
        {
            lock (console)
            {
                Console.WriteLine("[" + kind + "] " + heading);
                foreach (string line in lines.Values)
                    Console.WriteLine("  " + line);
                for (int i = 0; entries != null && i < entries.Count; i++)
                    Console.WriteLine("  " + (i + 1) + ". " + entries[i]);
                if (prompt == null)
                    return null;
                Console.WriteLine("  " + prompt);
                Console.Out.Flush();
                return Console.In.ReadLine();
            }
        }
    }

    public class GUIDialogOK : GUIDialog
    {
        public void DoModal(int parentWindowId)
        {
            Show("OK", null, null);
        }
    }

    public class GUIDialogNotify : GUIDialog
    {
        public void SetText(string text)
        {
            SetLine(1, text);
        }

        public void DoModal(int parentWindowId)
        {
            Show("Notify", null, null);
        }
    }

    public class GUIDialogYesNo : GUIDialog
    {
        public bool IsConfirmed { get; private set; }

        public void DoModal(int parentWindowId)
        {
            string answer = Show("YesNo", null, "(y/n)?");
            IsConfirmed = answer != null && answer.Trim().StartsWith("y", StringComparison.OrdinalIgnoreCase);
        }
    }

    public class GUIDialogMenu : GUIDialog
    {
        private readonly List<string> entries = new List<string>();

        /// <summary>
        /// The chosen entry's position from 0, or -1 when cancelled.
        /// </summary>
        public int SelectedLabel { get; private set; } = -1;

        public void Reset()
        {
            entries.Clear();
            SelectedLabel = -1;
        }

        public void Add(string label)
        {
            entries.Add(label);
        }

        public void DoModal(int parentWindowId)
        {
            string answer = Show("Menu", entries, "(number)?");
            int choice;
            SelectedLabel = int.TryParse(answer?.Trim(), out choice) && choice >= 1 && choice <= entries.Count ? choice - 1 : -1;
        }
    }
}

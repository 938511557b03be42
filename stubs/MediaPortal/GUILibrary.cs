// Stand-in for the host program's MediaPortal.GUI.Library: plugin interfaces and attributes, the
// skin properties, the window manager and windows whose controls come from the skin file. It
// renders nothing: the host program (here the example host) drives windows through
// GUIWindowManager.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace MediaPortal.GUI.Library
{
    public interface ISetupForm
    {
        string PluginName();
        string Description();
        string Author();
        void ShowPlugin();
        bool CanEnable();
        int GetWindowId();
        bool DefaultEnabled();
        bool HasSetup();
        bool GetHome(out string strButtonText, out string strButtonImage, out string strButtonImageFocus, out string strPictureImage);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class PluginIconsAttribute : Attribute
    {
        public PluginIconsAttribute(string activatedResourceName, string deactivatedResourceName)
        {
            ActivatedResourceName = activatedResourceName;
            DeactivatedResourceName = deactivatedResourceName;
        }

        public string ActivatedResourceName { get; }
        public string DeactivatedResourceName { get; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SkinControlAttribute : Attribute
    {
        public SkinControlAttribute(int id)
        {
            ID = id;
        }

        public int ID { get; }
    }

    public class GUIControl
    {
        public int GetID { get; internal set; }
        public string Label { get; set; }
        public bool IsEnabled { get; set; } = true;

        public static void SetControlLabel(int windowId, int controlId, string label)
        {
            GUIControl control = GUIWindowManager.GetWindow(windowId)?.GetControl(controlId);
            if (control != null)
                control.Label = label;
        }

        public static void DisableControl(int windowId, int controlId)
        {
            GUIControl control = GUIWindowManager.GetWindow(windowId)?.GetControl(controlId);
            if (control != null)
                control.IsEnabled = false;
        }
    }

    public class GUIButtonControl : GUIControl
    {
    }

    public class Key
    {
        public Key(int keyChar, int keyCode)
        {
            KeyChar = keyChar;
            KeyCode = keyCode;
        }

        public int KeyChar { get; }
        public int KeyCode { get; }
    }

    public class Action
    {
        public enum ActionType
        {
            ACTION_INVALID = 0,
            ACTION_SELECT_ITEM = 7,
            ACTION_KEY_PRESSED = 93,
            ACTION_CONTEXT_MENU = 117
        }

        public Action(ActionType action, int controlId)
        {
            wID = action;
            ControlId = controlId;
        }

        public Action(Key key, ActionType action)
        {
            m_key = key;
            wID = action;
        }

        public ActionType wID;
        public Key m_key;

        /// <summary>
        /// The control that ACTION_SELECT_ITEM selects.
        /// </summary>
        public int ControlId { get; }
    }

    public delegate void OnActionHandler(Action action);

    public class GUIWindow
    {
        private readonly Dictionary<int, GUIControl> controls = new Dictionary<int, GUIControl>();
        protected string _loadParameter;

        public virtual int GetID { get; set; }

        public virtual bool Init()
        {
            return true;
        }

        public virtual void DeInit()
        {
        }

        /// <summary>
        /// Reads the skin window file, &lt;window&gt;&lt;controls&gt;&lt;control&gt;&lt;type&gt;button&lt;/type&gt;
        /// &lt;id&gt;2&lt;/id&gt;&lt;label&gt;..&lt;/label&gt;&lt;/control&gt;..., creates its controls and puts
        /// each into the field that has its id as [SkinControl]. False when the file is missing or
        /// not a window.
        /// </summary>
        public bool Load(string skinFileName)
        {
            XElement window;
            try
            {
                window = XElement.Load(skinFileName);
            }
            catch (Exception)
            {
                return false;
            }
            if (window.Name != "window")
                return false;

            controls.Clear();
            foreach (XElement control in window.Descendants("control"))
            {
                int id = (int?)control.Element("id") ?? 0;
                GUIControl created = (string)control.Element("type") == "button" ? new GUIButtonControl() : new GUIControl();
                created.GetID = id;
                created.Label = (string)control.Element("label") ?? string.Empty;
                controls[id] = created;
            }

            for (Type type = GetType(); type != null; type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    SkinControlAttribute skinControl = field.GetCustomAttribute<SkinControlAttribute>();
                    if (skinControl != null && controls.TryGetValue(skinControl.ID, out GUIControl control) && field.FieldType.IsInstanceOfType(control))
                        field.SetValue(this, control);
                }
            }
            return true;
        }

        public GUIControl GetControl(int controlId)
        {
            controls.TryGetValue(controlId, out GUIControl control);
            return control;
        }

        /// <summary>
        /// Opens the context menu, or clicks the control that a select action names when it is
        /// enabled.
        /// </summary>
        public virtual void OnAction(Action action)
        {
            if (action.wID == Action.ActionType.ACTION_CONTEXT_MENU)
            {
                OnShowContextMenu();
            }
            else if (action.wID == Action.ActionType.ACTION_SELECT_ITEM)
            {
                GUIControl control = GetControl(action.ControlId);
                if (control != null && control.IsEnabled)
                    OnClicked(action.ControlId, control, action.wID);
            }
        }

        internal void PageLoad(string parameter)
        {
            _loadParameter = parameter;
            OnPageLoad();
        }

        internal void PageDestroy(int newWindowId)
        {
            OnPageDestroy(newWindowId);
        }

        protected virtual void OnPageLoad()
        {
        }

        protected virtual void OnPageDestroy(int newWindowId)
        {
        }

        protected virtual void OnShowContextMenu()
        {
        }

        protected virtual void OnClicked(int controlId, GUIControl control, Action.ActionType actionType)
        {
        }
    }

    public static class GUIWindowManager
    {
        private static readonly Dictionary<int, GUIWindow> windows = new Dictionary<int, GUIWindow>();

        public static event OnActionHandler OnNewAction;

        public static int ActiveWindow { get; private set; } = -1;

        public static void Add(GUIWindow window)
        {
            windows[window.GetID] = window;
        }

        public static GUIWindow GetWindow(int windowId)
        {
            windows.TryGetValue(windowId, out GUIWindow window);
            return window;
        }

        /// <summary>
        /// Leaves the active window and opens the given one with its load parameter.
        /// </summary>
        public static void ActivateWindow(int windowId, string loadParameter)
        {
            GetWindow(ActiveWindow)?.PageDestroy(windowId);
            ActiveWindow = windowId;
            GetWindow(windowId)?.PageLoad(loadParameter);
        }

        /// <summary>
        /// Hands an action to the listeners, then to the active window.
        /// </summary>
        public static void OnAction(Action action)
        {
            OnNewAction?.Invoke(action);
            GetWindow(ActiveWindow)?.OnAction(action);
        }
    }

    public static class GUIGraphicsContext
    {
        /// <summary>
        /// The folder of the current skin.
        /// </summary>
        public static string Skin { get; set; }
        public static float CurrentFPS { get; set; }
        public static int MaxFPS { get; set; }
        public static bool HasFocus { get; set; }
    }

    public static class GUIPropertyManager
    {
        private static readonly Dictionary<string, string> properties = new Dictionary<string, string>();

        public static void SetProperty(string tag, string value)
        {
            lock (properties)
                properties[tag] = value;
        }

        public static string GetProperty(string tag)
        {
            lock (properties)
                return properties.TryGetValue(tag, out string value) ? value : string.Empty;
        }

        /// <summary>
        /// All properties, sorted by tag.
        /// </summary>
        public static KeyValuePair<string, string>[] GetProperties()
        {
            lock (properties)
                return properties.OrderBy(p => p.Key, StringComparer.Ordinal).ToArray();
        }
    }

    public static class GUIWaitCursor
    {
        public static bool Visible { get; private set; }

        public static void Show()
        {
            Visible = true;
        }

        public static void Hide()
        {
            Visible = false;
        }
    }
}

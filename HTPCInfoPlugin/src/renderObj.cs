/*
 * Declares a plain mutable holder of three integers and one string, with no constructor, behavior
 * or validation.
 */
namespace HTPCInfoPlugin
{
    using System;
    using System.Speech.Synthesis;
    using MediaPortal.Dialogs;

    using MediaPortal.GUI.Library;
    using System.Windows.Forms;
    using MediaPortal.Profile;
    using System.Collections.Concurrent;

    public class renderObj
    {
    public int image;
    public int count;
    public int countTotal;
    /// <summary>
    /// Stays null until a caller assigns it; the integer fields start at zero.
    /// </summary>
    public String data;
    }
}

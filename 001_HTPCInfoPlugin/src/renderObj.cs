namespace HTPCInfoPlugin
{
    using System;
    using System.Speech.Synthesis;
    using MediaPortal.Dialogs;
    using HTPCInfo.Services.Information;
    using HTPCInfo.Services.Sensor;
    using HTPCInfo.Services.Sensor.Data;

    using MediaPortal.GUI.Library;
    using System.Windows.Forms;
    using MediaPortal.Profile;
    using HTPCInfo.Common;
    using System.Collections.Concurrent;

    /// <summary>
    /// Plain holder with public fields and no checks; callers set and read each value directly.
    /// </summary>
    public class renderObj
    {
    public int image;
    public int count;
    public int countTotal;
    public String data;
    }
}

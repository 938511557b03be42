/*
 * Declares a card-query contract in which Refresh returns a bool, name, count and bus width are
 * properties, and sensor type and temperature take an Index.
 */
using System;

namespace HTPCInfo.Core
{
    public interface NVIDIAGraphicCardHandlerInterface
    {
        bool Refresh();
        bool NVIDIACardInstalled { get; }
        int GetNVIDIACardCount { get; }
        string GetNVIDIACardName { get; }
        int GetNVIDIASensorType(int Index);
        int GetCurrentNVIDIATemperature(int Index);
        int GetCurrentNVIDIADownstreamWidthPCI { get; }
    }
}

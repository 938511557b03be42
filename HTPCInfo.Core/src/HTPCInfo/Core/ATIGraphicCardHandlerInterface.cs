/*
 * Declares the contract for querying graphics cards: a Refresh step followed by per-card getters
 * addressed by list position.
 */
namespace HTPCInfo.Core
{
    public interface ATIGraphicCardHandlerInterface
    {
        /// <summary>
        /// Updates the live readings that the Current getters return.
        /// </summary>
        void Refresh();
        bool ATICardInstalled { get; }
        int GetATICardCount { get; }
        string GetATICardName(int activeAdapterIndex);
        int GetCurrentATIDownstreamWidthPCI(int activeAdapterIndex);
        float GetCurrentATITemperature(int activeAdapterIndex);        
        int GetCurrentATIActivity(int activeAdapterIndex);
        int GetCurrentATIFanSpeed(int activeAdapterIndex);
        int GetCurrentATIFanSpeedPercent(int activeAdapterIndex);
        float GetCurrentATIVoltage(int activeAdapterIndex);
        float GetCurrentATIEngineClockSpeed(int activeAdapterIndex);        
        float GetCurrentATIMemoryClockSpeed(int activeAdapterIndex);
    }
}

// Stand-in for the host program's MediaPortal.Player: whether a video plays in full screen, which
// the host program (here the run) sets.
namespace MediaPortal.Player
{
    public static class g_Player
    {
        public static bool FullScreen { get; set; }
    }
}

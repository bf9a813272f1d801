// Stand-in for the maker's analytics helper, written for this project from its callers: each
// tracked ad event is printed as one line.
using System;

public static class RenveVanHelper
{
    public enum ADS_FAILED { None, NetworkNotReachable, NotReady, Cooldown, UserCancel }

    public static void SetAdsGameState() { }

    public static void TrackADS(string type, int action, int subType, ADS_FAILED failed)
    {
        Console.WriteLine("[track] " + type + " action " + action + " type " + subType + " " + failed);
    }
}

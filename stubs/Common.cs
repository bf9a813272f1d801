// Stand-in for the maker's SDK class Common, written for this project from its callers. Nothing
// is bought here, so ads stay on until SetAdsRemoved(true).
using System;

public static class Common
{
    public enum AdsPosition { Top, Bottom }

    internal static bool adsRemoved;

    public static bool IsAdsRemoved() { return adsRemoved; }

    public static void ShowBanner(AdsPosition position)
    {
        if (!adsRemoved) Console.WriteLine("[ad] banner shown at " + position);
    }

    public static void ShowInterstitial() { WJUtils.PlayInterstitial(); }
}

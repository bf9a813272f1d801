// Stand-in for the maker's SDK helper WJUtils and its ad network, written for this project from
// its callers: ads are shown as printed lines, and their callbacks come on later frames.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class WJUtils
{
    public delegate void RewardVideoCallbackDelegate(string getFreeLockKey, int rewarded);

    public static event Action onInterstitialStart;
    public static event Action onInterstitialStop;
    public static event RewardVideoCallbackDelegate OnGetFreeRewardVideoStart;
    public static event RewardVideoCallbackDelegate OnGetFreeRewardVideoClose;
    public static event Action<int> onAdsClick;

    /// <summary>Stand-in only: whether the viewer watches the next rewarded videos to the end.</summary>
    public static bool WatchRewardVideos = Environment.GetEnvironmentVariable("GAME_AD_WATCH") != "0";

    /// <summary>Stand-in only: whether the network has an ad ready.</summary>
    public static bool AdsReady = true;

    static readonly HashSet<string> unlocked = new HashSet<string>();

    public static GameObject FindGameObjectByNameInAllChildren(this GameObject go, string name)
    {
        foreach (Transform child in Children(go.transform))
        {
            if (child.name == name) return child.gameObject;
            GameObject found = FindGameObjectByNameInAllChildren(child.gameObject, name);
            if (found != null) return found;
        }
        return null;
    }

    static IEnumerable<Transform> Children(Transform t)
    {
        for (int i = 0; i < t.childCount; i++) yield return t.GetChild(i);
    }

    public static void CallAction_Void(int id, string arg)
    {
        Console.WriteLine("[native] action " + id + " \"" + arg + "\"");
    }

    public static void StartBanner() { Console.WriteLine("[ad] banner started"); }

    public static void HideAds() { Console.WriteLine("[ad] banner hidden"); }

    public static void RemoveAds() { Console.WriteLine("[ad] banner removed"); }

    public static void SetAdsRemoved(bool removed)
    {
        Common.adsRemoved = removed;
        Console.WriteLine("[ad] ads removed: " + removed);
    }

    public static bool IsInterstitialReady() { return AdsReady; }

    public static bool IsGetFreeRewardVideoReady(bool arg, string key) { return AdsReady; }

    public static bool IsGetFreeUnlocked(string key) { return unlocked.Contains(key); }

    public static void PlayGetFreeRewardVideo(string key, bool arg)
    {
        bool watched = WatchRewardVideos;
        Console.WriteLine("[ad] rewarded video " + key + (watched ? " (watched)" : " (closed early)"));
        unlocked.Remove(key);
        PlayerLoop.Later(() =>
        {
            if (OnGetFreeRewardVideoStart != null) OnGetFreeRewardVideoStart(key, 0);
            PlayerLoop.Later(() =>
            {
                if (watched) unlocked.Add(key);
                Console.WriteLine("[ad] rewarded video " + key + " closed");
                if (OnGetFreeRewardVideoClose != null) OnGetFreeRewardVideoClose(key, watched ? 1 : 0);
            });
        });
    }

    internal static void PlayInterstitial()
    {
        Console.WriteLine("[ad] interstitial");
        PlayerLoop.Later(() =>
        {
            if (onInterstitialStart != null) onInterstitialStart();
            PlayerLoop.Later(() =>
            {
                Console.WriteLine("[ad] interstitial closed");
                if (onInterstitialStop != null) onInterstitialStop();
            });
        });
    }

    /// <summary>Stand-in only: the viewer clicks an ad (1 banner, 2 interstitial, 3 rewarded video).</summary>
    public static void ClickAd(int action)
    {
        if (onAdsClick != null) onAdsClick(action);
    }
}

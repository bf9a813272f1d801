/*
 * Wraps the WJUtils ad calls for banners, interstitials and rewarded videos, and records each
 * play, finish, failure and click through RenveVanHelper.TrackADS. Init must run first: it starts
 * the cooldown clock and subscribes the private handlers to the WJUtils start, stop and click
 * events. Show calls store the caller's callbacks in static fields, and the matching start or
 * close handler runs them once and then clears them. The two IsPlaying flags, set by those
 * handlers, keep an interstitial from being requested while either ad kind is on screen.
 */
using System;
using UnityEngine;

public class AdsManager
{
	public enum EActionType
	{
		Play = 1,
		Finish,
		Fail,
		Click
	}

	public enum EAdsType
	{
		interstitial,
		rewardedVideo,
		banner,
		native,
		showCross
	}

	public enum EInterstitialType
	{
		SkipOneMoreChance = 1,
		SkipRoundReward,
		SKipFinalReward
	}

	public enum ERewardVideoType
	{
		COINS_REWARD = 1,
		SKIP_GAME,
		FINAL_REWARD
	}

	public const bool IsOpenCross = false;

	public const bool IsOpenNative = false;

	private static EInterstitialType InterstitialType;

	public static bool IsPlayingInterstitial = false;

	/// <summary>
	/// Minimum number of seconds between interstitials; the elapsed time must be strictly greater
	/// than this.
	/// </summary>
	private static int InterstitialGapTime = 30;

	private static DateTime s_last_show_ads_time;

	private static Action InsertCloseHandle;

	private static Action InsertStartHandle;

	public static bool IsPlayingFreeRewardVideo = false;

	private static ERewardVideoType m_RewardVideoType;

	private static Action RewardStartHandle;

	private static Action<bool> RewardCloseHandle;

	public static void Init()
	{
		// Starting the clock here means no interstitial can show until more than 30 seconds after
		// Init.
		s_last_show_ads_time = DateTime.Now;
		WJUtils.onInterstitialStart += OnInserAdsStart;
		WJUtils.onInterstitialStop += OnInserAdsClose;
		WJUtils.OnGetFreeRewardVideoStart += OnRewardAdsStart;
		WJUtils.OnGetFreeRewardVideoClose += OnRewardAdsClose;
		WJUtils.onAdsClick += OnAdsClick;
		if (!Common.IsAdsRemoved())
		{
			WJUtils.StartBanner();
		}
	}

	public static void BuyNoAds()
	{
		WJUtils.SetAdsRemoved(true);
		RemoveBanner();
	}

	public static void ShowBanner()
	{
		Common.ShowBanner(Common.AdsPosition.Bottom);
	}

	public static void HideBanner()
	{
		WJUtils.HideAds();
	}

	public static void RemoveBanner()
	{
		WJUtils.RemoveAds();
	}

	/// <summary>
	/// The checks run in order: removed ads, the GDPR scene, an ad already playing, no network,
	/// cooldown, not ready. The first two return without calling onInsertClose, while each later
	/// rejection calls it so the caller can carry on.
	/// </summary>
	public static void ShowChartBoost(EInterstitialType from, Action onInsertStart = null, Action onInsertClose = null)
	{
		if (Common.IsAdsRemoved())
		{
			return;
		}
		if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name.Equals("GDPR"))
		{
			return;
		}
		if (IsPlayingInterstitial || IsPlayingFreeRewardVideo)
		{
			UnityEngine.Debug.Log("<color=red>播放插屏-插屏或视频正在播放</color>");
			if (onInsertClose != null)
			{
				onInsertClose();
			}
			return;
		}
		// The type is stored before the network check so that failure tracking and the later
		// start, close and click handlers all report this request's type.
		InterstitialType = from;
		RenveVanHelper.SetAdsGameState();
		if (UnityEngine.Application.internetReachability == NetworkReachability.NotReachable)
		{
			UnityEngine.Debug.Log("网络不畅");
			RenveVanHelper.TrackADS(EAdsType.interstitial.ToString(), (int)EActionType.Fail, (int)InterstitialType, RenveVanHelper.ADS_FAILED.NetworkNotReachable);
			if (onInsertClose != null)
			{
				onInsertClose();
			}
			return;
		}
		// Example: last show at 12:00:00 and a call at 12:00:20 gives 20 seconds, which is not
		// over 30, so Cooldown is tracked. A call at 12:00:31 passes.
		if ((DateTime.Now - s_last_show_ads_time).TotalSeconds > InterstitialGapTime)
		{
			if (WJUtils.IsInterstitialReady())
			{
				InsertStartHandle = onInsertStart;
				InsertCloseHandle = onInsertClose;
				// The clock is reset at the request and again at start and close, so the gap is
				// counted from when the last ad ended.
				ResetChartBoost();
				Common.ShowInterstitial();
				UnityEngine.Debug.Log("<color=red>播放插屏</color>");
			}
			else
			{
				UnityEngine.Debug.Log("<color=red>广告未准备好</color>");
				RenveVanHelper.TrackADS(EAdsType.interstitial.ToString(), (int)EActionType.Fail, (int)InterstitialType, RenveVanHelper.ADS_FAILED.NotReady);
				if (onInsertClose != null)
				{
					onInsertClose();
				}
			}
		}
		else
		{
			UnityEngine.Debug.Log("<color=red>播放插屏-广告太频繁</color>");
			RenveVanHelper.TrackADS(EAdsType.interstitial.ToString(), (int)EActionType.Fail, (int)InterstitialType, RenveVanHelper.ADS_FAILED.Cooldown);
			if (onInsertClose != null)
			{
				onInsertClose();
			}
		}
	}

	public static void ResetChartBoost()
	{
		s_last_show_ads_time = DateTime.Now;
	}

	private static void OnInserAdsStart()
	{
		RenveVanHelper.TrackADS(EAdsType.interstitial.ToString(), (int)EActionType.Play, (int)InterstitialType, RenveVanHelper.ADS_FAILED.None);
		if (InsertStartHandle != null)
		{
			InsertStartHandle();
			// Clearing after the call keeps a repeated start event from running the caller's code
			// twice.
			InsertStartHandle = null;
		}
		ResetChartBoost();
		IsPlayingInterstitial = true;
	}

	private static void OnInserAdsClose()
	{
		RenveVanHelper.TrackADS(EAdsType.interstitial.ToString(), (int)EActionType.Finish, (int)InterstitialType, RenveVanHelper.ADS_FAILED.None);
		if (InsertCloseHandle != null)
		{
			InsertCloseHandle();
			InsertCloseHandle = null;
		}
		ResetChartBoost();
		IsPlayingInterstitial = false;
	}

	public static bool ShowRewardAds(ERewardVideoType type, Action onRewardStart = null, Action<bool> onRewardClose = null)
	{
		// The callbacks are stored before the checks. When false is returned, onRewardClose is not
		// called.
		m_RewardVideoType = type;
		RewardStartHandle = onRewardStart;
		RewardCloseHandle = onRewardClose;
		RenveVanHelper.SetAdsGameState();
		if (UnityEngine.Application.internetReachability == NetworkReachability.NotReachable)
		{
			RenveVanHelper.TrackADS(EAdsType.rewardedVideo.ToString(), (int)EActionType.Fail, (int)m_RewardVideoType, RenveVanHelper.ADS_FAILED.NetworkNotReachable);
		}
		else
		{
			if (WJUtils.IsGetFreeRewardVideoReady(false, ""))
			{
				WJUtils.PlayGetFreeRewardVideo(type.ToString(), true);
				return true;
			}
			RenveVanHelper.TrackADS(EAdsType.rewardedVideo.ToString(), (int)EActionType.Fail, (int)m_RewardVideoType, RenveVanHelper.ADS_FAILED.NotReady);
		}
		return false;
	}

	private static void OnRewardAdsStart(string getFreeLockKey, int rewarded)
	{
		IsPlayingFreeRewardVideo = true;
		UnityEngine.Debug.Log("<color=red>开始播放激励视频</color>");
		RenveVanHelper.TrackADS(EAdsType.rewardedVideo.ToString(), (int)EActionType.Play, (int)m_RewardVideoType, RenveVanHelper.ADS_FAILED.None);
		if (RewardStartHandle != null)
		{
			RewardStartHandle();
			RewardStartHandle = null;
		}
	}

	private static void OnRewardAdsClose(string getFreeLockKey, int rewarded)
	{
		IsPlayingFreeRewardVideo = false;
		// The reward depends on WJUtils reporting the lock key as unlocked, not on the video
		// merely closing. That result picks Finish or UserCancel and is passed to the caller.
		bool isUnlocked = WJUtils.IsGetFreeUnlocked(getFreeLockKey);
		if (isUnlocked)
		{
			RenveVanHelper.TrackADS(EAdsType.rewardedVideo.ToString(), (int)EActionType.Finish, (int)m_RewardVideoType, RenveVanHelper.ADS_FAILED.None);
		}
		else
		{
			RenveVanHelper.TrackADS(EAdsType.rewardedVideo.ToString(), (int)EActionType.Fail, (int)m_RewardVideoType, RenveVanHelper.ADS_FAILED.UserCancel);
		}
		if (RewardCloseHandle != null)
		{
			RewardCloseHandle(isUnlocked);
			RewardCloseHandle = null;
		}
		UnityEngine.Debug.Log("<color=red>激励视频播放完毕</color>");
	}

	public static void ShowIconButton(RectTransform tran)
	{
		// Requires an active GameObject named exactly Canvas with a RectTransform.
		RectTransform canvasRect = GameObject.Find("Canvas").GetComponent<RectTransform>();
		// x treats the anchored position as an offset from the canvas centre. Example: a width of
		// 1080 and x of -270 gives (540 - 270) / 1080 = 0.25. y is divided directly with no
		// offset, so 480 on a height of 1920 gives 0.25, sent as "0.25|||0.25".
		float x = (canvasRect.sizeDelta.x / 2f + tran.anchoredPosition3D.x) / canvasRect.sizeDelta.x;
		float y = tran.anchoredPosition3D.y / canvasRect.sizeDelta.y;
		string position = x.ToString("0.00") + "|||" + y.ToString("0.00");
		WJUtils.CallAction_Void(153, position);
	}

	public static void HideIconButton()
	{
		WJUtils.CallAction_Void(154, "");
	}

	private static void OnAdsClick(int action)
	{
		UnityEngine.Debug.Log("Click Ad call back, action = " + action);
		// Codes 1, 2 and 3 map to banner, interstitial and rewarded video. Any other value is only
		// logged.
		switch (action)
		{
		case 1:
		{
			UnityEngine.Debug.Log("<color=red>Banner</color>");
			// Banner clicks report a fixed subtype of 1 because banners have no request type.
			RenveVanHelper.TrackADS(EAdsType.banner.ToString(), (int)EActionType.Click, 1, RenveVanHelper.ADS_FAILED.None);
			break;
		}
		case 2:
		{
			UnityEngine.Debug.Log("<color=red>点击插屏</color>");
			RenveVanHelper.TrackADS(EAdsType.interstitial.ToString(), (int)EActionType.Click, (int)InterstitialType, RenveVanHelper.ADS_FAILED.None);
			break;
		}
		case 3:
		{
			UnityEngine.Debug.Log("<color=red>点击激励</color>");
			RenveVanHelper.TrackADS(EAdsType.rewardedVideo.ToString(), (int)EActionType.Click, (int)m_RewardVideoType, RenveVanHelper.ADS_FAILED.None);
			break;
		}
		}
	}
}

/*
 * Calls the game's classes directly in the test process and drives frames through PlayerLoop. A
 * static constructor points prefs at a temporary file through GAME_PREFS_FILE, deletes that file
 * at exit, and registers the three GameMode scenes with empty loaders. PassCooldown rewinds
 * AdsManager's private last-show time through reflection. RunFrames steps the loop at 30 frames
 * per second. Capture swaps the process-wide Console.Out to read what the code prints, which
 * depends on tests not running in parallel, as the assembly attribute sets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// The game's rules, run in this process on the engine stand-in. The engine's state is static,
/// so each test sets up what it needs and restores what it changes.
/// </summary>
public class RuleTests
{
    /// <summary>
    /// This reads AdsManager's private static last-show time. PassCooldown writes it, and the
    /// no-ads test saves and restores it.
    /// </summary>
    static readonly FieldInfo LastShowAdsTime =
        typeof(AdsManager).GetField("s_last_show_ads_time", BindingFlags.NonPublic | BindingFlags.Static);
    /// <summary>
    /// Static because AdsManager's state lasts for the whole process. Init runs at most once,
    /// whichever ads test comes first.
    /// </summary>
    static bool adsInited;

    static RuleTests()
    {
        string prefs = Path.Combine(Path.GetTempPath(), "RuleTests-" + Guid.NewGuid() + ".prefs");
        // Set before any test touches PlayerPrefs. The anti-addiction test reads the same variable
        // back to open the saved file.
        Environment.SetEnvironmentVariable("GAME_PREFS_FILE", prefs);
        AppDomain.CurrentDomain.ProcessExit += (sender, e) => File.Delete(prefs);
        // StartBattle's scene loads need these names registered. The empty loaders build nothing,
        // but the active scene name still changes.
        for (int i = 1; i <= 3; i++) SceneManager.Register("GameMode" + i, () => { });
    }

    static void EnsureAdsInit()
    {
        if (adsInited) return;
        adsInited = true;
        AdsManager.Init();
    }

    /// <summary>
    /// 31 s back puts the last show just past the 30 s window, with one second to spare.
    /// </summary>
    static void PassCooldown() { LastShowAdsTime.SetValue(null, DateTime.Now.AddSeconds(-31)); }

    /// <summary>
    /// Three frames are 0.1 s. The ad callbacks arrive on later frames, so the ads tests run three
    /// frames after showing.
    /// </summary>
    static void RunFrames(int n)
    {
        for (int i = 0; i < n; i++) PlayerLoop.RunFrame(1f / 30f);
    }

    /// <summary>
    /// Console.Out is restored in finally even when the action throws. The result is everything
    /// written in between.
    /// </summary>
    static string Capture(Action action)
    {
        TextWriter old = Console.Out;
        StringWriter sw = new StringWriter();
        Console.SetOut(sw);
        try { action(); }
        finally { Console.SetOut(old); }
        return sw.ToString();
    }

    /// <summary>
    /// Records only the args of each delivery, so the tests count calls by the length of Got.
    /// </summary>
    class Listener : EventReciever
    {
        public readonly List<object[]> Got = new List<object[]>();
        public void ReceiveEvents(GameEvents eventName, object[] args = null) { Got.Add(args); }
    }

    [Fact]
    public void GameSetting_GoldAddsUp_AndFinishedBattleRaisesLevelFrom1To2()
    {
        // Prefs are cleared first so gold starts at 0, and 30 + 12 gives "42". On the same empty
        // prefs, one finished battle takes PlayerData_GamePlayed from 1 to 2.
        PlayerPrefs.DeleteAll();
        GameSetting.PlayerIncreaseGold(30);
        GameSetting.PlayerIncreaseGold(12);
        Assert.Equal("42", GameSetting.GetPlayerGoldStr());

        GameSetting.PlayerFinishBattle();
        Assert.Equal(2, GameSetting.GetConfig_Int("PlayerData_GamePlayed", 0));
    }

    [Fact]
    public void StartBattle_ThreeDifferentModes_ThenTheSameThreeInOrder()
    {
        // The rounds list is cleared so an order left by another test cannot carry over.
        GameSetting.PlayerData_RoundsList.Clear();
        MainGame game = new MainGame();
        List<string> scenes = new List<string>();
        // StartBattle retries until it picks an allowed mode, so a broken rule can loop forever.
        bool finished = Task.Run(() =>
        {
            // One frame after each StartBattle lets the scene load apply before the active name is
            // read.
            for (int i = 0; i < 6; i++)
            {
                game.StartBattle();
                RunFrames(1);
                scenes.Add(SceneManager.GetActiveScene().name);
            }
        }).Wait(TimeSpan.FromSeconds(10));
        Assert.True(finished, "StartBattle found no mode to pick");

        List<string> first = scenes.GetRange(0, 3);
        // A duplicate mode would shrink the SortedSet below three names, so this check also proves
        // the first three modes are distinct.
        Assert.Equal(new[] { "GameMode1", "GameMode2", "GameMode3" }, new SortedSet<string>(first));
        Assert.Equal(first, scenes.GetRange(3, 3));
    }

    [Fact]
    public void EventManager_IgnoresSecondRegistration_RemovesEverywhere_SkipsUnknownEvent_PassesArgs()
    {
        Listener listener = new Listener();
        EventManager.RegistEventListener(listener, GameEvents.EVENT_GAMEMODE1_FINPLATDONE);
        // The second registration for the same event is ignored. Later, Single shows that only one
        // delivery arrived, carrying the very same args array.
        EventManager.RegistEventListener(listener, GameEvents.EVENT_GAMEMODE1_FINPLATDONE);
        EventManager.RegistEventListener(listener, GameEvents.EVENT_GAMEMODE2_BLOCK_FALLDOWN);
        object[] args = { "x", 3 };
        EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE1_FINPLATDONE, args);
        Assert.Single(listener.Got);
        Assert.Same(args, listener.Got[0]);

        // Removal without naming an event removes the listener from both events.
        EventManager.RemoveEventListener(listener);
        EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE1_FINPLATDONE);
        EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE2_BLOCK_FALLDOWN);
        Assert.Single(listener.Got);

        // A value outside the enum: certainly never registered.
        EventManager.DispatchEvent((GameEvents)1000, args);
    }

    [Fact]
    public void Tables_LisMatchesWholeSegments_TemJoinsPartsAndGivesNullForUnknown()
    {
        // Keys 10 to 19 also begin with "1", yet only key "1" matches out of the table's 20 rows.
        List<Scene002Template> one = Scene002Template.Lis(1);
        Assert.Equal("1", Assert.Single(one).key);
        Assert.Equal(20, Scene002Template.Lis().Count);

        List<SoundTemplate> common = SoundTemplate.Lis("Common");
        Assert.All(common, s => Assert.StartsWith("Common:", s.key));
        // Every row but BGM:music_game has the Common prefix. Two parts are joined with ':' into a
        // single key, so Tem with parts finds the same object as Tem with the joined key.
        Assert.Equal(SoundTemplate.Lis().Count - 1, common.Count);
        Assert.Contains(SoundTemplate.Lis(), s => s.key == "BGM:music_game");
        Assert.Equal("Common:sound_right", Assert.Single(SoundTemplate.Lis("Common", "sound_right")).key);

        Assert.NotNull(SoundTemplate.Tem("Common:sound_button"));
        Assert.Same(SoundTemplate.Tem("Common:sound_button"), SoundTemplate.Tem("Common", "sound_button"));
        Assert.Null(SoundTemplate.Tem("Common", "no_such_sound"));

        Assert.Equal("lb20160302ppprpremoveads", StoreTemplate.Tem("NoAds").IapId);
        Assert.Null(StoreTemplate.Tem("NoSuchPack"));
        Assert.Equal("thirdday", Assert.Single(StringsTemplate.Lis("thirdday")).key);
        Assert.Equal(3, StringsTemplate.Lis().Count);
    }

    [Fact]
    public void AntiAddict_EmptyInputFailsWithoutSdk_FullInputSendsJson_ClearDataResetsFlagFirst()
    {
        List<string> calls = new List<string>();
        string sent = null;
        int flagAtClear = -1;
        string fileAtClear = null;
        // The handler records each native method. On clearData, it also notes the flag and the
        // file contents at that moment, to show they were reset and saved before the native call.
        AndroidJavaClass.Register("com.torvilor.modu.ModuHelper", (method, args) =>
        {
            calls.Add(method);
            if (method == "doIdAuth") sent = (string)args[0];
            if (method == "clearData")
            {
                flagAtClear = PlayerPrefs.GetInt("IsAuthenticationName", -1);
                fileAtClear = File.ReadAllText(Environment.GetEnvironmentVariable("GAME_PREFS_FILE"));
            }
            return null;
        });

        int failed = 0;
        // An empty name or an empty ID runs the failure callback at once and reaches no native
        // method.
        AntiAddictSystem.DoAuthentication("", "110101199003074514", null, () => failed++);
        AntiAddictSystem.DoAuthentication("张三", "", null, () => failed++);
        Assert.Equal(2, failed);
        Assert.Empty(calls);

        // A full input makes one doIdAuth call with JSON carrying name and idNum. The failure
        // callback is not run during the call.
        AntiAddictSystem.DoAuthentication("张三", "110101199003074514", null, () => failed++);
        Assert.Equal(new[] { "doIdAuth" }, calls);
        JsonElement json = JsonDocument.Parse(sent).RootElement;
        Assert.Equal("张三", json.GetProperty("name").GetString());
        Assert.Equal("110101199003074514", json.GetProperty("idNum").GetString());
        Assert.Equal(2, failed);

        // The flag is set and saved so the file holds 1 before ClearData. ClearData must then
        // write 0 to both memory and the file.
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("IsAuthenticationName", 1);
        PlayerPrefs.Save();
        AntiAddictSystem.ClearData();
        Assert.Equal("clearData", calls[calls.Count - 1]);
        Assert.Equal(0, flagAtClear);
        Assert.Contains("\"IsAuthenticationName\":0", fileAtClear);
    }

    [Fact]
    public void Ads_InterstitialRefusalsStillClose_ThenShowRunsStartAndClose()
    {
        EnsureAdsInit();
        bool ready = WJUtils.AdsReady;
        NetworkReachability reach = Application.internetReachability;
        try
        {
            // (a) within 30 s of Init
            int closed = 0;
            // (a) Refused for Cooldown. The close callback runs during the call itself, so closed
            // is already 1.
            string output = Capture(() => AdsManager.ShowChartBoost(AdsManager.EInterstitialType.SkipRoundReward, null, () => closed++));
            Assert.Contains("[track] interstitial action 3 type 2 Cooldown", output);
            Assert.Equal(1, closed);

            // (b) no network
            Application.internetReachability = NetworkReachability.NotReachable;
            // The cooldown is still running here, yet the reason given is NetworkNotReachable, so
            // the network is checked first.
            output = Capture(() => AdsManager.ShowChartBoost(AdsManager.EInterstitialType.SkipRoundReward, null, () => closed++));
            Application.internetReachability = reach;
            Assert.Contains("[track] interstitial action 3 type 2 NetworkNotReachable", output);
            Assert.Equal(2, closed);

            // (c) cooldown passed, no ad ready
            PassCooldown();
            WJUtils.AdsReady = false;
            output = Capture(() => AdsManager.ShowChartBoost(AdsManager.EInterstitialType.SkipRoundReward, null, () => closed++));
            WJUtils.AdsReady = ready;
            Assert.Contains("[track] interstitial action 3 type 2 NotReady", output);
            Assert.Equal(3, closed);

            // (d) cooldown passed, ad ready: it shows, start and close come on later frames
            PassCooldown();
            List<string> order = new List<string>();
            output = Capture(() =>
            {
                AdsManager.ShowChartBoost(AdsManager.EInterstitialType.SkipRoundReward, () => order.Add("start"), () => order.Add("close"));
                RunFrames(3);
            });
            Assert.Contains("[ad] interstitial", output);
            Assert.DoesNotContain("Cooldown", output);
            // The start callback must come before the close callback, and both arrive within the
            // three frames.
            Assert.Equal(new[] { "start", "close" }, order);
        }
        finally
        {
            WJUtils.AdsReady = ready;
            Application.internetReachability = reach;
        }
    }

    [Fact]
    public void Ads_RewardVideoReportsWatchedTrue_AndClosedEarlyFalseWithUserCancel()
    {
        EnsureAdsInit();
        bool watch = WJUtils.WatchRewardVideos;
        try
        {
            List<bool> results = new List<bool>();
            WJUtils.WatchRewardVideos = true;
            // ShowRewardAds reports the show as started. The watched result comes later, over the
            // frames.
            Assert.True(AdsManager.ShowRewardAds(AdsManager.ERewardVideoType.COINS_REWARD, null, ok => results.Add(ok)));
            RunFrames(3);
            Assert.Equal(new[] { true }, results);

            WJUtils.WatchRewardVideos = false;
            string output = Capture(() =>
            {
                AdsManager.ShowRewardAds(AdsManager.ERewardVideoType.COINS_REWARD, null, ok => results.Add(ok));
                RunFrames(3);
            });
            // A closed video reports false and is tracked as UserCancel.
            Assert.Equal(new[] { true, false }, results);
            Assert.Contains("[track] rewardedVideo action 3 type 1 UserCancel", output);
        }
        finally
        {
            WJUtils.WatchRewardVideos = watch;
        }
    }

    [Fact]
    public void Ads_BannerClickIsTracked_IconButtonSendsCanvasRelativePosition()
    {
        EnsureAdsInit();
        Assert.Contains("[track] banner action 4 type 1 None", Capture(() => WJUtils.ClickAd(1)));

        GameObject canvas = new GameObject("Canvas");
        canvas.AddComponent<RectTransform>().sizeDelta = new Vector2(1080, 1920);
        GameObject button = new GameObject("IconButton");
        RectTransform rect = button.AddComponent<RectTransform>();
        rect.anchoredPosition = new Vector2(-270, 768);
        try
        {
            // The expected pair equals 0.5 - 270 / 1080 = 0.25 across and 768 / 1920 = 0.40 up the
            // 1080 by 1920 canvas.
            Assert.Contains("[native] action 153 \"0.25|||0.40\"", Capture(() => AdsManager.ShowIconButton(rect)));
            Assert.Contains("[native] action 154 \"\"", Capture(() => AdsManager.HideIconButton()));
        }
        finally
        {
            // Unity's Destroy takes effect at the end of a frame, so one frame is run to remove
            // both objects before other tests.
            UnityEngine.Object.Destroy(canvas);
            UnityEngine.Object.Destroy(button);
            RunFrames(1);
        }
    }

    [Fact]
    public void Ads_BuyNoAdsRemovesBanner_ThenInterstitialShowsNothingAndDoesNotClose()
    {
        EnsureAdsInit();
        object lastShow = LastShowAdsTime.GetValue(null);
        try
        {
            Assert.Contains("[ad] banner removed", Capture(() => AdsManager.BuyNoAds()));

            PassCooldown();
            bool closed = false;
            string output = Capture(() =>
            {
                AdsManager.ShowChartBoost(AdsManager.EInterstitialType.SkipRoundReward, null, () => closed = true);
                RunFrames(3);
            });
            Assert.DoesNotContain("[ad] interstitial", output);
            // After buying no ads, the interstitial neither shows nor calls close, even after
            // three frames.
            Assert.False(closed);
        }
        finally
        {
            // The no-ads flag and the last-show time are put back so the ads tests that follow see
            // their usual state.
            WJUtils.SetAdsRemoved(false);
            LastShowAdsTime.SetValue(null, lastShow);
        }
    }

    [Fact]
    public void UGUIEvent_HandlersPassEventDataToMatchingEvents()
    {
        UGUIEvent trigger = new GameObject("Trigger").AddComponent<UGUIEvent>();
        PointerEventData click = new PointerEventData();
        BaseEventData submit = new BaseEventData();
        AxisEventData move = new AxisEventData();
        object gotClick = null, gotSubmit = null, gotMove = null;
        trigger.onPointerClick += d => gotClick = d;
        trigger.onSubmit += d => gotSubmit = d;
        trigger.onMove += d => gotMove = d;

        trigger.OnPointerClick(click);
        trigger.OnSubmit(submit);
        trigger.OnMove(move);

        // Each handler receives the very object passed in, not a copy.
        Assert.Same(click, gotClick);
        Assert.Same(submit, gotSubmit);
        Assert.Same(move, gotMove);
    }

    [Fact]
    public void SizeAdapter_OnTallScreen_MovesDownByATwentiethOfHeight()
    {
        RectTransform rect = null;
        // The panel is built inside Build and then given one frame, so SizeAdapter has run before
        // its position is read.
        PlayerLoop.Build(() =>
        {
            GameObject panel = new GameObject("Panel");
            rect = panel.AddComponent<RectTransform>();
            rect.anchoredPosition = new Vector2(10, 100);
            panel.AddComponent<SizeAdapter>();
        });
        RunFrames(1);

        Assert.Equal(10f, rect.anchoredPosition.x, 3);
        // On a 2400-high screen, y moves by 2400 / 20 = 120, from 100 to -20, while x stays at 10.
        Assert.Equal(100f - 2400f / 20f, rect.anchoredPosition.y, 3);
    }

    [Fact]
    public void LiPao_OnceAwake_PlaysCannonOnLiPaoEvent()
    {
        // No frame is run here, so LiPao must already be listening once it is built.
        PlayerLoop.Build(() => new GameObject("LiPao").AddComponent<LiPao>());
        string output = Capture(() => EventManager.DispatchEvent(GameEvents.EVENT_GAME_LIPAO));
        Assert.Contains("[sound] sound_cannon", output);
    }
}

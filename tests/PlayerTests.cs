/*
 * Drives the whole game through PlayerRun with scripts of text commands and checks what it prints.
 * The output holds screen dumps, which PlayerRun.Screens splits out, and tagged lines such as
 * [sound], [ad], [scene], [track] and [native]. Keys and Join build the command arrays. Count and
 * SavedData read results back from the output and from the run's prefs file. A second Run call on
 * the same PlayerRun acts as a new launch that sees what the first call saved, which is how the
 * restart checks work.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

/// <summary>
/// The jobs of the game, each run from the start of the player through its commands, as a user
/// would. The seed is fixed, so the modes and words that a run meets repeat.
/// </summary>
public class PlayerTests
{
    /// <summary>
    /// xUnit builds a new PlayerTests for every [Fact], so each test starts with its own PlayerRun.
    /// Tests that need a second, independent player create another one.
    /// </summary>
    readonly PlayerRun game = new PlayerRun();

    /// <summary>
    /// Each character becomes a click on its key followed by a 0.6 s wait. Keys("认", "真") therefore
    /// gives four commands, and eight characters take 4.8 s of game time, which is the figure the
    /// race reward is computed from.
    /// </summary>
    static string[] Keys(params string[] characters)
    {
        List<string> commands = new List<string>();
        foreach (string c in characters)
        {
            commands.Add("click " + c);
            commands.Add("wait 0.6");
        }
        return commands.ToArray();
    }

    /// <summary>
    /// Flattens single commands and command arrays in their given order. A part that is neither a
    /// string nor a string[] throws InvalidCastException at the cast.
    /// </summary>
    static string[] Join(params object[] parts)
    {
        List<string> commands = new List<string>();
        foreach (object part in parts)
        {
            if (part is string s) commands.Add(s);
            else commands.AddRange((string[])part);
        }
        return commands.ToArray();
    }

    /// <summary>
    /// Counts non-overlapping occurrences. A text that contains part twice splits into three pieces
    /// and gives 2; a text without it gives 0.
    /// </summary>
    static int Count(string text, string part)
    {
        return text.Split(part).Length - 1;
    }

    /// <summary>
    /// Returns an empty string while the run has saved nothing, so a Contains check fails as an
    /// assertion instead of throwing FileNotFoundException.
    /// </summary>
    string SavedData()
    {
        return File.Exists(game.PrefsFile) ? File.ReadAllText(game.PrefsFile) : "";
    }

    // With no wait before btnPlay the seed leads to the typing race on this phrase.
    static readonly string[] TypeRunWin = Join("click btnPlay", "wait 7", Keys("认", "真", "学", "习", "天", "天", "向", "上"), "wait 2");

    /// <summary>
    /// A single show on first launch. Zero gold, level 1 and the default name are expected because
    /// this PlayerRun starts with no saved prefs.
    /// </summary>
    [Fact]
    public void LaunchShowsTheLobby()
    {
        string output = game.Run("show");
        string screen = PlayerRun.Screens(output)[0];
        Assert.Contains("text_gold: 0", screen);
        Assert.Contains("text_Play: 关卡 1", screen);
        Assert.Contains("text_playerName: New Player", screen);
        Assert.Contains("[sound] music bg", output);
        Assert.Contains("[ad] banner shown", output);
    }

    [Fact]
    public void RenameKeepsTheNameAcrossARestart()
    {
        // The second Run call launches again, so the name on its first screen can only come from
        // what this call saved.
        game.Run("click btnEditName", "type InputField 小明", "click btnEditName", "type InputField");
        string screen = PlayerRun.Screens(game.Run("show"))[0];
        Assert.Contains("text_playerName: 小明", screen);
    }

    [Fact]
    public void SettingsToggleMusicAndSoundAndOpenLinks()
    {
        // Screen 0 is the settings panel as opened, screen 1 is after both toggles and the two
        // link clicks, and screen 2 is after btnClose.
        string output = game.Run("click btnConfig", "show", "click btnBGMControll", "click btnSFControll",
            "click btnPrivacyLink", "click btnUserContract", "show", "click btnClose", "show");
        string[] screens = PlayerRun.Screens(output);
        // The trailing newline makes this an exact match, so the muted sprite yinxiao2 would not
        // satisfy it.
        Assert.Contains("btnBGMControll [sprite]: yinxiao\n", screens[0]);
        Assert.Contains("[sound] music stopped", output);
        Assert.Contains("[native] action 9001", output);
        Assert.Contains("[native] action 9002", output);
        // Sound is muted after btnSFControll's own click, so the link buttons play no click.
        Assert.Equal(3, Count(output, "[sound] sound_button"));
        Assert.Contains("btnBGMControll [sprite]: yinxiao2", screens[1]);
        Assert.Contains("btnSFControll [sprite]: yinyue2", screens[1]);
        // Once btnClose is clicked, the settings buttons are gone from the screen dump.
        Assert.DoesNotContain("btnBGMControll", screens[2]);

        // The sound player keeps both mute flags across a restart, as the icons show.
        output = game.Run("click btnConfig", "show", "click btnBGMControll", "show");
        screens = PlayerRun.Screens(output);
        Assert.Contains("btnBGMControll [sprite]: yinxiao2", screens[0]);
        Assert.Contains("btnSFControll [sprite]: yinyue2", screens[0]);
        // No click sound occurs in this whole run, because the sound mute saved by the first run
        // already holds at launch.
        Assert.DoesNotContain("sound_button", output);
        // Background music plays once, and only right after the BGM toggle. This shows the saved
        // music mute also kept the game silent at launch.
        Assert.Equal(1, Count(output, "[sound] music bg"));
        Assert.Contains("> click btnBGMControll\n[sound] music bg", output);
        Assert.Contains("btnBGMControll [sprite]: yinxiao\n", screens[1]);
    }

    [Fact]
    public void ClearDataErasesEverythingAndQuits()
    {
        // The first clear dialog is closed with btnCloseClear and must keep everything. The second
        // is confirmed.
        string output = game.Run("click btnEditName", "type InputField Bob", "click btnConfig", "click btnClearData",
            "click btnCloseClear", "show", "click btnClearData", "click btnConfirmClearData", "wait 1", "show");
        string[] screens = PlayerRun.Screens(output);
        Assert.Contains("text_playerName: Bob", screens[0]);
        Assert.Contains("btnBGMControll", screens[0]);
        Assert.Contains("[app] quit", output);
        // Only one screen appears: the show after the confirmed clear yields nothing, because the
        // app quits within the one-second wait.
        Assert.Single(screens);

        // A fresh launch after the clear must show the default name again.
        Assert.Contains("text_playerName: New Player", PlayerRun.Screens(game.Run("show"))[0]);
    }

    [Fact]
    public void RealNameVerification()
    {
        // The first confirm has a name but no ID. The second adds an ID and fails. The third, with
        // the other ID, succeeds. The clicks on btnConfirmClearData and btnRealName check which
        // buttons exist at those moments.
        string output = game.Run("click btnConfig", "click btnRealName", "type InputField_Name 张三", "click btnConfirmIDAU",
            "type InputField_ID 110105198001010015", "click btnConfirmIDAU", "wait 1", "show", "click btnConfirmClearData",
            "click btnConfirmTips",
            "click btnConfig", "click btnRealName", "type InputField_Name 张三", "type InputField_ID 110105198001010016",
            "click btnConfirmIDAU", "wait 1", "show", "click btnConfirmTips", "click btnConfig", "click btnRealName", "show");
        string[] screens = PlayerRun.Screens(output);
        // There are three confirms but only two SDK calls, because the confirm without an ID fails
        // before it reaches the SDK.
        Assert.Equal(2, Count(output, "[sdk] doIdAuth"));
        Assert.Contains("text_tips: 认证失败", screens[0]);
        // A notice shows the tip alone, without the clear-data confirmation.
        Assert.Contains("no button btnConfirmClearData", output);
        Assert.Contains("text_tips: 认证成功", screens[1]);
        Assert.Contains("no button btnRealName", output);
        Assert.Contains("text_realName: 已实名注册", screens[2]);

        // The verified label is saved, so it is still shown after a restart.
        Assert.Contains("text_realName: 已实名注册", PlayerRun.Screens(game.Run("click btnConfig", "show"))[0]);
    }

    [Fact]
    public void AMinorIsToldAndStoppedAfterNinetyMinutes()
    {
        // The minor is verified and told at once. After the tip is dismissed, an hour of play
        // passes with no further tip.
        string output = game.Run("click btnConfig", "click btnRealName", "type InputField_Name 小红",
            "type InputField_ID 110105201501010017", "click btnConfirmIDAU", "wait 1", "show", "click btnConfirmTips",
            "wait 3600", "show");
        string[] screens = PlayerRun.Screens(output);
        Assert.Contains("已纳入防沉迷系统", screens[0]);
        Assert.DoesNotContain("text_tips", screens[1]);

        // The day's play time is kept across a restart, which tells the minor again at launch.
        output = game.Run("show", "click btnConfirmTips", "wait 1790", "show", "wait 20", "show", "click btnConfirmTips", "show");
        screens = PlayerRun.Screens(output);
        Assert.Contains("已纳入防沉迷系统", screens[0]);
        Assert.DoesNotContain("text_tips", screens[1]);
        // Counting the first run's play, about 3600 + 1790 = 5390 s is still under the 5400 s of
        // ninety minutes. The next 20 s crosses that limit, which brings the limit tip and then
        // the quit.
        Assert.Contains("今日游戏时长已达到", screens[2]);
        Assert.Contains("[app] quit", output);
        // Only three screens appear, because the last show comes after the app has quit.
        Assert.Equal(3, screens.Length);

        // A launch on the same day shows the limit tip straight away.
        Assert.Contains("今日游戏时长已达到", PlayerRun.Screens(game.Run("show"))[0]);
    }

    [Fact]
    public void PlayHidesTheMenuAndLoadsAMode()
    {
        // The menu is gone on the screen right after the click. After 3 s, the first mode's start
        // countdown is showing.
        string output = game.Run("click btnPlay", "show", "wait 3", "show");
        string[] screens = PlayerRun.Screens(output);
        Assert.DoesNotContain("text_Play", screens[0]);
        Assert.Contains("[scene] GameMode1", output);
        Assert.Contains("text_StartCountdown: ", screens[1]);
    }

    [Fact]
    public void TypingRaceWonPaysByTheScore()
    {
        // TypeRunWin ends 2 s after the last key. The next 3 s of waiting brings up the reward
        // screen as screen 1.
        string output = game.Run(Join(TypeRunWin, "show", "wait 3", "show"));
        string[] screens = PlayerRun.Screens(output);
        Assert.Contains("content: <color=#FFFFFF00>认真学习，天天向上</color>", screens[0]);
        // The ranking lists the player among the racers.
        Assert.Contains("PlayerName_1: ", screens[0]);
        // 8 characters in about 4.8 s: 8 / 4.8 x 3 = 5, coefficient 05 = 3, times basic_reward 100.
        Assert.Contains("text_Reward: 300", screens[1]);
        Assert.Contains("[sound] sound_success", output);
    }

    [Fact]
    public void TypingRaceSkipsPunctuationAndShowsAWrongKey()
    {
        // Three correct characters are typed, then 上 where 习 is due. The show falls 0.6 s after
        // that wrong key, and clicking 习 afterwards continues from where typing stopped.
        string output = game.Run(Join("click btnPlay", "wait 7", Keys("认", "真", "学", "上"), "show", "click 习", "wait 1", "show"));
        string[] screens = PlayerRun.Screens(output);
        Assert.Contains("errorContent: <color=#FFFFFF00>认真学</color>上", screens[0]);
        Assert.Contains("[sound] sound_wrong", output);
        Assert.DoesNotContain("text: ，", screens[0]);
        // After 习 is typed, the comma appears next to it among the entered keys without ever being
        // clicked, and the typed part of content now includes it.
        Assert.Contains("text: 习\n  text: ，", screens[1]);
        Assert.Contains("content: <color=#FFFFFF00>认真学习，</color>天天向上", screens[1]);
    }

    [Fact]
    public void TypingRaceLostWhenTwoRivalsArrive()
    {
        // No keys are typed. The show lands at 126 s and the run ends at 150 s.
        string output = game.Run("click btnPlay", "wait 126", "show", "wait 24");
        // The rivals keep their pace to the fraction of a second: the second one is not there at 126 s.
        string[] parts = output.Split("> show");
        Assert.DoesNotContain("FinishCount 2", parts[0]);
        Assert.Contains("[error] FinishCount 2", parts[1]);
        Assert.Contains("[sound] sound_fail", output);
        Assert.DoesNotContain("sound_success", output);
    }

    // With one frame's wait before btnPlay the seed leads to the wall smash on these idioms.
    [Fact]
    public void WallSmashWonAfterTheThreeWalls()
    {
        string output = game.Run(Join("wait 0", "click btnPlay", "wait 8", Keys("略", "见", "一", "斑"), "wait 10", "show",
            Keys("厚", "德", "载", "物"), "wait 10", Keys("随", "声", "附", "和"), "wait 1",
            "click btnTapSpeedUp", "click btnTapSpeedUp", "show", "wait 18", "show"));
        string[] screens = PlayerRun.Screens(output);
        // The strike sound is the last output before the first show, so a wall was hit during the
        // 10 s wait.
        Assert.Contains("[sound] sound_strike\n> show", output);
        // The first wall is cleared and gone; the next walls still stand.
        Assert.DoesNotContain("tmp: 斑", screens[0]);
        Assert.Contains("tmp: 物", screens[0]);
        // btnTapSpeedUp must exist when it is clicked.
        Assert.DoesNotContain("no button btnTapSpeedUp", output);
        // The last of the reward labels is the round's multiplier, which the reward screen pays.
        string multiplier = System.Text.RegularExpressions.Regex.Match(screens[1], @"RewardText3: (\d\.\d) X").Groups[1].Value;
        // The multiplier is parsed with the invariant culture so the dot reads as a decimal point
        // under any locale. It is rounded after multiplying by 100, so a product such as 129.99999
        // still gives 130.
        Assert.Contains("text_Reward: " + (int)System.Math.Round(double.Parse(multiplier, System.Globalization.CultureInfo.InvariantCulture) * 100), screens[2]);
        Assert.DoesNotContain("sound_fail", output);
    }

    // With a 0.3 s wait before btnPlay the first rival passes the last wall at about 66 s, the
    // second at about 77 s.
    [Fact]
    public void WallSmashLostWhenTwoRivalsPassTheLastWall()
    {
        // The show falls between the two rivals passing the last wall, and the run then continues
        // to 200 s.
        string output = game.Run("wait 0.3", "click btnPlay", "wait 74", "show", "wait 126");
        Assert.Contains("[sound] sound_strike_fail", output);
        Assert.DoesNotContain("sound_fail", output.Split("> show")[0]);
        // Exactly one fail sound over the whole run: the round is lost once and not again.
        Assert.Equal(1, Count(output, "[sound] sound_fail"));
    }

    // With three frames' wait before btnPlay the seed leads to the cube puzzle on this idiom.
    [Fact]
    public void CubePuzzleWonAndAWrongDropGoesBack()
    {
        // The first show is taken as the 90 s countdown starts, and the second shows it has moved.
        // "drag 水 1" is the wrong drop, and "drag 穷 3" tries a character with no free cube. After
        // those, 山, 水, 人 and 间 are each placed correctly.
        string output = game.Run("wait 0.1", "click btnPlay", "wait 8", "show", "#sleep 2.2", "wait 0.1", "show",
            "drag 水 1", "wait 1", "drag 穷 3", "drag 山 1", "drag 水 2", "drag 人 3", "drag 间 4", "wait 1", "show");
        string[] screens = PlayerRun.Screens(output);
        Assert.Contains("text_countdown: 90<size=65>秒</size>", screens[0]);
        Assert.DoesNotContain("text_countdown: 90<", screens[1]);
        // This slice runs from the wrong drop up to the first correct one, so it also covers the 穷
        // attempt.
        string wrongDrop = output.Substring(output.IndexOf("> drag 水 1"), output.IndexOf("> drag 山 1") - output.IndexOf("> drag 水 1"));
        Assert.DoesNotContain("sound_right", wrongDrop);
        Assert.Contains("no free cube 穷", output);
        // Four right sounds, one per correct placement. The wrong drop adds none, and 水 can still
        // be placed afterwards.
        Assert.Equal(4, Count(output, "[sound] sound_right"));
        Assert.Contains("[sound] sound_success", output);
        // The cube puzzle's reward screen shows 100.
        Assert.Contains("text_Reward: 100", screens[2]);
    }

    [Fact]
    public void CubePuzzleLostWhenTimeRunsOut()
    {
        // At the show, 8 + 89 = 97 s have passed with no fail yet. The fail sound must come within
        // the next 2 s.
        string output = game.Run("wait 0.1", "click btnPlay", "wait 8", "wait 89", "show", "wait 2");
        Assert.DoesNotContain("sound_fail", PlayerRun.Screens(output)[0]);
        Assert.Contains("[sound] sound_fail", output);
    }

    [Fact]
    public void RewardWatchedPaysTheNeedleAndClosedPaysNothing()
    {
        string output = game.Run(Join(TypeRunWin, "wait 3", "show", "click btnGetAward", "wait 4"));
        string screen = PlayerRun.Screens(output)[0];
        // 13 is the length of "coin_reward: ", and the value runs to the end of its line. The
        // saved gold must equal this shown amount.
        string coins = screen.Substring(screen.IndexOf("coin_reward: ") + 13).Split('\n')[0];
        Assert.Contains("\"PlayerData_Gold\":" + coins, SavedData());
        Assert.Contains("[scene] GameMode3", output);

        PlayerRun closed = new PlayerRun();
        // "ad close" is given before the award click, so the reward video ends closed. The round
        // still moves on but pays nothing.
        output = closed.Run(Join(TypeRunWin, "ad close", "wait 3", "click btnGetAward", "wait 4"));
        Assert.Contains("UserCancel", output);
        Assert.Contains("[scene] GameMode3", output);
        Assert.DoesNotContain("PlayerData_Gold", File.ReadAllText(closed.PrefsFile));
    }

    [Fact]
    public void CancelRewardPaysAtOnceInTheFirstBattleAndAfterAnInterstitialLater()
    {
        // In the first battle, the cancel pays at once with no interstitial attempt. The saved 300
        // is the race's own score reward.
        string output = game.Run(Join(TypeRunWin, "wait 3", "click btnCancelAward", "wait 4"));
        Assert.DoesNotContain("interstitial", output);
        Assert.Contains("\"PlayerData_Gold\":300", SavedData());
        Assert.Contains("[scene] GameMode3", output);

        PlayerRun later = new PlayerRun();
        // Writing PlayerData_GamePlayed as 2 before launch puts the player past the first battle.
        // The JSON uses the prefs file's ints and strings maps.
        File.WriteAllText(later.PrefsFile, "{\"ints\":{\"PlayerData_GamePlayed\":2},\"strings\":{}}");
        output = later.Run(Join(TypeRunWin, "wait 3", "click btnCancelAward", "wait 4"));
        // The interstitial is refused for Cooldown so soon after launch. The reward is still paid
        // and the next round still loads.
        Assert.Contains("[track] interstitial action 3 type 2 Cooldown", output);
        Assert.Contains("\"PlayerData_Gold\":300", File.ReadAllText(later.PrefsFile));
        Assert.Contains("[scene] GameMode3", output);
    }

    [Fact]
    public void FailedRoundIsSkippedByAVideoOrLeftForTheLobby()
    {
        // The first failed round is met with a closed video on btnSkipRound. After a later
        // failure, btnCancelSkip is clicked, and the two trailing clicks land in the lobby.
        string output = game.Run("click btnPlay", "wait 150", "ad close", "click btnSkipRound", "wait 4", "wait 100", "click btnCancelSkip", "wait 1", "show",
            "click btnSkipRound", "click btnCancelSkip");
        Assert.Contains("[scene] GameMode3", output);
        Assert.Contains("[track] interstitial action 3 type 1 Cooldown", output);
        // The last output before the final "wait 1" is the GameScene load, so the cancel leads
        // back to the lobby.
        Assert.EndsWith("[scene] GameScene", output.Substring(0, output.LastIndexOf("> wait 1")).TrimEnd());
        Assert.Contains("text_Play: 关卡 1", PlayerRun.Screens(output)[0]);
        // From the last show onward, neither skip button exists any more.
        string lobby = output.Substring(output.LastIndexOf("> show"));
        Assert.Contains("no button btnSkipRound", lobby);
        Assert.Contains("no button btnCancelSkip", lobby);
    }

    [Fact]
    public void PuzzleSkipWatchedWinsAndClosedRunsOn()
    {
        // A watched skip video counts as a win and pays the puzzle's 100.
        string output = game.Run("wait 0.1", "click btnPlay", "wait 8", "click btnSkipPuzzel", "wait 3");
        Assert.Contains("[sound] sound_success", output);
        Assert.Contains("\"PlayerData_Gold\":100", SavedData());

        PlayerRun closed = new PlayerRun();
        // With the video closed, the puzzle stays on screen with its cube still showing, and it
        // fails once its time runs out.
        output = closed.Run("wait 0.1", "click btnPlay", "wait 8", "ad close", "click btnSkipPuzzel", "wait 1", "show", "wait 90");
        Assert.DoesNotContain("sound_success", output);
        Assert.Contains("tmp: 山", PlayerRun.Screens(output)[0]);
        Assert.Contains("[sound] sound_fail", output);
    }

    /// <summary>
    /// Each round is lost by waiting and then skipped. Without "ad close", each skip video is
    /// watched. The fifth skip ends the battle, and the show captures the final reward screen.
    /// </summary>
    static readonly string[] FiveLostRounds = { "click btnPlay", "wait 150", "click btnSkipRound", "wait 100", "click btnSkipRound",
        "wait 200", "click btnSkipRound", "wait 200", "click btnSkipRound", "wait 200", "click btnSkipRound", "wait 5", "show" };

    [Fact]
    public void FinalWinRaisesTheLevelAndPaysTheFinalReward()
    {
        // Screen 0 is the final reward. Screen 1 is the lobby after claiming it, and the last
        // btnPlay must load a mode from there.
        string output = game.Run(Join(FiveLostRounds, "click btnGetFinalReward", "wait 5", "show", "click btnPlay", "wait 3"));
        string[] screens = PlayerRun.Screens(output);
        Assert.Contains("[scene] GameWinning", output);
        Assert.Contains("coin_reward2: 500", screens[0]);
        Assert.Contains("text_Play: 关卡 2", screens[1]);
        Assert.Contains("text_gold: 500", screens[1]);
        // The substring starts at the last lobby load, so the GameMode scene found in it was
        // loaded after returning to the lobby.
        Assert.Contains("[scene] GameMode", output.Substring(output.LastIndexOf("[scene] GameScene")));

        PlayerRun cancelled = new PlayerRun();
        // Cancelling the final reward tries an interstitial and pays nothing. The level still
        // rises to 2.
        output = cancelled.Run(Join(FiveLostRounds, "click btnCancelFinalAward", "wait 1", "show"));
        Assert.Contains("[track] interstitial action 3 type 3 Cooldown", output);
        Assert.Contains("text_gold: 0", PlayerRun.Screens(output)[1]);
        Assert.Contains("text_Play: 关卡 2", PlayerRun.Screens(output)[1]);
    }
}

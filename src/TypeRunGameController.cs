/*
 * Runs a typing race in which a random sentence is picked and its punctuation removed to form the
 * string the player must type. Each correct character advances the player's lane. The player races
 * in lane 0 against the OtherLane entries, and one of the first two is picked to win if the player
 * does not. Input arrives as EVENT_INPUT_SENT, and lanes report arrival with
 * EVENT_GAMEMODE1_SOMEONEARRIVED. The handler then builds a final platform and answers with
 * EVENT_GAMEMODE1_FINPLATDONE, which decides when EndRound runs. Init must run before StartRound,
 * and GameUpdate advances time only while IS_START is set.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

public class TypeRunGameController : BaseGameController
{
    public TypeRunHandler gameHandler;
    private int mPotentialWinner = 0;
    private GameObject followPlayer;
    float aiupdate;

    private List<Scene001Template> wordsList = new List<Scene001Template>();
    private string curString = string.Empty;
    private string curMatchString = string.Empty;
    int randomIdx = -1;

    public override void ReceiveEvents(GameEvents eventName, object[] args = null)
    {
        base.ReceiveEvents(eventName, args);
        switch (eventName)
        {
            case GameEvents.EVENT_INPUT_SENT:
                if (!IS_START) return;
                var inputchar = args[0].ToString();
                // Input after the whole string has been typed is ignored.
                if (mInputCount >= curMatchString.Length) break;

                // mInputCount indexes the punctuation-free string while checkIdx indexes the
                // displayed sentence, so the two drift apart at each punctuation mark.
                if (inputchar == curMatchString[mInputCount].ToString())
                {
                    var curStrColor = curString;
                    mInputCount++;
                    int alphaSteps = 0;
                    // Takes one lane step per sentence character, then keeps stepping past any
                    // punctuation right after it. For "ab,c", typing b steps twice (b and the
                    // comma) and leaves checkIdx on c, so alphaSteps is 2.
                    while (true)
                    {
                        gameHandler.PlayerLane.MoveToNext();
                        checkIdx++;
                        alphaSteps++;
                        if(checkIdx >= curString.Length) break;

                        if (!Regex.IsMatch(curString[checkIdx].ToString(), @"[,，；。;@\$，？?!！；、]"))
                            break;
                    }

                    curStrColor = curStrColor.Insert(checkIdx, "</color>");

                    
                    // The typed prefix is wrapped in a fully transparent white colour tag, which
                    // hides the characters already typed while the rest stays visible.
                    gameHandler.UpdateText("<color=#FFFFFF00>" + curStrColor);
                    // Listeners get the count typed so far and how many sentence characters this
                    // keystroke covered.
                    EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE1_TYPECORRECT, new object[] { mInputCount, alphaSteps });

                    if(mInputCount == mTargetCount)
                    {
                        WJSound2D.PlayEffect(SoundTemplate.Dic()["Common:sound_right01"].Name,
                        SoundTemplate.Dic()["Common:sound_right01"].IsLoop,
                        SoundTemplate.Dic()["Common:sound_right01"].Volume,
                        SoundTemplate.Dic()["Common:sound_right01"].Delay);
                    }
                    else
                    {
                        // A keystroke that also passed punctuation plays sound_right; the last
                        // character and single steps play sound_right01.
                        if (alphaSteps > 1)
                        {
                            WJSound2D.PlayEffect(SoundTemplate.Dic()["Common:sound_right"].Name,
                            SoundTemplate.Dic()["Common:sound_right"].IsLoop,
                            SoundTemplate.Dic()["Common:sound_right"].Volume,
                            SoundTemplate.Dic()["Common:sound_right"].Delay);
                        }
                        else
                        {
                            WJSound2D.PlayEffect(SoundTemplate.Dic()["Common:sound_right01"].Name,
                            SoundTemplate.Dic()["Common:sound_right01"].IsLoop,
                            SoundTemplate.Dic()["Common:sound_right01"].Volume,
                            SoundTemplate.Dic()["Common:sound_right01"].Delay);
                        }
                    }

                    if(mInputCount == mTargetCount)
                    {
                        // FinishTime freezes the elapsed play time at the moment the last
                        // character is typed, and the win value later divides by it.
                        FinishTime = PLAYED_TIME;
                    }
                }
                else
                {
                    // The sentence is cut at checkIdx so the wrong character is shown right after
                    // the hidden typed part.
                    var errorstring = curString.Remove(checkIdx, curString.Length - checkIdx);
                    gameHandler.ShowWrongWord("<color=#FFFFFF00>" + errorstring + "</color>" + inputchar);

                    WJSound2D.PlayEffect(SoundTemplate.Dic()["Common:sound_wrong"].Name,
                        SoundTemplate.Dic()["Common:sound_wrong"].IsLoop,
                        SoundTemplate.Dic()["Common:sound_wrong"].Volume,
                        SoundTemplate.Dic()["Common:sound_wrong"].Delay);
                }
                break;
            case GameEvents.EVENT_GAMEMODE1_SOMEONEARRIVED:
                // args[0] is true when lane 0 was the one that arrived.
                gameHandler.GenarateFinalPlatform(curString, (bool)args[0]);
                break;
            case GameEvents.EVENT_GAMEMODE1_FINPLATDONE:
                var isPlayerWin = (bool)args[0];
                // Each lane that has reached its target but is not yet on the final platform is
                // sent onto it; isOnPlat keeps a lane from being moved twice.
                if (gameHandler.PlayerLane.isDone() && !gameHandler.PlayerLane.isOnPlat)
                {
                    gameHandler.PlayerLane.MoveToPlat();
                }

                for (int i = 0; i < gameHandler.OtherLane.Count; i++)
                {
                    if (gameHandler.OtherLane[i].isDone() && !gameHandler.OtherLane[i].isOnPlat)
                    {
                        FinishCount++;
                        Debug.LogError("FinishCount " + FinishCount);
                        gameHandler.OtherLane[i].MoveToPlat();
                    }
                }

                // The round ends 1.5 s later if the player won or more than one other lane has
                // moved onto the final platform.
                if (isPlayerWin || FinishCount > 1)
                {
                    StartCoroutine(EndCoroutine(isPlayerWin));
                }
                break;
        }
    }

    public override void RemoveEventListener()
    {
        EventManager.RemoveEventListener(this);
    }

    int checkIdx;
    float FinishTime = 0;
    int FinishCount = 0;
    public override void Init()
    {
        EventManager.RegistEventListener(this, GameEvents.EVENT_INPUT_SENT);
        EventManager.RegistEventListener(this, GameEvents.EVENT_GAMEMODE1_FINPLATDONE);
        EventManager.RegistEventListener(this, GameEvents.EVENT_GAMEMODE1_SOMEONEARRIVED);
        
        var gameTemplate = GameTemplate.Tem("1");
        mTargetRound = gameTemplate.challenge;
        mMinCourseFinishTime = gameTemplate.time;

        wordsList = Scene001Template.Lis();

        var playerData = PlayersController.MyData;
        var playerAvatar = playerData.GenerateAnimator();
        gameHandler.PlayerLane.Init(playerAvatar, 0);

        // The local player's rank is its match index capped at 4.
        PlayersController.MyData.GameRank.Rank = Mathf.Min(PlayersController.MyData.MatchIdx, 4);
        PlayersController.MyData.PlayerName = GameSetting.GetConfig("PlayerData_CustomName", "New Player");
        PlayersController.MyData.GameRank.Progress = 0f;
        PlayersController.MyData.GameRank.Index = 0;
        PlayersController.SortPlayers();

        for (int i = 0; i < gameHandler.OtherLane.Count; i++)
        {
            // Lane i+1 uses entry i of GetFirst3Player() and gets a name joined from two random
            // rows of the name table.
            var bot = PlayersController.GetFirst3Player()[i];
            var botAvatar = bot.GenerateAnimator();
            bot.GameRank.Rank = PlayersController.GetFirst3Player()[i].MatchIdx;
            var nameFirst = NameTemplate.Lis()[Random.Range(0, NameTemplate.Lis().Count)];
            var nameLast = NameTemplate.Lis()[Random.Range(0, NameTemplate.Lis().Count)];
            PlayersController.GetFirst3Player()[i].PlayerName = nameFirst.fristname + nameLast.lastname;
            PlayersController.GetFirst3Player()[i].GameRank.Progress = 0f;
            PlayersController.GetFirst3Player()[i].GameRank.Index = i + 1;

            gameHandler.OtherLane[i].Init(botAvatar, i + 1);

        }

        EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE1_INIT);

        checkIdx = 0;
        FinishCount = 0;

        // The upper bound of the int Random.Range is exclusive, so Count lets every entry be picked.
        randomIdx = Random.Range(0, wordsList.Count);

        curString = wordsList[randomIdx].words;
        // The same punctuation set as the input loop is stripped, so mTargetCount counts only
        // typable characters; e.g. "ab,c" gives "abc" and a target of 3.
        curMatchString = Regex.Replace(curString, @"[,，；。;@\$，？?!！；、]", "");

        mTargetCount = curMatchString.Length;
        gameHandler.UpdateText(curString);
    }

    public override bool IsWin()
    {
        return false;
    }

    public override void StartRound()
    {
        IS_START = true;

        EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE1_START, new object[] { curMatchString });

        // Random.Range(0, 2) gives 0 or 1, so only the first two other lanes can be picked.
        mPotentialWinner = Random.Range(0, 2);
        // The second value is the fastest time per character, e.g. a 30 s course over 15
        // characters gives 2 s.
        gameHandler.SetPotentialWinner(mPotentialWinner, (float)mMinCourseFinishTime / curMatchString.Length, curString.Length);
    }

    public IEnumerator EndCoroutine(bool isWin)
    {
        yield return new WaitForSeconds(1.5f);
        EndRound(isWin);
    }

    public override void EndRound(bool isWin)
    {
        IS_START = false;
        EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE1_END);

        if (isWin)
        {
            gameHandler.PlayerLane.Win();

            WJSound2D.PlayEffect(SoundTemplate.Dic()["Common:sound_success"].Name,
                        SoundTemplate.Dic()["Common:sound_success"].IsLoop,
                        SoundTemplate.Dic()["Common:sound_success"].Volume,
                        SoundTemplate.Dic()["Common:sound_success"].Delay);

            // The win value is typed characters per second times three, e.g. 20 characters in 10 s
            // gives 6.
            EventManager.DispatchEvent(GameEvents.EVEMT_GAME_WIN, new object[] { mTargetCount / FinishTime * 3f });
        }
        else
        {
            // On a loss the lane picked in StartRound plays the victory animation.
            gameHandler.OtherLane[mPotentialWinner].Win();
            EventManager.DispatchEvent(GameEvents.EVENT_GAME_FAILED);
        }
    }

    public override void GameUpdate(float deltaTime)
    {
        if (IS_START)
        {
            PLAYED_TIME += deltaTime;

            gameHandler.UnifyUpdate(deltaTime);
        }
    }
}

/*
 * Runs the block-smash typing race. Init registers for input and block events, picks mGameRound
 * distinct entries from Scene002Template and prepares the avatars for the local player and the
 * first three opponents. Each round shows an entry's word, and the player must type its idiom one
 * character at a time through EVENT_INPUT_SENT. When the local runner reaches the current block
 * point, the next round starts, or on the last round the smash begins and a reward time is drawn.
 * A falling block wins the race. The second arrival of another runner at the final block, before
 * the local player passes, loses it.
 */
using UnityEngine;
using System.Text.RegularExpressions;
using System.Collections.Generic;
public class SmashBlockGameController : BaseGameController
{
    public RunwayHandler GameHandler;
    /// <summary>
    /// Filled in Init; StartRound reads it through selectedString for each round.
    /// </summary>
    private List<Scene002Template> wordList = new List<Scene002Template>();
    /// <summary>
    /// This is the punctuation-stripped idiom for the current round, the text the typed characters
    /// are checked against.
    /// </summary>
    private string curMatchString = string.Empty;
    private int mGameRound =0;
    /// <summary>
    /// Holds the distinct wordList indices in round order, so round n uses selectedString[n-1].
    /// </summary>
    List<int> selectedString;
    string[] matchStr;

    /// <summary>
    /// Counts arrivals of other runners at the final block.
    /// </summary>
    int notMeFinished;
    float RewardTime;
    /// <summary>
    /// Set once the local player reaches the final block; it prevents the later loss on other
    /// runners' arrivals.
    /// </summary>
    bool isMePass;

    public override void ReceiveEvents(GameEvents eventName, object[] args = null)
    {
        base.ReceiveEvents(eventName, args);
        switch(eventName)
        {
            case GameEvents.EVENT_INPUT_SENT:
                // args[0] carries one typed character.
                string input = args[0].ToString();

                // Once the whole idiom has been typed, further input is ignored until StartRound
                // resets mInputCount.
                if (mInputCount >= curMatchString.Length)
                {
                    return;
                }

                // Input is checked one character at a time at position mInputCount. For example,
                // with idiom "ABCD" after two correct entries, only "C" advances. A wrong
                // character plays a sound but neither advances nor resets progress.
                if (input == curMatchString[mInputCount].ToString())
                {
                    WJSound2D.PlayEffect(SoundTemplate.Dic()["Common:sound_right"].Name,
                        SoundTemplate.Dic()["Common:sound_right"].IsLoop,
                        SoundTemplate.Dic()["Common:sound_right"].Volume,
                        SoundTemplate.Dic()["Common:sound_right"].Delay);
                    mInputCount++;
                    // The payload is the zero-based round index and the number of correct
                    // characters so far.
                    EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE2_TYPECORRECT, new object[] { mCurGameRound-1, mInputCount}) ;
                }
                else
                {
                    WJSound2D.PlayEffect(SoundTemplate.Dic()["Common:sound_wrong"].Name,
                        SoundTemplate.Dic()["Common:sound_wrong"].IsLoop,
                        SoundTemplate.Dic()["Common:sound_wrong"].Volume,
                        SoundTemplate.Dic()["Common:sound_wrong"].Delay);
                }
                break; 
            case GameEvents.EVENT_GAMEMODE2_PLAYERARRIVE_BLOCKPOINT:
                // Arrivals are ignored before the first StartRound and after EndRound.
                if (!IS_START)
                {
                    return;
                }
                int blockRound = (int)args[0];
                // args[0] is the zero-based block round, and args[1] is 0 when the arriving runner
                // is the local player.
                if ((int)args[1] ==0)
                {

                    // Only the current round's block counts; in round 2 the block round must be 1.
                    if (blockRound+1 != mCurGameRound)
                    {
                        return;
                    }
                    if (mCurGameRound < mGameRound)
                    {
                        StartRound();
                        break;
                    }
                        
                    if (mCurGameRound >= mGameRound)
                    {
                        isMePass = true;
                        EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE2_PLAYERSTARTROUND, new object[] { 0, blockRound+1 });
                        // Range(14, 22) yields 14..21, so the reward time is between 1.4 and 2.1.
                        RewardTime = UnityEngine.Random.Range(14, 22) / 10f;
                        GameHandler.SetReward(RewardTime);
                        WJSound2D.PlayEffect(SoundTemplate.Dic()["Common:sound_success"].Name,
                        SoundTemplate.Dic()["Common:sound_success"].IsLoop,
                        SoundTemplate.Dic()["Common:sound_success"].Volume,
                        SoundTemplate.Dic()["Common:sound_success"].Delay);
                        GameHandler.RunwayPlayer.GoSmash(GameHandler.FinalBlock, GameHandler.PushBlocks);
                    }
                        
                }
                else
                {
                    // Other runners' arrivals at blocks before the final one do not matter.
                    if (blockRound + 1 < mGameRound)
                    {
                        return;
                    }
                    notMeFinished++;
                    // The first other arrival does nothing. From the second one on, each arrival
                    // ends the race as a loss unless the local player has already passed.
                    if (notMeFinished > 1)
                    {
                        if (!isMePass)
                        {
                            EndRound(false);
                            break;
                        }
                    }
                        
                }
                break;
            case GameEvents.EVENT_GAMEMODE2_BLOCK_FALLDOWN:
                // A falling block ends the race as a win and reports RewardTime.
                EndRound(true);
                break;


            default:
                    break;
        }
    }

    public SmashBlockGameController()
    {
    }

    public override void Init()
    {
        // Init runs from Awake, so these listeners exist before the base Start registers for the
        // ready event.
        EventManager.RegistEventListener(this, GameEvents.EVENT_INPUT_SENT);
        EventManager.RegistEventListener(this, GameEvents.EVENT_GAMEMODE2_PLAYERARRIVE_BLOCKPOINT);
        EventManager.RegistEventListener(this, GameEvents.EVENT_GAMEMODE2_BLOCK_FALLDOWN);

        // Template "2" supplies the round count (challenge) and the minimum course time.
        GameTemplate gameTemplate = GameTemplate.Dic()["2"];
        mGameRound = gameTemplate.challenge;
        mMinCourseFinishTime = gameTemplate.time;
        wordList = Scene002Template.Lis();
        selectedString = new List<int>();
        matchStr = new string[mGameRound];

        // i advances only when an unused index is drawn, so wordList must hold at least mGameRound
        // entries or the loop never ends.
        for (int i = 0; i < mGameRound;)
        {
            int idx = UnityEngine.Random.Range(0, wordList.Count);
            if (selectedString.Contains(idx)) continue;
            selectedString.Add(idx);
            // Strips the listed ASCII and full-width punctuation, so only typeable characters
            // remain.
            matchStr[i] = Regex.Replace(wordList[idx].idiom, "[,，；。;@\\$，？?!！；、]", "");
            i++;
        }
        
        notMeFinished = 0;
        GameHandler.Init(matchStr);

        RoleController roleController = PlayersController.MyData.GenerateAnimator();
        // The local player's rank starts as its MatchIdx, capped at 4.
        PlayersController.MyData.GameRank.Rank = Mathf.Min(PlayersController.MyData.MatchIdx, 4);
        PlayersController.MyData.PlayerName = GameSetting.GetConfig("PlayerData_CustomName", "New Player");
        PlayersController.MyData.GameRank.Progress = 0;
        PlayersController.MyData.GameRank.Index = 0;
        GameHandler.RunwayPlayer.SetAvatar(roleController);

        // Sorting first makes GetFirst3Player return the opponents with the lowest MatchIdx.
        PlayersController.SortPlayers();
        // Needs no more than three runways, since only three opponents are fetched. The writes
        // land on the list's own PlayerData objects, and each name is re-rolled from two random
        // templates.
        for (int i = 0; i < GameHandler.Runways.Length; i++)
        {
            RoleController bodyIns = PlayersController.GetFirst3Player()[i].GenerateAnimator();
            PlayersController.GetFirst3Player()[i].GameRank.Rank = PlayersController.GetFirst3Player()[i].MatchIdx;
            NameTemplate nameFirst = NameTemplate.Lis()[UnityEngine.Random.Range(0, NameTemplate.Lis().Count)];
            NameTemplate nameLast = NameTemplate.Lis()[UnityEngine.Random.Range(0, NameTemplate.Lis().Count)];
            PlayersController.GetFirst3Player()[i].PlayerName = nameFirst.fristname+nameLast.lastname;
            PlayersController.GetFirst3Player()[i].GameRank.Progress = 0;
            // Opponents get Index 1..3, while the local player keeps 0.
            PlayersController.GetFirst3Player()[i].GameRank.Index = i + 1;
            GameHandler.Runways[i].SetAvatar(bodyIns);
        }
        EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE2_INIT, null);

    }

    public override void RemoveEventListener()
    {
        EventManager.RemoveEventListener(this);
    }

    public override bool IsWin()
    {
        return false;
    }

    public override void StartRound()
    {
        // mCurGameRound is 1-based. Only the first call sets IS_START and starts every opponent
        // runway.
        mCurGameRound++;
        if (mCurGameRound == 1)
        {
            IS_START = true;
            for (int i = 0; i < GameHandler.Runways.Length; i++)
            {
                GameHandler.Runways[i].StartRound();
            }
        }
        // The word text is what gets shown, while the idiom becomes the string to type; both are
        // stripped of the same punctuation.
        string showString = Regex.Replace(wordList[selectedString[mCurGameRound -1]].word, "[,，；。;@\\$，？?!！；、]", "");
        curMatchString = Regex.Replace(wordList[selectedString[mCurGameRound-1]].idiom, "[,，；。;@\\$，？?!！；、]", "");
        mTargetCount = curMatchString.Length;
        mInputCount = 0;

        // The payload is the text to display and the 1-based round number.
        EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE2_START,new object[] { showString,mCurGameRound});
    }
    public override void EndRound(bool isWin)
    {
        // Clearing IS_START stops GameUpdate and makes later block arrivals be ignored.
        IS_START = false;
        if (isWin)
        {
            EventManager.DispatchEvent(GameEvents.EVEMT_GAME_WIN, new object[] { RewardTime });
        }
        else
        {
            EventManager.DispatchEvent(GameEvents.EVENT_GAME_FAILED, null);
        }
    }

    /// <summary>
    /// The handler advances only while a race is running.
    /// </summary>
    public override void GameUpdate(float time)
    {
        if (IS_START)
        {
            GameHandler.UnifyUpdate(time);
        }
    }
}

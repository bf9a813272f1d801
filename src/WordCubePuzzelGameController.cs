/*
 * Runs a timed puzzle round in which the four characters of a random idiom must be placed into
 * their answer slots. StartRound clears the previous cubes, has CubesHandler generate a new set
 * and broadcasts the deadline. GameUpdate then counts time and forwards input to the handler until
 * the limit is hit. Each EVENT_GAMEMODE3_SOLVEONE counts one placed slot, and the fourth ends the
 * round as won.
 */
using System.Collections.Generic;
using UnityEngine;

public class WordCubePuzzelGameController : BaseGameController
{
    public CubesHandler cubesHandler;

    private List<Scene003Template> wordsList = new List<Scene003Template>();
    private readonly int PUZZEL_CONST = 4;

    public override void ReceiveEvents(GameEvents eventName, object[] args = null)
    {
        base.ReceiveEvents(eventName, args);
        if (eventName == GameEvents.EVENT_GAMEMODE3_SOLVEONE)
        {
            mInputCount++;
            // Solves that arrive after the round has ended are still counted but do not end it
            // again.
            if (mInputCount >= mTargetCount && IS_START)
            {
                EndRound(true);
            }
        }else if(eventName == GameEvents.EVENT_GAMEMODE3_SKIPGAME)
        {
            // A skip ends the round as won whether or not IS_START is set.
            EndRound(true);
        }
    }

    public override void RemoveEventListener()
    {
        EventManager.RemoveEventListener(this);
    }

    public override void Init()
    {
        EventManager.RegistEventListener(this, GameEvents.EVENT_GAMEMODE3_SOLVEONE);
        EventManager.RegistEventListener(this, GameEvents.EVENT_GAMEMODE3_SKIPGAME);

        var gameTemplate = GameTemplate.Tem("3");
        mTargetRound = gameTemplate.challenge;
        mMinCourseFinishTime = gameTemplate.time;
        mCurCourseTime = 0;
        wordsList = Scene003Template.Lis();
        mTargetCount = PUZZEL_CONST;

        EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE3_INIT, new object[] { mMinCourseFinishTime });
    }

    public override bool IsWin()
    {
        return false;
    }

    public override void StartRound()
    {
        cubesHandler.ClearMatch();

        var randomStr = wordsList[Random.Range(0, wordsList.Count)].idiom;
        Debug.LogWarning("Genearte Str " + randomStr);
        cubesHandler.GenerateMatch(randomStr);


        System.TimeSpan fromTime = System.DateTime.UtcNow - new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
        // endTime is the current Unix time in whole seconds plus the time limit, so listeners can
        // count down against wall-clock time.
        var endTime = System.Convert.ToInt64(fromTime.TotalSeconds) + mMinCourseFinishTime;

        EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE3_START, new object[] { endTime, mMinCourseFinishTime});
        IS_START = true;
    }

    public override void EndRound(bool isWin)
    {
        IS_START = false;
        EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE3_END);

        if (isWin)
        {
            WJSound2D.PlayEffect(SoundTemplate.Dic()["Common:sound_success"].Name,
                SoundTemplate.Dic()["Common:sound_success"].IsLoop,
                SoundTemplate.Dic()["Common:sound_success"].Volume,
                SoundTemplate.Dic()["Common:sound_success"].Delay);

            EventManager.DispatchEvent(GameEvents.EVEMT_GAME_WIN);
        }
        else
        {
            EventManager.DispatchEvent(GameEvents.EVENT_GAME_FAILED);
        }
    }

    public override void GameUpdate(float time)
    {
        if (!IS_START) return;

        mCurCourseTime += time;
        // Reaching the limit ends the round as lost and skips the handler update for that frame.
        if(mCurCourseTime >= mMinCourseFinishTime)
        {
            EndRound(false);
            return;
        }

        cubesHandler.UnifyUpdate(time);
    }
}

/*
 * Runs the text side and the AI pacing of a typing race between PlayerLane and three OtherLane
 * entries. UpdateText keeps the first non-empty string as the shared match string for every lane.
 * ShowWrongWord flashes a fading error label. SetPotentialWinner gives each AI lane a move
 * interval, and UnifyUpdate moves a lane one step each time its interval runs out.
 * GenarateFinalPlatform spawns the goal and raises EVENT_GAMEMODE1_FINPLATDONE when its pop-in
 * ends.
 */
using DG.Tweening;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class TypeRunHandler : MonoBehaviour
{
    public TextMeshPro content;
    public TextMeshPro errorContent;

    public LaneHandler PlayerLane;
    public List<LaneHandler> OtherLane;

    private Sequence mErrorSequnce;

    private readonly string FINAL_PLATFORM_PATH = "Ting/Prefabs/Ting01_01_06";
    private readonly Vector3 FINAL_PLAFORM_ORIGINPOS = new Vector3(-8, 0, 39);
    private string MatchStr = string.Empty;

    public void UpdateText(string str)
    {
        // Only the first non-empty string is stored and sent to the lanes; later calls only change
        // the displayed label.
        if (string.IsNullOrEmpty(MatchStr))
        {
            MatchStr = str;

            PlayerLane.DisplayStr = str;
            for (int i = 0; i < OtherLane.Count; i++)
            {
                OtherLane[i].DisplayStr = str;
            }
        }

        content.text = str;
    }

    public void ShowWrongWord(string str)
    {
        errorContent.text = str;
        errorContent.alpha = 1f;
        // Kills the previous fade so it cannot keep lowering the alpha that was just reset to 1.
        if (mErrorSequnce != null)
        {
            mErrorSequnce.Kill(false);
        }
        mErrorSequnce = DOTween.Sequence();
        mErrorSequnce.Append(errorContent.DOFade(0, 0.5f));
    }



    public void GenarateFinalPlatform(string matchStr, bool isWin)
    {
        GameObject final = Instantiate(Resources.Load<GameObject>(FINAL_PLATFORM_PATH));
        if (final)
        {
            final.transform.SetParent(transform.parent);
            // The platform shifts 0.35 units along x per character, so a 10-character string puts
            // it at (-4.5, 0, 39); it then scales up from zero.
            final.transform.position = FINAL_PLAFORM_ORIGINPOS + new Vector3(0.35f, 0) * matchStr.Length;
            final.transform.localScale = Vector3.zero;
            final.transform.localRotation = Quaternion.identity;

            Tween tween = final.transform.DOScale(1, 0.5f).SetEase(Ease.OutBounce);
            tween.onComplete = () => {
                EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE1_FINPLATDONE, new object[] { isWin });
            };
        }
    }

    /// <summary>
    /// Until SetPotentialWinner runs, every limit is 0, so UnifyUpdate moves each AI lane on every
    /// call.
    /// </summary>
    private float[] mAiUpdateTime = new float[3];
    private float[] mAiUpdateLimit = new float[3];

    private int mPotentialWinner = 0;
    /// <summary>
    /// 设置潜在赢家
    /// </summary>
    public void SetPotentialWinner(int idx, float limitTime, int target)
    {
        mPotentialWinner = idx;
        mAiUpdateLimit = new float[3];
        PlayerLane.SetTarget(target);
        for (int i = 0; i < mAiUpdateLimit.Length; i++)
        {
            if (i != idx)
            {
                // Float Random.Range includes both ends: other lanes get an interval from limit to
                // 4/3 limit and lane idx one from 2/3 limit to limit, e.g. 3 s gives 3 to 4 s
                // versus 2 to 3 s.
                mAiUpdateLimit[i] = limitTime + Random.Range(0, (limitTime / 3.0f));
            }
            else
            {
                mAiUpdateLimit[i] = limitTime - Random.Range(0, (limitTime / 3.0f));
            }
            mAiUpdateTime[i] = 0;
            OtherLane[i].SetTarget(target);
        }
    }

    public void UnifyUpdate(float time)
    {
        for (int i = 0; i < mAiUpdateTime.Length; i++)
        {
            mAiUpdateTime[i] += time;
            if (mAiUpdateTime[i] >= mAiUpdateLimit[i])
            {
                // The timer resets to zero instead of carrying the overshoot, so a lane moves at
                // most one step per call.
                mAiUpdateTime[i] = 0;
                OtherLane[i].MoveToNext();
            }
        }
    }
}

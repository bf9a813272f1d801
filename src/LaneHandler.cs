/*
 * Drives one racing lane: each step spawns a new platform ahead, runs the lane's avatar onto it
 * and, for lane 0, moves the main camera along. Steps count toward a target set by SetTarget, and
 * the step that reaches it reports arrival. MoveToPlat later runs the avatar past the last
 * platform onto the final platform. Lane 0 also labels each platform with the matching character
 * of DisplayStr. Init must run before stepping, and SetTarget must give a nonzero target before
 * MoveToNext or isDone is called.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class LaneHandler : MonoBehaviour
{
    /// <summary>
    /// Base camera position for lane 0; only its x is used, as the start of the camera's run.
    /// </summary>
    private readonly Vector3 MAIN_CAMERA_POS = new Vector3(-9.52f, 1.7f, 35.08f);
    private readonly float STEP_PLATFORM_SPACING = 0.35f;
    private readonly float STEP_PLATFORM_Y = .15f;
    private readonly float FIRST_STEP_SPACEING = -9.6f;
    private const string JUMP_PLATFORM_PATH = "Ting/Prefabs/platform02";
    private readonly float AVATAR_SCALE = 0.5f;

    public GameObject originPlatform;
    List<GameObject> mPlatformList = new List<GameObject>();
    private Vector3 selfPos;
    private Sequence sequnce;

    RoleController mAvatar;
    int mPlayerIdx;
    int mTargetNum;
    int mCurNum;

    public bool isOnPlat = false;

    public string DisplayStr;

    public void Init(RoleController avatar, int playerIdx)
    {
        if (mPlatformList != null)
        {
            for (int i = 0; i < mPlatformList.Count; i++)
            {
                // Platforms left from an earlier round are destroyed before the list is reused.
                Destroy(mPlatformList[i].gameObject);
            }
        }
        
        mPlatformList.Clear();
        selfPos = this.transform.position;

        //在世界坐标里面初始化小人数据
        mAvatar = avatar;
        mAvatar.transform.localScale = AVATAR_SCALE * Vector3.one;
        // The avatar is parented beside the lane rather than under it, so it moves in the same
        // space as the platforms.
        mAvatar.transform.SetParent(this.transform.parent);
        mAvatar.transform.position = originPlatform.transform.position;
        mAvatar.transform.localRotation = Quaternion.Euler(0f, 90f, 0f);

        mPlayerIdx = playerIdx;
        mCurNum = 0;
        isOnPlat = false;
    }

    public void SetTarget(int target)
    {
        mTargetNum = target;
    }

    public void MoveToNext()
    {
        if (isDone()) return;
        mCurNum++;

        // Progress is sent as a fraction, e.g. step 3 of a target of 10 reports 0.3.
        EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE1_STATISUPDATE, new object[] { mPlayerIdx, (float)mCurNum / mTargetNum});

        //三个动作需要协同执行
        //脚下要生成新的辅路
        //人物要前进
        //摄像机也要前进
        // A sequence takes no more tweens once it has started or ended, so a later step begins a
        // new one; steps taken in the same frame share it.
        sequnce = sequnce == null || !sequnce.IsActive() || sequnce.Elapsed() > 0 ? DOTween.Sequence() : sequnce;

        // The platform is built at index Count before it is added, then grows from zero to 0.3
        // scale in 0.3 s before the avatar tween starts.
        Tween platformTween = GeneratePlatform(mPlatformList.Count).transform.DOScale(Vector3.one * 0.3f, 0.3f);

        sequnce.Append(platformTween);

        // Count now includes the new platform, so step n targets origin x + 0.35·n; the third step
        // ends 1.05 past the start.
        Tween avatarTween = mAvatar.transform.DOMoveX(originPlatform.transform.position.x + STEP_PLATFORM_SPACING * mPlatformList.Count, 0.5f);
        avatarTween.onPlay = () =>
        {
            mAvatar.Play("Run");
        };
        avatarTween.onComplete = () =>
        {
            mAvatar.Play("Idle");
            if (isDone())
            {
                EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE1_SOMEONEARRIVED, new object[] {mPlayerIdx == 0});
            }
        };
        sequnce.Append(avatarTween);

        if(mPlayerIdx == 0)
        {
            var cameraTween = Camera.main.transform.DOMoveX(MAIN_CAMERA_POS.x + STEP_PLATFORM_SPACING * mPlatformList.Count, 0.5f);
            // Join runs the camera move at the same time as the avatar move instead of after it.
            sequnce.Join(cameraTween);
        }
    }

    public void MoveToPlat()
    {
        // Any queued step animations are stopped before the final run begins.
        sequnce.Kill();
        isOnPlat = true;
        float randomOffsetX = Random.Range(-0.1f, 0.1f);

        // The final run goes one spacing past the last platform plus one unit and a random offset
        // within ±0.1, so avatars stop at slightly different x positions.
        var tween = mAvatar.transform.DOMoveX(originPlatform.transform.position.x + STEP_PLATFORM_SPACING * (mPlatformList.Count + 1) + 1f + randomOffsetX, 1f);
        tween.onPlay = () =>
        {
            mAvatar.Play("Run");
        };

        tween.onComplete = () =>
        {
            mAvatar.Play("Shengli");
        };

        if(mPlayerIdx == 0)
        {
            Camera.main.transform.DOMoveX(MAIN_CAMERA_POS.x + STEP_PLATFORM_SPACING * (mPlatformList.Count + 1) + 1f + randomOffsetX, 1f);
        }
    }

    public bool isDone()
    {
        // Integer division: with a target of 5, a count of 5 gives 1 and 4 gives 0; MoveToNext
        // stops counting at the target, so this turns true exactly when the target is reached.
        return mCurNum / mTargetNum == 1;
    }

    //生成新的平台
    GameObject GeneratePlatform(int idx)
    {
        var go = Instantiate(Resources.Load<GameObject>(JUMP_PLATFORM_PATH));
        go.transform.SetParent(this.transform.parent);
        go.transform.localScale = Vector3.zero;
        // Platform n sits at world x -9.6 + 0.35·n, height 0.15, on the lane's z.
        go.transform.position = new Vector3(FIRST_STEP_SPACEING + idx * STEP_PLATFORM_SPACING, STEP_PLATFORM_Y, selfPos.z);

        if(mPlayerIdx == 0)
        {
            // DisplayStr needs a character for every platform index that lane 0 generates.
            go.transform.Find("text").GetComponent<TMPro.TextMeshPro>().text = DisplayStr[idx].ToString();
        }

        mPlatformList.Add(go);
        return go;
    }

    public void Win()
    {
        if(sequnce != null)
        {
            sequnce.Kill();
            sequnce = null;
        }

        // The victory animation plays one second after the step animations are killed.
        StartCoroutine(DOwin());
    }

    IEnumerator DOwin()
    {
        yield return new WaitForSeconds(1);
        if(mAvatar != null)
        {
            mAvatar.Play("Shengli");
        }
    }
}

/*
 * Runs one lane of a block-smashing race. Init stacks word blocks at each block point, and
 * StartRound tweens the avatar to the next point. A lane passes a point only after it has arrived
 * and every block there is cleared. Blocks on the player lane are cleared by
 * EVENT_GAMEMODE2_TYPECORRECT. An AI lane clears one block each time its timer in UnifyUpdate runs
 * out. Arrival is reported by whichever finishes last, the run tween or the clearing, which both
 * read curRound, inputCount and isArrived. GoSmash plays the final charge and the camera move.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class Runway : MonoBehaviour, EventReciever
{
    /// <summary>
    /// AI only: set in Init to 30 minus an int from 0 to 15, so 15 to 30; UnifyUpdate uses
    /// ceil(SOLVE_TIME/4) as the seconds per block, e.g. 30 gives 8.
    /// </summary>
    private int SOLVE_TIME;
    /// <summary>
    /// Seconds since the AI lane last cleared a block; reset in Init and in each AI SolveOneBlock
    /// call.
    /// </summary>
    private float PLAYED_TIME;
    public bool isPlayer;
    public Transform StartPoint;
    public Transform[] BlockPoint;
    private RoleController mAvatar;
    public GameObject[] Effects;
    public GameObject[] Fireworks;
    private string[] matchStr;

    /// <summary>
    /// Cleared-block count for each round, compared by IsBlockClear with the length of that round's
    /// match string.
    /// </summary>
    private int[] inputCount;

    private bool isArrived;
    /// <summary>
    /// Makes sure the hit animation starts only once per approach; reset in StartRound.
    /// </summary>
    private bool isJump;

    private int curRound;

    /// <summary>
    /// Indexed as [round][i], where i 0 is the lowest block in the stack at that round's block
    /// point.
    /// </summary>
    private Block[][] blocks;

    public int PlayerIndex;
    private Sequence m_sequnce;

    private readonly string PLAYER_BLOCK_PATH = "Ting/Prefabs/Ting02_01_05_02";
    private readonly string OTHER_BLOCK_PATH = "Ting/Prefabs/Ting02_01_05_03";






    public void ReceiveEvents(GameEvents eventName, object[] args = null)
    {
        switch (eventName)
        {
            case GameEvents.EVENT_GAMEMODE2_START:
                {
                    // args[1] is a one-based round number, stored here as zero-based.
                    int round = (int)args[1] - 1;
                    curRound = round;
                    StartRound();
                    break;
                }

            case GameEvents.EVENT_GAMEMODE2_TYPECORRECT:
                {
                    // args[0] picks which round's counter to set, and args[1] replaces that count
                    // instead of adding to it.
                    int idx = (int)args[0];
                    inputCount[idx] = (int)args[1];

                    // Marks a block of curRound, not of idx, as passed.
                    SolveOneBlock();
                    // This branch handles typing that finishes after arrival; when typing finishes
                    // first, the run tween's onComplete reports the arrival instead.
                    if (isArrived && IsBlockClear())//障碍都清除
                    {
                        Effects[Mathf.Max(curRound, 0)].SetActive(true);
                        BlockPoint[Mathf.Max(curRound,0)].gameObject.SetActive(false);
                        EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE2_PLAYERARRIVE_BLOCKPOINT, new object[] { curRound, PlayerIndex });
                    }
                        
                    break;
                }

            default:
                break;
        }
    }

    public void Init(string[] strs)
    {
        mAvatar = null;
        matchStr = strs;
        curRound = 0;
        PLAYED_TIME = 0;


        // GenerateBlock reads matchStr[i] and blocks[i] for each BlockPoint, so BlockPoint must
        // have no more than three entries and no more than strs.Length.
        inputCount = new int[strs.Length];
        for (int i = 0; i < inputCount.Length; i++)
        {
            inputCount[i] = 0;
        }
        blocks = new Block[3][];
        for (int i = 0; i < BlockPoint.Length; i++)
        {
            GenerateBlock(i, matchStr[i]);
        }

        // Only the player lane listens for typing events; AI lanes get a random SOLVE_TIME
        // instead.
        if (isPlayer)
        {
            EventManager.RegistEventListener(this, GameEvents.EVENT_GAMEMODE2_TYPECORRECT);
            EventManager.RegistEventListener(this, GameEvents.EVENT_GAMEMODE2_START);
        }
        else
        {
            SOLVE_TIME = 30 - Random.Range(0, 16);
        }
    }



    public void GenerateBlock(int idx, string str)
    {
        // Characters are stacked in reverse: for "abc", 'c' sits at y 0 and 'a' at y 0.6, so the
        // top block shows the first character.
        blocks[idx] = new Block[str.Length];
        for (int i = 0; i < str.Length; i++)
        {
            Block block = Instantiate(Resources.Load<Block>(isPlayer ? PLAYER_BLOCK_PATH : OTHER_BLOCK_PATH));
            block.transform.SetParent(BlockPoint[idx]);
            block.transform.localScale = Vector3.one;
            block.transform.localPosition = new Vector3(-0.3f, 0.3f * i, 0);
            block.transform.localRotation = Quaternion.Euler(0, -90, 0);
            if (isPlayer)
            {
                // Needs the player block prefab to be a WordBlock.
                WordBlock wb = block as WordBlock;
                wb.SetText(str[str.Length - 1 - i].ToString());
            }
            blocks[idx][i] = block;
        }
    }

    public void SetAvatar(RoleController avatar)
    {
        mAvatar = avatar;
        mAvatar.transform.SetParent(StartPoint);
        mAvatar.transform.localScale = Vector3.one;
        mAvatar.transform.localPosition = Vector3.zero;
        mAvatar.transform.localRotation = Quaternion.Euler(0, -90, 0);

        mAvatar.Play("Idle");
    }

    //游戏开始或者进入下一局
    public void StartRound()
    {
        // Stops after the third round or once PlayerGoWin has run.
        if (curRound == 3 || _isWin)
            return;
        mAvatar.Play("Run");

        isArrived = false;
        isJump = false;
        // Arguments are ordered { PlayerIndex, curRound }, the reverse of the order used by
        // PLAYERARRIVE_BLOCKPOINT.
        EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE2_PLAYERSTARTROUND, new object[] { PlayerIndex, curRound});//通知另外玩家跑步动画

        Sequence sequnce = DOTween.Sequence();
        // The target x is (curRound+1)*-30, so -30, -60 and -90 for rounds 0 to 2, each reached in
        // 10 s at constant speed.
        Tween move = mAvatar.transform.DOLocalMoveX((curRound + 1) * -30, 10).SetEase(Ease.Linear);
        move.onUpdate = () =>
        {
            // Coming within 2 units of the target starts the hit animation once.
            if (Mathf.Abs((curRound+1) * -30 - mAvatar.transform.localPosition.x) <= 2 && !isJump)
            {
                isJump = true;
                //播放撞击画面
                mAvatar.Play("Zhuang");
            }
        };
        move.onComplete = () =>
        {
            //到达障碍
            isArrived = true;
            sequnce.Kill(false);//暂停进镜头随剩余障碍数移动
            // The lane arrived with the blocks already cleared, so it passes at once; an AI lane
            // moves to its next round here, while the player lane waits for EVENT_GAMEMODE2_START.
            if (IsBlockClear())
            {
                if (isPlayer)
                {
                    WJSound2D.PlayEffect(SoundTemplate.Dic()["Common:sound_strike"].Name, SoundTemplate.Dic()["Common:sound_strike"].IsLoop, SoundTemplate.Dic()["Common:sound_strike"].Volume, SoundTemplate.Dic()["Common:sound_strike"].Delay);
                    Effects[curRound].SetActive(true);
                    BlockPoint[curRound].gameObject.SetActive(false);
                }
                
                EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE2_PLAYERARRIVE_BLOCKPOINT, new object[] { curRound, PlayerIndex });//障碍已解决
                if (!isPlayer)
                {
                    curRound++;
                    // When curRound reaches 3, the StartRound call that follows returns at its
                    // guard.
                    if (curRound == 3) PlayerGoWin();
                    StartRound();
                }
            }
            else
            {
                if (isPlayer)
                {
                    WJSound2D.PlayEffect(SoundTemplate.Dic()["Common:sound_strike_fail"].Name, SoundTemplate.Dic()["Common:sound_strike_fail"].IsLoop, SoundTemplate.Dic()["Common:sound_strike_fail"].Volume, SoundTemplate.Dic()["Common:sound_strike_fail"].Delay);
                }


                mAvatar.Play("BeiShuaiDao");
                // Blocks remain: the avatar is knocked back 1 unit toward the start (to -29 in
                // round 0), and the pass is then reported once the last block is cleared.
                mAvatar.transform.DOLocalMoveX((curRound + 1) * -30 +1, 0.33f);
            }
        };

        sequnce.Append(move);
        if (isPlayer)
            Camera.main.transform.DOLocalMoveX((25 +(curRound + 1) * -30)+3, 10).SetEase(Ease.Linear);
    }



    public void GoSmash(Transform point, System.Action callback)//冲撞去
    {
        StartCoroutine(FireWork());

        EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE2_SMASHWALL_BEGIN, null);//通知砖块下落退镜头（播冲撞动画）

        Sequence sequnce = DOTween.Sequence();
        // The avatar runs for 5 s to 0.5 units past the point on world x.
        Tween move = mAvatar.transform.DOMove(point.transform.position+new Vector3(0.5f,0), 5).SetEase(Ease.Linear);


        mAvatar.Play("Run");
        move.onComplete = () =>
        {
            mAvatar.Play("Zhuang");
            WJSound2D.PlayEffect(SoundTemplate.Dic()["Common:sound_strike"].Name, SoundTemplate.Dic()["Common:sound_strike"].IsLoop, SoundTemplate.Dic()["Common:sound_strike"].Volume, SoundTemplate.Dic()["Common:sound_strike"].Delay);
            EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE2_SMASHWALL_FINISH, null);//通知pingguohou消失//胜利
            // The callback runs when the avatar arrives, before any of the player's camera steps
            // have finished.
            callback();
        };

        sequnce.Append(move);
        if (isPlayer)
        {
            // The pull-back target below is computed now, from the camera's position when GoSmash
            // is called, not from where this first move leaves it.
            Tweener tweener = Camera.main.transform.DOMove(new Vector3(point.transform.position.x + 10, point.transform.position.y + 2, point.transform.position.z + 2), 5);
            sequnce.Join(tweener);

            tweener.onUpdate = () =>
            {
                Camera.main.transform.LookAt(mAvatar.transform);
            };

            sequnce.AppendInterval(1);
            Tweener cameraMove = Camera.main.transform.DOMove(Camera.main.transform.position - new Vector3(63, -1.2f, 1), 6);

            Tweener cameraRotate = Camera.main.transform.DOLocalRotate(new Vector3(12, -113, 0), 6);

            sequnce.Append(cameraMove);
            sequnce.Join(cameraRotate);
            sequnce.AppendInterval(2);
        }

        // Fires when the sequence ends: after 5 s for a non-player lane and after 14 s (5+1+6+2)
        // for the player.
        sequnce.onComplete = () =>
        {
            EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE2_BLOCK_FALLDOWN, null);//砖块倒塌
        };
    }


    public IEnumerator FireWork()
    {
        var cannon = SoundTemplate.Dic()["Common:sound_cannon"];
        // Activates the fireworks two at a time every 0.5 s with one cannon sound per pair, so
        // Fireworks needs an even length.
        for (int i = 0; i < Fireworks.Length; i += 2)
        {
            Fireworks[i].SetActive(true);
            Fireworks[i + 1].SetActive(true);
            WJSound2D.PlayEffect(cannon.Name, cannon.IsLoop, cannon.Volume, cannon.Delay);
            yield return new WaitForSeconds(0.5f);
        }
    }

    //遍历当前块是否已清除
    public bool IsBlockClear()
    {
        // Both indexes are clamped, so after the last round (curRound 3) this checks round 2
        // instead of running past the end.
        return inputCount[Mathf.Min(curRound, inputCount.Length - 1)] >= matchStr[Mathf.Min(curRound, matchStr.Length - 1)].Length;
    }



    //无论是player还是other，都调用
    public void SolveOneBlock()
    {
        if (!isPlayer)
        {
            //随机Ai当前实际解决的时间数
            PLAYED_TIME = 0;
            // The AI clears one block per call, top first: with a length of 4 and a count of 1
            // after the increment, the cleared index is 3.
            if (curRound < inputCount.Length && !IsBlockClear())
            {
                inputCount[curRound] = inputCount[curRound] + 1;
                blocks[curRound][matchStr[curRound].Length - inputCount[curRound]].SetPassed();//clear
            }

            if (IsBlockClear())//该障碍解决了
            {
                // Clearing finished after arrival, so the round is reported and advanced here;
                // before arrival, StartRound's onComplete does this instead.
                if (isArrived)//且到达
                {
                    EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE2_PLAYERARRIVE_BLOCKPOINT, new object[] { curRound, PlayerIndex });
                    curRound++;

                    if (curRound == 3)
                    {
                        PlayerGoWin();
                    }
                    else
                    {
                        StartRound();
                    }
                }

                return;
            }

        }
        else
        {
            //靠玩家自己打字 typed方法表示是否消除
            WordBlock wb = blocks[curRound][matchStr[curRound].Length - inputCount[curRound]] as WordBlock;
            // inputCount[curRound] was just set from the event: with a length of 3 and a count of
            // 1, index 2, the top block, is marked.
            wb.SetPassed();
        }
    }

    private bool _isWin;
    private void PlayerGoWin()
    {
        _isWin = true;
        // Runs 10 more units toward -x over 5 s and then plays the victory animation.
        Tween tween = mAvatar.transform.DOLocalMoveX(mAvatar.transform.localPosition.x - 10, 5).SetEase(Ease.Linear);
        mAvatar.Play("Run");
        tween.onComplete = () => {
            mAvatar.Play("Shengli");
        };
    }





    public void UnifyUpdate(float deltaTime)
    {
        PLAYED_TIME += deltaTime;
        // With SOLVE_TIME between 15 and 30, the wait before a clear is 4 to 8 s, and the reset in
        // SolveOneBlock allows one clear per interval.
        if (!isPlayer && curRound < 3 && PLAYED_TIME > 1 && PLAYED_TIME - Mathf.CeilToInt(SOLVE_TIME / 4f) > 0)
        {
            SolveOneBlock();
        }
    }

    public void OnDestroy()
    {
        // Removes this lane from every event list, whether or not it ever registered.
        EventManager.RemoveEventListener(this);
    }
}

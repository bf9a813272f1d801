/*
 * Abstract base for the game-mode controllers. Unity's Awake calls the subclass's Init, and Start
 * registers for EVENT_GAME_READYTOSTART and then dispatches EVENT_GAME_PREPARETOSTART. The ready
 * event is routed through ReceiveEvents to StartRound. Each frame, Update passes Time.deltaTime to
 * GameUpdate, and OnDestroy calls RemoveEventListener. The round, input and timing counters are
 * protected, so subclasses read and write them directly.
 */
using System.Collections.Generic;
using UnityEngine;

public abstract class BaseGameController : MonoBehaviour,EventReciever
{
    protected static BaseGameController mInstance;
    public static BaseGameController Instance
    {
        get { return mInstance; }
    }


    protected float PLAYED_TIME = 0;
    protected readonly float LOGIC_FRAME_TIME = 0.033f;
    
    protected bool IS_START =false;
    protected bool IS_PAUSE =false;

    protected int mMinCourseFinishTime = 0;
    protected float mCurCourseTime =0;
    protected int mCurGameRound =0;
    protected int mTargetRound = 1;



    protected int mInputCount = 0;
    protected int mTargetCount = 1;

    /// <summary>
    /// Instance always returns the controller constructed most recently, since every construction
    /// overwrites mInstance.
    /// </summary>
    public BaseGameController()
    {
        mInstance = this;
    }

    public abstract void RemoveEventListener();
    public abstract void Init();

    protected List<GameObject> mOtherPlayers;
    protected GameObject mSelfPlayer;
    public GameObject SelfPlayer
    {
        get { return mSelfPlayer; }
        set { mSelfPlayer = value; }
    }


    public abstract void StartRound();
    public abstract void EndRound(bool isWin);

    private void Update()
    {
        GameUpdate(Time.deltaTime);
    }
    public abstract void GameUpdate(float time);

    public void Awake()
    {
        Init();
    }

    public virtual void Start()
    {
        // The listener is registered before the prepare event goes out.
        EventManager.RegistEventListener(this,GameEvents.EVENT_GAME_READYTOSTART);
        EventManager.DispatchEvent(GameEvents.EVENT_GAME_PREPARETOSTART,null);
    }

    public virtual void ReceiveEvents(GameEvents eventName, object[] args = null)
    {
        switch(eventName)
        {
            case GameEvents.EVENT_GAME_READYTOSTART:
                // Subclasses that override ReceiveEvents must call the base version, or this
                // ready-to-start handling is lost.
                StartRound();
                break;
            default:
                break;
        }
    }

    private void OnDestroy()
    {
        
        RemoveEventListener();
    }
    public abstract bool IsWin();


    /// <summary>
    /// Both CharacterMatch overloads accept any input unless a subclass overrides them.
    /// </summary>
    public virtual bool CharacterMatch(int idx, char str)
    {
        return true;
    }
    public virtual bool CharacterMatch(string str)
    {
        return true;
    }


}

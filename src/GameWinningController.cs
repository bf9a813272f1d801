/*
 * Sets up the winning scene: Init builds the local player's avatar from PlayersController.MyData,
 * gives it to the WinningHandler and dispatches EVENT_WINNING_INIT. Rounds, updates and IsWin do
 * nothing here.
 */
using UnityEngine;

public class GameWinningController : BaseGameController
{
    public WinningHandler GameHandler;
    public override void Init()
    {
        RoleController roleController = PlayersController.MyData.GenerateAnimator();
        GameHandler.SetAvatar(roleController);

        EventManager.DispatchEvent(GameEvents.EVENT_WINNING_INIT, null);
    }
    /// <summary>
    /// This empty override replaces the base Start, so this controller neither registers for
    /// EVENT_GAME_READYTOSTART nor dispatches EVENT_GAME_PREPARETOSTART.
    /// </summary>
    public override void Start()
    {
    }
    public override void RemoveEventListener()
    {
        EventManager.RemoveEventListener(this);
    }

    public override bool IsWin()
    {
        return false;
    }

    public override void ReceiveEvents(GameEvents eventName, object[] args = null)
    {
        base.ReceiveEvents(eventName, args);

    }

    public override void StartRound()
    {
    }

    public override void EndRound(bool isWin)
    {
    }

    public override void GameUpdate(float time)
    {

    }
}

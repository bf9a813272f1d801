/*
 * Sets up the main scene: it clears the round history, places the local player's model at a fixed
 * spot, plays the game music and publishes itself as Instance. CreateRandomPeople then spawns
 * fifty other players around that same spot while the camera rises and turns toward it. CreateDone
 * is set a quarter second after the last one is placed.
 */
using System.Collections;
using DG.Tweening;
using UnityEngine;

public class MainScene : PBase
{
    private static MainScene mInstance = null;

    public static MainScene Instance
    {
        get
        {
            return mInstance;
        }
    }
    
    public bool CreateDone = false;

    void Start()
    {
        GameSetting.PlayerData_RoundsList.Clear();

        CreateDone = false;
        this.SuperStart();

        CreateMyselfModel();
    }

    void CreateMyselfModel()
    {
        var myModel = PlayersController.MyData.GenerateAnimator();
        
        myModel.transform.SetParent(this.transform.parent);
        myModel.transform.position = new Vector3(-156.8f, 0, -1.9f);
        myModel.transform.localScale = Vector3.one;
        myModel.transform.localRotation = Quaternion.Euler(0, -110.3f, 0);
    }

    public void CreateRandomPeople()
    {
        // The coroutine runs on MainGame's instance, so it follows that object's lifetime instead
        // of this one's.
        MainGame.mInstance.StartCoroutine(StartCreate());
    }

    IEnumerator StartCreate()
    {
        var camTween = Camera.main.transform.DOMoveY(Camera.main.transform.localPosition.y + 0.2f, 1.0f);
        // Field of view goes from 80 to 88 over the first half second; Lerp clamps, so it holds at
        // 88 for the rest of the tween.
        camTween.onUpdate = () => { Camera.main.fieldOfView = Mathf.Lerp(80, 88, camTween.Elapsed(true) / 0.5f); };
        Camera.main.transform.DOLookAt(new Vector3(-156.8f, 0, -1.9f), 1.0f);

        for (int i = 0; i < 50; i++)
        {
            // OtherPlayer must hold at least fifty entries.
            var player = PlayersController.OtherPlayer[i].GenerateAnimator();

            Random.InitState(Time.frameCount);
            yield return new WaitForSeconds(Random.Range(0f, 0.033f));
            player.transform.SetParent(this.transform.parent);
            player.transform.localScale = Vector3.zero;
            float randomx = Random.Range(-4f, 4f);
            // Offsets closer than 0.3 to zero are pushed outward by 0.3, e.g. 0.1 becomes 0.4,
            // keeping spawned players off the centre spot.
            if (Mathf.Abs(randomx) < 0.3f) randomx += (randomx < 0 ? -0.3f : 0.3f);

            float randomy = Random.Range(-4f, 4f);
            if (Mathf.Abs(randomy) < 0.3f) randomy += (randomy < 0 ? -0.3f : 0.3f);

            player.transform.position = new Vector3(-156.8f, 0, -1.9f) + new Vector3(randomx, 0, randomy);
            player.transform.localRotation = Quaternion.Euler(0, Random.Range(-170f, 36f), 0);

            player.transform.DOScale(Vector3.one, 0.8f).SetEase(Ease.OutBounce);
        }

        yield return new WaitForSeconds(0.25f);

        CreateDone = true;
    }

    #region prototype
    protected override void SuperAwake()
    {
        base.SuperAwake();
        mInstance = this;
        EventManager.DispatchEvent(GameEvents.EVENT_MAINSCENE_INIT);

        WJSound2D.PlayBackgroundMusic(SoundTemplate.Dic()["BGM:music_game"].Name, SoundTemplate.Dic()["BGM:music_game"].Volume);
    }

    protected override void SuperDestroy()
    {
        base.SuperDestroy();
    }

    protected override void SuperStart()
    {
        base.SuperStart();
    }
    #endregion
}

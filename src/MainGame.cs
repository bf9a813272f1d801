/*
 * Acts as a persistent bootstrap. On Awake it copies six numbers from GlobalTemplate into
 * GameSetting, then sets up player data, AntiAddictSystem and AdsManager. StartBattle loads a
 * random game-mode scene that avoids the recent modes stored in GameSetting.PlayerData_RoundsList.
 * EndBattle records the finished battle and loads the winning scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainGame : MonoBehaviour
{
    public static MainGame mInstance;
    public MainGame Instance
    {
        get { return mInstance; }
    }

    public void Awake()
    {
        // Keeps this object alive through the scene loads that StartBattle and EndBattle start.
        DontDestroyOnLoad(this);
        mInstance = this;

        GameSetting.CONST_GAME_ROUND = GlobalTemplate.Dic()["game_num"].goobal_num;
        GameSetting.CONST_AD_KEY = GlobalTemplate.Dic()["ads_key_num"].goobal_num;
        GameSetting.CONST_AD_REWARD = GlobalTemplate.Dic()["ads_reward"].goobal_num;
        GameSetting.CONST_BASIC_KEY = GlobalTemplate.Dic()["game_key_num"].goobal_num;
        GameSetting.CONST_BASIC_REWARD = GlobalTemplate.Dic()["basic_reward"].goobal_num;
        GameSetting.CONST_FINAL_REWARD = GlobalTemplate.Dic()["game_reward"].goobal_num;


        PlayersController.InitMyData();
        AntiAddictSystem.Create();
        AdsManager.Init();
    }

    public void StartBattle()
    {
        // With three modes in the history, dropping the oldest leaves two excluded modes, so the
        // pick below is forced to the one remaining mode.
        if (GameSetting.PlayerData_RoundsList.Count >= 3)//第四次所有竞速不能重复
            GameSetting.PlayerData_RoundsList.RemoveAt(0);

        int randomGameMode;
        do
        {
            // The int overload of Random.Range excludes its max, so the candidates are 1, 2 and 3;
            // the loop retries until it finds a value that is not in the history.
            randomGameMode = Random.Range(1, 4);
        }
        while (GameSetting.PlayerData_RoundsList.Contains((GameModeType)randomGameMode));//保证上三次不重复


        switch ((GameModeType)randomGameMode)
        {
            case GameModeType.TypeRun:
                SceneManager.LoadSceneAsync("GameMode1");
                break;

            case GameModeType.SmashBlock:
                SceneManager.LoadSceneAsync("GameMode2");
                break;

            case GameModeType.WordPuzzel:
                SceneManager.LoadSceneAsync("GameMode3");
                break;
        }
        // LoadSceneAsync completes in a later frame, so these records are already set when the new
        // scene's objects start.
        GameSetting.PlayerData_LastRoundType = (GameModeType)randomGameMode;//记录上一次游戏模式枚举值
        GameSetting.PlayerData_RoundsList.Add((GameModeType)randomGameMode);//记录游戏过的模式 
    }

    public void EndBattle()
    {
        GameSetting.PlayerFinishBattle();
        SceneManager.LoadSceneAsync("GameWinning");
    }
}

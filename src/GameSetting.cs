using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Constants read from GlobalTemplate in MainGame.Awake, the state of the current battle, and the
/// player's saved settings, gold and level in PlayerPrefs.
/// </summary>
public static class GameSetting
{
    public static int CONST_GAME_ROUND;
    public static int CONST_AD_KEY;
    public static int CONST_AD_REWARD;
    public static int CONST_BASIC_KEY;
    public static int CONST_BASIC_REWARD;
    public static int CONST_FINAL_REWARD;

    public static List<GameModeType> PlayerData_RoundsList = new List<GameModeType>();
    public static GameModeType PlayerData_LastRoundType;
    public static int PlayerData_GameRound;

    public static string GetConfig(string key, string defaultValue)
    {
        return PlayerPrefs.GetString(key, defaultValue);
    }

    public static int GetConfig_Int(string key, int defaultValue)
    {
        return PlayerPrefs.GetInt(key, defaultValue);
    }

    public static void SetConfig(string key, string value)
    {
        PlayerPrefs.SetString(key, value);
        PlayerPrefs.Save();
    }

    public static void SetConfig(string key, int value)
    {
        PlayerPrefs.SetInt(key, value);
        PlayerPrefs.Save();
    }

    public static string GetPlayerGoldStr()
    {
        return GetConfig_Int("PlayerData_Gold", 0).ToString();
    }

    public static void PlayerIncreaseGold(int gold)
    {
        SetConfig("PlayerData_Gold", GetConfig_Int("PlayerData_Gold", 0) + gold);
    }

    /// <summary>
    /// One more battle finished: the level that the lobby shows as "关卡 N".
    /// </summary>
    public static void PlayerFinishBattle()
    {
        SetConfig("PlayerData_GamePlayed", GetConfig_Int("PlayerData_GamePlayed", 1) + 1);
    }
}

/*
 * Keeps static player state: the local player's data and a list of generated opponents. InitMyData
 * fills in the local player, and GenerateRandomPlayerData replaces the opponent list. SortPlayers
 * orders opponents by MatchIdx, and GetFirst3Player hands out the first three list entries.
 * ResortPlayers renumbers MatchIdx from those entries' GameRank.Rank. Opponents are PlayerData
 * objects, so changes through the returned array write straight into the list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PlayersController
{
    public static List<PlayerData> OtherPlayer { get => m_otherPlayer; set => m_otherPlayer = value; }
    public static PlayerData MyData { get => m_myData; set => m_myData = value; }

    static readonly string MODEL_FEMALE = @"Role/Prefabs/female0";
    static readonly string MODEL_MALE = @"Role/Prefabs/male0";
    static readonly string MODEL_SELF = @"Role/Prefabs/Lead";
    static readonly int RANDOM_COUNT = 50;
    static readonly int FEMAL_MODEL_COUNT = 3;
    static readonly int MALE_MODEL_COUNT = 3;

    static PlayerData m_myData;
    static List<PlayerData> m_otherPlayer = new List<PlayerData>();

    public static PlayerData InitMyData()
    {
        m_myData = new PlayerData();

        m_myData.BasicModelPath = PlayersController.MODEL_SELF;
        // The stored custom name is used if present, otherwise "New Player".
        m_myData.PlayerName = GameSetting.GetConfig("PlayerData_CustomName", "New Player");
        // The local player takes MatchIdx 1, while opponents start at 2.
        m_myData.MatchIdx = 1;
        m_myData.Genda = 1;
        m_myData.Head = 1;
        m_myData.Body = 1;
        m_myData.Foot = 1;
        return m_myData;
    }

    public static void GenerateRandomPlayerData()
    {
        List<NameTemplate> temps = NameTemplate.Lis();
        // Clearing first makes each call replace the opponents instead of appending to them.
        m_otherPlayer.Clear();
        for (int i = 0; i < RANDOM_COUNT; i++)
        {
            PlayerData player = new PlayerData();
            // The integer Range excludes its upper bound, so genda is 0 or 1, and RoleController
            // treats 1 as male.
            int genda = UnityEngine.Random.Range(0, 2);
            int nameIdx = UnityEngine.Random.Range(0, temps.Count);
            player.PlayerName = temps[nameIdx].fristname + temps[nameIdx].lastname;
            player.PlayerFirstName = temps[nameIdx].fristname;
            // With 50 opponents this gives MatchIdx 2 to 51.
            player.MatchIdx = i + 2;

            RoleController.GetBodypartRandom(RoleController.BodyPartEnum.Head);
            RoleController.GetBodypartRandom(RoleController.BodyPartEnum.Body);
            // Head and body stay 0, which GenerateBody treats as "add no item", so opponents only
            // get a random foot item.
            int head = 0;
            int body = 0;
            int foot = RoleController.GetBodypartRandom(RoleController.BodyPartEnum.Foot);
            player.Genda = genda;
            player.Head = head;
            player.Body = body;
            player.Foot = foot;
            m_otherPlayer.Add(player);
        }

    }

    public static void SortPlayers()
    {
        m_otherPlayer.Sort((a, b) => { return a.MatchIdx.CompareTo(b.MatchIdx); });
    }
    public static void ResortPlayers()
    {
        // The three entries are sorted by Rank in ascending order. The second and third are given
        // MatchIdx Count and Count+1, which moves them toward the end of the sorted list. Every
        // opponent is then renumbered 1..Count and the list is sorted again. For example, with 50
        // opponents whose first three hold MatchIdx 2, 3 and 4, the lowest-Rank entry keeps its
        // index while the other two get 50 and 51.
        PlayerData[] PlayerDatas = GetFirst3Player();
        List<PlayerData> tem = new List<PlayerData>();
        for (int i = 0; i < PlayerDatas.Length; i++)
        {
            tem.Add(PlayerDatas[i]);
        }
        if (tem.Count == 0)
        {
            return;
        }
        tem.Sort((a, b) => { return a.GameRank.Rank.CompareTo(b.GameRank.Rank); });
        tem[1].MatchIdx = m_otherPlayer.Count;
        tem[2].MatchIdx = m_otherPlayer.Count + 1;
        SortPlayers();
        for (int i = 0; i < m_otherPlayer.Count; i++)
        {
            m_otherPlayer[i].MatchIdx = i + 1;

        }
        SortPlayers();
    }


    /// <summary>
    /// Needs at least three opponents in the list, or indexing throws. The array holds the list's
    /// own objects, not copies.
    /// </summary>
    public static PlayerData[] GetFirst3Player()
    {
        PlayerData[] players = new PlayerData[3];
        for (int i = 0; i < players.Length; i++)
        {
            players[i] = m_otherPlayer[i];
        }
        return players;
    }
}

/*
 * Holds one player's name, match order, rank entry and appearance indices, and builds that
 * player's character.
 */
using UnityEngine;

public class PlayerData
{
    public string BasicModelPath;
    public int MatchIdx;
    public string PlayerName;
    public string PlayerFirstName;
    public GameRankData GameRank;

    public int CustomImg;
    public int Genda;
    public int Head;
    public int Body;
    public int Cloth;
    public int Foot;
    /// <summary>
    /// Only Genda, Head, Body and Foot reach GenerateBody; Cloth and CustomImg play no part here.
    /// </summary>
    public RoleController GenerateAnimator()
    {
        RoleController role = new RoleController();
        role.GenerateBody(Genda, Head, Body, Foot);
        return role;
    }
}

/*
 * Holds a per-player rank entry; CheckProgress swaps the Rank values of a and b only when a has
 * more Progress but a larger Rank number (e.g. a 0.8/rank 3, b 0.5/rank 2 becomes a rank 2, b rank
 * 3).
 */
using UnityEngine;

public struct GameRankData
{
    public int Index;
    public int Rank;
    public float Progress;


    public static void CheckProgress(ref GameRankData a, ref GameRankData b)
    {
        if (a.Progress > b.Progress && a.Rank > b.Rank)
        {
            int rank = b.Rank;
            b.Rank = a.Rank;
            a.Rank = rank;
        }
    }
}

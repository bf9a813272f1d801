/*
 * Caches the game object this component sits on, its Transform and its RectTransform. Each is
 * fetched on first read and reused afterwards, and a destroyed object counts as missing and is
 * fetched again.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 排行榜-玩家信息
/// </summary>
public class RankInfo : MonoBehaviour
{
    private GameObject mRankInfo;
    private Transform mRankInfoTransform;
    private RectTransform mRankInfo_RectTransform;

    public GameObject ccRankInfo
    {
        get
        {
            if (!mRankInfo)
                mRankInfo = gameObject;
            return mRankInfo;
        }
    }

    public Transform ccRankInfoTransform
    {
        get
        {
            if (!mRankInfoTransform)
                mRankInfoTransform = ccRankInfo.transform;
            return mRankInfoTransform;
        }
    }

    public RectTransform ccRankInfo_RectTransform
    {
        get
        {
            // Null when the object has no RectTransform, as on a non-UI object.
            if (mRankInfo_RectTransform == null)
                mRankInfo_RectTransform = ccRankInfo.GetComponent<RectTransform>();
            return mRankInfo_RectTransform;
        }
    }



}

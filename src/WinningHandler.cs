/*
 * Parks the given avatar at PlayerPoint with an identity local transform and plays its "Shengli"
 * animation; Init does nothing.
 */
using UnityEngine;

public class WinningHandler : MonoBehaviour
{

    private RoleController m_Avatar;
    public Transform PlayerPoint;

    public GameObject Treasure;

    public void Init()
    {
    }

    public void SetAvatar(RoleController avatar)
    {
        m_Avatar = avatar;
        m_Avatar.transform.SetParent(PlayerPoint);
        m_Avatar.transform.localPosition = Vector3.zero;
        m_Avatar.transform.localScale = Vector3.one;
        m_Avatar.transform.localRotation = Quaternion.identity;

        m_Avatar.Play("Shengli");
    }
}

/*
 * Assembles a layered character from Resources prefabs. A root body comes first, then a
 * gender-specific cloth, hair when genda is not 1, and optional head, body and foot items looked
 * up in ItemTemplate. Each layer's Animator is kept so Play can drive all layers at once. The
 * static helpers map the body-part enum to ItemTemplate DressType strings, count the items of each
 * type and pick random indices.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RoleController : MonoBehaviour
{
    public const string ROOT_BODY_PATH = @"Role/Prefabs/A01_Lead01";
    public const string CLOTH_MALE = @"Role/Prefabs/A01_Lead02";
    public const string CLOTH_FEMALE = @"Role/Prefabs/A02_Lead02";
    public const string HAIR_FEMALE = @"Role/Prefabs/A02_Lead01";

    public enum BodyPartEnum
    {
        Head = 1,
        Body = 2,
        Foot = 3
    }

    Transform m_mainBody;
    /// <summary>
    /// genda 1 selects the male cloth, and any other value selects the female cloth plus hair. A
    /// head, body or foot value of 0 skips that item.
    /// </summary>
    public void GenerateBody(int genda, int head, int body, int foot)
    {
        // The slots are 0 root, 1 cloth, 2 hair, 3 head, 4 body and 5 foot; a slot whose layer is
        // skipped stays null.
        m_animators = new Animator[6];
        Animator root = Instantiate(Resources.Load<Animator>(ROOT_BODY_PATH));
        m_animators[0] = root;
        m_mainBody = root.transform;

        Animator cloth = Instantiate(Resources.Load<Animator>(genda==1? CLOTH_MALE: CLOTH_FEMALE));
        RoleController.AddToBody(m_mainBody, cloth.transform);
        m_animators[1] = cloth;

        if (genda != 1)
        {
            Animator hair = Instantiate(Resources.Load<Animator>(HAIR_FEMALE));
            RoleController.AddToBody(m_mainBody, hair.transform);
            m_animators[2] = hair;
        }

        if (head!=0)
        {
            // The item must exist: GetItemByBodyPartAndIdx returns null when nothing matches, and
            // reading tem would then throw. The prefab path is ContainsParts + "/" + Icon.
            ItemTemplate tem = GetItemByBodyPartAndIdx(BodyPart.GetBodyPart(BodyPartEnum.Head), head);
            Animator headIns = Instantiate(Resources.Load<Animator>(tem.ContainsParts + "/" + tem.Icon));
            m_animators[3] = headIns;
            RoleController.AddToBody(m_mainBody, headIns.transform);
        }
        if (body!=0)
        {
            ItemTemplate tem = GetItemByBodyPartAndIdx(BodyPart.GetBodyPart(BodyPartEnum.Body), body);
            Animator bodyIns = Instantiate(Resources.Load<Animator>(tem.ContainsParts + "/" + tem.Icon));
            m_animators[4] = bodyIns;
            // The body item is parented to the root's child "Point_Spine1" rather than to the root
            // itself. Find with a name that has no slash searches only direct children.
            AddToBody(m_mainBody.Find("Point_Spine1"), bodyIns.transform);
        }
        if (foot!=0)
        {
            ItemTemplate tem = GetItemByBodyPartAndIdx(BodyPart.GetBodyPart(BodyPartEnum.Foot), foot);
            Animator footIns = Instantiate(Resources.Load<Animator>(tem.ContainsParts + "/" + tem.Icon));
            m_animators[5] = footIns;
            RoleController.AddToBody(m_mainBody, footIns.transform);
        }

    }

    /// <summary>
    /// This property hides Component.transform and returns the root body instead, which is null
    /// until GenerateBody runs.
    /// </summary>
    public Transform transform
    {
        get { return m_mainBody; }
    }

    Animator[] m_animators;

    /// <summary>
    /// Requires GenerateBody to have run first, because m_animators is created there; null slots
    /// are skipped.
    /// </summary>
    public void Play(string animationName)
    {
        for (int i = 0; i < m_animators.Length; i++)
        {
            if (m_animators[i]!=null)
            {
                m_animators[i].Play(animationName);
            }
        }
    }

    /// <summary>
    /// Resetting the local position, rotation and scale makes the added part line up with its new
    /// parent's origin.
    /// </summary>
    public static void AddToBody(Transform mainBody, Transform added)
    {
        added.SetParent(mainBody);
        added.localPosition = Vector3.zero;
        added.localRotation = Quaternion.identity;
        added.localScale = Vector3.one;
    }

    /// <summary>
    /// The integer Range excludes max, so for a count of 3 the result is 1, 2 or 3. With a count of
    /// 0, Range(1, 1) returns 1.
    /// </summary>
    public static int GetBodypartRandom(BodyPartEnum part)
    {
        int count = GetBodyPartCount(BodyPart.GetBodyPart(part));
        int idx = UnityEngine.Random.Range(1, count +1);
        if (idx == 0)
        {
            idx = 1;
        }
        return idx ;
    }

    public class BodyPart
    {
        public const string Head = "head";
        public const string Body = "body";
        public const string Foot = "foot";

        /// <summary>
        /// Any value outside the three enum members yields null.
        /// </summary>
        public static string GetBodyPart(BodyPartEnum part)
        {
            switch (part)
            {
                case BodyPartEnum.Head:
                    return Head;
                case BodyPartEnum.Body:
                    return Body;
                case BodyPartEnum.Foot:
                    return Foot;
                default:
                    break;
            }

            return null;
        }

    }
    /// <summary>
    /// Returns the first template whose DressType and Index both match, or null.
    /// </summary>
    public static ItemTemplate GetItemByBodyPartAndIdx(string bodyPart, int idx)
    {
        List<ItemTemplate> tems = ItemTemplate.Lis();
        for (int i = 0; i < tems.Count; i++)
        {
            if(tems[i].DressType == bodyPart && tems[i].Index == idx)
            {
                return tems[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Counts the templates whose DressType equals part, which gives the highest index
    /// GetBodypartRandom can choose.
    /// </summary>
    public static int GetBodyPartCount(string part)
    {
        List<ItemTemplate> tems = ItemTemplate.Lis();
        int count = 0;
        for (int i = 0; i<tems.Count; i++)
        {
            if (tems[i].DressType == part)
            {
                count++;
            }
        }
        return count;
    }



}

/*
 * Caches one SpriteAtlas per AtlasType, loaded on first use from Resources at "UI/Atlas/" plus the
 * enum name, and returns sprites from it by name.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.U2D;

public class UGUIAtlas
{
    private static Dictionary<AtlasType, SpriteAtlas> atlas = new Dictionary<AtlasType, SpriteAtlas>();

    public enum AtlasType
    {
        Game
    }


    static public Sprite GetSprite(AtlasType type, string name)
    {
        // Resources.Load returns null when no asset exists at the path. That null would be cached,
        // and the GetSprite call below would throw on every request.
        if (!atlas.ContainsKey(type))
        {
            atlas[type] = Resources.Load<SpriteAtlas>("UI/Atlas/" + type.ToString());
        }
        return atlas[type].GetSprite(name);
    }
}

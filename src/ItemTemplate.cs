/*
 * Keeps the six avatar dress items as a fixed table built in memory on first use. Dic fills msData
 * once, Lis returns entries by key prefix and Tem returns one entry by exact key.
 * Scenes.RegisterAssets walks Lis() and files a prefab at each item's ContainsParts/Icon path.
 */
using System.Collections.Generic;
using System.Text;

/// <summary>
/// Dress items of the avatars; the prefab is ContainsParts/Icon.
/// </summary>
public class ItemTemplate
{
    /// <summary>
    /// Entries are keyed by the item key, such as "body02", not by DressType or Index.
    /// </summary>
    protected static Dictionary<string, ItemTemplate> msData = new Dictionary<string, ItemTemplate>();
    protected static bool msIsInit = false;

    
    /// <summary>KEY</summary>
    public string key;
    
    /// <summary>部位</summary>
    public string DressType;
    
    /// <summary>部位内序号</summary>
    public int Index;
    
    /// <summary>资源目录</summary>
    public string ContainsParts;
    
    /// <summary>预制体</summary>
    public string Icon;
    
    public static List<ItemTemplate> Lis(params object[] keys)
    {
        Dic();
        string key = "";
        foreach (object a_key in keys)
            key += a_key + ":";
        List<ItemTemplate> ret = new List<ItemTemplate>();
        foreach (var kvp in msData)
        {
            // Lookup goes by key, so Lis("head") builds "head:" and matches nothing. The head
            // items are reached with Lis("head01") and Lis("head02"), or by filtering Lis() on
            // DressType.
            if ((kvp.Key + ":").StartsWith(key))
                ret.Add(kvp.Value);
        }
        return ret;
    }
    public static Dictionary<string, ItemTemplate> Dic()
    {
        if (!msIsInit)
        {
            // The flag is raised before any entry is added, so later calls return the table as it
            // stands.
            msIsInit=true;
            ItemTemplate data = new ItemTemplate();
            
            data.key = "head01";
            data.DressType = "head";
            data.Index = 1;
            // All six items share this directory, so their prefab paths differ only in Icon.
            data.ContainsParts = "Role/Prefabs/Items";
            data.Icon = "Head01";
            // A repeated key would make Add throw.
            msData.Add(data.key, data);
            
            data = new ItemTemplate();
            data.key = "head02";
            data.DressType = "head";
            data.Index = 2;
            data.ContainsParts = "Role/Prefabs/Items";
            data.Icon = "Head02";
            msData.Add(data.key, data);
            
            data = new ItemTemplate();
            data.key = "body01";
            data.DressType = "body";
            data.Index = 1;
            data.ContainsParts = "Role/Prefabs/Items";
            data.Icon = "Body01";
            msData.Add(data.key, data);
            
            data = new ItemTemplate();
            data.key = "body02";
            data.DressType = "body";
            data.Index = 2;
            data.ContainsParts = "Role/Prefabs/Items";
            data.Icon = "Body02";
            msData.Add(data.key, data);
            
            data = new ItemTemplate();
            data.key = "foot01";
            data.DressType = "foot";
            data.Index = 1;
            data.ContainsParts = "Role/Prefabs/Items";
            data.Icon = "Foot01";
            msData.Add(data.key, data);
            
            data = new ItemTemplate();
            data.key = "foot02";
            data.DressType = "foot";
            data.Index = 2;
            data.ContainsParts = "Role/Prefabs/Items";
            data.Icon = "Foot02";
            msData.Add(data.key, data);
            
        }
        return msData;
    }
    public static ItemTemplate Tem(params object[] keys)
    {
        Dic();
        // At least one key is required. Tem("foot", 1) looks for "foot:1", which is not a stored
        // key, so it returns null, while Tem("foot01") finds the first foot item.
        StringBuilder sb = new StringBuilder(keys[0].ToString());
        if (keys.Length > 1)
        {
            for (int i = 1; i < keys.Length; i++)
            {
                sb.Append(":").Append(keys[i].ToString());
            }
        }
        ItemTemplate ret;
        if (msData.TryGetValue(sb.ToString(), out ret))
            return ret;
        return null;
    }
}

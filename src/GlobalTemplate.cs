/*
 * Holds a fixed table of named integers, built in memory on first use. Dic fills the shared msData
 * once, guarded by msIsInit, and Lis and Tem both call it before reading, so any of the three may
 * be called first. Tem finds one entry by the exact key made by joining its arguments with colons;
 * Lis gathers every entry whose key starts with the joined prefix.
 */
using System.Collections.Generic;
using System.Text;

/// <summary>
/// Global numbers of the game, one per key.
/// </summary>
public class GlobalTemplate
{
    /// <summary>
    /// Maps each entry's key field to the entry; it is shared by all callers and filled only by
    /// Dic.
    /// </summary>
    protected static Dictionary<string, GlobalTemplate> msData = new Dictionary<string, GlobalTemplate>();
    /// <summary>
    /// Set true before the table is filled, so Dic adds the entries only on its first call.
    /// </summary>
    protected static bool msIsInit = false;

    
    /// <summary>KEY</summary>
    public string key;
    
    /// <summary>数值</summary>
    public int goobal_num;
    
    public static List<GlobalTemplate> Lis(params object[] keys)
    {
        Dic();
        string key = "";
        foreach (object a_key in keys)
            key += a_key + ":";
        List<GlobalTemplate> ret = new List<GlobalTemplate>();
        foreach (var kvp in msData)
        {
            // The colon appended to each stored key keeps prefixes whole: Lis("game_num") builds
            // "game_num:", which matches "game_num:" but would not match a key like "game_num2:".
            // Calling with no arguments gives an empty prefix and returns every entry.
            if ((kvp.Key + ":").StartsWith(key))
                ret.Add(kvp.Value);
        }
        return ret;
    }
    /// <summary>
    /// Returns msData itself, so a caller that changes the dictionary changes what Lis and Tem see.
    /// </summary>
    public static Dictionary<string, GlobalTemplate> Dic()
    {
        if (!msIsInit)
        {
            msIsInit=true;
            GlobalTemplate data = new GlobalTemplate();
            
            data.key = "game_num";
            data.goobal_num = 5;
            // Add throws on a repeated key, so each key here must be distinct.
            msData.Add(data.key, data);
            
            data = new GlobalTemplate();
            data.key = "ads_key_num";
            data.goobal_num = 1;
            msData.Add(data.key, data);
            
            data = new GlobalTemplate();
            data.key = "ads_reward";
            data.goobal_num = 100;
            msData.Add(data.key, data);
            
            data = new GlobalTemplate();
            data.key = "game_key_num";
            data.goobal_num = 1;
            msData.Add(data.key, data);
            
            data = new GlobalTemplate();
            data.key = "basic_reward";
            data.goobal_num = 100;
            msData.Add(data.key, data);
            
            data = new GlobalTemplate();
            data.key = "game_reward";
            data.goobal_num = 500;
            msData.Add(data.key, data);
            
            data = new GlobalTemplate();
            data.key = "text_num";
            data.goobal_num = 10;
            msData.Add(data.key, data);
            
            data = new GlobalTemplate();
            data.key = "game01_coefficient01";
            data.goobal_num = 1;
            msData.Add(data.key, data);
            
            data = new GlobalTemplate();
            data.key = "game01_coefficient02";
            data.goobal_num = 1;
            msData.Add(data.key, data);
            
            data = new GlobalTemplate();
            data.key = "game01_coefficient03";
            data.goobal_num = 2;
            msData.Add(data.key, data);
            
            data = new GlobalTemplate();
            data.key = "game01_coefficient04";
            data.goobal_num = 2;
            msData.Add(data.key, data);
            
            data = new GlobalTemplate();
            data.key = "game01_coefficient05";
            data.goobal_num = 3;
            msData.Add(data.key, data);
            
            data = new GlobalTemplate();
            data.key = "game01_coefficient06";
            data.goobal_num = 3;
            msData.Add(data.key, data);
            
        }
        return msData;
    }
    public static GlobalTemplate Tem(params object[] keys)
    {
        Dic();
        // keys[0] is read unconditionally, so at least one key must be passed.
        StringBuilder sb = new StringBuilder(keys[0].ToString());
        if (keys.Length > 1)
        {
            for (int i = 1; i < keys.Length; i++)
            {
                sb.Append(":").Append(keys[i].ToString());
            }
        }
        GlobalTemplate ret;
        // Exact match only: Tem("game_num") returns the entry holding 5, while Tem("game01",
        // "coefficient01") looks up "game01:coefficient01", which is not a key, and returns null.
        if (msData.TryGetValue(sb.ToString(), out ret))
            return ret;
        return null;
    }
}

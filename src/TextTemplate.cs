/*
 * Maps twenty distinct single Chinese characters to prefab names in a static dictionary keyed "1"
 * to "20" and filled once by Dic on first use. Tem returns one entry by key, and Lis returns
 * entries whose keys match leading segments. Each prefab name is "text" plus the key padded to two
 * digits, so key 7 pairs with text07.
 */
using System.Collections.Generic;
using System.Text;

public class TextTemplate
{
    /// <summary>
    /// Filled only by Dic; a repeated key there would make Dictionary.Add throw.
    /// </summary>
    protected static Dictionary<string, TextTemplate> msData = new Dictionary<string, TextTemplate>();
    protected static bool msIsInit = false;

    
    /// <summary>字ID</summary>
    public string key;
    
    /// <summary>被拖拽方块预制体</summary>
    public string prefabs;
    
    /// <summary>字</summary>
    public string text;
    
    /// <summary>
    /// Because a colon is appended on both sides, Lis(2) matches only key "2" and not "20", even
    /// though "20" starts with "2".
    /// </summary>
    public static List<TextTemplate> Lis(params object[] keys)
    {
        Dic();
        string key = "";
        foreach (object a_key in keys)
            key += a_key + ":";
        List<TextTemplate> ret = new List<TextTemplate>();
        foreach (var kvp in msData)
        {
            if ((kvp.Key + ":").StartsWith(key))
                ret.Add(kvp.Value);
        }
        return ret;
    }
    public static Dictionary<string, TextTemplate> Dic()
    {
        // Every method calls Dic first, so call order does not matter: the table is built on
        // whichever call comes first.
        if (!msIsInit)
        {
            msIsInit=true;
            TextTemplate data = new TextTemplate();
            
            // Keys are strings, so an int passed to Tem or Lis matches only through its ToString
            // text; Tem(5) builds "5" and finds 力.
            data.key = "1";
            data.prefabs = "text01";
            data.text = "为";
            msData.Add(data.key, data);
            
            data = new TextTemplate();
            data.key = "2";
            data.prefabs = "text02";
            data.text = "所";
            msData.Add(data.key, data);
            
            data = new TextTemplate();
            data.key = "3";
            data.prefabs = "text03";
            data.text = "欲";
            msData.Add(data.key, data);
            
            data = new TextTemplate();
            data.key = "4";
            data.prefabs = "text04";
            data.text = "尽";
            msData.Add(data.key, data);
            
            data = new TextTemplate();
            data.key = "5";
            data.prefabs = "text05";
            data.text = "力";
            msData.Add(data.key, data);
            
            data = new TextTemplate();
            data.key = "6";
            data.prefabs = "text06";
            data.text = "而";
            msData.Add(data.key, data);
            
            data = new TextTemplate();
            data.key = "7";
            data.prefabs = "text07";
            data.text = "山";
            msData.Add(data.key, data);
            
            data = new TextTemplate();
            data.key = "8";
            data.prefabs = "text08";
            data.text = "穷";
            msData.Add(data.key, data);
            
            data = new TextTemplate();
            data.key = "9";
            data.prefabs = "text09";
            data.text = "水";
            msData.Add(data.key, data);
            
            data = new TextTemplate();
            data.key = "10";
            data.prefabs = "text10";
            data.text = "凶";
            msData.Add(data.key, data);
            
            data = new TextTemplate();
            data.key = "11";
            data.prefabs = "text11";
            data.text = "极";
            msData.Add(data.key, data);
            
            data = new TextTemplate();
            data.key = "12";
            data.prefabs = "text12";
            data.text = "恶";
            msData.Add(data.key, data);
            
            data = new TextTemplate();
            data.key = "13";
            data.prefabs = "text13";
            data.text = "人";
            msData.Add(data.key, data);
            
            data = new TextTemplate();
            data.key = "14";
            data.prefabs = "text14";
            data.text = "间";
            msData.Add(data.key, data);
            
            data = new TextTemplate();
            data.key = "15";
            data.prefabs = "text15";
            data.text = "海";
            msData.Add(data.key, data);
            
            data = new TextTemplate();
            data.key = "16";
            data.prefabs = "text16";
            data.text = "不";
            msData.Add(data.key, data);
            
            data = new TextTemplate();
            data.key = "17";
            data.prefabs = "text17";
            data.text = "能";
            msData.Add(data.key, data);
            
            data = new TextTemplate();
            data.key = "18";
            data.prefabs = "text18";
            data.text = "及";
            msData.Add(data.key, data);
            
            data = new TextTemplate();
            data.key = "19";
            data.prefabs = "text19";
            data.text = "无";
            msData.Add(data.key, data);
            
            data = new TextTemplate();
            // Key 20 is the highest, and the keys count up by one from 1 with no gaps.
            data.key = "20";
            data.prefabs = "text20";
            data.text = "大";
            msData.Add(data.key, data);
            
        }
        return msData;
    }
    /// <summary>
    /// Joins its arguments with colons before the lookup, so Tem(1, 2) looks for "1:2", which no
    /// entry has, and returns null.
    /// </summary>
    public static TextTemplate Tem(params object[] keys)
    {
        Dic();
        // Throws when called with no arguments, because keys[0] is read before any length check.
        StringBuilder sb = new StringBuilder(keys[0].ToString());
        if (keys.Length > 1)
        {
            for (int i = 1; i < keys.Length; i++)
            {
                sb.Append(":").Append(keys[i].ToString());
            }
        }
        TextTemplate ret;
        if (msData.TryGetValue(sb.ToString(), out ret))
            return ret;
        return null;
    }
}

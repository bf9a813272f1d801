/*
 * Provides the ten phrases of the typing race as a table built in memory on first use. Dic fills
 * msData once, Lis gathers entries by key prefix, and Tem returns one entry by exact key, or null
 * when none matches.
 */
using System.Collections.Generic;
using System.Text;

/// <summary>
/// Phrases of the typing race, punctuation included.
/// </summary>
public class Scene001Template
{
    /// <summary>
    /// Keys are "1" to "10", each mapping to one phrase.
    /// </summary>
    protected static Dictionary<string, Scene001Template> msData = new Dictionary<string, Scene001Template>();
    protected static bool msIsInit = false;

    
    /// <summary>编号ID</summary>
    public string key;
    
    /// <summary>句子</summary>
    public string words;
    
    public static List<Scene001Template> Lis(params object[] keys)
    {
        Dic();
        string key = "";
        foreach (object a_key in keys)
            key += a_key + ":";
        List<Scene001Template> ret = new List<Scene001Template>();
        foreach (var kvp in msData)
        {
            // The appended colon stops Lis("1") from also matching key "10"; an empty argument
            // list matches every phrase.
            if ((kvp.Key + ":").StartsWith(key))
                ret.Add(kvp.Value);
        }
        return ret;
    }
    public static Dictionary<string, Scene001Template> Dic()
    {
        if (!msIsInit)
        {
            // msIsInit goes true before any Add, so the entries are added once per process.
            msIsInit=true;
            Scene001Template data = new Scene001Template();
            
            data.key = "1";
            // Punctuation is part of the stored string and counts toward its length like any other
            // character.
            data.words = "天气很好，出去走走";
            msData.Add(data.key, data);
            
            data = new Scene001Template();
            data.key = "2";
            data.words = "一起加油，永不放弃";
            msData.Add(data.key, data);
            
            data = new Scene001Template();
            data.key = "3";
            data.words = "多读好书，增长知识";
            msData.Add(data.key, data);
            
            data = new Scene001Template();
            data.key = "4";
            data.words = "早睡早起，身体健康";
            msData.Add(data.key, data);
            
            data = new Scene001Template();
            data.key = "5";
            data.words = "认真学习，天天向上";
            msData.Add(data.key, data);
            
            data = new Scene001Template();
            data.key = "6";
            data.words = "春风吹来，花儿开了";
            msData.Add(data.key, data);
            
            data = new Scene001Template();
            data.key = "7";
            data.words = "小心慢行，注意安全";
            msData.Add(data.key, data);
            
            data = new Scene001Template();
            data.key = "8";
            data.words = "朋友相聚，开心快乐";
            msData.Add(data.key, data);
            
            data = new Scene001Template();
            data.key = "9";
            data.words = "勤劳致富，节约用水";
            msData.Add(data.key, data);
            
            data = new Scene001Template();
            data.key = "10";
            data.words = "努力工作，享受生活";
            msData.Add(data.key, data);
            
        }
        return msData;
    }
    public static Scene001Template Tem(params object[] keys)
    {
        Dic();
        // Numeric keys work too, since each is converted by ToString: Tem(7) looks up "7". Several
        // keys are joined with colons, so Tem(1, 2) gives "1:2", which matches no entry and yields
        // null.
        StringBuilder sb = new StringBuilder(keys[0].ToString());
        if (keys.Length > 1)
        {
            for (int i = 1; i < keys.Length; i++)
            {
                sb.Append(":").Append(keys[i].ToString());
            }
        }
        Scene001Template ret;
        if (msData.TryGetValue(sb.ToString(), out ret))
            return ret;
        return null;
    }
}

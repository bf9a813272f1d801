/*
 * Holds localized text rows in a static dictionary that Dic fills once on first use; each row
 * carries one string per language field. Tem fetches a row by its key, and Lis filters rows by
 * leading key segments. Only the Chinese and English fields carry text, and every other language
 * field is set to an empty string rather than left null.
 */
using System.Collections.Generic;
using System.Text;

public class StringsTemplate
{
    /// <summary>
    /// Keys are single words such as nextday, so each forms one segment.
    /// </summary>
    protected static Dictionary<string, StringsTemplate> msData = new Dictionary<string, StringsTemplate>();
    protected static bool msIsInit = false;

    
    /// <summary>KEY</summary>
    public string key;
    
    /// <summary>中文文本</summary>
    public string text_zh;
    
    /// <summary>英文文本</summary>
    public string text_en;
    
    /// <summary>日语文本</summary>
    public string text_jp;
    
    /// <summary>韩语文本</summary>
    public string text_kr;
    
    /// <summary>法语文本</summary>
    public string text_fr;
    
    /// <summary>德语文本</summary>
    public string text_de;
    
    /// <summary>俄语文本</summary>
    public string text_ru;
    
    /// <summary>西班牙语文本</summary>
    public string text_es;
    
    /// <summary>葡萄牙语文本</summary>
    public string text_pt;
    
    /// <summary>阿拉伯语文本</summary>
    public string text_ar;
    
    /// <summary>繁体中文</summary>
    public string text_cht;
    
    /// <summary>
    /// Lis("nextday") builds "nextday:" and returns only that row, while Lis() returns all three.
    /// </summary>
    public static List<StringsTemplate> Lis(params object[] keys)
    {
        Dic();
        string key = "";
        foreach (object a_key in keys)
            key += a_key + ":";
        List<StringsTemplate> ret = new List<StringsTemplate>();
        foreach (var kvp in msData)
        {
            if ((kvp.Key + ":").StartsWith(key))
                ret.Add(kvp.Value);
        }
        return ret;
    }
    public static Dictionary<string, StringsTemplate> Dic()
    {
        if (!msIsInit)
        {
            // Set first so that the block below runs only on the first call.
            msIsInit=true;
            StringsTemplate data = new StringsTemplate();
            
            data.key = "nextday";
            // This row packs three messages separated by "|||". The Chinese text has a space
            // before the first separator and the English text does not, so splitting on "|||"
            // leaves that space at the end of the first Chinese message.
            data.text_zh = "新的一天，新的挑战！😄你还在等待什么？😄 |||朋友😄，来游戏中获得乐趣吧！😄|||繁忙的一天结束了😄，来游戏放松一下吧！😄";
            data.text_en = "A brand new day with brand new challenges!😄 What are you waiting for?😄|||Hey mate!😄 Come have some fun now!😄|||What a busy day!😄 Come on play and relax now!😄";
            data.text_jp = "";
            data.text_kr = "";
            data.text_fr = "";
            data.text_de = "";
            data.text_ru = "";
            data.text_es = "";
            data.text_pt = "";
            data.text_ar = "";
            data.text_cht = "";
            msData.Add(data.key, data);
            
            data = new StringsTemplate();
            data.key = "thirdday";
            // This text equals the second "|||" segment of the nextday row, and the fourthday row
            // equals its third.
            data.text_zh = "朋友😄，来游戏中获得乐趣吧！😄";
            data.text_en = "Hey mate!😄 Come have some fun now!😄";
            data.text_jp = "";
            data.text_kr = "";
            data.text_fr = "";
            data.text_de = "";
            data.text_ru = "";
            data.text_es = "";
            data.text_pt = "";
            data.text_ar = "";
            data.text_cht = "";
            msData.Add(data.key, data);
            
            data = new StringsTemplate();
            data.key = "fourthday";
            data.text_zh = "繁忙的一天结束了😄，来游戏放松一下吧！😄";
            data.text_en = "What a busy day!😄 Come on play and relax now!😄";
            data.text_jp = "";
            data.text_kr = "";
            data.text_fr = "";
            data.text_de = "";
            data.text_ru = "";
            data.text_es = "";
            data.text_pt = "";
            data.text_ar = "";
            data.text_cht = "";
            msData.Add(data.key, data);
            
        }
        return msData;
    }
    /// <summary>
    /// Returns the row whose key equals the colon-joined arguments, or null if there is none;
    /// Tem("thirdday") returns the second row.
    /// </summary>
    public static StringsTemplate Tem(params object[] keys)
    {
        Dic();
        StringBuilder sb = new StringBuilder(keys[0].ToString());
        if (keys.Length > 1)
        {
            for (int i = 1; i < keys.Length; i++)
            {
                sb.Append(":").Append(keys[i].ToString());
            }
        }
        StringsTemplate ret;
        if (msData.TryGetValue(sb.ToString(), out ret))
            return ret;
        return null;
    }
}

/*
 * Keeps twelve four-character idioms keyed "1" to "12" in a static dictionary that Dic fills once
 * on first use; Lis and Tem both call Dic before reading it. Each idiom is stored as one string
 * with no separators, and every character used in them also appears among TextTemplate's text
 * values.
 */
using System.Collections.Generic;
using System.Text;

public class Scene003Template
{
    /// <summary>
    /// Filled only inside Dic; keys must stay unique because Dictionary.Add throws on a repeated
    /// key.
    /// </summary>
    protected static Dictionary<string, Scene003Template> msData = new Dictionary<string, Scene003Template>();
    protected static bool msIsInit = false;

    
    /// <summary>编号ID</summary>
    public string key;
    
    /// <summary>成语库</summary>
    public string idiom;
    
    public static List<Scene003Template> Lis(params object[] keys)
    {
        Dic();
        string key = "";
        // With Lis("1") the prefix becomes "1:", which matches key "1" but not "10", "11" or "12".
        foreach (object a_key in keys)
            key += a_key + ":";
        List<Scene003Template> ret = new List<Scene003Template>();
        foreach (var kvp in msData)
        {
            if ((kvp.Key + ":").StartsWith(key))
                ret.Add(kvp.Value);
        }
        return ret;
    }
    public static Dictionary<string, Scene003Template> Dic()
    {
        // This flag check makes every call after the first return the same dictionary without
        // rebuilding it.
        if (!msIsInit)
        {
            msIsInit=true;
            Scene003Template data = new Scene003Template();
            
            data.key = "1";
            data.idiom = "为所欲为";
            msData.Add(data.key, data);
            
            data = new Scene003Template();
            data.key = "2";
            data.idiom = "尽力而为";
            msData.Add(data.key, data);
            
            data = new Scene003Template();
            data.key = "3";
            data.idiom = "山穷水尽";
            msData.Add(data.key, data);
            
            data = new Scene003Template();
            data.key = "4";
            data.idiom = "穷凶极恶";
            msData.Add(data.key, data);
            
            data = new Scene003Template();
            data.key = "5";
            data.idiom = "人山人海";
            msData.Add(data.key, data);
            
            data = new Scene003Template();
            data.key = "6";
            data.idiom = "无所不能";
            msData.Add(data.key, data);
            
            data = new Scene003Template();
            data.key = "7";
            data.idiom = "力大无穷";
            msData.Add(data.key, data);
            
            data = new Scene003Template();
            data.key = "8";
            data.idiom = "力所能及";
            msData.Add(data.key, data);
            
            data = new Scene003Template();
            data.key = "9";
            data.idiom = "穷山恶水";
            msData.Add(data.key, data);
            
            data = new Scene003Template();
            data.key = "10";
            data.idiom = "无能为力";
            msData.Add(data.key, data);
            
            data = new Scene003Template();
            data.key = "11";
            // Keys 6 and 11 store the same idiom 无所不能; only keys must be unique, so both load, and
            // Lis() returns that idiom twice.
            data.idiom = "无所不能";
            msData.Add(data.key, data);
            
            data = new Scene003Template();
            data.key = "12";
            data.idiom = "山水人间";
            msData.Add(data.key, data);
            
        }
        return msData;
    }
    /// <summary>
    /// Returns the record whose key equals the colon-joined arguments, or null; a single argument
    /// such as Tem(12) is enough here because these keys have one segment.
    /// </summary>
    public static Scene003Template Tem(params object[] keys)
    {
        Dic();
        // At least one argument is required, since keys[0] is read unconditionally.
        StringBuilder sb = new StringBuilder(keys[0].ToString());
        if (keys.Length > 1)
        {
            for (int i = 1; i < keys.Length; i++)
            {
                sb.Append(":").Append(keys[i].ToString());
            }
        }
        Scene003Template ret;
        if (msData.TryGetValue(sb.ToString(), out ret))
            return ret;
        return null;
    }
}

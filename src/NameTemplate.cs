/*
 * Holds ten rival names, each split into the two fields below, as a table built in memory on first
 * use. Dic fills msData once, guarded by msIsInit. Lis collects entries by key prefix and Tem
 * returns one by exact key, and both call Dic first.
 */
using System.Collections.Generic;
using System.Text;

/// <summary>
/// Family and given names of the rivals.
/// </summary>
public class NameTemplate
{
    /// <summary>
    /// Keys are the decimal strings "1" to "10".
    /// </summary>
    protected static Dictionary<string, NameTemplate> msData = new Dictionary<string, NameTemplate>();
    protected static bool msIsInit = false;

    
    /// <summary>编号ID</summary>
    public string key;
    
    /// <summary>姓</summary>
    public string fristname;
    
    /// <summary>名</summary>
    public string lastname;
    
    public static List<NameTemplate> Lis(params object[] keys)
    {
        Dic();
        string key = "";
        foreach (object a_key in keys)
            key += a_key + ":";
        List<NameTemplate> ret = new List<NameTemplate>();
        foreach (var kvp in msData)
        {
            // Because a colon follows every stored key, Lis("1") builds "1:" and matches only
            // "1:", not "10:". Lis() with no arguments returns all ten names.
            if ((kvp.Key + ":").StartsWith(key))
                ret.Add(kvp.Value);
        }
        return ret;
    }
    public static Dictionary<string, NameTemplate> Dic()
    {
        if (!msIsInit)
        {
            // The flag is raised before the entries are added, so later calls skip this block.
            msIsInit=true;
            NameTemplate data = new NameTemplate();
            
            data.key = "1";
            data.fristname = "王";
            data.lastname = "小明";
            // Add throws on a repeated key, so every id must be distinct.
            msData.Add(data.key, data);
            
            data = new NameTemplate();
            data.key = "2";
            data.fristname = "李";
            data.lastname = "子涵";
            msData.Add(data.key, data);
            
            data = new NameTemplate();
            data.key = "3";
            data.fristname = "张";
            data.lastname = "浩然";
            msData.Add(data.key, data);
            
            data = new NameTemplate();
            data.key = "4";
            data.fristname = "刘";
            data.lastname = "欣怡";
            msData.Add(data.key, data);
            
            data = new NameTemplate();
            data.key = "5";
            data.fristname = "陈";
            data.lastname = "宇轩";
            msData.Add(data.key, data);
            
            data = new NameTemplate();
            data.key = "6";
            data.fristname = "杨";
            data.lastname = "梓萱";
            msData.Add(data.key, data);
            
            data = new NameTemplate();
            data.key = "7";
            data.fristname = "赵";
            data.lastname = "俊杰";
            msData.Add(data.key, data);
            
            data = new NameTemplate();
            data.key = "8";
            data.fristname = "黄";
            data.lastname = "雨桐";
            msData.Add(data.key, data);
            
            data = new NameTemplate();
            data.key = "9";
            data.fristname = "周";
            data.lastname = "思远";
            msData.Add(data.key, data);
            
            data = new NameTemplate();
            data.key = "10";
            data.fristname = "吴";
            data.lastname = "佳怡";
            msData.Add(data.key, data);
            
        }
        return msData;
    }
    public static NameTemplate Tem(params object[] keys)
    {
        Dic();
        // Keys are converted with ToString, so Tem(3) and Tem("3") find the same entry, and a
        // number outside 1 to 10 yields null. At least one key is needed, since keys[0] is always
        // read.
        StringBuilder sb = new StringBuilder(keys[0].ToString());
        if (keys.Length > 1)
        {
            for (int i = 1; i < keys.Length; i++)
            {
                sb.Append(":").Append(keys[i].ToString());
            }
        }
        NameTemplate ret;
        if (msData.TryGetValue(sb.ToString(), out ret))
            return ret;
        return null;
    }
}

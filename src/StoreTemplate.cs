/*
 * Lists six store offers in a static dictionary that Dic builds once on first use; each offer
 * pairs a single-segment key with an icon name, an in-app purchase ID and a coin amount. Tem
 * fetches one offer by key, and Lis filters offers by leading key segments.
 */
using System.Collections.Generic;
using System.Text;

public class StoreTemplate
{
    /// <summary>
    /// Keys here contain no colons, so each key is a single segment.
    /// </summary>
    protected static Dictionary<string, StoreTemplate> msData = new Dictionary<string, StoreTemplate>();
    protected static bool msIsInit = false;

    
    /// <summary>KEY</summary>
    public string key;
    
    /// <summary>游戏图标</summary>
    public string Icon;
    
    /// <summary>应用宝内购ID</summary>
    public string IapId;
    
    /// <summary>获得金币</summary>
    public int GetCoin;
    
    /// <summary>
    /// Because keys have one segment, Lis("Game") returns only the Game offer, while Lis() with no
    /// arguments returns all six.
    /// </summary>
    public static List<StoreTemplate> Lis(params object[] keys)
    {
        Dic();
        string key = "";
        foreach (object a_key in keys)
            key += a_key + ":";
        List<StoreTemplate> ret = new List<StoreTemplate>();
        foreach (var kvp in msData)
        {
            if ((kvp.Key + ":").StartsWith(key))
                ret.Add(kvp.Value);
        }
        return ret;
    }
    public static Dictionary<string, StoreTemplate> Dic()
    {
        // Only the first call fills the table; later calls return it unchanged.
        if (!msIsInit)
        {
            msIsInit=true;
            StoreTemplate data = new StoreTemplate();
            
            data.key = "GetAll";
            data.Icon = "Store_Get All";
            data.IapId = "lb20160302ppprpgetall";
            data.GetCoin = 500;
            msData.Add(data.key, data);
            
            data = new StoreTemplate();
            data.key = "Game";
            data.Icon = "Store_Get All Games";
            data.IapId = "lb20160302ppprpgetgames";
            data.GetCoin = 250;
            msData.Add(data.key, data);
            
            data = new StoreTemplate();
            data.key = "Item";
            data.Icon = "Store_Get All Items";
            data.IapId = "lb20160302ppprpgetitems";
            data.GetCoin = 150;
            msData.Add(data.key, data);
            
            data = new StoreTemplate();
            data.key = "NoAds";
            data.Icon = "Store_ads";
            data.IapId = "lb20160302ppprpremoveads";
            // NoAds grants no coins; the other offers grant between 150 and 500.
            data.GetCoin = 0;
            msData.Add(data.key, data);
            
            data = new StoreTemplate();
            data.key = "Dress";
            data.Icon = "Store_Get All Decorates";
            data.IapId = "lb20160302ppprpgetcostumes";
            data.GetCoin = 150;
            msData.Add(data.key, data);
            
            data = new StoreTemplate();
            data.key = "Pony";
            data.Icon = "Store_Get All Pony";
            data.IapId = "lb20160302ppprpgetpony";
            data.GetCoin = 250;
            msData.Add(data.key, data);
            
        }
        return msData;
    }
    /// <summary>
    /// Tem("Pony") returns the Pony offer, but Tem("pony") returns null because the dictionary's
    /// default string keys compare case-sensitively.
    /// </summary>
    public static StoreTemplate Tem(params object[] keys)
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
        StoreTemplate ret;
        if (msData.TryGetValue(sb.ToString(), out ret))
            return ret;
        return null;
    }
}

/*
 * Holds a fixed in-memory table of 20 four-character idiom puzzles keyed "1" to "20", built once
 * on first access and then shared through static fields. Every public method calls Dic first, so
 * the table fills lazily whichever method a caller uses first. Tem looks up one record by its
 * joined key, and Lis gathers records whose key starts with the given segments. In every record,
 * idiom and word are comma-separated character lists, and the word list opens with the four idiom
 * characters followed by 16 others.
 */
using System.Collections.Generic;
using System.Text;

public class Scene002Template
{
    /// <summary>
    /// Shared by all three static methods and keyed by each record's key; a second Add with the
    /// same key would throw ArgumentException.
    /// </summary>
    protected static Dictionary<string, Scene002Template> msData = new Dictionary<string, Scene002Template>();
    /// <summary>
    /// Stays false until the first Dic call, which sets it before adding records so later calls
    /// return the already filled table.
    /// </summary>
    protected static bool msIsInit = false;

    
    /// <summary>编号ID</summary>
    public string key;
    
    /// <summary>成语</summary>
    public string idiom;
    
    /// <summary>文字库</summary>
    public string word;
    
    /// <summary>
    /// Returns, in dictionary enumeration order, every record whose key matches the given leading
    /// segments; with no arguments the prefix is empty and all 20 records come back.
    /// </summary>
    public static List<Scene002Template> Lis(params object[] keys)
    {
        Dic();
        // Each argument gets a trailing colon, so Lis(1) builds "1:"; a null argument concatenates
        // as an empty string and adds just ":".
        string key = "";
        foreach (object a_key in keys)
            key += a_key + ":";
        List<Scene002Template> ret = new List<Scene002Template>();
        foreach (var kvp in msData)
        {
            // Appending the colon to the stored key makes the match segment-wise: "10:" does not
            // start with "1:", so Lis("1") returns only record 1, not records 10 to 19.
            if ((kvp.Key + ":").StartsWith(key))
                ret.Add(kvp.Value);
        }
        return ret;
    }
    /// <summary>
    /// Returns the static dictionary itself, so a caller that adds or removes entries changes what
    /// Lis and Tem see.
    /// </summary>
    public static Dictionary<string, Scene002Template> Dic()
    {
        if (!msIsInit)
        {
            msIsInit=true;
            Scene002Template data = new Scene002Template();
            
            data.key = "1";
            data.idiom = "厚,德,载,物";
            // Characters may repeat inside one list: this one holds 篌 and 恴 twice each, so code
            // that splits it should not assume 20 distinct characters.
            data.word = "厚,德,载,物,候,得,在,舞,后,恴,栽,骛,篌,惪,再,屋,篌,恴,哉,武";
            msData.Add(data.key, data);
            
            data = new Scene002Template();
            data.key = "2";
            data.idiom = "随,声,附,和";
            data.word = "随,声,附,和,碎,生,付,喝,遂,身,负,合,隋,升,赴,劾,睢,深,富,贺";
            msData.Add(data.key, data);
            
            data = new Scene002Template();
            data.key = "3";
            data.idiom = "乔,装,打,扮";
            data.word = "乔,装,打,扮,俏,妆,搭,办,巧,奘,答,般,瞧,庄,妲,斑,侨,桩,达,伴";
            msData.Add(data.key, data);
            
            data = new Scene002Template();
            data.key = "4";
            data.idiom = "记,忆,犹,新";
            data.word = "记,忆,犹,新,极,意,由,辛,纪,亿,优,先,既,义,尤,欣,技,译,忧,薪";
            msData.Add(data.key, data);
            
            data = new Scene002Template();
            data.key = "5";
            data.idiom = "铤,而,走,险";
            data.word = "铤,而,走,险,挺,廷,珽,蜓,儿,尔,迩,尓,奏,邹,驺,鯐,线,陷,先,显";
            msData.Add(data.key, data);
            
            data = new Scene002Template();
            data.key = "6";
            data.idiom = "融,会,贯,通";
            data.word = "融,会,贯,通,容,荣,溶,熔,慧,汇,绘,烩,管,冠,惯,掼,同,统,仝,嗵";
            msData.Add(data.key, data);
            
            data = new Scene002Template();
            data.key = "7";
            data.idiom = "并,行,不,悖";
            data.word = "并,行,不,悖,病,栟,並,柄,形,刑,邢,荇,步,钚,吥,蔀,被,背,倍,备";
            msData.Add(data.key, data);
            
            data = new Scene002Template();
            data.key = "8";
            data.idiom = "略,见,一,斑";
            data.word = "略,见,一,斑,掠,虐,剠,咯,间,贱,减,兼,亿,意,已,乙,办,班,般,搬";
            msData.Add(data.key, data);
            
            data = new Scene002Template();
            data.key = "9";
            data.idiom = "宽,宏,大,量";
            data.word = "宽,宏,大,量,髋,款,鑧,窾,红,洪,鸿,弘,搭,嗒,达,太,良,凉,亮,糧";
            msData.Add(data.key, data);
            
            data = new Scene002Template();
            data.key = "10";
            data.idiom = "流,光,溢,彩";
            data.word = "流,光,溢,彩,留,遛,硫,琉,咣,胱,桄,咣,意,译,亦,奕,菜,采,材,才";
            msData.Add(data.key, data);
            
            data = new Scene002Template();
            data.key = "11";
            data.idiom = "世,外,桃,源";
            data.word = "世,外,桃,源,是,事,市,师,歪,崴,夕,多,淘,逃,洮,陶,元,园,缘,院";
            msData.Add(data.key, data);
            
            data = new Scene002Template();
            data.key = "12";
            data.idiom = "伶,牙,俐,齿";
            data.word = "伶,牙,俐,齿,淋,邻,邻,铃,呀,丫,鸦,芽,力,立,利,俐,池,痴,迟,尺";
            msData.Add(data.key, data);
            
            data = new Scene002Template();
            data.key = "13";
            data.idiom = "汗,流,浃,背";
            data.word = "汗,流,浃,背,汉,涵,干,杆,遛,溜,留,琉,加,夹,荚,颊,被,倍,备,辈";
            msData.Add(data.key, data);
            
            data = new Scene002Template();
            data.key = "14";
            data.idiom = "哄,堂,大,笑";
            data.word = "哄,堂,大,笑,宏,轰,洪,烘,趟,汤,棠,膛,达,搭,打,哒,小,消,肖,夭";
            msData.Add(data.key, data);
            
            data = new Scene002Template();
            data.key = "15";
            data.idiom = "名,列,前,茅";
            data.word = "名,列,前,茅,明,铭,鸣,洺,例,烈,咧,冽,钱,骞,签,潜,毛,卯,矛,茆";
            msData.Add(data.key, data);
            
            data = new Scene002Template();
            data.key = "16";
            data.idiom = "删,繁,就,简";
            data.word = "删,繁,就,简,珊,姗,栅,册,翻,藩,馨,蘩,旧,救,究,咎,兼,间,肩,剪";
            msData.Add(data.key, data);
            
            data = new Scene002Template();
            data.key = "17";
            data.idiom = "眼,花,缭,乱";
            data.word = "眼,花,缭,乱,烟,演,掩,银,画,化,骅,华,撩,寮,僚,镣,卵,挛,栾,七";
            msData.Add(data.key, data);
            
            data = new Scene002Template();
            data.key = "18";
            data.idiom = "墨,守,陈,规";
            data.word = "墨,守,陈,规,末,莫,黑,默,狩,授,垨,寿,成,乘,称,尘,贵,轨,归,砚";
            msData.Add(data.key, data);
            
            data = new Scene002Template();
            data.key = "19";
            data.idiom = "众,口,铄,金";
            data.word = "众,口,铄,金,中,鑫,淼,森,扣,芤,品,旦,硕,烁,朔,乐,精,全,靳,菁";
            msData.Add(data.key, data);
            
            data = new Scene002Template();
            data.key = "20";
            data.idiom = "首,屈,一,指";
            data.word = "首,屈,一,指,手,兽,售,守,区,层,取,屋,以,亦,已,乙,止,只,至,诣";
            msData.Add(data.key, data);
            
        }
        return msData;
    }
    /// <summary>
    /// Joins the arguments with colons into one exact key and returns the matching record, or null
    /// when no record has that key.
    /// </summary>
    public static Scene002Template Tem(params object[] keys)
    {
        Dic();
        // keys[0] is read without a length check, so calling Tem with no arguments throws
        // IndexOutOfRangeException, and a null argument throws when ToString is called on it.
        StringBuilder sb = new StringBuilder(keys[0].ToString());
        if (keys.Length > 1)
        {
            for (int i = 1; i < keys.Length; i++)
            {
                sb.Append(":").Append(keys[i].ToString());
            }
        }
        Scene002Template ret;
        // Unlike Lis, this needs an exact match; Tem(1) and Tem("1") both find record 1 because
        // only each argument's ToString text is compared.
        if (msData.TryGetValue(sb.ToString(), out ret))
            return ret;
        return null;
    }
}

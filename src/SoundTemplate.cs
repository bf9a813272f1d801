/*
 * Defines sound-effect settings as a static table whose keys have two colon-separated segments, a
 * category such as BGM or Common and a sound identifier. Dic builds the 12 records once on first
 * access. Tem resolves one full key, and Lis lists records by leading segments, such as a whole
 * category. The key and Name are separate values, so the clip name is read from Name rather than
 * derived from the key.
 */
using System.Collections.Generic;
using System.Text;

public class SoundTemplate
{
    protected static Dictionary<string, SoundTemplate> msData = new Dictionary<string, SoundTemplate>();
    protected static bool msIsInit = false;

    
    /// <summary>
    /// Two segments joined by a colon; Tem("Common", "sound_box") builds exactly this text.
    /// </summary>
    public string key;
    
    /// <summary>
    /// Holds a key of this same table; the only record that sets it, Common:sound_golden, points at
    /// itself.
    /// </summary>
    public string MutexSoundID;
    
    public string MutexAndStopSoundID;
    
    /// <summary>
    /// Every record in this table leaves this at 0, Delay at 0 and Volume at 1.
    /// </summary>
    public float MutexGapTime;
    
    /// <summary>音效名</summary>
    public string Name;
    
    public float Delay;
    
    /// <summary>
    /// Only the BGM:music_game record sets this to true.
    /// </summary>
    public bool IsLoop;
    
    public float Volume;
    
    /// <summary>
    /// Lis("Common") builds the prefix "Common:" and returns the 11 Common records, while
    /// Lis("BGM") returns just the background music entry.
    /// </summary>
    public static List<SoundTemplate> Lis(params object[] keys)
    {
        Dic();
        string key = "";
        foreach (object a_key in keys)
            key += a_key + ":";
        List<SoundTemplate> ret = new List<SoundTemplate>();
        foreach (var kvp in msData)
        {
            // The added colon keeps matches on whole segments: Lis("Common", "sound_right") builds
            // "Common:sound_right:", which matches Common:sound_right but not
            // Common:sound_right01.
            if ((kvp.Key + ":").StartsWith(key))
                ret.Add(kvp.Value);
        }
        return ret;
    }
    public static Dictionary<string, SoundTemplate> Dic()
    {
        if (!msIsInit)
        {
            // Set before the records are added, so only the first call runs this block.
            msIsInit=true;
            SoundTemplate data = new SoundTemplate();
            
            data.key = "BGM:music_game";
            data.MutexSoundID = "";
            data.MutexAndStopSoundID = "";
            data.MutexGapTime = 0;
            data.Name = "bg";
            data.Delay = 0;
            data.IsLoop = true;
            data.Volume = 1;
            msData.Add(data.key, data);
            
            data = new SoundTemplate();
            data.key = "Common:sound_golden";
            data.MutexSoundID = "Common:sound_golden";
            data.MutexAndStopSoundID = "";
            data.MutexGapTime = 0;
            data.Name = "sound_golden";
            data.Delay = 0;
            data.IsLoop = false;
            data.Volume = 1;
            msData.Add(data.key, data);
            
            data = new SoundTemplate();
            data.key = "Common:sound_success";
            data.MutexSoundID = "";
            data.MutexAndStopSoundID = "";
            data.MutexGapTime = 0;
            data.Name = "sound_success";
            data.Delay = 0;
            data.IsLoop = false;
            data.Volume = 1;
            msData.Add(data.key, data);
            
            data = new SoundTemplate();
            data.key = "Common:sound_fail";
            data.MutexSoundID = "";
            data.MutexAndStopSoundID = "";
            data.MutexGapTime = 0;
            data.Name = "sound_fail";
            data.Delay = 0;
            data.IsLoop = false;
            data.Volume = 1;
            msData.Add(data.key, data);
            
            data = new SoundTemplate();
            data.key = "Common:sound_cannon";
            data.MutexSoundID = "";
            data.MutexAndStopSoundID = "";
            data.MutexGapTime = 0;
            data.Name = "sound_cannon";
            data.Delay = 0;
            data.IsLoop = false;
            data.Volume = 1;
            msData.Add(data.key, data);
            
            data = new SoundTemplate();
            data.key = "Common:sound_button";
            data.MutexSoundID = "";
            data.MutexAndStopSoundID = "";
            data.MutexGapTime = 0;
            data.Name = "sound_button";
            data.Delay = 0;
            data.IsLoop = false;
            data.Volume = 1;
            msData.Add(data.key, data);
            
            data = new SoundTemplate();
            data.key = "Common:sound_right";
            data.MutexSoundID = "";
            data.MutexAndStopSoundID = "";
            data.MutexGapTime = 0;
            data.Name = "sound_right";
            data.Delay = 0;
            data.IsLoop = false;
            data.Volume = 1;
            msData.Add(data.key, data);
            
            data = new SoundTemplate();
            data.key = "Common:sound_right01";
            data.MutexSoundID = "";
            data.MutexAndStopSoundID = "";
            data.MutexGapTime = 0;
            data.Name = "sound_right01";
            data.Delay = 0;
            data.IsLoop = false;
            data.Volume = 1;
            msData.Add(data.key, data);
            
            data = new SoundTemplate();
            data.key = "Common:sound_wrong";
            data.MutexSoundID = "";
            data.MutexAndStopSoundID = "";
            data.MutexGapTime = 0;
            data.Name = "sound_wrong";
            data.Delay = 0;
            data.IsLoop = false;
            data.Volume = 1;
            msData.Add(data.key, data);
            
            data = new SoundTemplate();
            data.key = "Common:sound_box";
            data.MutexSoundID = "";
            data.MutexAndStopSoundID = "";
            data.MutexGapTime = 0;
            // Here the key's second segment and Name differ: looking up Common:sound_box yields
            // the name sound_progress.
            data.Name = "sound_progress";
            data.Delay = 0;
            data.IsLoop = false;
            data.Volume = 1;
            msData.Add(data.key, data);
            
            data = new SoundTemplate();
            data.key = "Common:sound_strike";
            data.MutexSoundID = "";
            data.MutexAndStopSoundID = "";
            data.MutexGapTime = 0;
            data.Name = "sound_strike";
            data.Delay = 0;
            data.IsLoop = false;
            data.Volume = 1;
            msData.Add(data.key, data);
            
            data = new SoundTemplate();
            data.key = "Common:sound_strike_fail";
            data.MutexSoundID = "";
            data.MutexAndStopSoundID = "";
            data.MutexGapTime = 0;
            data.Name = "sound_strike_fail";
            data.Delay = 0;
            data.IsLoop = false;
            data.Volume = 1;
            msData.Add(data.key, data);
            
        }
        return msData;
    }
    /// <summary>
    /// Converts each argument with ToString and joins them with colons; the result must equal a
    /// full key, so Tem("Common") alone returns null.
    /// </summary>
    public static SoundTemplate Tem(params object[] keys)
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
        SoundTemplate ret;
        if (msData.TryGetValue(sb.ToString(), out ret))
            return ret;
        // A missing key gives null rather than an exception, so callers must check the result.
        return null;
    }
}

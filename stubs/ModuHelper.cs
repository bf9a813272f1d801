// Stand-in for the Java side of the Android anti-addiction SDK (com.torvilor.modu.ModuHelper),
// written for this project from AntiAddictSystem's calls. It checks a resident ID itself and
// answers, on a later frame, with SendMessage to the GameObject "AntiAddictSystem". Like the SDK,
// it keeps a verified minor and the minor's play time of the day in the saved data, under keys of
// its own, and stops the minor's play at 90 minutes a day, across launches.
using System;
using System.Text.Json;
using UnityEngine;

public static class ModuHelper
{
    const float PLAY_LIMIT = 90 * 60;
    const string MINOR_KEY = "ModuHelper_Minor";
    const string PLAY_DAY_KEY = "ModuHelper_PlayDay";
    const string PLAY_TIME_KEY = "ModuHelper_PlayTime";

    static float playTime;

    public static void Register()
    {
        AndroidJavaClass.Register("com.torvilor.modu.ModuHelper", Call);
        if (PlayerPrefs.GetInt(MINOR_KEY) == 1) WatchMinor();
    }

    static object Call(string method, object[] args)
    {
        Console.WriteLine("[sdk] " + method + (args.Length > 0 ? " " + args[0] : ""));
        switch (method)
        {
            case "isAllowIdAuth":
            case "isAllowWriteOff":
                return true;
            case "doIdAuth":
                JsonElement json = JsonDocument.Parse((string)args[0]).RootElement;
                string name = json.GetProperty("name").GetString();
                string id = json.GetProperty("idNum").GetString();
                bool valid = name != "" && IsValidId(id);
                Answer(valid ? "IdAuthSuccess" : "IdAuthFailed");
                if (valid && IsMinor(id))
                {
                    PlayerPrefs.SetInt(MINOR_KEY, 1);
                    WatchMinor();
                }
                break;
            case "clearData":
                Answer("ClearDataFinish");
                break;
            case "medDoIdAuth":
                Console.WriteLine("[sdk] the SDK's own real-name form would open");
                break;
        }
        return null;
    }

    /// <summary>Sends the message once the GameObject "AntiAddictSystem" exists.</summary>
    static void Answer(string message)
    {
        PlayerLoop.Later(() =>
        {
            GameObject system = GameObject.Find("AntiAddictSystem");
            if (system != null) system.SendMessage(message);
            else Answer(message);
        });
    }

    static void WatchMinor()
    {
        Answer("JuvenilesAntiAddictNotify");
        playTime = PlayerPrefs.GetInt(PLAY_TIME_KEY);
        WatchPlayTime();
    }

    /// <summary>
    /// Counts the day's play time a frame at a time, from zero on a new day, until it reaches the
    /// limit or the saved data no longer holds a minor.
    /// </summary>
    static void WatchPlayTime()
    {
        PlayerLoop.Later(() =>
        {
            if (PlayerPrefs.GetInt(MINOR_KEY) != 1) return;
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            if (PlayerPrefs.GetString(PLAY_DAY_KEY) != today)
            {
                PlayerPrefs.SetString(PLAY_DAY_KEY, today);
                playTime = 0;
            }
            playTime += Time.unscaledDeltaTime;
            PlayerPrefs.SetInt(PLAY_TIME_KEY, (int)Math.Ceiling(playTime));
            if (playTime >= PLAY_LIMIT) Answer("PlayRestricted");
            else WatchPlayTime();
        });
    }

    /// <summary>18 characters: 17 digits and the ISO 7064 MOD 11-2 check character.</summary>
    public static bool IsValidId(string id)
    {
        if (id.Length != 18) return false;
        int[] weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
        int sum = 0;
        for (int i = 0; i < 17; i++)
        {
            if (!char.IsAsciiDigit(id[i])) return false;
            sum += (id[i] - '0') * weights[i];
        }
        return "10X98765432"[sum % 11] == char.ToUpperInvariant(id[17]);
    }

    static bool IsMinor(string id)
    {
        DateTime birth;
        return DateTime.TryParseExact(id.Substring(6, 8), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out birth)
            && birth.AddYears(18) > DateTime.Today;
    }
}

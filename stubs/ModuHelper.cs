// Stand-in for the Java side of the Android anti-addiction SDK (com.torvilor.modu.ModuHelper),
// written for this project from AntiAddictSystem's calls. It checks a resident ID itself and
// answers, on a later frame, with SendMessage to the GameObject "AntiAddictSystem".
using System;
using System.Text.Json;
using UnityEngine;

public static class ModuHelper
{
    const float PLAY_LIMIT = 90 * 60;

    public static void Register()
    {
        AndroidJavaClass.Register("com.torvilor.modu.ModuHelper", Call);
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
                    Answer("JuvenilesAntiAddictNotify");
                    WatchPlayTime(Time.unscaledTime + PLAY_LIMIT);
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

    static void Answer(string message)
    {
        PlayerLoop.Later(() => GameObject.Find("AntiAddictSystem").SendMessage(message));
    }

    static void WatchPlayTime(float end)
    {
        PlayerLoop.Later(() =>
        {
            if (Time.unscaledTime >= end) GameObject.Find("AntiAddictSystem").SendMessage("PlayRestricted");
            else WatchPlayTime(end);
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

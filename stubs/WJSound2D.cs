// Stand-in for the maker's sound player, written for this project from its callers: the sound
// device is a printed line, and muted sound does not play. Like the sound player, it keeps its two
// mute flags across launches, in the saved data under keys of its own.
using System;
using UnityEngine;

public static class WJSound2D
{
    const string MUTE_BACKGROUND_KEY = "WJSound2D_MuteBackground";
    const string MUTE_SOUND_EFFECT_KEY = "WJSound2D_MuteSoundEffect";

    static string music;

    public static bool MuteSoundEffect
    {
        get { return PlayerPrefs.GetInt(MUTE_SOUND_EFFECT_KEY) == 1; }
        set { PlayerPrefs.SetInt(MUTE_SOUND_EFFECT_KEY, value ? 1 : 0); }
    }

    public static bool MuteBackground
    {
        get { return PlayerPrefs.GetInt(MUTE_BACKGROUND_KEY) == 1; }
        set
        {
            PlayerPrefs.SetInt(MUTE_BACKGROUND_KEY, value ? 1 : 0);
            if (music != null) Console.WriteLine(value ? "[sound] music stopped" : "[sound] music " + music);
        }
    }

    public static void PlayEffect(string sound, bool isLoop, float volume, float delay)
    {
        if (!MuteSoundEffect) Console.WriteLine("[sound] " + sound);
    }

    public static void PlayBackgroundMusic(string name, float volume)
    {
        music = name;
        if (!MuteBackground) Console.WriteLine("[sound] music " + name);
    }

    public static void StopAllEffect() { }
}

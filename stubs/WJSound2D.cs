// Stand-in for the maker's sound player, written for this project from its callers: the sound
// device is a printed line, and muted sound does not play.
using System;

public static class WJSound2D
{
    static string music;
    static bool muteBackground;

    public static bool MuteSoundEffect { get; set; }

    public static bool MuteBackground
    {
        get { return muteBackground; }
        set
        {
            muteBackground = value;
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
        if (!muteBackground) Console.WriteLine("[sound] music " + name);
    }

    public static void StopAllEffect() { }
}

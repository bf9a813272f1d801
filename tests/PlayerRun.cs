using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

/// <summary>
/// Runs the game's player as a child process, as a user would, with its own saved data, and
/// returns what it printed. A line "#sleep SECONDS" pauses the input for that much wall-clock time.
/// </summary>
public class PlayerRun
{
    public readonly string PrefsFile = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N") + ".prefs");

    public PlayerRun()
    {
        AppDomain.CurrentDomain.ProcessExit += (sender, e) => File.Delete(PrefsFile);
    }

    public string Run(params string[] commands)
    {
        ProcessStartInfo info = new ProcessStartInfo("dotnet", "\"" + Path.Combine(AppContext.BaseDirectory, "Player.dll") + "\"")
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            StandardOutputEncoding = System.Text.Encoding.UTF8,
        };
        info.Environment["GAME_PREFS_FILE"] = PrefsFile;
        info.Environment["GAME_SEED"] = "1";
        using (Process process = Process.Start(info))
        {
            var output = process.StandardOutput.ReadToEndAsync();
            process.StandardInput.AutoFlush = true;
            try
            {
                foreach (string command in commands)
                {
                    if (command.StartsWith("#sleep "))
                        Thread.Sleep((int)(double.Parse(command.Substring(7), System.Globalization.CultureInfo.InvariantCulture) * 1000));
                    else
                        process.StandardInput.WriteLine(command);
                }
                process.StandardInput.Close();
            }
            catch (IOException)
            {
                // The game quit before reading all of its input.
            }
            process.WaitForExit();
            return output.Result;
        }
    }

    /// <summary>What each "show" printed, in order.</summary>
    public static string[] Screens(string output)
    {
        string[] parts = output.Split("> show\n");
        string[] screens = new string[parts.Length - 1];
        for (int i = 1; i < parts.Length; i++)
        {
            int end = parts[i].IndexOf("> ");
            screens[i - 1] = end < 0 ? parts[i] : parts[i].Substring(0, end);
        }
        return screens;
    }
}

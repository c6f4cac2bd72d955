/*
 * The start: the host program run as its own process on a script, with its save folder under --data.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class HostTests
{
    /// <summary>
    /// Runs Host.dll as a child process on the save folder data, writes the whole script to its
    /// input and closes it so the host reads to the end, and returns standard output with standard
    /// error in log; a non-zero exit code fails the test.
    /// </summary>
    private static string Run(string data, string script, out string log)
    {
        // DOTNET_HOST_PATH names the dotnet executable when it is set; otherwise dotnet is looked
        // up on the PATH.
        ProcessStartInfo start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Host.dll"));
        start.ArgumentList.Add("--data");
        start.ArgumentList.Add(data);
        using (Process host = Process.Start(start))
        {
            host.StandardInput.Write(script);
            host.StandardInput.Close();
            // Standard error is read asynchronously while standard output is read to its end, so a
            // full error pipe cannot block the host while the test waits on output.
            System.Threading.Tasks.Task<string> error = host.StandardError.ReadToEndAsync();
            string output = host.StandardOutput.ReadToEnd();
            host.WaitForExit();
            log = error.Result;
            Assert.Equal(0, host.ExitCode);
            return output;
        }
    }

    /// <summary>
    /// Reads the saved player file through the game's own converter, so the zircon count comes from
    /// disk and not from the host.
    /// </summary>
    private static float SavedZircon(string data)
    {
        return new PlayerConverter().convertObject(FileCache.Load(Path.Combine(data, "playerJson.dat"))).TotalSourceCount;
    }

    [Fact]
    public void TapsOnTheMineAreSavedUnderDataAndLoadedBackByTheNextRun()
    {
        // A new folder for each run, so runs never share a save.
        string data = Path.Combine(Path.GetTempPath(), "mining-village-host-" + Guid.NewGuid().ToString("N"));
        try
        {
            string log;
            string first = Run(data,
                "tap LoaderHotkey.OnClickHotkey\nwait 12\ntap MineObjectCanvas.OnClickActiveMine\nwait 5\n" +
                "tap MineObjectCanvas.OnClickPickMine\ntap MineObjectCanvas.OnClickPickMine\ntap MineObjectCanvas.OnClickPickMine\n" +
                "show MineObjectCanvas\nquit\n", out log);
            Assert.DoesNotContain("Exception", log);
            // Picks the mine level percent line out of the first run's show output.
            string shown = Array.Find(first.Split('\n'), line => line.Contains("mMineLevelPercentText"));
            // Three picks must have moved the percent off 0%.
            Assert.NotEqual("mMineLevelPercentText = 0%", shown.Trim());
            float zircon = SavedZircon(data);
            Assert.True(zircon > 0);

            // The second run only opens Home and shows the canvas, so the same percent line and
            // zircon count must come from the saved folder.
            string second = Run(data, "tap LoaderHotkey.OnClickHotkey\nwait 4\nshow MineObjectCanvas\nquit\n", out log);
            Assert.DoesNotContain("Exception", log);
            Assert.Contains(shown, second);
            Assert.Equal(zircon, SavedZircon(data));
        }
        finally
        {
            // Deletes the folder with its files, also when an assert has failed.
            Directory.Delete(data, true);
        }
    }
}

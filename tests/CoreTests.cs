using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class CoreTests
{
    [Fact]
    public void Probe()
    {
        var o = new System.Text.StringBuilder();
        Game.Start();
        o.AppendLine("files: " + string.Join(",", Directory.GetFiles(Game.Data).Select(Path.GetFileName)));
        o.AppendLine("mine active " + Game.Manager.findMineEntry().Active + " total " + Game.Player.TotalSourceCount);
        foreach (var b in UnityEngine.Object.FindObjectsOfType<WorkerObjectBase>()) o.AppendLine("wob " + b.ContentType + " children " + b.transform.childCount);
        o.AppendLine("workers " + UnityEngine.Object.FindObjectsOfType<WorkerObject>().Length);
        var music = Game.Get<HomeMusicEvent>();
        o.AppendLine("music vol " + music.GetComponent<AudioSource>().volume + " clip " + music.GetComponent<AudioSource>().clip);
        o.AppendLine("sound vol " + Game.Get<SourceSoundEvent>().GetComponent<AudioSource>().volume);
        o.AppendLine("ad " + IronSource.Agent.IsInitialised + " " + IronSource.Agent.IsPaused);
        o.AppendLine("mine text " + Game.Get<MineHotkey>().textMine.text);
        Game.Tap(Game.Get<MineObjectCanvas>().OnClickActiveMine);
        Game.Wait(10);
        for (int i = 0; i < 5; i++) Game.Tap(Game.Get<MineObjectCanvas>().OnClickPickMine);
        o.AppendLine("mine active " + Game.Manager.findMineEntry().Active + " total " + Game.Player.TotalSourceCount + " lvl " + Game.Manager.findMineEntry().Level);
        o.AppendLine("files: " + string.Join(",", Directory.GetFiles(Game.Data).Select(Path.GetFileName)));
        o.AppendLine(File.ReadAllText(Path.Combine(Game.Data, "PlayerPrefs.json")));
        float total = Game.Player.TotalSourceCount;
        Game.Start(keepSave: true);
        o.AppendLine("after restart mine active " + Game.Manager.findMineEntry().Active + " total " + Game.Player.TotalSourceCount + " lvl " + Game.Manager.findMineEntry().Level);
        o.AppendLine("LOG:\n" + Game.Log);
        File.WriteAllText("/tmp/core/probe.txt", o.ToString());
    }
}

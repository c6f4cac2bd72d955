using System;
using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

public class WorldTests
{
    private readonly ITestOutputHelper output;
    public WorldTests(ITestOutputHelper output) { this.output = output; }
    static MineEntry Mine { get { return Game.Manager.findMineEntry(); } }
    static readonly int[] UnlockLevels = { 3, 13, 21, 31, 43, 57, 73 };
    static void OpenTo(int pickLevel)
    {
        Game.Tap(Game.Get<MineObjectCanvas>().OnClickActiveMine);
        Game.Wait(5);
        while (Mine.PickLevel < pickLevel)
        {
            Game.Player.apiInCreageSourceValue(Mine.PickCost);
            Mine.apiUpgradePick();
            Game.Wait(UnlockLevels.Contains(Mine.PickLevel) ? 3f : 0.05f);
        }
    }
    static WorkerContent Card(string type) { return UnityEngine.Object.FindObjectsOfType<WorkerContent>().First(c => c.ContentType == type); }
    static void OpenWorker(string type)
    {
        Game.Tap(Game.Get<ManPowerHotkey>().OnClickHotkey);
        Game.Wait(0.3f);
        Game.Tap(Card(type).OnClickActive);
        DialogueManager dialogue = Game.Get<DialogueManager>();
        for (int i = 0; i < 50 && dialogue.animator.GetBool("isOpen"); i++)
            Game.Tap(dialogue.OnClickDisplayNextSentence);
        Game.Wait(0.5f);
    }

    [Fact]
    public void Explore()
    {
        Game.Start();
        OpenTo(31);
        string t = WORKER_TYPE.HOTOG_CEO.ToString();
        OpenWorker(t);
        var w = Game.Manager.apiFindWorkerByType(t);
        output.WriteLine(w.ToString() + " amount " + w.Amount + " objs " + UnityEngine.Object.FindObjectsOfType<WorkerObject>().Length);
        var wh = Game.Manager.WareHouseEntry;
        float last = wh.StackedResource;
        for (int i = 0; i < 1200; i++) { Game.Wait(0.5f); if (wh.StackedResource != last) { output.WriteLine("t=" + (i*0.5f) + " stack " + wh.StackedResource + " mine exp " + Mine.Exp + " zircon " + Game.Player.TotalSourceCount); last = wh.StackedResource; } }
        var wo = Game.Get<WorkerObject>();
        output.WriteLine("pos " + wo.transform.position);
        string log = Game.Log.ToString();
        output.WriteLine(string.Join("\n", log.Split('\n').Where(l => l.Contains("rror") || l.Contains("xception")).Take(30)));
    }
}

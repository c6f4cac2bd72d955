using Xunit;
using Xunit.Abstractions;
using System.Reflection;

public class ProgressTests
{
    readonly ITestOutputHelper output;
    public ProgressTests(ITestOutputHelper o) { output = o; }

    static object F(object o, string n) { return o.GetType().GetField(n, BindingFlags.NonPublic|BindingFlags.Instance|BindingFlags.Public).GetValue(o); }

    [Fact]
    public void Explore()
    {
        Game.Start();
        Game.Tap(Game.Get<MineObjectCanvas>().OnClickActiveMine);
        Game.Wait(10);
        MineEntry mine = Game.Manager.findMineEntry();
        Game.Player.apiInCreageSourceValue(1e13f);
        while (mine.PickLevel < 73) { mine.apiUpgradePick(); Game.Wait(0.05f); }
        Game.Wait(10);
        output.WriteLine("pick " + mine.PickLevel + " reward " + Game.Player.RewardItemEntry.Count);
        BattleEntry b = Game.Manager.BattleEntry;
        BattleObjectCanvas canvas = Game.Get<BattleObjectCanvas>();
        for (int i = 0; i < 60; i++)
        {
            Game.Wait(5);
            string s = "t " + UnityEngine.Time.time + " ch " + b.Chapter + " st " + b.Stage + " allies ";
            foreach (var u in b.ListAllyEntry.UnitEntries) s += u.name + ":" + u.hasOpend + ":" + u.health + " ";
            s += " enemies ";
            foreach (var u in b.ListEnemyEntry.UnitEntries) s += u.name + ":" + u.hasOpend + ":" + u.health + " ";
            s += " objs " + UnityEngine.Object.FindObjectsOfType<Battle.BattleObject>().Length;
            s += " btn " + ((UnityEngine.GameObject)F(canvas, "mCollectBtn")).activeSelf + " stage " + ((UnityEngine.UI.Text)F(canvas, "mStageText")).text;
            output.WriteLine(s);
        }
        output.WriteLine(Game.Log.ToString());
    }
}

using Xunit;

public class SmokeTests
{
    [Fact]
    public void TapOnTheMineRaisesZircon()
    {
        Game.Start();
        Game.Tap(Game.Get<MineObjectCanvas>().OnClickActiveMine);
        Game.Wait(10);
        float before = Game.Player.TotalSourceCount;
        Game.Tap(Game.Get<MineObjectCanvas>().OnClickPickMine);
        System.IO.File.WriteAllText("/tmp/smoke.log", Game.Log.ToString());
        Assert.True(Game.Player.TotalSourceCount > before);
    }
}

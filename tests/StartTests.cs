/*
 * Checks a fresh game and its number formatting: how cash is shown at growing sizes, the combined
 * zoo value on the stats view, the visitor line of a new game, and a buy, wait, quit and restart
 * cycle that must keep what was earned. Values are set directly on the game's statics or
 * components. They are read back from the text fields after a short wait or an explicit UI update.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class StartTests
{
    /// <summary>
    /// Amounts below a million appear with grouped digits. Larger ones are scaled down to three
    /// decimals with a suffix, so 2e14 shows as "$ 200.000 Tri", and the q and Q, s and S suffixes
    /// differ only in case.
    /// </summary>
    [Theory]
    [InlineData(50000f, "$ 50,000")]
    [InlineData(2500000f, "$ 2.500 Mil")]
    [InlineData(3e9f, "$ 3.000 Bil")]
    [InlineData(2e14f, "$ 200.000 Tri")]
    [InlineData(4e15f, "$ 4.000 q")]
    [InlineData(5e18f, "$ 5.000 Q")]
    [InlineData(6e21f, "$ 6.000 s")]
    [InlineData(7e24f, "$ 7.000 S")]
    public void MoneyDisplayGroupsDigitsThenAbbreviates(float cash, string shown)
    {
        var scene = Play.Start();
        Money.cash = cash;
        // The 0.2-second wait lets the cash display refresh from the new value.
        Play.Type("wait 0.2");
        Assert.Equal(shown, scene.Get<Money>().cashDisplay.text);
    }

    [Fact]
    public void StatsShowCombinedZooValueWithoutAbbreviation()
    {
        var scene = Play.Start();
        var stats = scene.Get<Stats>();
        Stats.zoosSold = 1;
        // A past zoo worth 2e9 is shown as "$ 2,000," with grouped digits rather than with a
        // suffix, and StartsWith allows whatever digits follow.
        stats.pastZooValue[0] = 2e9f;
        Play.Type("call UIManager.StatsOpen", "wait 1");
        Assert.StartsWith("Combined Zoos Value: $ 2,000,", stats.combinedZoosValueText.text);
    }

    [Fact]
    public void NewGameShowsResetsVisitors()
    {
        var scene = Play.Start();
        // A new game has 2 visitors, and after VisitorUIUpdate the rate line shows "$ 0.40 /sec".
        scene.Get<Visitors>().VisitorUIUpdate();
        Assert.Equal(2f, Visitors.visitors);
        Assert.Equal(" ($ 0.40 /sec)", scene.Get<Visitors>().VisitorsDisplay2.text);
    }

    [Fact]
    public void NewGameBuyWaitSaveLoad()
    {
        string folder = Play.NewFolder();
        var scene = Play.Start(folder);
        // A new game has 150 cash, one species with the Dung Beetle first, and the welcome screen
        // showing.
        Assert.Equal(150f, Money.cash);
        Assert.Equal(1, Stats.speciesOwned);
        Assert.Equal("Dung Beetle", scene.Animals[0].animalName);
        Assert.True(scene.Get<SaveLoad>().welcomeScreenPanel.activeSelf);

        Play.Type("call Help.StartGameNoTutorial", "call BuySell[0].Buy", "call BuySell[0].Buy");
        Assert.Equal(2, scene.Animals[0].animalsBought);
        // Within 120 seconds of buying two, at least one animal has been born.
        Play.Type("wait 120");
        Assert.True(scene.Animals[0].animalsBorn > 0);
        int count = scene.Animals[0].count;
        float cash = Money.cash;
        EngineLoop.Send("OnApplicationQuit");
        Assert.True(File.Exists(Path.Combine(folder, "playerInfo.dat")));

        // After the restart, the count and the cash must be no lower than they were at quit, and
        // the load must not show the failure panel.
        scene = Play.Start(folder);
        Assert.Equal(1, Stats.speciesOwned);
        Assert.True(scene.Animals[0].count >= count);
        Assert.True(Money.cash >= cash);
        Assert.False(scene.Get<SaveLoad>().failedToLoadPanel.activeSelf);
        var unlock = scene.Get<AnimalUnlock>();
        Assert.True(unlock.animalPanel[1].activeSelf && unlock.animalPanelCover[1].activeSelf); // the Spider is still on offer
    }
}

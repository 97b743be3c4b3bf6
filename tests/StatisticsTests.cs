/*
 * Checks the stats views for the current zoo, past zoos and legacy totals, before and after
 * selling the zoo. One game is built with two buys and a minute's wait and then sold, and each
 * display is read from the text fields on Stats.
 */
using Xunit;

public class StatisticsTests
{
    [Fact]
    public void StatsViewsShowTheZooPlayedAndItsPastZoos()
    {
        var scene = Play.Start();
        var stats = scene.Get<Stats>();
        var ui = scene.Get<UIManager>();
        Play.Type("call Help.StartGameNoTutorial", "call BuySell[0].Buy", "call BuySell[0].Buy", "wait 60",
            "call UIManager.StatsOpen");
        Assert.True(ui.statsPanel1.activeSelf);
        // The current-zoo view counts 2 bought and 1 species, and its total matches the first
        // animal's count; the past-zoos button stays disabled before any zoo is sold.
        Assert.Equal("Animals Bought: 2", stats.animalsBoughtDisplay.text);
        Assert.Equal("Species Owned: 1", stats.SpeciesOwnedDisplay.text);
        Assert.Equal("Total Animals: " + scene.Animals[0].count, stats.totalAnimalsDisplay.text);
        Assert.False(ui.statsPastZoosButton.interactable);

        // After the sale, the past-zoos view shows the first entry starting "$ 100." and hides the
        // second slot.
        Play.Type("call UIManager.StatsOpen", "call BuySell[0].cheat4", "call Stats.SellZooCalc", "call SaveLoad.SellZoo", "call UIManager.StatsOpen",
            "call UIManager.StatsSwitchToPastZoos", "wait 3");
        Assert.True(ui.pastZoosPanel.activeSelf && !ui.currentZooPanel.activeSelf);
        Assert.StartsWith("$ 100.", stats.pastZooValueText[0].text);
        Assert.True(stats.pastZooTextPanel[0].activeSelf);
        Assert.False(stats.pastZooTextPanel[1].activeSelf);

        // The legacy view counts the sold zoo, while animals bought starts over at 0 for the new
        // zoo.
        Play.Type("call UIManager.StatsSwitchToLegacy");
        Assert.True(ui.legacyPanel.activeSelf);
        Assert.Equal("Zoos Sold: 1", stats.zoosSoldDisplay.text);
        Assert.Equal("Animals Bought: 0", stats.animalsBoughtDisplay.text);
    }
}

/*
 * Covers the Cthulhu feature. A helper plays the scripted story until Cthulhu is active. The tests
 * then sell beetles as sacrifices for weight, level Cthulhu up, and collect gems that accrue on a
 * timer, including time counted across a pause. Trading gems for doubled fossils when selling the
 * zoo is checked separately. The helper leaves the third buy multiplier selected after
 * BuySell[0].cheat, so a single Buy there gives 100 beetles.
 */
using Xunit;

public class CthulhuTests
{
    // The Cthulhu story starts as the end of the monkey apocalypse starts it, and Cthulhu hatches.
    static ZooScene StartWithCthulhu()
    {
        var scene = Play.Start();
        Play.Type("call Help.StartGameNoTutorial", "call Help.ManualStartCthulhuComments", "wait 14",
            "call Help.CthulhuOKButtonClick", "wait 7", "call BuySell[0].cheat", "call BuyMultiplier[2].BuyMultiplierButton");
        Assert.True(scene.Get<Stats>().cthulhuActive);
        return scene;
    }

    [Fact]
    public void SacrificeFeedsCthulhuWhoLevelsUpAndPaysGems()
    {
        var scene = StartWithCthulhu();
        var stats = scene.Get<Stats>();
        Play.Type("call Stats.SacrificeToggle", "call BuySell[0].Buy");
        float cash = Money.cash;
        Play.Type("call BuySell[0].Sell");
        Assert.Equal("Sacrifice On", stats.sacrificeToggleDisplay.text);
        // Weight stands at 10 before this sale, as the plain sale in the third test shows.
        // Sacrificing the 100 beetles adds 100 and pays no cash.
        Assert.Equal(110f, Stats.weight);
        Assert.Equal(cash, Money.cash);
        Assert.Equal("110.00 / 100,000.00", stats.weightSummaryDisplay.text);

        // After cheat1 and a UI refresh, the level-up button's interactable flag shows that the
        // level-up is affordable.
        Play.Type("call Stats.cheat1", "call Stats.CthulhuUIUpdate");
        Assert.True(stats.CthulhuLevelUpButton.interactable);
        Play.Type("call Stats.CthulhuLevelUp");
        Assert.Equal(2, Stats.level);
        Assert.Equal("Level 2 Cthulhu", stats.CthulhuLevelText.text);
        // Level 2 opens sacrifice to species 7, while species 4 stays closed at level 1, as the
        // third test checks.
        Assert.True(scene.Animals[7].sacrificeEnabled);

        // With gemTimeEnd set to 10, the two-second wait leaves exactly one gem waiting to be
        // claimed.
        Play.Type("set Stats.gemTimeEnd 10", "wait 2");
        Assert.Equal(1, stats.cthulhuGemsAvailable);
        Assert.True(stats.CthulhuGemClaimButton.interactable);
        Play.Type("call Stats.CthulhuGemClaim");
        Assert.Equal(1, Money.science);
        Assert.Equal(0, stats.cthulhuGemsAvailable);
    }

    [Fact]
    public void GemsEarnedAwayKeepTheTimeTowardTheNextGem()
    {
        var stats = StartWithCthulhu().Get<Stats>();
        Assert.Equal(28800, stats.gemProductionRate);
        // Setting PlayerPrefs.sysString and gemTimeStart to 40000 while paused makes the resume
        // credit 40000 s. That covers one full 28800 s interval, so one gem, and the remainder
        // carries into the next interval.
        Play.Type("pause", "set PlayerPrefs.sysString 40000", "set Stats.gemTimeStart 40000", "resume");
        Assert.Equal(1, stats.cthulhuGemsAvailable);
        Assert.Equal(2 * 28800 - 40000, stats.timeUntilNextGem.TotalSeconds, 5.0); // 11,200 s of the next interval already passed
    }

    [Fact]
    public void SaleOutsideSacrificePaysCashAndNoWeight()
    {
        var scene = StartWithCthulhu();
        Play.Type("call BuySell[0].Buy");
        float cash = Money.cash;
        Play.Type("call BuySell[0].Sell");
        // Outside sacrifice mode the sale pays cash and weight stays at its starting 10.
        Assert.Equal(10f, Stats.weight);
        Assert.True(Money.cash > cash);

        // Sacrifice is toggled back on, and four more unlocks reach species 4. Species 4 has no
        // sacrifice at level 1, so its sale still pays cash and adds no weight.
        Play.Type("call Stats.SacrificeToggle", "call BuySell[0].cheat4");
        for (int n = 0; n < 4; n++) Play.Type("call AnimalUnlock.UnlockAnimal");
        Assert.False(scene.Animals[4].sacrificeEnabled);
        // BuyMultiplier[0] buys one animal at a time, so a single animal of species 4 is bought
        // and then sold.
        Play.Type("call BuyMultiplier[0].BuyMultiplierButton", "call BuySell[4].Buy");
        cash = Money.cash;
        Play.Type("call BuySell[4].Sell");
        Assert.Equal(10f, Stats.weight);
        Assert.True(Money.cash > cash);
    }

    [Fact]
    public void GemsTradedForDoubleFossilsSellTheZoo()
    {
        var scene = Play.Start();
        var stats = scene.Get<Stats>();
        Play.Type("call Help.StartGameNoTutorial", "call BuySell[0].cheat5", "set Stats.inputFieldText 1130",
            "call Stats.InputFieldCheck", "call Stats.SellZooCalc");
        // The typed code brings the 100 gems that turn the trade button on.
        Assert.True(stats.tradeGemsForFossilsButton.interactable);
        float fossils = stats.zooTotalSellPrice;
        Assert.True(fossils > 0);
        Play.Type("call Stats.TradeGemsForFossils");
        // The trade costs 60 gems (100 down to 40) and pays twice the fossil price quoted by
        // SellZooCalc. It also sells the zoo, so the new zoo starts with 150 cash and one zoo
        // sold.
        Assert.Equal(40, Money.science);
        Assert.Equal(2 * fossils, Money.prestigePoints);
        Assert.Equal(1, Stats.zoosSold);
        Assert.Equal(150f, Money.cash);
    }
}

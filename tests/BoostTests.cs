/*
 * Checks the gem-priced boosts. With gems added by a typed code, each boost takes its price, sets
 * its multiplier and display text, and reverts once its end time is forced into the past. Without
 * the gems every purchase is refused. Both tests first build the same open zoo with four species,
 * then read the static Boosts, Visitors and Money fields.
 */
using Xunit;

public class BoostTests
{
    [Fact]
    public void BoostsCostGemsShowTheirEffectAndEndWhenTimeRunsOut()
    {
        var scene = Play.Start();
        var boosts = scene.Get<Boosts>();
        Play.Type("call Help.StartGameNoTutorial", "set Stats.inputFieldText 0132", "call Stats.InputFieldCheck", "call UIManager.ImprovementsSignOpen", "call OpenZoo.OpenZooFunction",
            "call AnimalUnlock.UnlockAnimal", "call AnimalUnlock.UnlockAnimal", "call AnimalUnlock.UnlockAnimal",
            "set Stats.inputFieldText 1130", "call Stats.InputFieldCheck", "call UIManager.BoostsOpen",
            "call Boosts.VisitorsBoost", "call Boosts.AnimalBoost", "call UnityAds.ShowRewardedAd", "call Boosts.AnimalDonation");
        Assert.Equal(100 - 10 - 5 - 20, Money.science); // the ad-driven mating boost costs nothing
        Assert.Equal(4f, Visitors.visitorsBoost);
        Assert.Equal("x 4", boosts.visitorsBoostDisplay.text);
        // Species 3 is the last of the three unlocked above, and a birth rate pinned at 100 is the
        // mark of the animal boost.
        Assert.Equal(100f, scene.Animals[3].birthRate);
        Assert.Equal("x 1.3", boosts.matingBoostDisplay.text);
        Assert.Equal(0.3f, Boosts.matingBoost);
        // AnimalDonation fills every owned species, indices 0 to 3, up to its maxCount.
        Assert.All(new[] { 0, 1, 2, 3 }, k => Assert.Equal(scene.Animals[k].maxCount, scene.Animals[k].count));
        Play.Type("wait 2");
        Assert.Equal("01:59:59", boosts.visitorsBoostTimeDisplay.text);

        // Setting the three end times to 1 makes them already past, so within six seconds each
        // boost lapses: visitorsBoost returns to 1 and matingBoost to 0.
        Play.Type("set Boosts.visitorBoostEventEndTime 1", "set Boosts.matingBoostEventEndTime 1", "set Boosts.animalBoostEventEndTime 1", "wait 6");
        Assert.False(Boosts.visitorBoostActive || Boosts.matingBoostActive || Boosts.animalBoostActive);
        Assert.Equal(1f, Visitors.visitorsBoost);
        Assert.Equal(0f, Boosts.matingBoost);
        Assert.True(scene.Animals[3].birthRate < 100f);

        // The windfall's reward is read before buying it. Since the zoo keeps earning during the
        // wait, 30 % of total zoo value is a lower bound on the rise in cash.
        float reward = Stats.totalZooValue * 0.3f, cash = Money.cash;
        Play.Type("call Boosts.CashWindfall", "call Events.freeGiftFunction", "call Boosts.TimeWarpStart", "wait 3");
        // The 65 gems left after the first round, minus 30 for the windfall and 15 for the time
        // warp, leave 20.
        Assert.Equal(65 - 30 - 15, Money.science);
        Assert.True(Money.cash >= cash + reward);
        Assert.False(boosts.timeWarpObject.activeSelf);
    }

    [Fact]
    public void BoostsAreRefusedWithoutTheGems()
    {
        var scene = Play.Start();
        var boosts = scene.Get<Boosts>();
        Play.Type("call Help.StartGameNoTutorial", "set Stats.inputFieldText 0132", "call Stats.InputFieldCheck", "call UIManager.ImprovementsSignOpen", "call OpenZoo.OpenZooFunction",
            "call AnimalUnlock.UnlockAnimal", "call AnimalUnlock.UnlockAnimal", "call AnimalUnlock.UnlockAnimal",
            "call Boosts.VisitorsBoost", "call Boosts.AnimalBoost", "call Boosts.AnimalDonation", "call Boosts.CashWindfall", "call UIManager.BoostsOpen",
            "call Boosts.TimeWarpStart");
        // No code was typed here, so gems are 0 and every paid call must leave them there.
        Assert.Equal(0, Money.science);
        Assert.False(boosts.timeWarpObject.activeSelf);
        Assert.False(Boosts.visitorBoostActive || Boosts.animalBoostActive || boosts.cashWindfallActiveBool);
        Assert.Equal(0, scene.Animals[0].count);
        Assert.Equal(1f, Visitors.visitorsBoost);
        Assert.False(boosts.boost6.interactable); // the time warp's only guard

        // After the code adds its 100 gems and the boosts panel is opened twice, TimeWarpStart
        // goes through and takes 15: 100 - 15 = 85.
        Play.Type("set Stats.inputFieldText 1130", "call Stats.InputFieldCheck", "call UIManager.BoostsOpen", "call UIManager.BoostsOpen",
            "call Boosts.TimeWarpStart");
        Assert.Equal(100 - 15, Money.science);
    }
}

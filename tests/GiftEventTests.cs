/*
 * Exercises the timed events: the daily, free and ad gifts, a birth-or-death event on one random
 * species, and the escaped animal with its statue upgrades. Zoo builds an open zoo with the typed
 * code and then unlocks more species. Each test pushes an event timer with a set line and waits
 * for its panel to show.
 */
using Xunit;

public class GiftEventTests
{
    static ZooScene Zoo(int species)
    {
        var scene = Play.Start();
        Play.Type("call Help.StartGameNoTutorial", "set Stats.inputFieldText 0132", "call Stats.InputFieldCheck", "call UIManager.ImprovementsSignOpen", "call OpenZoo.OpenZooFunction");
        // k starts at 1 because species 0 is owned from the start, so Zoo(3) ends with three
        // species.
        for (int k = 1; k < species; k++) Play.Type("call AnimalUnlock.UnlockAnimal");
        return scene;
    }

    [Fact]
    public void GiftsAppearOverTimeAndPayWhenClaimed()
    {
        var events = Zoo(3).Get<Events>();
        Play.Type("set Events.eventDailyGiftStartTime 90000", "wait 10");
        Assert.True(events.dailyGiftPanel.activeSelf);
        // The second DailyGiftFunction comes after the panel is hidden and must pay nothing, so
        // exactly 5 gems arrive.
        Play.Type("call Events.DailyGiftFunction", "call UIManager.panelIsHiddenTrue11", "wait 1", "call Events.DailyGiftFunction");
        Assert.Equal(5, Money.science); // paid once: the panel and its button are gone
        Assert.False(events.dailyGiftPanel.activeSelf);

        Play.Type("set Events.eventFreeGiftStartTime 1600", "wait 3000");
        Assert.True(events.freeGiftPanel.activeSelf);
        float cash = Money.cash;
        Play.Type("call Events.freeGiftFunction");
        // The free gift is compared with a tolerance of 1 on the cash.
        Assert.Equal(cash + events.freeGift, Money.cash, 1f);

        Play.Type("set Events.eventFreeAdGiftStartTime 400", "wait 3000");
        Assert.True(events.freeGiftPanelAd.activeSelf);
        cash = Money.cash;
        int gems = Money.science;
        // The ad flag is set before the rewarded ad, which then shows the cash-claim button.
        // freeGiftIsGems is read before claiming, and the assert checks gems or cash to match it.
        Play.Type("call Events.freeGiftAdBoolChange", "call UnityAds.ShowRewardedAd");
        Assert.True(events.adCashClaim.activeSelf);
        bool gemGift = events.freeGiftIsGems;
        Play.Type("call Events.freeGiftAdFunction");
        if (gemGift) Assert.Equal(gems + events.freeGemGift2, Money.science);
        else Assert.Equal(cash + events.freeGift2, Money.cash);
    }

    [Fact]
    public void BirthOrDeathEventChangesOneSpeciesForItsTime()
    {
        var scene = Zoo(3);
        var events = scene.Get<Events>();
        Play.Type("set Events.eventStartTime 300", "wait 3000");
        // randomAnimal names the species the event landed on; its two event boosts sum to 5
        // whichever kind the event is.
        var a = scene.Animals[events.randomAnimal];
        Assert.Equal(5f, a.birthRateEventBoost + a.deathRateEventBoost);
        // Setting eventStartTime to 130 and waiting 16 seconds ends the event. Both boosts return
        // to 0 and the no-event text shows.
        Play.Type("set Events.eventStartTime 130", "wait 16");
        Assert.Equal(0f, a.birthRateEventBoost + a.deathRateEventBoost);
        Assert.True(events.eventNoneText.activeSelf);
    }

    [Fact]
    public void EscapedAnimalIsFoundForItsRewardAndStatueLevelsUp()
    {
        var scene = Zoo(5);
        var events = scene.Get<Events>();
        Play.Type("set Events.eventStartTime 0", "wait 3000");
        Assert.True(events.escapeAnimalBool);
        // escapeAnimalRandomInt picks which escaped-animal object appears on the map.
        Assert.True(events.escapedAnimalObject[events.escapeAnimalRandomInt].activeSelf);
        int gems = Money.science;
        // The reward pop-up followed by freeGiftFunction pays 2 gems and hides the top button.
        Play.Type("call Events.EscapeAnimalRewardPopUp", "call Events.freeGiftFunction");
        Assert.Equal(gems + 2, Money.science);
        Assert.False(events.escapeAnimalTopButtonObject.activeSelf);

        Play.Type("call IntSelect[1].RareAnimalSelector", "call UIManager.StatuePanelOpen",
            "call Events.StatueUpgrade", "call Events.StatueUpgrade", "call Events.StatueUpgrade");
        Assert.Equal(1, events.statueLevel[1]);
        Assert.Equal("Bronze", events.statueLevelText[1].text);
        Assert.True(events.statueMapObject[1].activeSelf);
    }
}

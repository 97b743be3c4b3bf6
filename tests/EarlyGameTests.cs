/*
 * Walks through early play: the tutorial script and the no-tutorial start, buying and selling
 * under each multiplier, breeding and the speed buttons, unlocking species up to the last,
 * per-species upgrades with their cap, and opening the zoo for visitor income. Each test starts
 * its own scene. Play.Type lines call methods, set fields or wait game seconds, and the asserts
 * read the static Money and Stats totals and the scene's Animals list. A fresh game starts with
 * 150 cash, which most of the worked numbers below start from.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Jobs 1-6: new game and tutorial, buy and sell, breeding, species unlock, animal upgrades, open zoo.
public class EarlyGameTests
{
    /// <summary>
    /// Sends one console line the given number of times, like a player tapping the same button
    /// repeatedly.
    /// </summary>
    static void Repeat(int times, string line) => Play.Type(Enumerable.Repeat(line, times).ToArray());

    [Fact]
    public void TutorialWalksToItsEndAndGivesBackTheBottomButtons()
    {
        var scene = Play.Start();
        var help = scene.Get<Help>();
        var ui = scene.Get<UIManager>();
        Play.Type("call Help.StartTutorial", "wait 5");
        // Bottom button 2 is locked while the tutorial runs; near the end, buttons 2, 3, 5 and 6
        // must all be back.
        Assert.False(ui.bottomPanelButton[2].interactable);
        Play.Type("call AnimalUpgradeSelector[0].UpgradeSelect");
        Assert.False(UIManager.upgradesOpen); // the upgrade arrow stays locked until 30 beetles
        Repeat(30, "call BuySell[0].Buy");
        // The ten-second wait after the thirtieth beetle comes before the arrow is tapped again,
        // and the upgrade menu text then shows.
        Play.Type("wait 10", "call AnimalUpgradeSelector[0].UpgradeSelect", "wait 1");
        Assert.StartsWith("This is the animal upgrade menu", help.textBox1Display.text);
        Play.Type("wait 9", "call UIManager.UpgradeManagerClose", "wait 5");
        Assert.True(help.tutorialOKButton1.activeSelf);
        Play.Type("call Help.TutorialButton1Function", "call Help.TutorialButton2Function");
        Assert.True(scene.Get<AnimalUnlock>().animalPanel[1].activeSelf);
        // 100 cash covers the 30 spider unlock and the four single buys that follow.
        Money.cash = 100;
        Play.Type("call AnimalUnlock.UnlockAnimal");
        Repeat(4, "call BuySell[1].Buy");
        Play.Type("wait 25");
        Assert.StartsWith("It looks like you've got the hang of things", help.textBox1Display.text);
        Assert.True(new[] { 2, 3, 5, 6 }.All(b => ui.bottomPanelButton[b].interactable));
        // The three TutorialEnd steps run in order, after which the tutorial is marked completed
        // and helpActive is cleared.
        Play.Type("call Help.TutorialEnd2", "call Help.TutorialEnd3", "call Help.TutorialEnd4");
        Assert.True(help.TutorialCompleted);
        Assert.False(Help.helpActive);
    }

    [Fact]
    public void NoTutorialOpensTheGameWithTheSpiderEnclosureOnOffer()
    {
        var scene = Play.Start();
        Play.Type("call Help.StartGameNoTutorial", "wait 6");
        // Six seconds after the no-tutorial start, the welcome screen is closed and the spider
        // enclosure is offered.
        Assert.False(scene.Get<SaveLoad>().welcomeScreenPanel.activeSelf);
        Assert.True(scene.Get<UIManager>().bottomPanelButton[6].interactable);
        Assert.True(scene.Get<AnimalUnlock>().animalPanel[1].activeSelf);
        Assert.Equal("Build Spider Enclosure", scene.Get<UIUpdates>().animalUnlockName[1].text);
    }

    [Fact]
    public void BuyAndSellMoveTheMultiplierAndRefuseWhatCannotBeDone()
    {
        var scene = Play.Start();
        var beetle = scene.Animals[0];
        // BuyMultiplier[1] trades ten at a time. The ten beetles cost 30 (150 down to 120), and
        // selling them returns 15 (120 up to 135), so each sells for 1.5.
        Play.Type("call Help.StartGameNoTutorial", "call BuyMultiplier[1].BuyMultiplierButton", "call BuySell[0].Buy");
        Assert.Equal((10, 120f, 10, 10), (beetle.count, Money.cash, Stats.animalsBought, beetle.animalsBought));
        Play.Type("call BuySell[0].Sell");
        Assert.Equal((0, 135f, 10, 10), (beetle.count, Money.cash, Stats.animalsSold, beetle.animalsSold));

        Play.Type("call BuySell[0].Sell"); // more than is owned
        Money.cash = 20;
        Play.Type("call BuySell[0].Buy"); // without the cash
        Money.cash = 1e9f;
        Play.Type("call BuyMultiplier[3].BuyMultiplierButton", "call BuySell[0].Buy"); // without the room
        // Cash still equals the 1e9 set just before the room refusal, so that refusal charged
        // nothing. The sold tally stays at 10 from the one real sale.
        Assert.Equal((0, 1e9f, 10, 10), (beetle.count, Money.cash, Stats.animalsBought, Stats.animalsSold));

        // With Cthulhu started and sacrifice on, selling one beetle pays no cash and adds one
        // animalWeight to Stats.weight. Toggling sacrifice off afterwards does not undo that.
        Play.Type("call BuyMultiplier[0].BuyMultiplierButton", "call BuySell[0].Buy", "call Stats.StartCthulhu", "call Stats.SacrificeToggle");
        float cash = Money.cash, weight = Stats.weight;
        Play.Type("call BuySell[0].Sell", "call Stats.SacrificeToggle");
        Assert.Equal((cash, weight + beetle.animalWeight), (Money.cash, Stats.weight));
    }

    [Fact]
    public void OwnedSpeciesBreedAndTheSpeedButtonsQuickenIt()
    {
        var scene = Play.Start();
        var beetle = scene.Animals[0];
        Play.Type("call Help.StartGameNoTutorial", "call BuyMultiplier[1].BuyMultiplierButton", "call BuySell[0].Buy", "call BuySell[0].Buy");
        Assert.Equal("14.29 %", beetle.birthRateDisplay.text);
        float normal = beetle.matingSpeed;
        Play.Type("wait 60"); // long enough that a roll under the death rate (3 in 101) comes
        // A count above 20 shows that births outran deaths from the 20 beetles bought.
        Assert.True(beetle.animalsBorn > 0 && beetle.animalsDead > 0 && beetle.count > 20);
        // After breeding changes birthRate, the display must follow it, formatted to two decimals
        // with " %" appended.
        Assert.Equal(beetle.birthRate.ToString("f2") + " %", beetle.birthRateDisplay.text);
        Play.Type("call SpeedControl[4].SpeedControlButton");
        // SpeedControl[4] divides matingSpeed by 16 and SpeedControl[0] restores it; both compare
        // to five decimal places.
        Assert.Equal(normal / 16, beetle.matingSpeed, 5);
        Play.Type("call SpeedControl[0].SpeedControlButton");
        Assert.Equal(normal, beetle.matingSpeed, 5);
        // Species 1 is never unlocked in this test, so it records no births.
        Assert.Equal(0, scene.Animals[1].animalsBorn);
    }

    [Fact]
    public void EachOwnedSpeciesBreedsInOneLoopAfterAStart()
    {
        var beetle = Play.Start().Animals[0];
        // A birth nearly every roll: the count of births is the count of rolls, one each matingSpeed (0.36 s).
        Play.Type("set ItemManager[0].maxCount 1000000000", "set ItemManager[0].count 100000000", "call UIUpdates.BirthRateUpdate", "wait 36");
        Assert.InRange(beetle.animalsBorn, 90, 101);
    }

    [Fact]
    public void UnlockingTheSpiderPaysAndOffersTheFrogUpToTheLastSpecies()
    {
        var scene = Play.Start();
        var unlock = scene.Get<AnimalUnlock>();
        Play.Type("call Help.StartGameNoTutorial");
        Money.cash = 29;
        // At 29 cash the 30-cash spider unlock is refused, leaving species owned and cash
        // unchanged.
        Play.Type("call AnimalUnlock.UnlockAnimal");
        Assert.Equal((1, 29f), (Stats.speciesOwned, Money.cash));

        Money.cash = 150;
        // After the spider, 150 - 30 = 120 remains. Panel 2 now offers the frog under its cover,
        // and panel 1 loses its cover.
        Play.Type("call AnimalUnlock.UnlockAnimal", "wait 3");
        Assert.Equal((2, 120f), (Stats.speciesOwned, Money.cash));
        Assert.True(unlock.animalPanel[2].activeSelf && unlock.animalPanelCover[2].activeSelf && !unlock.animalPanelCover[1].activeSelf);
        Assert.Equal("Build Frog Enclosure", scene.Get<UIUpdates>().animalUnlockName[2].text);
        Assert.Equal("$ 90", unlock.unlockPriceDisplay.text);
        Assert.Equal("Do people actually like spiders? I guess it's all we can afford for now", scene.Get<Help>().helpDisplaySmall.text);
        Play.Type("call BuyMultiplier[1].BuyMultiplierButton", "call BuySell[1].Buy", "wait 60");
        Assert.True(scene.Animals[1].animalsBorn > 0);

        // n runs from 2 to 39, so 38 more unlocks, each preceded by BuySell[0].cheat10, bring
        // ownership to 40. The unlock after that changes neither the species count nor the cash.
        for (int n = 2; n < 40; n++) Play.Type("call BuySell[0].cheat10", "call AnimalUnlock.UnlockAnimal");
        float cash = Money.cash;
        Play.Type("call AnimalUnlock.UnlockAnimal");
        Assert.Equal((40, cash), (Stats.speciesOwned, Money.cash));
    }

    [Fact]
    public void AnimalUpgradesPayRaiseAndStopAtTheirCap()
    {
        var scene = Play.Start();
        var beetle = scene.Animals[0];
        var up = scene.Get<UpgradeManager2>();
        Play.Type("call Help.StartGameNoTutorial", "call BuySell[0].Buy", "call BuySell[0].Buy", "call AnimalUpgradeSelector[0].UpgradeSelect", "wait 1");
        // Two single buys at 3 each leave 144 of the 150, short of the 300 the enclosure asks.
        Assert.Equal(("$ 30", "$ 300"), (up.birthRateCostDisplay.text, up.enclosureCostDisplay.text));
        Assert.False(up.enclosureButton.interactable);
        Play.Type("call UpgradeManager2.EnclosureUpgrade"); // refused without the cash
        Assert.Equal((0, 144f), (beetle.encBoostLevel, Money.cash));

        Play.Type("call UpgradeManager2.BirthRateUpgrade", "call UpgradeManager2.DeathRateUpgrade", "call UpgradeManager2.SellPriceUpgrade");
        // The three upgrades cost 90 in all (144 down to 54), of which the birth-rate one is the
        // 30 shown above. Its next price becomes 45, and the sell price rises from 1.5 to 1.65.
        Assert.Equal((1, 1, 1, 54f), (beetle.brBoostLevel, beetle.drBoostLevel, beetle.spBoostLevel, Money.cash));
        Assert.Equal((108f, 825f, 45f), (beetle.br, beetle.dr, beetle.brBoostCost));
        Assert.Equal(1.65f, beetle.sellPrice, 4);
        Money.cash = 1000;
        Play.Type("call UpgradeManager2.EnclosureUpgrade");
        // The enclosure takes 300 of the 1000 and is the fourth upgrade bought. It sets maxCount
        // to 200, and its next price is 900.
        Assert.Equal((200, 700f, 4, "$ 900"), (beetle.maxCount, Money.cash, Stats.upgradesPurchased, up.enclosureCostDisplay.text));

        // The levels are set to 20 directly. After a one-second wait the panel shows Max with the
        // button off, and even with 1e12 cash the three calls change nothing.
        beetle.brBoostLevel = beetle.drBoostLevel = beetle.spBoostLevel = 20;
        Money.cash = 1e12f;
        Play.Type("wait 1");
        Assert.Equal(("20", "Max", false), (up.birthRateLevelDisplay.text, up.birthRateCostDisplay.text, up.birthRateButton.interactable));
        Play.Type("call UpgradeManager2.BirthRateUpgrade", "call UpgradeManager2.DeathRateUpgrade", "call UpgradeManager2.SellPriceUpgrade");
        Assert.Equal((20, 20, 20, 1e12f), (beetle.brBoostLevel, beetle.drBoostLevel, beetle.spBoostLevel, Money.cash));

        Play.Type("call UIManager.UpgradeManagerClose");
        // Once the upgrade manager is closed, its level text is no longer refreshed: it still
        // reads "20" although the level is now 3.
        beetle.brBoostLevel = 3;
        Play.Type("wait 2");
        Assert.Equal("20", up.birthRateLevelDisplay.text);
    }

    [Fact]
    public void OpenZooPaysVisitorIncomeEverySecondAlsoAfterARestart()
    {
        string folder = Play.NewFolder();
        var scene = Play.Start(folder);
        Play.Type("call Help.StartGameNoTutorial", "call UIManager.ImprovementsSignOpen", "call OpenZoo.OpenZooFunction");
        // Opening the zoo with 150 cash is refused; with 600 it takes 500 and leaves 100.
        Assert.Equal((false, 150f), (OpenZoo.zooIsOpen, Money.cash));
        Money.cash = 600;
        Play.Type("wait 1", "call OpenZoo.OpenZooFunction");
        Assert.Equal((true, 100f), (OpenZoo.zooIsOpen, Money.cash));
        // One visitor pays 0.10 a second, so ten seconds add 1: 100 becomes 101.
        Assert.Equal(("1", " ($ 0.10 /sec)"), (scene.Get<Visitors>().VisitorsDisplay.text, scene.Get<Visitors>().VisitorsDisplay2.text));
        Play.Type("wait 10");
        Assert.Equal(101f, Money.cash, 3);

        // OnApplicationQuit is sent before restarting from the same folder. The zoo is still open
        // afterwards and still earns 1 per ten seconds.
        EngineLoop.Send("OnApplicationQuit");
        Play.Start(folder);
        float cash = Money.cash;
        Play.Type("wait 10");
        Assert.True(OpenZoo.zooIsOpen);
        Assert.Equal(cash + 1f, Money.cash, 3);
    }
}

/*
 * Covers the late-game systems: the trading post with its three slots, and rare animals offered,
 * rerolled, bought and levelled with fossils and gems. It also covers selling the zoo for fossils,
 * and the timed zoo challenge with its tier reward and cooldown. Each test drives one fresh scene
 * and reads static fields on Money, Stats and Trader alongside the scene's components.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Trading post, rare animals, selling the zoo and the zoo challenge, typed as at the host.
public class LateGameTests
{
    /// <summary>
    /// Types a code into Stats.inputFieldText and submits it through InputFieldCheck, the same two
    /// lines the other test files spell out.
    /// </summary>
    static void Code(string code) => Play.Type("set Stats.inputFieldText " + code, "call Stats.InputFieldCheck");

    [Fact]
    public void TradePostPaysCashAndGemsUnlocksSlotsCancelsAndRenews()
    {
        var scene = Play.Start();
        var trader = scene.Get<Trader>();
        Play.Type("call Help.StartGameNoTutorial", "call Trader.openTradePost");
        // With only the starting 150 cash, opening the trade post is refused and charges nothing.
        Assert.False(trader.tradeActive1 || Trader.tradePostOpen);
        Assert.Equal(150f, Money.cash);
        Code("0132");
        Play.Type("call AnimalUnlock.UnlockAnimal", "call AnimalUnlock.UnlockAnimal", "call AnimalUnlock.UnlockAnimal",
            "call BuyMultiplier[2].BuyMultiplierButton");
        // Species 0 and 1 each get four enclosure upgrades, then ten buys at the third multiplier.
        foreach (int k in new[] { 0, 1 })
        {
            Play.Type("call AnimalUpgradeSelector[" + k + "].UpgradeSelect");
            for (int n = 0; n < 4; n++) Play.Type("call UpgradeManager2.EnclosureUpgrade");
            for (int n = 0; n < 10; n++) Play.Type("call BuySell[" + k + "].Buy");
        }
        // The panel is hidden with IsHiddenTrue before the trader sign is opened.
        Play.Type("call UIManager.IsHiddenTrue");
        float cash = Money.cash;
        Play.Type("call UIManager.TraderSignOpen", "call Trader.openTradePost", "wait 1");
        // Opening the trade post costs 50,000.
        Assert.Equal(cash - 50000f, Money.cash);
        Assert.True(trader.tradeActive1 && trader.cashButton1.interactable);

        int asked = trader.tradeCount1, held = scene.Animals[trader.randomAnimal1].count;
        // The expected cash is worked out before the claim as current cash plus cashReward1. The
        // species the trade asked for must drop by exactly tradeCount1.
        cash = Money.cash + trader.cashReward1;
        Play.Type("call Trader.MoneyReward1");
        Assert.Equal(cash, Money.cash);
        Assert.Equal(held - asked, scene.Animals[trader.randomAnimal1].count);
        // A finished trade covers its slot; setting tradeStartTime1 to 1 and waiting two seconds
        // brings a new trade and uncovers the slot.
        Assert.True(!trader.tradeActive1 && trader.tradePanelCover1.activeSelf);

        Play.Type("set Trader.tradeStartTime1 1", "wait 2");
        Assert.True(trader.tradeActive1 && !trader.tradePanelCover1.activeSelf);
        // Ten more buys of each of the two species turn on the gem button for the new trade.
        for (int n = 0; n < 10; n++) Play.Type("call BuySell[0].Buy", "call BuySell[1].Buy");
        Play.Type("wait 1");
        Assert.True(trader.scienceButton1.interactable);
        // The gem reward is a float rounded to the nearest whole gem. No gems were held before, so
        // the balance equals it.
        int gems = Mathf.RoundToInt(trader.scienceReward1);
        Play.Type("call Trader.ScienceReward1");
        Assert.Equal(gems, Money.science);
        // Each claim, whether cash or gems, counts as one trade, so the total is 2.
        Assert.Equal(2, Stats.tradeCount);

        Code("0356");
        // After the next code, UnlockTrade2 and UnlockTrade3 open the other two slots and start a
        // trade in each.
        Play.Type("wait 1", "call Trader.UnlockTrade2", "call Trader.UnlockTrade3");
        Assert.True(trader.trade2Unlocked && trader.trade3Unlocked && trader.tradeActive2 && trader.tradeActive3);
        // TradeCancelSelect on AnimalUpgradeSelector[42] cancels slot 3 only. Slot 2 keeps
        // running, and cancelledTradeCount becomes 1.
        Play.Type("call AnimalUpgradeSelector[42].TradeCancelSelect");
        Assert.True(!trader.tradeActive3 && trader.tradePanelCover3.activeSelf && trader.tradeActive2);
        Assert.Equal(1, trader.cancelledTradeCount);
        Play.Type("set Trader.tradeStartTime3 1", "wait 2");
        Assert.True(trader.tradeActive3 && !trader.tradePanelCover3.activeSelf);
    }

    [Fact]
    public void RareAnimalRolledBoughtLevelledAndShownWithMaximumRaised()
    {
        var scene = Play.Start();
        var rare = scene.Get<RareAnimals>();
        Play.Type("call Help.StartGameNoTutorial", "call UIManager.PermanentUpgradesOpen", "call RareAnimals.RareAnimalPickUIUpdate");
        // A fresh game offers rare animals 0, 1 and 8, with every purchase, reroll and
        // max-increase button off.
        Assert.Equal(new[] { 0, 1, 8 }, rare.pickRareAnimalInt);
        Assert.DoesNotContain(rare.pickRareAnimalPurchaseButton, b => b.interactable);
        Assert.False(rare.rerollButton.interactable || rare.increaseMaxRareAnimalsButton.interactable);

        Play.Type("call Stats.Cheat1000Fossils");
        Code("1130");
        Play.Type("call RareAnimals.RareAnimalsReroll");
        Assert.Equal(100, Money.science); // its button is off until the panel is refreshed
        Play.Type("call RareAnimals.RareAnimalPickUIUpdate", "call RareAnimals.RareAnimalsReroll");
        // After the refresh the reroll goes through for 20 gems (100 down to 80), and the three
        // new offers are all different.
        Assert.Equal(80, Money.science);
        Assert.Equal(3, rare.pickRareAnimalInt.Distinct().Count());
        int id = rare.pickRareAnimalInt[0];
        // The expected fossils are worked out before buying, from the first offer's purchaseCost.
        int fossils = Money.prestigePoints - rare.purchaseCost[id];
        Play.Type("call IntSelect[0].RareAnimalSelector", "call RareAnimals.PurchaseRareAnimal");
        Assert.True(rare.animalUnlockedBool[id]);
        Assert.Equal(1, rare.rareAnimalsOwned);
        Assert.Equal(fossils, Money.prestigePoints);

        fossils -= rare.upgradeCost[id];
        // The upgrade method is named by the id, and one call raises the level from 1 to 2 and
        // charges upgradeCost[id].
        Play.Type("call RareAnimals.AnimalUpgrade" + id);
        Assert.Equal(2, rare.level[id]);
        Assert.Equal(fossils, Money.prestigePoints);

        Play.Type("call RareAnimals.IncreaseMaxRareAnimalNumber");
        // Raising the maximum costs another 20 gems (80 down to 60) and makes it 3.
        Assert.Equal(3, rare.maxRareAnimals);
        Assert.Equal(60, Money.science);
        Assert.Equal("Max: 3", rare.maxRareAnimalsText.text);

        Play.Type("call UIManager.RareAnimalDetailPanelClose", "call IntSelect[" + id + "].RareAnimalSelector",
            "call UIManager.RareAnimalDetailPanelOpen");
        Assert.Equal(rare.animalName[id], rare.detailPanelAnimalName.text);
        Assert.Equal("2", rare.detailPanelLevel.text);

        // With fossils at 0, the refresh disables that animal's upgrade button.
        Play.Type("set Money.prestigePoints 0", "call RareAnimals.RareAnimalUIUpdate");
        Assert.False(rare.upgradeButton[id].interactable);
    }

    [Fact]
    public void SellZooPaysFossilsFromValueAndStartsFreshZooKeepingRareAnimalsAndGems()
    {
        var scene = Play.Start();
        var stats = scene.Get<Stats>();
        var rare = scene.Get<RareAnimals>();
        Play.Type("call Help.StartGameNoTutorial", "call Stats.SellZooCalc");
        // A new zoo cannot be sold yet, so the sell button stays off.
        Assert.False(stats.sellZooButton.interactable);

        // IntSelect[2] picks the third offer, rare animal 8 of the 0, 1, 8 list, which is why
        // animalUnlockedBool[8] is checked after the sale.
        Play.Type("call Stats.Cheat1000Fossils", "call RareAnimals.RareAnimalPickUIUpdate", "call IntSelect[2].RareAnimalSelector",
            "call RareAnimals.PurchaseRareAnimal");
        Code("1130");
        Code("0356");
        Play.Type("call AnimalUnlock.UnlockAnimal", "call BuySell[0].Buy", "call UIManager.StatsOpen", "wait 3", "call Stats.SellZooCalc");
        Assert.True(stats.sellZooButton.interactable);
        Assert.True(Stats.animalsBought > 0); // the stats panel has summed this zoo's counts
        int bought = Stats.animalsBought;
        // The sale is quoted at 35 fossils, which are added to the current balance for the check
        // after selling.
        Assert.Equal("35", stats.sellZooFossilAmountText.text);
        int fossils = Money.prestigePoints + 35;
        float value = Stats.totalZooValue;

        // After the sale the fossils rise by 35 and one zoo is sold, with its value kept in
        // pastZooValue[0]. Cash returns to 150 and only the beetle is owned, with none held. The
        // 100 gems and rare animal 8 stay, and this zoo's bought count moves into
        // accumulatedAnimalsBought.
        Play.Type("call SaveLoad.SellZoo", "wait 1");
        Assert.Equal(fossils, Money.prestigePoints);
        Assert.Equal(1, Stats.zoosSold);
        Assert.Equal(value, stats.pastZooValue[0]);
        Assert.Equal(150f, Money.cash);
        Assert.Equal(1, Stats.speciesOwned);
        Assert.Equal(0, scene.Animals[0].count);
        Assert.Equal(100, Money.science);
        Assert.True(rare.animalUnlockedBool[8]);
        Assert.Equal(bought, stats.accumulatedAnimalsBought);
        Assert.False(scene.Get<UIUpdates>().animalBGButtonObject[1].activeSelf);
        // Build 20's price is back at its baseCost, and it is again after DeleteSave and Reset
        // below.
        Assert.Equal(scene.Builds[20].cost, scene.Builds[20].baseCost);

        Play.Type("call UIManager.StatsOpen", "call UIManager.StatsSwitchToPastZoos", "call AnimalUnlock.UnlockAnimal");
        Assert.True(stats.pastZooTextPanel[0].activeSelf && Stats.speciesOwned == 2);
        // DeleteSave followed by Reset clears the past-zoo record too, hiding its panel, and
        // leaves 2 visitors.
        Play.Type("call SaveLoad.DeleteSave", "call SaveLoad.Reset");
        Assert.False(stats.pastZooTextPanel[0].activeSelf);
        Assert.Equal(2f, Visitors.visitors);
        Assert.Equal(scene.Builds[20].cost, scene.Builds[20].baseCost);
    }

    [Fact]
    public void ChallengeEndsAfterADayPaysTierAndWaitsOutCooldown()
    {
        var scene = Play.Start();
        var challenge = scene.Get<Challenge>();
        Play.Type("call Help.StartGameNoTutorial");
        Code("0356");
        // One zoo is sold before the challenge; starting the challenge raises zoosSold to 2.
        Play.Type("call Stats.SellZooCalc", "call SaveLoad.SellZoo");
        Code("0682");
        Play.Type("wait 6");
        Assert.True(challenge.challengeStartUpperButtonObject.activeSelf);

        Play.Type("call UIManager.ChallengeStartPanelOpen", "call UIManager.ChallengeStartAreYouSureOpen", "call Challenge.StartChallenge");
        Assert.True(challenge.challengeActiveBool);
        Assert.Equal(2, Stats.zoosSold);
        Code("0952");
        Play.Type("wait 2", "call Stats.SellZooCalc");
        // While the challenge runs, no reward is ready and the zoo cannot be sold.
        Assert.False(challenge.challengeRewardReady || scene.Get<Stats>().sellZooButton.interactable);

        // Setting challengeEndTime to 1 ends the challenge within two seconds, at reward tier 11.
        Play.Type("set Challenge.challengeEndTime 1", "wait 2");
        Assert.True(challenge.challengeRewardReady && !challenge.challengeActiveBool);
        Assert.Equal(11, challenge.currentChallengeTier);
        int fossils = Money.prestigePoints + challenge.fossilRewardCount;
        // Collecting pays fossilRewardCount fossils, badges summing to 6, and one completed
        // challenge.
        Play.Type("call UIManager.ChallengeProgressPanelOpen", "call Challenge.RewardCollect", "wait 10");
        Assert.Equal(fossils, Money.prestigePoints);
        Assert.Equal(6, challenge.animalBadges.Sum());
        Assert.Equal(1, challenge.challengesCompleted);

        Play.Type("wait 6");
        // Right after the challenge the start button stays hidden; setting
        // lastChallengeFinishedTime to 259300 brings it back within six seconds.
        Assert.False(challenge.challengeStartUpperButtonObject.activeSelf);
        Play.Type("set Challenge.lastChallengeFinishedTime 259300", "wait 6");
        Assert.True(challenge.challengeStartUpperButtonObject.activeSelf);
    }
}

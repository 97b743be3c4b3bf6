/*
 * Copies the game's live state, spread across static fields on many classes and instance
 * references held by SaveLoad, into one new PlayerData object, then serializes it with
 * BinaryFormatter and writes the bytes to saveLocation. Several groups are copied only behind a
 * gate: robo-monkey story fields need improvement18 bought, improvements need the zoo open, and
 * trade slots need the trade post open and each slot unlocked. Array fields are filled by loops
 * bounded by live counts or lengths, so PlayerData's arrays must be at least that long. On success
 * ChangeSaveLocationToNormal runs and the success flag is set. A PlayerPrefs timestamp and the
 * yesSaveFile flag are written during the copy, so they change even when the save then fails.
 */
using UnityEngine;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using UnityEngine.UI;
using System;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;
using UnityEngine.Analytics;


public partial class SaveLoad : MonoBehaviour {


	/// <summary>
	/// Writes a PlayerData snapshot of the game state to saveLocation using BinaryFormatter. On any
	/// exception it logs, closes the stream if it was opened and shows failedToSavePanel, and
	/// saveSuccessfullBool is left unchanged.
	/// </summary>
	public void Save () {

		// The file is opened, and so truncated, only once the snapshot is serialized in memory, so
		// a save that throws before then leaves the previous save at saveLocation as it was.
		FileStream file = null;
		// Copying, serializing and writing all sit in one try, so any failing assignment ends the
		// whole save in the catch below. Examples are a null anim entry, a null trader, or an
		// index past the end of a PlayerData array.
		try {
			BinaryFormatter bf = new BinaryFormatter();

			// A fresh PlayerData is built on every call. Any field not assigned below, including
			// those inside the gated blocks, holds whatever PlayerData's own initializers give it,
			// not a value carried over from an earlier save.
			PlayerData data = new PlayerData ();

			// Settings and flags held directly on SaveLoad are copied first. Each line reads one
			// live value and writes one field, so the order of these lines carries no dependency.
			data.versionNumber = versionNumber;
			data.fpsIs60 = fpsIs60;

			// free250GemsUsed is static on BuySell and is saved whatever state the zoo is in.
			data.free250GemsUsed = BuySell.free250GemsUsed;

			data.lastBackupSaveTime = lastBackUpSaveTime;
			data.backupSaveExists = backupSaveExists;

			data.bottomPanelLargeActive = bottomPanelLargeActive;

			// yesSaveFile is read here, before the live field is set to true further down, so the
			// first save of a session writes the value the flag had on entry.
			data.yesSaveFile = yesSaveFile;

			// The cheater flag is static on GameTime and is copied as held, with no check here.
			data.cheater = GameTime.cheater;

			data.welcomeScreenDone = OpenZoo.welcomeScreenDone;


	

			// Currency values are copied as they are from Money's statics, with no rounding or
			// conversion on the way into the snapshot.
			data.cash = Money.cash;
			data.science = Money.science;
			data.prestigePoints = Money.prestigePoints;

			// Stats.speciesOwned is also the bound of both per-species loops below. It must not
			// exceed the length of anim, of rareAnimals.cashEarnedFromShinigami, or of any
			// PlayerData array those loops fill.
			data.speciesOwned = Stats.speciesOwned;

			data.eventFreeAdGiftStartTime = Events.eventFreeAdGiftStartTime;
			data.eventDailyGiftStartTime = Events.eventDailyGiftStartTime;
			data.eventFreeGiftStartTime = Events.eventFreeGiftStartTime; 
			data.eventStartTime = Events.eventStartTime;

			// Whether the buy multiplier was ever used is static on BuyMultiplier and is saved
			// unconditionally.
			data.buyMultiplierUsed = BuyMultiplier.buyMultiplierUsed;

			// This group mixes the instance reference help (disableComments, the tutorial
			// completions, userRated, the robo-monkey fields) with static fields on the class
			// Help. If a field moves between the two, its line here must change to match.
			data.disableComments = help.disableComments;
			data.help1Shown = Help.help1Shown;
			data.help2Shown = Help.help2Shown;
			data.help3Shown = Help.help3Shown;
			data.help4Shown = Help.help4Shown;
			data.help5Shown = Help.help5Shown;
			data.help6Shown = Help.help6Shown;
			data.help7Shown = Help.help7Shown;

			// Each of the 72 comment flags maps one-to-one to the PlayerData field with the same
			// number. A new comment flag needs both a PlayerData field and a line in this run.
			data.comment1Shown = Help.comment1Shown;
			data.comment2Shown = Help.comment2Shown;
			data.comment3Shown = Help.comment3Shown;
			data.comment4Shown = Help.comment4Shown;
			data.comment5Shown = Help.comment5Shown;
			data.comment6Shown = Help.comment6Shown;
			data.comment7Shown = Help.comment7Shown;
			data.comment8Shown = Help.comment8Shown;
			data.comment9Shown = Help.comment9Shown;
			data.comment10Shown = Help.comment10Shown;
			data.comment11Shown = Help.comment11Shown;
			data.comment12Shown = Help.comment12Shown;
			data.comment13Shown = Help.comment13Shown;
			data.comment14Shown = Help.comment14Shown;
			data.comment15Shown = Help.comment15Shown;
			data.comment16Shown = Help.comment16Shown;
			data.comment17Shown = Help.comment17Shown;
			data.comment18Shown = Help.comment18Shown;
			data.comment19Shown = Help.comment19Shown;
			data.comment20Shown = Help.comment20Shown;
			data.comment21Shown = Help.comment21Shown;
			data.comment22Shown = Help.comment22Shown;
			data.comment23Shown = Help.comment23Shown;
			data.comment24Shown = Help.comment24Shown;
			data.comment25Shown = Help.comment25Shown;
			data.comment26Shown = Help.comment26Shown;
			data.comment27Shown = Help.comment27Shown;
			data.comment28Shown = Help.comment28Shown;
			data.comment29Shown = Help.comment29Shown;
			data.comment30Shown = Help.comment30Shown;
			data.comment31Shown = Help.comment31Shown;
			data.comment32Shown = Help.comment32Shown;
			data.comment33Shown = Help.comment33Shown;
			data.comment34Shown = Help.comment34Shown;
			data.comment35Shown = Help.comment35Shown;
			data.comment36Shown = Help.comment36Shown;
			data.comment37Shown = Help.comment37Shown;
			data.comment38Shown = Help.comment38Shown;
			data.comment39Shown = Help.comment39Shown;
			data.comment40Shown = Help.comment40Shown;
			data.comment41Shown = Help.comment41Shown;
			data.comment42Shown = Help.comment42Shown;
			data.comment43Shown = Help.comment43Shown;
			data.comment44Shown = Help.comment44Shown;
			data.comment45Shown = Help.comment45Shown;
			data.comment46Shown = Help.comment46Shown;
			data.comment47Shown = Help.comment47Shown;
			data.comment48Shown = Help.comment48Shown;
			data.comment49Shown = Help.comment49Shown;
			data.comment50Shown = Help.comment50Shown;
			data.comment51Shown = Help.comment51Shown;
			data.comment52Shown = Help.comment52Shown;
			data.comment53Shown = Help.comment53Shown;
			data.comment54Shown = Help.comment54Shown;
			data.comment55Shown = Help.comment55Shown;
			data.comment56Shown = Help.comment56Shown;
			data.comment57Shown = Help.comment57Shown;
			data.comment58Shown = Help.comment58Shown;
			data.comment59Shown = Help.comment59Shown;
			data.comment60Shown = Help.comment60Shown;
			data.comment61Shown = Help.comment61Shown;
			data.comment62Shown = Help.comment62Shown;
			data.comment63Shown = Help.comment63Shown;
			data.comment64Shown = Help.comment64Shown;
			data.comment65Shown = Help.comment65Shown;
			data.comment66Shown = Help.comment66Shown;
			data.comment67Shown = Help.comment67Shown;
			data.comment68Shown = Help.comment68Shown;
			data.comment69Shown = Help.comment69Shown;
			data.comment70Shown = Help.comment70Shown;
			data.comment71Shown = Help.comment71Shown;
			data.comment72Shown = Help.comment72Shown;

			// The enable and decision flags are static on Help. The three tutorial completions,
			// the skip flag and the overall completion are read from the help instance through its
			// capitalised members.
			data.tutorialEnable = Help.tutorialEnable;
			data.tutorialDecisionClicked = Help.tutorialDecisionClicked;
			data.tutorial1Complete = help.Tutorial1Complete;
			data.tutorial2Complete = help.Tutorial2Complete;
			data.tutorial3Complete = help.Tutorial3Complete;
			data.tutorialSkipped = help.tutorialSkipped;
			data.tutorialCompleted = help.TutorialCompleted;

			data.userRated = help.userRated;

			// The robo-monkey story fields are copied only once improvement18.count is above zero.
			// With a count of 0 the block is skipped, and all ten fields are saved at the defaults
			// of the new PlayerData rather than at help's current values.
			if (improvement18.count > 0) {
				data.roboMonkeyPart1 = help.roboMonkeyPart1;
				data.roboMonkeyPart2 = help.roboMonkeyPart2;
				data.roboMonkeyPart2Complete = help.roboMonkeyPart2Complete;
				data.roboMonkeyPart3 = help.roboMonkeyPart3;
				data.monkeyApocalypse = help.monkeyApocalypse;
				data.roboMonkeyTime1 = help.roboMonkeyTime1;
				data.roboComment1Shown = help.roboComment1Shown;
				data.roboComment2Shown = help.roboComment2Shown;
				data.roboComment3Shown = help.roboComment3Shown;
				data.roboMonkeyTimerActive1 = help.roboMonkeyTimerActive1;
			}

			// These story choices are static on Help and are copied whatever the gate above
			// decided.
			data.drinkChoice = Help.drinkChoice;
			data.costumeChoice = Help.costumeChoice;
			data.llamaPicked = Help.llamaPicked;
			data.commercialChoice1 = Help.commercialChoice1;

			data.nextCommentTime = Help.nextCommentTime;

			// batterySaver is a SaveLoad field and is stored as held.
			data.batterySaver = batterySaver;

			// The timestamp goes to PlayerPrefs, not into data, and it is written before the file
			// is. If a later line throws, PlayerPrefs already holds this time even though
			// saveLocation was not rewritten. ToBinary packs the DateTime and its Kind into one
			// long, which ToString turns into decimal text.
			PlayerPrefs.SetString ("sysString", DateTime.Now.ToBinary().ToString ());  //player prefs can remain intact in playstore and app store after app deletion, system.time cant.



			// zooIsOpen is stored unconditionally because it also decides, below, whether the
			// improvement block is copied.
			data.zooIsOpen = OpenZoo.zooIsOpen;

			// All of these come from Visitors statics except visitorsTotalIncome, which is read
			// from Stats.
			data.visitorIncome = Visitors.visitorIncome;
			data.visitorsBonus = Visitors.visitorsBonus;
			data.visitorsBoost = Visitors.visitorsBoost;
			data.visitorIncomeBonus = Visitors.visitorIncomeBonus;
			data.visitorsMultiplyBonus = Visitors.visitorsMultiplyBonus;
			data.visitorsTotalIncome = Stats.visitorsTotalIncome;

			data.visitorIncomeMultiplier = Visitors.visitorIncomeMultiplier;

			// The condition a <= 2 copies exactly three entries, indices 0, 1 and 2, so both
			// pickRareAnimalInt arrays need a length of at least 3.
			for (int a =0; a <=2; a++) {
				data.pickRareAnimalInt [a] = rareAnimals.pickRareAnimalInt [a];
			}

			// Fossil totals are kept as two separate fields, spent and earned, and neither is
			// derived from the other here.
			data.rareAnimalsOwned = rareAnimals.rareAnimalsOwned;
			data.rareAnimalUpgradesPurchased = rareAnimals.rareAnimalUpgradesPurchased;
			data.rerollCount = rareAnimals.rerollCount;
			data.totalFossilsSpent = rareAnimals.totalFossilsSpent;
			data.totalFossilsEarned = rareAnimals.totalFossilsEarned;

			// The bound comes from rareAnimals.animalUnlockedBool, and the same index also reads
			// rareAnimals.level and writes data.rareAnimalLevel, so all four arrays must be at
			// least that long. If animalUnlockedBool has 40 entries, indices 0 through 39 are
			// copied from both source arrays.
			for (int a = 0; a < rareAnimals.animalUnlockedBool.Length; a++) {
				data.animalUnlockedBool [a] = rareAnimals.animalUnlockedBool [a];
				data.rareAnimalLevel [a] = rareAnimals.level [a];
			}

			// Only owned species are copied. With Stats.speciesOwned at 5, indices 0 to 4 are
			// written, and every later slot of data.cashEarnedFromShinigami stays at PlayerData's
			// default, not at the live value.
			for (int a = 0; a < Stats.speciesOwned; a++) {
				data.cashEarnedFromShinigami [a] = rareAnimals.cashEarnedFromShinigami [a];
			}

			// The shinigami total is copied as its own field and is not summed from the
			// per-species array above.
			data.cashEarnedFromShinigamiTotal = rareAnimals.cashEarnedFromShinigamiTotal;

			data.maxRareAnimals = rareAnimals.maxRareAnimals;

			// Improvement costs, benefits and counts are copied only while the zoo is open. When
			// it is closed, all of these, including improvementsDifferentPurchased, are saved at
			// the defaults of the new PlayerData.
			if (OpenZoo.zooIsOpen == true) {
			
				data.improvementsDifferentPurchased = Stats.improvementsDifferentPurchased;

				// Each improvement contributes three fields in the same order: cost, benefit,
				// count. The named and the numbered improvements are handled alike.
				data.bathroomCost = bathroom.cost;
				data.bathroomBenefit = bathroom.benefit;
				data.bathroomCount = bathroom.count;
				data.drinksCost = drinks.cost;
				data.drinksBenefit = drinks.benefit;
				data.drinksCount = drinks.count;
				data.burgerCost = burger.cost;
				data.burgerBenefit = burger.benefit;
				data.burgerCount = burger.count;
				data.bugExhibitCost = bugExhibit.cost;
				data.bugExhibitBenefit = bugExhibit.benefit;
				data.bugExhibitCount = bugExhibit.count;
				data.safariCost = safari.cost;
				data.safariBenefit = safari.benefit;
				data.safariCount = safari.count;
				data.improvement4Cost = improvement4.cost;
				data.improvement4Benefit = improvement4.benefit;
				data.improvement4Count = improvement4.count;
				data.reptileExhibitCost = reptileExhibit.cost;
				data.reptileExhibitBenefit = reptileExhibit.benefit;
				data.reptileExhibitCount = reptileExhibit.count;
				data.improvement6Cost = improvement6.cost;
				data.improvement6Benefit = improvement6.benefit;
				data.improvement6Count = improvement6.count;
				data.improvement7Cost = improvement7.cost;
				data.improvement7Benefit = improvement7.benefit;
				data.improvement7Count = improvement7.count;
				data.birdExhibitCost = birdExhibit.cost;
				data.birdExhibitBenefit = birdExhibit.benefit;
				data.birdExhibitCount = birdExhibit.count;
				data.improvement9Cost = improvement9.cost;
				data.improvement9Benefit = improvement9.benefit;
				data.improvement9Count = improvement9.count;
				data.improvement10Cost = improvement10.cost;
				data.improvement10Benefit = improvement10.benefit;
				data.improvement10Count = improvement10.count;
				data.reptileExhibit2Cost = reptileExhibit2.cost;
				data.reptileExhibit2Benefit = reptileExhibit2.benefit;
				data.reptileExhibit2Count = reptileExhibit2.count;
				data.improvement12Cost = improvement12.cost;
				data.improvement12Benefit = improvement12.benefit;
				data.improvement12Count = improvement12.count;
				data.improvement13Cost = improvement13.cost;
				data.improvement13Benefit = improvement13.benefit;
				data.improvement13Count = improvement13.count;
				data.aquariumCost = aquarium.cost;
				data.aquariumBenefit = aquarium.benefit;
				data.aquariumCount = aquarium.count;
				data.improvement15Cost = improvement15.cost;
				data.improvement15Benefit = improvement15.benefit;
				data.improvement15Count = improvement15.count;
				data.improvement16Cost = improvement16.cost;
				data.improvement16Benefit = improvement16.benefit;
				data.improvement16Count = improvement16.count;
				data.exhibit6Cost = exhibit6.cost;
				data.exhibit6Benefit = exhibit6.benefit;
				data.exhibit6Count = exhibit6.count;
				// improvement18.count, saved here only when the zoo is open, is the same value
				// that gates the robo-monkey block above, which is checked whatever the zoo's
				// state.
				data.improvement18Cost = improvement18.cost;
				data.improvement18Benefit = improvement18.benefit;
				data.improvement18Count = improvement18.count;
				data.exhibit7Cost = exhibit7.cost;
				data.exhibit7Benefit = exhibit7.benefit;
				data.exhibit7Count = exhibit7.count;
				data.improvement20Cost = improvement20.cost;
				data.improvement20Benefit = improvement20.benefit;
				data.improvement20Count = improvement20.count;
				data.exhibit8Cost = exhibit8.cost;
				data.exhibit8Benefit = exhibit8.benefit;
				data.exhibit8Count = exhibit8.count;
			}

			// One pass per owned species copies thirteen values from anim[a]. anim must hold a
			// non-null entry at every index below Stats.speciesOwned, and every PlayerData anim
			// array needs at least that many slots. Slots at or past speciesOwned keep their
			// defaults.
			for (int a = 0; a < Stats.speciesOwned; a++) {
				data.animCount [a] = anim [a].count;
				data.animBR [a] = anim [a].br;
				data.animDR [a] = anim [a].dr;
				data.animbrBoostLevel [a] = anim [a].brBoostLevel;
				data.animdrBoostLevel [a] = anim [a].drBoostLevel;
				data.animspBoostLevel [a] = anim [a].spBoostLevel;
				data.animencBoostLevel [a] = anim [a].encBoostLevel;
				data.animBorn [a] = anim [a].animalsBorn;
				data.animDead [a] = anim [a].animalsDead;
				data.animBought [a] = anim [a].animalsBought;
				data.animSold [a] = anim [a].animalsSold;
				data.animImprovementSellPriceBonus [a] = anim [a].improvementSellPriceBonus;
				data.animMaxCount [a] = anim [a].maxCount;
				
			}

			// Boost end times, active flags and the boosted animal come from static fields on
			// Boosts. The counters and gem spend that follow are read from the boosts instance
			// instead.
			data.matingBoostEventEndTime = Boosts.matingBoostEventEndTime;
			data.matingBoostActive = Boosts.matingBoostActive;
			data.visitorBoostEventEndTime = Boosts.visitorBoostEventEndTime;
			data.visitorBoostActive = Boosts.visitorBoostActive;
			data.animalBoostEventEndTime = Boosts.animalBoostEventEndTime;
			data.animalBoostActive = Boosts.animalBoostActive;
			data.animalBoostAnimal = Boosts.animalBoostAnimal;

			// Lifetime totals and per-zoo counts are separate fields. Cash windfalls read
			// boosts.cashWindfallsTotalCount and boosts.cashWindfallsThisZoo, whose names differ
			// from the PlayerData fields they fill.
			data.matingBoostTotalCount = boosts.matingBoostTotalCount;
			data.visitorBoostTotalCount = boosts.visitorBoostTotalCount;
			data.birthRateBoostTotalCount = boosts.birthRateBoostTotalCount;
			data.animalDonationBoostTotalCount = boosts.animalDonationBoostTotalCount;
			data.cashWindfallTotalCount = boosts.cashWindfallsTotalCount;
			data.timeWarpTotalCount = boosts.timeWarpTotalCount;
		
			data.matingBoostCountThisZoo = boosts.matingBoostCountThisZoo;
			data.visitorBoostCountThisZoo = boosts.visitorBoostCountThisZoo;
			data.birthRateBoostCountThisZoo = boosts.birthRateBoostCountThisZoo;
			data.animalDonationBoostCountThisZoo = boosts.animalDonationBoostCountThisZoo;
			data.cashWindfallCountThisZoo = boosts.cashWindfallsThisZoo;
			data.timeWarpCountThisZoo = boosts.timeWarpCountThisZoo;


			// The six gem-spend totals are copied by matching number, 1 to 6.
			data.gemsSpentBoost1 = boosts.gemsSpentBoost1;
			data.gemsSpentBoost2 = boosts.gemsSpentBoost2;
			data.gemsSpentBoost3 = boosts.gemsSpentBoost3;
			data.gemsSpentBoost4 = boosts.gemsSpentBoost4;
			data.gemsSpentBoost5 = boosts.gemsSpentBoost5;
			data.gemsSpentBoost6 = boosts.gemsSpentBoost6;



			//Trades
			data.tradePostOpen = Trader.tradePostOpen;
			// tradePostOpen and cancelledTradeCount are saved in every case. The rest of the trade
			// state is nested behind the gates below.
			data.cancelledTradeCount = trader.cancelledTradeCount;


			// Trade slots are saved as a chain: slot 1 needs the post open, slot 2 also needs
			// trade2Unlocked, and slot 3 also needs trade3Unlocked. With the post open and only
			// slot 2 unlocked, slots 1 and 2 are copied and every slot 3 field keeps its default.
			if (Trader.tradePostOpen == true) {
				

				// The trader's randomAnimal fields are stored as randomTradeAnimal, paired by slot
				// number.
				data.tradeActive1  = trader.tradeActive1;
				data.tradeTimerActive1 = trader.tradeTimerActive1;
				data.randomTradeAnimal1 = trader.randomAnimal1;
				data.tradeStartTime1 = trader.tradeStartTime1;
				data.randomDif1 = trader.randomDif1;
				data.tradeCount1 = trader.tradeCount1;


				data.cashReward1 = trader.cashReward1;
				// The trader's science rewards are stored in PlayerData fields named gemReward, so
				// the pairing is by slot number, not by name; slots 2 and 3 follow the same
				// pattern.
				data.gemReward1 = trader.scienceReward1;

				// trader.tradeCount is saved here as tradeCount. It is separate from
				// Stats.tradeCount, which is saved further down as tradeCountStat.
				data.tradeCount = trader.tradeCount;


				if (trader.trade2Unlocked == true) {
					
					data.tradeActive2 = trader.tradeActive2;
					data.tradeTimerActive2 = trader.tradeTimerActive2;
					data.randomTradeAnimal2 = trader.randomAnimal2;
					data.tradeStartTime2  = trader.tradeStartTime2;
					data.randomDif2 = trader.randomDif2;
					data.tradeCount2 = trader.tradeCount2;
					// trade2Unlocked is only written inside its own true branch, so a locked slot
					// saves it at PlayerData's default rather than copying false from trader;
					// trade3Unlocked works the same way.
					data.trade2Unlocked = trader.trade2Unlocked;


					data.cashReward2 = trader.cashReward2;
					data.gemReward2 = trader.scienceReward2;

					if (trader.trade3Unlocked == true) {

						data.tradeActive3  = trader.tradeActive3;
						data.tradeTimerActive3 = trader.tradeTimerActive3;
						data.randomTradeAnimal3 = trader.randomAnimal3;
						data.tradeStartTime3 = trader.tradeStartTime3;
						data.randomDif3 = trader.randomDif3;
						data.tradeCount3 = trader.tradeCount3;
						data.trade3Unlocked = trader.trade3Unlocked;

						data.cashReward3 = trader.cashReward3;
						data.gemReward3 = trader.scienceReward3;

					} 

				}

			} 

			// The mute flags are only ever set to true here. An unmuted source leaves the field at
			// the default of the new PlayerData, with no explicit false assignment.
			if (audioUnit.audioSource.mute == true) {
				data.soundEffectMute = true;

			} 
			if (audioUnit.musicSource.mute == true) {
				data.musicMute = true;

			} 



			// zooStart is read from the stats instance, whereas most counters in this run are
			// static on Stats.
			data.zooStart = stats.zooStart;

			// Free gift counts and values are static on Events, the class, not the events instance
			// used later for escaped animals and statues.
			data.freeGiftCount = Events.freeGiftCount;
			data.freeGiftTotalValue = Events.freeGiftTotalValue;
			data.freeGiftTotalValueGem = Events.freeGiftTotalValueGem;
			data.tradeCountStat = Stats.tradeCount;

			data.tradeCash = Stats.tradeCash;
			data.tradeGems = Stats.tradeGems;

			data.improvementMoneySpent = Stats.improvementMoneySpent;
			data.upgradeMoneySpent = Stats.upgradeMoneySpent;
			data.boostCount = Stats.boostCount;
			// animalUpgradeCount and improvementCount take their values from
			// Stats.upgradesPurchased and Stats.improvementsPurchased, so the PlayerData names do
			// not match the source names.
			data.animalUpgradeCount = Stats.upgradesPurchased;
			data.improvementCount = Stats.improvementsPurchased;
			data.animalsBought = Stats.animalsBought;
			data.animalsSold = Stats.animalsSold;
			data.gemsPurchased = Stats.gemsPurchased;
			data.adsCompleted = Stats.adsCompleted;

			// The four gem purchase counters are copied by matching number.
			data.gemPurchaseCount1 = Stats.gemPurchaseCount1;
			data.gemPurchaseCount2 = Stats.gemPurchaseCount2;
			data.gemPurchaseCount3 = Stats.gemPurchaseCount3;
			data.gemPurchaseCount4 = Stats.gemPurchaseCount4;

			// The accumulated totals are instance fields on stats, while zoosSold is static on
			// Stats.
			data.accumulatedAnimalsSold = stats.accumulatedAnimalsSold;
			data.accumulatedAnimalsBought = stats.accumulatedAnimalsBought;
			data.accumulatedAnimalsBorn = stats.accumulatedAnimalsBorn;
			data.accumulatedAnimalsDead = stats.accumulatedAnimalsDead;
			data.zoosSold = Stats.zoosSold;

			// The loop length comes from stats.pastZooValue, and the same index reads
			// stats.pastZooSellDate. That array and both PlayerData arrays must be at least as
			// long.
			for (int a = 0; a < stats.pastZooValue.Length; a++) {

				data.pastZooValue [a] = stats.pastZooValue [a];
				data.pastZooSellDate [a] = stats.pastZooSellDate [a];

			}

			// currentZooStartDate is static on Stats, unlike stats.zooStart saved above, and the
			// two are stored separately.
			data.currentZooStartDate = Stats.currentZooStartDate;



			// Achievement state is copied field by field from static members of Achievements. A
			// new achievement needs both a PlayerData field and a line in this run.
			data.achievementCount = Achievements.achievementCount;
			data.rewardsClaimed = Achievements.rewardsClaimed;

			// Each species has three tiers, suffixed 100, 1000 and 10000, and they are always
			// copied as a set of three.
			data.achievementDungBeetleCount100 = Achievements.achievementDungBeetleCount100;
			data.achievementDungBeetleCount1000 = Achievements.achievementDungBeetleCount1000;
			data.achievementDungBeetleCount10000 = Achievements.achievementDungBeetleCount10000;

			data.achievementSpiderCount100 = Achievements.achievementSpiderCount100;
			data.achievementSpiderCount1000 = Achievements.achievementSpiderCount1000;
			data.achievementSpiderCount10000 = Achievements.achievementSpiderCount10000;

			data.achievementFrogCount100 = Achievements.achievementFrogCount100;
			data.achievementFrogCount1000 = Achievements.achievementFrogCount1000;
			data.achievementFrogCount10000 = Achievements.achievementFrogCount10000;

			data.achievementMeerkatCount100 = Achievements.achievementMeerkatCount100;
			data.achievementMeerkatCount1000 = Achievements.achievementMeerkatCount1000;
			data.achievementMeerkatCount10000 = Achievements.achievementMeerkatCount10000;

			data.achievementSnakeCount100 = Achievements.achievementSnakeCount100;
			data.achievementSnakeCount1000 = Achievements.achievementSnakeCount1000;
			data.achievementSnakeCount10000 = Achievements.achievementSnakeCount10000;

			data.achievementBeaverCount100 = Achievements.achievementBeaverCount100;
			data.achievementBeaverCount1000 = Achievements.achievementBeaverCount1000;
			data.achievementBeaverCount10000 = Achievements.achievementBeaverCount10000;

			data.achievementFlamingoCount100 = Achievements.achievementFlamingoCount100;
			data.achievementFlamingoCount1000 = Achievements.achievementFlamingoCount1000;
			data.achievementFlamingoCount10000 = Achievements.achievementFlamingoCount10000;

			data.achievementTurtleCount100 = Achievements.achievementTurtleCount100;
			data.achievementTurtleCount1000 = Achievements.achievementTurtleCount1000;
			data.achievementTurtleCount10000 = Achievements.achievementTurtleCount10000;

			data.achievementMonkeyCount100 = Achievements.achievementMonkeyCount100;
			data.achievementMonkeyCount1000 = Achievements.achievementMonkeyCount1000;
			data.achievementMonkeyCount10000 = Achievements.achievementMonkeyCount10000;

			data.achievementFoxCount100 = Achievements.achievementFoxCount100;
			data.achievementFoxCount1000 = Achievements.achievementFoxCount1000;
			data.achievementFoxCount10000 = Achievements.achievementFoxCount10000;

			data.achievementPenguinCount100 = Achievements.achievementPenguinCount100;
			data.achievementPenguinCount1000 = Achievements.achievementPenguinCount1000;
			data.achievementPenguinCount10000 = Achievements.achievementPenguinCount10000;

			data.achievementToucanCount100 = Achievements.achievementToucanCount100;
			data.achievementToucanCount1000 = Achievements.achievementToucanCount1000;
			data.achievementToucanCount10000 = Achievements.achievementToucanCount10000;

			data.achievementCrocodileCount100 = Achievements.achievementCrocodileCount100;
			data.achievementCrocodileCount1000 = Achievements.achievementCrocodileCount1000;
			data.achievementCrocodileCount10000 = Achievements.achievementCrocodileCount10000;

			data.achievementKiwiCount100 = Achievements.achievementKiwiCount100;
			data.achievementKiwiCount1000 = Achievements.achievementKiwiCount1000;
			data.achievementKiwiCount10000 = Achievements.achievementKiwiCount10000;

			data.achievementMountainGoatCount100 = Achievements.achievementMountainGoatCount100;
			data.achievementMountainGoatCount1000 = Achievements.achievementMountainGoatCount1000;
			data.achievementMountainGoatCount10000 = Achievements.achievementMountainGoatCount10000;

			data.achievementEchidnaCount100 = Achievements.achievementEchidnaCount100;
			data.achievementEchidnaCount1000 = Achievements.achievementEchidnaCount1000;
			data.achievementEchidnaCount10000 = Achievements.achievementEchidnaCount10000;

			data.achievementDolphinCount100 = Achievements.achievementDolphinCount100;
			data.achievementDolphinCount1000 = Achievements.achievementDolphinCount1000;
			data.achievementDolphinCount10000 = Achievements.achievementDolphinCount10000;

			data.achievementBearCount100 = Achievements.achievementBearCount100;
			data.achievementBearCount1000 = Achievements.achievementBearCount1000;
			data.achievementBearCount10000 = Achievements.achievementBearCount10000;

			data.achievementPlatypusCount100 = Achievements.achievementPlatypusCount100;
			data.achievementPlatypusCount1000 = Achievements.achievementPlatypusCount1000;
			data.achievementPlatypusCount10000 = Achievements.achievementPlatypusCount10000;

			data.achievementSharkCount100 = Achievements.achievementSharkCount100;
			data.achievementSharkCount1000 = Achievements.achievementSharkCount1000;
			data.achievementSharkCount10000 = Achievements.achievementSharkCount10000;

			data.achievementWombatCount100 = Achievements.achievementWombatCount100;
			data.achievementWombatCount1000 = Achievements.achievementWombatCount1000;
			data.achievementWombatCount10000 = Achievements.achievementWombatCount10000;

			data.achievementZebraCount100 = Achievements.achievementZebraCount100;
			data.achievementZebraCount1000 = Achievements.achievementZebraCount1000;
			data.achievementZebraCount10000 = Achievements.achievementZebraCount10000;

			data.achievementKoalaCount100 = Achievements.achievementKoalaCount100;
			data.achievementKoalaCount1000 = Achievements.achievementKoalaCount1000;
			data.achievementKoalaCount10000 = Achievements.achievementKoalaCount10000;

			data.achievementKangarooCount100 = Achievements.achievementKangarooCount100;
			data.achievementKangarooCount1000 = Achievements.achievementKangarooCount1000;
			data.achievementKangarooCount10000 = Achievements.achievementKangarooCount10000;

			data.achievementHippoCount100 = Achievements.achievementHippoCount100;
			data.achievementHippoCount1000 = Achievements.achievementHippoCount1000;
			data.achievementHippoCount10000 = Achievements.achievementHippoCount10000;

			data.achievementGiraffeCount100 = Achievements.achievementGiraffeCount100;
			data.achievementGiraffeCount1000 = Achievements.achievementGiraffeCount1000;
			data.achievementGiraffeCount10000 = Achievements.achievementGiraffeCount10000;

			data.achievementJaguarCount100 = Achievements.achievementJaguarCount100;
			data.achievementJaguarCount1000 = Achievements.achievementJaguarCount1000;
			data.achievementJaguarCount10000 = Achievements.achievementJaguarCount10000;

			data.achievementRhinoCount100 = Achievements.achievementRhinoCount100;
			data.achievementRhinoCount1000 = Achievements.achievementRhinoCount1000;
			data.achievementRhinoCount10000 = Achievements.achievementRhinoCount10000;

			data.achievementTigerCount100 = Achievements.achievementTigerCount100;
			data.achievementTigerCount1000 = Achievements.achievementTigerCount1000;
			data.achievementTigerCount10000 = Achievements.achievementTigerCount10000;

			data.achievementWhaleCount100 = Achievements.achievementWhaleCount100;
			data.achievementWhaleCount1000 = Achievements.achievementWhaleCount1000;
			data.achievementWhaleCount10000 = Achievements.achievementWhaleCount10000;

			data.achievementElephantCount100 = Achievements.achievementElephantCount100;
			data.achievementElephantCount1000 = Achievements.achievementElephantCount1000;
			data.achievementElephantCount10000 = Achievements.achievementElephantCount10000;

			data.achievementGorillaCount100 = Achievements.achievementGorillaCount100;
			data.achievementGorillaCount1000 = Achievements.achievementGorillaCount1000;
			data.achievementGorillaCount10000 = Achievements.achievementGorillaCount10000;

			data.achievementLionCount100 = Achievements.achievementLionCount100;
			data.achievementLionCount1000 = Achievements.achievementLionCount1000;
			data.achievementLionCount10000 = Achievements.achievementLionCount10000;

			data.achievementOrcaCount100 = Achievements.achievementOrcaCount100;
			data.achievementOrcaCount1000 = Achievements.achievementOrcaCount1000;
			data.achievementOrcaCount10000 = Achievements.achievementOrcaCount10000;

			data.achievementPandaCount100 = Achievements.achievementPandaCount100;
			data.achievementPandaCount1000 = Achievements.achievementPandaCount1000;
			data.achievementPandaCount10000 = Achievements.achievementPandaCount10000;

			// From here the species are numbered, 35 to 39, rather than named, and they follow the
			// same three-tier pattern.
			data.achievementAnimal35Count100 = Achievements.achievementAnimal35Count100;
			data.achievementAnimal35Count1000 = Achievements.achievementAnimal35Count1000;
			data.achievementAnimal35Count10000 = Achievements.achievementAnimal35Count10000;

			data.achievementAnimal36Count100 = Achievements.achievementAnimal36Count100;
			data.achievementAnimal36Count1000 = Achievements.achievementAnimal36Count1000;
			data.achievementAnimal36Count10000 = Achievements.achievementAnimal36Count10000;

			data.achievementAnimal37Count100 = Achievements.achievementAnimal37Count100;
			data.achievementAnimal37Count1000 = Achievements.achievementAnimal37Count1000;
			data.achievementAnimal37Count10000 = Achievements.achievementAnimal37Count10000;

			data.achievementAnimal38Count100 = Achievements.achievementAnimal38Count100;
			data.achievementAnimal38Count1000 = Achievements.achievementAnimal38Count1000;
			data.achievementAnimal38Count10000 = Achievements.achievementAnimal38Count10000;

			data.achievementAnimal39Count100 = Achievements.achievementAnimal39Count100;
			data.achievementAnimal39Count1000 = Achievements.achievementAnimal39Count1000;
			data.achievementAnimal39Count10000 = Achievements.achievementAnimal39Count10000;

			// These suffixes include pairs that differ only by case, q and Q, s and S. In C# each
			// pair is two distinct fields, each copied to its own counterpart.
			data.achievementZooValueMil = Achievements.achievementZooValueMil;
			data.achievementZooValueBil = Achievements.achievementZooValueBil;
			data.achievementZooValueTri = Achievements.achievementZooValueTri;
			data.achievementZooValueq = Achievements.achievementZooValueq;
			data.achievementZooValueQ = Achievements.achievementZooValueQ;
			data.achievementZooValues = Achievements.achievementZooValues;
			data.achievementZooValueS = Achievements.achievementZooValueS;

			// Each of these categories has seven tiers, numbered 1 to 7, and each is copied to the
			// field with the same suffix.
			data.achievementTradeCount1 = Achievements.achievementTradeCount1;
			data.achievementTradeCount2 = Achievements.achievementTradeCount2;
			data.achievementTradeCount3 = Achievements.achievementTradeCount3;
			data.achievementTradeCount4 = Achievements.achievementTradeCount4;
			data.achievementTradeCount5 = Achievements.achievementTradeCount5;
			data.achievementTradeCount6 = Achievements.achievementTradeCount6;
			data.achievementTradeCount7 = Achievements.achievementTradeCount7;

			data.achievementSpeciesOwned1 = Achievements.achievementSpeciesOwned1;
			data.achievementSpeciesOwned2 = Achievements.achievementSpeciesOwned2;
			data.achievementSpeciesOwned3 = Achievements.achievementSpeciesOwned3;
			data.achievementSpeciesOwned4 = Achievements.achievementSpeciesOwned4;
			data.achievementSpeciesOwned5 = Achievements.achievementSpeciesOwned5;
			data.achievementSpeciesOwned6 = Achievements.achievementSpeciesOwned6;
			data.achievementSpeciesOwned7 = Achievements.achievementSpeciesOwned7;

			data.achievementAnimalUpgradeCount1 = Achievements.achievementAnimalUpgradeCount1;
			data.achievementAnimalUpgradeCount2 = Achievements.achievementAnimalUpgradeCount2;
			data.achievementAnimalUpgradeCount3 = Achievements.achievementAnimalUpgradeCount3;
			data.achievementAnimalUpgradeCount4 = Achievements.achievementAnimalUpgradeCount4;
			data.achievementAnimalUpgradeCount5 = Achievements.achievementAnimalUpgradeCount5;
			data.achievementAnimalUpgradeCount6 = Achievements.achievementAnimalUpgradeCount6;
			data.achievementAnimalUpgradeCount7 = Achievements.achievementAnimalUpgradeCount7;

			data.achievementImprovementCount1 = Achievements.achievementImprovementCount1;
			data.achievementImprovementCount2 = Achievements.achievementImprovementCount2;
			data.achievementImprovementCount3 = Achievements.achievementImprovementCount3;
			data.achievementImprovementCount4 = Achievements.achievementImprovementCount4;
			data.achievementImprovementCount5 = Achievements.achievementImprovementCount5;
			data.achievementImprovementCount6 = Achievements.achievementImprovementCount6;
			data.achievementImprovementCount7 = Achievements.achievementImprovementCount7;

			data.achievementBoostCount1 = Achievements.achievementBoostCount1;
			data.achievementBoostCount2 = Achievements.achievementBoostCount2;
			data.achievementBoostCount3 = Achievements.achievementBoostCount3;
			data.achievementBoostCount4 = Achievements.achievementBoostCount4;
			data.achievementBoostCount5 = Achievements.achievementBoostCount5;
			data.achievementBoostCount6 = Achievements.achievementBoostCount6;
			data.achievementBoostCount7 = Achievements.achievementBoostCount7;

			data.achievementTime1 = Achievements.achievementTime1;
			data.achievementTime2 = Achievements.achievementTime2;
			data.achievementTime3 = Achievements.achievementTime3;
			data.achievementTime4 = Achievements.achievementTime4;
			data.achievementTime5 = Achievements.achievementTime5;
			data.achievementTime6 = Achievements.achievementTime6;
			data.achievementTime7 = Achievements.achievementTime7;

			data.achievementAnimalsBorn1 = Achievements.achievementAnimalsBorn1;
			data.achievementAnimalsBorn2 = Achievements.achievementAnimalsBorn2;
			data.achievementAnimalsBorn3 = Achievements.achievementAnimalsBorn3;
			data.achievementAnimalsBorn4 = Achievements.achievementAnimalsBorn4;
			data.achievementAnimalsBorn5 = Achievements.achievementAnimalsBorn5;
			data.achievementAnimalsBorn6 = Achievements.achievementAnimalsBorn6;
			data.achievementAnimalsBorn7 = Achievements.achievementAnimalsBorn7;

			data.achievementAnimalsSold1 = Achievements.achievementAnimalsSold1;
			data.achievementAnimalsSold2 = Achievements.achievementAnimalsSold2;
			data.achievementAnimalsSold3 = Achievements.achievementAnimalsSold3;
			data.achievementAnimalsSold4 = Achievements.achievementAnimalsSold4;
			data.achievementAnimalsSold5 = Achievements.achievementAnimalsSold5;
			data.achievementAnimalsSold6 = Achievements.achievementAnimalsSold6;
			data.achievementAnimalsSold7 = Achievements.achievementAnimalsSold7;

			data.achievementZoosSold1 = Achievements.achievementZoosSold1;
			data.achievementZoosSold2 = Achievements.achievementZoosSold2;
			data.achievementZoosSold3 = Achievements.achievementZoosSold3;
			data.achievementZoosSold4 = Achievements.achievementZoosSold4;
			data.achievementZoosSold5 = Achievements.achievementZoosSold5;
			data.achievementZoosSold6 = Achievements.achievementZoosSold6;
			data.achievementZoosSold7 = Achievements.achievementZoosSold7;

			data.achievementVisitorIncome1 = Achievements.achievementVisitorIncome1;
			data.achievementVisitorIncome2 = Achievements.achievementVisitorIncome2;
			data.achievementVisitorIncome3 = Achievements.achievementVisitorIncome3;
			data.achievementVisitorIncome4 = Achievements.achievementVisitorIncome4;
			data.achievementVisitorIncome5 = Achievements.achievementVisitorIncome5;
			data.achievementVisitorIncome6 = Achievements.achievementVisitorIncome6;
			data.achievementVisitorIncome7 = Achievements.achievementVisitorIncome7;

			data.achievementPermImprovementCount1 = Achievements.achievementPermImprovementCount1;
			data.achievementPermImprovementCount2 = Achievements.achievementPermImprovementCount2;
			data.achievementPermImprovementCount3 = Achievements.achievementPermImprovementCount3;
			data.achievementPermImprovementCount4 = Achievements.achievementPermImprovementCount4;
			data.achievementPermImprovementCount5 = Achievements.achievementPermImprovementCount5;
			data.achievementPermImprovementCount6 = Achievements.achievementPermImprovementCount6;
			data.achievementPermImprovementCount7 = Achievements.achievementPermImprovementCount7;

			data.achievementFossilsSpent1 = Achievements.achievementFossilsSpent1;
			data.achievementFossilsSpent2 = Achievements.achievementFossilsSpent2;
			data.achievementFossilsSpent3 = Achievements.achievementFossilsSpent3;
			data.achievementFossilsSpent4 = Achievements.achievementFossilsSpent4;
			data.achievementFossilsSpent5 = Achievements.achievementFossilsSpent5;
			data.achievementFossilsSpent6 = Achievements.achievementFossilsSpent6;
			data.achievementFossilsSpent7 = Achievements.achievementFossilsSpent7;

			// achievementMonkeyApocalypse is filled from
			// Achievements.achievementRoboMonkeyApocalypse; the names differ.
			data.achievementMonkeyApocalypse = Achievements.achievementRoboMonkeyApocalypse;
			data.achievementConquerWorld = Achievements.achievementConquerWorld;
			data.achievementDungBeetleParadise = Achievements.achievementDungBeetleParadise;
			data.achievementNoVisitors = Achievements.achievementNoVisitors;




			//challenge related stuff
			data.cthulhuActive = stats.cthulhuActive;
			// Challenge state mixes static Stats members (weight, level, sacrificeToggleOn) with
			// members of the stats instance. One flag, cthulhuPostMonkeyApocalypseStarted, comes
			// from help.
			data.weight = Stats.weight;
			data.level = Stats.level;
			data.sacrificeToggleOn = Stats.sacrificeToggleOn;
			data.gemTimeStart = stats.gemTimeStart;
			data.cthulhuGemsAvailable = stats.cthulhuGemsAvailable;
			data.timeUntilNextGem = stats.timeUntilNextGem;
			data.cthulhuPostMonkeyApocalypseStarted = help.cthulhuPostMonkeyApocalypseStarted;
			data.beatGame = stats.beatGame;
			data.gemProductionRate = stats.gemProductionRate;

			// Setting the live flag here does not touch this snapshot, whose yesSaveFile was
			// copied earlier. The catch does not undo it either, so it stays true even if
			// serialization or the write then fails.
			yesSaveFile = true;

			data.animalsUnlockedOnce = stats.animalsUnlockedOnce;

			// The bound is the live stats.animalUnlockedOnce length, so data.animalUnlockedOnce
			// must hold at least as many entries.
			for (int a = 0; a < stats.animalUnlockedOnce.Length; a++) {
				data.animalUnlockedOnce [a] = stats.animalUnlockedOnce [a];
			}

			data.googlePlayNoAutoSignIn = googlePlayNoAutoSignIn;
			data.notificationsBool = help.notificationsBool;

			data.tradeGemsForFossilsCount = stats.tradeGemsForFossilsCount;
			data.tradeGemsForFossilsAmount = stats.tradeGemsForFossilsAmount;

			// The tooltip setting lives on the animalToolTips reference, not on stats or help.
			data.animalToolTipBool = animalToolTips.animalToolTipBool;

			// The two bundle purchase flags are copied by matching number.
			data.bundlePurchasedBool1 = stats.bundlePurchasedBool1;
			data.bundlePurchasedBool2 = stats.bundlePurchasedBool2;

			// PlayerData's adsDisablePurchased is filled from stats.adsDisablePurchase, a slightly
			// different name.
			data.adsDisablePurchased = stats.adsDisablePurchase;

			// The bound is stats.cheatUsedBool.Length, so the PlayerData array must be at least
			// that long.
			for (int a = 0; a < stats.cheatUsedBool.Length; a++) {
				data.cheatUsedBool [a] = stats.cheatUsedBool [a];
			}

			// AnimalLevel.LAST, cast to int, is used as the number of badge slots, so both
			// challenge.animalBadges and data.animalBadges need at least that many entries. An
			// enum member added before LAST raises the count by one.
			for (int a = 0; a < (int)AnimalLevel.LAST; a++) {
				data.animalBadges [a] = challenge.animalBadges [a];
			}

			// Challenge progress is copied as held; challenge.endZooValue is stored under the name
			// challengeEndZooValue.
			data.challengesCompleted = challenge.challengesCompleted;
			data.bestChallengeTier = challenge.bestChallengeTier;
			data.challengeActiveBool = challenge.challengeActiveBool;
			data.challengeRewardReady = challenge.challengeRewardReady;
			data.challengeEndTime = challenge.challengeEndTime;

			// The start and finish times of the last challenge are separate fields, and neither is
			// derived here from challengeEndTime.
			data.lastChallengeStartedTime = challenge.lastChallengeStartedTime;
			data.lastChallengeFinishedTime = challenge.lastChallengeFinishedTime;
			data.challengeEndZooValue = challenge.endZooValue;

			//Events
			data.escapedAnimalLastTime = events.escapedAnimalLastTime;
			// Escaped-animal state is read from the events instance: the last time, how many were
			// found, the two random picks and the active flag.
			data.escapedAnimalsFoundCount = events.escapedAnimalsFoundCount;
			data.escapeAnimalSpeciesRandomInt = events.escapeAnimalSpeciesRandomInt;
			data.escapeAnimalRandomInt = events.escapeAnimalRandomInt;
			data.escapeAnimalBool = events.escapeAnimalBool;

			// The statue loop has a fixed bound of 8, so events.statueLevel, events.statueProgress
			// and both PlayerData arrays each need at least eight entries.
			for (int a = 0; a < 8; a++) {
				data.statueLevel [a] = events.statueLevel [a];
				data.statueProgress [a] = events.statueProgress [a];
			}

			//Beta Rewards
			data.betaRewardClaimedBool = betaRewardClaimedBool;

			// Serialization runs only after every field has been copied. Any exception during the
			// copying above, or while serializing, skips the write below.
			MemoryStream snapshot = new MemoryStream ();
			bf.Serialize (snapshot, data);
			// File.Create either creates the file or truncates an existing one at saveLocation, so
			// from this call on the earlier save's bytes are gone.
			file = File.Create (saveLocation);
			// MemoryStream.WriteTo copies the stream's whole buffer whatever its current Position
			// is, so the stream does not need rewinding after Serialize.
			snapshot.WriteTo (file);
			file.Close (); 


            // ChangeSaveLocationToNormal runs only after the bytes are written and the file is
            // closed, and before the success flag is set. If it throws, the catch runs and the
            // panel appears even though the file is already complete.
            ChangeSaveLocationToNormal();
			saveSuccessfullBool = true;





		} catch { 

			// The bare catch takes every exception type and discards it, so this log line carries
			// no detail of what failed.
			Debug.Log ("Save Failed");
			// On failure after the file was opened, it is closed here, because the success path's
			// Close was skipped.
			if (file != null) file.Close (); 
			// failedToSavePanel is the only feedback a failed save gives the player; this method
			// activates it and never deactivates it.
			failedToSavePanel.SetActive (true);
		}

	

	} 

}

/*
 * Deletes the main or backup save file, and resets the game when the player sells the current zoo.
 * SellZoo first sends a one-time analytics event for each of the first five sales. It then adds
 * the zoo's sell price to prestige points and fossils and writes the sale into the history arrays,
 * and only after that increments Stats.zoosSold. Next it returns cash, animals, visitors,
 * improvements, boosts, trader slots, event timers and help state to their starting values and
 * refreshes the matching UI. Several loops read Stats.speciesOwned before it is set back to 1, so
 * the order of the reset steps matters.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using UnityEngine.UI;
using UnityEngine.Analytics;

public partial class SaveLoad : MonoBehaviour {



    /// <summary>
    /// Removes the file at saveLocation. File.Delete does not throw when the file is absent, but it
    /// does throw if the folder in the path is missing, and nothing here catches that.
    /// </summary>
    public void DeleteSave() {

        File.Delete(saveLocation);

        Debug.Log("Save Deleted");
    }
    /// <summary>
    /// Builds the backup path from Application.persistentDataPath on each call, so it follows the
    /// platform's data folder rather than saveLocation.
    /// </summary>
    public void DeleteBackupSave() {

        File.Delete(Application.persistentDataPath + "/playerInfoBackup.dat");
    }

    /// <summary>
    /// Runs as one synchronous reset. Every step reads or overwrites shared static and component
    /// state, so moving a step can make later steps see reset values instead of old ones.
    /// </summary>
    public void SellZoo() {
		
		
		//Enter the number of zoos sold into an analytics event - only send the data once when the player sells the exact number of times
		//Also enter stats related to each zoo - zoo age, fossils earned, etc.
		if (Stats.zoosSold == 0) {
			// Stats.zoosSold still holds the count before this sale, so 0 means the first sale.
			// After the fifth sale (count 4) no branch matches and no event is sent.
			string eventName1 = "1st Zoo Sold";
			Dictionary<string, object> parameters1 = new Dictionary<string, object>{};
			parameters1.Add("Total Game Time", stats.currentZooAge);
			// Sends the same zoo age a second time as a plain hour count, next to the raw value
			// above.
			parameters1.Add("Total Game Hours", stats.currentZooAge.TotalHours);
			parameters1.Add("Fossils Earned This Zoo", stats.zooTotalSellPrice);
			Analytics.CustomEvent(eventName1, parameters1);
		}
		if (Stats.zoosSold == 1) {
			string eventName2 = "2nd Zoo Sold";
			Dictionary<string, object> parameters2 = new Dictionary<string, object>{};
			parameters2.Add("Total Game Time", stats.currentZooAge);
			parameters2.Add("Total Game Hours", stats.currentZooAge.TotalHours);
			parameters2.Add("Fossils Earned This Zoo", stats.zooTotalSellPrice);
			Analytics.CustomEvent(eventName2, parameters2);
		}
		if (Stats.zoosSold == 2) {
			string eventName3 = "3rd Zoo Sold";
			Dictionary<string, object> parameters3 = new Dictionary<string, object>{};
			parameters3.Add("Total Game Time", stats.currentZooAge);
			parameters3.Add("Total Game Hours", stats.currentZooAge.TotalHours);
			parameters3.Add("Fossils Earned This Zoo", stats.zooTotalSellPrice);
			Analytics.CustomEvent(eventName3, parameters3);
		}
		if (Stats.zoosSold == 3) {
			string eventName4 = "4th Zoo Sold";
			Dictionary<string, object> parameters4 = new Dictionary<string, object>{};
			parameters4.Add("Total Game Time", stats.currentZooAge);
			parameters4.Add("Total Game Hours", stats.currentZooAge.TotalHours);
			parameters4.Add("Fossils Earned This Zoo", stats.zooTotalSellPrice);
			Analytics.CustomEvent(eventName4, parameters4);
		}
		if (Stats.zoosSold == 4) {
			string eventName5 = "5th Zoo Sold";
			Dictionary<string, object> parameters5 = new Dictionary<string, object>{};
			parameters5.Add("Total Game Time", stats.currentZooAge);
			parameters5.Add("Total Game Hours", stats.currentZooAge.TotalHours);
			parameters5.Add("Fossils Earned This Zoo", stats.zooTotalSellPrice);
			Analytics.CustomEvent(eventName5, parameters5);
		}
		
		

            // Closes the sell panel and clears its open flag together, so other code that reads
            // UIManager.sellZooPanelOpen sees the panel as closed.
            uiManager.sellZooPanel.SetActive(false);
            UIManager.sellZooPanelOpen = false;
            audioUnit.playClip6();
            uiUpdates.ZooBGClearAnimals();

            // The sell price is added both to spendable prestige points and to the lifetime fossil
            // total, and PrestigePointUpdate runs after the addition so it sees the new balance.
            Money.prestigePoints += stats.zooTotalSellPrice;
            rareAnimals.totalFossilsEarned += stats.zooTotalSellPrice;
            money.PrestigePointUpdate();

            // True only on the very first sale, because the counter is incremented further down.
            // The prestige display is switched on then and never hidden here.
            if (Stats.zoosSold < 1) {
                help.prestigeDisplay.SetActive(true);
            }

            // Only the first 200 sales are recorded. The index is the count before this sale, so
            // the first sale writes slot 0. Stats.totalZooValue is read here, before it is
            // overwritten with the new cash value further down.
            if (Stats.zoosSold < 200) {
                stats.pastZooValue[Stats.zoosSold] = Stats.totalZooValue;
                stats.pastZooSellDate[Stats.zoosSold] = System.DateTime.Now;
            }
			
			
			
            // Incremented after the analytics and the history write, which both need the old
            // count. The achievement check that follows sees the new count.
            Stats.zoosSold++;
            Stats.currentZooStartDate = System.DateTime.Now;
            achievements.SellZooAchievementCheck();
            
			
			// Both stats calls run before the animal counts are cleared below, so they see the
			// totals of the zoo being sold.
			stats.TotalAnimalValueReset();
			stats.AnimalsSoldSellZooCalc();
			

			
            uiUpdates.UpgradeButtonChangerReset();
            // The new zoo starts with 150 cash. The same value becomes Stats.totalZooValue further
            // down, so the next zoo's value starts at 150.
            Money.cash = 150f;
            BuyMultiplier.buyMultiplier = 1;
            Stats.currentZooStartDate = System.DateTime.Now;
            adGiftIcon.SetActive(false);
            giftIcon.SetActive(false);
			help.textBox12.SetActive(false);
			help.textBox13.SetActive(false);
            help.HelpClose();
			help.roboMonkeyPart1 = false;
			help.roboMonkeyPart2 = false;
			help.roboMonkeyPart2Complete = false;
			help.roboMonkeyPart3 = false;
			help.monkeyApocalypse = false;
			help.roboMonkeyTime1 = System.DateTime.Now;
			help.roboComment1Shown = false;
			help.roboComment2Shown = false;
			help.roboComment3Shown = false;
			help.roboMonkeyTimerActive1 = false;
			help.MonkeyApocalypseCommentsStop();


           
			
			
			
			
            // Copies the reset cash, 150, into the zoo value used as the starting point for the
            // next sale's history entry.
            Stats.totalZooValue = Money.cash;
            // Stops the birth/death loop only for animals at index 2 and above. Indices 0 and 1
            // keep running.
            for (int i = 2; i < anim.Length; i++) {
                anim[i].StopBirthDeathLoop();
            }
            BuyMultiplier.buyMultiplier = 1;
            // Shows only the 1x multiplier image, matching BuyMultiplier.buyMultiplier = 1, in
            // whichever bottom panel layout is active. The large layout has two more images to
            // hide.
            if (bottomPanelLargeActive == false) {
                mult1ximage.GetComponent<Image>().enabled = true;
                mult10ximage.GetComponent<Image>().enabled = false;
                mult100ximage.GetComponent<Image>().enabled = false;
                mult1000ximage.GetComponent<Image>().enabled = false;
            } else {
                mult1xLargeimage.GetComponent<Image>().enabled = true;
                mult10xLargeimage.GetComponent<Image>().enabled = false;
                mult100xLargeimage.GetComponent<Image>().enabled = false;
                mult1000xLargeimage.GetComponent<Image>().enabled = false;
                mult10000xLargeimage.GetComponent<Image>().enabled = false;
                mult100000xLargeimage.GetComponent<Image>().enabled = false;
            }
            // AnimalInitialization runs before the per-animal reset loop, so any of the fields set
            // in that loop are overwritten with the values below.
            AnimalInitialization();

            // Puts every animal back to zero count, zero birth rate, no boost levels and no
            // lifetime counters. The sell price bonus goes back to 1.0 and the cap to 100.
            for (int i = 0; i < anim.Length; i++) {
                anim[i].count = 0;
				anim[i].birthRate = 0f;
				anim[i].brBoostLevel = 0;
				anim[i].drBoostLevel = 0;
				anim[i].spBoostLevel = 0;
				anim[i].encBoostLevel = 0;
				anim[i].animalsBorn = 0;
				anim[i].animalsDead = 0;
                anim[i].animalsBought = 0;
				anim[i].animalsSold = 0;
                anim[i].improvementSellPriceBonus = 1.0f;
				anim[i].maxCount = 100;
				
            }
			
            // Uses the old Stats.speciesOwned. If 5 species were owned, animal objects 2, 3 and 4
            // are hidden, and 0 and 1 stay visible.
            i = 2;
            while (i < Stats.speciesOwned) {
                animal[i].SetActive(false);
                i++;
            }
            // Hides every unlock panel from index 2, but shows the cover on every panel from index
            // 1. The cover loop is bounded by animalPanel's length, not by the cover array's own
            // length.
            for (int i = 2; i < animalUnlock.animalPanel.Length; i++) {
                animalUnlock.animalPanel[i].SetActive(false);
            }
            for (int i = 1; i < animalUnlock.animalPanel.Length; i++) {
                animalUnlock.animalPanelCover[i].SetActive(true);
            }
			
            // Clears the shinigami earnings total, and the per-species entries only for the
            // species owned before the reset.
            rareAnimals.cashEarnedFromShinigamiTotal = 0f;
            for (int i = 0; i < Stats.speciesOwned; i++) {
                rareAnimals.cashEarnedFromShinigami[i] = 0f;
            }
			
			
			// When rare animal slot 9 is unlocked, the first animal starts the new zoo with its
			// currentBenefit value rounded to a whole count. For example, 3.6 gives a count of 4.
			if (rareAnimals.animalUnlockedBool [9] == true) {
				anim [0].count = Mathf.RoundToInt (rareAnimals.currentBenefit [9]);
			}

			
			
			
			
			
            // Refreshes the rate and enclosure displays after the animal fields have been zeroed,
            // so they show the reset values.
            uiUpdates.BirthRateUpdate();
            uiUpdates.DeathRateUpdate();
            uiUpdates.EnclosureUpdateAllAnimals();
			
			
			// upgradeManager2 reads the species index from its field i, so i has to be set before
			// each call. The loop still uses the old species count, which is why
			// Stats.speciesOwned is only reset afterwards.
			for(int i = 0; i < Stats.speciesOwned; i++) {
				upgradeManager2.i = i;
				upgradeManager2.CalculateAnimalUpgradePrices();
			}
			
			Stats.speciesOwned = 1;
		
			// Puts all visitor income factors back to their base values before the totals below
			// are recomputed from them.
			Visitors.visitorIncome = 0.2f;
			Visitors.visitorsBonus = 1f;
			Visitors.visitorsBoost = 1f;
			Visitors.visitorIncomeBonus = 0f;
			Visitors.visitorsMultiplyBonus = 1f;
			Visitors.visitorIncomeMultiplier = 1f; 
			
			
			// With speciesOwned = 1, Pow(1, 2.53) is 1. Adding visitorsBonus 1 gives 2, and
			// multiplying by the two factors of 1 gives 2 visitors.
			Visitors.visitors = Mathf.Round ((Mathf.Pow (Stats.speciesOwned, 2.53f) + Visitors.visitorsBonus) * Visitors.visitorsBoost * Visitors.visitorsMultiplyBonus);
			// With the reset values, the income per visitor is (0.2 + 0) × 1 × currentBenefit[12].
			// So if that benefit is 1, the two visitors give 0.4 per second.
			Visitors.visitorIncomeTotal = (Visitors.visitorIncome + Visitors.visitorIncomeBonus) * Visitors.visitorIncomeMultiplier * rareAnimals.currentBenefit [12];
			Visitors.incomePerSec = Visitors.visitors * Visitors.visitorIncomeTotal;
		
			// The format string groups thousands with commas and always prints at least one digit,
			// so 2 visitors shows as "2".
			visitors.VisitorsDisplay.text = "" + Visitors.visitors.ToString ("#,###0");
			visitors.VisitorsDisplay2.text = " $ " + Visitors.incomePerSec.ToString ("#,###0.#0") + " /sec"; 
			
			
			// Each improvement goes back to its starting price, with cost and baseCost set to the
			// same value, and to zero count and zero benefit. Each later improvement starts at a
			// higher price than the one before it.
			Stats.improvementsDifferentPurchased = 0;
			bathroom.cost = 50f;
			bathroom.baseCost = 50f;
			bathroom.benefit = 0f;
			bathroom.count = 0;
			drinks.cost = 500f;
			drinks.benefit = 0f;
			drinks.count = 0;
			drinks.baseCost = 500f;
			burger.cost = 2000f;
			burger.benefit = 0f;
			burger.count = 0;
			burger.baseCost = 2000f;
			bugExhibit.cost = 10000f;
			bugExhibit.benefit = 0f;
			bugExhibit.count = 0;
			bugExhibit.baseCost = 10000f;
			safari.cost = 50000f;
			safari.benefit = 0f;
			safari.count = 0;
			safari.baseCost = 50000f;
			improvement4.cost = 200000f;
			improvement4.benefit = 0f;
			improvement4.count = 0;
			improvement4.baseCost = 200000f;
			reptileExhibit.cost = 1000000f;
			reptileExhibit.benefit = 0f;
			reptileExhibit.count = 0;
			reptileExhibit.baseCost = 1000000f;
			improvement6.cost = 5000000f;
			improvement6.benefit = 0f;
			improvement6.count = 0;
			improvement6.baseCost = 5000000f;
			improvement7.cost = 25000000f;
			improvement7.benefit = 0f;
			improvement7.count = 0;
			improvement7.baseCost = 25000000f;
			birdExhibit.cost = 125000000f;
			birdExhibit.benefit = 0f;
			birdExhibit.count = 0;
			birdExhibit.baseCost = 125000000f;
			improvement9.cost = 1000000000f;
			improvement9.benefit = 0f;
			improvement9.count = 0;
			improvement9.baseCost = 1000000000f;
			improvement10.cost = 5000000000f;
			improvement10.benefit = 0f;
			improvement10.count = 0;
			improvement10.baseCost = 5000000000f;
			reptileExhibit2.cost = 25000000000f;
			reptileExhibit2.benefit = 0f;
			reptileExhibit2.count = 0;
			reptileExhibit2.baseCost = 25000000000f;
			improvement12.cost = 200000000000f;
			improvement12.benefit = 0f;
			improvement12.count = 0;
			improvement12.baseCost = 200000000000f;
			improvement13.cost = 1500000000000f;
			improvement13.benefit = 0f;
			improvement13.count = 0;
			improvement13.baseCost = 1500000000000f;
			aquarium.cost = 10000000000000f;
			aquarium.benefit = 0f;
			aquarium.count = 0;
			aquarium.baseCost = 10000000000000f;
			improvement15.cost = 50000000000000f;
			improvement15.benefit = 0f;
			improvement15.count = 0;
			improvement15.baseCost = 50000000000000f;
			improvement16.cost = 300000000000000f;
			improvement16.benefit = 0f;
			improvement16.count = 0;
			improvement16.baseCost = 300000000000000f;
			exhibit6.cost = 2000000000000000f;
			exhibit6.benefit = 0f;
			exhibit6.count = 0;
			exhibit6.baseCost = 2000000000000000f;
			improvement18.cost = 50000000000000000f;
			improvement18.benefit = 0f;
			improvement18.count = 0;
			improvement18.baseCost = 50000000000000000f;
			exhibit7.cost = 500000000000000000f;
			exhibit7.benefit = 0f;
			exhibit7.count = 0;
			exhibit7.baseCost = 500000000000000000f;
			// Values this large are float literals, so they hold about seven significant digits.
			// They are still stored exactly, because they are powers of ten small enough for a
			// float.
			improvement20.cost = 100000000000000000000f;
			improvement20.benefit = 0f;
			improvement20.count = 0;
			improvement20.baseCost = 100000000000000000000f;
			exhibit8.cost = 10000000000000000000000f;
			exhibit8.benefit = 0f;
			exhibit8.count = 0;
			exhibit8.baseCost = 10000000000000000000000f;


            // Hides the objects of every improvement except the bathroom, which is not in this
            // list.
            drinksO.SetActive(false);
            burgerO.SetActive(false);
            bugExhibitO.SetActive(false);
            safariO.SetActive(false);
            improvement4O.SetActive(false);
            reptileExhibitO.SetActive(false);
            improvement6O.SetActive(false);
            improvement7O.SetActive(false);
            birdExhibitO.SetActive(false);
            improvement9O.SetActive(false);
            improvement10O.SetActive(false);
            reptileExhibit2O.SetActive(false);
            improvement12O.SetActive(false);
            improvement13O.SetActive(false);
            aquariumO.SetActive(false);
            improvement15O.SetActive(false);
            improvement16O.SetActive(false);
            exhibit6O.SetActive(false);
            improvement18O.SetActive(false);
            exhibit7O.SetActive(false);
            improvement20O.SetActive(false);
            exhibit8O.SetActive(false);

            // Cost labels are rebuilt from the reset prices through the shared NumberConverter,
            // with the same two flags for every improvement.
            bathroom.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(bathroom.cost,false, false);
            drinks.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(drinks.cost, false, false);
            burger.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(burger.cost, false, false);
            bugExhibit.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(bugExhibit.cost, false, false);
            safari.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(safari.cost, false, false);
            improvement4.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(improvement4.cost, false, false);
            reptileExhibit.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(reptileExhibit.cost, false, false);
            improvement6.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(improvement6.cost, false, false);
            improvement7.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(improvement7.cost, false, false);
            birdExhibit.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(birdExhibit.cost, false, false);
            improvement9.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(improvement9.cost, false, false);
            improvement10.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(improvement10.cost, false, false);
            reptileExhibit2.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(reptileExhibit2.cost, false, false);
            improvement12.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(improvement12.cost, false, false);
            improvement13.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(improvement13.cost, false, false);
            aquarium.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(aquarium.cost, false, false);
            improvement15.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(improvement15.cost, false, false);
            improvement16.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(improvement16.cost, false, false);
            exhibit6.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(exhibit6.cost, false, false);
            improvement18.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(improvement18.cost, false, false);
            exhibit7.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(exhibit7.cost, false, false);
            improvement20.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(improvement20.cost, false, false);
            exhibit8.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(exhibit8.cost, false, false);

            // The benefits were zeroed above, so these labels show zero amounts. Several exhibits
            // are given fixed "Total: 0 %" text instead of a formatted value.
            bathroom.benefitDisplay.text = "Total: +  " + bathroom.benefit.ToString("f0") + " Visitors";
            burger.benefitDisplay.text = "Total: +  " + burger.benefit.ToString("f0") + " Visitors";
            drinks.benefitDisplay.text = "Total: + $ " + drinks.benefit.ToString("f2") + " / Visitor";
            safari.benefitDisplay.text = "Total: + $ " + safari.benefit.ToString("f2") + " / Visitor";
            bugExhibit.benefitDisplay.text = "Total: + " + bugExhibit.benefitPretty.ToString("f0") + " %";
            improvement4.benefitDisplay.text = "Total: + " + improvement4.benefit.ToString("f0") + " %";
            reptileExhibit.benefitDisplay.text = "Total: 0 %";
            improvement6.benefitDisplay.text = "Total: + $ " + improvement6.benefit.ToString("f2") + " / Visitor";
            improvement7.benefitDisplay.text = "Total: + " + improvement7.benefit.ToString("f0") + " %";
            birdExhibit.benefitDisplay.text = "Total: 0 %";
            improvement9.benefitDisplay.text = "Total: + $ " + improvement9.benefit.ToString("f2") + " / Visitor";
            improvement10.benefitDisplay.text = "Total: + " + improvement10.benefit.ToString("f0") + " %";
            reptileExhibit2.benefitDisplay.text = "Total: 0 %";
            improvement12.benefitDisplay.text = "Total: + $ " + improvement9.benefit.ToString("f2") + " / Visitor";
            improvement13.benefitDisplay.text = "Total: + " + improvement10.benefit.ToString("f0") + " %";
            aquarium.benefitDisplay.text = "Total: 0 %";
            improvement15.benefitDisplay.text = "Total: + $ " + improvement9.benefit.ToString("f2") + " / Visitor";
            improvement16.benefitDisplay.text = "Total: + " + improvement10.benefit.ToString("f0") + " %";
            exhibit6.benefitDisplay.text = "Total: 0 %";
            improvement18.benefitDisplay.text = "Total: + % " + improvement9.benefit.ToString("f2") + " Income Per Visitor";
            exhibit7.benefitDisplay.text = "Total: 0 %";
            improvement20.benefitDisplay.text = "Total: + % " + improvement9.benefit.ToString("f2") + " Income Per Visitor";
            exhibit8.benefitDisplay.text = "Total: 0 %";

            // Every level label goes back to "0", matching the reset counts.
            bathroom.levelDisplay.text = "0";
            drinks.levelDisplay.text = "0";
            burger.levelDisplay.text = "0";
            bugExhibit.levelDisplay.text = "0";
            safari.levelDisplay.text = "0";
            improvement4.levelDisplay.text = "0";
            reptileExhibit.levelDisplay.text = "0";
            improvement6.levelDisplay.text = "0";
            improvement7.levelDisplay.text = "0";
            birdExhibit.levelDisplay.text = "0";
            improvement9.levelDisplay.text = "0";
            improvement10.levelDisplay.text = "0";
            reptileExhibit2.levelDisplay.text = "0";
            improvement12.levelDisplay.text = "0";
            improvement13.levelDisplay.text = "0";
            aquarium.levelDisplay.text = "0";
            improvement15.levelDisplay.text = "0";
            improvement16.levelDisplay.text = "0";
            exhibit6.levelDisplay.text = "0";
            improvement18.levelDisplay.text = "0";
            exhibit7.levelDisplay.text = "0";
            improvement20.levelDisplay.text = "0";
            exhibit8.levelDisplay.text = "0";

            // Recomputes the animal prices only after counts and bought totals are zeroed, so the
            // prices match an empty zoo.
            for (int i = 0; i < anim.Length; i++) {
                anim[i].AnimalPriceUpdate();
            }



            // Ends an active mating boost and puts its button back to the ready state.
            // MatingSpeedCalc then runs on the cleared boost and per-zoo counters.
            Boosts.matingBoost = 0;
            Boosts.matingBoostActive = false;
            boosts.matingBoostText.SetActive(false);
            boosts.matingBoostButton.GetComponent<Button>().interactable = true;
            boosts.matingBoostTime.SetActive(false);
            boosts.matingBoostTime.SetActive(false);
            boosts.matingButtonText.SetActive(true);

            // Clears the per-zoo boost usage counters, so any limits based on them start over for
            // the new zoo.
            boosts.visitorBoostCountThisZoo = 0;
            boosts.birthRateBoostCountThisZoo = 0;
            boosts.animalDonationBoostCountThisZoo = 0;
            boosts.cashWindfallsThisZoo = 0;
            boosts.timeWarpCountThisZoo = 0;

            boosts.MatingSpeedCalc();


            // Cancels the visitor boost by putting its factor back to 1, the same value already
            // set in the visitor reset above.
            Visitors.visitorsBoost = 1;
            Boosts.visitorBoostActive = false;
            boosts.visitorsBoostText.SetActive(false);
            boosts.visitorBoostButton.GetComponent<Button>().interactable = true;
            boosts.visitorBoostTime.SetActive(false);
            boosts.visitorBoostTime.SetActive(false);
            boosts.visitorButtonText2.SetActive(true);

            // Zeroes the birth rate of the animal that the animal boost pointed at.
            // Boosts.animalBoostAnimal must be a valid index into anim.
            anim[Boosts.animalBoostAnimal].birthRate = 0;
            Boosts.animalBoostActive = false;
            boosts.animalBoostText.SetActive(false);
            boosts.animalBoostButton.GetComponent<Button>().interactable = true;
            boosts.animalBoostTime.SetActive(false);
            boosts.animalBoostTime.SetActive(false);
            boosts.animalButtonText2.SetActive(true);








            // Closes the trade post and puts each trade slot back to idle, with no active trade,
            // no timer and animal 0. Slots 2 and 3 are locked again with their unlock prompts
            // shown.
            Trader.tradePostOpen = false;
			
			
			
			    trader.tradeBottomButton1.SetActive(true);
            trader.tradeBottomButton2.SetActive(false);
            trader.tradePanelCover1.SetActive(false);
            trader.tradePanel1.SetActive(true);
            trader.tradeActive1 = false;
            trader.tradeTimerActive1 = false;
            trader.randomAnimal1 = 0;

            trader.tradePanelCover2.SetActive(false);
            trader.tradePanel2.SetActive(true);
            trader.tradeActive2 = false;
            trader.tradeTimerActive2 = false;
            trader.randomAnimal2 = 0;

            trader.trade2Unlocked = false;
            trader.tradeUnlock2.SetActive(true);


            trader.tradePanelCover3.SetActive(false);
            trader.tradePanel1.SetActive(true);
            trader.tradeActive3 = false;
            trader.tradeTimerActive3 = false;
            trader.randomAnimal3 = 0;
			
			// Trade slot 3 is locked again: its unlock prompt is shown and its panel is hidden.
			trader.trade3Unlocked = false;
			trader.tradeUnlock3.SetActive(true);
            trader.tradePanel3.SetActive(false);
      




            // Restarts all three event timers from now, so gifts and events are timed from the
            // start of the new zoo.
            Events.eventFreeAdGiftStartTime = System.DateTime.Now;
            Events.eventFreeGiftStartTime = System.DateTime.Now;
            Events.eventStartTime = System.DateTime.Now;
		
			// Clears the spending and visitor income totals kept for the current zoo.
			Stats.improvementMoneySpent = 0f;
			Stats.upgradeMoneySpent = 0f;
			
			Stats.visitorsTotalIncome = 0f;
			
			
			// Starts the help comments for a sold zoo after help.HelpClose and the robot monkey
			// flags were reset above.
			help.SellZooCommentsStart();
			
			//Because the upgrade button changer function is not run when the help is closed (it is because of the helpclose button), run the following function again here
			stats.cthulhuBottomButtonColorChange();
			uiUpdates.SellZooAnimalUpgradePriceRefresh();
			
			

			
			
			//Reset settings
			
			fpsIs60 = false;
			
			//Hide Background Buttons
			for(int i = 1; i < uiUpdates.animalBGButtonObject.Length; i++) {
				uiUpdates.animalBGButtonObject[i].SetActive(false);
			}
			
			//Hide Animal Background Animations
            uiUpdates.bgBathroom.SetActive(false);
            uiUpdates.bgDrinks.SetActive(false);
            uiUpdates.bgBurgers.SetActive(false);
            uiUpdates.bgEntertainer.SetActive(false);
            uiUpdates.bgClassroom.SetActive(false);
            uiUpdates.bgPettingZoo.SetActive(false);
            uiUpdates.bgRestaurant.SetActive(false);
            uiUpdates.bgSafari.SetActive(false);
            uiUpdates.bgFerrisWheel.SetActive(false);
            uiUpdates.bgCoaster.SetActive(false);
            uiUpdates.bgGolfCart.SetActive(false);
            uiUpdates.bgHotel.SetActive(false);
            uiUpdates.bgRobomonkey.SetActive(false);
			
			// Runs after all background animations are hidden, so the petting zoo image is chosen
			// from the reset state.
			uiUpdates.ChangeBGPettingZooImage();
			
			
			// When the ad removal was purchased, its setup runs again so the reset does not bring
			// back ad-related UI.
			if (stats.adsDisablePurchase == true	) {
                stats.DisableAdsSetup();
            }
			
			
			// Refreshes the rare animal UI once the fossil total and the shinigami earnings have
			// been updated.
			rareAnimals.RareAnimalUIUpdate();
			
			//Instead of calling the challenge complete function while selling the zoo, stop it then restart it, since it 'restarts' the challenge automatically
			if (Stats.zoosSold > 0) {
				
				challenge.ZooChallengeCheckerStop();
				challenge.ZooChallengeCheckerStart();
			}
          

			// Runs the birth and death rate displays again, now that the species count, boosts and
			// slot 9 count have been set.
			uiUpdates.BirthRateUpdate();
            uiUpdates.DeathRateUpdate();

            // If an escaped animal event was showing, hides its button and the escaped animal
            // picked by escapeAnimalRandomInt, then clears the flag so the event does not carry
            // over.
            if (events.escapeAnimalBool == true) {
                events.escapeAnimalTopButtonObject.SetActive(false);
                events.escapedAnimalObject[events.escapeAnimalRandomInt].SetActive(false);
                events.escapeAnimalBool = false;
            }
    }
}

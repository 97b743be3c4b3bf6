/*
 * Puts the game back to a new-zoo state: if a save file exists it is deleted, then the Reset
 * method writes starting values into many collaborating components, both static fields and fields
 * on referenced instances. These include money, tutorial and comment flags, visitors, rare and
 * regular animals, improvements, boosts, trader, audio, events, stats, achievements and
 * challenges. The work is one long, ordered sequence. Each group of values is cleared first, then
 * that component's refresh methods are called or its UI text is rewritten, so the display matches
 * the data. Some steps read values before later lines overwrite them, so moving lines can change
 * results. Nothing is returned; every effect lands in shared state.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public partial class SaveLoad : MonoBehaviour
{
	/// <summary>
	/// Unity also sends a MonoBehaviour method named Reset in the editor when the component is
	/// first added or reset, so this body can run outside a play session too. It takes no arguments
	/// and assumes every referenced component, GameObject and array field is assigned. A missing
	/// reference throws partway through and leaves the game half reset, because nothing here is
	/// rolled back.
	/// </summary>
	public void Reset()
	{
		// The existence check keeps DeleteSave from being called when there is no file at
		// saveLocation, so a reset on a fresh install goes straight on to the in-memory defaults.
		if (File.Exists(saveLocation))
		{
			DeleteSave();
		}
		// Starting cash is 150. This same value is copied into Stats.totalZooValue further down,
		// so the zoo value of a new game begins equal to cash in hand.
		Money.cash = 150f;
		Money.science = 0;
		Money.prestigePoints = 0;
		// The gem and prestige displays are refreshed only after the counters above are zeroed, so
		// the text shows the new values and not the old ones.
		money.GemUpdate();
		money.PrestigePointUpdate();
		// The multiplier is set to 1 here and again in the buy-multiplier block below, where the
		// matching button images are also switched. Only that later block brings the visible
		// highlight back in line with the value.
		BuyMultiplier.buyMultiplier = 1;
		// Clearing the welcome-done flag and activating the welcome panel (with the idle panel
		// hidden) makes the next screen the player sees the first-launch welcome.
		OpenZoo.welcomeScreenDone = false;
		// The cheater flag is cleared before its on-screen warning is hidden, so the flag and the
		// text agree.
		GameTime.cheater = false;
		gameTime.CheaterTextDeactivate();
		welcomeScreenPanel.SetActive(true);
		idlePanel.SetActive(false);
		// The zoo start time restarts at the current clock time, so any duration measured from it
		// begins at zero.
		stats.zooStart = DateTime.Now;
		uiUpdates.UpgradeButtonChangerReset();
		stats.TotalAnimalValueReset();
		Build.maxIdleTime = 7200;
		giftIcon.SetActive(false);
		adGiftIcon.SetActive(false);
		dailyGiftIcon.SetActive(false);
		// The gift icons and the prestige display start hidden, and the help panels go back to
		// their default layout.
		help.prestigeDisplay.SetActive(false);
		help.ResetPanelsDefault();
		// These are all the tutorial progress flags: the three step flags, the overall completed
		// flag, the decision and skip flags, and the upgrade click. Clearing them lets the
		// tutorial offer itself again.
		Help.tutorialEnable = false;
		help.Tutorial1Complete = false;
		help.Tutorial2Complete = false;
		help.Tutorial3Complete = false;
		help.TutorialCompleted = false;
		Help.tutorialDecisionClicked = false;
		help.tutorialSkipped = false;
		Help.upgradeClicked = false;
		// The first help check is stopped and then started, so exactly one run begins against the
		// tutorial flags that were just cleared. The three text boxes are then hidden and the help
		// view is closed.
		help.HelpCheck1Stop();
		help.HelpCheck1Start();
		help.textBox1.SetActive(false);
		help.textBox12.SetActive(false);
		help.textBox13.SetActive(false);
		help.HelpClose();
		// The comments toggle and the disableComments field are set together, so the settings UI
		// and the value it controls both say comments are on.
		disableCommentsToggle.isOn = false;
		help.disableComments = false;
		// Six help-shown flags and seventy-two comment-shown flags are cleared one by one. The
		// next run can show every help and comment message again, and nextCommentTime is set to
		// now below.
		Help.help1Shown = false;
		Help.help2Shown = false;
		Help.help3Shown = false;
		Help.help4Shown = false;
		Help.help5Shown = false;
		Help.help6Shown = false;
		Help.comment1Shown = false;
		Help.comment2Shown = false;
		Help.comment3Shown = false;
		Help.comment4Shown = false;
		Help.comment5Shown = false;
		Help.comment6Shown = false;
		Help.comment7Shown = false;
		Help.comment8Shown = false;
		Help.comment9Shown = false;
		Help.comment10Shown = false;
		Help.comment11Shown = false;
		Help.comment12Shown = false;
		Help.comment13Shown = false;
		Help.comment14Shown = false;
		Help.comment15Shown = false;
		Help.comment16Shown = false;
		Help.comment17Shown = false;
		Help.comment18Shown = false;
		Help.comment19Shown = false;
		Help.comment20Shown = false;
		Help.comment21Shown = false;
		Help.comment22Shown = false;
		Help.comment23Shown = false;
		Help.comment24Shown = false;
		Help.comment25Shown = false;
		Help.comment26Shown = false;
		Help.comment27Shown = false;
		Help.comment28Shown = false;
		Help.comment29Shown = false;
		Help.comment30Shown = false;
		Help.comment31Shown = false;
		Help.comment32Shown = false;
		Help.comment33Shown = false;
		Help.comment34Shown = false;
		Help.comment35Shown = false;
		Help.comment36Shown = false;
		Help.comment37Shown = false;
		Help.comment38Shown = false;
		Help.comment39Shown = false;
		Help.comment40Shown = false;
		Help.comment41Shown = false;
		Help.comment42Shown = false;
		Help.comment43Shown = false;
		Help.comment44Shown = false;
		Help.comment45Shown = false;
		Help.comment46Shown = false;
		Help.comment47Shown = false;
		Help.comment48Shown = false;
		Help.comment49Shown = false;
		Help.comment50Shown = false;
		Help.comment51Shown = false;
		Help.comment52Shown = false;
		Help.comment53Shown = false;
		Help.comment54Shown = false;
		Help.comment55Shown = false;
		Help.comment56Shown = false;
		Help.comment57Shown = false;
		Help.comment58Shown = false;
		Help.comment59Shown = false;
		Help.comment60Shown = false;
		Help.comment61Shown = false;
		Help.comment62Shown = false;
		Help.comment63Shown = false;
		Help.comment64Shown = false;
		Help.comment65Shown = false;
		Help.comment66Shown = false;
		Help.comment67Shown = false;
		Help.comment68Shown = false;
		Help.comment69Shown = false;
		Help.comment70Shown = false;
		Help.comment71Shown = false;
		Help.comment72Shown = false;
		// Story choices return to fixed default strings: costume "Deer", commercial "Monkey",
		// drink "Pink". The llama pick is cleared as well.
		Help.costumeChoice = "Deer";
		Help.llamaPicked = false;
		Help.commercialChoice1 = "Monkey";
		Help.nextCommentTime = DateTime.Now;
		Help.drinkChoice = "Pink";
		help.userRated = false;
		// Every robo-monkey storyline flag is cleared and its timer start time is moved to now.
		// Then the improvement panel and the comment routine of that storyline are reset and
		// stopped.
		help.roboMonkeyPart1 = false;
		help.roboMonkeyPart2 = false;
		help.roboMonkeyPart2Complete = false;
		help.roboMonkeyPart3 = false;
		help.monkeyApocalypse = false;
		help.roboMonkeyTime1 = DateTime.Now;
		help.roboComment1Shown = false;
		help.roboComment2Shown = false;
		help.roboComment3Shown = false;
		help.roboMonkeyTimerActive1 = false;
		help.MonkeyApocalypseImprovementPanelReset();
		help.MonkeyApocalypseCommentsStop();
		// Battery saver is switched off. The frame rate cap goes back to 60 to match, and the
		// battery saver toggle object is hidden.
		batterySaver = false;
		Application.targetFrameRate = 60;
		batterySaverToggle.SetActive(false);
		uiUpdates.animationsDisabledBool = false;
		// Total zoo value takes the cash set at the top, which gives 150 for a new game. It is set
		// before the Cthulhu and beat-game state is cleared.
		Stats.totalZooValue = Money.cash;
		stats.CthulhuReset();
		help.cthulhuPostMonkeyApocalypseStarted = false;
		stats.beatGame = false;
		// Only animals from index 2 onward get their birth/death loop stopped. Entries 0 and 1 are
		// left running as they were.
		for (int i = 2; i < anim.Length; i++)
		{
			anim[i].StopBirthDeathLoop();
		}
		// Index 1 and then indexes 2 onward are hidden, which together covers every animal panel
		// after index 0. The cover loop that follows shows covers 1 to the end, but it is bounded
		// by animalPanel.Length, so animalPanelCover must be at least as long as animalPanel.
		animalUnlock.animalPanel[1].SetActive(false);
		for (int i = 2; i < animalUnlock.animalPanel.Length; i++)
		{
			animalUnlock.animalPanel[i].SetActive(false);
		}
		for (int i = 1; i < animalUnlock.animalPanel.Length; i++)
		{
			animalUnlock.animalPanelCover[i].SetActive(true);
		}
		// Every visitor modifier goes back to its neutral value: additive bonuses to 0 or 1 and
		// multipliers to 1. Base income per visitor is 0.2.
		Visitors.visitorIncome = 0.2f;
		Visitors.visitorsBonus = 1f;
		Visitors.visitorsBoost = 1f;
		Visitors.visitorIncomeBonus = 0f;
		Visitors.visitorsMultiplyBonus = 1f;
		Visitors.visitorIncomeMultiplier = 1f;
		// Visitors = round((speciesOwned^2.53 + visitorsBonus) * visitorsBoost *
		// visitorsMultiplyBonus), for the one species the reset leaves (Stats.speciesOwned is set
		// to 1 only further down). With the bonuses just set: (1 + 1) * 1 * 1 = 2 visitors.
		Visitors.visitors = Mathf.Round((Mathf.Pow(1f, 2.53f) + Visitors.visitorsBonus) * Visitors.visitorsBoost * Visitors.visitorsMultiplyBonus);
		// This reads rareAnimals.currentBenefit[12] as it stands now, before the rare-animal state
		// is rebuilt further down. With the values above the total is (0.2 + 0) * 1 *
		// currentBenefit[12]. If that slot holds 1, each visitor is worth 0.2.
		Visitors.visitorIncomeTotal = (Visitors.visitorIncome + Visitors.visitorIncomeBonus) * Visitors.visitorIncomeMultiplier * rareAnimals.currentBenefit[12];
		// Income per second is the visitor count times income per visitor. For example, 2 visitors
		// * 0.2 = 0.4.
		Visitors.incomePerSec = Visitors.visitors * Visitors.visitorIncomeTotal;
		// With 2 visitors, the "#,###0" format shows "2" and adds group separators only once the
		// count reaches thousands.
		visitors.VisitorsDisplay.text = "" + Visitors.visitors.ToString("#,###0");
		// The rightmost 0 after the decimal point forces two decimal places, so 0.4 is shown as "
		// ($ 0.40 /sec)".
		visitors.VisitorsDisplay2.text = " ($ " + Visitors.incomePerSec.ToString("#,###0.#0") + " /sec)";
		BuyMultiplier.buyMultiplier = 1;
		// Only the 1x image is enabled, so the highlighted multiplier button matches buyMultiplier
		// = 1. The used flag is cleared as well.
		mult1ximage.GetComponent<Image>().enabled = true;
		mult10ximage.GetComponent<Image>().enabled = false;
		mult100ximage.GetComponent<Image>().enabled = false;
		mult1000ximage.GetComponent<Image>().enabled = false;
		BuyMultiplier.buyMultiplierUsed = false;
		// AnimalInitialization runs before the rare-animal and per-animal counters below are
		// cleared.
		AnimalInitialization();
		// The rare-animal totals are zeroed: owned, upgrades, rerolls, and fossils spent and
		// earned.
		rareAnimals.rareAnimalsOwned = 0;
		rareAnimals.rareAnimalUpgradesPurchased = 0;
		rareAnimals.rerollCount = 0;
		rareAnimals.totalFossilsSpent = 0;
		rareAnimals.totalFossilsEarned = 0;
		// A rare animal's panel is hidden only if that slot was unlocked. Every slot then loses
		// its unlock and level. animalPanelObject and level must be at least as long as
		// animalUnlockedBool, or indexing throws.
		for (int i = 0; i < rareAnimals.animalUnlockedBool.Length; i++)
		{
			if (rareAnimals.animalUnlockedBool[i])
			{
				rareAnimals.animalPanelObject[i].SetActive(false);
			}
			rareAnimals.animalUnlockedBool[i] = false;
			rareAnimals.level[i] = 0;
		}
		rareAnimals.cashEarnedFromShinigamiTotal = 0f;
		// (int)AnimalLevel.LAST is used as the element count, so cashEarnedFromShinigami must have
		// at least that many entries. The running total was zeroed on the line above.
		for (int i = 0; i < (int)AnimalLevel.LAST; i++)
		{
			rareAnimals.cashEarnedFromShinigami[i] = 0f;
		}
		// The werewolf routine is stopped and the T-rex flag and two-slot limit are restored. Then
		// initialization, the first roll and the benefit calculation run in that order, all after
		// the unlock flags above were cleared.
		rareAnimals.StopWerewolfRoutine();
		rareAnimals.trexUnlocked = false;
		rareAnimals.maxRareAnimals = 2;
		rareAnimals.RareAnimalsInitialization();
		rareAnimals.RareAnimalsFirstRoll();
		rareAnimals.CalculateRareAnimalBenefits();
		// Every animal entry gets zero count, birth rate, boost levels, and born, dead, bought and
		// sold tallies. Its sell price bonus goes back to a multiplier of 1 and its cap to 100.
		for (int i = 0; i < anim.Length; i++)
		{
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
			anim[i].improvementSellPriceBonus = 1f;
			anim[i].maxCount = 100;
		}
		for (i = 2; i <= Stats.speciesOwned; i++)
		{
			if (Stats.speciesOwned != 40)
			{
				animal[i].SetActive(false);
			}
		}
		// Birth rate, death rate and enclosure displays are refreshed after the per-animal rates
		// and boost levels were zeroed.
		uiUpdates.BirthRateUpdate();
		uiUpdates.DeathRateUpdate();
		uiUpdates.EnclosureUpdateAllAnimals();
		// The species count drops to 1 only now, after every step above that read the old count
		// has run.
		Stats.speciesOwned = 1;
		// The zoo is marked closed. The improvement panel and the visitor objects are hidden, and
		// only the first improvement button is shown.
		OpenZoo.zooIsOpen = false;
		openZoo.improvementPanel.SetActive(false);
		openZoo.improvementButton.SetActive(true);
		openZoo.improvementButton2.SetActive(false);
		openZoo.visitors.SetActive(false);
		openZoo.visitorDisplay.SetActive(false);
		Stats.improvementsDifferentPurchased = 0;
		// Each improvement gets cost equal to baseCost, zero benefit and zero count, so its next
		// price starts from the base again. The base costs rise from 50 up to 1e22. Every one fits
		// in a float, but the largest values keep only about seven significant digits.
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
		improvement12.cost = 2e+11f;
		improvement12.benefit = 0f;
		improvement12.count = 0;
		improvement12.baseCost = 2e+11f;
		improvement13.cost = 1.5e+12f;
		improvement13.benefit = 0f;
		improvement13.count = 0;
		improvement13.baseCost = 1.5e+12f;
		aquarium.cost = 1e+13f;
		aquarium.benefit = 0f;
		aquarium.count = 0;
		aquarium.baseCost = 1e+13f;
		improvement15.cost = 5e+13f;
		improvement15.benefit = 0f;
		improvement15.count = 0;
		improvement15.baseCost = 5e+13f;
		improvement16.cost = 3e+14f;
		improvement16.benefit = 0f;
		improvement16.count = 0;
		improvement16.baseCost = 3e+14f;
		exhibit6.cost = 2e+15f;
		exhibit6.benefit = 0f;
		exhibit6.count = 0;
		exhibit6.baseCost = 2e+15f;
		improvement18.cost = 5e+16f;
		improvement18.benefit = 0f;
		improvement18.count = 0;
		improvement18.baseCost = 5e+16f;
		exhibit7.cost = 5e+17f;
		exhibit7.benefit = 0f;
		exhibit7.count = 0;
		exhibit7.baseCost = 5e+17f;
		improvement20.cost = 1e+20f;
		improvement20.benefit = 0f;
		improvement20.count = 0;
		improvement20.baseCost = 1e+20f;
		exhibit8.cost = 1e+22f;
		exhibit8.benefit = 0f;
		exhibit8.count = 0;
		exhibit8.baseCost = 1e+22f;
		// All twenty-two listed improvement objects are hidden. Bathroom has no object hidden
		// here, so it stays the one improvement visible at the start.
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
		// Each cost label is rebuilt from the cost that was just restored, with a "$ " prefix,
		// through the shared NumberConverter instance.
		bathroom.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(bathroom.cost, false, false);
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
		// The "f0" format shows whole numbers and "f2" shows two decimals. With benefit 0 the
		// labels read "Total: +  0 Visitors" and "Total: + $ 0.00 / Visitor".
		bathroom.benefitDisplay.text = "Total: +  " + bathroom.benefit.ToString("f0") + " Visitors";
		burger.benefitDisplay.text = "Total: +  " + burger.benefit.ToString("f0") + " Visitors";
		drinks.benefitDisplay.text = "Total: + $ " + drinks.benefit.ToString("f2") + " / Visitor";
		safari.benefitDisplay.text = "Total: + $ " + safari.benefit.ToString("f2") + " / Visitor";
		bugExhibit.benefitDisplay.text = "Total: + " + bugExhibit.benefitPretty.ToString("f0") + " %";
		improvement4.benefitDisplay.text = "Total: + " + improvement4.benefit.ToString("f0") + " %";
		// The exhibit labels are set to the literal "Total: 0 %" instead of being formatted from a
		// field.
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
		// Every level label shows "0", matching the zeroed counts.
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
		// Animal prices are recomputed only after the per-animal counters above were zeroed.
		for (int i = 0; i < anim.Length; i++)
		{
			anim[i].AnimalPriceUpdate();
		}
		// The mating boost is cleared, its button made clickable, and its timer hidden with the
		// plain button text shown.
		Boosts.matingBoost = 0f;
		Boosts.matingBoostActive = false;
		boosts.matingBoostText.SetActive(false);
		boosts.matingBoostButton.GetComponent<Button>().interactable = true;
		boosts.matingBoostTime.SetActive(false);
		boosts.matingBoostTime.SetActive(false);
		boosts.matingButtonText.SetActive(true);
		// The lifetime boost counts, the per-zoo boost counts and the gems spent on each of the
		// six boosts all go back to zero.
		boosts.matingBoostTotalCount = 0;
		boosts.visitorBoostTotalCount = 0;
		boosts.birthRateBoostTotalCount = 0;
		boosts.animalDonationBoostTotalCount = 0;
		boosts.cashWindfallsTotalCount = 0;
		boosts.timeWarpTotalCount = 0;
		boosts.visitorBoostCountThisZoo = 0;
		boosts.birthRateBoostCountThisZoo = 0;
		boosts.animalDonationBoostCountThisZoo = 0;
		boosts.cashWindfallsThisZoo = 0;
		boosts.timeWarpCountThisZoo = 0;
		boosts.gemsSpentBoost1 = 0;
		boosts.gemsSpentBoost2 = 0;
		boosts.gemsSpentBoost3 = 0;
		boosts.gemsSpentBoost4 = 0;
		boosts.gemsSpentBoost5 = 0;
		boosts.gemsSpentBoost6 = 0;
		// The starting mating speed bonus is set to 0.7 before MatingSpeedCalc runs, so the
		// calculation uses the new value.
		matingSpeedBonusAtGameStart = 0.7f;
		boosts.MatingSpeedCalc();
		// The visitor boost multiplier returns to 1 along with its active flag, button and timer,
		// the same state the visitor count above was computed with.
		Visitors.visitorsBoost = 1f;
		Boosts.visitorBoostActive = false;
		boosts.visitorsBoostText.SetActive(false);
		boosts.visitorBoostButton.GetComponent<Button>().interactable = true;
		boosts.visitorBoostTime.SetActive(false);
		boosts.visitorBoostTime.SetActive(false);
		boosts.visitorButtonText2.SetActive(true);
		// Boosts.animalBoostAnimal is used as an index into anim, so it must be inside the array's
		// range.
		anim[Boosts.animalBoostAnimal].birthRate = 0f;
		Boosts.animalBoostActive = false;
		boosts.animalBoostText.SetActive(false);
		boosts.animalBoostButton.GetComponent<Button>().interactable = true;
		boosts.animalBoostTime.SetActive(false);
		boosts.animalBoostTime.SetActive(false);
		boosts.animalButtonText2.SetActive(true);
		// The trade post closes, and the cancelled-trade and trade counters are zeroed.
		Trader.tradePostOpen = false;
		trader.cancelledTradeCount = 0;
		// Each of the three trade slots is made inactive, its timer cleared and its random animal
		// set to 0. Slots two and three lose their unlock and show their unlock buttons again.
		trader.tradeBottomButton1.SetActive(true);
		trader.tradeBottomButton2.SetActive(false);
		trader.tradePanelCover1.SetActive(false);
		trader.tradePanel1.SetActive(true);
		trader.tradeActive1 = false;
		trader.tradeTimerActive1 = false;
		trader.randomAnimal1 = 0;
		trader.tradeCount = 0;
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
		trader.trade3Unlocked = false;
		trader.tradeUnlock3.SetActive(true);
		trader.tradePanel3.SetActive(false);
		// Both mute toggles are set on while both audio sources are unmuted. All music is then
		// stopped before MusicStart, so exactly one track begins.
		soundMuteButton.isOn = true;
		musicMuteButton.isOn = true;
		audioUnit.audioSource.mute = false;
		audioUnit.musicSource.mute = false;
		audioUnit.StopAllMusic();
		audioUnit.MusicStart();
		// The ad, daily and free gift timers and the event timer all restart from the current
		// time.
		Events.eventFreeAdGiftStartTime = DateTime.Now;
		Events.eventDailyGiftStartTime = DateTime.Now;
		Events.eventFreeGiftStartTime = DateTime.Now;
		Events.eventStartTime = DateTime.Now;
		// Free gift tallies are zeroed, including the gem portion.
		Events.freeGiftCount = 0;
		Events.freeGiftTotalValue = 0f;
		Events.freeGiftTotalValueGem = 0;
		// Lifetime trade, spending, income, purchase and gem-purchase statistics are zeroed.
		Stats.tradeCount = 0;
		Stats.tradeCash = 0f;
		Stats.tradeGems = 0;
		Stats.improvementMoneySpent = 0f;
		Stats.upgradeMoneySpent = 0f;
		Stats.visitorsTotalIncome = 0f;
		Stats.boostCount = 0;
		Stats.upgradesPurchased = 0;
		Stats.improvementsPurchased = 0;
		Stats.gemPurchaseCount1 = 0;
		Stats.gemPurchaseCount2 = 0;
		Stats.gemPurchaseCount3 = 0;
		Stats.gemPurchaseCount4 = 0;
		stats.accumulatedAnimalsSold = 0;
		stats.accumulatedAnimalsBought = 0;
		stats.accumulatedAnimalsBorn = 0;
		stats.accumulatedAnimalsDead = 0;
		Stats.animalsBought = 0;
		Stats.animalsSold = 0;
		// Each stored past-zoo value is set to 0 across the whole array.
		for (int i = 0; i < stats.pastZooValue.Length; i++)
		{
			stats.pastZooValue[i] = 0f;
		}
		// The past-zoo panel loop below hides every row, as zoosSold is already zeroed here.
		Stats.zoosSold = 0;
		Stats.currentZooStartDate = DateTime.Now;
		Stats.gemsPurchased = 0;
		Stats.adsCompleted = 0;
		for (int i = 0; i < stats.pastZooTextPanel.Length; i++)
		{
			stats.pastZooTextPanel[i].SetActive(false);
		}
		// All per-species count achievements (three tiers for each species), zoo value, trade,
		// species, upgrade, improvement, boost, time, born, sold, zoos sold, income, permanent
		// improvement and fossil achievements are cleared. Only after that do the panel and goal
		// resets run.
		Achievements.achievementDungBeetleCount100 = false;
		Achievements.achievementDungBeetleCount1000 = false;
		Achievements.achievementDungBeetleCount10000 = false;
		Achievements.achievementSpiderCount100 = false;
		Achievements.achievementSpiderCount1000 = false;
		Achievements.achievementSpiderCount10000 = false;
		Achievements.achievementFrogCount100 = false;
		Achievements.achievementFrogCount1000 = false;
		Achievements.achievementFrogCount10000 = false;
		Achievements.achievementMeerkatCount100 = false;
		Achievements.achievementMeerkatCount1000 = false;
		Achievements.achievementMeerkatCount10000 = false;
		Achievements.achievementSnakeCount100 = false;
		Achievements.achievementSnakeCount1000 = false;
		Achievements.achievementSnakeCount10000 = false;
		Achievements.achievementBeaverCount100 = false;
		Achievements.achievementBeaverCount1000 = false;
		Achievements.achievementBeaverCount10000 = false;
		Achievements.achievementFlamingoCount100 = false;
		Achievements.achievementFlamingoCount1000 = false;
		Achievements.achievementFlamingoCount10000 = false;
		Achievements.achievementTurtleCount100 = false;
		Achievements.achievementTurtleCount1000 = false;
		Achievements.achievementTurtleCount10000 = false;
		Achievements.achievementMonkeyCount100 = false;
		Achievements.achievementMonkeyCount1000 = false;
		Achievements.achievementMonkeyCount10000 = false;
		Achievements.achievementFoxCount100 = false;
		Achievements.achievementFoxCount1000 = false;
		Achievements.achievementFoxCount10000 = false;
		Achievements.achievementPenguinCount100 = false;
		Achievements.achievementPenguinCount1000 = false;
		Achievements.achievementPenguinCount10000 = false;
		Achievements.achievementToucanCount100 = false;
		Achievements.achievementToucanCount1000 = false;
		Achievements.achievementToucanCount10000 = false;
		Achievements.achievementCrocodileCount100 = false;
		Achievements.achievementCrocodileCount1000 = false;
		Achievements.achievementCrocodileCount10000 = false;
		Achievements.achievementKiwiCount100 = false;
		Achievements.achievementKiwiCount1000 = false;
		Achievements.achievementKiwiCount10000 = false;
		Achievements.achievementMountainGoatCount100 = false;
		Achievements.achievementMountainGoatCount1000 = false;
		Achievements.achievementMountainGoatCount10000 = false;
		Achievements.achievementEchidnaCount100 = false;
		Achievements.achievementEchidnaCount1000 = false;
		Achievements.achievementEchidnaCount10000 = false;
		Achievements.achievementDolphinCount100 = false;
		Achievements.achievementDolphinCount1000 = false;
		Achievements.achievementDolphinCount10000 = false;
		Achievements.achievementBearCount100 = false;
		Achievements.achievementBearCount1000 = false;
		Achievements.achievementBearCount10000 = false;
		Achievements.achievementPlatypusCount100 = false;
		Achievements.achievementPlatypusCount1000 = false;
		Achievements.achievementPlatypusCount10000 = false;
		Achievements.achievementSharkCount100 = false;
		Achievements.achievementSharkCount1000 = false;
		Achievements.achievementSharkCount10000 = false;
		Achievements.achievementWombatCount100 = false;
		Achievements.achievementWombatCount1000 = false;
		Achievements.achievementWombatCount10000 = false;
		Achievements.achievementZebraCount100 = false;
		Achievements.achievementZebraCount1000 = false;
		Achievements.achievementZebraCount10000 = false;
		Achievements.achievementKoalaCount100 = false;
		Achievements.achievementKoalaCount1000 = false;
		Achievements.achievementKoalaCount10000 = false;
		Achievements.achievementKangarooCount100 = false;
		Achievements.achievementKangarooCount1000 = false;
		Achievements.achievementKangarooCount10000 = false;
		Achievements.achievementHippoCount100 = false;
		Achievements.achievementHippoCount1000 = false;
		Achievements.achievementHippoCount10000 = false;
		Achievements.achievementGiraffeCount100 = false;
		Achievements.achievementGiraffeCount1000 = false;
		Achievements.achievementGiraffeCount10000 = false;
		Achievements.achievementJaguarCount100 = false;
		Achievements.achievementJaguarCount1000 = false;
		Achievements.achievementJaguarCount10000 = false;
		Achievements.achievementRhinoCount100 = false;
		Achievements.achievementRhinoCount1000 = false;
		Achievements.achievementRhinoCount10000 = false;
		Achievements.achievementTigerCount100 = false;
		Achievements.achievementTigerCount1000 = false;
		Achievements.achievementTigerCount10000 = false;
		Achievements.achievementWhaleCount100 = false;
		Achievements.achievementWhaleCount1000 = false;
		Achievements.achievementWhaleCount10000 = false;
		Achievements.achievementElephantCount100 = false;
		Achievements.achievementElephantCount1000 = false;
		Achievements.achievementElephantCount10000 = false;
		Achievements.achievementGorillaCount100 = false;
		Achievements.achievementGorillaCount1000 = false;
		Achievements.achievementGorillaCount10000 = false;
		Achievements.achievementLionCount100 = false;
		Achievements.achievementLionCount1000 = false;
		Achievements.achievementLionCount10000 = false;
		Achievements.achievementOrcaCount100 = false;
		Achievements.achievementOrcaCount1000 = false;
		Achievements.achievementOrcaCount10000 = false;
		Achievements.achievementPandaCount100 = false;
		Achievements.achievementPandaCount1000 = false;
		Achievements.achievementPandaCount10000 = false;
		Achievements.achievementAnimal35Count100 = false;
		Achievements.achievementAnimal35Count1000 = false;
		Achievements.achievementAnimal35Count10000 = false;
		Achievements.achievementAnimal36Count100 = false;
		Achievements.achievementAnimal36Count1000 = false;
		Achievements.achievementAnimal36Count10000 = false;
		Achievements.achievementAnimal37Count100 = false;
		Achievements.achievementAnimal37Count1000 = false;
		Achievements.achievementAnimal37Count10000 = false;
		Achievements.achievementAnimal38Count100 = false;
		Achievements.achievementAnimal38Count1000 = false;
		Achievements.achievementAnimal38Count10000 = false;
		Achievements.achievementAnimal39Count100 = false;
		Achievements.achievementAnimal39Count1000 = false;
		Achievements.achievementAnimal39Count10000 = false;
		// The zoo value tiers are distinct flags, even where two names differ only in letter case.
		Achievements.achievementZooValueMil = false;
		Achievements.achievementZooValueBil = false;
		Achievements.achievementZooValueTri = false;
		Achievements.achievementZooValueq = false;
		Achievements.achievementZooValueQ = false;
		Achievements.achievementZooValues = false;
		Achievements.achievementZooValueS = false;
		Achievements.achievementTradeCount1 = false;
		Achievements.achievementTradeCount2 = false;
		Achievements.achievementTradeCount3 = false;
		Achievements.achievementTradeCount4 = false;
		Achievements.achievementTradeCount5 = false;
		Achievements.achievementTradeCount6 = false;
		Achievements.achievementTradeCount7 = false;
		Achievements.achievementSpeciesOwned1 = false;
		Achievements.achievementSpeciesOwned2 = false;
		Achievements.achievementSpeciesOwned3 = false;
		Achievements.achievementSpeciesOwned4 = false;
		Achievements.achievementSpeciesOwned5 = false;
		Achievements.achievementSpeciesOwned6 = false;
		Achievements.achievementSpeciesOwned7 = false;
		Achievements.achievementAnimalUpgradeCount1 = false;
		Achievements.achievementAnimalUpgradeCount2 = false;
		Achievements.achievementAnimalUpgradeCount3 = false;
		Achievements.achievementAnimalUpgradeCount4 = false;
		Achievements.achievementAnimalUpgradeCount5 = false;
		Achievements.achievementAnimalUpgradeCount6 = false;
		Achievements.achievementAnimalUpgradeCount7 = false;
		Achievements.achievementImprovementCount1 = false;
		Achievements.achievementImprovementCount2 = false;
		Achievements.achievementImprovementCount3 = false;
		Achievements.achievementImprovementCount4 = false;
		Achievements.achievementImprovementCount5 = false;
		Achievements.achievementImprovementCount6 = false;
		Achievements.achievementImprovementCount7 = false;
		Achievements.achievementBoostCount1 = false;
		Achievements.achievementBoostCount2 = false;
		Achievements.achievementBoostCount3 = false;
		Achievements.achievementBoostCount4 = false;
		Achievements.achievementBoostCount5 = false;
		Achievements.achievementBoostCount6 = false;
		Achievements.achievementBoostCount7 = false;
		Achievements.achievementTime1 = false;
		Achievements.achievementTime2 = false;
		Achievements.achievementTime3 = false;
		Achievements.achievementTime4 = false;
		Achievements.achievementTime5 = false;
		Achievements.achievementTime6 = false;
		Achievements.achievementTime7 = false;
		Achievements.achievementAnimalsBorn1 = false;
		Achievements.achievementAnimalsBorn2 = false;
		Achievements.achievementAnimalsBorn3 = false;
		Achievements.achievementAnimalsBorn4 = false;
		Achievements.achievementAnimalsBorn5 = false;
		Achievements.achievementAnimalsBorn6 = false;
		Achievements.achievementAnimalsBorn7 = false;
		Achievements.achievementAnimalsSold1 = false;
		Achievements.achievementAnimalsSold2 = false;
		Achievements.achievementAnimalsSold3 = false;
		Achievements.achievementAnimalsSold4 = false;
		Achievements.achievementAnimalsSold5 = false;
		Achievements.achievementAnimalsSold6 = false;
		Achievements.achievementAnimalsSold7 = false;
		Achievements.achievementZoosSold1 = false;
		Achievements.achievementZoosSold2 = false;
		Achievements.achievementZoosSold3 = false;
		Achievements.achievementZoosSold4 = false;
		Achievements.achievementZoosSold5 = false;
		Achievements.achievementZoosSold6 = false;
		Achievements.achievementZoosSold7 = false;
		Achievements.achievementVisitorIncome1 = false;
		Achievements.achievementVisitorIncome2 = false;
		Achievements.achievementVisitorIncome3 = false;
		Achievements.achievementVisitorIncome4 = false;
		Achievements.achievementVisitorIncome5 = false;
		Achievements.achievementVisitorIncome6 = false;
		Achievements.achievementVisitorIncome7 = false;
		Achievements.achievementPermImprovementCount1 = false;
		Achievements.achievementPermImprovementCount2 = false;
		Achievements.achievementPermImprovementCount3 = false;
		Achievements.achievementPermImprovementCount4 = false;
		Achievements.achievementPermImprovementCount5 = false;
		Achievements.achievementPermImprovementCount6 = false;
		Achievements.achievementPermImprovementCount7 = false;
		Achievements.achievementFossilsSpent1 = false;
		Achievements.achievementFossilsSpent2 = false;
		Achievements.achievementFossilsSpent3 = false;
		Achievements.achievementFossilsSpent4 = false;
		Achievements.achievementFossilsSpent5 = false;
		Achievements.achievementFossilsSpent6 = false;
		Achievements.achievementFossilsSpent7 = false;
		// The four one-off story and special achievements are cleared as well.
		Achievements.achievementRoboMonkeyApocalypse = false;
		Achievements.achievementConquerWorld = false;
		Achievements.achievementDungBeetleParadise = false;
		Achievements.achievementNoVisitors = false;
		// The panels are reset after every flag above is false. achievementCount and
		// rewardsClaimed are zeroed afterwards.
		achievements.ResetAchievementPanels();
		achievements.ResetGoalAchievements();
		Achievements.achievementCount = 0;
		Achievements.rewardsClaimed = 0;
		// The count of animals unlocked at least once starts at 1. This matches
		// animalUnlockedOnce[0], which is set back to true further down after the loop clears
		// every entry.
		stats.animalsUnlockedOnce = 1;
		for (int i = 0; i < stats.animalUnlockedOnce.Length; i++)
		{
			stats.animalUnlockedOnce[i] = false;
		}
		// The free gem offer and the sign-in preference are cleared, and the large bottom panel
		// flag is turned off.
		BuySell.free250GemsUsed = false;
		googlePlayNoAutoSignIn = false;
		bottomPanelLargeActive = false;
		// Elapsed time since close is zeroed, so no offline time is credited from before the
		// reset.
		gameTime.secondsSinceClose = 0.0;
		// The achievement, stats, exchange and hire bottom buttons, addressed by BottomPanelPos
		// index, are made non-interactive, and their button objects are hidden.
		uiManager.bottomPanelButton[(int)BottomPanelPos.achievement].interactable = false;
		uiManager.bottomPanelButton[(int)BottomPanelPos.stats].interactable = false;
		uiManager.bottomPanelButton[(int)BottomPanelPos.exchange].interactable = false;
		uiManager.bottomPanelButton[(int)BottomPanelPos.hire].interactable = false;
		uiManager.achievementButtonObject.SetActive(false);
		uiManager.statsButtonObject.SetActive(false);
		uiManager.storeButtonObject.SetActive(false);
		help.notificationsBool = false;
		stats.tradeGemsForFossilsCount = 0;
		stats.tradeGemsForFossilsAmount = 0;
		animalToolTips.animalToolTipBool = false;
		stats.bundlePurchasedBool1 = false;
		stats.bundlePurchasedBool2 = false;
		stats.adsDisablePurchase = false;
		for (int i = 1; i < Stats.speciesOwned; i++)
		{
			uiUpdates.animalBGButtonObject[i].SetActive(false);
		}
		// The animals drawn on the zoo background are cleared, and every improvement background
		// object is hidden.
		uiUpdates.ZooBGClearAnimals();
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
		// A fixed 20 background images are hidden, so rareAnimalBGImage needs at least 20 entries.
		for (int i = 0; i < 20; i++)
		{
			uiUpdates.rareAnimalBGImage[i].SetActive(false);
		}
		// The gate is updated after OpenZoo.zooIsOpen was set false above.
		uiUpdates.ZooGateOpenClose();
		uiManager.rareIAPTopButtonObject.SetActive(false);
		// Every cheat-used flag is cleared.
		for (int i = 0; i < stats.cheatUsedBool.Length; i++)
		{
			stats.cheatUsedBool[i] = false;
		}
		// Index 0 is marked unlocked again after the clearing loop, which keeps
		// animalsUnlockedOnce = 1 consistent.
		stats.animalUnlockedOnce[0] = true;
		// The badge array is indexed up to AnimalLevel.LAST, like the Shinigami earnings above, so
		// it needs at least that many entries.
		for (int i = 0; i < (int)AnimalLevel.LAST; i++)
		{
			challenge.animalBadges[i] = 0;
		}
		challenge.challengesCompleted = 0;
		challenge.bestChallengeTier = 0;
		challenge.challengeActiveBool = false;
		challenge.challengeRewardReady = false;
		// The challenge routine is stopped after its active and reward flags are cleared, and all
		// three upper buttons are hidden.
		challenge.ChallengeFunctionStop();
		challenge.challengeStartUpperButtonObject.SetActive(false);
		challenge.challengeProgressUpperButtonObject.SetActive(false);
		challenge.challengeCompleteUpperButtonObject.SetActive(false);
		// Both challenge times are placed 100 hours in the past, so elapsed time measured from
		// them starts at 100 hours rather than zero.
		challenge.lastChallengeStartedTime = DateTime.Now.AddHours(-100.0);
		challenge.lastChallengeFinishedTime = DateTime.Now.AddHours(-100.0);
		challenge.endZooValue = 0f;
		// The zoo challenge checker is stopped, and the end zoo value was zeroed on the line
		// above.
		challenge.ZooChallengeCheckerStop();
		events.escapeAnimalTopButtonObject.SetActive(false);
		// Only the escaped animal at the current escapeAnimalRandomInt index is hidden, so that
		// index must be valid for escapedAnimalObject.
		events.escapedAnimalObject[events.escapeAnimalRandomInt].SetActive(false);
		events.escapeAnimalBool = false;
		events.escapedAnimalsFoundCount = 0;
		// The last escape time is set 24 hours back, so time since the last escape starts at a
		// full day.
		events.escapedAnimalLastTime = DateTime.Now.AddHours(-24.0);
		// Exactly eight statues are reset, so statueLevel and statueProgress each need at least
		// eight entries.
		for (int i = 0; i < 8; i++)
		{
			events.statueLevel[i] = 0;
			events.statueProgress[i] = 0;
		}
	}
}

/*
 * Gathers per-species and whole-game statistics from the animal managers and static counters, and
 * writes them to UI labels. It also runs the sell-zoo and fossil-trade screen and the Cthulhu
 * feeding and gem-production feature. StatCheck is a coroutine started and stopped by name that
 * refreshes every label every two seconds. SellZooCalc recomputes the zoo value before pricing a
 * sale. The Cthulhu methods share the static level, weight and weightMax and the gem timer fields,
 * and CthulhuLevelSettings must run before anything reads gemProductionRate, cthulhuGemsMax or
 * cthulhuZoosSoldRequirement. InputFieldCheck maps fixed four-digit codes to one-time grants of
 * cash, gems, fossils, zoo counts or unlocks.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;

/// <summary>
/// The per-species arrays (animal, animalCounts, animalValue, popPerSecStat, incomePerSecAnimal,
/// sacrificeText, sacrificePrice, animalSellImage) are indexed in parallel by species slot. Most
/// loops walk slots 0 through speciesOwned - 1, so each of these arrays must hold at least
/// speciesOwned entries, and at least 40 for CthulhuReset.
/// </summary>
public class Stats : MonoBehaviour {

    /// <summary>
    /// UI labels assigned in the Inspector. Most are rewritten on every StatCheck pass, so text set
    /// elsewhere is overwritten within two seconds.
    /// </summary>
    public Text SpeciesOwnedDisplay;
    public Text matingRateDisplay;
    public Text tradeCountDisplay, tradeGemsDisplay, tradeCashDisplay;
    public Text totalAnimalsDisplay, totalAnimalValueDisplay, improvementValueDisplay, upgradeValueDisplay, totalZooValueDisplay;
    public Text zooAgeDisplay;
    public Text zooStartDisplay;
    public Text incomePerSecAnimalTotalDisplay, visitorsTotalIncomeDisplay;
    public Text totalVisitorsDisplay, visitorIncomeDisplay, incomePerVisitorDisplay, maxIdleTimeDisplay;
    public Text nextDailyGiftDisplay, nextEventDisplay, freeGiftDisplay, freeAdGiftDisplay;
    public Text freeGiftCountDisplay, freeGiftTotalValueDisplay, freeGiftTotalValueGemDisplay;

    public Text zoosSoldDisplay;
    public Text currentZooStartDateDisplay;
    public Text currentZooAgeDisplay;

    public Text animalsBornDisplay, animalsDeadDisplay, animalsBoughtDisplay, animalsSoldDisplay;

    public Text sellZooValueDisplay;
    public Text sellZooCurrentValueDisplay;
    public Text mostSpeciesOwnedDisplay;
    public Text tradesCancelledDisplay;

    /// <summary>
    /// Written only while rareAnimals.animalUnlockedBool[8] is set; otherwise StatCheck leaves
    /// whatever text it last held.
    /// </summary>
    public Text ShinigamiTotalCashEarned;
    public GameObject shinigamiTotalCashEarnedObject;

    //STATS

    //Zoo Overview

    public static int speciesOwned;

    /// <summary>
    /// Sum of animalCounts, recomputed after each slot in TotalZooValueCalc and StatCheck, so it is
    /// complete once the loop ends.
    /// </summary>
    public int totalAnimals;
    /// <summary>
    /// Per slot, count * (sellPrice / BuyMultiplier.buyMultiplier). For example, 12 animals with
    /// sellPrice 500 and multiplier 10 give 12 * 50 = 600.
    /// </summary>
    public float[] animalValue;
    /// <summary>
    /// Static total of animalValue; it is one of the four terms of totalZooValue.
    /// </summary>
    public static float totalAnimalValue;
    /// <summary>
    /// totalAnimalValue + Money.cash + improvementMoneySpent + upgradeMoneySpent.
    /// BaseFossilValueCalc, SellZooCalc and CalculateCombinedZoosValues read it, so it must be
    /// recomputed before any of them is used.
    /// </summary>
    public static float totalZooValue;
    /// <summary>
    /// Copy of each slot's animal[i].count, summed into totalAnimals.
    /// </summary>
    public int[] animalCounts;
    /// <summary>
    /// Net population change per slot, birthRate / 100 - deathRate / 100. A birthRate of 50 and a
    /// deathRate of 20 give 0.3.
    /// </summary>
    public float[] popPerSecStat;
    /// <summary>
    /// popPerSecStat[i] times the per-animal value sellPrice / buyMultiplier. This is a theoretical
    /// rate shown as "Theo Animal Income", not money actually credited.
    /// </summary>
    public float[] incomePerSecAnimal;
    public float incomePerSecAnimalTotal;
    

    /// <summary>
    /// Build.maxIdleTime divided by 60 with integer division, so 150 becomes 2 and the remainder is
    /// dropped.
    /// </summary>
    public static int idleTimeConverted;

    /// <summary>
    /// Fixed at 200 entries, so any index written into it must stay below 200.
    /// </summary>
    public System.DateTime[] pastZooSellDate = new System.DateTime[200];
    
    // Visitor Income            
    public static float visitorsTotalIncome;

    /// <summary>
    /// Countdowns recomputed on every StatCheck pass from the Events start times. They go negative
    /// once a gift or event is due.
    /// </summary>
    public System.TimeSpan dailyGiftTimeLeft, freeGiftTimeLeft, freeGiftAdTimeLeft, nextEventTimeLeft;
    
    /// <summary>
    /// Loop counter shared by many methods through this field rather than a local. It stays
    /// consistent only because Unity runs these methods and coroutines on one thread, and
    /// coroutines give up control only at their yield.
    /// </summary>
    public int i;

    //Time Display
    public double zooAgeSeconds, zooAgeMinutes, zooAgeHours, zooAgeDays;

    //Current Zoo Stats


    public System.TimeSpan currentZooAge;
    /// <summary>
    /// Holds only the Days, Hours, Minutes and Seconds components of currentZooAge, not running
    /// totals. 1 day 3 hours 5 minutes gives Days 1, Hours 3, Minutes 5.
    /// </summary>
    public double currentZooAgeSeconds, currentZooAgeMinutes, currentZooAgeHours, currentZooAgeDays;
    
    //Trade Stats
    public static int tradeCount, tradeGems;
    /// <summary>
    /// Static trade totals, written elsewhere and only displayed here.
    /// </summary>
    public static float tradeCash;

    //Zoo Improvement, Upgrade Costs, Boost Count
    public static float improvementMoneySpent;
    /// <summary>
    /// Counters kept alongside the money totals. Only improvementMoneySpent and upgradeMoneySpent
    /// enter totalZooValue.
    /// </summary>
    public static int improvementsPurchased, improvementsDifferentPurchased;
    public static float upgradeMoneySpent;
    public static int upgradesPurchased;
    public static int boostCount;

    /// <summary>
    /// Recomputed from the animal managers by StatCheck and AnimalsSoldSellZooCalc, both of which
    /// zero them first.
    /// </summary>
    public static int animalsBought, animalsSold, animalsBorn, animalsDead;

    //Sell Zoo
    public static int zooSellPrice;

	/// <summary>
	/// Interactable only when the zoo is worth at least 100,000,000 and no challenge is active or
	/// awaiting its reward; SellZooCalc sets this.
	/// </summary>
	public Button sellZooButton;
	public GameObject sellZooRequirementText;
    public GameObject sellZooPriceText;

    /// <summary>
    /// Needs the same conditions as sellZooButton plus at least 60 gems (Money.science), the amount
    /// TradeGemsForFossils deducts.
    /// </summary>
    public Button tradeGemsForFossilsButton;

    /// <summary>
    /// Number of zoos sold. It bounds the loop over pastZooValue, gates the challenge countdown
    /// text, and is compared with cthulhuZoosSoldRequirement for Cthulhu level-ups.
    /// </summary>
    public static int zoosSold;
    /// <summary>
    /// Start of the current zoo; StatCheck subtracts it from DateTime.Now to show the zoo's age.
    /// </summary>
    public static System.DateTime currentZooStartDate;

    /// <summary>
    /// Values of sold zoos, read at indices 0 through zoosSold - 1, so it must hold at least
    /// zoosSold entries.
    /// </summary>
    public float[] pastZooValue;

    public GameObject[] pastZooTextPanel;
    public Text[] pastZooValueText;
    public Text[] pastZooDateText;    
    
    //Managers
    public System.DateTime zooStart;
    /// <summary>
    /// DateTime.Now - zooStart, refreshed every StatCheck pass; used only for the total game time
    /// label.
    /// </summary>
    public System.TimeSpan zooAge;
    /// <summary>
    /// One manager per species slot. Its counters (count, sellPrice, birthRate, animalsBorn and so
    /// on) are the raw data behind every statistic here.
    /// </summary>
    public ItemManager[] animal; //this calls item manager
    public Money money;
    public Trader trader;
    public RareAnimals rareAnimals;
    public SaveLoad saveLoad;
    public Boosts boosts;
    public Help help;
    public UIManager uiManager;
    public Events events;
    public Challenge challenge;
    /// <summary>
    /// True from StartCthulhu until CthulhuReset. CthulhuLoad restores the feature only when it is
    /// set.
    /// </summary>
    public bool cthulhuActive;

    /// <summary>
    /// weight is how much has been fed to Cthulhu, and weightMax is the target for the current
    /// level, set by CthulhuLevelSettings. Their ratio drives both weight sliders.
    /// </summary>
    public static float weight, weightMax;
    /// <summary>
    /// Cthulhu level. CthulhuLevelSettings keeps it at 1 or above, and it has settings up to 11.
    /// </summary>
    public static int level;
    public static bool sacrificeToggleOn;
    /// <summary>
    /// Zoos that must be sold before a level-up; CthulhuLevelSettings sets it to level - 1.
    /// </summary>
    public static int cthulhuZoosSoldRequirement;

    public Text weightSummaryDisplay, sacrificeToggleDisplay;
    public Slider weightSummarySlider;
    public GameObject weightSummarySliderObject, sacrificeToggleObject, cthulhuBottomPanelButton;
    public GameObject bottomPanel, cthulhuPanel;
    public Text[] sacrificeText, sacrificePrice;
    public Image[] animalSellImage;
    public Sprite redSacrificeButton, greenSacrificeButton;
    public Image sacrificeButtonImage;

    /// <summary>
    /// Set while the Cthulhu panel is shown. CthulhuUIUpdate raises it and CthulhuPanelClose clears
    /// it.
    /// </summary>
    public bool cthulhuPanelOpen;

    public Button CthulhuLevelUpButton, CthulhuGemClaimButton;

    public Text CthulhuLevelText;
    public Slider weightSlider;
    public Text weightDisplay;
    public Slider gemSlider;
    public Text gemTimeLeftText, cthulhuGemsAvailableText, gemRateText, gemMaxText;
    public Text bestAnimalText, zoosSoldRequiredToUpgrade;
    public string bestAnimalString;
    public Text combinedZoosValueText;
    public GameObject moreZoosSoldRequiredObject;

    /// <summary>
    /// gemTimeEnd is when the next gem is produced. CthulhuGemUpdate compares it with DateTime.Now
    /// on every pass.
    /// </summary>
    public System.DateTime gemTimeStart, gemTimeEnd;
    /// <summary>
    /// Seconds between gems at the current level, for example 28800 (8 hours) at level 1.
    /// </summary>
    public double gemProductionRate, totalTimeSinceClaim;
    /// <summary>
    /// Gems waiting to be claimed, held between 0 and cthulhuGemsMax by CthulhuGemUpdate.
    /// </summary>
    public int cthulhuGemsAvailable, cthulhuGemsMax;
    public int timeIntervalsCompleted;
    /// <summary>
    /// Remaining time until gemTimeEnd, recomputed every gem-update pass.
    /// </summary>
    public System.TimeSpan timeUntilNextGem, onUpgradeTimeEdit;
    public double timeUntilNextGemSeconds;
    
    /// <summary>
    /// Seconds between CthulhuGemUpdate passes: 5 while the Cthulhu panel is closed, 1 while it is
    /// open.
    /// </summary>
    public int cthulhuUpdateSpeed;
    public float cthulhuWidth, cthulhuHeight;
    public Transform[] cthulhuTransform;

    /// <summary>
    /// Set once CthulhuLoad has restored an active Cthulhu. It is static, so every instance sees
    /// it.
    /// </summary>
    public static bool cthulhuWasLoaded;

    public GameObject cthulhuBottomIconBlack, cthulhuBottomIconOrange;
    public Text cthulhuLevelUpText;

    public GameObject gameEndPanel;
    public bool beatGame;

    public GameObject[] cthulhuImageObject;
    /// <summary>
    /// Index, 0 to 2, of the Cthulhu picture chosen in CthulhuUIUpdate. CthulhuLevelUp scales the
    /// same picture.
    /// </summary>
    public int cthulhuImageNumber;

    public static int gemsPurchased, adsCompleted;

    /// <summary>
    /// animalsUnlockedOnce is shown as "Most Species Owned", bounds the Shinigami cash sum, and is
    /// attached to the analytics events.
    /// </summary>
    public bool[] animalUnlockedOnce;
    public int animalsUnlockedOnce;

    public static int gemPurchaseCount1;
    public static int gemPurchaseCount2;
    public static int gemPurchaseCount3;
    public static int gemPurchaseCount4;

    public bool bundlePurchasedBool1, bundlePurchasedBool2;

    /// <summary>
    /// Lifetime totals that AnimalsSoldSellZooCalc adds to from the current zoo's counters.
    /// </summary>
    public int accumulatedAnimalsSold, accumulatedAnimalsBought, accumulatedAnimalsBorn, accumulatedAnimalsDead;

    public InputField inputField;
    
    /// <summary>
    /// Sum of every sold zoo's value plus the current zoo's value, rebuilt from zero on each call
    /// to CalculateCombinedZoosValues.
    /// </summary>
    public double combinedZoosValue;
    
    public Text rareAnimalsOwned;
    public Text totalFossilsEarned;

    /// <summary>
    /// Number of double-fossil sales and the fossils TradeGemsForFossils added with them.
    /// </summary>
    public int tradeGemsForFossilsCount;
    public int tradeGemsForFossilsAmount;

    public Text tradeGemsForFossilsAmountText;
    public Text sellZooCurrentValueText, sellZooFossilAmountText; 
    public Text tRexBonusText, totalSellZooFossilAmountText;
    public GameObject tRexBonusTextObject, totalSellZooFossilAmountTextObject, tRexBonusTextObject2, totalSellZooFossilAmountTextObject2;
    /// <summary>
    /// tRexBonusAmount is the extra fossils from rareAnimals.currentBenefit[19]. zooTotalSellPrice
    /// is zooSellPrice plus that bonus, and it is the amount shown and paid out.
    /// </summary>
    public int tRexBonusAmount, zooTotalSellPrice;

    public Text sellZooForFossilsCheckText;

    public bool adsDisablePurchase;

    public Text inputFieldText;
    public string inputFieldString;

    /// <summary>
    /// One flag per InputFieldCheck code, indices 0 through 35. A code does nothing once its flag
    /// is set, so the array needs at least 36 entries.
    /// </summary>
    public bool[] cheatUsedBool;

    public Text zooChallengesCompleteText;
    public Text zooChallengeBestTierText;
    public Text zooChallengeTimeUntilNextText;
    public GameObject sellZooChallengeActiveText;

    // Use this for initialization
    void Start () {

        // Starting gem-update interval in seconds, the same value CthulhuPanelClose restores.
        cthulhuUpdateSpeed = 5;

    }

    /// <summary>
    /// Adds this zoo's per-species counters to the lifetime totals. The four sums are zeroed
    /// first, so values left by StatCheck are not counted twice.
    /// </summary>
    public void AnimalsSoldSellZooCalc ()
    {
        // The four sums are static and StatCheck also writes them, so they are cleared before this
        // zoo's totals are rebuilt.
        animalsSold = 0;
        animalsBought = 0;
        animalsBorn = 0;
        animalsDead = 0;
        // Adds up this zoo's per-species counters over slots 0 through speciesOwned - 1; none of
        // them is added when speciesOwned is 0.
        for (i = 0; i <= speciesOwned - 1; i++)
        {
                animalsSold += animal[i].animalsSold;
                animalsBought += animal[i].animalsBought;
                animalsBorn += animal[i].animalsBorn;
                animalsDead += animal[i].animalsDead;
        }

        // The lifetime totals grow by this zoo's sums. Calling this method twice for the same zoo
        // adds its counts twice.
        accumulatedAnimalsSold += animalsSold;
        accumulatedAnimalsBought += animalsBought;
        accumulatedAnimalsBorn += animalsBorn;
        accumulatedAnimalsDead += animalsDead;
    }

    /// <summary>
    /// Clears each owned slot's count, value and income entries and the matching totals. Slots at
    /// or above speciesOwned keep their old values, and so do the totals when speciesOwned is 0.
    /// </summary>
    public void TotalAnimalValueReset ()
    {
        for (i = 0; i <= speciesOwned - 1; i++)
        {
            animalCounts[i] = 0;
            totalAnimals = 0;

            animalValue[i] = 0f;
            totalAnimalValue = 0f;

            popPerSecStat[i] = 0f;
            incomePerSecAnimal[i] = 0f;
            incomePerSecAnimalTotal = 0f;

        }
    }

    /// <summary>
    /// Rebuilds animalCounts and animalValue from the managers and then sets totalZooValue. For
    /// example, with animal value 600, cash 1,000, improvements 200 and upgrades 300, the total is
    /// 2,100. When speciesOwned is 0 the loop does not run and totalZooValue keeps its previous
    /// value.
    /// </summary>
    public void TotalZooValueCalc ()
    {
            for (i = 0; i <= speciesOwned - 1; i++)
            {
                animalCounts[i] = animal[i].count;
                totalAnimals = animalCounts.Sum();

                animalValue[i] = animal[i].count * (animal[i].sellPrice / BuyMultiplier.buyMultiplier);
                totalAnimalValue = animalValue.Sum();

                totalZooValue = totalAnimalValue + Money.cash + improvementMoneySpent + upgradeMoneySpent;
            }       
    }


    
    /// <summary>
    /// The loop starts from zero each call so old totals are not counted again. With zoosSold = 2,
    /// pastZooValue = {5e8, 2e9} and a current value of 1e8, the result is 2.6e9.
    /// </summary>
    public void CalculateCombinedZoosValues()
    {
        combinedZoosValue = 0;
        for (int i = 0; i <= zoosSold - 1; i++)
        {
            combinedZoosValue += pastZooValue[i];
        }
        combinedZoosValue += totalZooValue;
    }
    

    /// <summary>
    /// Chooses the base fossil price by powers of ten of totalZooValue. Below 100,000,000 it is 0,
    /// each tenfold step from there adds 5 starting at 20, and 1e32 or more gives 140. For example,
    /// 3.5e9 falls in [1e9, 1e10) and gives 25.
    /// </summary>
    public void BaseFossilValueCalc ()
    {
        if (totalZooValue >= 100000000 && totalZooValue < 1000000000)
        {
            zooSellPrice = 20;
        }
        else if (totalZooValue >= 1000000000 && totalZooValue < 10000000000)
        {
            zooSellPrice = 25;
        }
        else if (totalZooValue >= 10000000000 && totalZooValue < 100000000000)
        {
            zooSellPrice = 30;
        }
        else if (totalZooValue >= 100000000000 && totalZooValue < 1000000000000)
        {
            zooSellPrice = 35;
        }
        else if (totalZooValue >= 1000000000000 && totalZooValue < 10000000000000)
        {
            zooSellPrice = 40;
        }
        else if (totalZooValue >= 10000000000000 && totalZooValue < 100000000000000)
        {
            zooSellPrice = 45;
        }
        else if (totalZooValue >= 100000000000000 && totalZooValue < 1000000000000000)
        {
            zooSellPrice = 50;
        }
        else if (totalZooValue >= 1000000000000000 && totalZooValue < 10000000000000000)
        {
            zooSellPrice = 55;
        }
        else if (totalZooValue >= 10000000000000000 && totalZooValue < 100000000000000000)
        {
            zooSellPrice = 60;
        }
        else if (totalZooValue >= 100000000000000000 && totalZooValue < 1000000000000000000)
        {
            zooSellPrice = 65;
        }
        else if (totalZooValue >= 1000000000000000000 && totalZooValue < 10000000000000000000)
        {
            zooSellPrice = 70;
        }
        else if (totalZooValue >= 10000000000000000000 && totalZooValue < 100000000000000000000f)
        {
            zooSellPrice = 75;
        }
        else if (totalZooValue >= 100000000000000000000f && totalZooValue < 1000000000000000000000f)
        {
            zooSellPrice = 80;
        }
        else if (totalZooValue >= 1000000000000000000000f && totalZooValue < 10000000000000000000000f)
        {
            zooSellPrice = 85;
        }
        else if (totalZooValue >= 10000000000000000000000f && totalZooValue < 100000000000000000000000f)
        {
            zooSellPrice = 90;
        }
        else if (totalZooValue >= 100000000000000000000000f && totalZooValue < 1000000000000000000000000f)
        {
            zooSellPrice = 95;
        }
        else if (totalZooValue >= 1000000000000000000000000f && totalZooValue < 10000000000000000000000000f)
        {
            zooSellPrice = 100;
        }
        else if (totalZooValue >= 10000000000000000000000000f && totalZooValue < 100000000000000000000000000f)
        {
            zooSellPrice = 105;
        }
        else if (totalZooValue >= 100000000000000000000000000f && totalZooValue < 1000000000000000000000000000f)
        {
            zooSellPrice = 110;
        }
        else if (totalZooValue >= 1000000000000000000000000000f && totalZooValue < 10000000000000000000000000000f)
        {
            zooSellPrice = 115;
        }
        else if (totalZooValue >= 10000000000000000000000000000f && totalZooValue < 100000000000000000000000000000f)
        {
            zooSellPrice = 120;
        }
        else if (totalZooValue >= 100000000000000000000000000000f && totalZooValue < 1000000000000000000000000000000f)
        {
            zooSellPrice = 125;
        }
        else if (totalZooValue >= 1000000000000000000000000000000f && totalZooValue < 10000000000000000000000000000000f)
        {
            zooSellPrice = 130;
        }
        else if (totalZooValue >= 10000000000000000000000000000000f && totalZooValue < 100000000000000000000000000000000f)
        {
            zooSellPrice = 135;
        }
        else if (totalZooValue >= 100000000000000000000000000000000f)
        {
            zooSellPrice = 140;
        }
        else
        {
            zooSellPrice = 0;
        }
    }

    /// <summary>
    /// The order matters: TotalZooValueCalc refreshes totalZooValue before BaseFossilValueCalc
    /// prices it, so a screen opened after cash changes shows current figures.
    /// </summary>
    public void SellZooCalc ()
    {
        TotalZooValueCalc();
        BaseFossilValueCalc();

		// The 100,000,000 threshold matches the lowest band in BaseFossilValueCalc, so an enabled
		// sell button never offers 0 fossils.
		if (totalZooValue >= 100000000 && challenge.challengeActiveBool == false && challenge.challengeRewardReady == false) {
            sellZooButton.interactable = true;
            sellZooRequirementText.SetActive (false);
		} else {
            sellZooButton.interactable = false;
            sellZooRequirementText.SetActive (true);
            sellZooCurrentValueDisplay.text = "Your zoo must be worth over $100 Mil to sell";
        }

        sellZooCurrentValueText.text = "$" + NumberConverter.Instance.GetNumberIntoString(totalZooValue, false, false);
        sellZooFossilAmountText.text = zooSellPrice.ToString("f0");

        // When slot 19's rare animal is unlocked, its currentBenefit multiplies the base price and
        // the difference is shown as a bonus. A base of 40 with a benefit of 1.5 gives round(60 -
        // 40) = 20 and a total of 60.
        if (rareAnimals.animalUnlockedBool[19] == true)
        {
            tRexBonusTextObject.SetActive(true);
            totalSellZooFossilAmountTextObject.SetActive(true);
            tRexBonusTextObject2.SetActive(true);
            totalSellZooFossilAmountTextObject2.SetActive(true);
            tRexBonusAmount = Mathf.RoundToInt((zooSellPrice * rareAnimals.currentBenefit[19]) - zooSellPrice);
            tRexBonusText.text = tRexBonusAmount.ToString("f0");
            zooTotalSellPrice = zooSellPrice + tRexBonusAmount;
            totalSellZooFossilAmountText.text = zooTotalSellPrice.ToString("f0");
        }
        else
        {
            tRexBonusTextObject.SetActive(false);
            totalSellZooFossilAmountTextObject.SetActive(false);
            tRexBonusTextObject2.SetActive(false);
            totalSellZooFossilAmountTextObject2.SetActive(false);
            // Without that animal the total equals the base price. The bonus labels are hidden,
            // and tRexBonusAmount keeps its last value.
            zooTotalSellPrice = zooSellPrice;
        }


        // Same conditions as the sell button plus at least 60 gems, so TradeGemsForFossils cannot
        // drive Money.science below zero from this screen.
        if (Money.science >= 60 && totalZooValue >= 100000000 && challenge.challengeActiveBool == false && challenge.challengeRewardReady == false)
        {
            tradeGemsForFossilsButton.interactable = true;
        }
        else
        {
            tradeGemsForFossilsButton.interactable = false;
        }


        // Static flag read through UIManager, raised here because this method runs whenever the
        // sell-zoo panel is opened.
        UIManager.sellZooPanelOpen = true;

        if (challenge.challengeActiveBool == false && challenge.challengeRewardReady == false)
        {
            sellZooChallengeActiveText.SetActive(false);
        }
        else
        {
            sellZooChallengeActiveText.SetActive(true);
        }

    }

    /// <summary>
    /// The coroutine is started by name so that StopStatCheck can stop it with the string overload.
    /// Unity's StopCoroutine(string) reaches only coroutines started that way, and calling this
    /// twice runs two loops at once.
    /// </summary>
    public void StartStatCheck()
    {
        StartCoroutine("StatCheck");
    }

    public void StopStatCheck()
    {
        StopCoroutine("StatCheck");
    }

    
    /// <summary>
    /// Runs until stopped, rebuilding every statistic and label and then waiting two seconds. The
    /// counters are zeroed at the top of each pass because they are rebuilt by summing.
    /// </summary>
    public IEnumerator StatCheck () {
        
        while (true)
        {

            //Animal Born, Dead
            //Animal Bought and Sold

            animalsBorn = 0;
            animalsDead = 0;
            animalsBought = 0;
            animalsSold = 0;

            for (i = 0; i <= speciesOwned - 1; i++)
            {
                // Per-species rates are divided by 100 before subtracting, so a birthRate of 50
                // and a deathRate of 20 give 0.3 animals per second.
                popPerSecStat[i] = (animal[i].birthRate / 100f) - (animal[i].deathRate / 100f);

                incomePerSecAnimal[i] = popPerSecStat[i] * (animal[i].sellPrice / BuyMultiplier.buyMultiplier);
                incomePerSecAnimalTotal = incomePerSecAnimal.Sum();

                animalCounts[i] = animal[i].count;
                totalAnimals = animalCounts.Sum();

                animalValue[i] = animal[i].count * (animal[i].sellPrice / BuyMultiplier.buyMultiplier);
                totalAnimalValue = animalValue.Sum();

                    animalsBorn += animal[i].animalsBorn;
                    animalsDead += animal[i].animalsDead;
                    animalsBought += animal[i].animalsBought;
                    animalsSold += animal[i].animalsSold;

                // Counts under one million use the "#,###0" format, so 12345 shows as "12,345".
                // Larger counts go through NumberConverter for its compact form. The labels are
                // rewritten inside the loop, so the text left at the end shows the totals over all
                // slots.
                if (animalsBorn < 1000000)
                {
                    animalsBornDisplay.text = "Animals Born: " + animalsBorn.ToString("#,###0");
                }
                else
                {
                    animalsBornDisplay.text = "Animals Born: " + NumberConverter.Instance.GetNumberIntoString(animalsBorn, false, false);
                }

                if (animalsDead < 1000000)
                {
                    animalsDeadDisplay.text = "Animals Dead: " + animalsDead.ToString("#,###0");
                }
                else
                {
                    animalsDeadDisplay.text = "Animals Dead: " + NumberConverter.Instance.GetNumberIntoString(animalsDead, false, false);
                }

                if (animalsBought < 1000000)
                {
                    animalsBoughtDisplay.text = "Animals Bought: " + animalsBought.ToString("#,###0");
                }
                else
                {
                    animalsBoughtDisplay.text = "Animals Bought: " + NumberConverter.Instance.GetNumberIntoString(animalsBought, false, false);
                }

                if (animalsSold < 1000000)
                {
                    animalsSoldDisplay.text = "Animals Sold: " + animalsSold.ToString("#,###0");
                }
                else
                {
                    animalsSoldDisplay.text = "Animals Sold: " + NumberConverter.Instance.GetNumberIntoString(animalsSold, false, false);
                }

            }

            // Set after the loop, once totalAnimalValue covers every owned slot.
            totalZooValue = totalAnimalValue + Money.cash + improvementMoneySpent + upgradeMoneySpent;

            // Only slot 0's mating speed is shown. When it is not 1, the rate is 1 /
            // matingSpeedVisible, so 0.5 displays as "2.00 / sec".
            if (animal[0].matingSpeed == 1f)
            {
                matingRateDisplay.text = "Mating Rate: Once Per Second";
            }
            else
            {
                matingRateDisplay.text = "Mating Rate: " + (1f / animal[0].matingSpeedVisible).ToString("f2") + " / sec";
            }

            totalZooValueDisplay.text = "Total Zoo Value: $ " + NumberConverter.Instance.GetNumberIntoString(totalZooValue, false, false);

            SpeciesOwnedDisplay.text = "Species Owned: " + speciesOwned;
            incomePerSecAnimalTotalDisplay.text = "Theo Animal Income: $ " + NumberConverter.Instance.GetNumberIntoString(incomePerSecAnimalTotal, false, false) + " /sec";

            totalAnimalsDisplay.text = "Total Animals: " + totalAnimals.ToString("#,###0");
            totalAnimalValueDisplay.text = "Animals: $ " + NumberConverter.Instance.GetNumberIntoString(totalAnimalValue, false, false);
            upgradeValueDisplay.text = "Upgrades: $" + NumberConverter.Instance.GetNumberIntoString(upgradeMoneySpent, false, false);
            improvementValueDisplay.text = "Zoo Improvements: $" + NumberConverter.Instance.GetNumberIntoString(improvementMoneySpent, false, false);

            // Recomputed on each pass so the label follows changes to Build.maxIdleTime.
            idleTimeConverted = Build.maxIdleTime / 60;
            maxIdleTimeDisplay.text = "Max Idle Time: " + idleTimeConverted + " Minutes";

            totalVisitorsDisplay.text = "Visitors: " + Visitors.visitors.ToString("#,###0");
            visitorIncomeDisplay.text = "Visitor Income: $ " + NumberConverter.Instance.GetNumberIntoString(Visitors.incomePerSec, false, false) + " /sec";
            incomePerVisitorDisplay.text = "Income Per Visitor: $" + NumberConverter.Instance.GetNumberIntoString(Visitors.visitorIncomeTotal, false, false);
            visitorsTotalIncomeDisplay.text = "Total Income From Visitors: $" + NumberConverter.Instance.GetNumberIntoString(visitorsTotalIncome, false, false);

            tradeCountDisplay.text = "Trades Completed: " + tradeCount.ToString("#,###0");
            tradeGemsDisplay.text = "Gems Earned from Trades: " + tradeGems.ToString("#,###0");
            tradeCashDisplay.text = "Cash Earned from Trades: $ " + NumberConverter.Instance.GetNumberIntoString(tradeCash, false, false);

            // The label uses only the Days, Hours, Minutes and Seconds components. 1 day 3 h 5 min
            // shows days, hours and minutes, 2 h 10 min 4 s shows hours, minutes and seconds, and
            // anything under an hour shows minutes and seconds.
            zooAge = System.DateTime.Now - zooStart;
            zooAgeSeconds = zooAge.Seconds;
            zooAgeMinutes = zooAge.Minutes;
            zooAgeHours = zooAge.Hours;
            zooAgeDays = zooAge.Days;

            zooStartDisplay.text = "First Zoo Founded On " + zooStart;

            if (zooAge.Days >= 1)
            {
                zooAgeDisplay.text = "Total Game Time: " + zooAgeDays.ToString("#,###0") + " Days, " + zooAgeHours + " Hrs, " + zooAgeMinutes + " Min";
            }
            else if (zooAge.Days < 1 && zooAge.Hours >= 1)
            {
                zooAgeDisplay.text = "Total Game Time: " + zooAgeHours + " Hrs, " + zooAgeMinutes + " Min, " + zooAgeSeconds + " Sec";
            }
            else
            {
                zooAgeDisplay.text = "Total Game Time: " + zooAgeMinutes + " Min, " + zooAgeSeconds + " Sec";
            }

            // Time left until 24 hours after the last daily gift. A positive span is shown as a
            // clock time by turning its ticks into a DateTime, so 1 h 2 min 3 s shows as
            // "01:02:03". Zero or negative means the gift is ready.
            dailyGiftTimeLeft = Events.eventDailyGiftStartTime.AddHours(24) - System.DateTime.Now;

            if(dailyGiftTimeLeft.Ticks > 0)
            {
                nextDailyGiftDisplay.text = "Next Daily Gift In: " + new System.DateTime(dailyGiftTimeLeft.Ticks).ToString("HH:mm:ss");
            } else
            {
                nextDailyGiftDisplay.text = "Next Daily Gift In: Gift Available!";
            }

            // Same countdown pattern, 4 minutes after the last free-gift check.
            freeGiftTimeLeft = Events.eventFreeGiftStartTime.AddMinutes(4) - System.DateTime.Now;

            if (freeGiftTimeLeft.Ticks > 0)
            {
                freeGiftDisplay.text = "Next Free Gift Logic In: " + new System.DateTime(freeGiftTimeLeft.Ticks).ToString("HH:mm:ss");
            }
            else
            {
                freeGiftDisplay.text = "Next Free Gift Logic In: Gift Logic Active!";
            }

            // Same countdown pattern, 10 minutes after the last ad-gift check.
            freeGiftAdTimeLeft = Events.eventFreeAdGiftStartTime.AddMinutes(10) - System.DateTime.Now;

            if (freeGiftAdTimeLeft.Ticks > 0)
            {
                freeAdGiftDisplay.text = "Next Free Gift Logic In: " + new System.DateTime(freeGiftAdTimeLeft.Ticks).ToString("HH:mm:ss");
            }
            else
            {
                freeAdGiftDisplay.text = "Next Free Gift Logic In: Gift Logic Active!";
            }


            // Same countdown pattern, 4 minutes after the last event check.
            nextEventTimeLeft = Events.eventStartTime.AddMinutes(4) - System.DateTime.Now;

            if (nextEventTimeLeft.Ticks > 0)
            {
                nextEventDisplay.text = "Next Event Logic In: " + new System.DateTime(nextEventTimeLeft.Ticks).ToString("HH:mm:ss");
            }
            else
            {
                nextEventDisplay.text = "Next Event Logic in: Gift Logic Active!";
            }

            freeGiftCountDisplay.text = "Free Gifts: " + Events.freeGiftCount.ToString("#,###0");
            freeGiftTotalValueDisplay.text = "Free Gift Total Cash: $ " + NumberConverter.Instance.GetNumberIntoString(Events.freeGiftTotalValue, false, false);
            freeGiftTotalValueGemDisplay.text = "Free Gift Total Gems: " + Events.freeGiftTotalValueGem.ToString("#,###0");

            zoosSoldDisplay.text = "Zoos Sold: " + zoosSold.ToString("#,###0");
            currentZooStartDateDisplay.text = "Current Zoo Founded On " + currentZooStartDate;

            // Same breakdown as the total game time, but measured from currentZooStartDate, which
            // changes when a zoo is sold.
            currentZooAge = System.DateTime.Now - currentZooStartDate;
            currentZooAgeSeconds = currentZooAge.Seconds;
            currentZooAgeMinutes = currentZooAge.Minutes;
            currentZooAgeHours = currentZooAge.Hours;
            currentZooAgeDays = currentZooAge.Days;


            if (currentZooAge.Days >= 1)
            {
                currentZooAgeDisplay.text = "Zoo Age: " + currentZooAgeDays.ToString("#,###0") + " Days, " + currentZooAgeHours + " Hrs, " + currentZooAgeMinutes + " Min";
            }
            else if (currentZooAge.Days < 1 && currentZooAge.Hours >= 1)
            {
                currentZooAgeDisplay.text = "Zoo Age: " + currentZooAgeHours + " Hrs, " + currentZooAgeMinutes + " Min, " + currentZooAgeSeconds + " Sec";
            }
            else
            {
                currentZooAgeDisplay.text = "Zoo Age: " + currentZooAgeMinutes + " Min, " + currentZooAgeSeconds + " Sec";
            }

            mostSpeciesOwnedDisplay.text = "Most Species Owned: " + animalsUnlockedOnce;
            tradesCancelledDisplay.text = "Trades Cancelled: " + trader.cancelledTradeCount.ToString("#,###0");

            // Run on every pass so the combined value includes this pass's totalZooValue.
            CalculateCombinedZoosValues();

            combinedZoosValueText.text = "Combined Zoos Value: $ " + NumberConverter.Instance.GetNumberIntoStringDouble(combinedZoosValue, false, true);

            rareAnimalsOwned.text = "Rare Animals Owned: " + rareAnimals.rareAnimalsOwned;
            totalFossilsEarned.text = "Total Fossils Earned: " + rareAnimals.totalFossilsEarned.ToString("#,###0");

            // The Shinigami total is rebuilt from zero over the first animalsUnlockedOnce entries
            // of cashEarnedFromShinigami, so that array needs at least that many entries.
            if (rareAnimals.animalUnlockedBool[8] == true)
            {
                rareAnimals.cashEarnedFromShinigamiTotal = 0;

                for (int j = 0; j < animalsUnlockedOnce; j++)
                {
                    rareAnimals.cashEarnedFromShinigamiTotal += rareAnimals.cashEarnedFromShinigami[j];
                }

                ShinigamiTotalCashEarned.text = "Cash Earned From Shinigami: $" + NumberConverter.Instance.GetNumberIntoStringDouble(rareAnimals.cashEarnedFromShinigamiTotal, false, true);
            }

            zooChallengesCompleteText.text = "Challenges Complete: " + challenge.challengesCompleted.ToString("f0");
            zooChallengeBestTierText.text = "Challenge Best Tier: " + challenge.bestChallengeTier.ToString("f0");

            // Checked in priority order: a running challenge, then an unclaimed reward, then fewer
            // than two zoos sold, and only then the countdown to the next challenge.
            if (challenge.challengeActiveBool == true)
            {
                zooChallengeTimeUntilNextText.text = "Next Challenge In: Challenge In Progress";
            }
            else if (challenge.challengeRewardReady == true)
            {
                zooChallengeTimeUntilNextText.text = "Next Challenge In: Claim Your Prize";
            }
            else if (zoosSold < 2)
            {
                zooChallengeTimeUntilNextText.text = "Next Challenge In: Not Available Yet";
            }
            else
            {
                zooChallengeTimeUntilNextText.text = "Next Challenge In: " + challenge.timespanUntilNextChallengeAvailable.Days + " Days " +
                    challenge.timespanUntilNextChallengeAvailable.Hours + " Hrs " + challenge.timespanUntilNextChallengeAvailable.Minutes + " Min";
            }

            // The wait goes at the end so the labels are filled at once when the coroutine starts.
            yield return new WaitForSeconds(2f);

        }
      
    }

    /// <summary>
    /// Starts the feature at level 1 with weight 10 and no gems. CthulhuLevelSettings runs before
    /// the gem timer is set because it supplies gemProductionRate, so the first gem is due 28800
    /// seconds (8 hours) from now.
    /// </summary>
    public void StartCthulhu()
    {
        cthulhuActive = true;
        level = 1;
        weight = 10;
        cthulhuGemsAvailable = 0;
        CthulhuLevelSettings();
        // Enables sacrifice on slots 0 to 3, the same four slots CthulhuLevelSettings enables at
        // level 1.
        for (i = 0; i <= 3; i++)
        {
            animal[i].sacrificeEnabled = true;
        }

        cthulhuBottomPanelButton.SetActive(true);

        gemTimeStart = System.DateTime.Now;
        gemTimeEnd = System.DateTime.Now.AddSeconds(gemProductionRate);
        timeUntilNextGem = gemTimeEnd - gemTimeStart;
        timeUntilNextGemSeconds = timeUntilNextGem.TotalSeconds;
        // Started by name so CthulhuGemUpdateStop, CthulhuUIUpdate and CthulhuReset can stop it
        // with the string overload.
        StartCoroutine("CthulhuGemUpdate");

        string cthulhuEvent = "Cthulhu Start";
        // Reports the current zoo's age when Cthulhu is first started.
        Analytics.CustomEvent(cthulhuEvent, new Dictionary<string, object>
                {
                { "Total Game Time", currentZooAge},
                { "Total Game Hours", currentZooAge.TotalHours}

        });
    }

    /// <summary>
    /// Shows the summary slider and sacrifice toggle. The slider uses weight / weightMax, so 10 of
    /// 100,000 shows 0.0001, and weightMax must already be set by CthulhuLevelSettings.
    /// </summary>
    public void StartCthulhu2()
    {
        sacrificeToggleObject.SetActive(true);
        weightSummarySliderObject.SetActive(true);
        weightSummarySlider.value = weight / weightMax;
        weightSummaryDisplay.text = NumberConverter.Instance.GetNumberIntoString(weight, true, false) + " / " + NumberConverter.Instance.GetNumberIntoString(weightMax, true, false);
    }

    /// <summary>
    /// Reprices the sacrifice-enabled owned slots after the buy multiplier changes. The price is
    /// animalWeight times the multiplier, so a weight of 20 at multiplier 10 shows 200.
    /// </summary>
    public void SacrificeBuyMultiplierChange ()
    {
        for (i = 0; i <= speciesOwned - 1; i++)
        {
            if (animal[i].sacrificeEnabled == true)
            {
                animal[i].animalWeightAfterMult = animal[i].animalWeight * BuyMultiplier.buyMultiplier;
                sacrificePrice[i].text = NumberConverter.Instance.GetNumberIntoString(animal[i].animalWeightAfterMult, true, false);
            }
        }
    }    

    /// <summary>
    /// Prepares only the newest slot, speciesOwned - 1, so it must run after speciesOwned has been
    /// raised for the new species. It does nothing while sacrifice is off.
    /// </summary>
    public void SacrificeToggleOnAnimalUnlock ()
    {
        if (sacrificeToggleOn == true)
        {
            i = speciesOwned - 1;

            sacrificeText[i].text = "Sacrifice";
            animal[i].animalWeightAfterMult = animal[i].animalWeight * BuyMultiplier.buyMultiplier;
            sacrificePrice[i].text = NumberConverter.Instance.GetNumberIntoString(animal[i].animalWeightAfterMult, true, false);
            animal[i].sacrificeEnabled = true;
            animalSellImage[i].sprite = greenSacrificeButton;
        }
    }

    /// <summary>
    /// Flips sacrificeToggleOn and relabels every sacrifice-enabled owned slot. On shows
    /// "Sacrifice" with a weight price and the green sprite; off shows "Sell", calls
    /// AnimalPriceUpdate and uses the red sprite. The shared sacrificeButtonImage changes only if
    /// at least one slot is enabled.
    /// </summary>
    public void SacrificeToggle ()
    {
        if (sacrificeToggleOn == false)
        {
            sacrificeToggleOn = true;
            sacrificeToggleDisplay.text = "Sacrifice On";
            for (i=0; i<=speciesOwned-1; i++)
            {
                if (animal[i].sacrificeEnabled == true)
                {
                    sacrificeText[i].text = "Sacrifice";
                    animal[i].animalWeightAfterMult = animal[i].animalWeight * BuyMultiplier.buyMultiplier;
                    sacrificePrice[i].text = NumberConverter.Instance.GetNumberIntoString(animal[i].animalWeightAfterMult, true, false);
                    sacrificeButtonImage.sprite = greenSacrificeButton;
                    animalSellImage[i].sprite = greenSacrificeButton;

                }
            }
        } else
        {
            sacrificeToggleOn = false;
            sacrificeToggleDisplay.text = "Sacrifice Off";
            for (i = 0; i <= speciesOwned - 1; i++)
            {
                if (animal[i].sacrificeEnabled == true)
                {
                    sacrificeText[i].text = "Sell";
                    animal[i].AnimalPriceUpdate();
                    sacrificeButtonImage.sprite = redSacrificeButton;
                    animalSellImage[i].sprite = redSacrificeButton;
                }
            }
        }
    }

    /// <summary>
    /// Refreshes the bottom summary slider and text. Once both the weight target and the zoos-sold
    /// requirement are met it switches the Cthulhu icon to orange; it never switches it back.
    /// </summary>
    public void WeightUpdateSummary()
    {
        weightSummarySlider.value = weight / weightMax;
        weightSummaryDisplay.text = NumberConverter.Instance.GetNumberIntoString(weight, true, false) + " / " + NumberConverter.Instance.GetNumberIntoString(weightMax, true, false);

        if (weight >= weightMax && zoosSold >= cthulhuZoosSoldRequirement)
        {
            cthulhuBottomIconOrange.SetActive(true);
            cthulhuBottomIconBlack.SetActive(false);
        }
    }

    /// <summary>
    /// level++ comes before CthulhuLevelSettings so the new level's weightMax, gem rate, cap and
    /// requirement are loaded. The level-up button is then enabled only if the new targets are
    /// already met.
    /// </summary>
    public void CthulhuLevelUp ()
    {
        level++;
        CthulhuLevelSettings();

        if (weight >= weightMax && zoosSold >= cthulhuZoosSoldRequirement)
        {
            CthulhuLevelUpButton.interactable = true;
        }
        else
        {
            CthulhuLevelUpButton.interactable = false;
        }

        // The picture grows by 10% per level, so level 3 gives scale 1.3 on x and y.
        Vector3 cthulhuScale = new Vector3(1 + level * 0.1f, 1 + level * 0.1f, 1);
        cthulhuTransform[cthulhuImageNumber].localScale = cthulhuScale;

        // Pulls the pending gem forward by one interval at the new, shorter rate. For example, at
        // level 2 (21600 s) a gem due in 8 hours becomes due in 2 hours.
        gemTimeEnd = gemTimeEnd.AddSeconds(-gemProductionRate);

        WeightUpdateSummary();
        weightSlider.value = weight / weightMax;
        weightDisplay.text = NumberConverter.Instance.GetNumberIntoString(weight, true, false) + " / " + NumberConverter.Instance.GetNumberIntoString(weightMax, true, false);
        if (sacrificeToggleOn == true)
        {
            for (i = 0; i <= speciesOwned - 1; i++)
            {
                if (animal[i].sacrificeEnabled == true)
                {
                    sacrificeText[i].text = "Sacrifice";
                    animal[i].animalWeightAfterMult = animal[i].animalWeight * BuyMultiplier.buyMultiplier;
                    sacrificePrice[i].text = NumberConverter.Instance.GetNumberIntoString(animal[i].animalWeightAfterMult, true, false);
                    sacrificeButtonImage.sprite = greenSacrificeButton;
                    animalSellImage[i].sprite = greenSacrificeButton;
                }
            }
        }

        // The icon is reset to black after a level-up; cthulhuBottomButtonColorChange turns it
        // orange again if the new targets are already met.
        cthulhuBottomIconOrange.SetActive(false);
        cthulhuBottomIconBlack.SetActive(true);

        cthulhuBottomButtonColorChange();

        // Reaching level 11 shows the end panel and moves it last among its siblings so it draws
        // over the other UI.
        if (level == 11)
        {
            gameEndPanel.SetActive(true);
            gameEndPanel.transform.SetAsLastSibling();
            beatGame = true;
        }

        if (zoosSold >= cthulhuZoosSoldRequirement)
        {
            moreZoosSoldRequiredObject.SetActive(false);
        }
        else
        {
            moreZoosSoldRequiredObject.SetActive(true);
        }
    }

    /// <summary>
    /// Restores the bottom panel and the 5-second gem interval. The running gem coroutine picks up
    /// the slower interval after its current wait.
    /// </summary>
    public void CthulhuPanelClose()
    {
        cthulhuPanelOpen = false;

        cthulhuPanel.SetActive(false);
        bottomPanel.SetActive(true);
        cthulhuUpdateSpeed = 5;
    }

     /// <summary>
     /// Opens the Cthulhu panel. It shows one of three pictures at random (Random.Range with int
     /// bounds returns 0, 1 or 2), reloads the level settings and fills every label and button from
     /// the current state.
     /// </summary>
     public void CthulhuUIUpdate()
    {
        cthulhuPanelOpen = true;

        cthulhuImageNumber = Random.Range(0, 3);

        cthulhuImageObject[0].SetActive(false);
        cthulhuImageObject[1].SetActive(false);
        cthulhuImageObject[2].SetActive(false);

        cthulhuImageObject[cthulhuImageNumber].SetActive(true);

        CthulhuLevelSettings();

        Vector3 cthulhuScale = new Vector3(1 + level * 0.1f, 1 + level * 0.1f, 1);
        cthulhuTransform[cthulhuImageNumber].localScale = cthulhuScale;

        cthulhuPanelOpen = true;
        cthulhuUpdateSpeed = 1;

        cthulhuPanel.SetActive(true);
        bottomPanel.SetActive(false);

        weightSlider.value = weight / weightMax;
        weightDisplay.text = NumberConverter.Instance.GetNumberIntoString(weight, true, false) + " / " + NumberConverter.Instance.GetNumberIntoString(weightMax, true, false);
        cthulhuGemsAvailableText.text = " x " + cthulhuGemsAvailable;

        // The level < 11 check keeps the button disabled at the top level even if the weight and
        // zoos-sold targets are met.
        if (weight >= weightMax && zoosSold >= cthulhuZoosSoldRequirement && level < 11)
        {
            CthulhuLevelUpButton.interactable = true;
        } else
        {
            CthulhuLevelUpButton.interactable = false;
        }

        if (cthulhuGemsAvailable > 0)
        {
            CthulhuGemClaimButton.interactable = true;
        } else
        {
            CthulhuGemClaimButton.interactable = false;
        }

        if (level == 10)
        {
            cthulhuLevelUpText.text = "CONQUER";
        }


        if (zoosSold >= cthulhuZoosSoldRequirement)
        {
            moreZoosSoldRequiredObject.SetActive(false);
        }
        else
        {
            moreZoosSoldRequiredObject.SetActive(true);
        }


        // The best edible animal is slot level * 4 - 1, the last slot enabled at this level, so
        // level 3 names animal[11]. If that slot's name is null, the previous bestAnimalString is
        // kept.
        if (level < 11)
        {
            zoosSoldRequiredToUpgrade.text = "Zoos Sold Required To Upgrade: " + cthulhuZoosSoldRequirement;

            if (animal[(level * 4) - 1].animalName != null)
            {
                bestAnimalString = animal[(level * 4) - 1].animalName;
            }
            

            bestAnimalText.text = "Best Animal Cthulhu Can Consume: " + bestAnimalString;
        }
        else
        {
            zoosSoldRequiredToUpgrade.text = "Zoos Sold Required To Upgrade: Max";
            bestAnimalText.text = "Best Animal Cthulhu Can Consume: EVERYTHING";
        }

        // The coroutine is restarted so the 1-second interval set above takes effect at once
        // instead of after the current 5-second wait.
        StopCoroutine("CthulhuGemUpdate");
        StartCoroutine("CthulhuGemUpdate");
    }

    public void CthulhuGemUpdateStop ()
    {
        StopCoroutine("CthulhuGemUpdate");
    }

    /// <summary>
    /// Loops every cthulhuUpdateSpeed seconds. The slider is 1 - remaining / rate, so 7200 s left
    /// of 28800 gives 0.75. Once gemTimeEnd has passed, and the cap is not reached, it adds one gem
    /// and restarts the timer from now.
    /// </summary>
    public IEnumerator CthulhuGemUpdate ()
    {
        
        while (true)
        {
            timeUntilNextGem = gemTimeEnd - System.DateTime.Now;
            gemSlider.value = 1f - ((float)timeUntilNextGem.TotalSeconds / (float)gemProductionRate);

            if (timeUntilNextGem.Ticks > 0)
            {
                gemTimeLeftText.text = new System.DateTime(timeUntilNextGem.Ticks).ToString("HH:mm:ss");
            }

            // Clamps gems that exceed the cap, for example after a level with a higher cap is
            // followed by CthulhuReset and a restart at level 1.
            if (cthulhuGemsAvailable > cthulhuGemsMax)
            {
                cthulhuGemsAvailable = cthulhuGemsMax;
            }

            if (cthulhuGemsAvailable < 1)
            {
                CthulhuGemClaimButton.interactable = false;
            } else
            {
                CthulhuGemClaimButton.interactable = true;
            }


            // At most one gem is added per pass, and the new interval is measured from now rather
            // than from the old gemTimeEnd, so time that passed while the game was closed yields
            // only one gem.
            if (gemTimeEnd < System.DateTime.Now)
            {
                if (cthulhuGemsAvailable < cthulhuGemsMax)
                {
                    cthulhuGemsAvailable++;
                    gemTimeStart = System.DateTime.Now;
                    gemTimeEnd = gemTimeStart.AddSeconds(gemProductionRate);
                    timeUntilNextGem = gemTimeEnd - System.DateTime.Now;
                    gemSlider.value = 0f;
                    CthulhuGemClaimButton.interactable = true;
                    cthulhuGemsAvailableText.text = " x " + cthulhuGemsAvailable;
                }
                else
                {
                    // At the cap the timer is not restarted, so gemTimeEnd stays in the past until
                    // CthulhuGemClaim restarts it.
                    gemTimeLeftText.text = "Max Gem Capacity";
                }
            }

            yield return new WaitForSeconds(cthulhuUpdateSpeed);
        }
    }

    /// <summary>
    /// When the cap had been reached the timer stalled, so it is restarted from now before the gems
    /// are moved into Money.science. With 3 gems available, Money.science grows by 3 and the count
    /// drops to 0.
    /// </summary>
    public void CthulhuGemClaim ()
    {
        if (cthulhuGemsAvailable >= cthulhuGemsMax)
        {
            gemTimeStart = System.DateTime.Now;
            gemTimeEnd = gemTimeStart.AddSeconds(gemProductionRate);
        }
        Money.science += cthulhuGemsAvailable;
        money.GemUpdate();
        cthulhuGemsAvailable = 0;
        CthulhuGemClaimButton.interactable = false;
        cthulhuGemsAvailableText.text = " x " + cthulhuGemsAvailable;
    }

    /// <summary>
    /// Restores an active Cthulhu after loading. gemTimeEnd is rebuilt from the loaded gemTimeStart
    /// plus the level's rate, so a gem that came due while the game was closed is added on the
    /// coroutine's first pass.
    /// </summary>
    public void CthulhuLoad ()
    {
        if (cthulhuActive == true)
        {
            weightSummarySliderObject.SetActive(true);
            sacrificeToggleObject.SetActive(true);
            cthulhuBottomPanelButton.SetActive(true);

            CthulhuLevelSettings();
            WeightUpdateSummary();
            SacrificeToggleOnLoad();

            gemTimeEnd = gemTimeStart.AddSeconds(gemProductionRate);
            StartCoroutine("CthulhuGemUpdate");

            cthulhuWasLoaded = true;
            cthulhuBottomButtonColorChange();

        }
    }

    /// <summary>
    /// Turns the icon orange when both targets are met; it never turns it black, which
    /// CthulhuLevelUp and CthulhuReset do.
    /// </summary>
    public void cthulhuBottomButtonColorChange ()
    {
        if (weight >= weightMax && zoosSold >= cthulhuZoosSoldRequirement)
        {
            cthulhuBottomIconOrange.SetActive(true);
            cthulhuBottomIconBlack.SetActive(false);
        }
    }

    /// <summary>
    /// Reapplies the saved toggle state to the labels and sprites without flipping it, unlike
    /// SacrificeToggle.
    /// </summary>
    public void SacrificeToggleOnLoad()
    {
        if (sacrificeToggleOn == true)
        {
            sacrificeToggleDisplay.text = "Sacrifice On";
            for (i = 0; i <= speciesOwned - 1; i++)
            {
                if (animal[i].sacrificeEnabled == true)
                {
                    sacrificeText[i].text = "Sacrifice";
                    animal[i].animalWeightAfterMult = animal[i].animalWeight * BuyMultiplier.buyMultiplier;
                    sacrificePrice[i].text = NumberConverter.Instance.GetNumberIntoString(animal[i].animalWeightAfterMult, true, false);

                    sacrificeButtonImage.sprite = greenSacrificeButton;
                    animalSellImage[i].sprite = greenSacrificeButton;

                }
            }
        }
        else
        {
            sacrificeToggleDisplay.text = "Sacrifice Off";
            for (i = 0; i <= speciesOwned - 1; i++)
            {
                if (animal[i].sacrificeEnabled == true)
                {
                    sacrificeText[i].text = "Sell";
                    animal[i].AnimalPriceUpdate();
                    sacrificeButtonImage.sprite = redSacrificeButton;
                    animalSellImage[i].sprite = redSacrificeButton;
                }
            }
        }
    }

    /// <summary>
    /// Turns the feature off and returns every slot to selling. The loop always covers slots 0 to
    /// 39 regardless of speciesOwned, so the per-slot arrays need at least 40 entries. Gems
    /// available and gem timers are left as they are.
    /// </summary>
    public void CthulhuReset ()
    {
        cthulhuActive = false;
        cthulhuBottomPanelButton.SetActive(false);
        weightSummarySliderObject.SetActive(false);
        sacrificeToggleObject.SetActive(false);
        cthulhuPanel.SetActive(false);
        level = 1;
        weight = 10;

        for (i = 0; i <= 39; i++)
        {
            sacrificeText[i].text = "Sell";
            animal[i].AnimalPriceUpdate();
            sacrificeButtonImage.sprite = redSacrificeButton;
            animalSellImage[i].sprite = redSacrificeButton;
        }

        StopCoroutine("CthulhuGemUpdate");

        cthulhuBottomIconBlack.SetActive(true);
        cthulhuBottomIconOrange.SetActive(false);
        cthulhuLevelUpText.text = "Level Up";
    }

    /// <summary>
    /// Loads the per-level target weight, gem interval in seconds, gem cap and labels. Levels above
    /// 11 match no branch and keep the previous values, while levels below 1 are first raised to 1.
    /// </summary>
    public void CthulhuLevelSettings ()
    {
        if (level < 1)
        {
            level = 1;
        }

        //to unlock all animals per Cthulhu: level x 4 = animals unlocked. So for level 1, 1 x 4 = 4 animals.

        if (level == 1)
        {
            weightMax = 100000;
            gemProductionRate = 28800;
            cthulhuGemsMax = 2;
            CthulhuLevelText.text = "Level 1 Cthulhu";
            gemRateText.text = "Production: 1 Gem Every 8 Hours";
        }
        else if (level == 2)
        {
            weightMax = 5000000;
            gemProductionRate = 21600;
            cthulhuGemsMax = 4;
            CthulhuLevelText.text = "Level 2 Cthulhu";
            gemRateText.text = "Production: 1 Gem Every 6 Hours";
        }
        else if (level == 3)
        {
            weightMax = 500000000;
            gemProductionRate = 14400;
            cthulhuGemsMax = 6;
            CthulhuLevelText.text = "Level 3 Cthulhu";
            gemRateText.text = "Production: 1 Gem Every 4 Hours";
        }
        else if (level == 4)
        {
            weightMax = 50000000000;
            gemProductionRate = 10800;
            cthulhuGemsMax = 8;
            CthulhuLevelText.text = "Level 4 Cthulhu";
            gemRateText.text = "Production: 1 Gem Every 3 Hours";
        }
        else if (level == 5)
        {
            weightMax = 5000000000000;
            gemProductionRate = 7200;
            cthulhuGemsMax = 10;
            CthulhuLevelText.text = "Level 5 Cthulhu";
            gemRateText.text = "Production: 1 Gem Every 2 Hours";
        }
        else if (level == 6)
        {
            weightMax = 500000000000000;
            gemProductionRate = 5400;
            cthulhuGemsMax = 15;
            CthulhuLevelText.text = "Level 6 Cthulhu";
            gemRateText.text = "Production: 1 Gem Every 1.5 Hours";
        }
        else if (level == 7)
        {
            weightMax = 50000000000000000;
            gemProductionRate = 3600;
            cthulhuGemsMax = 20;
            CthulhuLevelText.text = "Level 7 Cthulhu";
            gemRateText.text = "Production: 1 Gem Every Hour";
        }
        else if (level == 8)
        {
            weightMax = 10000000000000000000;
            gemProductionRate = 2700;
            cthulhuGemsMax = 25;
            CthulhuLevelText.text = "Level 8 Cthulhu";
            gemRateText.text = "Production: 1 Gem Every 45 Min";
        }
        else if (level == 9)
        {
            weightMax = 5000000000000000000000f;
            gemProductionRate = 1800;
            cthulhuGemsMax = 30;
            CthulhuLevelText.text = "Level 9 Cthulhu";
            gemRateText.text = "Production: 1 Gem Every 30 Min";
        }
        else if (level == 10)
        {
            weightMax = 5000000000000000000000000f;
            gemProductionRate = 1200;
            cthulhuGemsMax = 50;
            CthulhuLevelText.text = "Level 10 Cthulhu";
            gemRateText.text = "Production: 1 Gem Every 20 Minute";
            cthulhuLevelUpText.text = "CONQUER";
        }
        else if (level == 11)
        {
            weightMax = 5000000000000000000000000000000f;
            gemProductionRate = 900;
            cthulhuGemsMax = 100;
            CthulhuLevelText.text = "Cthulhu Overlord";
            gemRateText.text = "Production: 1 Gem Every 15 Minutes";
            cthulhuLevelUpText.text = "Max";
            CthulhuLevelUpButton.interactable = false;
        }

        // cthulhuZoosSoldRequirement ends as level - 1, so level 1 needs no zoos sold and level 5
        // needs 4.
        if (level < 11)
        {
            cthulhuZoosSoldRequirement = level;
            gemMaxText.text = "Max Gem Capacity: " + cthulhuGemsMax;
            cthulhuZoosSoldRequirement = level - 1;

            // Enables sacrifice on slots 0 through level * 4 - 1, so level 2 enables slots 0 to 7.
            // At level 11 no new slots are enabled.
            for (i = 0; i <= (level * 4) - 1; i++)
            {
                animal[i].sacrificeEnabled = true;
            }
        }
        else
        {
            cthulhuZoosSoldRequirement = level;
            gemMaxText.text = "Max Gem Capacity: " + cthulhuGemsMax;
            cthulhuZoosSoldRequirement = level - 1;
        }

    }

    /// <summary>
    /// Each of these adds a fixed amount of weight and refreshes the summary, which may turn the
    /// Cthulhu icon orange.
    /// </summary>
    public void cheat1()
    {
        weight = weight + 1000000;
        WeightUpdateSummary();
    }

    public void cheat2()
    {
        weight = weight + 1000000000;
        WeightUpdateSummary();
    }

    public void cheat3()
    {
        weight = weight + 1000000000000;
        WeightUpdateSummary();
    }

    public void cheat4()
    {
        weight = weight + 1000000000000000;
        WeightUpdateSummary();
    }

    public void cheat5()
    {
        weight = weight + 1000000000000000000;
        WeightUpdateSummary();
    }

    public void cheat6()
    {
        weight = weight + 1000000000000000000000f;
        WeightUpdateSummary();
    }

    /// <summary>
    /// Adds one sold zoo without adding a pastZooValue entry.
    /// </summary>
    public void cheatZoosSold()
    {
        zoosSold++;
    }

    /// <summary>
    /// Adds fossils (Money.prestigePoints) and refreshes their display through
    /// money.PrestigePointUpdate.
    /// </summary>
    public void Cheat1000Fossils()
    {
        Money.prestigePoints = Money.prestigePoints + 1000;
        money.PrestigePointUpdate();
    }

    public void CheatMilFossils()
    {
        Money.prestigePoints = Money.prestigePoints + 1000000;
        money.PrestigePointUpdate();
    }

    /// <summary>
    /// Adds zooTotalSellPrice to Money.prestigePoints, takes 60 gems and then calls
    /// saveLoad.SellZoo. zooTotalSellPrice must already be set by SellZooCalc, because this method
    /// does not recompute it.
    /// </summary>
    public void TradeGemsForFossils()
    {
        Money.prestigePoints = Money.prestigePoints + zooTotalSellPrice;
        money.PrestigePointUpdate();
        Money.science -= 60;
        money.GemUpdate();
        tradeGemsForFossilsCount++;
        tradeGemsForFossilsAmount = tradeGemsForFossilsAmount + zooTotalSellPrice;
        saveLoad.SellZoo();

        string customEvent = "Doubled Fossils";
        Analytics.CustomEvent(customEvent, new Dictionary<string, object>
                {
                { "Fossils Earned", (zooTotalSellPrice * 2f)}
        });

        // Flag set on the challenge object after a double-fossil sale.
        challenge.doubleFossilsBool = true;
    }

    /// <summary>
    /// Both texts read zooTotalSellPrice as last set by SellZooCalc, so SellZooCalc must run first.
    /// </summary>
    public void FossilsAmountTextFunction()
    {
        tradeGemsForFossilsAmountText.text = "Selling your zoo for double fossils earns you " + (zooTotalSellPrice * 2) + " fossils \n\nYou will spend 60 gems";
    }

    public void FossilsAmountTextFunction2()
    {
        sellZooForFossilsCheckText.text = "Are you sure you want to sell your zoo for " + zooTotalSellPrice + " fossils";
    }

    /// <summary>
    /// Records the purchase and applies its effects. The gift-ad sign is changed only if the
    /// remove-ads button had been used.
    /// </summary>
    public void DisableAds ()
    {
        adsDisablePurchase = true;

        DisableAdsSetup();

        if (events.removeAdsButtonUsed == true)
        {
            events.freeGiftAdSignChange();
        }
    }

    /// <summary>
    /// Gives a fixed 30% mating boost (shown as "x 1.3") instead of a timed one. It disables the
    /// boost button and stops the timer, and if the gem store is open it updates the store panel at
    /// once.
    /// </summary>
    public void DisableAdsSetup ()
    {

        Boosts.matingBoostActive = true;
        Boosts.matingBoost = 0.3f;
        boosts.matingBoostText.SetActive(true);
        boosts.matingBoostDisplay.text = "x 1.3";
        boosts.matingBoostButton.GetComponent<Button>().interactable = false;
        boosts.MatingSpeedCalc();
        boosts.StopMatingBoostTimer();

        if (UIManager.gemStoreOpen == true)
        {
            uiManager.removeAdsPurchasedPanel.SetActive(true);
            uiManager.removeAdsButton.interactable = false;
        }
    }

    /// <summary>
    /// Each of these sends a named analytics event carrying animalsUnlockedOnce.
    /// </summary>
    public void RareIAPPurchaseFromPopUp ()
    {
        string customEvent = "Rare Pack From Pop Up";
        Analytics.CustomEvent(customEvent, new Dictionary<string, object>
        {
            { "Animals Unlocked Once", animalsUnlockedOnce}
        });
    }

    public void NotificationsYesAnalytic()
    {
        string customEvent = "Notifications Yes";
        Analytics.CustomEvent(customEvent, new Dictionary<string, object>
        {
            { "Animals Unlocked Once", animalsUnlockedOnce}
        });
    }

        public void NotificationsNoAnalytic()
    {
        string customEvent = "Notifications No";
        Analytics.CustomEvent(customEvent, new Dictionary<string, object>
        {
            { "Animals Unlocked Once", animalsUnlockedOnce}
        });
    }

    public void OpenZooAnalytic()
    {
        string customEvent = "Zoo Opened";
        Analytics.CustomEvent(customEvent, new Dictionary<string, object>
        {
            { "Animals Unlocked Once", animalsUnlockedOnce}
        });
    }

    public void CheaterAnalytic ()
    {
        string customEvent = "Cheater";
        Analytics.CustomEvent(customEvent, new Dictionary<string, object>
        {
            { "Animals Unlocked Once", animalsUnlockedOnce}
        });
    }

    /// <summary>
    /// Compares the input text with a fixed list of codes. The checks are separate ifs, but the
    /// codes differ, so at most one matches. Each code has its own cheatUsedBool slot and takes
    /// effect only once; an unmatched entry changes nothing.
    /// </summary>
    public void InputFieldCheck()
    {
        inputFieldString = inputFieldText.text.ToString();
        // Codes for slots 0 to 8 each add a fixed amount to Money.cash.
        if (inputFieldString == "0100")
        {
            if (cheatUsedBool[0] == false)
            {
                Money.cash += 100000;
                cheatUsedBool[0] = true;
            }
        }
        if (inputFieldString == "0132")
        {
            if (cheatUsedBool[1] == false)
            {
                Money.cash += 100000000;
                cheatUsedBool[1] = true;
            }
        }
        if (inputFieldString == "0356")
        {
            if (cheatUsedBool[2] == false)
            {
                Money.cash += 100000000000;
                cheatUsedBool[2] = true;
            }
        }
        if (inputFieldString == "0682")
        {
            if (cheatUsedBool[3] == false)
            {
                Money.cash += 100000000000000;
                cheatUsedBool[3] = true;
            }
        }
        if (inputFieldString == "0952")
        {
            if (cheatUsedBool[4] == false)
            {
                Money.cash += 100000000000000000;
                cheatUsedBool[4] = true;
            }
        }
        if (inputFieldString == "0587")
        {
            if (cheatUsedBool[5] == false)
            {
                Money.cash += 100000000000000000000f;
                cheatUsedBool[5] = true;
            }
        }
        if (inputFieldString == "0222")
        {
            if (cheatUsedBool[6] == false)
            {
                Money.cash += 100000000000000000000000f;
                cheatUsedBool[6] = true;
            }
        }
        if (inputFieldString == "0119")
        {
            if (cheatUsedBool[7] == false)
            {
                Money.cash += 100000000000000000000000000f;
                cheatUsedBool[7] = true;
            }
        }
        if (inputFieldString == "0998")
        {
            if (cheatUsedBool[8] == false)
            {
                Money.cash += 100000000000000000000000000000f;
                cheatUsedBool[8] = true;
            }
        }
        // Codes for slots 9 to 16 add gems to Money.science and refresh them with money.GemUpdate.
        if (inputFieldString == "1444")
        {
            if (cheatUsedBool[9] == false)
            {
                Money.science += 25;
                money.GemUpdate();
                cheatUsedBool[9] = true;
            }
        }
        if (inputFieldString == "1555")
        {
            if (cheatUsedBool[10] == false)
            {
                Money.science += 50;
                money.GemUpdate();
                cheatUsedBool[10] = true;
            }
        }
        if (inputFieldString == "1130")
        {
            if (cheatUsedBool[11] == false)
            {
                Money.science += 100;
                money.GemUpdate();
                cheatUsedBool[11] = true;
            }
        }
        if (inputFieldString == "1140")
        {
            if (cheatUsedBool[12] == false)
            {
                Money.science += 250;
                money.GemUpdate();
                cheatUsedBool[12] = true;
            }
        }
        if (inputFieldString == "1197")
        {
            if (cheatUsedBool[13] == false)
            {
                Money.science += 500;
                money.GemUpdate();
                cheatUsedBool[13] = true;
            }
        }
        if (inputFieldString == "1193")
        {
            if (cheatUsedBool[14] == false)
            {
                Money.science += 1000;
                money.GemUpdate();
                cheatUsedBool[14] = true;
            }
        }
        if (inputFieldString == "1800")
        {
            if (cheatUsedBool[15] == false)
            {
                Money.science += 2500;
                money.GemUpdate();
                cheatUsedBool[15] = true;
            }
        }
        if (inputFieldString == "1001")
        {
            if (cheatUsedBool[16] == false)
            {
                Money.science += 5000;
                money.GemUpdate();
                cheatUsedBool[16] = true;
            }
        }
        // Codes for slots 17 to 24 set zoosSold to a fixed value between 1 and 8, replacing the
        // current count rather than adding to it.
        if (inputFieldString == "3896")
        {
            if (cheatUsedBool[17] == false)
            {
                zoosSold = 1;
                cheatUsedBool[17] = true;
            }
        }
        if (inputFieldString == "3478")
        {
            if (cheatUsedBool[18] == false)
            {
                zoosSold = 2;
                cheatUsedBool[18] = true;
            }
        }
        if (inputFieldString == "3655")
        {
            if (cheatUsedBool[19] == false)
            {
                zoosSold = 3;
                cheatUsedBool[19] = true;
            }
        }
        if (inputFieldString == "3221")
        {
            if (cheatUsedBool[20] == false)
            {
                zoosSold = 4;
                cheatUsedBool[20] = true;
            }
        }
        if (inputFieldString == "3338")
        {
            if (cheatUsedBool[21] == false)
            {
                zoosSold = 5;
                cheatUsedBool[21] = true;
            }
        }
        if (inputFieldString == "3350")
        {
            if (cheatUsedBool[22] == false)
            {
                zoosSold = 6;
                cheatUsedBool[22] = true;
            }
        }
        if (inputFieldString == "3800")
        {
            if (cheatUsedBool[23] == false)
            {
                zoosSold = 7;
                cheatUsedBool[23] = true;
            }
        }
        if (inputFieldString == "3900")
        {
            if (cheatUsedBool[24] == false)
            {
                zoosSold = 8;
                cheatUsedBool[24] = true;
            }
        }
        // Codes for slots 25 to 27 call unlock or purchase routines instead of changing a currency
        // directly.
        if (inputFieldString == "4092")
        {
            if (cheatUsedBool[25] == false)
            {
                rareAnimals.UnlockRareIAP();
                cheatUsedBool[25] = true;
            }
        }
        if (inputFieldString == "4511")
        {
            if (cheatUsedBool[26] == false)
            {
                rareAnimals.UnlockTrex();
                cheatUsedBool[26] = true;
            }
        }
        if (inputFieldString == "4650")
        {
            if (cheatUsedBool[27] == false)
            {
                DisableAds();
                cheatUsedBool[27] = true;
            }
        }
        // Codes for slots 28 to 35 add fossils to Money.prestigePoints and refresh their display.
        if (inputFieldString == "2640")
        {
            if (cheatUsedBool[28] == false)
            {
                Money.prestigePoints += 20;
                money.PrestigePointUpdate();
                cheatUsedBool[28] = true;
            }
        }
        if (inputFieldString == "2879")
        {
            if (cheatUsedBool[29] == false)
            {
                Money.prestigePoints += 50;
                money.PrestigePointUpdate();
                cheatUsedBool[29] = true;
            }
        }
        if (inputFieldString == "2364")
        {
            if (cheatUsedBool[30] == false)
            {
                Money.prestigePoints += 100;
                money.PrestigePointUpdate();
                cheatUsedBool[30] = true;
            }
        }
        if (inputFieldString == "2588")
        {
            if (cheatUsedBool[31] == false)
            {
                Money.prestigePoints += 250;
                money.PrestigePointUpdate();
                cheatUsedBool[31] = true;
            }
        }
        if (inputFieldString == "2224")
        {
            if (cheatUsedBool[32] == false)
            {
                Money.prestigePoints += 500;
                money.PrestigePointUpdate();
                cheatUsedBool[32] = true;
            }
        }
        if (inputFieldString == "2226")
        {
            if (cheatUsedBool[33] == false)
            {
                Money.prestigePoints += 1000;
                money.PrestigePointUpdate();
                cheatUsedBool[33] = true;
            }
        }
        if (inputFieldString == "2210")
        {
            if (cheatUsedBool[34] == false)
            {
                Money.prestigePoints += 2500;
                money.PrestigePointUpdate();
                cheatUsedBool[34] = true;
            }
        }
        if (inputFieldString == "2833")
        {
            if (cheatUsedBool[35] == false)
            {
                Money.prestigePoints += 5000;
                money.PrestigePointUpdate();
                cheatUsedBool[35] = true;
            }
        }
    }

    /// <summary>
    /// Sets zoosSold directly without changing pastZooValue. CalculateCombinedZoosValues then reads
    /// the first 198 entries of pastZooValue, so it must be at least that long.
    /// </summary>
    public void CheatZoosZold198 ()
    {
        zoosSold = 198;
    }
}

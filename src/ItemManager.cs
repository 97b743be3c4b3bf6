/*
 * Runs a repeating random birth/death roll for one animal species and keeps its count between 0
 * and maxCount. It also tallies births and deaths, and pays cash on deaths when rare animal slot 8
 * is unlocked. Start resets game speed and calls MatingSpeedCalc, which caches the wait interval
 * in matingSpeedRefresh; only then does it start BirthDeathLoop, which calls BirthDeath once per
 * interval. Changes to any speed input take effect only after MatingSpeedCalc runs again.
 * AnimalPriceUpdate derives the buy cost and sell price from baseCost and the boost level, then
 * writes them to the UI.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class ItemManager : MonoBehaviour
{
    //Text Start
    public Text countDisplay;
    public Text birthRateDisplay;
    public Text deathRateDisplay;
    public Text costDisplay;
    public Text sellPriceDisplay;

    public Text birthRateEventBoostDisplay;
    public Text deathRateEventBoostDisplay;

    //Text End


    public RareAnimals rareAnimals;
    public Stats stats;
    public Challenge challenge;

    public Events events;

    //Float Start
    public float cost;
    public float costWithoutMult;
    public float baseCost;
    public float sellPrice;

    public float sellPriceWithoutMult;


    public float br;
    public float dr;

    public float baseBR;
    public float baseDR;

    public float birthRate;
    public float deathRate;

    public float brBoostCost;
    public float drBoostCost;
    public float spBoostCost;
    public float encBoostCost;

    public float birthRateEventBoost;

    public float deathRateEventBoost;

    public float matingSpeed;

    public float unlockPrice;

    public float improvementSellPriceBonus;

    public float animalUpgradePriceBonus;


    //Float End

    //Int Start

    public int count;
    public int maxCount;

    public int brBoostLevel;
    public int drBoostLevel;
    public int spBoostLevel;
    public int encBoostLevel;

    public int animalNumber;

    public int biomeInt;
    //Int End

    //String Start

    public string animalName;

    //String End

    //Stats Start
    public int animalsBought;
    public int animalsSold;
    public int animalsBorn;
    public int animalsDead;
    //Stats End


    public TextColorChanger textColorChanger;

    public GameObject birthBoostText;
    public GameObject deathBoostText;

    public UIUpdates uiUpdates;

    public bool sacrificeEnabled;

    public float animalWeight;
    public float animalWeightAfterMult;

    public WaitForSeconds matingSpeedRefresh;

    public float matingSpeedVisible;

    public float matingSpeedReduction;


    void Start()
    {
        SpeedControl.gameSpeed = 1;
        MatingSpeedCalc();
        // Stopping by name first means Start never leaves a second loop running if
        // StartBirthDeathLoop was already called on this component.
        StopCoroutine("BirthDeathLoop");
        StartCoroutine("BirthDeathLoop");
        uiUpdates.BirthRateUpdate();
        uiUpdates.DeathRateUpdate();
        countDisplay.text = count.ToString("#,###0") + " / " + maxCount.ToString("#,###0");
        AnimalPriceUpdate();
    }

    //Repeating Mating Method
    public void StartBirthDeathLoop()
    {
        StartCoroutine("BirthDeathLoop");
    }
    public void StopBirthDeathLoop()
    {
        StopCoroutine("BirthDeathLoop");

    }




    //BirthDeath method start
    public void BirthDeath()
    {
        // The integer overload excludes the maximum, so the roll is a whole number from 0 to 100.
        float chance = Random.Range(0, 101);
        int countBefore = count;
        // A birth needs the roll under birthRate but above deathRate. For example, with birthRate
        // 30 and deathRate 10, a roll of 20 adds one, while a roll of 5 is under both rates and
        // leaves count unchanged.
        if (chance < birthRate && chance > deathRate && count < maxCount)
        {
            count += 1;
            uiUpdates.i = animalNumber;
            uiUpdates.BirthRateUpdateSingleAnimal();
            uiUpdates.DeathRateUpdateSingleAnimal();
            countDisplay.text = count.ToString("#,###0") + " / " + maxCount.ToString("#,###0");
            StartCoroutine(textColorChanger.textColorChangerBorn());
        }
        else if (chance < deathRate && count > 0 && chance > birthRate)
        {
            count -= 1;
            uiUpdates.i = animalNumber;
            uiUpdates.BirthRateUpdateSingleAnimal();
            uiUpdates.DeathRateUpdateSingleAnimal();
            countDisplay.text = count.ToString("#,###0") + " / " + maxCount.ToString("#,###0");
        }
        // The tallies test each rate alone against countBefore, so a roll under both rates counts
        // one birth and one death even though count did not change.
        if (chance < birthRate && countBefore < maxCount)
        {
            animalsBorn++;
        }
        if (chance < deathRate && countBefore > 0)
        {
            animalsDead++;
            StartCoroutine(textColorChanger.textColorChangerDead());
            // On each counted death with slot 8 unlocked, this adds sellPriceWithoutMult times
            // that slot's benefit to cash and records the same amount for this animalNumber.
            if (rareAnimals.animalUnlockedBool[8] == true)
            {
                Money.cash = Money.cash + (sellPriceWithoutMult * rareAnimals.currentBenefit[8]);
                rareAnimals.cashEarnedFromShinigami[animalNumber] = rareAnimals.cashEarnedFromShinigami[animalNumber] + (sellPriceWithoutMult * rareAnimals.currentBenefit[8]);
            }

        }

    }

    IEnumerator BirthDeathLoop()
    {
        while (true)
        {
            BirthDeath();
            // The cached WaitForSeconds is read on every pass, so a recalculation applies from the
            // next wait.
            yield return matingSpeedRefresh;
        }

    }

    public void MatingSpeedCalc() { 
        // Each badge adds 0.2, so 3 badges give 0.6 and divide the interval by 1.6.
        challenge.animalBadgeBenefit[animalNumber] = challenge.animalBadges[animalNumber] * 0.2f;
        // Every tier needs more than four species. zoosSold above 3 gives 1.4, exactly 3 gives
        // 1.3, exactly 2 gives 1.25, and anything else gives 1.2.
        if (Stats.zoosSold > 3 && Stats.speciesOwned > 4)
        {
            matingSpeedReduction = 1.4f;
        }
        else if (Stats.zoosSold == 3 && Stats.speciesOwned > 4)
        {
            matingSpeedReduction = 1.3f;
        }
        else if (Stats.zoosSold == 2 && Stats.speciesOwned > 4)
        {
            matingSpeedReduction = 1.25f;
        }
        else
        {
            matingSpeedReduction = 1.2f;
        }
        // The interval in seconds is 1 minus the starting bonus, divided by each boost term and by
        // game speed, then multiplied by the reduction; slot 11's benefit divides directly rather
        // than as 1 plus it. With every bonus at 0, slot 11 at 1, a reduction of 1.2 and speed 1,
        // the interval is 1.2 seconds.
        matingSpeed = (1f - SaveLoad.matingSpeedBonusAtGameStart) / (1 + Boosts.matingBoost) / (1 + rareAnimals.currentBenefit[0]) / rareAnimals.currentBenefit[11] / (1 + rareAnimals.currentBenefitRareIAP1) / (1 + challenge.animalBadgeBenefit[animalNumber]) / (1 + events.statueBenefit[biomeInt]) * matingSpeedReduction / SpeedControl.gameSpeed;
        // The displayed value removes the reduction and badge divisors and adds back the starting
        // bonus, so the example above shows 1.2 / 1.2 × 1 + 0 = 1.
        matingSpeedVisible = matingSpeed / matingSpeedReduction * (1 + challenge.animalBadgeBenefit[animalNumber]) + SaveLoad.matingSpeedBonusAtGameStart;
        matingSpeedRefresh = new WaitForSeconds(matingSpeed);
    }



    //BirthDeath method end



    public void BirthDeathRateEventDisplay()
    {
        birthRateEventBoostDisplay.text = "+ " + birthRateEventBoost.ToString("f0") + " %";
        deathRateEventBoostDisplay.text = "+ " + deathRateEventBoost.ToString("f0") + " %";

    }


    public void AnimalPriceUpdate()
    {
        // Each sell price boost level multiplies by 1.1, so baseCost 100 with bonus 1 at level 2
        // gives 121.
        costWithoutMult = baseCost * improvementSellPriceBonus * Mathf.Pow(1.1f, spBoostLevel);
        cost = costWithoutMult * BuyMultiplier.buyMultiplier;
        // The sell ratio starts at half of cost plus the rare benefits, so 121 with no benefits
        // sells for 60.5.
        sellPriceWithoutMult = (costWithoutMult) * (0.5f + rareAnimals.currentBenefit[3] + rareAnimals.currentBenefitRareIAP2);
        sellPrice = cost * (0.5f + rareAnimals.currentBenefit[3] + rareAnimals.currentBenefitRareIAP2);
        // While sacrifice is both enabled and toggled on, the sell price text is left untouched
        // here.
        if (sacrificeEnabled && Stats.sacrificeToggleOn)
        {

        }
        else
        {
            sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(sellPrice, false, false);
          
        }
        costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);

    }

}

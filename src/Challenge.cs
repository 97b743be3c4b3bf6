/*
 * Runs a 24-hour zoo-value challenge and pays out fossils and per-animal badges by tier.
 * StartChallenge sets the end time and starts a one-second poll that calls ChallengeEnd once the
 * time has passed. ChallengeEnd freezes the final zoo value and sets challengeRewardReady.
 * RewardCollect then pays fossils and plays the BadgeAssign coroutine, which picks random animals
 * for badges and animates the counts. A separate checker coroutine decides when the start button
 * reappears, 72 hours after the last finish. Coroutines are started and stopped by name, so those
 * strings must match the method names.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;

public class Challenge : MonoBehaviour {
    /// <summary>
    /// Cached one-second wait shared by the challenge poll and the progress panel loop.
    /// </summary>
    public WaitForSeconds timer = new WaitForSeconds(1);
    /// <summary>
    /// Wait for the availability checker; it is replaced with 2 or 5 seconds on each pass.
    /// </summary>
    public WaitForSeconds timer2 = new WaitForSeconds(5);
    public SaveLoad saveLoad;
    public Stats stats;
    public RareAnimals rareAnimals;
    public Money money;
    public Boosts boosts;
    public Achievements achievements;
    public AudioUnit audioUnit;
    public UIManager uiManager;

    /// <summary>
    /// Deadline the poll compares against DateTime.Now; MoveForward24Hours can shift it back.
    /// </summary>
    public DateTime challengeEndTime;
    /// <summary>
    /// True between StartChallenge and ChallengeEnd.
    /// </summary>
    public bool challengeActiveBool = false;
    /// <summary>
    /// True from ChallengeEnd until RewardCollect. While set, CalculateChallengeReward uses the
    /// frozen endZooValue instead of the live total.
    /// </summary>
    public bool challengeRewardReady;
    public int badgeRewardCount;
    public int fossilRewardCount;
    /// <summary>
    /// Badge count per animal index; BadgesPick raises entries, and BadgeUIUpdate and
    /// AnimalSummaryBadgeUpdate read them.
    /// </summary>
    public int[] animalBadges;
    public float[] animalBadgeBenefit;

    public Text[] badgePanelBadgeNumberText;
    public GameObject[] badgePanelBadgeNumberObject;
    public Image[] badgePanelAnimalImage;
    /// <summary>
    /// Copy of animalBadges taken before new badges are picked, so the panel can count up from the
    /// old totals.
    /// </summary>
    public int[] badgeNumberShown;
    public Image[] badgeSquareImage;
    public Color badgeSquareInactiveColor;
    public Color badgeSquareActiveColor;

    public TimeSpan challengeTimeRemaining;
    public Text progressTimeRemainingText;
    public Text progressCurrentZooValueText;
    public string currentTierZooValueString;
    public string nextTierZooValueString;
    public Text currentTierZooValueText;
    public Text nextTierZooValueText;
    public Text currentTierFossils;
    public Text nextTierFossils;
    public Text currentTierBadges;
    public Text nextTierBadges;
    public int nextTierFossilsReward;
    public int nextTierBadgeReward;
    public int currentChallengeTier;
    public GameObject endChallengeEarlyButtonObject;
    public GameObject challengeRewardClaimButtonObject;

    public Text baseFossilRewardText;
    public Text zooValueForSellZooText;
    public Text trexBonusText;
    public Text totalFossilRewardText;
    public GameObject challengeStartUpperButtonObject;
    public GameObject challengeProgressUpperButtonObject;
    public GameObject challengeCompleteUpperButtonObject;
    /// <summary>
    /// Animal index for each badge awarded this round; it needs at least badgeRewardCount slots, up
    /// to 10 at the top tier.
    /// </summary>
    public int[] badgePickInt;

    public GameObject badgePanelDescriptionTextObject;
    public GameObject badgePanelRewardTextObject;
    public Text badgePanelRewardText;

    public GameObject[] animalSummaryBadgeObject;
    public Text[] animalSummaryBadgeText;

    public int challengesCompleted;
    public int bestChallengeTier;
    public DateTime lastChallengeStartedTime;
    public DateTime lastChallengeFinishedTime;
    public DateTime nextChallengeAvailableTime;
    public TimeSpan timespanUntilNextChallengeAvailable;
    public float endZooValue;
    public float zooValueTemp;

    public Button doubleFossilsButton;
    public GameObject doubleFossilsPanel;
    public Text doubleFossilsAmountText;
    public bool doubleFossilsBool;
    public int day;

	/// <summary>
	/// SellZoo is skipped when doubleFossilsBool is set, and the flag is cleared at the end so it
	/// only affects this one start.
	/// </summary>
	public void StartChallenge()
    {
        if (doubleFossilsBool == false)
        {
            saveLoad.SellZoo();
        }

        // The challenge lasts 24 hours from the moment it starts.
        challengeEndTime = DateTime.Now.AddHours(24);
        challengeActiveBool = true;
        StartCoroutine("ChallengeFunction");
        uiManager.ChallengeStartAreYouSureClose();
        uiManager.ChallengeStartPanelClose();
        uiManager.ChallengeProgressPanelOpen();
        challengeStartUpperButtonObject.SetActive(false);
        challengeProgressUpperButtonObject.SetActive(true);
        lastChallengeStartedTime = DateTime.Now;
        audioUnit.playClip6();
        doubleFossilsBool = false;
    }

    public void DoubleFossilsFalse()
    {
        doubleFossilsBool = false;
    }

    public void ChallengeFunctionStart()
    {
        StartCoroutine("ChallengeFunction");
    }

    /// <summary>
    /// Checks the deadline once a second. ChallengeEnd stops this coroutine by name, so the end
    /// runs only once.
    /// </summary>
    public IEnumerator ChallengeFunction()
    {
        while(true)
        {
                if(DateTime.Now > challengeEndTime)
            {
                ChallengeEnd();
            }
            yield return timer;
        }
    }

    public void ChallengeFunctionStop()
    {
        StopCoroutine("ChallengeFunction");
    }

    /// <summary>
    /// The claim button is swapped in only if the progress panel is open now; otherwise
    /// ChallengeProgressPanelUpdateStart picks the buttons when the panel opens.
    /// </summary>
    public void ChallengeEnd()
    {
        StopCoroutine("ChallengeFunction");
        challengeActiveBool = false;
        challengeRewardReady = true;
        challengeProgressUpperButtonObject.SetActive(false);
        challengeCompleteUpperButtonObject.SetActive(true);

        if(UIManager.challengeProgressPanelOpen == true)
        {
            endChallengeEarlyButtonObject.SetActive(false);
            challengeRewardClaimButtonObject.SetActive(true);
        }

        // The total is recomputed and copied into endZooValue so the reward stays fixed even if
        // the zoo keeps growing before collection.
        stats.TotalZooValueCalc();
        endZooValue = Stats.totalZooValue;

        CalculateChallengeReward();
    }

    /// <summary>
    /// Maps the zoo value onto tiers 0 to 19, one per power of ten, starting at 1 million. Both
    /// thresholds are checked, so a value exactly on a boundary goes to the higher tier. Each tier
    /// sets the badges and fossils earned now, what the next tier would give, and the display
    /// labels. For example, 5e7 is at least 1e7 and below 1e8, so it gives tier 2 with 1 badge and
    /// 5 fossils. The next tier is shown as 2 badges and 5 more fossils.
    /// </summary>
    public void CalculateChallengeReward()
    {
        stats.TotalZooValueCalc();

        // A finished challenge uses the value frozen at its end; a running one uses the current
        // total.
        if(challengeRewardReady == true)
        {
            zooValueTemp = endZooValue;
        }
        if(challengeRewardReady == false)
        {
            zooValueTemp = Stats.totalZooValue;
        }

        // Below 1 million nothing is earned; only the preview of the next tier is filled.
        if(zooValueTemp < 1000000)
        {
            badgeRewardCount = 0;
            fossilRewardCount = 0;
            nextTierBadgeReward = 01;
            nextTierFossilsReward = 0;
            currentTierZooValueString = "$ 0";
            nextTierZooValueString = "$ 1 Mil";
            currentChallengeTier = 0;
        }

        else if(zooValueTemp >= 1000000 && zooValueTemp < 10000000)
        {
            badgeRewardCount = 1;
            fossilRewardCount = 0;
            nextTierBadgeReward = 1;
            nextTierFossilsReward = 5;
            currentTierZooValueString = "$ 1 Mil";
            nextTierZooValueString = "$ 10 Mil";
            currentChallengeTier = 1;
        }

        else if (zooValueTemp >= 10000000 && zooValueTemp < 100000000)
        {
            badgeRewardCount = 1;
            fossilRewardCount = 5;
            nextTierBadgeReward = 2;
            nextTierFossilsReward = 5;
            currentTierZooValueString = "$ 10 Mil";
            nextTierZooValueString = "$ 100 Mil";
            currentChallengeTier = 2;
        }

        else if (zooValueTemp >= 100000000 && zooValueTemp < 1000000000)
        {
            badgeRewardCount = 2;
            fossilRewardCount = 5;
            nextTierBadgeReward = 2;
            nextTierFossilsReward = 10;
            currentTierZooValueString = "$ 100 Mil";
            nextTierZooValueString = "$ 1 Bil";
            currentChallengeTier = 3;
        }

        else if (zooValueTemp >= 1000000000 && zooValueTemp < 10000000000)
        {
            badgeRewardCount = 2;
            fossilRewardCount = 10;
            nextTierBadgeReward = 3;
            nextTierFossilsReward = 10;
            currentTierZooValueString = "$ 1 Bil";
            nextTierZooValueString = "$ 10 Bil";
            currentChallengeTier = 4;
        }

        else if (zooValueTemp >= 10000000000 && zooValueTemp < 100000000000d)
        {
            badgeRewardCount = 3;
            fossilRewardCount = 10;
            nextTierBadgeReward = 3;
            nextTierFossilsReward = 15;
            currentTierZooValueString = "$ 10 Bil";
            nextTierZooValueString = "$ 100 Bil";
            currentChallengeTier = 5;
        }

        else if (zooValueTemp >= 100000000000d && zooValueTemp < 1000000000000d)
        {
            badgeRewardCount = 3;
            fossilRewardCount = 15;
            nextTierBadgeReward = 4;
            nextTierFossilsReward = 15;
            currentTierZooValueString = "$ 100 Bil";
            nextTierZooValueString = "$ 1 Tri";
            currentChallengeTier = 6;
        }

        else if (zooValueTemp >= 1000000000000d && zooValueTemp < 10000000000000d)
        {
            badgeRewardCount = 4;
            fossilRewardCount = 15;
            nextTierBadgeReward = 4;
            nextTierFossilsReward = 20;
            currentTierZooValueString = "$ 1 Tri";
            nextTierZooValueString = "$ 10 Tri";
            currentChallengeTier = 7;
        }

        else if (zooValueTemp >= 10000000000000d && zooValueTemp < 100000000000000d)
        {
            badgeRewardCount = 4;
            fossilRewardCount = 20;
            nextTierBadgeReward = 5;
            nextTierFossilsReward = 20;
            currentTierZooValueString = "$ 10 Tri";
            nextTierZooValueString = "$ 100 Tri";
            currentChallengeTier = 8;
        }

        else if (zooValueTemp >= 100000000000000d && zooValueTemp < 1000000000000000d)
        {
            badgeRewardCount = 5;
            fossilRewardCount = 20;
            nextTierBadgeReward = 5;
            nextTierFossilsReward = 25;
            currentTierZooValueString = "$ 100 Tri";
            nextTierZooValueString = "$ 1 q";
            currentChallengeTier = 9;
        }

        else if (zooValueTemp >= 1000000000000000d  && zooValueTemp < 10000000000000000d)
        {
            badgeRewardCount = 5;
            fossilRewardCount = 25;
            nextTierBadgeReward = 6;
            nextTierFossilsReward = 25;
            currentTierZooValueString = "$ 1 q";
            nextTierZooValueString = "$ 10 q";
            currentChallengeTier = 10;
        }

        else if (zooValueTemp >= 10000000000000000d && zooValueTemp < 100000000000000000d)
        {
            badgeRewardCount = 6;
            fossilRewardCount = 25;
            nextTierBadgeReward = 6;
            nextTierFossilsReward = 30;
            currentTierZooValueString = "$ 10 q";
            nextTierZooValueString = "$ 100 q";
            currentChallengeTier = 11;
        }

        else if (zooValueTemp >= 100000000000000000d && zooValueTemp < 1000000000000000000d)
        {
            badgeRewardCount = 6;
            fossilRewardCount = 30;
            nextTierBadgeReward = 7;
            nextTierFossilsReward = 30;
            currentTierZooValueString = "$ 100 q";
            nextTierZooValueString = "$ 1 Q";
            currentChallengeTier = 12;
        }

        else if (zooValueTemp >= 1000000000000000000d  && zooValueTemp < 10000000000000000000d)
        {
            badgeRewardCount = 7;
            fossilRewardCount = 30;
            nextTierBadgeReward = 7;
            nextTierFossilsReward = 35;
            currentTierZooValueString = "$ 1 Q";
            nextTierZooValueString = "$ 10 Q";
            currentChallengeTier = 13;
        }

        else if (zooValueTemp >= 10000000000000000000d  && zooValueTemp < 100000000000000000000d)
        {
            badgeRewardCount = 7;
            fossilRewardCount = 35;
            nextTierBadgeReward = 8;
            nextTierFossilsReward = 35;
            currentTierZooValueString = "$ 10 Q";
            nextTierZooValueString = "$ 100 Q";
            currentChallengeTier = 14;
        }

        else if (zooValueTemp >= 100000000000000000000d  && zooValueTemp < 1000000000000000000000d)
        {
            badgeRewardCount = 8;
            fossilRewardCount = 35;
            nextTierBadgeReward = 8;
            nextTierFossilsReward = 40;
            currentTierZooValueString = "$ 100 Q";
            nextTierZooValueString = "$ 1 s";
            currentChallengeTier = 15;
        }

        else if (zooValueTemp >= 1000000000000000000000d && zooValueTemp < 10000000000000000000000d)
        {
            badgeRewardCount = 8;
            fossilRewardCount = 40;
            nextTierBadgeReward = 9;
            nextTierFossilsReward = 40;
            currentTierZooValueString = "$ 1 s";
            nextTierZooValueString = "$ 10 s";
            currentChallengeTier = 16;
        }

        else if (zooValueTemp >= 10000000000000000000000d && zooValueTemp < 100000000000000000000000d)
        {
            badgeRewardCount = 9;
            fossilRewardCount = 40;
            nextTierBadgeReward = 9;
            nextTierFossilsReward = 45;
            currentTierZooValueString = "$ 10 s";
            nextTierZooValueString = "$ 100 s";
            currentChallengeTier = 17;
        }

        else if (zooValueTemp >= 100000000000000000000000d  && zooValueTemp < 1000000000000000000000000d)
        {
            badgeRewardCount = 9;
            fossilRewardCount = 45;
            nextTierBadgeReward = 10;
            nextTierFossilsReward = 45;
            currentTierZooValueString = "$ 100 s";
            nextTierZooValueString = "$ 1 S";
            currentChallengeTier = 18;
        }

        else if (zooValueTemp >= 1000000000000000000000000d)
        {
            badgeRewardCount = 10;
            fossilRewardCount = 45;
            nextTierBadgeReward = 10;
            nextTierFossilsReward = 45;
            currentTierZooValueString = "$ 1 S (Max)";
            nextTierZooValueString = "$ Max";
            currentChallengeTier = 19;
        }

    }

    /// <summary>
    /// Pays the tier's fossils and clears the ready flag, so the checker no longer shows the
    /// complete button. It also records the best tier reached, then hands over to the badge
    /// animation.
    /// </summary>
    public void RewardCollect()
    {
        Money.prestigePoints += fossilRewardCount;
        money.PrestigePointUpdate();
        challengeRewardReady = false;
        challengeCompleteUpperButtonObject.SetActive(false);
        challengesCompleted += 1;

        if(currentChallengeTier > bestChallengeTier)
        {
            bestChallengeTier = currentChallengeTier;
        }

        progressTimeRemainingText.text = "Times Up!";
        uiManager.ChallengeProgressPanelClose();
        uiManager.ChallengeBadgePanelOpen();
        StartCoroutine("BadgeAssign");
        // This finish time is what ZooChallengeCheckerFunction adds 72 hours to for the next
        // challenge.
        lastChallengeFinishedTime = DateTime.Now;
    }

    /// <summary>
    /// Walks every animal level. Animals unlocked at least once show their sprite, and their badge
    /// count if it is above zero. Locked ones show the unknown-achievement sprite with no count and
    /// the inactive square color.
    /// </summary>
    public void BadgeUIUpdate()
    {
        badgePanelDescriptionTextObject.SetActive(true);
        badgePanelRewardTextObject.SetActive(false);
        for (int i = 0; i < (int)AnimalLevel.LAST; i++)
        {
            if(stats.animalUnlockedOnce[i] == true)
            {
                badgePanelAnimalImage[i].sprite = boosts.animalSprite[i];

                if(animalBadges[i] > 0)
                {
                    badgePanelBadgeNumberObject[i].SetActive(true);
                    badgePanelBadgeNumberText[i].text = string.Empty + animalBadges[i];
                    badgeSquareImage[i].color = badgeSquareActiveColor;
                }
                else
                {
                    badgePanelBadgeNumberObject[i].SetActive(false);
                    badgeSquareImage[i].color = badgeSquareInactiveColor;
                }
            }

            else
            {
                badgePanelAnimalImage[i].sprite = achievements.unknownAchievementSprite;
                badgePanelBadgeNumberObject[i].SetActive(false);
                badgeSquareImage[i].color = badgeSquareInactiveColor;
            }
        }
    }

    /// <summary>
    /// Starts the live panel loop, fills the tier columns from a fresh reward calculation, and
    /// shows either the end-early button or the claim button depending on challengeRewardReady.
    /// </summary>
    public void ChallengeProgressPanelUpdateStart()
    {
        StartCoroutine("ChallengeProgressPanelUpdateFunction");
        CalculateChallengeReward();
        currentTierZooValueText.text = currentTierZooValueString;
        nextTierZooValueText.text = nextTierZooValueString;
        currentTierFossils.text = fossilRewardCount.ToString();
        nextTierFossils.text = nextTierFossilsReward.ToString();
        currentTierBadges.text = badgeRewardCount.ToString();
        nextTierBadges.text = nextTierBadgeReward.ToString();

        if(challengeRewardReady == false)
        {
            endChallengeEarlyButtonObject.SetActive(true);
            challengeRewardClaimButtonObject.SetActive(false);
        }

        else if (challengeRewardReady == true)
        {
            endChallengeEarlyButtonObject.SetActive(false);
            challengeRewardClaimButtonObject.SetActive(true);
        }
    }

    /// <summary>
    /// While time remains, each pass waits twice, so the countdown and zoo value refresh about
    /// every two seconds. Once time is up or the reward is ready, each pass waits once.
    /// </summary>
    public IEnumerator ChallengeProgressPanelUpdateFunction()
    {
        while(true)
        {
            challengeTimeRemaining = challengeEndTime - DateTime.Now;
            if (challengeTimeRemaining.Ticks > 0 && challengeRewardReady == false)
            {
                // The remaining ticks are turned into a DateTime only to format them as hours,
                // minutes and seconds; this works because the challenge never lasts a full day.
                progressTimeRemainingText.text = string.Empty + new DateTime(challengeTimeRemaining.Ticks).ToString("HH:mm:ss");
                yield return timer;
            }
            else
            {
                progressTimeRemainingText.text = "Times Up!";
            }
            progressCurrentZooValueText.text = "$ " + NumberConverter.Instance.GetNumberIntoString(Stats.totalZooValue, false, false);
            yield return timer;
        }
    }

    public void ChallengeProgressPanelUpdateStop()
    {
        StopCoroutine("ChallengeProgressPanelUpdateFunction");
    }

    /// <summary>
    /// Refreshes the sell-zoo preview. The T-Rex bonus applies only when rare animal 19 is
    /// unlocked: bonus = round(price × benefit − price). For example, a price of 100 with benefit
    /// 1.5 gives a bonus of 50 and a total of 150. DoubleFossilsPanelOpen reads the
    /// zooTotalSellPrice set here.
    /// </summary>
    public void ChallengeSellZooCalc()
    {
        stats.TotalZooValueCalc();
        stats.BaseFossilValueCalc();
        zooValueForSellZooText.text = "$ " + NumberConverter.Instance.GetNumberIntoString(Stats.totalZooValue, false, false);
        baseFossilRewardText.text = Stats.zooSellPrice.ToString("f0");

        if(rareAnimals.animalUnlockedBool[19] == true)
        {
            stats.tRexBonusAmount = Mathf.RoundToInt(Stats.zooSellPrice * rareAnimals.currentBenefit[19] - Stats.zooSellPrice);
        }
        else
        {
            stats.tRexBonusAmount = 0;
        }
        stats.zooTotalSellPrice = Stats.zooSellPrice + stats.tRexBonusAmount;
        trexBonusText.text = stats.tRexBonusAmount.ToString("f0");
        totalFossilRewardText.text = stats.zooTotalSellPrice.ToString("f0");
    }

    /// <summary>
    /// Each badge goes to a random index from 0 up to, but not including, animalsUnlockedOnce.
    /// Repeats are allowed, so one animal can get several badges in a round.
    /// </summary>
    public void BadgesPick()
    {
        for (int i = 0; i < badgeRewardCount; i++)
        {
            badgePickInt[i] = UnityEngine.Random.Range(0, stats.animalsUnlockedOnce);
            animalBadges[badgePickInt[i]] += 1;
        }
    }

    /// <summary>
    /// The old counts are copied before BadgesPick runs, so the panel can count up from them.
    /// Mating speed is recalculated right after, because the badge totals have changed.
    /// </summary>
    public IEnumerator BadgeAssign()
    {
        for (int i = 0; i < stats.animalsUnlockedOnce; i++)
        {
            badgeNumberShown[i] = animalBadges[i];
        }
        BadgesPick();
        boosts.MatingSpeedCalc();
        badgePanelDescriptionTextObject.SetActive(false);
        badgePanelRewardTextObject.SetActive(true);
        if (badgeRewardCount > 0)
        {
            int badgeRewardCountTemp = badgeRewardCount;
            // The counter starts at N/N and goes down by one for each badge shown. With 3 badges
            // it shows 3/3, then 2/3, 1/3 and 0/3, with 1.2 seconds between steps.
            badgePanelRewardText.text = "You earned " + badgeRewardCount + " badges" + "\n" + badgeRewardCountTemp + "/" + badgeRewardCount;
            
            yield return new WaitForSeconds(1.5f);
            for (int i = 0; i < badgeRewardCount; i++)
            {
                badgePanelBadgeNumberObject[badgePickInt[i]].SetActive(true);
                // The shown count rises one step at a time, so an animal picked twice visibly goes
                // up twice.
                badgeNumberShown[badgePickInt[i]] += 1;
                badgePanelBadgeNumberText[badgePickInt[i]].text = badgeNumberShown[badgePickInt[i]].ToString("f0");
                badgeSquareImage[badgePickInt[i]].color = badgeSquareActiveColor;
                audioUnit.playClip7();
                int badgeRewardCountTemp2 = badgeRewardCount - i - 1;
                badgePanelRewardText.text = "You earned " + badgeRewardCount + " badges" + "\n" + badgeRewardCountTemp2 + "/" + badgeRewardCountTemp;
                yield return new WaitForSeconds(1.2f);
            }
            yield return new WaitForSeconds(0.5f);
            badgePanelDescriptionTextObject.SetActive(true);
            badgePanelRewardTextObject.SetActive(false);
        }

        else
        {
            badgePanelRewardText.text = "You didn't earn any badges this challenge";
            yield return new WaitForSeconds(4);
            badgePanelDescriptionTextObject.SetActive(true);
            badgePanelRewardTextObject.SetActive(false);
        }
    }

    /// <summary>
    /// Only turns on labels for animals that have badges, and never turns any off. The benefit is
    /// shown as a whole percent, so 0.25 appears as "+25%".
    /// </summary>
    public void AnimalSummaryBadgeUpdate()
    {
        for (int i = 0; i < Stats.speciesOwned; i++)
        {
            if(animalBadges[i] > 0)
            {
                animalSummaryBadgeObject[i].SetActive(true);                
                animalSummaryBadgeText[i].text = "+" + (animalBadgeBenefit[i] * 100).ToString("f0") + "%";
            }
        }
    }

    public void ZooChallengeCheckerStart()
    {
        StartCoroutine("ZooChallengeCheckerFunction");
    }

    /// <summary>
    /// From the second zoo sale on, the start button appears 72 hours after the last finish, but
    /// only while no challenge is running or waiting to be claimed. After exactly one sale it
    /// appears once the zoo is worth at least 1e8. Polling runs every 2 seconds while the stats
    /// view is open and every 5 seconds otherwise.
    /// </summary>
    public IEnumerator ZooChallengeCheckerFunction()
    {
        while(true)
        {
            if (challengeActiveBool == false && challengeRewardReady == false && Stats.zoosSold > 1)
            {
                nextChallengeAvailableTime = lastChallengeFinishedTime.AddHours(72);
                timespanUntilNextChallengeAvailable = nextChallengeAvailableTime - DateTime.Now;

                if(DateTime.Now > nextChallengeAvailableTime)
                {
                    challengeStartUpperButtonObject.SetActive(true);
                }
            }

            if(challengeRewardReady == true)
            {
                challengeCompleteUpperButtonObject.SetActive(true);
            }

            if(Stats.zoosSold == 1 && Stats.totalZooValue >= 100000000)
            {
                challengeStartUpperButtonObject.SetActive(true);
            }

            if (UIManager.statsOpen == true)
            {
                timer2 = new WaitForSeconds(2);
            }
            else
            {
                timer2 = new WaitForSeconds(5);
            }

            yield return timer2;
        }
    }

    public void ZooChallengeCheckerStop()
    {
        StopCoroutine("ZooChallengeCheckerFunction");
    }

    public void ActivateChallengeButton()
    {
        challengeStartUpperButtonObject.SetActive(true);
    }

    /// <summary>
    /// Moves both the challenge deadline and the last finish time back by one day, so the end and
    /// the next availability arrive 24 hours sooner.
    /// </summary>
    public void MoveForward24Hours()
    {
        challengeEndTime = challengeEndTime.AddDays(-1);
        lastChallengeFinishedTime = lastChallengeFinishedTime.AddHours(-24);
    }

    /// <summary>
    /// Shows double the zooTotalSellPrice last set by ChallengeSellZooCalc, so that method should
    /// run first. The 60-gem cost is only shown in the text here and is not charged by this method.
    /// </summary>
    public void DoubleFossilsPanelOpen()
    {
        doubleFossilsPanel.SetActive(true);
        doubleFossilsAmountText.text = "Selling your zoo for double fossils earns you " + stats.zooTotalSellPrice * 2 +" fossils" + " \n\nYou will spend 60 gems";
    }
}

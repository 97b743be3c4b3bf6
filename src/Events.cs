/*
 * Runs the game's timed random events from two looping coroutines started in Start: one offers
 * free cash or gem gifts and the daily gift, and the other starts short birth or death rate boosts
 * and escaped-animal hunts. Each loop compares DateTime.Now against start-time fields, rolls
 * UnityEngine.Random percentages and, when an event fires, shows its panel. The gift loop then
 * ends itself, and the matching claim method stamps the time and restarts it. Claims add to the
 * static Money.cash or Money.science and to the static gift counters. A statue section keeps
 * per-biome level and progress arrays, turns them into mating-rate bonuses and redraws the menu
 * bars and map markers after each upgrade.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;

public class Events : MonoBehaviour
{

    public Text eventBoostDisplay;
    public Text eventBoostTitleDisplay;

    //Free Gift Event Displays
    public Text freeGiftAmountDisplay;
    public Text freeGiftAmountDisplay2;

    //Script References
    public ItemManager[] animal;
    public Achievements achievements;
    public Stats stats;
    public AudioUnit audioUnit;
    public UnityAds unityAds;
    public Boosts boosts;
    public Help help;

    //  variable to hold image component 
    private Image myImageComponent;
    private Image myImageComponent2;

    //Event Timers
    public static DateTime eventStartTime;   //Birth/Death Event

    //Take it to the Bank Timers
    public static DateTime eventFreeGiftStartTime; //Regular Free Gift
    /// <summary>
    /// These static DateTime timers hold DateTime.MinValue until something assigns them, so a "Now
    /// &gt; start + span" check against an unassigned one passes on the first pass. The matching
    /// claim or event then stamps DateTime.Now.
    /// </summary>
    public static DateTime eventFreeAdGiftStartTime; //Cash Windfall

    /// <summary>
    /// Stamped only by DailyGiftFunction; the gift loop offers the daily gift once 24 hours have
    /// passed since this time.
    /// </summary>
    public static DateTime eventDailyGiftStartTime;

    //Birth/Death rate Event
    public int randomAnimal;
    /// <summary>
    /// Name of the species picked by BirthRateBoost, copied into the popup text.
    /// </summary>
    public string animalNameBoost;

    //Free Money or Free Gift
    public float highestSpeciesPrice;

    /// <summary>
    /// Set true by freeGiftAdBoolChange and back to false at the start of freeGiftAdFunction.
    /// </summary>
    public bool freeGiftAd;
    public bool dailyGiftAvailable;
    /// <summary>
    /// Cash amounts for the regular gift (3 × base cost) and the ad gift (12 × base cost); each is
    /// computed when its panel opens and paid out when it is claimed.
    /// </summary>
    public float freeGift;
    public float freeGift2;

    public int freeGemGift;
    public int freeGemGift2;
    /// <summary>
    /// Chooses the gem or cash branch in both freeGiftFunction and freeGiftAdFunction; it is set by
    /// whichever method opened a gem offer and cleared after a gem claim.
    /// </summary>
    public bool freeGiftIsGems;

    /// <summary>
    /// Rolls come from Random.Range(0, 101), whose int upper bound is exclusive, so each holds
    /// 0–100; every new roll overwrites the last value.
    /// </summary>
    public int randomPercent;
    public int randomPercent2;
    public int randomPercent3; //For wide spread events (common)

    //Take it to the Bank Stats
    public static int freeGiftCount;
    /// <summary>
    /// Running totals, with cash and gem values kept apart; freeGiftCount goes up on every gift
    /// claim, including the daily gift, but not on a cash windfall claim.
    /// </summary>
    public static float freeGiftTotalValue;
    public static int freeGiftTotalValueGem;

    //Event Time Spans (for up/left animations)
    public TimeSpan timeUntilFreeGift;
    public TimeSpan timeUntilFreeGiftAd;

    //Event GameObjects
    public GameObject eventBoostText;
    public GameObject eventNoneText;

    public GameObject freeGiftPanel;
    public GameObject freeGiftPanelAd;
    public GameObject freeGiftPanelGem;
    /// <summary>
    /// freeGiftPanelGem goes with freeGiftAmountDisplay on the regular panel, and freeGiftPanelGem2
    /// with freeGiftAmountDisplay2 on the ad panel; each is shown when gems are offered.
    /// </summary>
    public GameObject freeGiftPanelGem2;

    public GameObject dailyGiftPanel;

    public Money money;
    public UIManager uiManager;

    public GameObject adWatchYes;
    public GameObject adWatchNo;
    public GameObject adGemClaim;
    /// <summary>
    /// adWatchYes and adWatchNo are shown while the video is still to be watched; the claim buttons
    /// take their place once the gift can be collected.
    /// </summary>
    public GameObject adCashClaim;

    public GameObject removeAdsButtonOnGiftPanelObject;
    public bool removeAdsButtonUsed;

    public Text videoAdText;

    //Escaped Animal
    public GameObject[] escapedAnimalObject;
    public Image[] escapedAnimalImage;
    /// <summary>
    /// Parallel arrays indexed by the escape slot (escapeAnimalRandomInt, 0–14), so each needs at
    /// least 15 entries.
    /// </summary>
    public Animator[] escapedAnimalAnimator;
    public RuntimeAnimatorController[] animalControllers; //1 per species

    public int escapedAnimalsFoundCount;

    public int escapeAnimalSpeciesRandomInt;
    /// <summary>
    /// Slot and species of the current escaped animal, kept in fields so EscapeAnimalStart can draw
    /// it and EscapeAnimalRewardPopUp can hide the same slot.
    /// </summary>
    public int escapeAnimalRandomInt;

    /// <summary>
    /// True while an escaped animal is waiting to be found; it stops EventStart from starting a
    /// second one.
    /// </summary>
    public bool escapeAnimalBool;

    //Set to false when completing the escape animal event
    public GameObject escapeAnimalTopButtonObject;
    public Image escapeAnimalTopButtonImage;

    /// <summary>
    /// Stamped when an escaped animal is found; EventStart waits 24 hours from this time before
    /// another escape can start.
    /// </summary>
    public DateTime escapedAnimalLastTime;

    //Statue Mating Rate Booster
    public int[] statueLevel;
    /// <summary>
    /// Per-biome arrays indexed 0–7 in the order forest, swamp, outback, jungle, arctic, safari,
    /// sea, savannah, matching the bar arrays below. StatueMenuUpdate fills statueProgressMax from
    /// the level.
    /// </summary>
    public int[] statueProgress;
    public int[] statueProgressMax;

    /// <summary>
    /// Mating-rate bonus per biome of 0.04 per statue level, so 0 to 0.24 for levels 0–6.
    /// </summary>
    public float[] statueBenefit;
    public Text[] statueLevelText;
    public Image[] statueMenuImage;
    public Text[] statueBenefitText;

    //Progress Bar Objects - all will remain invisible until unlocked
    public GameObject[] forestBar;
    public GameObject[] swampBar;
    public GameObject[] outbackBar;
    public GameObject[] jungleBar;
    public GameObject[] arcticBar;
    public GameObject[] safariBar;
    public GameObject[] seaBar;
    /// <summary>
    /// Each biome's bar array needs 16 entries, the most bars any level uses; StatueMenuUpdate
    /// shows statueProgressMax of them.
    /// </summary>
    public GameObject[] savannahBar;

    //Progress Bar Highlight/Not Highlighted
    public Color barColorActive;
    public Color barColorInactive;

    public GameObject[] statueBiomePanel;

    /// <summary>
    /// Set by StatueMenuUpdate to 1 plus one per five species ever unlocked, up to 8 at 35. It is
    /// also the loop bound for the upgrade buttons.
    /// </summary>
    public int biomesUnlocked;

    public GameObject[] statueUpgradeButtonObject;

    /// <summary>
    /// Tier colours indexed by statue level minus 1, so levels 1–6 need six entries.
    /// </summary>
    public Color[] statueColor;
    public GameObject[] statueMapObject;

    public Color standardStatueColor;

    /// <summary>
    /// One sprite per biome, shown on the menu icon once that biome's statue reaches level 1.
    /// </summary>
    public Sprite[] statueSprite;

    // Start is called before the first frame update
    void Start()
    {
        // Both loops are started by name so that the Stop/StartCoroutine calls using the same
        // strings elsewhere can find and restart them.
        StartCoroutine("EventStart");
        StartCoroutine("FreeGiftEventStart");

        // BirthRateBoost swaps the sprite on this Image. EventStart yields on its 11 s wait before
        // its first check, so this is set before any boost can run.
        myImageComponent = achievements.achievementImage.GetComponent<Image>();
        myImageComponent2 = achievements.eventImage.GetComponent<Image>();

        // Draws the map statues for the current levels at start-up.
        StatueMapUpdate();
    }


    //Start Event Registries
    public void EventStarter()
    {
        // Public wrappers that let other scripts pause and resume the loops. Calling a starter
        // without the matching stopper first would run a second copy of the loop.
        StartCoroutine("EventStart");
    }

    public void EventStopper()
    {
        StopCoroutine("EventStart");
    }
    public void GiftEventStarter()
    {
        StartCoroutine("FreeGiftEventStart");
    }

    public void GiftEventStopper()
    {
        StopCoroutine("FreeGiftEventStart");
    }


    //
    // EVENTS START
    //

    //0. FREE GIFT EVENTS

    public void freeGiftFunction()
        {
        // Claim for the regular gift panel. While a cash windfall boost is active, the same panel
        // pays the windfall instead, and that path leaves the gift timer, counters and loop
        // untouched.
        if(!boosts.cashWindfallActiveBool)
        {
            if (!freeGiftIsGems)
            {
                uiManager.panelIsHiddenTrue10();
                Money.cash = Money.cash + freeGift;
                freeGiftPanel.SetActive(false);
                freeGiftCount = freeGiftCount + 1;
                freeGiftTotalValue = freeGiftTotalValue + freeGift;
                audioUnit.playClip5();
                // Starts the 25-minute wait before the next regular gift can be rolled.
                freeGiftTimeReset();

                // The loop ended itself with yield break when it showed this gift, so it must be
                // restarted here; stopping it first keeps only one copy running.
                StopCoroutine("FreeGiftEventStart");
                StartCoroutine("FreeGiftEventStart");
            }
            else
            {
                // This gem branch is also the claim path for HelpPayingAttentionGift and
                // EscapeAnimalRewardPopUp, so claiming those also resets the regular-gift timer
                // and restarts the loop.
                Money.science = Money.science + freeGemGift;
                money.GemUpdate();
                freeGiftPanel.SetActive(false);
                freeGiftCount = freeGiftCount + 1;
                freeGiftTotalValueGem = freeGiftTotalValueGem + freeGemGift;
                freeGiftTimeReset();
                freeGiftPanelGem.SetActive(false);
                // Cleared so the next offer on this panel defaults to cash unless its opener sets
                // gems again.
                freeGiftIsGems = false;
                audioUnit.playClip6();

                StopCoroutine("FreeGiftEventStart");
                StartCoroutine("FreeGiftEventStart");
            }
        }
        else
        {
            CashWindfallClaim();
        }
        }

    public void CashWindfallClaim()
    {
        // Clearing the flag first sends the next claim through freeGiftFunction's normal gift
        // path. This payout adds nothing to freeGiftCount or freeGiftTotalValue.
        boosts.cashWindfallActiveBool = false;
        uiManager.panelIsHiddenTrue10();
        Money.cash = Money.cash + boosts.cashWindfallRewardAmount;
        freeGiftPanel.SetActive(false);
        audioUnit.playClip5();
    }

    public void freeGiftAdSignChange()
    {
        // Puts the ad panel in its collect state and hides the watch and remove-ads buttons;
        // AdRewardIAPCheck calls this when ads were bought off.
        adCashClaim.SetActive(true);
        adWatchNo.SetActive(false);
        adWatchYes.SetActive(false);
        removeAdsButtonOnGiftPanelObject.SetActive(false);

        videoAdText.text = "Collect Your Gift!";
    }

    public void freeGiftAdSignChangeBackToNormal()
    {
        adWatchNo.SetActive(true);
        adWatchYes.SetActive(true);
        removeAdsButtonOnGiftPanelObject.SetActive(true);
        videoAdText.text = "Watch a Video to Earn";
    }

    public void freeGiftAdFunction()
    {
        // Pays the ad gift. Unlike freeGiftFunction, it leaves eventFreeGiftStartTime alone, so
        // the 25-minute regular-gift wait keeps running.
        freeGiftAd = false;

        if (!freeGiftIsGems)
        {
            adCashClaim.SetActive(false);
            uiManager.panelIsHiddenTrue10();
            Money.cash = Money.cash + freeGift2;
            freeGiftCount = freeGiftCount + 1;
            freeGiftTotalValue = freeGiftTotalValue + freeGift2;
            // Stamps the 3-minute ad cooldown and restarts the loop, which stopped at yield break
            // when it showed this panel.
            freeGiftAdTimeReset();
            audioUnit.playClip5();
        }
        else
        {
            adGemClaim.SetActive(false);
            uiManager.panelIsHiddenTrue10();
            Money.science = Money.science + freeGemGift2;
            money.GemUpdate();
            freeGiftAdTimeReset();
            freeGiftPanelGem2.SetActive(false);
            freeGiftCount = freeGiftCount + 1;
            freeGiftTotalValueGem = freeGiftTotalValueGem + freeGemGift2;
            freeGiftIsGems = false;
            audioUnit.playClip6();
        }
    }

    public void freeGiftAdBoolChange()
    {
        freeGiftAd = true;
    }

    public void freeGiftAdTimeReset()
    {
        // The restarted loop first waits 9 s, so stamping the time just after the restart still
        // lands before its first check.
        StopCoroutine("FreeGiftEventStart");
        StartCoroutine("FreeGiftEventStart");
        eventFreeAdGiftStartTime = DateTime.Now;
    }

    public void freeGiftTimeReset()
    {
        eventFreeGiftStartTime = DateTime.Now;
    }

    public IEnumerator FreeGiftEventStart()
    {
        // Each pass waits 9 s, checks the daily, regular and ad gifts in that order, then waits 21
        // s, about 30 s in all. Showing any gift ends this coroutine until a claim restarts it.
        while (true)
        {
            yield return new WaitForSeconds(9);
            // The daily gift comes first: once 24 hours have passed, the loop stops here, and no
            // other gift can appear until DailyGiftFunction stamps the time and restarts it.
            if(DateTime.Now > eventDailyGiftStartTime.AddHours(24))
        {
                dailyGiftPanel.SetActive(true);
                audioUnit.playClip8();
                dailyGiftAvailable = true;
                yield break;
        }
            // A regular gift needs 25 minutes since the last claim, at least 2 species, and a
            // first roll of 0–5 out of 0–100, about a 6% chance per pass.
            if (DateTime.Now > eventFreeGiftStartTime.AddMinutes(25) && Stats.speciesOwned > 1)
            {
                randomPercent = UnityEngine.Random.Range(0, 101);

                if (randomPercent < 6)
                {
                    randomPercent = UnityEngine.Random.Range(0, 101); //same percent chance as above

                    if (randomPercent > 100 && OpenZoo.zooIsOpen) //Disabled/Never runs. Gem adjustment in event start.
                {
                        freeGiftPanel.SetActive(true);
                        audioUnit.playClip8();
                        freeGemGift = UnityEngine.Random.Range(2, 4);
                        freeGiftAmountDisplay.text = "x " + freeGemGift;
                        freeGiftPanelGem.SetActive(true);
                        freeGiftIsGems = true;
                        yield break;
                }
                    else
                    {
                        freeGiftPanel.SetActive(true);
                        audioUnit.playClip8();
                        // The price basis is the base cost of the highest owned species (index
                        // speciesOwned - 1); for example, a base cost of 2,000 gives a 6,000 gift.
                        highestSpeciesPrice = animal[Stats.speciesOwned - 1].baseCost;
                        freeGift = highestSpeciesPrice * 3;
                        freeGiftAmountDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(freeGift, false, false);
                        freeGiftPanelGem2.SetActive(false);
                        yield break;
                }
                            }
            }

            // An ad gift needs 3 species, 3 minutes since the last ad claim and a roll of 0–9,
            // about 10%. It is checked on any pass where no regular gift was shown.
            if (Stats.speciesOwned>2)
            {
                randomPercent2 = UnityEngine.Random.Range(0, 101);

                if(DateTime.Now > eventFreeAdGiftStartTime.AddMinutes(3))
            {
                    if (randomPercent2 < 10)
                {
                        // Refreshes UnityAds.adIsReady before it is read; players who bought ad
                        // removal get the panel even without a ready ad.
                        unityAds.CheckIfAdIsReady();

                        if(UnityAds.adIsReady || stats.adsDisablePurchase == true)
                        {
                            freeGiftPanelAd.SetActive(true);
                            audioUnit.playClip8();

                            randomPercent2 = UnityEngine.Random.Range(0, 101); //Gem Check

                            // With the zoo open, a roll of 80–100 (21 of 101 values) turns the
                            // offer into 4 or 5 gems, since Range's int upper bound of 6 is
                            // exclusive.
                            if(OpenZoo.zooIsOpen && randomPercent2 >= 80)
                            {
                                if(Stats.zoosSold<1)
                                {
                                    freeGemGift2 = UnityEngine.Random.Range(4, 6);
                                }
                                else
                                {
                                    freeGemGift2 = UnityEngine.Random.Range(4, 6);
                                }
                                freeGiftAmountDisplay2.text = "x " + freeGemGift2;
                                freeGiftPanelGem2.SetActive(true);
                                freeGiftIsGems = true;
                                yield break;
                            }
                            else
                            {
                                highestSpeciesPrice = animal[Stats.speciesOwned - 1].baseCost;
                                // The ad cash gift is four times the regular one; for example, a
                                // base cost of 2,000 gives 24,000.
                                freeGift2 = highestSpeciesPrice * 12;
                                freeGiftAmountDisplay2.text = "$ " + NumberConverter.Instance.GetNumberIntoString(freeGift2, false, false);
                                freeGiftPanelGem2.SetActive(false);
                                yield break;
                            }

                            
                        }

                    }
            }
                
            }
            yield return new WaitForSeconds(21);
        }
    }

    public void DailyGiftFunction()
    {
        // Fixed 5-gem reward. Stamping the time starts the next 24-hour wait, and the restart is
        // needed because the loop ended when it showed the daily panel.
        Money.science = Money.science + 5;
        money.GemUpdate();
        eventDailyGiftStartTime = DateTime.Now;

        freeGiftCount = freeGiftCount + 1;
        freeGiftTotalValueGem = freeGiftTotalValueGem + 5;

        StopCoroutine("FreeGiftEventStart");
        StartCoroutine("FreeGiftEventStart");
    }



    //
    //MAIN EVENT CYCLE
    //

    

    public IEnumerator EventStart() //Main Event Cycle
    {
        // Each pass waits 11 s, tries a rate boost, then an escaped animal, and waits 40 s more,
        // plus 2 s after a boost roll, so about 51–53 s per pass.
        while (true)
        {
            yield return new WaitForSeconds(11);
            // A boost needs 4 minutes since the last one began, which includes its own 2 minutes
            // of run time, and 3 to 24 species owned; starting an escape can also push this clock
            // forward.
            if (DateTime.Now > eventStartTime.AddMinutes(4))
            {
                if (Stats.speciesOwned > 2 && Stats.speciesOwned<25)
                {
                        randomPercent3 = UnityEngine.Random.Range(0, 101);

                        // Rolls of 0–26 start a boost, about 27% per pass. eventStartTime is
                        // stamped before BirthRateBoost because the EventTimer it starts measures
                        // the 2 minutes from this value.
                        if (randomPercent3 < 27)
                        {
                            //Boost Start
                            eventStartTime = DateTime.Now;
                            BirthRateBoost();
                        }
                    yield return new WaitForSeconds(2);
                }
            }

                // An escaped animal needs 24 hours since the last one was found, more than 4
                // species and none still loose; a roll of 0–69 then starts one, about 70% per
                // pass.
                if (DateTime.Now > escapedAnimalLastTime.AddHours(24))
                {
                if (Stats.speciesOwned > 4)
                {
                    if(escapeAnimalBool == false)
                    {
                        randomPercent3 = UnityEngine.Random.Range(0, 101);

                        if (randomPercent3 < 70)
                        {
                            //Escaped Animal Start
                            // A running birth or death boost keeps its own start time.
                            if (DateTime.Now > eventStartTime.AddMinutes(2)) eventStartTime = DateTime.Now;
                            EscapeAnimalStartNew();
                        }
                    }
                }
            }

            yield return new WaitForSeconds(40);
        }
    }
    //
    //EVENTS CATALOGUE BELOW
    //
    

    //1. BIRTH RATE OR DEATH RATE (2 MINUTE EVENT)

    public void BirthRateBoost() //birth or death rate +5%
    {
        // One roll picks the kind: 21–100 (80 of 101 values) gives a birth boost, and 0–20 gives a
        // death boost when more than 2 species are owned.
        int randomEventBD = UnityEngine.Random.Range(0, 101);

        if (randomEventBD > 20)
        {
            // Any owned species, 0 to speciesOwned - 1; boosts.animalSprite must use the same
            // species indexing as animal.
            randomAnimal = UnityEngine.Random.Range(0, Stats.speciesOwned);
        // The value 5 appears as +5% in the popup text; EventTimer sets it back to 0.
        animal[randomAnimal].birthRateEventBoost = 5;
        animalNameBoost = animal[randomAnimal].animalName;

        // Started only after randomAnimal is set, because EventTimer reads that field when it
        // clears the boost.
        StartCoroutine(EventTimer());

            animal[randomAnimal].birthBoostText.SetActive(true);
            eventBoostText.SetActive(true);
            eventNoneText.SetActive(false);

            //sets new sprite
            myImageComponent.sprite = boosts.animalSprite[randomAnimal]; //sprites stored in Boosts
            achievements.achievementDescriptionDisplay.text = "Love is in the air, " + animalNameBoost + " birth rate is increased by 5% for 2 minutes!";
            achievements.achievementTitleDisplay.text = "Mating Season";

            animal[randomAnimal].BirthDeathRateEventDisplay();
            StartCoroutine(achievements.AchievementDisplay());
        }

        else if (randomEventBD <= 21 && Stats.speciesOwned > 2)
        {
            randomAnimal = UnityEngine.Random.Range(0, Stats.speciesOwned);
            animal[randomAnimal].deathRateEventBoost = 5;
            animalNameBoost = animal[randomAnimal].animalName;

            StartCoroutine(EventTimer());

            animal[randomAnimal].deathBoostText.SetActive(true);
            eventBoostText.SetActive(true);
            eventNoneText.SetActive(false);

            //sets new sprite
            myImageComponent.sprite = boosts.animalSprite[randomAnimal]; //sprites stored in Boosts
            achievements.achievementDescriptionDisplay.text = "Disease is spreading, " + animalNameBoost + " death rate is increased by 5% for 2 minutes!";
            achievements.achievementTitleDisplay.text = "Disease Outbreak";

            animal[randomAnimal].BirthDeathRateEventDisplay();
            StartCoroutine(achievements.AchievementDisplay());
        }
    }
    /// <summary>
    /// Puts both event values back to 0 and hides the boost labels after 2 minutes. It checks every
    /// 15 s, so the boost can last up to about 15 s longer.
    /// </summary>
    public IEnumerator EventTimer()
    {
        while (true)
        {
            // Both boost fields and both labels are reset, so one timer serves either kind of
            // event.
            if (DateTime.Now > eventStartTime.AddMinutes(2))
            {
                animal[randomAnimal].birthRateEventBoost = 0;
                animal[randomAnimal].deathRateEventBoost = 0;

                animal[randomAnimal].birthBoostText.SetActive(false);
                animal[randomAnimal].deathBoostText.SetActive(false);

                eventBoostText.SetActive(false);
                eventNoneText.SetActive(true);
                StopCoroutine(EventTimer());
                break;
            }
            yield return new WaitForSeconds(15);
        }

    }


    //OPEN ZOO EVENTS

    //2. HELP PAYING ATTENTION GIFT

    public void HelpPayingAttentionGift()
    {
        // Offers 3 gems on the regular panel's gem overlay; because freeGiftIsGems is set, the
        // claim goes through freeGiftFunction's gem branch.
        freeGemGift = 3;
        freeGiftAmountDisplay.text = "x " + freeGemGift;
        freeGiftPanelGem.SetActive(true);
        freeGiftIsGems = true;
    }


    //IAP CHECK ---  Called when entering free gift panel.

    public void AdRewardIAPCheck()
    {
        
        // When ad removal was bought, the panel opens straight in its collect state, so no video
        // is needed.
        if(stats.adsDisablePurchase == true)
        {
            freeGiftAdSignChange();
        }
        
    }


    //3. ESCAPED ANIMAL EVENT

    public void EscapeAnimalStartNew()
    {
        // Slot 0–14 picks where the animal appears, because the upper bound of 15 is exclusive.
        escapeAnimalRandomInt = UnityEngine.Random.Range(0, 15); //Random placement 0-14

        // The species index runs from 0 to speciesOwned - 2 because the int upper bound is
        // exclusive; with EventStart's more-than-4 check, that is at least 0–3.
        escapeAnimalSpeciesRandomInt = UnityEngine.Random.Range(0, Stats.speciesOwned-1);
        // Set before drawing so that EventStart won't start another escape while this one is
        // loose.
        escapeAnimalBool = true;

        EscapeAnimalStart();
        help.EscapeAnimalCommentStart(); //Not called on load

    }

    public void EscapeAnimalStart()
    {
        // Draws the escaped animal only from the stored slot and species fields, so calling it
        // again with the same fields shows the same animal. The species index picks both the
        // sprite and its animator controller.
        escapedAnimalObject[escapeAnimalRandomInt].SetActive(true);
        escapedAnimalImage[escapeAnimalRandomInt].sprite = boosts.animalSprite[escapeAnimalSpeciesRandomInt];
        escapeAnimalTopButtonObject.SetActive(true);
        escapedAnimalAnimator[escapeAnimalRandomInt].runtimeAnimatorController = animalControllers[escapeAnimalSpeciesRandomInt];
        escapeAnimalTopButtonImage.sprite = boosts.animalSprite[escapeAnimalSpeciesRandomInt];
    }

    public void EscapeAnimalRewardPopUp()
    {
        // The reward is 2 gems through the same gem overlay as the other gem gifts, paid when the
        // player claims it in freeGiftFunction.
        uiManager.panelIsHiddenFalse6();

        freeGemGift = 2;

        freeGiftAmountDisplay.text = "x " + freeGemGift;
        freeGiftPanelGem.SetActive(true);
        freeGiftIsGems = true;

        //Reset counter
        escapedAnimalLastTime = DateTime.Now;
        // With the time stamped just above, clearing the flag lets EventStart roll a new escape
        // once 24 hours have passed.
        escapeAnimalBool = false;

        escapedAnimalsFoundCount++;

        // Uses the same stored slot index as EscapeAnimalStart to hide the animal that was found.
        escapedAnimalObject[escapeAnimalRandomInt].SetActive(false);
        escapeAnimalTopButtonObject.SetActive(false);
    }


    //4. STATUE BOOSTS

    public void StatueMenuUpdate()
    {
        // Rebuilds the statue menu: it counts unlocked biomes, sets each one's level text, bonus,
        // progress target and icon, then redraws the bars. Forest is always unlocked, and each
        // further biome opens at 5, 10, and so on up to 35 species ever unlocked; for example, 12
        // gives biomesUnlocked 3.
        biomesUnlocked = 1;

        if(stats.animalsUnlockedOnce >= 5)
        {
            statueBiomePanel[1].SetActive(true);
            biomesUnlocked = biomesUnlocked + 1;
        }
        if (stats.animalsUnlockedOnce >= 10)
        {
            statueBiomePanel[2].SetActive(true);
            biomesUnlocked = biomesUnlocked + 1;
        }
        if (stats.animalsUnlockedOnce >= 15)
        {
            statueBiomePanel[3].SetActive(true);
            biomesUnlocked = biomesUnlocked + 1;
        }
        if (stats.animalsUnlockedOnce >= 20)
        {
            statueBiomePanel[4].SetActive(true);
            biomesUnlocked = biomesUnlocked + 1;
        }
        if (stats.animalsUnlockedOnce >= 25)
        {
            statueBiomePanel[5].SetActive(true);
            biomesUnlocked = biomesUnlocked + 1;
        }
        if (stats.animalsUnlockedOnce >= 30)
        {
            statueBiomePanel[6].SetActive(true);
            biomesUnlocked = biomesUnlocked + 1;
        }
        if (stats.animalsUnlockedOnce >= 35)
        {
            statueBiomePanel[7].SetActive(true);
            biomesUnlocked = biomesUnlocked + 1;
        }

        for(int i = 0; i<biomesUnlocked; i++) //biomesUnlocked= 1 or more
        {
            //Change text
            
            if(statueLevel[i] == 0)
            {
                // At level 0, the text tells apart a statue with no upgrades yet from one partway
                // to Bronze.
                if(statueProgress[i] == 0)
                {
                    statueLevelText[i].text = "Not Started";
                }
                else
                {
                    statueLevelText[i].text = "Under Construction";
                }
                
            }
            else if(statueLevel[i] == 1)
            {
                statueLevelText[i].text = "Bronze";
            }
            else if (statueLevel[i] == 2)
            {
                statueLevelText[i].text = "Silver";
            }
            else if (statueLevel[i] == 3)
            {
                statueLevelText[i].text = "Gold";
            }
            else if (statueLevel[i] == 4)
            {
                statueLevelText[i].text = "Platinum";
            }
            else if (statueLevel[i] == 5)
            {
                statueLevelText[i].text = "Titanium";
            }
            else if (statueLevel[i] == 6)
            {
                statueLevelText[i].text = "Magma";
            }

            //Calculate Mating Rate Benefit (each benefit is 0.04)

            statueBenefit[i] = 0.04f * (statueLevel[i]);
            // For example, level 3 gives 0.12, shown as "+ 12% Mating Rate".
            statueBenefitText[i].text = "+ " + (statueBenefit[i]*100).ToString("f0") + "% Mating Rate";

            //Display Change Menu Icon

            if (statueLevel[i] == 0)
            {
                // Upgrades needed to reach the next level: 3, 6, 10, then 16 for each later step;
                // level 6 is the last, so its target is 0.
                statueProgressMax[i] = 3;
            }
            else if(statueLevel[i] == 1)
            {
                statueProgressMax[i] = 6;
            }
            else if(statueLevel[i] == 2)
            {
                statueProgressMax[i] = 10;
            }
            else if(statueLevel[i] == 3)
            {
                statueProgressMax[i] = 16;
            }
            else if(statueLevel[i] == 4)
            {
                statueProgressMax[i] = 16;
            }
            else if(statueLevel[i] == 5)
            {
                statueProgressMax[i] = 16;
            }
            else
            {
                statueProgressMax[i] = 0;
            }

            if(statueLevel[i]>0)
            {
                // Built statues show the biome's sprite tinted by statueColor[level - 1]; unbuilt
                // ones show the unknown-achievement sprite in the standard colour.
                statueMenuImage[i].sprite = statueSprite[i];
                statueMenuImage[i].color = statueColor[statueLevel[i] - 1];

            }
            else
            {
                statueMenuImage[i].sprite = achievements.unknownAchievementSprite;
                statueMenuImage[i].color = standardStatueColor;
            }

        }

        //Update Progress Bars in Menu

        if (statueLevel[0]<6) //6 = magma, complete
        {
            // For example, level 1 with progress 2 has a target of 6: bars 0–5 are shown, 0–1 in
            // the active colour and 2–5 inactive, and bars 6–15 are hidden. The same four loops
            // repeat for each unlocked biome below.
            for (int i = 0; i < statueProgressMax[0]; i++) //Display Progress Bars up to the progress max
            { 
            forestBar[i].SetActive(true);
            }

            for (int i = statueProgressMax[0]; i < 16; i++) //Hide Inactive Progress Bars
            {
                forestBar[i].SetActive(false);
            }

            for (int i = 0; i < statueProgress[0]; i++) //Highlight any progress = colour active
            {
                forestBar[i].GetComponent<Image>().color = barColorActive;

            }

            for (int i = statueProgress[0]; i < statueProgressMax[0]; i++) //Highlight any progress = colour inactive
            {
                forestBar[i].GetComponent<Image>().color = barColorInactive;
            }
        }
        else
        {
            // No upgrade exists past level 6, so all 16 bars are hidden.
            for (int i = 0; i < 16; i++) 
            {
                forestBar[i].SetActive(false);
            }
        }

        // Each deeper biome is redrawn only once biomesUnlocked reaches its position; bars of
        // locked biomes are left as they were.
        if (biomesUnlocked >= 2) //2 immediately unlocks, 3-8 unlocks match above for count
        {
            //Update Progress Bars in Menu

            if (statueLevel[1] < 6) //6 = magma, complete
            {
                for (int i = 0; i < statueProgressMax[1]; i++) //Display Progress Bars up to the progress max
                {
                    swampBar[i].SetActive(true);
                }

                for (int i = statueProgressMax[1]; i < 16; i++) //Hide Inactive Progress Bars
                {
                    swampBar[i].SetActive(false);
                }

                for (int i = 0; i < statueProgress[1]; i++) //Highlight any progress = colour active
                {
                    swampBar[i].GetComponent<Image>().color = barColorActive;

                }

                for (int i = statueProgress[1]; i < statueProgressMax[1]; i++) //Highlight any progress = colour inactive
                {
                    swampBar[i].GetComponent<Image>().color = barColorInactive;
                }
            }
            else
            {
                for (int i = 0; i < 16; i++)
                {
                    swampBar[i].SetActive(false);
                }
            }

            if (biomesUnlocked >= 3)
            {
                //Update Progress Bars in Menu

                if (statueLevel[2] < 6) //6 = magma, complete
                {
                    for (int i = 0; i < statueProgressMax[2]; i++) //Display Progress Bars up to the progress max
                    {
                        outbackBar[i].SetActive(true);
                    }

                    for (int i = statueProgressMax[2]; i < 16; i++) //Hide Inactive Progress Bars
                    {
                        outbackBar[i].SetActive(false);
                    }

                    for (int i = 0; i < statueProgress[2]; i++) //Highlight any progress = colour active
                    {
                        outbackBar[i].GetComponent<Image>().color = barColorActive;

                    }

                    for (int i = statueProgress[2]; i < statueProgressMax[2]; i++) //Highlight any progress = colour inactive
                    {
                        outbackBar[i].GetComponent<Image>().color = barColorInactive;
                    }
                }
                else
                {
                    for (int i = 0; i < 16; i++)
                    {
                        outbackBar[i].SetActive(false);
                    }
                }

                if (biomesUnlocked >= 4)
                {
                    //Update Progress Bars in Menu

                    if (statueLevel[3] < 6) //6 = magma, complete
                    {
                        for (int i = 0; i < statueProgressMax[3]; i++) //Display Progress Bars up to the progress max
                        {
                            jungleBar[i].SetActive(true);
                        }

                        for (int i = statueProgressMax[3]; i < 16; i++) //Hide Inactive Progress Bars
                        {
                            jungleBar[i].SetActive(false);
                        }

                        for (int i = 0; i < statueProgress[3]; i++) //Highlight any progress = colour active
                        {
                            jungleBar[i].GetComponent<Image>().color = barColorActive;

                        }

                        for (int i = statueProgress[3]; i < statueProgressMax[3]; i++) //Highlight any progress = colour inactive
                        {
                            jungleBar[i].GetComponent<Image>().color = barColorInactive;
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            jungleBar[i].SetActive(false);
                        }
                    }

                    if (biomesUnlocked >= 5)
                    {

                        //Update Progress Bars in Menu

                        if (statueLevel[4] < 6) //6 = magma, complete
                        {
                            for (int i = 0; i < statueProgressMax[4]; i++) //Display Progress Bars up to the progress max
                            {
                                arcticBar[i].SetActive(true);
                            }

                            for (int i = statueProgressMax[4]; i < 16; i++) //Hide Inactive Progress Bars
                            {
                                arcticBar[i].SetActive(false);
                            }

                            for (int i = 0; i < statueProgress[4]; i++) //Highlight any progress = colour active
                            {
                                arcticBar[i].GetComponent<Image>().color = barColorActive;

                            }

                            for (int i = statueProgress[4]; i < statueProgressMax[4]; i++) //Highlight any progress = colour inactive
                            {
                                arcticBar[i].GetComponent<Image>().color = barColorInactive;
                            }
                        }
                        else
                        {
                            for (int i = 0; i < 16; i++)
                            {
                                arcticBar[i].SetActive(false);
                            }
                        }

                        if (biomesUnlocked >= 6)
                        {

                            //Update Progress Bars in Menu

                            if (statueLevel[5] < 6) //6 = magma, complete
                            {
                                for (int i = 0; i < statueProgressMax[5]; i++) //Display Progress Bars up to the progress max
                                {
                                    safariBar[i].SetActive(true);
                                }

                                for (int i = statueProgressMax[5]; i < 16; i++) //Hide Inactive Progress Bars
                                {
                                    safariBar[i].SetActive(false);
                                }

                                for (int i = 0; i < statueProgress[5]; i++) //Highlight any progress = colour active
                                {
                                    safariBar[i].GetComponent<Image>().color = barColorActive;

                                }

                                for (int i = statueProgress[5]; i < statueProgressMax[5]; i++) //Highlight any progress = colour inactive
                                {
                                    safariBar[i].GetComponent<Image>().color = barColorInactive;
                                }
                            }
                            else
                            {
                                for (int i = 0; i < 16; i++)
                                {
                                    safariBar[i].SetActive(false);
                                }
                            }

                            if (biomesUnlocked >= 7)
                            {
                                //Update Progress Bars in Menu

                                if (statueLevel[6] < 6) //6 = magma, complete
                                {
                                    for (int i = 0; i < statueProgressMax[6]; i++) //Display Progress Bars up to the progress max
                                    {
                                        seaBar[i].SetActive(true);
                                    }

                                    for (int i = statueProgressMax[6]; i < 16; i++) //Hide Inactive Progress Bars
                                    {
                                        seaBar[i].SetActive(false);
                                    }

                                    for (int i = 0; i < statueProgress[6]; i++) //Highlight any progress = colour active
                                    {
                                        seaBar[i].GetComponent<Image>().color = barColorActive;

                                    }

                                    for (int i = statueProgress[6]; i < statueProgressMax[6]; i++) //Highlight any progress = colour inactive
                                    {
                                        seaBar[i].GetComponent<Image>().color = barColorInactive;
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 16; i++)
                                    {
                                        seaBar[i].SetActive(false);
                                    }
                                }

                                if (biomesUnlocked >= 8)
                                {

                                    //Update Progress Bars in Menu

                                    if (statueLevel[7] < 6) //6 = magma, complete
                                    {
                                        for (int i = 0; i < statueProgressMax[7]; i++) //Display Progress Bars up to the progress max
                                        {
                                            savannahBar[i].SetActive(true);
                                        }

                                        for (int i = statueProgressMax[7]; i < 16; i++) //Hide Inactive Progress Bars
                                        {
                                            savannahBar[i].SetActive(false);
                                        }

                                        for (int i = 0; i < statueProgress[7]; i++) //Highlight any progress = colour active
                                        {
                                            savannahBar[i].GetComponent<Image>().color = barColorActive;

                                        }

                                        for (int i = statueProgress[7]; i < statueProgressMax[7]; i++) //Highlight any progress = colour inactive
                                        {
                                            savannahBar[i].GetComponent<Image>().color = barColorInactive;
                                        }
                                    }
                                    else
                                    {
                                        for (int i = 0; i < 16; i++)
                                        {
                                            savannahBar[i].SetActive(false);
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
            }
        }

        //Check Upgrade Button is Off (level 5 = max with gems)
        for(int i = 0; i<8; i++)
        {
            if(statueLevel[i] >= 5)
            {
                statueUpgradeButtonObject[i].SetActive(false);
            }
        }
    }

    public void StatueUpgrade()
    {
        // Spends one upgrade on the biome in IntSelect.rareAnimalInt and compares against
        // statueProgressMax, which only StatueMenuUpdate sets, so that must have run for this
        // level. For example, at level 0 with a target of 3, the third call raises the level to 1
        // and resets progress to 0.
        audioUnit.playClip7();

        int biome = IntSelect.rareAnimalInt;

        statueProgress[biome]++; //Now matches it to the category of statue/biome = fewer variables

        if(statueProgress[biome]>=statueProgressMax[biome])
        {
            statueLevel[biome]++;
            statueProgress[biome] = 0;

            // The map only changes with the level, so it is redrawn only on a level-up.
            StatueMapUpdate();
        }
        
        for(int i = 0; i<biomesUnlocked; i++)
        {
            statueUpgradeButtonObject[i].SetActive(false);
        }

        StatueUpgradeButtonsDeactivate();
        // StatueMenuUpdate refreshes statueBenefit and the new level's progress target, both
        // before boosts.MatingSpeedCalc is called and before the next upgrade compares against
        // that target.
        StatueMenuUpdate();
        boosts.MatingSpeedCalc();
    }

    public void StatueUpgradeButtonsActivate()
    {
        // Shows buttons only for unlocked biomes below level 6; biomesUnlocked comes from the last
        // StatueMenuUpdate.
        for (int i = 0; i < biomesUnlocked; i++)
        {
            if(statueLevel[i] < 6)
            {
                statueUpgradeButtonObject[i].SetActive(true);
            }
        }
    }

    public void StatueUpgradeButtonsDeactivate()
    {
        for (int i = 0; i < biomesUnlocked; i++)
        {
            statueUpgradeButtonObject[i].SetActive(false);
        }
    }

    public void CalculateStatueBenefits()
    {
        // Uses the same 0.04-per-level formula as StatueMenuUpdate, for all 8 biomes and without
        // touching the UI.
        for(int i = 0; i<8; i++)
        {
            statueBenefit[i] = 0.04f * (statueLevel[i]);
        }
    }

    public void StatueMapUpdate()
    {
        // Shows a map statue only for biomes at level 1 or above, tinted with the same level
        // colours as the menu icon; level 0 hides it.
        for(int i = 0; i<8; i++)
        {
            if(statueLevel[i] > 0)
            {
                statueMapObject[i].SetActive(true);
                statueMapObject[i].GetComponent<Image>().color = statueColor[statueLevel[i] - 1];
            }
            else
            {
                statueMapObject[i].SetActive(false);
            }
        }
    }
}

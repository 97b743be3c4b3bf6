/*
 * Runs a trading post with three trade slots, each asking the player to hand over a set number of
 * one species' animals in exchange for cash or science. openTradePost charges the entry fee and
 * fills slot 1; UnlockTrade2 and UnlockTrade3 buy and fill the other slots. NewTrade1-3 pick a
 * species and a required count and compute both rewards. MoneyReward/ScienceReward or TradeCancel
 * then empty the slot and start a four-hour NewTradeTimer coroutine, which calls the matching
 * NewTrade once that time has passed. Every slot reads and writes the static Money and Stats
 * values and the counts in the animal array, while polling coroutines keep the panels, buttons and
 * trade icon in step with those values.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.Advertisements;

/// <summary>
/// Each slot is a parallel set of fields and methods ending in 1, 2 or 3, and the slot number is
/// the only difference between them, so a change to one slot's logic has to be copied to the other
/// two.
/// </summary>
public class Trader : MonoBehaviour
{
    /// <summary>
    /// Text fields for each slot's rewards, required count, owned count, countdown and species
    /// name; the digit names the slot they belong to.
    /// </summary>
    public Text scienceReward1Display;
    public Text cashReward1Display;
    public Text tradeCount1Display;
    public Text currentCount1Display;
    public Text timeRemaining1Display;
    public Text animalName1Display;
    public Text scienceReward2Display;
    public Text cashReward2Display;
    public Text tradeCount2Display;
    public Text currentCount2Display;
    public Text timeRemaining2Display;
    public Text animalName2Display;
    public Text scienceReward3Display;
    public Text cashReward3Display;
    public Text tradeCount3Display;
    public Text currentCount3Display;
    public Text timeRemaining3Display;
    public Text animalName3Display;
    /// <summary>
    /// Species data indexed by randomAnimal1-3; each trade reads count and sellPrice from it and
    /// subtracts from count when the trade is paid out.
    /// </summary>
    public ItemManager[] animal;
    public UIManager uiManager;
    public UIUpdates uiUpdates;
    public RareAnimals rareAnimals;
    public Boosts boosts;
    /// <summary>
    /// Index into animal (and into boosts.animalSprite) of the species each slot currently asks
    /// for, set by NewTrade1-3.
    /// </summary>
    public int randomAnimal1;
    public int randomAnimal2;
    public int randomAnimal3;
    /// <summary>
    /// Difficulty tier rolled by NewTrade, 1 through 5; it chooses the multiplier on the base count
    /// and the science reward of 2 through 6.
    /// </summary>
    public int randomDif1;
    public int randomDif2;
    public int randomDif3;
    /// <summary>
    /// Number of animals the slot requires; after a payout or cancel it is held at 1,000,000,000
    /// until NewTrade sets a real value.
    /// </summary>
    public int tradeCount1;
    public int tradeCount2;
    public int tradeCount3;
    public float scienceReward1;
    public float scienceReward2;
    public float scienceReward3;
    public float cashReward1;
    public float cashReward2;
    public float cashReward3;
    /// <summary>
    /// Per-slot required counts before rounding: dif3 is the scaled base, and dif1, dif2, dif4 and
    /// dif5 are 0.6, 0.8, 1.2 and 1.4 times it.
    /// </summary>
    public float dif1_1;
    public float dif2_1;
    public float dif3_1;
    public float dif4_1;
    public float dif5_1;
    public float dif6_1;
    public float dif1_2;
    public float dif2_2;
    public float dif3_2;
    public float dif4_2;
    public float dif5_2;
    public float dif6_2;
    public float dif1_3;
    public float dif2_3;
    public float dif3_3;
    public float dif4_3;
    public float dif5_3;
    public float dif6_3;
    /// <summary>
    /// Unscaled base count computed from the species gap, before the band multipliers in NewTrade
    /// reduce it into dif3.
    /// </summary>
    public float dif3_1Fix;
    public float dif3_2Fix;
    public float dif3_3Fix;
    /// <summary>
    /// True while the slot shows an open offer; the payout and cancel methods clear it, and
    /// NewTrade sets it.
    /// </summary>
    public bool tradeActive1 = false;
    public bool tradeActive2 = false;
    public bool tradeActive3 = false;
    /// <summary>
    /// Static, so it can be read through the type rather than through this instance; openTradePost
    /// sets it to true.
    /// </summary>
    public static bool tradePostOpen = false;
    /// <summary>
    /// True while the slot's NewTradeTimer coroutine is counting down, which keeps the slot's panel
    /// cover shown.
    /// </summary>
    public bool tradeTimerActive1 = false;
    public bool tradeTimerActive2 = false;
    public bool tradeTimerActive3 = false;
    /// <summary>
    /// Cached waits reused by every polling loop, so no new WaitForSeconds is allocated on each
    /// pass.
    /// </summary>
    public WaitForSeconds traderRefreshTimer1 = new WaitForSeconds(1);
    public WaitForSeconds traderRefreshTimer5 = new WaitForSeconds(5);
    public int tradeCount = 0;
    public bool trade2Unlocked = false;
    public bool trade3Unlocked = false;
    public int i = 0;
    public Button cashButton1;
    public Button scienceButton1;
    public Button cashButton2;
    public Button scienceButton2;
    public Button cashButton3;
    public Button scienceButton3;
    public GameObject tradePanel1;
    public GameObject tradePanelCover1;
    public GameObject tradeBottomButton1;
    public GameObject tradeBottomButton2;
    public GameObject tradePost;
    public GameObject tradeUnlock2;
    public Button tradeUnlock2Button;
    public GameObject tradePanel2;
    public GameObject tradePanelCover2;
    public GameObject tradeUnlock3;
    public Button tradeUnlock3Button;
    public GameObject tradePanel3;
    public GameObject tradePanelCover3;
    public GameObject clickOff;
    public GameObject animalImage;
    public GameObject animalImage2;
    public GameObject animalImage3;
    /// <summary>
    /// tradeStartTime is the moment the next offer may appear, four hours after tradeCompleteTime;
    /// the timers and TradeRenewChecker compare it with DateTime.Now.
    /// </summary>
    public DateTime tradeCompleteTime1;
    public DateTime tradeStartTime1;
    public DateTime tradeCompleteTime2;
    public DateTime tradeStartTime2;
    public DateTime tradeCompleteTime3;
    public DateTime tradeStartTime3;
    /// <summary>
    /// Time left until tradeStartTime, recomputed on each timer pass and shown as a clock.
    /// </summary>
    public TimeSpan timeRemaining1;
    public TimeSpan timeRemaining2;
    public TimeSpan timeRemaining3;
    /// <summary>
    /// Image components of the three species pictures, fetched once in Start so the update methods
    /// can set sprites without looking them up again.
    /// </summary>
    public Image myImageComponent1;
    public Image myImageComponent2;
    public Image myImageComponent3;
    public Money money;
    public Help help;
    public Achievements achievements;
    /// <summary>
    /// Trade post icon pair: TradeAvailableChecker shows the orange one when some slot can be
    /// completed and the black one otherwise.
    /// </summary>
    public GameObject tradeIconBlack;
    public GameObject tradeIconOrange;
    /// <summary>
    /// Scratch flag for a single TradeAvailableChecker pass; it is reset at the end of every pass.
    /// </summary>
    public bool tradeAvailableBool = false;
    /// <summary>
    /// Number of trades dropped through TradeCancel.
    /// </summary>
    public int cancelledTradeCount = 0;


    /// <summary>
    /// The Image lookups have to happen before anything sets a sprite; TradeRenewChecker then
    /// renews any slot whose cooldown ran out while nothing was checking it.
    /// </summary>
    void Start()
    {
        myImageComponent1 = animalImage.GetComponent<Image>();
        myImageComponent2 = animalImage2.GetComponent<Image>();
        myImageComponent3 = animalImage3.GetComponent<Image>();

        TradeRenewChecker();

    }

    /// <summary>
    /// Drops the current offer in the slot given by AnimalUpgradeSelector.tradeNumberStatic; any
    /// value other than 1 or 2 falls through to slot 3. The slot gets the same four-hour cooldown
    /// as a completed trade, but it pays no reward and removes no animals.
    /// </summary>
    public void TradeCancel()
    {
        if (AnimalUpgradeSelector.tradeNumberStatic == 1)
        {
            tradeCompleteTime1 = DateTime.Now;
            // The next offer becomes due four hours from now; NewTradeTimer polls against this
            // time.
            tradeStartTime1 = tradeCompleteTime1.AddHours(4);
            tradePanelCover1.SetActive(true);
            tradePanel1.SetActive(false);
            tradeActive1 = false;
            // Started from an IEnumerator instead of by name, so StopCoroutine("NewTradeTimer1")
            // in UIUpdatesStopper does not reach this instance.
            StartCoroutine(NewTradeTimer1());
            TradeUIUpdatesOnce();
            // Set after TradeUIUpdatesOnce, which skips the slot anyway because tradeActive1 is
            // already false.
            tradeCount1 = 1000000000;
            cancelledTradeCount = cancelledTradeCount + 1;
        }
        else if (AnimalUpgradeSelector.tradeNumberStatic == 2)
        {
            tradeCompleteTime2 = DateTime.Now;
            tradeStartTime2 = tradeCompleteTime2.AddHours(4);
            tradePanelCover2.SetActive(true);
            tradePanel2.SetActive(false);
            tradeActive2 = false;
            StartCoroutine(NewTradeTimer2());
            TradeUIUpdatesOnce();
            tradeCount2 = 1000000000;
            cancelledTradeCount = cancelledTradeCount + 1;
        }
        else
        {
            tradeCompleteTime3 = DateTime.Now;
            tradeStartTime3 = tradeCompleteTime3.AddHours(4);
            tradePanelCover3.SetActive(true);
            tradePanel3.SetActive(false);
            tradeActive3 = false;
            StartCoroutine(NewTradeTimer3());
            TradeUIUpdatesOnce();
            tradeCount3 = 1000000000;
            cancelledTradeCount = cancelledTradeCount + 1;
        }
    }

    /// <summary>
    /// Starts the per-second UI loop and resumes any running slot countdowns. They are started by
    /// name so that UIUpdatesStopper can stop them again with the same string.
    /// </summary>
    public void UIUpdatesStarter()
    {
        StartCoroutine("TradeUIUpdates");

        if (tradeActive1)
        {
            tradePanel1.SetActive(true);
        }

        // tradeUnlock2 is a GameObject, so its truth test checks that the reference is assigned
        // and not destroyed, not whether the unlock control is shown.
        if (tradeUnlock2 && tradeActive2)
        {
            tradePanel2.SetActive(true);
        }

        if (tradeUnlock3 && tradeActive3)
        {
            tradePanel3.SetActive(true);
        }

        if (tradeTimerActive1 == true)
        {
            StartCoroutine("NewTradeTimer1");
        }

        if (tradeTimerActive2 == true)
        {
            StartCoroutine("NewTradeTimer2");
        }

        if (tradeTimerActive3 == true)
        {
            StartCoroutine("NewTradeTimer3");
        }
    }

    /// <summary>
    /// Stopping by name only affects coroutines that were started by name, such as those launched
    /// by UIUpdatesStarter and openTradePost.
    /// </summary>
    public void UIUpdatesStopper()
    {
        StopCoroutine("TradeUIUpdates");

        if (tradeTimerActive1 == true)
        {
            StopCoroutine("NewTradeTimer1");
        }

        if (tradeTimerActive2 == true)
        {
            StopCoroutine("NewTradeTimer2");
        }

        if (tradeTimerActive3 == true)
        {
            StopCoroutine("NewTradeTimer3");
        }
    }

    public void TradeAvailableCheckerStart()
    {
        StartCoroutine("TradeAvailableChecker");
    }

    /// <summary>
    /// Polls every five seconds and lights the orange icon if any active slot's species count has
    /// reached its required count. If none qualifies, the black icon is shown instead. For example,
    /// slot 2 asking for 6,400 with 7,000 owned turns the icon orange even when slots 1 and 3 are
    /// short.
    /// </summary>
    public IEnumerator TradeAvailableChecker()
    {
        while (true)
        {
            if (tradeActive1 && animal[randomAnimal1].count >= tradeCount1)
            {
                tradeIconBlack.SetActive(false);
                tradeIconOrange.SetActive(true);
                tradeAvailableBool = true;
            }

            if (tradeActive2 && animal[randomAnimal2].count >= tradeCount2)
            {
                tradeIconBlack.SetActive(false);
                tradeIconOrange.SetActive(true);
                tradeAvailableBool = true;
            }

            if (tradeActive3 && animal[randomAnimal3].count >= tradeCount3)
            {
                tradeIconBlack.SetActive(false);
                tradeIconOrange.SetActive(true);
                tradeAvailableBool = true;
            }

            if (tradeAvailableBool == false)
            {
                tradeIconBlack.SetActive(true);
                tradeIconOrange.SetActive(false);
            }

            // Cleared after each pass so the next pass decides from its own checks alone;
            // otherwise a slot that qualified once would keep the icon orange.
            tradeAvailableBool = false;
            yield return traderRefreshTimer5;
        }
    }

    /// <summary>
    /// Opening the post costs 50,000 cash and does nothing when the player has less. On success it
    /// fills slot 1, swaps the bottom buttons and starts the availability polling.
    /// </summary>
    public void openTradePost()
    {
        if (Money.cash >= 50000)
        {
            Money.cash = Money.cash - 50000f;
            uiManager.TraderOpen();
            NewTrade1();
            tradeBottomButton1.SetActive(false);
            tradeBottomButton2.SetActive(true);
            tradePostOpen = true;
            uiManager.panelIsHiddenTrue4();

            // The trader help is shown only while Stats.zoosSold is zero.
            if (Stats.zoosSold == 0)
            {
                help.OpenTraderHelp();
            }

            StartCoroutine("TradeAvailableChecker");
        }
    }

    /// <summary>
    /// One-shot refresh of counts, button states, unlock buttons and panel covers; the payout
    /// methods and TradeUIUpdates call it. Count and button updates run only for active slots,
    /// while the unlock buttons and covers are set every time.
    /// </summary>
    public void TradeUIUpdatesOnce()
    {
        if (tradeActive1)
        {
            tradeCount1Display.text = string.Empty + tradeCount1.ToString("#,###0");
            currentCount1Display.text = string.Empty + animal[randomAnimal1].count.ToString("#,###0") + " /";

            // The trade buttons are usable only once the owned count reaches the required count;
            // the payout methods themselves do not check the count again.
            if (animal[randomAnimal1].count < tradeCount1)
            {
                scienceButton1.interactable = false;
                cashButton1.interactable = false;
            }

            else
            {
                scienceButton1.interactable = true;
                cashButton1.interactable = true;
            }
        }

        if (tradeActive2)
        {
            tradeCount2Display.text = string.Empty + tradeCount2.ToString("#,###0");
            currentCount2Display.text = string.Empty + animal[randomAnimal2].count.ToString("#,###0") + " /";

            if (animal[randomAnimal2].count < tradeCount2)
            {
                scienceButton2.interactable = false;
                cashButton2.interactable = false;
            }

            else
            {
                scienceButton2.interactable = true;
                cashButton2.interactable = true;
            }
        }

        if (tradeActive3)
        {
            tradeCount3Display.text = string.Empty + tradeCount3.ToString("#,###0");
            currentCount3Display.text = string.Empty + animal[randomAnimal3].count.ToString("#,###0") + " /";

            if (animal[randomAnimal3].count < tradeCount3)
            {
                scienceButton3.interactable = false;
                cashButton3.interactable = false;
            }

            else
            {
                scienceButton3.interactable = true;
                cashButton3.interactable = true;
            }
        }

        // Enabled from 1,000,000 cash upward.
        if (Money.cash < 1000000)
        {
            tradeUnlock2Button.interactable = false;
        }

        else
        {
            tradeUnlock2Button.interactable = true;
        }

        // Both parts must hold to disable it, so while slot 2 is still locked the slot-3 unlock
        // button is enabled at any cash level.
        if (Money.cash < 1000000000 && trade2Unlocked == true)
        {
            tradeUnlock3Button.interactable = false;
        }

        else
        {
            tradeUnlock3Button.interactable = true;
        }

        // A slot's cover stays up for as long as its countdown runs.
        if (tradeTimerActive1 == true)
        {
            tradePanelCover1.SetActive(true);
        }

        else
        {
            tradePanelCover1.SetActive(false);
        }

        if (tradeTimerActive2 == true)
        {
            tradePanelCover2.SetActive(true);
        }

        else
        {
            tradePanelCover2.SetActive(false);
        }

        if (tradeTimerActive3 == true)
        {
            tradePanelCover3.SetActive(true);
        }

        else
        {
            tradePanelCover3.SetActive(false);
        }
    }

    /// <summary>
    /// Once-a-second loop: counts and buttons through TradeUIUpdatesOnce, then full text and sprite
    /// refreshes for each active slot; it runs until UIUpdatesStopper stops it by name.
    /// </summary>
    public IEnumerator TradeUIUpdates()
    {
        while (true)
        {
            TradeUIUpdatesOnce();

            if (tradeActive1)
            {
                TraderUIUpdate();
            }

            if (tradeActive2)
            {
                TraderUIUpdate2();
            }

            if (tradeActive3)
            {
                TraderUIUpdate3();
            }

            yield return traderRefreshTimer1;
        }
    }

    /// <summary>
    /// Writes slot 1's rewards, counts, species name and sprite, but only while
    /// UIManager.traderOpen is true, so NewTrade1 can roll an offer while the panel is closed
    /// without touching the UI.
    /// </summary>
    public void TraderUIUpdate()
    {
        if (UIManager.traderOpen == true)
        {
            scienceReward1Display.text = string.Empty + scienceReward1;
            // Cash goes through NumberConverter for abbreviated formatting, while science is shown
            // as the raw float.
            cashReward1Display.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cashReward1, false, false);
            tradeCount1Display.text = string.Empty + tradeCount1.ToString("#,###0");
            currentCount1Display.text = string.Empty + animal[randomAnimal1].count.ToString("#,###0") + " /";
            animalName1Display.text = string.Empty + animal[randomAnimal1].animalName;
            myImageComponent1.sprite = boosts.animalSprite[randomAnimal1];
        }
    }

    public void TraderUIUpdate2()
    {
        // Slot 2 also has to be unlocked before its texts are written.
        if (UIManager.traderOpen == true && trade2Unlocked == true)
        {
            scienceReward2Display.text = string.Empty + scienceReward2;
            cashReward2Display.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cashReward2, false, false);
            tradeCount2Display.text = string.Empty + tradeCount2.ToString("#,###0");
            currentCount2Display.text = string.Empty + animal[randomAnimal2].count.ToString("#,###0") + " /";
            animalName2Display.text = string.Empty + animal[randomAnimal2].animalName;
            myImageComponent2.sprite = boosts.animalSprite[randomAnimal2];
        }
    }

    public void TraderUIUpdate3()
    {
        // Slot 3 likewise refreshes only after UnlockTrade3 has set trade3Unlocked.
        if (UIManager.traderOpen == true && trade3Unlocked == true)
        {
            scienceReward3Display.text = string.Empty + scienceReward3;
            cashReward3Display.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cashReward3, false, false);
            tradeCount3Display.text = string.Empty + tradeCount3.ToString("#,###0");
            currentCount3Display.text = string.Empty + animal[randomAnimal3].count.ToString("#,###0") + " /";
            animalName3Display.text = string.Empty + animal[randomAnimal3].animalName;
            myImageComponent3.sprite = boosts.animalSprite[randomAnimal3];
        }
    }

    /// <summary>
    /// Called from Start: for each slot whose timer flag is set and whose next-offer time has
    /// passed, it rolls the new offer at once and clears the flag. Slots whose time has not yet
    /// passed are left for NewTradeTimer to handle.
    /// </summary>
    public void TradeRenewChecker()
    {
        if (DateTime.Now > tradeStartTime1 && tradeTimerActive1 == true)
        {
            NewTrade1();
            tradeTimerActive1 = false;
        }

        if (DateTime.Now > tradeStartTime2 && tradeTimerActive2 == true)
        {
            NewTrade2();
            tradeTimerActive2 = false;
        }

        if (DateTime.Now > tradeStartTime3 && tradeTimerActive3 == true)
        {
            NewTrade3();
            tradeTimerActive3 = false;
        }
    }

    /// <summary>
    /// Counts down slot 1's cooldown and rolls a new offer once DateTime.Now passes
    /// tradeStartTime1, then ends. It polls every second while the trader is open and every five
    /// seconds otherwise, so the renewal can happen up to five seconds late.
    /// </summary>
    public IEnumerator NewTradeTimer1()
    {
        tradeTimerActive1 = true;
        while (true)
        {
            timeRemaining1 = tradeStartTime1 - DateTime.Now;
            if (timeRemaining1.Ticks > 0 && UIManager.traderOpen == true)
            {
                // A DateTime built from the remaining ticks prints the span as a clock; the
                // four-hour cooldown stays inside the 24-hour range that HH can show.
                timeRemaining1Display.text = string.Empty + new DateTime(timeRemaining1.Ticks).ToString("HH:mm:ss");
            }

            if (DateTime.Now > tradeStartTime1)
            {
                tradePanelCover1.SetActive(false);
                tradePanel1.SetActive(true);

                // Button state is set from the count held before NewTrade1 replaces it;
                // TradeUIUpdatesOnce re-evaluates it against the new count the next time it runs.
                if (animal[randomAnimal1].count < tradeCount1)
                {
                    scienceButton1.interactable = false;
                    cashButton1.interactable = false;
                }

                else
                {
                    scienceButton1.interactable = true;
                    cashButton1.interactable = true;
                }

                NewTrade1();
                tradeTimerActive1 = false;
                // Ends the coroutine so the finished countdown stops polling; a later payout or
                // cancel starts a fresh timer.
                yield break;
            }

            if (UIManager.traderOpen == false)
            {
                yield return traderRefreshTimer5;
            }
            else
            {
                yield return traderRefreshTimer1;
            }
        }
    }

    /// <summary>
    /// Same countdown and renewal as NewTradeTimer1, applied to slot 2's fields and NewTrade2.
    /// </summary>
    public IEnumerator NewTradeTimer2()
    {
        tradeTimerActive2 = true;
        while (true)
        {
            timeRemaining2 = tradeStartTime2 - DateTime.Now;
            if (timeRemaining2.Ticks > 0 && UIManager.traderOpen == true)
            {
                timeRemaining2Display.text = string.Empty + new DateTime(timeRemaining2.Ticks).ToString("HH:mm:ss");
            }

            if (DateTime.Now > tradeStartTime2)
            {
                tradePanelCover2.SetActive(false);
                tradePanel2.SetActive(true);

                if (animal[randomAnimal2].count < tradeCount2)
                {
                    scienceButton2.interactable = false;
                    cashButton2.interactable = false;
                }

                else
                {
                    scienceButton2.interactable = true;
                    cashButton2.interactable = true;
                }

                NewTrade2();
                tradeTimerActive2 = false;
                yield break;
            }

            if (UIManager.traderOpen == false)
            {
                yield return traderRefreshTimer5;
            }
            else
            {
                yield return traderRefreshTimer1;
            }
        }
    }

    /// <summary>
    /// Same countdown and renewal as NewTradeTimer1, applied to slot 3's fields and NewTrade3.
    /// </summary>
    public IEnumerator NewTradeTimer3()
    {
        tradeTimerActive3 = true;
        while (true)
        {
            timeRemaining3 = tradeStartTime3 - DateTime.Now;
            if (timeRemaining3.Ticks > 0 && UIManager.traderOpen == true)
            {
                timeRemaining3Display.text = string.Empty + new DateTime(timeRemaining3.Ticks).ToString("HH:mm:ss");
            }

            if (DateTime.Now > tradeStartTime3)
            {
                tradePanelCover3.SetActive(false);
                tradePanel3.SetActive(true);

                if (animal[randomAnimal3].count < tradeCount3)
                {
                    scienceButton3.interactable = false;
                    cashButton3.interactable = false;
                }

                else
                {
                    scienceButton3.interactable = true;
                    cashButton3.interactable = true;
                }

                NewTrade3();
                tradeTimerActive3 = false;
                yield break;
            }

            if (UIManager.traderOpen == false)
            {
                yield return traderRefreshTimer5;
            }
            else
            {
                yield return traderRefreshTimer1;
            }
        }
    }



    /// <summary>
    /// Rolls a new slot 1 offer: it picks a species, derives a base count from how far below the
    /// newest owned species it sits, scales that by a random tier, rounds it, and prices the
    /// rewards. Slot 2 and slot 3 repeat these steps in NewTrade2 and NewTrade3.
    /// </summary>
    public void NewTrade1()
    {
        tradeActive1 = true;

        if (Stats.speciesOwned > 14)
        {
            // The int form of Random.Range excludes its maximum, so the species comes from the 12
            // indices speciesOwned - 14 through speciesOwned - 3; with 20 species that is 6
            // through 17. The newest two species are never asked for.
            randomAnimal1 = UnityEngine.Random.Range(Stats.speciesOwned - 14, Stats.speciesOwned - 2);
        }

        else
        {
            // Here the index is 0 through speciesOwned - 3; with 10 species that is 0 through 7.
            randomAnimal1 = UnityEngine.Random.Range(0, Stats.speciesOwned - 2);
        }
        

        // The gap speciesOwned - 1 - index is at least 2 and at most 13. The base is 100 raised to
        // gap/10 + 1.1: a gap of 2 gives about 398, a gap of 5 gives 1,000, and a gap of 13 gives
        // about 63,096. Older species therefore ask for far more animals.
        dif3_1Fix = Mathf.Pow(100, (Stats.speciesOwned - 1 - randomAnimal1) / 10f + 1.1f);

        // Larger bases are damped by banded factors. A base of about 6,310 (gap 8) becomes about
        // 5,363, a base of about 15,849 (gap 10) becomes about 11,094, and 63,096 becomes about
        // 31,548. Values under 5,000 pass through unchanged.
        if (dif3_1Fix >= 5000 && dif3_1Fix < 10000)
        {
            dif3_1 = dif3_1Fix * 0.85f;
        }

        else if (dif3_1Fix >= 10000 && dif3_1Fix < 25000)
        {
            dif3_1 = dif3_1Fix * 0.7f;
        }

        else if (dif3_1Fix >= 25000 && dif3_1Fix < 50000)
        {
            dif3_1 = dif3_1Fix * 0.6f;
        }

        else if (dif3_1Fix >= 50000 && dif3_1Fix < 75000)
        {
            dif3_1 = dif3_1Fix * 0.5f;
        }

        else if (dif3_1Fix >= 75000 && dif3_1Fix < 100000)
        {
            dif3_1 = dif3_1Fix * 0.4f;
        }

        else if (dif3_1Fix >= 100000)
        {
            dif3_1 = dif3_1Fix * 0.3f;
        }

        else
        {
            dif3_1 = dif3_1Fix;
        }

        dif1_1 = dif3_1 * 0.6f;
        dif2_1 = dif3_1 * 0.8f;
        dif4_1 = dif3_1 * 1.2f;
        dif5_1 = dif3_1 * 1.4f;
        
        


        // The range excludes 6, so the tier is 1 through 5, each equally likely.
        randomDif1 = UnityEngine.Random.Range(1, 6);

        // The count is rounded to the nearest 1,000, 100 or 10 depending on size. For example,
        // tier 4 on a base of 5,363 gives 6,435.6, which rounds to 6,400; tier 1 on a base of 398
        // gives about 239, which rounds to 240.
        if (randomDif1 == 1)
        {
            if (dif1_1 >= 10000)
            {
                tradeCount1 = Mathf.RoundToInt(dif1_1 / 1000) * 1000;
            }
            
            else if (dif1_1 >= 1000)
            {
                tradeCount1 = Mathf.RoundToInt(dif1_1 / 100) * 100;
            }
            
            else
            {
                tradeCount1 = Mathf.RoundToInt(dif1_1 / 10) * 10;
            }

            // Science reward is 2 plus the rare-animal gem bonus, rising by one per tier up to 6
            // at tier 5.
            scienceReward1 = 2 + rareAnimals.rareAnimalTradeGemBonus;
        }

        else if (randomDif1 == 2)
        {
            if (dif2_1 >= 10000)
            {
                tradeCount1 = Mathf.RoundToInt(dif2_1 / 1000) * 1000;
            }
            
            else if (dif2_1 >= 1000)
            {
                tradeCount1 = Mathf.RoundToInt(dif2_1 / 100) * 100;
            }
            
            else
            {
                tradeCount1 = Mathf.RoundToInt(dif2_1 / 10) * 10;
            }

            scienceReward1 = 3 + rareAnimals.rareAnimalTradeGemBonus;
        }

        else if (randomDif1 == 3)
        {
            if (dif3_1 >= 10000)
            {
                tradeCount1 = Mathf.RoundToInt(dif3_1 / 1000) * 1000;
            }
            
            else if (dif3_1 >= 1000)
            {
                tradeCount1 = Mathf.RoundToInt(dif3_1 / 100) * 100;
            }
            
            else
            {
                tradeCount1 = Mathf.RoundToInt(dif3_1 / 10) * 10;
            }

            scienceReward1 = 4 + rareAnimals.rareAnimalTradeGemBonus;
        }

        else if (randomDif1 == 4)
        {
            if (dif4_1 >= 10000)
            {
                tradeCount1 = Mathf.RoundToInt(dif4_1 / 1000) * 1000;
            }
            
            else if (dif4_1 >= 1000)
            {
                tradeCount1 = Mathf.RoundToInt(dif4_1 / 100) * 100;
            }
            
            else
            {
                tradeCount1 = Mathf.RoundToInt(dif4_1 / 10) * 10;
            }

            scienceReward1 = 5 + rareAnimals.rareAnimalTradeGemBonus;
        }

        else
        {
            if (dif5_1 >= 10000)
            {
                tradeCount1 = Mathf.RoundToInt(dif5_1 / 1000) * 1000;
            }
            
            else if (dif5_1 >= 1000)
            {
                tradeCount1 = Mathf.RoundToInt(dif5_1 / 100) * 100;
            }
            
            else
            {
                tradeCount1 = Mathf.RoundToInt(dif5_1 / 10) * 10;
            }

            scienceReward1 = 6 + rareAnimals.rareAnimalTradeGemBonus;
        }


        // Cash reward is the per-animal sell price divided by the buy multiplier, times the count,
        // times 1.5 plus the rare-animal cash bonus. For example, a price of 10, a multiplier of
        // 1, 6,400 animals and no bonus pay 96,000.
        cashReward1 = (animal[randomAnimal1].sellPrice / BuyMultiplier.buyMultiplier) * tradeCount1 * (1.5f + rareAnimals.rareAnimalTradeCashBonus);
        

        // Shows the new offer straight away if the trader panel is open; otherwise TradeUIUpdates
        // writes it later.
        TraderUIUpdate();
    }

    /// <summary>
    /// Pays slot 1 in cash, removes the traded animals and starts the four-hour cooldown, updating
    /// the trade statistics and achievements along the way.
    /// </summary>
    public void MoneyReward1()
    {
        Money.cash = Money.cash + cashReward1;
        // Must run before tradeCount1 is overwritten at the end, because it uses the offer's real
        // count.
        animal[randomAnimal1].count -= tradeCount1;
        // Birth and death rates are refreshed because the species count just dropped.
        uiUpdates.BirthRateUpdate();
        uiUpdates.DeathRateUpdate();
        tradeCompleteTime1 = DateTime.Now;
        tradeStartTime1 = tradeCompleteTime1.AddHours(4);
        tradePanelCover1.SetActive(true);
        tradePanel1.SetActive(false);
        tradeActive1 = false;
        Stats.tradeCount = Stats.tradeCount + 1;
        Stats.tradeCash = Stats.tradeCash + cashReward1;
        StartCoroutine(NewTradeTimer1());
        achievements.TradeCountAchievementCheck();
        TradeUIUpdatesOnce();
        tradeCount1 = 1000000000;
    }

    /// <summary>
    /// Science counterpart of MoneyReward1: the science reward is rounded to a whole number, added
    /// to Money.science, and recorded in Stats.tradeGems.
    /// </summary>
    public void ScienceReward1()
    {
        Money.science = Money.science + Mathf.RoundToInt(scienceReward1);
        // GemUpdate is called right after the science total changes.
        money.GemUpdate();
        animal[randomAnimal1].count -= tradeCount1;
        uiUpdates.BirthRateUpdate();
        uiUpdates.DeathRateUpdate();
        tradeCompleteTime1 = DateTime.Now;
        tradeStartTime1 = tradeCompleteTime1.AddHours(4);
        tradePanelCover1.SetActive(true);
        tradePanel1.SetActive(false);
        tradeActive1 = false;
        Stats.tradeCount = Stats.tradeCount + 1;
        Stats.tradeGems = Stats.tradeGems + Mathf.RoundToInt(scienceReward1);
        StartCoroutine(NewTradeTimer1());
        achievements.TradeCountAchievementCheck();
        TradeUIUpdatesOnce();
        tradeCount1 = 1000000000;
    }

    /// <summary>
    /// Slot 2 costs 1,000,000 and is bought only when cash is strictly above that amount. It fills
    /// its first offer at once instead of waiting for a cooldown.
    /// </summary>
    public void UnlockTrade2()
    {
        if (Money.cash > 1000000)
        {
            Money.cash = Money.cash - 1000000;
            tradeUnlock2.SetActive(false);
            trade2Unlocked = true;
            tradePanel3.SetActive(true);
            NewTrade2();
            TradeUIUpdatesOnce();
        }

    }

    /// <summary>
    /// Slot 3 costs 1,000,000,000 and is bought only when cash is strictly above that amount; as
    /// with slot 2, the first offer is filled immediately.
    /// </summary>
    public void UnlockTrade3()
    {
        if (Money.cash > 1000000000)
        {
            Money.cash = Money.cash - 1000000000;
            tradeUnlock3.SetActive(false);
            trade3Unlocked = true;
            NewTrade3();
            TradeUIUpdatesOnce();
        }

    }

    /// <summary>
    /// Same roll as NewTrade1 (species range, banded base, tier, rounding and rewards), stored in
    /// slot 2's fields.
    /// </summary>
    public void NewTrade2()
    {
        tradeActive2 = true;



        if (Stats.speciesOwned > 14)
        {
            randomAnimal2 = UnityEngine.Random.Range(Stats.speciesOwned - 14, Stats.speciesOwned - 2);
        }

        else
        {
            randomAnimal2 = UnityEngine.Random.Range(0, Stats.speciesOwned - 2);
        }



        // Same curve as slot 1: a gap of 5 gives a base of 1,000, which is left unscaled.
        dif3_2Fix = Mathf.Pow(100, (Stats.speciesOwned - 1 - randomAnimal2) / 10f + 1.1f);

        if (dif3_2Fix >= 5000 && dif3_2Fix < 10000)
        {
            dif3_2 = dif3_2Fix * 0.85f;
        }

        else if (dif3_2Fix >= 10000 && dif3_2Fix < 25000)
        {
            dif3_2 = dif3_2Fix * 0.7f;
        }

        else if (dif3_2Fix >= 25000 && dif3_2Fix < 50000)
        {
            dif3_2 = dif3_2Fix * 0.6f;
        }

        else if (dif3_2Fix >= 50000 && dif3_2Fix < 75000)
        {
            dif3_2 = dif3_2Fix * 0.5f;
        }

        else if (dif3_2Fix >= 75000 && dif3_2Fix < 100000)
        {
            dif3_2 = dif3_2Fix * 0.4f;
        }

        else if (dif3_2Fix >= 100000)
        {
            dif3_2 = dif3_2Fix * 0.3f;
        }

        else
        {
            dif3_2 = dif3_2Fix;
        }



        dif1_2 = dif3_2 * 0.6f;
        dif2_2 = dif3_2 * 0.8f;
        dif4_2 = dif3_2 * 1.2f;
        dif5_2 = dif3_2 * 1.4f;
        // Tier 1 through 5; tier 3 uses the scaled base as it stands.
        randomDif2 = UnityEngine.Random.Range(1, 6);



        if (randomDif2 == 1)
        {
            if (dif1_2 >= 10000)
            {
                tradeCount2 = Mathf.RoundToInt(dif1_2 / 1000) * 1000;
            }

            else if (dif1_2 >= 1000)
            {
                tradeCount2 = Mathf.RoundToInt(dif1_2 / 100) * 100;
            }

            else
            {
                tradeCount2 = Mathf.RoundToInt(dif1_2 / 10) * 10;
            }

            scienceReward2 = 2 + rareAnimals.rareAnimalTradeGemBonus;
        }

        else if (randomDif2 == 2)
        {
            if (dif2_2 >= 10000)
            {
                tradeCount2 = Mathf.RoundToInt(dif2_2 / 1000) * 1000;
            }

            else if (dif2_2 >= 1000)
            {
                tradeCount2 = Mathf.RoundToInt(dif2_2 / 100) * 100;
            }

            else
            {
                tradeCount2 = Mathf.RoundToInt(dif2_2 / 10) * 10;
            }

            scienceReward2 = 3 + rareAnimals.rareAnimalTradeGemBonus;
        }

        else if (randomDif2 == 3)
        {
            if (dif3_2 >= 10000)
            {
                tradeCount2 = Mathf.RoundToInt(dif3_2 / 1000) * 1000;
            }

            else if (dif3_2 >= 1000)
            {
                tradeCount2 = Mathf.RoundToInt(dif3_2 / 100) * 100;
            }

            else
            {
                tradeCount2 = Mathf.RoundToInt(dif3_2 / 10) * 10;
            }

            scienceReward2 = 4 + rareAnimals.rareAnimalTradeGemBonus;
        }

        else if (randomDif2 == 4)
        {
            if (dif4_2 >= 10000)
            {
                tradeCount2 = Mathf.RoundToInt(dif4_2 / 1000) * 1000;
            }

            else if (dif4_2 >= 1000)
            {
                tradeCount2 = Mathf.RoundToInt(dif4_2 / 100) * 100;
            }

            else
            {
                tradeCount2 = Mathf.RoundToInt(dif4_2 / 10) * 10;
            }

            scienceReward2 = 5 + rareAnimals.rareAnimalTradeGemBonus;
        }

        else
        {
            if (dif5_2 >= 10000)
            {
                tradeCount2 = Mathf.RoundToInt(dif5_2 / 1000) * 1000;
            }

            else if (dif5_2 >= 1000)
            {
                tradeCount2 = Mathf.RoundToInt(dif5_2 / 100) * 100;
            }

            else
            {
                tradeCount2 = Mathf.RoundToInt(dif5_2 / 10) * 10;
            }

            scienceReward2 = 6 + rareAnimals.rareAnimalTradeGemBonus;
        }


        // Priced like slot 1, from slot 2's species and count.
        cashReward2 = (animal[randomAnimal2].sellPrice / BuyMultiplier.buyMultiplier) * tradeCount2 * (1.5f + rareAnimals.rareAnimalTradeCashBonus);


        TraderUIUpdate2();
    }

    /// <summary>
    /// Cash payout for slot 2, mirroring MoneyReward1.
    /// </summary>
    public void MoneyReward2()
    {
        Money.cash = Money.cash + cashReward2;
        animal[randomAnimal2].count -= tradeCount2;
        uiUpdates.BirthRateUpdate();
        uiUpdates.DeathRateUpdate();
        tradeCompleteTime2 = DateTime.Now;
        tradeStartTime2 = tradeCompleteTime2.AddHours(4);
        tradePanelCover2.SetActive(true);
        tradePanel2.SetActive(false);
        tradeActive2 = false;
        Stats.tradeCount = Stats.tradeCount + 1;
        Stats.tradeCash = Stats.tradeCash + cashReward2;
        StartCoroutine(NewTradeTimer2());
        achievements.TradeCountAchievementCheck();
        TradeUIUpdatesOnce();
        tradeCount2 = 1000000000;
    }

    /// <summary>
    /// Science payout for slot 2, mirroring ScienceReward1.
    /// </summary>
    public void ScienceReward2()
    {
        Money.science = Money.science + Mathf.RoundToInt(scienceReward2);
        money.GemUpdate();
        animal[randomAnimal2].count -= tradeCount2;
        uiUpdates.BirthRateUpdate();
        uiUpdates.DeathRateUpdate();
        tradeCompleteTime2 = DateTime.Now;
        tradeStartTime2 = tradeCompleteTime2.AddHours(4);
        tradePanelCover2.SetActive(true);
        tradePanel2.SetActive(false);
        tradeActive2 = false;
        Stats.tradeCount = Stats.tradeCount + 1;
        Stats.tradeGems = Stats.tradeGems + Mathf.RoundToInt(scienceReward2);
        StartCoroutine(NewTradeTimer2());
        achievements.TradeCountAchievementCheck();
        TradeUIUpdatesOnce();
        tradeCount2 = 1000000000;
    }

    /// <summary>
    /// Same roll as NewTrade1, stored in slot 3's fields.
    /// </summary>
    public void NewTrade3()
    {
        tradeActive3 = true;

        if (Stats.speciesOwned > 14)
        {
            randomAnimal3 = UnityEngine.Random.Range(Stats.speciesOwned - 14, Stats.speciesOwned - 2);
        }

        else
        {
            randomAnimal3 = UnityEngine.Random.Range(0, Stats.speciesOwned - 2);
        }



        // Same curve as slot 1: a gap of 13 gives the largest base, about 63,096, which the bands
        // then halve.
        dif3_3Fix = Mathf.Pow(100, (Stats.speciesOwned - 1 - randomAnimal3) / 10f + 1.1f);

        if (dif3_3Fix >= 5000 && dif3_3Fix < 10000)
        {
            dif3_3 = dif3_3Fix * 0.85f;
        }

        else if (dif3_3Fix >= 10000 && dif3_3Fix < 25000)
        {
            dif3_3 = dif3_3Fix * 0.7f;
        }

        else if (dif3_3Fix >= 25000 && dif3_3Fix < 50000)
        {
            dif3_3 = dif3_3Fix * 0.6f;
        }

        else if (dif3_3Fix >= 50000 && dif3_3Fix < 75000)
        {
            dif3_3 = dif3_3Fix * 0.5f;
        }

        else if (dif3_3Fix >= 75000 && dif3_3Fix < 100000)
        {
            dif3_3 = dif3_3Fix * 0.4f;
        }

        else if (dif3_3Fix >= 100000)
        {
            dif3_3 = dif3_3Fix * 0.3f;
        }

        else
        {
            dif3_3 = dif3_3Fix;
        }



        dif1_3 = dif3_3 * 0.6f;
        dif2_3 = dif3_3 * 0.8f;
        dif4_3 = dif3_3 * 1.2f;
        dif5_3 = dif3_3 * 1.4f;
        // Tier 1 through 5, drawn independently of the other slots.
        randomDif3 = UnityEngine.Random.Range(1, 6);

        if (randomDif3 == 1)
        {
            if (dif1_3 >= 10000)
            {
                tradeCount3 = Mathf.RoundToInt(dif1_3 / 1000) * 1000;
            }

            else if (dif1_3 >= 1000)
            {
                tradeCount3 = Mathf.RoundToInt(dif1_3 / 100) * 100;
            }

            else
            {
                tradeCount3 = Mathf.RoundToInt(dif1_3 / 10) * 10;
            }

            scienceReward3 = 2 + rareAnimals.rareAnimalTradeGemBonus;
        }

        else if (randomDif3 == 2)
        {
            if (dif2_3 >= 10000)
            {
                tradeCount3 = Mathf.RoundToInt(dif2_3 / 1000) * 1000;
            }

            else if (dif2_3 >= 1000)
            {
                tradeCount3 = Mathf.RoundToInt(dif2_3 / 100) * 100;
            }

            else
            {
                tradeCount3 = Mathf.RoundToInt(dif2_3 / 10) * 10;
            }

            scienceReward3 = 3 + rareAnimals.rareAnimalTradeGemBonus;
        }

        else if (randomDif3 == 3)
        {
            if (dif3_3 >= 10000)
            {
                tradeCount3 = Mathf.RoundToInt(dif3_3 / 1000) * 1000;
            }

            else if (dif3_3 >= 1000)
            {
                tradeCount3 = Mathf.RoundToInt(dif3_3 / 100) * 100;
            }

            else
            {
                tradeCount3 = Mathf.RoundToInt(dif3_3 / 10) * 10;
            }

            scienceReward3 = 4 + rareAnimals.rareAnimalTradeGemBonus;
        }

        else if (randomDif3 == 4)
        {
            if (dif4_3 >= 10000)
            {
                tradeCount3 = Mathf.RoundToInt(dif4_3 / 1000) * 1000;
            }

            else if (dif4_3 >= 1000)
            {
                tradeCount3 = Mathf.RoundToInt(dif4_3 / 100) * 100;
            }

            else
            {
                tradeCount3 = Mathf.RoundToInt(dif4_3 / 10) * 10;
            }

            scienceReward3 = 5 + rareAnimals.rareAnimalTradeGemBonus;
        }

        else
        {
            if (dif5_3 >= 10000)
            {
                tradeCount3 = Mathf.RoundToInt(dif5_3 / 1000) * 1000;
            }

            else if (dif5_3 >= 1000)
            {
                tradeCount3 = Mathf.RoundToInt(dif5_3 / 100) * 100;
            }

            else
            {
                tradeCount3 = Mathf.RoundToInt(dif5_3 / 10) * 10;
            }

            scienceReward3 = 6 + rareAnimals.rareAnimalTradeGemBonus;
        }


        // Priced like slot 1, from slot 3's species and count.
        cashReward3 = (animal[randomAnimal3].sellPrice / BuyMultiplier.buyMultiplier) * tradeCount3 * (1.5f + rareAnimals.rareAnimalTradeCashBonus);


        TraderUIUpdate3();
    }

    /// <summary>
    /// Cash payout for slot 3, mirroring MoneyReward1.
    /// </summary>
    public void MoneyReward3()
    {
        Money.cash = Money.cash + cashReward3;
        animal[randomAnimal3].count -= tradeCount3;
        uiUpdates.BirthRateUpdate();
        uiUpdates.DeathRateUpdate();
        tradeCompleteTime3 = DateTime.Now;
        tradeStartTime3 = tradeCompleteTime3.AddHours(4);
        tradePanelCover3.SetActive(true);
        tradePanel3.SetActive(false);
        tradeActive3 = false;
        Stats.tradeCount = Stats.tradeCount + 1;
        Stats.tradeCash = Stats.tradeCash + cashReward3;
        StartCoroutine(NewTradeTimer3());
        achievements.TradeCountAchievementCheck();
        TradeUIUpdatesOnce();
        tradeCount3 = 1000000000;
    }

    /// <summary>
    /// Science payout for slot 3, mirroring ScienceReward1.
    /// </summary>
    public void ScienceReward3()
    {
        Money.science = Money.science + Mathf.RoundToInt(scienceReward3);
        money.GemUpdate();
        animal[randomAnimal3].count -= tradeCount3;
        uiUpdates.BirthRateUpdate();
        uiUpdates.DeathRateUpdate();
        tradeCompleteTime3 = DateTime.Now;
        tradeStartTime3 = tradeCompleteTime3.AddHours(4);
        tradePanelCover3.SetActive(true);
        tradePanel3.SetActive(false);
        tradeActive3 = false;
        Stats.tradeCount = Stats.tradeCount + 1;
        Stats.tradeGems = Stats.tradeGems + Mathf.RoundToInt(scienceReward3);
        StartCoroutine(NewTradeTimer3());
        achievements.TradeCountAchievementCheck();
        TradeUIUpdatesOnce();
        tradeCount3 = 1000000000;
    }

    /// <summary>
    /// Raises the rewards of every active offer in place: cash times 1.25 and science plus one.
    /// Repeated calls compound, so 1,000 cash becomes 1,250 and then 1,562.5. Slots on cooldown are
    /// left alone; their next NewTrade prices in the rare-animal bonuses directly.
    /// </summary>
    public void TradeRewardFromRareAnimalUpdate()
    {
        if (tradeActive1)
        {
            cashReward1 = cashReward1 * 1.25f;
            scienceReward1 = scienceReward1 + 1;
            // The texts are written here even when the trader panel is closed, unlike
            // TraderUIUpdate, which checks UIManager.traderOpen first.
            scienceReward1Display.text = string.Empty + scienceReward1;
            cashReward1Display.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cashReward1, false, false);
        }

        if (tradeActive2)
        {
            cashReward2 = cashReward2 * 1.25f;
            scienceReward2 = scienceReward2 + 1;
            scienceReward2Display.text = string.Empty + scienceReward2;
            cashReward2Display.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cashReward2, false, false);
        }

        if (tradeActive3)
        {
            cashReward3 = cashReward3 * 1.25f;
            scienceReward3 = scienceReward3 + 1;
            scienceReward3Display.text = string.Empty + scienceReward3;
            cashReward3Display.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cashReward3, false, false);
        }
    }
}

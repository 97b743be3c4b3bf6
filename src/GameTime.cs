/*
 * Applies offline progress when the game resumes or finishes loading. IdleCalculations measures
 * the time since the saved timestamp, or a fixed hour during a time warp. It then grants gems,
 * advances each owned species' population, deaths and related cash, credits visitor income if the
 * zoo is open, and fills the welcome-back texts. OnApplicationPause runs it on resume unless the
 * load script has already flagged the work, and on pause clears those flags, saves and schedules a
 * notification. IdleStarterFromSaveLoad runs the same resume sequence for loading, and both read
 * secondsSinceClose afterward to decide on the panel and on restarting timers, events, species
 * loops and music.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameTime : MonoBehaviour
{
    public Text idleTimeDisplay;
    public Text visitorIdleIncomeText;
    public ItemManager[] animal;
    public RareAnimals rareAnimals;
    public Notifications notifications;
    public static double totalGameSeconds;

    public double actualSeconds;
    /// <summary>
    /// Seconds away as set by IdleCalculations: negative when the current clock is earlier than the
    /// saved one, 3600 during a time warp; callers read it only after IdleCalculations has run.
    /// </summary>
    public double secondsSinceClose;
    /// <summary>
    /// Shared index for every species loop in this class; each loop resets it to 0 first.
    /// </summary>
    public int i;

    /// <summary>
    /// Per-second rates for the species the loop is currently handling, overwritten on each
    /// iteration.
    /// </summary>
    public float popPerSec;
    public float bornWhileAwayPerSec;
    public float deadWhileAwayPerSec;

    public float secondsSinceCloseFloat;
    public float visitorIdleIncome;
    public double idleSeconds;
    public double idleMinutes;
    /// <summary>
    /// Keeps the value from the last species iteration, and the visitor income below reuses it;
    /// with no species owned it keeps its earlier value.
    /// </summary>
    public float idleReducer;
    public bool gameWasPaused;
    public System.TimeSpan difference;

    public System.DateTime currentDate;
    public System.DateTime oldDate;

    public GameObject idlePanel; //the panel that says how long you've been gone
    public GameObject idlePanelBackground;
    public SaveLoad saveLoad;
    public UIManager uiManager;
    public AudioUnit audioUnit;
    public Help help;
    public TextColorChanger[] textColorChanger;
    public Events events;
    public Stats stats;

    /// <summary>
    /// Set before CthulhuLoad when the load script has not already run it, and cleared on pause.
    /// </summary>
    public static bool cthulhuLoadGameTime;
    public static bool idleGameTime;
    /// <summary>
    /// Set only by the closed-zoo path when the clock went back more than 5 seconds.
    /// </summary>
    public static bool cheater;
    public GameObject cheaterText;


    public string[] idlePanelButtonString;
    public Text idlePanelButtonText;
    /// <summary>
    /// When true, IdleCalculations skips the clock and uses one hour at the full rate.
    /// </summary>
    public bool timeWarpActiveBool;
    public Text idlePanelIdleTimeText;

    private void Start()
    {
        CheaterTextDeactivate();
    }
    public void WelcomeBackIdlePanelText()
    {
        idlePanelButtonString = new string[8];
        idlePanelButtonString[0] = "Fantastic!";
        idlePanelButtonString[1] = "Excellent!";
        idlePanelButtonString[2] = "WooHoo!";
        idlePanelButtonString[3] = "Splendid";
        idlePanelButtonString[4] = "Hooray!";
        idlePanelButtonString[5] = "Wonderful!";
        idlePanelButtonString[6] = "Superb!";
        idlePanelButtonString[7] = "Dazzling!";

        // Random.Range with ints excludes the upper bound, so any of the eight labels 0 to 7 can
        // be picked.
        idlePanelButtonText.text = idlePanelButtonString[Random.Range(0, 8)];
        idlePanelIdleTimeText.text = "Max Idle Time: " + Build.maxIdleTime / 60 + " Minutes";
    }

    public void IdleCalculations ()
    {
        if(timeWarpActiveBool == false)
        {
            currentDate = System.DateTime.Now;
            // The saved value is the DateTime.ToBinary form written as a string; before the first
            // save the key is missing (empty default), which counts as no time away.
            string sysString = PlayerPrefs.GetString("sysString");
            // A stored value that is not a valid long makes Convert.ToInt64 throw, ending the
            // calculation here.
            long oldDateBinary = sysString == "" ? currentDate.ToBinary() : System.Convert.ToInt64(sysString);

            System.DateTime oldDate = System.DateTime.FromBinary(oldDateBinary);

            System.TimeSpan difference = currentDate.Subtract(oldDate); //finds the amount of time between when you closed the game and the game was opened
            secondsSinceClose = difference.TotalSeconds;
        }
        else
        {
            // A time warp always grants exactly one hour, whatever the real clock says.
            secondsSinceClose = 3600;
        }
        
        SpeedControl.gameSpeed = 1;

        

        //cthulhu
        if(secondsSinceClose >= stats.timeUntilNextGem.TotalSeconds && stats.timeUntilNextGem.TotalSeconds>0)
        {

            // Gems are granted only when the time remaining until the next gem is positive and the
            // absence covers it: one for reaching it, plus the rounded count of further intervals,
            // e.g. 100 s remaining, rate 300 s and 1000 s away gives 1 + round(900 / 300) = 4.
            stats.cthulhuGemsAvailable += 1;
            stats.cthulhuGemsAvailable += Mathf.RoundToInt((float)((secondsSinceClose - stats.timeUntilNextGem.TotalSeconds) / stats.gemProductionRate));
            if(stats.cthulhuGemsAvailable < 0)
            {
                stats.cthulhuGemsAvailable = 0;
            }
            // The start time moves by one whole gem interval per gem granted above.
            stats.gemTimeStart = stats.gemTimeStart.AddSeconds(stats.gemProductionRate + Mathf.RoundToInt((float)((secondsSinceClose - stats.timeUntilNextGem.TotalSeconds) / stats.gemProductionRate)) * stats.gemProductionRate);
            // The remaining time is measured again from now, based on the shifted start.
            stats.timeUntilNextGem = stats.gemTimeStart.AddSeconds(stats.gemProductionRate) - System.DateTime.Now;
        }
        // When loading has not already run CthulhuLoad, it runs here with the static flag set
        // first.
        if(!saveLoad.cthulhuLoadFromLoadScript)
        {
            cthulhuLoadGameTime = true;
            stats.CthulhuLoad();
        }
        i = 0;
        // Handles the first speciesOwned entries, so animal and textColorChanger must hold at
        // least that many.
        while (i <= Stats.speciesOwned - 1)
        {
            // Refreshes matingSpeed before it is used in the rate formulas below.
            animal[i].MatingSpeedCalc();
            // A species with zero or one animal neither breeds nor dies while away, nor does any
            // species when the time away is negative (a clock set back).
            if (animal[i].count > 1 && secondsSinceClose > 0)
            {
                if(animal[i].deathRate < 0)
                {
                    animal[i].deathRate = 0;
                }
                if (animal[i].birthRate < 0)
                {
                    animal[i].birthRate = 0;
                }
                if (animal[i].birthRate > 100)
                {
                    animal[i].birthRate = 100;
                }
                // Birth rate is clamped to 0–100 and death rate only to at least 0; the factor 1 +
                // (1 - matingSpeed) scales both, so matingSpeed 0.5 gives 1.5 times the percentage
                // and 1 leaves it unchanged.
                deadWhileAwayPerSec = (animal[i].deathRate / 100) * (1 + (1 - animal[i].matingSpeed));
                bornWhileAwayPerSec = (animal[i].birthRate / 100) * (1 + (1 - animal[i].matingSpeed));
                
                popPerSec = bornWhileAwayPerSec - deadWhileAwayPerSec;
            }
            else
            {
                popPerSec = 0;
                bornWhileAwayPerSec = 0;
                deadWhileAwayPerSec = 0;
            }

            // Longer absences earn less per second: full rate up to 45 s, 70% below 600 s, 55%
            // from 600 s on. A negative time keeps the full factor, with no births or deaths.
            if (secondsSinceClose > 45 && secondsSinceClose < 600)
            {
                idleReducer = .70f;
            }
            else
            {
                if(secondsSinceClose >= 600)
                {
                    idleReducer = .55f;
                }
                else
                {
                    idleReducer = 1;
                }
                
            }

            if(timeWarpActiveBool)
            {
                idleReducer = 1;
            }


            // Time away beyond Build.maxIdleTime counts as exactly that cap.
            if (secondsSinceClose > Build.maxIdleTime)
            {
                animal[i].count += Mathf.RoundToInt(popPerSec * Build.maxIdleTime*idleReducer);
                animal[i].animalsBorn += Mathf.RoundToInt(bornWhileAwayPerSec * Build.maxIdleTime*idleReducer);
                animal[i].animalsDead += Mathf.RoundToInt(deadWhileAwayPerSec * Build.maxIdleTime*idleReducer);
                // With rare animal 8 unlocked, each death while away pays sellPriceWithoutMult
                // times currentBenefit[8], added both to the per-species tally and to cash.
                if(rareAnimals.animalUnlockedBool[8])
                {
                    //+= cash earned from shinigami
                    rareAnimals.cashEarnedFromShinigami[i] += Mathf.RoundToInt(deadWhileAwayPerSec * Build.maxIdleTime * idleReducer) * animal[i].sellPriceWithoutMult * rareAnimals.currentBenefit[8];
                    Money.cash += Mathf.RoundToInt(deadWhileAwayPerSec * Build.maxIdleTime * idleReducer) * animal[i].sellPriceWithoutMult * rareAnimals.currentBenefit[8];
                }

            }
            else
            {
                // Count, births and deaths are each rounded on their own, so count may not change
                // by exactly born minus dead; e.g. 0.12 per second over an absence of 1000 s under
                // the cap at factor 0.55 adds 66.
                animal[i].count += Mathf.RoundToInt(popPerSec * (float)secondsSinceClose*idleReducer);
                animal[i].animalsBorn += Mathf.RoundToInt(bornWhileAwayPerSec * (float)secondsSinceClose*idleReducer);
                animal[i].animalsDead += Mathf.RoundToInt(deadWhileAwayPerSec * (float)secondsSinceClose*idleReducer);
                if (rareAnimals.animalUnlockedBool[8])
                {
                    //+= cash earned from shinigami
                    rareAnimals.cashEarnedFromShinigami[i] += Mathf.RoundToInt(deadWhileAwayPerSec * (float)secondsSinceClose * idleReducer) * animal[i].sellPriceWithoutMult * rareAnimals.currentBenefit[8];
                    Money.cash += Mathf.RoundToInt(deadWhileAwayPerSec * (float)secondsSinceClose * idleReducer) * animal[i].sellPriceWithoutMult * rareAnimals.currentBenefit[8];
                }
            }
            
            // Keeps the count within 0 to maxCount after the offline change.
            if (animal[i].count > animal[i].maxCount)
            {
                animal[i].count = animal[i].maxCount;
            }
            if (animal[i].count < 0)
            {
                animal[i].count = 0;
            }
            i += 1;
        }

        //Fix Count Display Text
        i = 0;
        while (i <= Stats.speciesOwned - 1)
        {
            // The "#,###0" format adds group separators and keeps at least one digit: 12345 shows
            // as "12,345", 0 as "0".
            animal[i].countDisplay.text = animal[i].count.ToString("#,###0") + " / " + animal[i].maxCount.ToString("#,###0");
            i += 1;
        }



        if (OpenZoo.zooIsOpen) //zoo is open:
        {
            if (secondsSinceClose >= Build.maxIdleTime)
            {
                // Capped case: income uses the cap in seconds with the reducer left by the species
                // loop.
                Stats.idleTimeConverted = Build.maxIdleTime / 60;
                idleTimeDisplay.text = "You were gone for greater than " + Stats.idleTimeConverted + " minutes earning";
                visitorIdleIncome = Visitors.incomePerSec * Build.maxIdleTime * idleReducer;
                Money.cash += visitorIdleIncome;
                Stats.visitorsTotalIncome += visitorIdleIncome;
                visitorIdleIncomeText.text = "$ " + NumberConverter.Instance.GetNumberIntoString(visitorIdleIncome, false, false);
            }

            else //under 120 mins zoo open
            {
                if (secondsSinceClose <= 60)
                {
                    if (secondsSinceClose < 0) //if the saved time is in the future (i.e. they time traveled or set clock back while inactive)
                    {
                        idleTimeDisplay.text = "Seems you time traveled backwards... Interesting";
                    }
                    else //under 60 seconds zoo open
                    {
                        idleTimeDisplay.text = "You were gone for less than a minute earning";
                    }
                }
                else //over 60 seconds zoo open
                {
                    // The cast happens before the division, so minutes are whole: 150.7 s becomes
                    // 150 / 60 = 2.
                    idleMinutes = (int)secondsSinceClose / 60;
                    idleTimeDisplay.text = "You were gone for " + idleMinutes + " minutes earning";
                }

                // Negative time earns nothing and shows "$ 0".
                if (secondsSinceClose >= 0)
                {
                    // Seconds are rounded to a whole number before multiplying by income per
                    // second.
                    visitorIdleIncome = Visitors.incomePerSec * Mathf.Round((float)secondsSinceClose) * idleReducer;
                    Money.cash += visitorIdleIncome;
                    Stats.visitorsTotalIncome += visitorIdleIncome;
                    visitorIdleIncomeText.text = "$ " + NumberConverter.Instance.GetNumberIntoString(visitorIdleIncome, false, false);
                }
                else
                {
                    visitorIdleIncomeText.text = "$ 0";
                }
                
            }
        }
        else //zoo is closed:
        {

            //secondsSinceClose is negative time? That means they time traveled

            if (secondsSinceClose <= 60)
            {
                // A backward jump of up to 5 seconds counts as under a minute with no flag; only
                // this closed-zoo path sets cheater and reports it.
                if (secondsSinceClose < -5) //if the saved time is in the future (i.e. they time traveled or set clock back while inactive)
                {
                    idleTimeDisplay.text = "Seems you time traveled backwards... Interesting";
                    cheater = true;
                    stats.CheaterAnalytic();
                }
                else //under 60 seconds
                {
                    idleTimeDisplay.text = "You were gone for less than a minute earning";
                }

            }
            else
            {
                if (secondsSinceClose >= Build.maxIdleTime) //over 120 minutes
                {
                    idleTimeDisplay.text = "You were gone for greater than 120 minutes earning";
                }
                else //over 60 seconds
                {
                    idleMinutes = (int)secondsSinceClose / 60;
                    idleTimeDisplay.text = "You were gone for " + idleMinutes + " minutes earning";
                }
            }
            // A closed zoo earns no visitor income while away.
            visitorIdleIncomeText.text = "$ 0";
        }
    }

    public void OnApplicationPause(bool pause)
    {

        // Resume work is skipped when the load script has already done it; pausing clears that
        // flag, so the next resume calculates again.
        if (pause == false && saveLoad.idleLoadFromLoadScript == false)
        {
            idleGameTime = true;
            IdleCalculations();
            gameWasPaused = false;


            // The welcome-back panel appears only for absences over 300 s or negative ones, and
            // only with the zoo open.
            if (secondsSinceClose > 300 || secondsSinceClose < 0)
            {
                if (OpenZoo.zooIsOpen)
                {
                    UIManager.welcomeBackPanelOpen = true;
                    idlePanelBackground.SetActive(true);
                    idlePanel.SetActive(true);
                    // Moving it to the last sibling draws the panel above its siblings.
                    idlePanel.transform.SetAsLastSibling();
                    uiManager.panelIsHiddenFalse7();
                    WelcomeBackIdlePanelText();
                }
            }



            // Stopping first avoids a second running timer; the help timer is not restarted during
            // monkeyApocalypse.
            help.HelpCommentTimerStopper();
            if(help.monkeyApocalypse == false)
            {
                help.HelpCommentTimerStart();
            }
            
            // Each event timer is stopped and then started, so it restarts from the resume.
            events.EventStopper();
            events.EventStarter();

            events.GiftEventStopper();
            events.GiftEventStarter();


            // Restarts each owned species' birth/death loop and stops its text colour effect.
            i = 0;
            while (i <= Stats.speciesOwned - 1)
            {
                animal[i].StopBirthDeathLoop();
                animal[i].StartBirthDeathLoop();
                textColorChanger[i].TextColorChangerStop();
                i += 1;
            }

            // Music restarts only after more than 180 s away.
            if (secondsSinceClose > 180)
            {
                audioUnit.StopAllMusic();
                audioUnit.MusicStart();
            }

            // Cancels the notification scheduled by PushNotifications on the last pause.
            notifications.CancelNotifications();

        }
        else
        {
            if (pause == true)
            {
                // Clearing these flags makes the next resume run the idle and gem work here.
                saveLoad.idleLoadFromLoadScript = false;
                saveLoad.cthulhuLoadFromLoadScript = false;
                cthulhuLoadGameTime = false;
                idleGameTime = false;
                // With zero or negative cash, no save happens on pause.
                if (Money.cash > 0)
                {
                    saveLoad.Save();
                }
                PushNotifications();
            }
        }
    }

    /// <summary>
    /// Unlike the resume path it does not set idleGameTime, and a failing notification cancel is
    /// caught.
    /// </summary>
    public void IdleStarterFromSaveLoad() //same as OnApplicationPause but minus the pause requirement
    {
        IdleCalculations();
        gameWasPaused = false;


        if (secondsSinceClose > 300 || secondsSinceClose < 0)
        {
            if (OpenZoo.zooIsOpen)
            {
                idlePanelBackground.SetActive(true);
                UIManager.welcomeBackPanelOpen = true;
                idlePanel.SetActive(true);
                idlePanel.transform.SetAsLastSibling();
                uiManager.panelIsHiddenFalse7();
                WelcomeBackIdlePanelText();
            }
        }



        help.HelpCommentTimerStopper();

        if(help.monkeyApocalypse == false)
        {
            help.HelpCommentTimerStart();
        }

        events.EventStopper();
        events.EventStarter();

        events.GiftEventStopper();
        events.GiftEventStarter();


        i = 0;
        while (i <= Stats.speciesOwned - 1)
        {
            animal[i].StopBirthDeathLoop();
            animal[i].StartBirthDeathLoop();
            textColorChanger[i].TextColorChangerStop();
            i += 1;
        }

        if (secondsSinceClose > 180)
        {
            audioUnit.StopAllMusic();
            audioUnit.MusicStart();
        }

        try
        {
            notifications.CancelNotifications();
        }
        catch
        {
            // The exception is logged and swallowed so loading does not fail here.
            Debug.Log("Notifications Cancel Fail");
        }
        

    }

    /// <summary>
    /// Start hides this text; it is shown only when this method is called.
    /// </summary>
    public void CheaterTextActivate()
    {
        cheaterText.SetActive(true);
    }
    public void CheaterTextDeactivate()
    {
        cheaterText.SetActive(false);
    }

    /// <summary>
    /// Called on pause; the next resume cancels what it schedules.
    /// </summary>
    public void PushNotifications()
    {
        notifications.NewPushNotificationScheduled();
    }


}

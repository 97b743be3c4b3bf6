/*
 * Runs the game's menu panels. Each public open method checks a static open flag, closes whatever
 * panel is already open through ClickOffFunction, activates its panel, sets an Animator bool so
 * the panel slides in, plays a sound and tints its bottom-bar button. Closing does the reverse: it
 * sets the Animator bool to hide the panel and starts a named coroutine that deactivates the
 * GameObject after a short delay. Reopening stops that coroutine first, so the delayed
 * deactivation cannot hide the new panel. ClickOffFunction reads the static flags in a fixed
 * priority order and closes at most one panel per call, which also makes it the back button.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

/// <summary>
/// The open flags are static, so every instance of this component shares them. The panel Animators
/// are driven only through the bool parameter names used in the panelIsHidden methods, so each
/// controller must define the exact name used for its panel for the call to have any effect.
/// </summary>
public class UIManager : MonoBehaviour
{
    //Here we set up all of our UI Panels
    //Each panel has two variables. The first one is the animator named after the panel, the second one is a gameobject with the same name and number order to handle activating and deactivating the panel object.

    //Upgrade Panel
    public Animator upgradePanel;
    /// <summary>
    /// The upgrade pair differs from the others. Its Animator uses the isHidden parameter, it is
    /// shown and hidden through IsHiddenFalse and IsHiddenTrue, and DeactivateObject switches it
    /// off 0.25 s after a hide.
    /// </summary>
    public GameObject upgradePanel1;

    //Improvement Panel
    public Animator improvementPanel;
    public GameObject improvementPanel1;

    //Open Zoo Panel
    public Animator openZooPanel;
    public GameObject openZooPanel1;

    //Settings Panel
    public Animator settingsPanel;
    public GameObject settingsPanel1;

    //Boosts Panel
    public Animator boostsPanel;
    public GameObject boostsPanel1;

    //Open Trading Post Panel
    public Animator openTradingPostPanel;
    public GameObject openTradingPostPanel1;

    //Trading Post Panel
    public Animator tradingPostPanel;
    public GameObject tradingPostPanel1;

    //Free Gift Panel
    public Animator freeGiftPanel;
    public GameObject freeGiftPanel1;

    //Idle Panel
    public Animator idlePanel;
    public GameObject idlePanel1;

    //Welcome Panel
    public Animator welcomePanel;
    public GameObject welcomePanel1;

    //Stats Panel
    public Animator statsPanel;
    public GameObject statsPanel1;

    //Ads Sign Panel
    public Animator freeGiftAdPanel;
    public GameObject freeGiftAdPanel1;

    //Daily Gift Panel
    public Animator dailyGiftPanel;
    public GameObject dailyGiftPanel1;

    //Help Panel
    public Animator helpPanel;
    public GameObject helpPanel1;

    //Achievement Panel
    public Animator achievementPanel;
    public GameObject achievementPanel1;

    //Achievement Reward Panel
    public Animator achievementRewardPanel;
    public GameObject achievementRewardPanel1;

    //Gem Store Panel
    public Animator gemStorePanel;
    public GameObject gemStorePanel1;

    //Animal Donation Panel
    public Animator animalDonationPanel;
    public GameObject animalDonationPanel1;

    //Animal Summary Panel
    public Animator animalSummaryPanel;
    public GameObject animalSummaryPanel1;

    //Stat Panels Management
    public GameObject currentZooPanel;
    public GameObject legacyPanel;
    public GameObject pastZoosPanel;

    //Bool to check if panels are open or closed
    public static bool improvementsOpen;
    public static bool boostsOpen;
    public static bool traderOpen;
    public static bool achievementsOpen;
    public static bool statsOpen;
    public static bool settingsOpen;
    public static bool upgradesOpen;
    public static bool gemStoreOpen;
    public static bool animalSummaryOpen;
    public static bool permanentUpgradesOpen;
    public static bool improvementsSignOpen;
    public static bool traderSignOpen;
    public static bool pickRareAnimalPanelOpen;
    public static bool sellZooPanelOpen;
    public static bool googlePlayPanelOpen;
    public static bool creditsPanelOpen;
    public static bool helpPanelOpen;
    public static bool changeLogPanelOpen;
    public static bool cthulhuPanelOpen;
    public static bool welcomeBackPanelOpen;
    public static bool statsCurrentZooOpen;
    public static bool statsLegacyOpen;
    public static bool statsPastZoosOpen;


    //On Back Button Press
    public GameObject tradeGemsForFossilsAreYouSurePanel;
    public GameObject sellZooAreYouSurePanel;

    //Transparent panel that deactivates the panels (so you can have a easy to see button for backing out
    public GameObject clickOff;

    /// <summary>
    /// Opened by PermanentUpgradesOpen and GoToRareAnimal. panelIsHiddenFalse18 activates this
    /// object itself before the slide-in, and DeactivatePermanentUpgradePanel turns it off 0.4 s
    /// after a hide.
    /// </summary>
    public GameObject permUpgradePanel1;
    public Animator permUpgradePanel;
    public GameObject standardUpgradePanel;
    public GameObject achievementDisplay;

    //Static UI Panels that are anchored at the top and bottom of the screen that don't go up and down for the management menu
    public GameObject topPanel;
    public GameObject bottomPanel;

    //Button Color Images that represent the button has been clicked and the menu is open
    public Button[] bottomPanelButton;
    /// <summary>
    /// Indexed by position: 0 animal summary, 1 improvements, 2 boosts, 3 permanent upgrades, 4
    /// trading post, 5 open-zoo sign, 6 trading-post sign. The array needs at least seven entries
    /// or the open and close paths throw IndexOutOfRangeException. Opening sets an entry to
    /// orangeColor, and ClickOffFunction restores whiteColor.
    /// </summary>
    public Image[] bottomPanelButtonImage;

    //Achievement Panels of the Achievement Main Panel for switch between the animals and goals achievements
    public GameObject achievementAnimalPanel;
    public GameObject achievementGoalsPanel;

    //Purchase Bulk Button
    public GameObject buyMultiplier;

    //Sliding Panel
    public GameObject cthulhuSlider;
    public GameObject cthulhuSacrificeToggle;


    //Here we set up some music and audio things
    public AudioUnit audioUnit;

    //Here we refer to some of the scripts
    public UIUpdates uiUpdates;
    public Trader trader;
    public Achievements achievements;
    public Stats stats;
    public Help help;
    public Boosts boosts;
    public Events events;
    public RareAnimals rareAnimals;
    public AnimalUnlock animalUnlock;
    public UpgradeManager2 upgradeManager2;
    public Challenge challenge;
    public SaveLoad saveLoad;

    //Achievements Menu Button Assignments
    //For Animal Achievements
    public GameObject achievementButtonObject; 

    //For Grand Achievements
    public GameObject statsButtonObject;

    //For Store Button
    public GameObject storeButtonObject;


    //Button Colors
    public Color whiteColor;
    /// <summary>
    /// orangeColor marks the bottom-bar button of the open panel. whiteColor marks a closed button
    /// and also marks the selected stats tab text, while blackTextColor marks the unselected stats
    /// tabs.
    /// </summary>
    public Color orangeColor;
    public Color blackTextColor;

    //Stats Current Zoo/Legacy/Past Zoos Buttons
    public Text statsCurrentZooButtonText;
    public Text statsLegacyButtonText;
    public Text statsPastZoosButtonText;
    public Button statsCurrentZooButton;
    public Button statsLegacyButton;
    public Button statsPastZoosButton;
    /// <summary>
    /// The polling coroutines enable these only while cash meets the threshold, 500 for
    /// openZooButton and 50000 for openTradePostButton, and recheck once per second.
    /// </summary>
    public Button openZooButton;
    public Button openTradePostButton;

    //Google Play Buttons
    public GameObject googlePlayButtonObject;

    //Purchased Panels on Gem Store Panel
    public GameObject rareBundlePurchasedPanel;
    public GameObject epicBundlePurchasedPanel;
    public GameObject removeAdsPurchasedPanel;

    //Buttons on Gem Store Panel
    public Button rareBundleButton;
    public Button epicBundleButton;
    public Button removeAdsButton;


    //Summary Animal Panel Transform
    public Transform animalSummaryPanelTransform;

    //Zoo Improvements Transform
    public RectTransform zooImprovementsPanelTransform;

    //Rare Animals Transform
    public RectTransform rareAnimalsPanelTransform;

    public GameObject pickRareAnimalPanel;

    /// <summary>
    /// In this class these panels are only switched off, by ClickOffFunction, which also hides
    /// sellZooAreYouSurePanel together with the sell panel.
    /// </summary>
    public GameObject sellZooPanel;
    public GameObject googlePlayPanel;
    public GameObject creditsPanel;
    public GameObject settingsHelpPanel;
    public GameObject changeLogPanel;
    /// <summary>
    /// Every branch of ClickOffFunction that closes a panel clears this flag. When it is true and
    /// no tracked panel is open, ClickOffFunction quits the application instead, so setting it true
    /// turns the next press with nothing open into an exit.
    /// </summary>
    public bool backButtonBool = false;

    public GameObject rareIAPPanel;

    public GameObject burstPanel;
    /// <summary>
    /// BurstAnimation rotates this transform while the rare IAP panel is open. burstPanel is shared
    /// with the rare animal detail panel, and closing that panel also stops the rotation and hides
    /// burstPanel.
    /// </summary>
    public Transform burstTransform;

    public static bool rareIAPPanelOpen;

    public GameObject rareIAPTopButtonObject;

    public GameObject rareAnimalDetailPanel;
    public static bool rareAnimalDetailPanelOpen;

    public GameObject challengeStartPanel;
    public GameObject challengeProgressPanel;
    public GameObject challengePrizeDetailPanel;
    public GameObject challengeBadgePanel;
    public GameObject challengeStartAreYouSurePanel;

    /// <summary>
    /// These challenge flags come last in ClickOffFunction's chain. Prize details and the start
    /// confirmation close before the progress and start panels, so a back press peels off the
    /// confirmation layer first.
    /// </summary>
    public static bool challengeStartPanelOpen;
    public static bool challengeProgressPanelOpen;
    public static bool challengePrizeDetailsPanelOpen;
    public static bool challengeBadgePanelOpen;
    public static bool challengeStartAreYouSureOpen;

    public GameObject statuePanel;
    public static bool statuePanelOpen;

    public Button googlePlayAchievementsButton;
    public GameObject googlePlayAutoSignInCheckMark;

    /// <summary>
    /// Selects which uP flag IsHiddenFalse sets. Values 0 through 39 map to uP0 through uP39; any
    /// other value opens the upgrade panel with no uP flag set.
    /// </summary>
    public int uPNAME = 0;
    /// <summary>
    /// IsHiddenFalse sets these one at a time, and IsHiddenTrue clears them all together.
    /// IsHiddenFalse does not clear the others, so two opens with different uPNAME values and no
    /// hide between them leave two flags true.
    /// </summary>
    public static bool uP0;
    public static bool uP1;
    public static bool uP2;
    public static bool uP3;
    public static bool uP4;
    public static bool uP5;
    public static bool uP6;
    public static bool uP7;
    public static bool uP8;
    public static bool uP9;
    public static bool uP10;
    public static bool uP11;
    public static bool uP12;
    public static bool uP13;
    public static bool uP14;
    public static bool uP15;
    public static bool uP16;
    public static bool uP17;
    public static bool uP18;
    public static bool uP19;
    public static bool uP20;
    public static bool uP21;
    public static bool uP22;
    public static bool uP23;
    public static bool uP24;
    public static bool uP25;
    public static bool uP26;
    public static bool uP27;
    public static bool uP28;
    public static bool uP29;
    public static bool uP30;
    public static bool uP31;
    public static bool uP32;
    public static bool uP33;
    public static bool uP34;
    public static bool uP35;
    public static bool uP36;
    public static bool uP37;
    public static bool uP38;
    public static bool uP39;

    /// <summary>
    /// Makes the current-zoo stats tab the default selection, so StatsOpen does not switch to the
    /// past zoos tab until StatsSwitchToPastZoos has been chosen.
    /// </summary>
    void Start()
    {
        statsCurrentZooOpen = true;
        
    }

    /// <summary>
    /// Toggles the animal summary. A second press while it is open falls through to
    /// ClickOffFunction, which closes the summary unless a panel earlier in its chain is also open,
    /// such as the statue or challenge badge panel, in which case that panel closes first.
    /// </summary>
    public void AnimalSummaryOpen()
    {
        if (!animalSummaryOpen)
        {
            // Cancels a deactivation still pending from a recent close. Without this the 0.4 s
            // timer could switch the panel off just after it reopens.
            StopCoroutine("DeactivateAnimalSummaryPanel");
            // Closes whichever panel is open so only one slides in at a time. This must run before
            // the flag is set, or ClickOffFunction would find the summary open and close it.
            ClickOffFunction();
            animalSummaryOpen = true;
            animalSummaryPanel1.SetActive(true);
            panelIsHiddenFalse17();
            //Play a nice sound                
            audioUnit.playClip3();

            bottomPanelButtonImage[0].color = orangeColor;

            // The blank animal slot appears once at least three species are owned: speciesOwned 2
            // hides it and 3 shows it.
            if (Stats.speciesOwned >= 3)
            {
                animalUnlock.animalSummaryBlankAnimalPanel.SetActive(true);
            }
            else
            {
                animalUnlock.animalSummaryBlankAnimalPanel.SetActive(false);
            }

            // Rates and badge state are refreshed on each open, so they show the values at the
            // moment the panel appears.
            uiUpdates.BirthRateUpdate();
            uiUpdates.DeathRateUpdate();

            challenge.AnimalSummaryBadgeUpdate();
        }
        else
        {
            ClickOffFunction();
        }
    }

    public void ImprovementsOpen()
    {
        if (!improvementsOpen)
        {
            StopCoroutine("DeactivateImprovementPanel");
            ClickOffFunction();
            improvementsOpen = true;
            // panelIsHiddenFalse does not activate the object, so the activation here must come
            // before the Animator bool is set.
            improvementPanel1.SetActive(true);
            panelIsHiddenFalse();
            uiUpdates.ImprovementPriceRefresh();
            // Starts the improvement UI refresh. ClickOffFunction stops it through
            // StopImprovementUIUpdate when this panel closes, so the open and close paths must
            // stay paired.
            uiUpdates.StartImprovementUIUpdate();
            //Play a nice sound                
            audioUnit.playClip3();

            bottomPanelButtonImage[1].color = orangeColor;
        }
        else
        {
            ClickOffFunction();
        }
    }

    public void PermanentUpgradesOpen()
    {
        if (!permanentUpgradesOpen)
        {
            StopCoroutine("DeactivatePermanentUpgradePanel");
            ClickOffFunction();
            permanentUpgradesOpen = true;
            permUpgradePanel1.SetActive(true);
            panelIsHiddenFalse18();
            //Play a nice sound                
            audioUnit.playClip3();

            // The rare animal UI is refreshed once on each open, before the button tint.
            rareAnimals.RareAnimalUIUpdate();

            bottomPanelButtonImage[3].color = orangeColor;
        }
        else
        {
            ClickOffFunction();
        }
    }

    public void BoostsOpen()
    {
        if (!boostsOpen)
        {
            StopCoroutine("DeactivateBoostsPanel");
            ClickOffFunction();
            boostsOpen = true;
            boostsPanel1.SetActive(true);
            panelIsHiddenFalse3();
            // Refreshes the boost UI once here. On close, ClickOffFunction resets
            // Boosts.timerRefresh to 5 and stops the cash windfall update.
            boosts.BoostUIUpdate();
            //Play a nice sound                
            audioUnit.playClip3();

            bottomPanelButtonImage[2].color = orangeColor;
        }
        else
        {
            ClickOffFunction();
        }
    }

    public void TraderOpen()
    {
        if (!traderOpen)
        {
            StopCoroutine("DeactivateTradingPostPanel");
            ClickOffFunction();
            traderOpen = true;
            tradingPostPanel1.SetActive(true);
            panelIsHiddenFalse5();
            // Starts trader UI updates. In this class only ClickOffFunction stops them, through
            // UIUpdatesStopper.
            trader.UIUpdatesStarter();

            //Play a nice sound                
            audioUnit.playClip3();

            bottomPanelButtonImage[4].color = orangeColor;
        }
        else
        {
            ClickOffFunction();
        }
    }

    public void AchievementsOpen()
    {
        if (!achievementsOpen)
        {
            StopCoroutine("DeactivateAchievementPanel");
            ClickOffFunction();
            achievementsOpen = true;
            // Achievements are shown by plain activation here rather than through
            // panelIsHiddenFalse13, ClickOffFunction deactivates them immediately, and no
            // bottom-bar button is tinted for them.
            achievementPanel1.SetActive(true);
            achievements.AchievementsMethod3Start();
            achievements.AchievementUIUpdateStart();

            //Play a nice sound                
            audioUnit.playClip3();
        }
        else
        {
            ClickOffFunction();
        }
    }

    public void StatsOpen()
    {
        if (!statsOpen)
        {
            StopCoroutine("DeactivateStatsPanel");
            ClickOffFunction();
            statsOpen = true;
            statsPanel1.SetActive(true);
            // Stats checking runs while the panel is open; ClickOffFunction stops it with
            // StopStatCheck.
            stats.StartStatCheck();

            //Play a nice sound                
            audioUnit.playClip3();
        }
        else
        {
            ClickOffFunction();
        }
        
        // This check and the tab refresh below run on both the open and the close path. Past Zoos
        // becomes clickable only after at least one zoo has been sold.
        if(Stats.zoosSold > 0)
        {
            statsPastZoosButton.interactable = true;
        }
        else
        {
            statsPastZoosButton.interactable = false;
        }

        // Reopening with the past zoos tab still selected rebuilds its rows, so they match the
        // current sale count.
        if (statsPastZoosOpen)
        {
            StatsSwitchToPastZoos();
        }
    }

    public void SettingsOpen()
    {
        // A pending settings gift takes priority. The press grants the gift, slides in the free
        // gift panel and clears the flag, and the settings panel does not open on that press.
        if (help.settingsGiftBool)
        {
            events.HelpPayingAttentionGift();
            panelIsHiddenFalse6();
            help.settingsGiftBool = false;
        }
        else if (!settingsOpen)
        {
            StopCoroutine("DeactivateSettingsPanel");
            ClickOffFunction();
            settingsOpen = true;
            settingsPanel1.SetActive(true);

            help.NotificationsChecker();

            //googlePlayButtonObject only appears on mobile platforms
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                googlePlayButtonObject.SetActive(true);
            }
            else
            {
                googlePlayButtonObject.SetActive(false);
            }

        }
        else
        {
            ClickOffFunction();
        }

        // The sound plays on every path, including the gift path and the close path.
        audioUnit.playClip3();

        
    }

    public void GemStoreOpen()
    {
        if (!gemStoreOpen)
        {

            StopCoroutine("DeactivateGemStorePanel");
            ClickOffFunction();
            gemStoreOpen = true;
            gemStorePanel1.SetActive(true);

            // Each purchased item shows its purchased overlay and has its buy button disabled. The
            // purchase flags are read each time the store opens.
            if (stats.bundlePurchasedBool1 == true)
            {
                rareBundlePurchasedPanel.SetActive(true);
                rareBundleButton.interactable = false;
            }
            else
            {
                rareBundlePurchasedPanel.SetActive(false);
                rareBundleButton.interactable = true;
            }

            if (stats.bundlePurchasedBool2 == true)
            {
                epicBundlePurchasedPanel.SetActive(true);
                epicBundleButton.interactable = false;
            }
            else
            {
                epicBundlePurchasedPanel.SetActive(false);
                epicBundleButton.interactable = true;
            }

            if (stats.adsDisablePurchase == true)
            {
                removeAdsPurchasedPanel.SetActive(true);
                removeAdsButton.interactable = false;
            }
            else
            {
                removeAdsPurchasedPanel.SetActive(false);
                removeAdsButton.interactable = true;
            }

            //Play a nice sound                
            audioUnit.playClip3();
        }
        else
        {
            ClickOffFunction();
        }
    }

    /// <summary>
    /// Closes the store at once, without the slide-out animation or sound, and without clearing
    /// events.removeAdsButtonUsed as ClickOffFunction does.
    /// </summary>
    public void GemStoreClose()
    {
        gemStoreOpen = false;
        gemStorePanel1.SetActive(false);
    }

    /// <summary>
    /// The three stats tabs exclude each other. Each switch method activates one panel, colours its
    /// tab text white and the others black, and sets exactly one of the three static tab flags.
    /// </summary>
    public void StatsSwitchToCurrentZoo()
    {
        currentZooPanel.SetActive(true);
        legacyPanel.SetActive(false);
        pastZoosPanel.SetActive(false);
        //Play a nice sound                
        audioUnit.playClip1();

        statsCurrentZooButtonText.color = whiteColor;
        statsLegacyButtonText.color = blackTextColor;
        statsPastZoosButtonText.color = blackTextColor;

        statsCurrentZooOpen = true;
        statsLegacyOpen = false;
        statsPastZoosOpen = false;
    }

    public void StatsSwitchToLegacy()
    {
        currentZooPanel.SetActive(false);
        legacyPanel.SetActive(true);
        pastZoosPanel.SetActive(false);
        //Play a nice sound                
        audioUnit.playClip1();
        statsCurrentZooButtonText.color = blackTextColor;
        statsLegacyButtonText.color = whiteColor;
        statsPastZoosButtonText.color = blackTextColor;

        statsCurrentZooOpen = false;
        statsLegacyOpen = true;
        statsPastZoosOpen = false;

        // The shinigami cash total appears only when rare animal index 8 is unlocked.
        if (rareAnimals.animalUnlockedBool[8])
        {
            stats.shinigamiTotalCashEarnedObject.SetActive(true);
        }
        else
        {
            stats.shinigamiTotalCashEarnedObject.SetActive(false);
        }

    }

    public void StatsSwitchToPastZoos()
    {
        currentZooPanel.SetActive(false);
        legacyPanel.SetActive(false);
        pastZoosPanel.SetActive(true);
        statsCurrentZooButtonText.color = blackTextColor;
        statsLegacyButtonText.color = blackTextColor;
        statsPastZoosButtonText.color = whiteColor;

        statsCurrentZooOpen = false;
        statsLegacyOpen = false;
        statsPastZoosOpen = true;

        //Play a nice sound                
        audioUnit.playClip1();

        // Fills one row per sold zoo. Below 199 sales the rows run from index 0 to zoosSold - 1,
        // so zoosSold 3 fills rows 0, 1 and 2. At 199 or more the loop starts at zoosSold - 199
        // and runs to the last panel row, so 199 starts at row 0 and 250 at row 51.
        if (Stats.zoosSold < 199)
        {
            for (int i = 0; i <= Stats.zoosSold - 1; i++)
            {
                stats.pastZooTextPanel[i].SetActive(true);
                // Concatenating with string.Empty turns the Date value into its default string
                // form.
                stats.pastZooDateText[i].text = string.Empty + stats.pastZooSellDate[i].Date;
                // Values pass through NumberConverter with both flags false and get a dollar-sign
                // prefix.
                stats.pastZooValueText[i].text = "$ " + NumberConverter.Instance.GetNumberIntoString(stats.pastZooValue[i], false, false);
            }
        }
        else
        {
            for(int i = Stats.zoosSold - 199; i <= stats.pastZooTextPanel.Length - 1; i++)
            {
                stats.pastZooTextPanel[i].SetActive(true);
                stats.pastZooDateText[i].text = string.Empty + stats.pastZooSellDate[i].Date;
                stats.pastZooValueText[i].text = "$ " + NumberConverter.Instance.GetNumberIntoString(stats.pastZooValue[i], false, false);
            }
        }
    }

    /// <summary>
    /// The settings sub-panels opened by these four methods do not call ClickOffFunction, so they
    /// stack over settings. ClickOffFunction checks them before settingsOpen, so the first back
    /// press closes the sub-panel and the second closes settings.
    /// </summary>
    public void HelpPanelOpen()
    {
        settingsHelpPanel.SetActive(true);
        helpPanelOpen = true;

        //Play a nice sound                
        audioUnit.playClip1();
    }

    public void GooglePlayPanelOpen()
    {
        googlePlayPanel.SetActive(true);
        googlePlayPanelOpen = true;

        //Play a nice sound                
        audioUnit.playClip1();

        // Polls the Google Play panel once per second until ClickOffFunction stops the coroutine
        // when this panel closes.
        StartCoroutine("GooglePlayPanelUpdateFunction");
    }

    public void CreditsPanelOpen()
    {
        creditsPanel.SetActive(true);
        creditsPanelOpen = true;

        //Play a nice sound                
        audioUnit.playClip1();
    }

    public void ChangeLogPanelOpen()
    {
        changeLogPanel.SetActive(true);
        changeLogPanelOpen = true;

        //Play a nice sound                
        audioUnit.playClip1();
    }

    /// <summary>
    /// Closes at most one panel per call: the first open one in this chain. The order is the close
    /// priority: statue first, settings sub-panels before settings, the rare animal detail before
    /// permanent upgrades, and challenge sub-panels before the challenge start panel. When nothing
    /// is open, it quits if backButtonBool is true and otherwise only clears the flag.
    /// </summary>
    public void ClickOffFunction()
    {
        if (statuePanelOpen == true)
        {
            StatuePanelClose();
            backButtonBool = false;
        }
        else if (improvementsOpen == true)
        {
            improvementsOpen = false;
            panelIsHiddenTrue();
            // Stops the refresh that ImprovementsOpen started.
            uiUpdates.StopImprovementUIUpdate();
            bottomPanelButtonImage[1].color = whiteColor;
            backButtonBool = false;
        }
        else if (boostsOpen == true)
        {
            boostsOpen = false;
            panelIsHiddenTrue3();
            // Every time the boosts panel closes, Boosts.timerRefresh goes back to 5 and the
            // windfall update stops.
            Boosts.timerRefresh = 5;
            bottomPanelButtonImage[2].color = whiteColor;
            boosts.CashWindfallUpdateStop();
            backButtonBool = false;
        }
        else if (traderOpen == true)
        {
            traderOpen = false;
            panelIsHiddenTrue5();
            trader.UIUpdatesStopper();
            backButtonBool = false;
            bottomPanelButtonImage[4].color = whiteColor;
        }
        else if (achievementsOpen == true)
        {
            achievementsOpen = false;
            // Resets the achievement view to the goals sub-panel, so the next open starts on goals
            // rather than animals.
            achievementAnimalPanel.SetActive(false);
            achievementGoalsPanel.SetActive(true);
            achievementPanel1.SetActive(false);
            // Stops all three achievement routines, including the two that AchievementsOpen
            // starts.
            achievements.AchievementsMethod2Stop();
            achievements.AchievementsMethod3Stop();
            achievements.AchievementUIUpdateStop();
            backButtonBool = false;

        }
        else if (statsOpen == true)
        {
            statsOpen = false;
            statsPanel1.SetActive(false);
            stats.StopStatCheck();
            backButtonBool = false;
        }
        else if (googlePlayPanelOpen == true)
        {
            googlePlayPanel.SetActive(false);
            googlePlayPanelOpen = false;
            backButtonBool = false;

            StopCoroutine("GooglePlayPanelUpdateFunction");
        }
        else if (helpPanelOpen == true)
        {
            settingsHelpPanel.SetActive(false);
            helpPanelOpen = false;
            backButtonBool = false;
        }
        else if (creditsPanelOpen == true)
        {
            creditsPanel.SetActive(false);
            creditsPanelOpen = false;
            backButtonBool = false;
        }
        else if (changeLogPanelOpen == true)
        {
            changeLogPanel.SetActive(false);
            changeLogPanelOpen = false;
            backButtonBool = false;
        }
        else if (settingsOpen == true)
        {
            settingsOpen = false;
            settingsPanel1.SetActive(false);
            backButtonBool = false;
        }
        else if (gemStoreOpen == true)
        {
            gemStoreOpen = false;
            gemStorePanel1.SetActive(false);
            backButtonBool = false;
            // Clears the flag that RemoveAdsButtonOnGiftPanel sets before it opens the store.
            events.removeAdsButtonUsed = false;
        }
        else if (upgradesOpen == true)
        {
            upgradesOpen = false;
            // UpgradeManagerClose hides the panel, clears every uP flag and stops upgrade panel
            // updates. It also plays clip2, so this path plays that clip twice, counting the call
            // at the end of this method.
            UpgradeManagerClose();
            backButtonBool = false;
        }
        else if (challengeBadgePanelOpen == true)
        {
            ChallengeBadgePanelClose();
            backButtonBool = false;
        }
        else if (animalSummaryOpen == true)
        {
            animalSummaryOpen = false;
            panelIsHiddenTrue17();
            bottomPanelButtonImage[0].color = whiteColor;
            backButtonBool = false;
        }
        else if (pickRareAnimalPanelOpen == true)
        {
            pickRareAnimalPanel.SetActive(false);
            pickRareAnimalPanelOpen = false;
            backButtonBool = false;
        }
        else if (sellZooPanelOpen == true)
        {
            sellZooPanel.SetActive(false);
            sellZooPanelOpen = false;
            backButtonBool = false;

            // Also hides the sell confirmation, so it does not stay visible after the sell panel
            // closes.
            sellZooAreYouSurePanel.SetActive(false);
        }
        else if (rareAnimalDetailPanelOpen == true)
        {
            RareAnimalDetailPanelClose();
            backButtonBool = false;
        }
        else if (permanentUpgradesOpen == true)
        {
            permanentUpgradesOpen = false;
            panelIsHiddenTrue18();
            bottomPanelButtonImage[3].color = whiteColor;
            backButtonBool = false;
        }
        else if (improvementsSignOpen == true)
        {
            improvementsSignOpen = false;
            panelIsHiddenTrue1();
            bottomPanelButtonImage[5].color = whiteColor;
            // Stops the 500-cash polling that ImprovementsSignOpen started.
            StopCoroutine("OpenZooButtonUpdate");
            backButtonBool = false;
        }
        else if (traderSignOpen == true)
        {
            traderSignOpen = false;
            panelIsHiddenTrue4();
            bottomPanelButtonImage[6].color = whiteColor;
            // Stops the 50000-cash polling that TraderSignOpen started.
            StopCoroutine("TradePostButtonInteractableUpdate");        
            backButtonBool = false;
        }
        else if(cthulhuPanelOpen == true)
        {
            cthulhuPanelOpen = false;
            // The Cthulhu panel closes through stats and help, not through an Animator here.
            stats.CthulhuPanelClose();
            help.CthulhuOKButtonClick();
            backButtonBool = false;
        }
        else if (welcomeBackPanelOpen == true)
        {
            welcomeBackPanelOpen = false;
            // Hides the idle panel and cancels its delayed show if that is still pending.
            panelIsHiddenTrue7();
            backButtonBool = false;
        }
        else if (challengePrizeDetailsPanelOpen)
        {
            ChallengePrizeDetailPanelClose();
            backButtonBool = false;
        }
        else if(challengeStartAreYouSureOpen)
        {
            ChallengeStartAreYouSureClose();
            backButtonBool = false;
        }
        else if(challengeProgressPanelOpen)
        {
            ChallengeProgressPanelClose();
            backButtonBool = false;
        }
        else if(challengeStartPanelOpen)
        {
            ChallengeStartPanelClose();
            backButtonBool = false;
        }
        else if(backButtonBool == true)
        {
            //On Back Button Press, close game.
            Application.Quit();
        }
        else
        {
            // Nothing was open and no quit was armed, so the press only resets the flag.
            backButtonBool = false;
        }

        // Runs after every branch, including the quit branch and the branch that closes nothing,
        // so the click-off overlay is hidden on every call.
        audioUnit.playClip2();

        clickOff.SetActive(false);
    }

    public void ImprovementsSignOpen()
    {
        if (!improvementsSignOpen)
        {
            StopCoroutine("DeactivateOpenZooPanel");
            ClickOffFunction();
            improvementsSignOpen = true;
            openZooPanel1.SetActive(true);
            panelIsHiddenFalse1();
            bottomPanelButtonImage[5].color = orangeColor;

            //Play a nice sound                
            audioUnit.playClip3();

            // Rechecks the 500 cash threshold every second while the sign is open, starting
            // immediately.
            StartCoroutine("OpenZooButtonUpdate");
        }
        else
        {
            ClickOffFunction();
        }
    }

    public void TraderSignOpen()
    {
        if (!traderSignOpen)
        {
            StopCoroutine("DeactivateOpenTradingPostPanel");
            ClickOffFunction();
            traderSignOpen = true;
            openTradingPostPanel1.SetActive(true);
            panelIsHiddenFalse4();
            bottomPanelButtonImage[6].color = orangeColor;

            //Play a nice sound                
            audioUnit.playClip3();

            // Rechecks the 50000 cash threshold every second while the sign is open, starting
            // immediately.
            StartCoroutine("TradePostButtonInteractableUpdate");
        }
        else
        {
            ClickOffFunction();
        }
    }

    /// <summary>
    /// Slides in the gem store directly. Unlike GemStoreOpen, it closes no other panel and does not
    /// refresh the purchased overlays, but panelIsHiddenFalse15 still sets gemStoreOpen so
    /// ClickOffFunction can close the store.
    /// </summary>
    public void PurchasePanelOpen()
    {

        panelIsHiddenFalse15();

        //Play a nice sound                
        audioUnit.playClip3();
    }

    /// <summary>
    /// ClickOffFunction calls this after upgradesOpen is already false. IsHiddenTrue clears the
    /// flag again and starts the 0.25 s deactivation.
    /// </summary>
    public void UpgradeManagerClose()
    {
        IsHiddenTrue();

        upgradeManager2.UpdateUpgradePanelStop();
        //Play a nice sound                
        audioUnit.playClip2();
    }

    public void RareAnimalDetailPanelOpen()
    {
        //Play a nice sound                
        audioUnit.playClip1();
        rareAnimalDetailPanelOpen = true;
        rareAnimalDetailPanel.SetActive(true);
        rareAnimals.RareAnimalDetailPanelUpdate();
    }

    public void RareAnimalDetailPanelClose()
    {
        //Play a nice sound                
        audioUnit.playClip1();
        rareAnimalDetailPanelOpen = false;
        rareAnimalDetailPanel.SetActive(false);
        // The burst effect and its panel are shared with the rare IAP panel, so closing the detail
        // panel also stops the rotation coroutine and hides burstPanel.
        StopBurstAnimation();
        burstPanel.SetActive(false);
    }

    public void ChallengeStartPanelOpen()
    {
        // Other panels are closed only on the first open. Calling again while open does not
        // toggle; it only refreshes the button below.
        if(challengeStartPanelOpen == false)
        {
            ClickOffFunction();
        }
        //Play a nice sound                
        audioUnit.playClip1();
        challengeStartPanelOpen = true;
        challengeStartPanel.SetActive(true);

        // Double fossils needs at least 60 science: 59 disables the button and 60 enables it.
        if(Money.science >= 60)
        {
            challenge.doubleFossilsButton.interactable = true;
        }
        else
        {
            challenge.doubleFossilsButton.interactable = false;
        }
    }

    public void ChallengeStartPanelClose()
    {
        //Play a nice sound                
        audioUnit.playClip1();
        challengeStartPanelOpen = false;
        challengeStartPanel.SetActive(false);
    }

    public void ChallengeProgressPanelOpen()
    {
        if (challengeProgressPanelOpen == false)
        {
            ClickOffFunction();
        }
        //Play a nice sound                
        audioUnit.playClip1();
        challengeProgressPanelOpen = true;
        challengeProgressPanel.SetActive(true);
        // ChallengeProgressPanelClose stops the updates started here, and ClickOffFunction reaches
        // them through that method.
        challenge.ChallengeProgressPanelUpdateStart();
    }

    public void ChallengeProgressPanelClose()
    {
        //Play a nice sound                
        audioUnit.playClip1();
        challenge.ChallengeProgressPanelUpdateStop();
        challengeProgressPanelOpen = false;
        challengeProgressPanel.SetActive(false);
    }

    public void ChallengePrizeDetailPanelOpen()
    {
        //Play a nice sound                
        audioUnit.playClip1();
        challengePrizeDetailsPanelOpen = true;
        challengePrizeDetailPanel.SetActive(true);
    }

    public void ChallengePrizeDetailPanelClose()
    {
        //Play a nice sound                
        audioUnit.playClip1();
        challengePrizeDetailsPanelOpen = false;
        challengePrizeDetailPanel.SetActive(false);
    }

    public void ChallengeBadgePanelOpen()
    {
        //Play a nice sound                
        audioUnit.playClip1();
        challengeBadgePanelOpen = true;
        challengeBadgePanel.SetActive(true);
        // Badge UI is refreshed once on each open.
        challenge.BadgeUIUpdate();
    }

    public void ChallengeBadgePanelClose()
    {
        //Play a nice sound                
        audioUnit.playClip1();
        challengeBadgePanelOpen = false;
        challengeBadgePanel.SetActive(false);
    }
    public void ChallengeStartAreYouSureOpen()
    {
        //Play a nice sound                
        audioUnit.playClip1();
        challengeStartAreYouSureOpen = true;
        challengeStartAreYouSurePanel.SetActive(true);
        // Recomputes the sell-zoo figures each time the confirmation appears.
        challenge.ChallengeSellZooCalc();
    }

    public void ChallengeStartAreYouSureClose()
    {
        //Play a nice sound                
        audioUnit.playClip1();
        challengeStartAreYouSureOpen = false;
        challengeStartAreYouSurePanel.SetActive(false);
    }

    void Awake()
    {
        // Awake runs before any Start, so the upgrade panel Animator is in its hidden state before
        // the first frame.
        upgradePanel.SetBool("isHidden", true);
    }
    public void IsHiddenTrue()
    {
        // Hides the upgrade panel: clears upgradesOpen and every uP flag, sets isHidden, then
        // switches the object off after 0.25 s through DeactivateObject.
        upgradesOpen = false;
        upgradePanel.SetBool("isHidden", true);

        uP0 = false;
        uP1 = false;
        uP2 = false;
        uP3 = false;
        uP4 = false;
        uP5 = false;
        uP6 = false;
        uP7 = false;
        uP8 = false;
        uP9 = false;
        uP10 = false;
        uP11 = false;
        uP12 = false;
        uP13 = false;
        uP14 = false;
        uP15 = false;
        uP16 = false;
        uP17 = false;
        uP18 = false;
        uP19 = false;
        uP20 = false;
        uP21 = false;
        uP22 = false;
        uP23 = false;
        uP24 = false;
        uP25 = false;
        uP26 = false;
        uP27 = false;
        uP28 = false;
        uP29 = false;
        uP30 = false;
        uP31 = false;
        uP32 = false;
        uP33 = false;
        uP34 = false;
        uP35 = false;
        uP36 = false;
        uP37 = false;
        uP38 = false;
        uP39 = false;

        // Started by name so IsHiddenFalse can cancel it with StopCoroutine(string), which only
        // stops coroutines started through the string overload.
        StartCoroutine("DeactivateObject");
    }

    public void IsHiddenFalse()
    {
        upgradesOpen = true;
        // Stops a pending DeactivateObject first, so a hide followed quickly by a show does not
        // switch the panel off 0.25 s later.
        StopCoroutine("DeactivateObject");
        upgradePanel1.SetActive(true);
        upgradePanel.SetBool("isHidden", false);

        // Maps uPNAME to one flag: uPNAME 12 sets only uP12, and 40 or -1 sets none while the
        // panel still opens.
        if (uPNAME == 0)
        {
            uP0 = true;
        }
        else if (uPNAME == 1)
        {
            uP1 = true;
        }
        else if (uPNAME == 2)
        {
            uP2 = true;
        }
        else if (uPNAME == 3)
        {
            uP3 = true;
        }
        else if (uPNAME == 4)
        {
            uP4 = true;
        }
        else if (uPNAME == 5)
        {
            uP5 = true;
        }
        else if (uPNAME == 6)
        {
            uP6 = true;
        }
        else if (uPNAME == 7)
        {
            uP7 = true;
        }
        else if (uPNAME == 8)
        {
            uP8 = true;
        }
        else if (uPNAME == 9)
        {
            uP9 = true;
        }
        else if (uPNAME == 10)
        {
            uP10 = true;
        }
        else if (uPNAME == 11)
        {
            uP11 = true;
        }
        else if (uPNAME == 12)
        {
            uP12 = true;
        }
        else if (uPNAME == 13)
        {
            uP13 = true;
        }
        else if (uPNAME == 14)
        {
            uP14 = true;
        }
        else if (uPNAME == 15)
        {
            uP15 = true;
        }
        else if (uPNAME == 16)
        {
            uP16 = true;
        }
        else if (uPNAME == 17)
        {
            uP17 = true;
        }
        else if (uPNAME == 18)
        {
            uP18 = true;
        }
        else if (uPNAME == 19)
        {
            uP19 = true;
        }
        else if (uPNAME == 20)
        {
            uP20 = true;
        }
        else if (uPNAME == 21)
        {
            uP21 = true;
        }
        else if (uPNAME == 22)
        {
            uP22 = true;
        }
        else if (uPNAME == 23)
        {
            uP23 = true;
        }
        else if (uPNAME == 24)
        {
            uP24 = true;
        }
        else if (uPNAME == 25)
        {
            uP25 = true;
        }
        else if (uPNAME == 26)
        {
            uP26 = true;
        }
        else if (uPNAME == 27)
        {
            uP27 = true;
        }
        else if (uPNAME == 28)
        {
            uP28 = true;
        }
        else if (uPNAME == 29)
        {
            uP29 = true;
        }
        else if (uPNAME == 30)
        {
            uP30 = true;
        }
        else if (uPNAME == 31)
        {
            uP31 = true;
        }
        else if (uPNAME == 32)
        {
            uP32 = true;
        }
        else if (uPNAME == 33)
        {
            uP33 = true;
        }
        else if (uPNAME == 34)
        {
            uP34 = true;
        }
        else if (uPNAME == 35)
        {
            uP35 = true;
        }
        else if (uPNAME == 36)
        {
            uP36 = true;
        }
        else if (uPNAME == 37)
        {
            uP37 = true;
        }
        else if (uPNAME == 38)
        {
            uP38 = true;
        }
        else if (uPNAME == 39)
        {
            uP39 = true;
        }
        
    }

    public IEnumerator DeactivateObject()
    {
        // Each Deactivate coroutine waits while the hide animation plays, then switches off the
        // object; an inactive object's Animator stops, so switching it off first would cut the
        // animation short. The delays are 0.5 s for most panels, 0.4 s for the gem store,
        // donation, summary and permanent upgrade panels, 0.25 s here and 0.15 s for the
        // achievement reward panel.
        yield return new WaitForSeconds(0.25f);
        upgradePanel1.SetActive(false);
    }

    public IEnumerator DeactivateImprovementPanel()
    {
        yield return new WaitForSeconds(0.5f);
        improvementPanel1.SetActive(false);
    }

    public IEnumerator DeactivateOpenZooPanel()
    {
        yield return new WaitForSeconds(0.5f);
        openZooPanel1.SetActive(false);
    }

    public IEnumerator DeactivateSettingsPanel()
    {
        yield return new WaitForSeconds(0.5f);
        settingsPanel1.SetActive(false);
    }

    public IEnumerator DeactivateBoostsPanel()
    {
        yield return new WaitForSeconds(0.5f);
        boostsPanel1.SetActive(false);
    }

    public IEnumerator DeactivateOpenTradingPostPanel()
    {
        yield return new WaitForSeconds(0.5f);
        openTradingPostPanel1.SetActive(false);
    }

    public IEnumerator DeactivateTradingPostPanel()
    {
        yield return new WaitForSeconds(0.5f);
        tradingPostPanel1.SetActive(false);
    }

    public IEnumerator DeactivateFreeGiftPanel()
    {
        yield return new WaitForSeconds(0.5f);
        freeGiftPanel1.SetActive(false);
    }

    public IEnumerator DeactivateIdlePanel()
    {
        yield return new WaitForSeconds(0.5f);
        idlePanel1.SetActive(false);
    }

    public IEnumerator DeactivateWelcomePanel()
    {
        yield return new WaitForSeconds(0.5f);
        welcomePanel1.SetActive(false);
    }

    public IEnumerator DeactivateStatsPanel()
    {
        yield return new WaitForSeconds(0.5f);
        statsPanel1.SetActive(false);
    }

    public IEnumerator DeactivateFreeGiftAdPanel()
    {
        yield return new WaitForSeconds(0.5f);
        // Restores the ad sign through events just before the panel goes inactive.
        events.freeGiftAdSignChangeBackToNormal();
        freeGiftAdPanel1.SetActive(false);
    }

    public IEnumerator DeactivateDailyGiftPanel()
    {
        yield return new WaitForSeconds(0.5f);
        dailyGiftPanel1.SetActive(false);
    }

    public IEnumerator DeactivateHelpPanel()
    {
        yield return new WaitForSeconds(0.5f);
        helpPanel1.SetActive(false);
    }

    public IEnumerator DeactivateAchievementPanel()
    {
        yield return new WaitForSeconds(0.5f);
        achievementPanel1.SetActive(false);
    }

    public IEnumerator DeactivateAchievementRewardPanel()
    {
        yield return new WaitForSeconds(0.15f);
        achievementRewardPanel1.SetActive(false);
    }

    public IEnumerator DeactivateGemStorePanel()
    {
        yield return new WaitForSeconds(0.4f);
        gemStorePanel1.SetActive(false);
    }

    public IEnumerator DeactivateAnimalDonationPanel()
    {
        yield return new WaitForSeconds(0.4f);
        animalDonationPanel1.SetActive(false);
    }

    public IEnumerator DeactivateAnimalSummaryPanel()
    {
        yield return new WaitForSeconds(0.4f);
        animalSummaryPanel1.SetActive(false);
    }

    public IEnumerator DeactivatePermanentUpgradePanel()
    {
        yield return new WaitForSeconds(0.4f);
        permUpgradePanel1.SetActive(false);
    }

    public void panelIsHiddenTrue()
    {
        // Each panelIsHiddenTrue method sets one panel's hide bool and starts its delayed
        // deactivation. The panelIsHiddenFalse methods for improvements, open zoo, settings,
        // boosts, the two trading post panels, idle, welcome, stats, free gift ad and daily gift
        // do not activate the object, so callers must activate it first. None of the False methods
        // stop a pending deactivation; callers do that.
        improvementPanel.SetBool("PanelIsHidden", true);

        StartCoroutine("DeactivateImprovementPanel");
    }

    public void panelIsHiddenFalse()
    {
        improvementPanel.SetBool("PanelIsHidden", false);
    }

    public void panelIsHiddenTrue1()
    {
        // The open zoo Animator uses PanelIsHidden2 rather than PanelIsHidden; the name must match
        // the controller's parameter.
        openZooPanel.SetBool("PanelIsHidden2", true);

        StartCoroutine("DeactivateOpenZooPanel");
    }

    public void panelIsHiddenFalse1()
    {
        openZooPanel.SetBool("PanelIsHidden2", false);
    }

    public void panelIsHiddenTrue2()
    {
        settingsPanel.SetBool("PanelIsHidden", true);

        StartCoroutine("DeactivateSettingsPanel");
    }

    public void panelIsHiddenFalse2()
    {
        settingsPanel.SetBool("PanelIsHidden", false);
    }

    public void panelIsHiddenTrue3()
    {
        boostsPanel.SetBool("PanelIsHidden", true);

        StartCoroutine("DeactivateBoostsPanel");
    }

    public void panelIsHiddenFalse3()
    {
        boostsPanel.SetBool("PanelIsHidden", false);
    }

    public void panelIsHiddenTrue4()
    {
        openTradingPostPanel.SetBool("PanelIsHidden2", true);

        StartCoroutine("DeactivateOpenTradingPostPanel");
    }

    public void panelIsHiddenFalse4()
    {
        openTradingPostPanel.SetBool("PanelIsHidden2", false);
    }

    public void panelIsHiddenTrue5()
    {
        // The trading post Animator has its own TradingPostIsHidden parameter.
        tradingPostPanel.SetBool("TradingPostIsHidden", true);

        StartCoroutine("DeactivateTradingPostPanel");
    }

    public void panelIsHiddenFalse5()
    {
        tradingPostPanel.SetBool("TradingPostIsHidden", false);
    }

    public void panelIsHiddenTrue6()
    {
        freeGiftPanel.SetBool("PanelIsHidden2", true);

        StartCoroutine("DeactivateFreeGiftPanel");
    }

    public void panelIsHiddenFalse6()
    {
        // Activates the object before the slide-in, so SettingsOpen's gift path can show the panel
        // while it is inactive.
        freeGiftPanel1.SetActive(true);
        freeGiftPanel.SetBool("PanelIsHidden2", false);
    }

    public void panelIsHiddenFalse7()
    {

        // The idle panel slides in one second after this call, not at once.
        StartCoroutine("IdlePanelShow");

    }

    public IEnumerator IdlePanelShow()
    {
        yield return new WaitForSeconds(1f);
        idlePanel.SetBool("PanelIsHidden2", false);
    }

    public void panelIsHiddenTrue7()
    {
        idlePanel.SetBool("PanelIsHidden2", true);
        // Cancels a show still pending from panelIsHiddenFalse7, so a close within that second is
        // not undone by the delayed slide-in.
        StopCoroutine("IdlePanelShow");
        StartCoroutine("DeactivateIdlePanel");
    }

    public void panelIsHiddenFalse8()
    {
        // The welcome panel slides from the bottom and uses its own parameter name.
        welcomePanel.SetBool("slideFromBottomIsHidden", false);
    }

    public void panelIsHiddenTrue8()
    {
        welcomePanel.SetBool("slideFromBottomIsHidden", true);

        StartCoroutine("DeactivateWelcomePanel");
    }

    public void panelIsHiddenFalse9()
    {
        statsPanel.SetBool("PanelIsHidden", false);
    }

    public void panelIsHiddenTrue9()
    {
        statsPanel.SetBool("PanelIsHidden", true);

        StartCoroutine("DeactivateStatsPanel");
    }

    public void panelIsHiddenFalse10()
    {
        freeGiftAdPanel.SetBool("PanelIsHidden2", false);
    }

    public void panelIsHiddenTrue10()
    {
        freeGiftAdPanel.SetBool("PanelIsHidden2", true);

        StartCoroutine("DeactivateFreeGiftAdPanel");
    }

    public void panelIsHiddenFalse11()
    {
        dailyGiftPanel.SetBool("PanelIsHidden2", false);
    }

    public void panelIsHiddenTrue11()
    {
        dailyGiftPanel.SetBool("PanelIsHidden2", true);

        StartCoroutine("DeactivateDailyGiftPanel");
    }

    public void panelIsHiddenFalse12()
    {
        helpPanel1.SetActive(true);
        // The help Animator uses HelpIsHidden.
        helpPanel.SetBool("HelpIsHidden", false);
    }

    public void panelIsHiddenTrue12()
    {
        helpPanel.SetBool("HelpIsHidden", true);

        StartCoroutine("DeactivateHelpPanel");
    }

    public void panelIsHiddenFalse13()
    {
        achievementPanel1.SetActive(true);
        achievementPanel.SetBool("PanelIsHidden", false);
    }

    public void panelIsHiddenTrue13()
    {
        achievementPanel.SetBool("PanelIsHidden", true);

        StartCoroutine("DeactivateAchievementPanel");
    }

    public void panelIsHiddenFalse14()
    {
        achievementRewardPanel1.SetActive(true);
        achievementRewardPanel.SetBool("PanelIsHidden2", false);
    }

    public void panelIsHiddenTrue14()
    {
        achievementRewardPanel.SetBool("PanelIsHidden2", true);

        StartCoroutine("DeactivateAchievementRewardPanel");
    }

    public void panelIsHiddenFalse15()
    {
        gemStorePanel1.SetActive(true);
        // Sets gemStoreOpen here, so a store opened through PurchasePanelOpen is still closed by
        // ClickOffFunction.
        gemStoreOpen = true;
        gemStorePanel.SetBool("isHidden", false);
    }

    public void panelIsHiddenTrue15()
    {
        gemStorePanel.SetBool("isHidden", true);

        StartCoroutine("DeactivateGemStorePanel");
    }

    public void panelIsHiddenFalse16()
    {
        animalDonationPanel1.SetActive(true);
        animalDonationPanel.SetBool("PanelIsHidden", false);
    }

    public void panelIsHiddenTrue16()
    {
        animalDonationPanel.SetBool("PanelIsHidden", true);

        StartCoroutine("DeactivateAnimalDonationPanel");
    }

    public void panelIsHiddenTrue17()
    {
        animalSummaryPanel.SetBool("PanelIsHidden", true);

        StartCoroutine("DeactivateAnimalSummaryPanel");
    }

    public void panelIsHiddenFalse17()
    {
        animalSummaryPanel1.SetActive(true);
        animalSummaryPanel.SetBool("PanelIsHidden", false);
    }

    public void panelIsHiddenTrue18()
    {
        permUpgradePanel.SetBool("PanelIsHidden", true);

        StartCoroutine("DeactivatePermanentUpgradePanel");
    }

    public void panelIsHiddenFalse18()
    {
        permUpgradePanel1.SetActive(true);
        permUpgradePanel.SetBool("PanelIsHidden", false);
    }

    public IEnumerator OpenZooButtonUpdate()
    {
        // Loops until stopped by name. The first check runs immediately and then once per second,
        // so the button can lag a cash change by up to a second.
        while (true)
        {
            if (Money.cash >= 500)
            {
                openZooButton.interactable = true;
            }
            else
            {
                openZooButton.interactable = false;
            }
            yield return new WaitForSeconds(1.0f);
        }
    }

    public IEnumerator TradePostButtonInteractableUpdate()
    {
        // Same polling as OpenZooButtonUpdate, with a 50000 cash threshold: 49999 disables the
        // button and 50000 enables it.
        while (true)
        {
            if (Money.cash >= 50000)
            {
                openTradePostButton.interactable = true;
            }
            else
            {
                openTradePostButton.interactable = false;
            }
            yield return new WaitForSeconds(1.0f);
        }
    }



    public void GoToUIAnimal()
    {
        // Scrolls the summary list to the entry for IntSelect.rareAnimalInt at 420 units per
        // entry, so 2 gives y 840. If the panel is closed, it opens first, which plays clip3
        // instead of clip1.
        if (animalSummaryOpen == true)
        {
            audioUnit.playClip1();
            animalSummaryPanelTransform.localPosition = new Vector2(0f, (420 * IntSelect.rareAnimalInt));
        }
        else
        {
            AnimalSummaryOpen();
            animalSummaryPanelTransform.localPosition = new Vector2(0f, (420 * IntSelect.rareAnimalInt));
        }
    }

    public void GoToZooImprovement()
    {
        if (improvementsOpen == true)
        {
            audioUnit.playClip1();
            zooImprovementsPanelTransform.anchoredPosition = new Vector3(0, 10 + (365 * IntSelect.rareAnimalInt), 0);
        }
        else
        {
            ImprovementsOpen();
        }

        // Applied after either branch, so the position is set even when ImprovementsOpen has just
        // opened the panel. Each entry sits 365 units past a 10-unit offset, so 3 gives y 1105,
        // and zero or negative values fall back to 10.
        if (IntSelect.rareAnimalInt > 0)
        {
            zooImprovementsPanelTransform.anchoredPosition = new Vector3(0, 10 + (365 * IntSelect.rareAnimalInt), 0);
        }
        else
        {
            zooImprovementsPanelTransform.anchoredPosition = new Vector3(0, 10, 0);
        }
    }

    public void GoToRareAnimal()
    {
        // Only opens the permanent upgrades panel. A second call goes through
        // PermanentUpgradesOpen's toggle path and closes a panel instead.
        PermanentUpgradesOpen();
    }

    public void RemoveAdsButtonOnGiftPanel()
    {
        audioUnit.playClip1();
        // The flag is set before opening, so GemStoreOpen's ClickOffFunction call, which closes
        // some other panel, leaves it set. If the store is already open, GemStoreOpen closes it
        // and ClickOffFunction clears the flag again.
        events.removeAdsButtonUsed = true;
        GemStoreOpen();
    }

    public void RareIAPPanelOpen()
    {
        //Play a nice sound                
        audioUnit.playClip1();
        rareIAPPanelOpen = true;
        rareIAPPanel.SetActive(true);
        burstPanel.SetActive(true);
        StartCoroutine("BurstAnimation");
    }

    public void RareIAPPanelClose()
    {
        //Play a nice sound                
        audioUnit.playClip1();
        rareIAPPanelOpen = false;
        rareIAPPanel.SetActive(false);
        burstPanel.SetActive(false);
        StopCoroutine("BurstAnimation");
    }

    public IEnumerator BurstAnimation()
    {
        while (true)
        {
            // Rotate(Vector3.forward) turns the burst one degree about the z axis per step. Each
            // wait lasts at least one frame, so the spin is at most about one degree per frame and
            // slows with the frame rate.
            burstTransform.Rotate(Vector3.forward);
            yield return new WaitForSeconds(0.016f);
        }
    }

    public void StartBurstAnimation()
    {
        StartCoroutine("BurstAnimation");
    }

    public void StopBurstAnimation()
    {
        StopCoroutine("BurstAnimation");
    }

    public void rareIAPButtonPopUp()
    {
        // Shows the rare IAP top button once at least five animals have been unlocked and rare
        // animal index 18 is still locked. This method only shows the button and never hides it.
        if (stats.animalsUnlockedOnce >= 5 && rareAnimals.animalUnlockedBool[18] == false)
        {
            rareIAPTopButtonObject.SetActive(true);
        }
    }

    public void StatuePanelOpen()
    {
        // Opens with no sound and without closing other panels. ClickOffFunction checks
        // statuePanelOpen first, so the next back press closes the statue panel before anything
        // else.
        statuePanel.SetActive(true);
        statuePanelOpen = true;
        events.StatueMenuUpdate();
    }

    public void StatuePanelClose()
    {
        //Play a nice sound                
        audioUnit.playClip1();
        statuePanel.SetActive(false);
        statuePanelOpen = false;
    }

    public IEnumerator GooglePlayPanelUpdateFunction()
    {
        while (true)
        {
            // Refreshes the Google Play panel once per second, the first time immediately, until
            // ClickOffFunction stops the coroutine.
            saveLoad.GooglePlayGamesPanelUpdate();
            yield return new WaitForSeconds(1.0f);
        }
    }

}

using UnityEngine;
using System.IO;
using System;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using System.Collections;
using Facebook.Unity;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using Firebase.Analytics;
using Firebase.Messaging;






//This Script HANDLES SAVING AND LOADING!!



public partial class SaveLoad : MonoBehaviour {


    public bool fpsIs60;



    public static SaveLoad saveload;

    public UIUpdates uiUpdates;
    public OpenZoo openZoo;
    public Visitors visitors;
    public Boosts boosts;
    public Trader trader;
    public Achievements achievements;
    public GameTime gameTime;
    public AnimalUnlock animalUnlock;
    public UIManager uiManager;
    public RareAnimals rareAnimals;
    public UpgradeManager2 upgradeManager2;
    public AnimalToolTips animalToolTips;
    public Challenge challenge;
    public Events events;
    public Notifications notifications;


    //Static that controls whether save file exist or not at the start of the game
    public static bool yesSaveFile;

    //These arrays as well track every animal, as well as every build
    public ItemManager[] anim;
    public GameObject[] animal;

    //This is a copy of an improvement panel that needs to be turned off for some reason, I dont use this.
    public GameObject standardImprovementPanel;

    //These are all the buildings and their idle versions that need to be saved and loaded.

    public Build bathroom;

    public Build drinks;

    public Build burger;

    public Build bugExhibit;

    public Build safari;

    public Build improvement4;
    public Build reptileExhibit;
    public Build improvement6;
    public Build improvement7;

    public Build birdExhibit;

    public Build improvement9;
    public Build improvement10;
    public Build reptileExhibit2;
    public Build improvement12;
    public Build improvement13;
    public Build aquarium;
    public Build improvement15;
    public Build improvement16;
    public Build exhibit6;
    public Build improvement18;
    public Build exhibit7;
    public Build improvement20;
    public Build exhibit8;

    public GameObject drinksO;


    public GameObject burgerO;


    public GameObject bugExhibitO;


    public GameObject safariO;

    public GameObject improvement4O;
    public GameObject reptileExhibitO;
    public GameObject improvement6O;
    public GameObject improvement7O;

    public GameObject birdExhibitO;

    public GameObject improvement9O;
    public GameObject improvement10O;
    public GameObject reptileExhibit2O;
    public GameObject improvement12O;
    public GameObject improvement13O;
    public GameObject aquariumO;
    public GameObject improvement15O;
    public GameObject improvement16O;
    public GameObject exhibit6O;
    public GameObject improvement18O;
    public GameObject exhibit7O;
    public GameObject improvement20O;
    public GameObject exhibit8O;


    public AudioUnit audioUnit;

    public Stats stats;




    //Aspects of the welcome screen ("You Are Away" Panel) 
    public GameObject welcomeScreenPanel;

    //The panel array that trackes all the panels that need to be turned on/off for saving/loading
    public GameObject[] panel;

    //The new idle panel and copy of its panel that fills the entire screen for dimming the background when idle panel is up.
    public GameObject idlePanel;
    public GameObject idlePanelBackground;

    //These images stay on or off depending on which multiplier bank is selected.
    public GameObject mult1ximage;
    public GameObject mult10ximage;
    public GameObject mult100ximage;
    public GameObject mult1000ximage;

    public GameObject mult1xLargeimage;
    public GameObject mult10xLargeimage;
    public GameObject mult100xLargeimage;
    public GameObject mult1000xLargeimage;
    public GameObject mult10000xLargeimage;
    public GameObject mult100000xLargeimage;




    //Music and Sound toggles are saved so the player doesnt get bombared with sounds and music each time they log in
    public Toggle musicMuteButton;
    public Toggle soundMuteButton;

    //Controlls battery saver mnode
    public GameObject batterySaverToggle;
    public bool batterySaver;


    //Used to handle saving and loading of all the money we have
    public Money money;
    //Used to save and load all the headers and introduced status of the help page
    public Help help;


    //the Indicator that shows the animal free visitor is active
    public GameObject dailyGiftIcon;
    public GameObject adGiftIcon;
    public GameObject giftIcon;




    //The animal scroll rect that determines where it is when the game loads, the amount of rows filled and the animalScrollRect Height
    public RectTransform animalScrollRect;
    public int rowsActive;
    public int animalScrollRectHeight;
    public float animalScrollRectY;
    public ScrollRect animalScrollRect1;


    public int i;

    //Backup to loading Cthulhu bools
    public bool cthulhuLoadFromLoadScript;
    public bool idleLoadFromLoadScript;


    //Where the button for toggling comments is
    public Toggle disableCommentsToggle;



    //next to these two are where the string that is entered as the save code is stored
    public InputField inputField;
    public string inputFieldString;

    //Google Play Username, Sign In and Play button
    public Text signInButtonText;
    public Text authStatus;
    public bool googlePlayNoAutoSignIn;
    public bool googlePlayServicesInitiated;

    public string saveLocation;

    public DateTime lastBackUpSaveTime;
    public bool backupSaveExists;
    public Text backupSaveDateDisplay;
    public GameObject restoreSavePanel;
    public GameObject restoreSaveConfirmPanel;
    public Button backupSaveButton;

    public static bool bottomPanelLargeActive;

    public static float matingSpeedBonusAtGameStart;




    //Here is where the versionNumber is stored. It is checked when opening the game to see if the version number in the save file is the same
    //as the version number here, and if it isnt, that can lead to problems.
    public int versionNumber;


    private void OnEnable()
    {
       
        

        // Load reads from saveLocation, so the path has to point at the main file before the
        // existence checks below.
        ChangeSaveLocationToNormal();
        notifications.InitializeUTNotifications();

        //When this script is first iniciated, it checks for the save file, loads it if possible, or creates a new one if not
        if (File.Exists(saveLocation))
        {
            // The main file wins. The backup is only read when the main file is missing, and Reset
            // only runs when neither file exists.
            Load();
        }
        else if (File.Exists(Application.persistentDataPath + "/playerInfoBackup.dat"))
        {
            LoadBackupSave();
        }
        else
        {
            Reset();
        }

        // This is assigned after the load step, so from here on the running value is this one,
        // whichever file was read.
        versionNumber = 61;

        // The coroutine is started by its string name, so renaming AutoSave stops autosaving
        // without any compile error.
        StartCoroutine("AutoSave");

        InitiateGooglePlayServices();




        //Facebook init stuff
        if (!FB.IsInitialized)
        {
            // Initialize the Facebook SDK
            FB.Init(InitCallback, OnHideUnity);
        }
        else
        {
            // Already initialized, signal an app activation App Event
            FB.ActivateApp();
        }

        


        //Facebook end


        DateTime cutoffDate = new DateTime(2018, 5, 1);
        // The reward needs all four conditions: not yet claimed, a zoo started before the cutoff,
        // a current time at least 8 hours past the cutoff, and more than 2 species unlocked.
        if (!betaRewardClaimedBool && stats.zooStart < cutoffDate && DateTime.Now > cutoffDate.AddHours(8) && stats.animalsUnlockedOnce > 2)
        {
            // This is also started by name, so it must match the BetaRewardDelay method.
            StartCoroutine("BetaRewardDelay");
        }



    }
    public GameObject betaRewardPanel;

    public bool betaRewardClaimedBool;
    public GameObject betaRatePanel;


    public IEnumerator BetaRewardDelay()
    {
        // The panel waits 2 seconds after start-up instead of appearing during loading.
        yield return new WaitForSeconds( 2f );

        betaRewardPanel.SetActive( true );
    }

    public void BetaRewardClaim() {
        audioUnit.playClip6();
        // The 50 gems go into the static Money.science, and GemUpdate refreshes the display
        // afterwards.
        Money.science += 50;
        money.GemUpdate();
        betaRewardPanel.SetActive( false );
        // This flag is the first check in the reward condition in OnEnable, and it stops the
        // reward being offered again.
        betaRewardClaimedBool = true;
        betaRatePanel.SetActive( true );

    }
    public void BetaReviewFunction()
    {
        Application.OpenURL( "market://details?id=com.DorlaNex.IdleZooTycoon" );
        // Marks the player as having rated, whether or not the store page actually opened.
        help.userRated = true;
        betaRatePanel.SetActive( false );
       
    }




    //Facebook Functions

    void InitCallback()
    {
        if (FB.IsInitialized)
        {

            // Signal an app activation App Event
            FB.ActivateApp();

        }
        else
        {
            Debug.Log("Failed to Initialize the Facebook SDK");
        }
    }

    private void OnHideUnity(bool isGameShown)
    {
        if (!isGameShown)
        {
            // Pause the game - we will need to hide
            Time.timeScale = 0;
        }
        else
        {
            // Resume the game - we're getting focus again
            Time.timeScale = 1;
        }
    }




    //End facebook functions

    public void LoadFromPersistantDataPath()
    {
        // saveLocation stays on the backup path after this, so later Save calls write to the
        // backup until ChangeSaveLocationToNormal runs.
        saveLocation = Application.persistentDataPath + "/playerInfoBackup.dat";

        Load();
    }

    public void RedditLink()
    {
        Application.OpenURL("https://www.reddit.com/r/ClickieZoo/");
    }


    //Functions for backup save
    public void LoadBackupSaveDateDisplay()
    {
        if (File.Exists(Application.persistentDataPath + "/playerInfoBackup.dat"))
        {
            // lastBackUpSaveTime is only set by AutoSave when a backup is scheduled, so it can
            // show the default DateTime even though the file exists.
            backupSaveDateDisplay.text = "Backup Save Date: " + lastBackUpSaveTime;
            backupSaveButton.interactable = true;
        }
        else
        {
            backupSaveButton.interactable = false;
            backupSaveDateDisplay.text = "No Backup Save File";
        }
       
    }

    public void LoadBackupSave()
    {
        Debug.Log("Backup Save Loading");
        // This is set before Load, so anything reading it during the load sees that the backup is
        // being used.
        loadingBackupBool = true;

        // As in LoadFromPersistantDataPath, the path is left pointing at the backup after loading.
        saveLocation = Application.persistentDataPath + "/playerInfoBackup.dat";
        Load();


        restoreSavePanel.SetActive(false);
        // The confirm panel opens here even on the start-up path in OnEnable, where no restore
        // panel was used.
        restoreSaveConfirmPanel.SetActive(true);

        Debug.Log("Backup Save Loaded");
    }

    public void ChangeSaveLocationToNormal()
    {
        saveLocation = Application.persistentDataPath + "/playerInfo.dat";
    }

    public void SaveLocationChangeToBackup()
    {
        saveLocation = Application.persistentDataPath + "/playerInfoBackup.dat";
    }



    public void InitiateGooglePlayServices()
    {
        // This guard keeps the plugin from being configured and activated twice.
        // GooglePlayManualSignIn shares the same flag.
        if (!googlePlayServicesInitiated)
        {
            PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder()
            .Build();

            PlayGamesPlatform.DebugLogEnabled = true;
            PlayGamesPlatform.InitializeInstance(config);
            PlayGamesPlatform.Activate();

            // SignIn does nothing while googlePlayNoAutoSignIn is true, so the player's opt-out is
            // respected at start-up.
            SignIn();

            googlePlayServicesInitiated = true;
        }
    }

    public void GooglePlayAutoSignInBool()
    {
        if (!googlePlayNoAutoSignIn)
        {
            // Each call flips the auto sign-in opt-out, and then the panel update resets it from
            // the real authentication state.
            googlePlayNoAutoSignIn = true;
        }
        else
        {
            googlePlayNoAutoSignIn = false;
        }

        GooglePlayGamesPanelUpdate();
    }

    public void GooglePlayManualSignIn()
    {
        if (!googlePlayServicesInitiated)
        {
            PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder()
            .Build();

            PlayGamesPlatform.DebugLogEnabled = true;
            PlayGamesPlatform.InitializeInstance(config);
            PlayGamesPlatform.Activate();



            googlePlayServicesInitiated = true;
        }

        // The opt-out has to be cleared first, otherwise SignIn returns without doing anything.
        googlePlayNoAutoSignIn = false;
        SignIn();

        GooglePlayGamesPanelUpdate();
    }

    public void SignInCallback(bool success)
    {
        if (success)
        {
            Debug.Log("Signed in!");
            signInButtonText.text = "Sign Out";

            authStatus.text = "Signed in as: " + Social.localUser.userName;
            


            // Show a message to the user
        }
        else
        {
            Debug.Log("Sign-in failed...");
            signInButtonText.text = "Sign In";
            authStatus.text = "Not signed in";
            // After a failed or cancelled sign-in, SignIn skips further attempts until the player
            // signs in manually.
            googlePlayNoAutoSignIn = true;

            // Show the user that login failed/canceled
        }
    }

    public void SignIn() {

        if (!googlePlayNoAutoSignIn)
        {

            // SignIn acts as a toggle. It signs in when not authenticated and signs out when
            // already authenticated, so calling it while signed in logs the player out.
            if (!PlayGamesPlatform.Instance.localUser.authenticated)
            {
                // Sign in with Play Game Services, showing the consent dialog
                // by setting the second parameter to isSilent=false.
                PlayGamesPlatform.Instance.Authenticate(SignInCallback, false);
                googlePlayNoAutoSignIn = false;

            }
            else
            {
                // Sign out of play games
                PlayGamesPlatform.Instance.SignOut();

                // Reset UI
                signInButtonText.text = "Sign In";
                authStatus.text = "Not signed in";

                googlePlayNoAutoSignIn = true;
            }


        }
    }


    public void GooglePlayGamesPanelUpdate()
    {
        if (!PlayGamesPlatform.Instance.localUser.authenticated)
        {

            uiManager.googlePlayAchievementsButton.interactable = false;
            signInButtonText.text = "Sign In";
            authStatus.text = "Not signed in";

            // The flag is kept matching the actual authentication state: not signed in means auto
            // sign-in is off.
            googlePlayNoAutoSignIn = true;

        }
        else
        {
            uiManager.googlePlayAchievementsButton.interactable = true;
            signInButtonText.text = "Sign Out";
            authStatus.text = "Signed in as: " + Social.localUser.userName;

            googlePlayNoAutoSignIn = false;
        }
    }



    //Frame rate is set to 30 in to save battery, this function changes it from having a slower frame rate to having a higher frame rate and back.
    public void ChangeFrameRate()
    {

        // This is a toggle. Battery saver on means 30 fps and the toggle image shown; off means 60
        // fps.
        if (!batterySaver)
        {
            Application.targetFrameRate = 30;
            batterySaverToggle.SetActive(true);
            batterySaver = true;
        }
        else
        {
            Application.targetFrameRate = 60;
            batterySaverToggle.SetActive(false);
            batterySaver = false;
        }
    }


    //This autosave function runs a save function every forty seconds after opening, there is additional seeting that inludes a backup save as well
    public bool tokenSent;
    public GameObject failedToSavePanel;
    public GameObject failedToLoadPanel;
    public bool loadingBackupBool;
    public bool saveSuccessfullBool;


    public IEnumerator AutoSave()
    {

        while (true)
        {
            // The first save happens 40 seconds after start, and then one every 40 seconds.
            yield return new WaitForSeconds(40f);
            {
                // Saves are skipped while cash is zero or below, and the same rule applies on
                // quit.
                if (Money.cash > 0)
                {
                    Save();
                }
                

            }


            // A backup is only scheduled after a save has succeeded. Clearing saveSuccessfullBool
            // means the next successful save has to happen before another one is scheduled.
            if (saveSuccessfullBool) {

                // The first backup is taken once more than 3 species are unlocked and cash is over
                // 200.
                if (!backupSaveExists && stats.animalsUnlockedOnce > 3 && Money.cash > 200)
                {
                    // Only the path changes here, so the next Save, 40 seconds later, is the one
                    // that writes the backup file.
                    saveLocation = Application.persistentDataPath + "/playerInfoBackup.dat";
                    lastBackUpSaveTime = DateTime.Now;
                    backupSaveExists = true;
                    saveSuccessfullBool = false;



                }
                // Later backups happen hourly. For example, with the last backup at 10:00, the
                // next one is scheduled on the first tick after 11:00.
                if (DateTime.Now > lastBackUpSaveTime.AddMinutes(60) && stats.animalsUnlockedOnce > 3 && Money.cash > 200)
                {

                    saveLocation = Application.persistentDataPath + "/playerInfoBackup.dat";
                    lastBackUpSaveTime = DateTime.Now;
                    saveSuccessfullBool = false;


                }
            }
            

        }



    }
    
    //Applcaiton quit saves the game when quitting and pushes the notifications

    public void OnApplicationQuit()
    {
        // Quitting with zero cash skips the save but still pushes notifications.
        if (Money.cash > 0)
        {
            Save();
        }

        gameTime.PushNotifications();
    }



    //FireBase tracking binaries, all of them to track when players reach different stages in the game in regards to difficulty.
    public void FirebaseAnalytics()
    {


    }

    public void FirebaseTutorialStarted()
    {
        // Every tutorial and purchase event logs the number of species unlocked so far under the
        // Species parameter. Event names must stay the same for existing reports to keep matching.
        Firebase.Analytics.FirebaseAnalytics.LogEvent("Tutorial Started", "Species", stats.animalsUnlockedOnce);
    }

    public void FirebaseTutorial1Complete()
    {
        Firebase.Analytics.FirebaseAnalytics.LogEvent("Tutorial Part 1 Complete", "Species", stats.animalsUnlockedOnce);
    }

    public void FirebaseTutorial2Complete()
    {
        Firebase.Analytics.FirebaseAnalytics.LogEvent("Tutorial Part 2 Complete", "Species", stats.animalsUnlockedOnce);
    }

    public void FirebaseTutorial3Complete()
    {
        Firebase.Analytics.FirebaseAnalytics.LogEvent("Tutorial Part 3 Complete", "Species", stats.animalsUnlockedOnce);
    }

    public void FirebaseTutorialEntirelyComplete()
    {
        Firebase.Analytics.FirebaseAnalytics.LogEvent("Tutorial Entirely Complete", "Species", stats.animalsUnlockedOnce);
    }
    public void FirebaseTutorialSkipped()
    {
        Firebase.Analytics.FirebaseAnalytics.LogEvent("Tutorial Skipped", "Species", stats.animalsUnlockedOnce);
    }

    public void FirebaseBoostPurchase1()
    {
        Firebase.Analytics.FirebaseAnalytics.LogEvent("Boost Purchase 1", "Species", stats.animalsUnlockedOnce);
    }
    public void FirebaseBoostPurchase2()
    {
        Firebase.Analytics.FirebaseAnalytics.LogEvent("Boost Purchase 2", "Species", stats.animalsUnlockedOnce);
    }
    public void FirebaseBoostPurchase3()
    {
        Firebase.Analytics.FirebaseAnalytics.LogEvent("Boost Purchase 3", "Species", stats.animalsUnlockedOnce);
    }
    public void FirebaseBoostPurchase4()
    {
        Firebase.Analytics.FirebaseAnalytics.LogEvent("Boost Purchase 4", "Species", stats.animalsUnlockedOnce);
    }
    public void FirebaseBoostPurchase5()
    {
        Firebase.Analytics.FirebaseAnalytics.LogEvent("Boost Purchase 5", "Species", stats.animalsUnlockedOnce);
    }
    public void FirebaseBoostPurchase6()
    {
        Firebase.Analytics.FirebaseAnalytics.LogEvent("Boost Purchase 6", "Species", stats.animalsUnlockedOnce);
    }

    public void FirebaseDoubleFossilsPurchase()
    {
        Firebase.Analytics.FirebaseAnalytics.LogEvent("Dbl Fossils Sell Zoo Purchased", "Species", stats.animalsUnlockedOnce);
    }

    public void FirebaseRareAnimalReroll()
    {
        Firebase.Analytics.FirebaseAnalytics.LogEvent("Rare Animal Reroll Purchased", "Species", stats.animalsUnlockedOnce);
    }



}

/*
 * Runs the zoo's guide dialogue: a first-run tutorial, timed tip comments, one-shot reactions to
 * purchases and unlocks, two multi-step story sequences, and prompts that wait for a button
 * choice. The dialogues share a help panel that uiManager.panelIsHiddenFalse12 shows and
 * panelIsHiddenTrue12 hides, holding textBox12 with large text or textBox13 with small text, and
 * the static helpActive flag works as a lock on it: a routine polls until it is false, sets it,
 * shows its text, then hides the panel and clears it. HelpCommentTimer starts HelpComments once
 * six minutes have passed since nextCommentTime, and a finished tip stamps nextCommentTime and
 * restarts the timer, which keeps tips spaced out. Choice prompts keep the lock and hand it to
 * their button handlers, which store the choice, release the lock and restart the timer. Static
 * commentNShown, helpNShown and choice fields record what has already been shown or picked.
 */
using Firebase.Analytics;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Help : MonoBehaviour {

	//comment textbox on the zooscreen
	public Text helpDisplaySmall;
	/// <summary>
	/// Large text field used together with textBox12; helpDisplaySmall is its counterpart in
	/// smallPanel, which the small-text dialogues switch on with textBox13 while hiding largePanel.
	/// </summary>
	public Text helpDisplayLarge;
	/// <summary>
	/// Tutorial text, rewritten step by step by StartHelp1, StartHelp2, TutorialButton1Function and
	/// the TutorialEnd methods while textBox1 is open.
	/// </summary>
	public Text textBox1Display;
	/// <summary>
	/// Welcome screen text: ResetPanelsDefault writes the opening question, and StartHelp1 replaces
	/// it with the reply to the player's tutorial choice.
	/// </summary>
	public Text welcomeDisplay;

	public AnimalUnlock animalUnlock;

	public AnimalToolTips animalToolTips;

	public UIUpdates uiUpdates;
	public RareAnimals rareAnimals;
	public SaveLoad saveLoad;
	public Challenge challenge;
	public Events events;

	//welcome variables
	public GameObject welcomeTextBox1;
	public GameObject welcomeTextBox2;
	public GameObject welcomeFirstButton;

	//tutorial gameobject variables
	public GameObject gemDisplay;
	public GameObject prestigeDisplay;
	public GameObject buyMultiplier;
	public GameObject buyMultiplierLarge;
	public GameObject bottomPanel;
	/// <summary>
	/// Set by StartTutorial. StartHelp1 reads it to pick the guided path or the short skip message,
	/// and TutorialEndStart starts TutorialEnd only while it is true. Being static, it keeps its
	/// value across component instances.
	/// </summary>
	public static bool tutorialEnable = false;
	public static bool tutorialDecisionClicked = false;
	/// <summary>
	/// Set by UpgradeClickedBool. StartHelp1 polls it every half second and moves to the
	/// upgrade-menu step once it turns true.
	/// </summary>
	public static bool upgradeClicked = false;
	public Button upgradeButton;
	public GameObject tutorialOKButton1;
	public GameObject tutorialOKButton2;
	/// <summary>
	/// Tutorial progress markers. StartHelp1 sets the first two, TutorialButton2Function the third,
	/// and StartGameNoTutorial and TutorialEnd4 set all of them at once.
	/// </summary>
	public bool Tutorial1Complete = false;
	public bool Tutorial2Complete = false;
	public bool Tutorial3Complete = false;
	public bool tutorialSkipped = false;
	public bool TutorialCompleted = false;
	public GameObject tutorialYesButton;
	public GameObject tutorialNoButton;
	public GameObject tutorialButton3;
	public GameObject tutorialButton4;
	public GameObject tutorialButton5;
	public GameObject helpPanel;

	//bool for seeing if a help comment has already been shown
	public static bool help1Shown = false;
	/// <summary>
	/// Read and set by HelpCheck1; help4Shown is also set by BuyMultiplierClickedFunction, so a
	/// player who opened the multiplier explanation does not get the multiplier hint later.
	/// </summary>
	public static bool help2Shown = false;
	public static bool help3Shown = false;
	public static bool help4Shown = false;
	public static bool help5Shown = false;
	public static bool help6Shown = false;
	public static bool help7Shown = false;

	//textboxes
	public GameObject textBox1;
	public GameObject textBox2;
	public GameObject textBox3;
	public GameObject textBox9;
	public GameObject textBox11;
	public GameObject textBox12;
	public GameObject textBox13;

	public GameObject largePanel;
	public GameObject smallPanel;

	public ItemManager[] animal;
	public Build[] build;

	//characters
	public GameObject zoeHappy;
	public GameObject zoeNormal;
	public GameObject zoeFrustrated;

	//bool to see if the start help text 1 is active
	public bool help2Active = false;

	/// <summary>
	/// Shared lock for the help panel. A routine that wants to speak polls until this is false,
	/// sets it before its first pause so nothing else claims the panel meanwhile, and clears it
	/// when its text is gone. Routines that leave it set (choice prompts, tutorial, story steps)
	/// depend on a later handler such as a button method, HelpActiveFalse or HelpCloseRoutine to
	/// clear it, and until then every waiting dialogue stays queued.
	/// </summary>
	public static bool helpActive = false;
	/// <summary>
	/// One-shot markers for the numbered comments. A block tests its marker before showing and sets
	/// it while or after showing. For choice prompts the marker is set in the button handler, so a
	/// prompt closed without a choice comes back on a later pass.
	/// </summary>
	public static bool comment1Shown = false;
	public static bool comment2Shown = false;
	public static bool comment3Shown = false;
	public static bool comment4Shown = false;
	public static bool comment5Shown = false;
	public static bool comment6Shown = false;
	public static bool comment7Shown = false;
	public static bool comment8Shown = false;
	public static bool comment9Shown = false;
	public static bool comment10Shown = false;
	public static bool comment11Shown = false;
	public static bool comment12Shown = false;
	public static bool comment13Shown = false;
	public static bool comment14Shown = false;
	public static bool comment15Shown = false;
	public static bool comment16Shown = false;
	public static bool comment17Shown = false;
	public static bool comment18Shown = false;
	public static bool comment19Shown = false;
	public static bool comment20Shown = false;
	public static bool comment21Shown = false;
	public static bool comment22Shown = false;
	public static bool comment23Shown = false;
	public static bool comment24Shown = false;
	public static bool comment25Shown = false;
	public static bool comment26Shown = false;
	public static bool comment27Shown = false;
	public static bool comment28Shown = false;
	public static bool comment29Shown = false;
	public static bool comment30Shown = false;
	public static bool comment31Shown = false;
	public static bool comment32Shown = false;
	public static bool comment33Shown = false;
	public static bool comment34Shown = false;
	public static bool comment35Shown = false;
	public static bool comment36Shown = false;
	public static bool comment37Shown = false;
	public static bool comment38Shown = false;
	public static bool comment39Shown = false;
	public static bool comment40Shown = false;
	public static bool comment41Shown = false;
	public static bool comment42Shown = false;
	public static bool comment43Shown = false;
	public static bool comment44Shown = false;
	public static bool comment45Shown = false;
	public static bool comment46Shown = false;
	public static bool comment47Shown = false;
	public static bool comment48Shown = false;
	public static bool comment49Shown = false;
	public static bool comment50Shown = false;
	public static bool comment51Shown = false;
	public static bool comment52Shown = false;
	public static bool comment53Shown = false;
	public static bool comment54Shown = false;
	public static bool comment55Shown = false;
	public static bool comment56Shown = false;
	public static bool comment57Shown = false;
	public static bool comment58Shown = false;
	public static bool comment59Shown = false;
	public static bool comment60Shown = false;
	public static bool comment61Shown = false;
	public static bool comment62Shown = false;
	public static bool comment63Shown = false;
	public static bool comment64Shown = false;
	public static bool comment65Shown = false;
	public static bool comment66Shown = false;
	public static bool comment67Shown = false;
	public static bool comment68Shown = false;
	public static bool comment69Shown = false;
	public static bool comment70Shown = false;
	public static bool comment71Shown = false;
	public static bool comment72Shown = false;

	/// <summary>
	/// StartHelp1 sets startHelpText1 when the first tutorial box opens.
	/// </summary>
	public static bool startHelpText1 = false;
	public static bool startHelpText2 = false;
	public static bool startHelpText3 = false;
	public static bool startHelpText4 = false;
	public static bool startHelpText5 = false;

	//textbox 12 button
	public Button textBox12Button;

	//choices for Petting zoo enclosure
	public GameObject Goat;
	public GameObject Llama;
	public GameObject Goat2;
	public GameObject Llama2;
	/// <summary>
	/// True after PettingZooPickLlama, false after PettingZooPickGoat2. It selects the happy or
	/// frustrated text of comment 5 and lets PettingZooImageChange restore the llama sprite.
	/// </summary>
	public static bool llamaPicked = false;
	//The cutesy little image in the corner should update to the correct one once decided
	private Image pettingZooImage;
	public GameObject pettingZooImageObject;
	public Sprite pettingZooSheep;
	/// <summary>
	/// Set when comment 26 swaps the entertainer to the sheep sprite. While true,
	/// EntertainerImageChange puts the sheep back after choosing the costume sprite.
	/// </summary>
	public bool entertainerSheepActive = false;
	public Sprite pettingZooLlama;

	//choices for Drink Stalls
	public GameObject drinkImageObject;
	public Sprite drinkPink;
	public Sprite drinkGreen;
	public Sprite drinkOrange;
	private Image drinkImage;
	public GameObject buttonDrinkPink;
	public GameObject buttonDrinkGreen;
	public GameObject buttonDrinkOrange;
	/// <summary>
	/// Holds "Pink", "Green" or "Orange" once a drink has been chosen. DrinkImageChange compares it
	/// by exact string, so any other value leaves the sprite unchanged.
	/// </summary>
	public static string drinkChoice;

	//choices for entertainer
	//The cutesy little image in the corner should update to the correct one once decided
	public GameObject entertainerImageObject;
	public Sprite entertainerFox;
	public Sprite entertainerTiger;
	public Sprite entertainerBear;
	public Sprite entertainerSheep;
	public Sprite entertainerDeer;
	private Image entertainerImage;
	public GameObject buttonFox;
	public GameObject buttonTiger;
	public GameObject buttonBear;

	/// <summary>
	/// Holds "Fox", "Tiger" or "Bear" once a costume has been chosen. It is inserted into comment
	/// 3's text, and EntertainerSheepTimer and EntertainerImageChange map it back to a sprite.
	/// </summary>
	public static string costumeChoice;
	public Boosts boosts;

	//Commercial button options
	public GameObject buttonCommercialMonkey;
	public GameObject buttonCommercialToucan;
	/// <summary>
	/// Holds "Monkey" or "Toucan" after the commercial choice. Comment 13 inserts it into its text.
	/// </summary>
	public static string commercialChoice1;

	//dung beetle help variables
	public float dungBeetleSellPrice; //used for comment 14
	/// <summary>
	/// Beetle count formatted with "#,###0" just before comments 1 and 7 insert it into their text.
	/// </summary>
	public string dungBeetleCount;

	//timer for help comments
	public static DateTime nextCommentTime;

	public UIManager uiManager;

	/// <summary>
	/// Shared loop counter for the 19-entry improvement icon loops. None of those loops yields
	/// inside its body, so the shared field is not overwritten mid-loop by another routine.
	/// </summary>
	public int j;

	public Stats stats;

	//robot monkey variables
	public GameObject roboMonkey;
	public GameObject zoeCaged;
	public GameObject roboMonkeyButtonOK;
	public GameObject roboMonkeyButtonOK2;
	public GameObject roboMonkeyButtonOK3;
	public GameObject roboMonkeyButtonOK4;

	/// <summary>
	/// Step markers for the robot monkey dialogue. Each step method clears its own marker and sets
	/// the next, so one at a time is set, and RoboMonkeyOK chooses the next step from whichever
	/// marker is set.
	/// </summary>
	public bool roboMonkeyBool1;
	public bool roboMonkeyBool2;
	public bool roboMonkeyBool3;
	public bool roboMonkeyBool4;
	public bool roboMonkeyBool5;
	public bool roboMonkeyBool6;
	public bool roboMonkeyBool7;
	public bool roboMonkeyBool8;
	public bool roboMonkeyBool9;
	public bool roboMonkeyBool10;
	public bool roboMonkeyBool11;
	public bool roboMonkeyBool12;
	public bool roboMonkeyBool13;

	/// <summary>
	/// Phase markers for the robot monkey story: part 1 runs from RobotMonkey1 to RobotMonkey5,
	/// part 2 from RobotMonkey6 to RobotMonkey12, and part 3 from MonkeyApocalypseEnd to
	/// MonkeyApocalypseEnd4.
	/// </summary>
	public bool roboMonkeyPart1;
	public bool roboMonkeyPart2;
	public bool roboMonkeyPart2Complete;
	public bool roboMonkeyPart3;
	/// <summary>
	/// True from RobotMonkey5 until RobotMonkey6 takes the panel, while RobotMonkeyTimeFunction1
	/// counts down from roboMonkeyTime1.
	/// </summary>
	public bool roboMonkeyTimerActive1;
	public bool roboMonkeyTimerActive2;

	/// <summary>
	/// True from RobotMonkey12 until MonkeyApocalypseEnd4. MonkeyApocalypseImprovementPanelReset
	/// acts only while it is set.
	/// </summary>
	public bool monkeyApocalypse;
	/// <summary>
	/// Start time for the robot monkey countdowns. RobotMonkey5 stamps it for the two-minute wait
	/// before part 2, and RobotMonkey12 stamps it again as the base for the 5, 15 and 30 minute
	/// comments.
	/// </summary>
	public DateTime roboMonkeyTime1;
	public bool roboComment1Shown;
	public bool roboComment2Shown;
	public bool roboComment3Shown;
	public Sprite roboMonkeyGood;
	public Sprite roboMonkeyBad;
	public Image roboMonkeyDialogueImage;

	/// <summary>
	/// Image components of the 19 improvement icons, filled from improvementImagesObject in Start.
	/// originalImprovementSprites holds the sprites that replace the banana icons when the story
	/// ends.
	/// </summary>
	public Image[] improvementImages;
	public GameObject[] improvementImagesObject;
	public Sprite[] originalImprovementSprites;
	public Sprite banana;

	//manual start for Cthulhu comments
	public bool cthulhuPostMonkeyApocalypseStarted;
	/// <summary>
	/// Set by Cthulhu7 when the last Cthulhu tutorial box closes.
	/// cthulhuPostMonkeyApocalypseStarted above is set as soon as Cthulhu1 runs.
	/// </summary>
	public bool cthulhuTutorialFinished;

	//variables for the unlockable animals
	public GameObject cthulhuImage;
	public GameObject cthulhuEggImage;
	public GameObject cthulhuOKButton;
	public GameObject cthulhuOkButton2;
	public GameObject cthulhuPanelCloseButton;
	public GameObject cthulhuHelpPanel;

	/// <summary>
	/// Step markers for the Cthulhu tutorial, advanced the same way as the robot monkey markers:
	/// CthulhuOKButtonClick reads the one that is set.
	/// </summary>
	public bool cthulhuBool1;
	public bool cthulhuBool2;
	public bool cthulhuBool3;
	public bool cthulhuBool4;
	public bool cthulhuBool5;
	public bool cthulhuBool6;

	public Text cthulhuOkButtonText;
	public Text cthulhuHelpTextbox;


	/// <summary>
	/// Flipped by DisableComments. HelpCommentTimer and several one-shot comment routines skip
	/// their text while it is true; the tutorial, story steps and HelpCheck1 hints do not read it.
	/// </summary>
	public bool disableComments;

	public BuyMultiplier buyMultiplierScript;

	//variables for users being able to rate us
	public GameObject RateYes;
	public GameObject RateNo;
	/// <summary>
	/// Set by RateYesFunction. RateUs1 stops offering the rating prompt once it is true.
	/// </summary>
	public bool userRated;

	//settingse gift tests
	public bool settingsGiftBool;

	//notification variables
	public GameObject notificationsCheckMark;
	/// <summary>
	/// The player's notification preference, mirrored by notificationsCheckMark through
	/// NotificationsToggleFunction and NotificationsChecker.
	/// </summary>
	public bool notificationsBool;
	public GameObject notificationYesButtonObject;
	public GameObject notificationNoButtonObject;


	// Use this for initialization
	void Start ()
	{
		// Image components are cached once here so the choice and image-change methods can swap
		// sprites without looking them up again.
		entertainerImage = entertainerImageObject.GetComponent<Image>();
		pettingZooImage = pettingZooImageObject.GetComponent<Image>();
		drinkImage = drinkImageObject.GetComponent<Image>();


		// Fills improvementImages[0..18], 19 entries, so improvementImages and
		// improvementImagesObject each need at least 19 elements; a shorter array throws
		// IndexOutOfRangeException during Start.
		for (j = 0; j <= 18; j++)
		{
			improvementImages[j] = improvementImagesObject[j].GetComponent<Image>();

		}
	}

	public void DisableComments()
	{
		// Toggles the switch that HelpCommentTimer and the one-shot comments check. A tip that is
		// already on screen finishes normally, because the flag is read only before a dialogue
		// begins.
		if (disableComments == false) 
		{
			disableComments = true;
		} 
		else 
		{
			disableComments = false;
		}
	}

	public void HelpCommentTimerStart()
	{
		// Started by name so that HelpCommentTimerStopper, which stops by name, can reach this
		// instance.
		StartCoroutine ("HelpCommentTimer");
	}

	public void HelpCommentTimerStopper()
	{
		// StopCoroutine with a string reaches coroutines started with the string overload of
		// StartCoroutine, as HelpCommentTimerStart does.
		StopCoroutine ("HelpCommentTimer");
	}

	public IEnumerator HelpCommentTimer()
	{
		// Polls every 10 seconds. It starts HelpComments once no dialogue holds helpActive, more
		// than six minutes have passed since nextCommentTime, and comments are enabled. Example:
		// with nextCommentTime at 12:00:00, the first check after 12:06:00 that finds the panel
		// free starts the tips, so the delay is six minutes plus up to 10 seconds or more.
		while (true) 
		{
			yield return new WaitForSeconds (10f);
			if (helpActive == false && DateTime.Now > (nextCommentTime.AddMinutes(6) ) && disableComments == false ) 
			{
				// HelpComments is started by name so HelpCloseRoutine can stop it by name. The
				// break ends this timer, so one timer leads to at most one HelpComments run.
				StartCoroutine ("HelpComments");
				break;
			}
		}
	}

	public IEnumerator HelpComments()
	{
		// Checks the blocks below in order on each pass, so earlier blocks have priority. The
		// first block whose condition holds shows its dialogue and breaks out, ending the
		// coroutine. If none matches, the pass waits 20 seconds and checks again.
		while (true) 
		{

			//help comment about dung beetles
			if (animal [0].count > 1200 && comment1Shown == false) {

				// Dung beetle count tip at more than 1200 beetles. The inner loop, repeated in
				// each block, waits in 2-second steps while another dialogue holds helpActive.
				while (helpActive == true) 
				{
					yield return new WaitForSeconds (2.0f);
				}

				// The lock is taken before the 1-second pause so no other routine can open the
				// panel while this one prepares its text.
				helpActive = true;
				yield return new WaitForSeconds (1.0f);
				textBox12.SetActive(true);

				//show the textbox
				dungBeetleCount = (animal [0].count.ToString ("#,###0"));
				// dungBeetleCount was formatted with "#,###0" just above, which adds group
				// separators: 12345 becomes "12,345".
				uiManager.panelIsHiddenFalse12 ();
				// The marker is set when the text appears, so closing the panel early through
				// HelpCloseRoutine still counts the tip as shown.
				comment1Shown = true;
				helpDisplayLarge.text = "I had our new intern count how many dung beetles we have in the exhibit, he counted " + dungBeetleCount + ". He somehow has not quit yet";
				yield return new WaitForSeconds (8.0f);
				uiManager.panelIsHiddenTrue12 ();
				textBox12.SetActive(false);
				helpActive = false;

				//set timer
				nextCommentTime = DateTime.Now;
				// nextCommentTime, stamped just above, and the new timer together put the next tip
				// at least six minutes after this one closed. The break then ends this
				// HelpComments run.
				StartCoroutine(HelpCommentTimer());

				break;
			}

			//help comment about beaver exhibit
			if (animal [9].count > 20 && comment2Shown == false) {

				// Beaver tip once animal[9] has more than 20.
				while (helpActive == true) 
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);
				textBox12.SetActive(true);

				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				comment2Shown = true;
				helpDisplayLarge.text = "A guest got a nice scare today when he approached the beaver enclosure and one of our beavers slapped its tail down. It sounded like a gun shot!";
				yield return new WaitForSeconds (8.0f);
				uiManager.panelIsHiddenTrue12 ();
				textBox12.SetActive(false);
				helpActive = false;

				//set timer
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;
			}

			//Drink Stalls help function   
			if (build[1].count > 3 && comment34Shown == false) 
			{

				// Drink choice prompt once build[1] has more than 3. comment34Shown is not set
				// here: DrinkPickPink, DrinkPickGreen or DrinkPickOrange set it, so if the panel
				// is closed without a choice, the prompt returns on a later pass.
				while (helpActive == true) 
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);

				textBox12.SetActive(true);
				// The panel's own button is disabled so the prompt can be left only through one of
				// the three drink buttons.
				textBox12Button.interactable= false;
				//show the drink buffet choice textbox "textBox12"
				uiManager.panelIsHiddenFalse12 ();

				helpDisplayLarge.text = "I'm looking to add a new drink for our drink stalls. Which is your favorite?";

				buttonDrinkOrange.SetActive (true);
				buttonDrinkGreen.SetActive (true);
				buttonDrinkPink.SetActive (true);

				// Breaks with helpActive still set and no timer restarted; the chosen drink
				// handler releases the lock and restarts HelpCommentTimer.
				break;

			}

			//Entertainer costume comment
			//will only appear after you've picked the costume
			if (build[4].count > 5 && comment3Shown == false && comment6Shown == true) 
			{

				// Entertainer spider-costume tip once build[4] has more than 5. It requires
				// comment6Shown, set when a costume is picked, so costumeChoice holds a value for
				// the text; that is why this block cannot fire before the costume prompt further
				// down, although it comes first in the order.
				while (helpActive == true) 
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);
				textBox12.SetActive(true);

				//show the entertainer textbox "textBox12"
				uiManager.panelIsHiddenFalse12 ();
				comment3Shown = true;

				// costumeChoice is inserted as stored, e.g. "Tiger".
				helpDisplayLarge.text = "Chad, our entertainer, made his own spider costume. I told him just to wear the " + costumeChoice +" one, but no. He terrified some poor little girl";
				yield return new WaitForSeconds (8.0f);
				uiManager.panelIsHiddenTrue12 ();
				textBox12.SetActive(false);
				helpActive = false;

				//set timer
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//Petting Zoo help function
			if (build[7].count > 1 && comment4Shown == false) 
			{

				// Petting zoo choice prompt once build[7] has more than 1. comment4Shown is set by
				// PettingZooPickLlama or PettingZooPickGoat2, and this block ends holding the
				// lock, like the drink prompt.
				while (helpActive == true) 
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);

				textBox12.SetActive (true);
				textBox12Button.interactable= false;
				//show the pettingZoo choice textbox "textBox12"
				uiManager.panelIsHiddenFalse12 ();

				helpDisplayLarge.text = "I'm looking into adding a new animal for the petting zoo. Which would you prefer?";

				// First pair of choice buttons. Picking Goat leads to PettingZooPickGoat1, which
				// swaps in Goat2 and Llama2 for a second round.
				Goat.SetActive (true);
				Llama.SetActive (true);
				break;

			}

			//pettingZoo comment
			if (build[7].count > 5 && comment5Shown == false) 
			{

				// Petting zoo follow-up once build[7] has more than 5. It does not require
				// comment4Shown: if no choice has been made, llamaPicked is still false and the
				// frustrated text appears.
				while (helpActive == true) 
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);
				textBox12.SetActive (true);


				//show the petting zoo textbox "textBox12"
				if (llamaPicked == false) {
					zoeNormal.SetActive (false);
					zoeFrustrated.SetActive (true);
					helpDisplayLarge.text = "I heard a girl asking her mom why there were no llamas in our petting zoo. She began to cry.";
				} else {
					zoeNormal.SetActive (false);
					zoeHappy.SetActive (true);
					helpDisplayLarge.text = "Today I witnessed a little girl get beyond excited when she found out there were llamas in our petting zoo";
				}

				uiManager.panelIsHiddenFalse12 ();
				comment5Shown = true;

				yield return new WaitForSeconds (8.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				// The portraits go back to the normal one after the panel has been hidden and a
				// further second has passed, so the swap happens off screen.
				zoeNormal.SetActive (true);
				zoeHappy.SetActive (false);
				zoeFrustrated.SetActive (false);
				textBox12.SetActive (false);
				helpActive = false;

				//set timer
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//Entertainer costume choice function
			if (build[4].count > 2 && comment6Shown == false) 
			{

				// Entertainer costume choice prompt once build[4] has more than 2. The Fox, Bear
				// and Tiger buttons lead to the EntertainerPick coroutines, which set
				// comment6Shown and release the lock.
				while (helpActive == true) 
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);

				textBox12.SetActive(true);
				textBox12Button.interactable= false;
				//show the entertainer textbox "textBox12"
				uiManager.panelIsHiddenFalse12 ();

				helpDisplayLarge.text = "We were looking at some different costumes for our entertainers. Which is your favorite?";

				buttonFox.SetActive(true);
				buttonBear.SetActive(true);
				buttonTiger.SetActive(true);

				break;

			}    

			//dungeon beetle comment 2 more massive numbers
			if (animal [0].count > 12000 && comment1Shown == true && comment7Shown == false) 
			{

				// Second dung beetle count tip at more than 12000 beetles, after comment 1.
				// Example: at 13000 beetles with neither shown, comment 1 fires on this run and
				// comment 7 on a later one.
				while (helpActive == true) 
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);
				textBox12.SetActive(true);
				//show the textbox
				dungBeetleCount = (animal [0].count.ToString ("#,###0"));
				uiManager.panelIsHiddenFalse12 ();
				comment7Shown = true;
				helpDisplayLarge.text = "I jokingly asked our intern to count the dung beetles again. He spent all night doing just that. Turns out we have " + dungBeetleCount + " of them";
				yield return new WaitForSeconds (8.0f);
				uiManager.panelIsHiddenTrue12 ();
				textBox12.SetActive(false);
				helpActive = false;

				//set timer
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//Comment offering a gift if the user taps settings
			if (Stats.speciesOwned > 5 && comment8Shown == false) 
			{

				// Settings gift tip once more than five species are owned.
				while (helpActive == true) 
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);

				//can use this bool to see if they click settings here
				settingsGiftBool = true;

				// settingsGiftBool was raised just above for the settings handler to read. The
				// close button stays disabled for 11 seconds, so the panel cannot be dismissed
				// during the 10-second window the text offers.
				textBox12.SetActive(true);
				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				comment8Shown = true;
				textBox12Button.interactable= false;

				helpDisplayLarge.text = "I'm curious if you're even reading any of this. If you are, tap settings within the next 10 seconds for a gift!";
				yield return new WaitForSeconds (11.0f);
				textBox12Button.interactable= true;
				uiManager.panelIsHiddenTrue12 ();
				textBox12.SetActive(false);
				helpActive = false;

				//set timer
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//dungeon beetle comment 3 Along the same line of massive number
			if(animal [0].count > 40000 && comment7Shown == true && comment9Shown == false)
			{

				// Third dung beetle tip at more than 40000 beetles, after comment 7.
				while (helpActive == true) 
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);
				textBox12.SetActive(true);
				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				comment9Shown = true;
				helpDisplayLarge.text = "Our intern showed me a device he created to automatically count the number of dung beetles in the exhibit. Where's the fun in that?";
				yield return new WaitForSeconds (8.0f);
				uiManager.panelIsHiddenTrue12 ();
				textBox12.SetActive(false);
				helpActive = false;

				//set timer
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//help comment about the rewards button appearing in the achievement panel
			if(Achievements.rewardAvailableCount>0 && comment11Shown == false)
			{

				// Shown once any achievement reward is waiting.
				while (helpActive == true) 
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);
				textBox12.SetActive(true);

				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				comment11Shown = true;
				helpDisplayLarge.text = "You have an achievement reward waiting for you! Go to the achievements panel to collect it";
				yield return new WaitForSeconds (8.0f);
				uiManager.panelIsHiddenTrue12 ();
				textBox12.SetActive(false);
				helpActive = false;
				//set timer
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//commercial comment
			//needs at least 12 species owned so you have enough options
			//also should check that more than one of each species is owned, since some of them start with 1. it would be a waste to unlock a commercial without enough animals
			if(build[8].count>0 && comment12Shown == false && Stats.speciesOwned >= 12 && animal[8].count > 1 && animal[11].count > 1)
			{

				// Commercial choice prompt. comment12Shown is set in CommercialChoice1Monkey or
				// CommercialChoice1Toucan, and this block leaves the lock to them.
				while (helpActive == true) 
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);
				textBox12.SetActive(true);

				//show the choices
				uiManager.panelIsHiddenFalse12 ();
				textBox12Button.interactable= false;

				buttonCommercialMonkey.SetActive(true);
				buttonCommercialToucan.SetActive(true);
				helpDisplayLarge.text = "I'm putting a commercial together for our zoo. Which animal would you like to feature?";


				break;

			}

			//commercial comment
			//will only activate after first comment shown, so that you have to build the commercial before earning the boost 
			if(build[8].count>3 && comment13Shown == false && comment12Shown == true && Boosts.visitorBoostActive == false) 
			{

				// Commercial payoff once build[8] is above 3 after the choice. It waits while
				// Boosts.visitorBoostActive is true, so the commercial's boost is not granted on
				// top of a running one.
				while (helpActive == true) 
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);
				textBox12.SetActive(true);

				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				textBox12Button.interactable= false;
				zoeNormal.SetActive(false);
				zoeHappy.SetActive(true);

				helpDisplayLarge.text = "Looks like the commercial for the " + commercialChoice1 + " exhibit was very successful. According to my stats, we should have 50% more visitors for 4 hours";
				// comment13Shown is set only after these 4 seconds. If HelpCloseRoutine stops
				// HelpComments inside this window, no boost is granted and the block can run again
				// later.
				yield return new WaitForSeconds (4.0f);

				comment13Shown = true;
				// Grants the visitor boost that the text announces; the text itself does not cause
				// it.
				boosts.VisitorsBoostFromCommercial();
				yield return new WaitForSeconds (4.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				textBox12Button.interactable= true;
				textBox12.SetActive(false);
				helpActive = false;
				zoeNormal.SetActive(true);
				zoeHappy.SetActive(false);

				//set timer
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//zoo salesSystem
			stats.TotalZooValueCalc();

			// Stats.totalZooValue was refreshed by TotalZooValueCalc just above. That refresh runs
			// only on passes where no earlier block matched. Three value milestones follow, lowest
			// first: 100000, 100000000 and 10000000000.
			if (Stats.totalZooValue > 100000 && comment15Shown == false) 
			{

				while (helpActive == true) 
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);
				comment15Shown = true;
				// Small-panel tip: largePanel is switched off and smallPanel on, so
				// helpDisplaySmall is visible. The same swap is reversed after the panel is
				// hidden.
				textBox13.SetActive(true);
				largePanel.SetActive(false);
				smallPanel.SetActive(true);
				zoeNormal.SetActive(false);
				zoeHappy.SetActive(true);
				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				// NumberConverter formats the value in the game's number style before it is joined
				// to the dollar sign.
				helpDisplaySmall.text = "We've been hard at work here. Our zoo value is already $" + NumberConverter.Instance.GetNumberIntoString(Stats.totalZooValue,false,false);
				yield return new WaitForSeconds (7.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				largePanel.SetActive(true);
				smallPanel.SetActive(false);
				zoeNormal.SetActive(true);
				zoeHappy.SetActive(false);
				textBox13.SetActive(false);

				//set helpActive
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			// Sell-zoo hint above 100000000.
			if (Stats.totalZooValue > 100000000 && comment35Shown == false) 
			{

				while (helpActive == true) 
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);
				textBox12.SetActive(true);
				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				comment35Shown = true;
				helpDisplayLarge.text = "Our zoo is valued at over $100 Million. We can take a look at selling the zoo and starting a new one if you want. \n\nLook in rare animals, then tap sell zoo to see more information";
				yield return new WaitForSeconds (9.0f);
				uiManager.panelIsHiddenTrue12 ();
				textBox12.SetActive(false);

				//set helpActive
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			// Second sell-zoo hint above 10000000000, and only after the first one.
			if (Stats.totalZooValue > 10000000000 && comment36Shown == false && comment35Shown == true) 
			{

				while (helpActive == true) 
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);
				textBox12.SetActive(true);
				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				comment36Shown = true;
				helpDisplayLarge.text = "Our zoo is valued at over $10 Billion. If you think things are moving too slowly, perhaps it's time we looked into selling the zoo \n\nThat would give us some fossils to purchase rare animals for our next zoo";
				yield return new WaitForSeconds (10.0f);
				uiManager.panelIsHiddenTrue12 ();
				textBox12.SetActive(false);

				//set helpActive
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//help comment for meerkats
			if (animal [10].count > 40 && comment16Shown == false) {

				// Meerkat tip once animal[10] has more than 40. It uses the small panel layout.
				while (helpActive == true) 
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);
				comment16Shown = true;
				textBox13.SetActive(true);
				largePanel.SetActive(false);
				smallPanel.SetActive(true);
				//show the meerkat textbox
				uiManager.panelIsHiddenFalse12 ();
				helpDisplaySmall.text = "Did you know that Meerkats can recognize each other's voices? Just like humans can recognize a friend's voice";
				yield return new WaitForSeconds (8.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				textBox13.SetActive(false);
				largePanel.SetActive(true);
				smallPanel.SetActive(false);
				//set helpActive
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//help comment for meerkats
			if (animal [10].count > 500 && comment17Shown == false) {

				// Meerkat tip once animal[10] has more than 500. Two texts are shown one after the
				// other in the same open panel, 9 seconds each.
				while (helpActive == true) 
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);
				comment17Shown = true;
				//show the meerkat textbox
				textBox12.SetActive(true);
				uiManager.panelIsHiddenFalse12 ();
				helpDisplayLarge.text = "Meerkat clans, also known as mobs and gangs, hunt together in an effort that involves designated lookouts who rotate regularly and rely on a series of distinct calls to communicate with eachother";
				yield return new WaitForSeconds (9.0f);
				helpDisplayLarge.text = "If a predator like a snake is detected, the gang will gather to harass the snake, biting and clawing at it until it retreats or is killed... A bold move one meerkat could never attempt alone";
				yield return new WaitForSeconds (9.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				textBox12.SetActive(false);
				//set helpActive
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//help comment for meerkats
			if (animal [10].count > 2500 && comment18Shown == false) {

				// Meerkat tip once animal[10] has more than 2500. The long text gets 11 seconds.
				while (helpActive == true) 
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				//show the meerkat textbox
				yield return new WaitForSeconds (1.0f);
				comment18Shown = true;
				textBox12.SetActive(true);
				uiManager.panelIsHiddenFalse12 ();
				helpDisplayLarge.text = "Did you know Meerkats babysit eachothers pups? While most of the gang are out hunting or foraging, one meerkat will stay behind to babysit the pups. The babysitter is rewarded with food at the end of the day.";
				yield return new WaitForSeconds (11.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				textBox12.SetActive(false);
				//set helpActive
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//help comment for dungeon beetles
			if (animal [0].count > 120 && comment19Shown == false) {

				// Beetle fact at more than 120 beetles. It sits after comment 1 in the order, so a
				// player who jumps straight past 1200 sees the count tip first and this fact on a
				// later run.
				while (helpActive == true) {
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1f);

				comment19Shown = true;
				largePanel.SetActive (false);
				smallPanel.SetActive (true);
				textBox13.SetActive(true);
				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				helpDisplaySmall.text = "I hope it isn't surprising, but I feel obligated to tell you that Dung Beetles do eat poop. One animals waste is another one's treasure";
				yield return new WaitForSeconds (8.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				largePanel.SetActive (true);
				smallPanel.SetActive (false);
				textBox13.SetActive(false);
				//set helpActive
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//help comment for dungeon beetles
			if (animal [0].count > 500 && comment20Shown == false) {

				// Beetle fact at more than 500 beetles, large panel.
				while (helpActive == true) {
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);

				comment20Shown = true;
				textBox12.SetActive(true);
				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				helpDisplayLarge.text = "Dung Beetles are one of the few insects that exhibit parental care for their young! Typically the parent beetles will construct a nest and provision it with dung";
				yield return new WaitForSeconds (9.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				textBox12.SetActive(false);
				//set helpActive
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//help comment for dungeon beetles
			if (animal [0].count > 2500 && comment21Shown == false) {

				// Beetle fact at more than 2500 beetles, small panel.
				while (helpActive == true) {
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);

				comment21Shown = true;
				largePanel.SetActive (false);
				smallPanel.SetActive (true);
				textBox13.SetActive(true);
				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				helpDisplaySmall.text = "Dung Beetles are surprisingly strong. A ball of fresh dung can weigh up to 50 times the weight of a determined Dung Beetle!";
				yield return new WaitForSeconds (8.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				largePanel.SetActive (true);
				smallPanel.SetActive (false);
				textBox13.SetActive(false);
				//set helpActive
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//help comment for spiders
			if (animal [1].count > 2000 && comment22Shown == false) {

				// Spider fact once animal[1] has more than 2000.
				while (helpActive == true) {
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);

				comment22Shown = true;
				largePanel.SetActive (false);
				smallPanel.SetActive (true);
				textBox13.SetActive(true);
				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				helpDisplaySmall.text = "Did you know, spiders are found on every continent except Antarctica?";
				yield return new WaitForSeconds (7.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				largePanel.SetActive (true);
				smallPanel.SetActive (false);
				textBox13.SetActive(false);
				//set helpActive
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//help comment for dung beetle deaths
			if (Stats.speciesOwned >= 8 && comment23Shown == false) {

				// Dead-beetle tip once eight or more species are owned. animalsDead is formatted
				// with "#,###0", so 1500 shows as "1,500".
				while (helpActive == true) {
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);

				comment23Shown = true;
				zoeNormal.SetActive (false);
				zoeFrustrated.SetActive (true);
				largePanel.SetActive (false);
				smallPanel.SetActive (true);
				textBox13.SetActive(true);
				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				helpDisplaySmall.text = "It's a sad fact, but so far we've had " + animal [0].animalsDead.ToString ("#,###0") + " Dung Beetles die";
				yield return new WaitForSeconds (7.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds (1);
				zoeNormal.SetActive (true);
				zoeFrustrated.SetActive (false);
				largePanel.SetActive (true);
				smallPanel.SetActive (false);
				textBox13.SetActive(false);
				//set helpActive
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//help comment for frogs
			if (animal [2].count > 500 && comment24Shown == false) {

				// Frog fact once animal[2] has more than 500.
				while (helpActive == true) {
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);

				comment24Shown = true;
				largePanel.SetActive (false);
				smallPanel.SetActive (true);
				textBox13.SetActive(true);
				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				helpDisplaySmall.text = "Did you know that frogs don't need to drink water? They actually absorb it through their skin";
				yield return new WaitForSeconds (7.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				largePanel.SetActive (true);
				smallPanel.SetActive (false);
				textBox13.SetActive(false);
				//set helpActive
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//help comment for frogs
			if (animal [2].count > 2000 && comment25Shown == false) {

				// Frog fact once animal[2] has more than 2000.
				while (helpActive == true) {
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);

				comment25Shown = true;
				largePanel.SetActive (false);
				smallPanel.SetActive (true);
				textBox13.SetActive(true);
				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				helpDisplaySmall.text = "Some frogs can jump over 20 times their body length... That is like a human jumping 98 ft!";
				yield return new WaitForSeconds (7.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				largePanel.SetActive (true);
				smallPanel.SetActive (false);
				textBox13.SetActive(false);
				//set helpActive
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;
			}



			//entertainer comment4 after 10 have been built
			if (build[4].count > 10 && comment6Shown == true && comment26Shown == false && comment4Shown == true) {

				// Sheep-costume tip once build[4] is above 10. It requires both the costume choice
				// (comment 6) and the petting zoo choice (comment 4).
				while (helpActive == true) {

					yield return new WaitForSeconds (2.0f);

				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);
				//show Zoe frustrated
				comment26Shown = true;
				zoeNormal.SetActive (false);
				zoeFrustrated.SetActive (true);

				//change costume to be a sheep
				entertainerImage.sprite = entertainerSheep;


				// EntertainerSheepTimer puts the chosen costume sprite back after 600 seconds,
				// i.e. 10 minutes.
				StartCoroutine (EntertainerSheepTimer ());


				largePanel.SetActive (false);
				smallPanel.SetActive (true);
				textBox13.SetActive(true);

				//show the entertainer textbox
				uiManager.panelIsHiddenFalse12 ();


				helpDisplaySmall.text = "Chad thought he would be funny and dress up as a sheep today. He knows how much I hate sheep... So many better animals to pick from";
				// Remembered so EntertainerImageChange keeps showing the sheep while it is set.
				entertainerSheepActive = true;
				yield return new WaitForSeconds (7.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);


				//show Zoe neutral
				zoeNormal.SetActive (true);
				zoeFrustrated.SetActive (false);
				largePanel.SetActive (true);
				smallPanel.SetActive (false);
				textBox13.SetActive(false);

				//set helpActive
				helpActive = false;
				nextCommentTime = DateTime.Now;
				// Refreshes the entertainer background once the sheep sprite and flag are in
				// place.
				uiUpdates.EntertainerBGImageChange ();
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//help comment for turtles
			if (animal [6].count > 40 && comment27Shown == false) {

				// Turtle fact once animal[6] has more than 40.
				while (helpActive == true) {
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);

				comment27Shown = true;
				largePanel.SetActive (false);
				smallPanel.SetActive (true);
				textBox13.SetActive(true);
				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				helpDisplaySmall.text = "Did you know, a leatherback sea turtle can weigh over 2,000 pounds?!";
				yield return new WaitForSeconds (7.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				largePanel.SetActive (true);
				smallPanel.SetActive (false);
				textBox13.SetActive(false);
				//set helpActive
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}
			//help comment for turtles
			if (animal [6].count > 1500 && comment28Shown == false) {

				// Turtle fact once animal[6] has more than 1500.
				while (helpActive == true) {
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);

				comment28Shown = true;
				textBox12.SetActive(true);
				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				helpDisplayLarge.text = "In some species of turtles the temperature determines if their egg will develop into a male or female. Low temperatures lead to a male while higher temperatures leads to a female";
				yield return new WaitForSeconds (8.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				textBox12.SetActive(false);
				//set helpActive
				nextCommentTime = DateTime.Now;
				// Here the timer restarts just before helpActive is cleared. This order makes no
				// difference, because the timer's first check comes 10 seconds later.
				StartCoroutine(HelpCommentTimer());
				helpActive = false;

				break;

			}

			//help comment for toucans
			if (animal [17].count > 40 && comment29Shown == false) {

				// Toucan fact once animal[17] has more than 40.
				while (helpActive == true) {
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);

				comment29Shown = true;
				textBox12.SetActive(true);
				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				helpDisplayLarge.text = "Although Toucans spend a lot of their time in trees, they are not very good at flying. They mainly travel among trees by hopping.";
				yield return new WaitForSeconds (8.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				textBox12.SetActive(false);
				//set helpActive
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}
			//help comment for toucans
			if (animal [17].count > 500 && comment30Shown == false) {

				// Toucan fact once animal[17] has more than 500, small panel.
				while (helpActive == true) {
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);

				comment30Shown = true;
				largePanel.SetActive (false);
				smallPanel.SetActive (true);
				textBox13.SetActive(true);
				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				helpDisplaySmall.text = "A toucan's beak accounts for about a third of the bird's entire length";
				yield return new WaitForSeconds (7.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				largePanel.SetActive (true);
				smallPanel.SetActive (false);
				textBox13.SetActive(false);
				//set helpActive
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//help comment for toucans
			if (animal [17].count > 2000 && comment31Shown == false) {

				// Toucan fact once animal[17] has more than 2000.
				while (helpActive == true) {
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);

				comment31Shown = true;
				textBox12.SetActive(true);
				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				helpDisplayLarge.text = "Toucans are important for rain forest health and diversity. These birds pass seeds from the fruit they eat through their digestive systems, which helps replant the plants";
				yield return new WaitForSeconds (8.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				textBox12.SetActive(false);
				//set helpActive
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//help comment for penguins
			if (animal [24].count > 40 && comment32Shown == false) {

				// Penguin fact once animal[24] has more than 40.
				while (helpActive == true) {
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);

				comment32Shown = true;
				largePanel.SetActive (false);
				smallPanel.SetActive (true);
				textBox13.SetActive(true);
				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				helpDisplaySmall.text = "While other birds have wings for flying, penguins have adapted flippers to help them swim in water";
				yield return new WaitForSeconds (7.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				largePanel.SetActive (true);
				smallPanel.SetActive (false);
				textBox13.SetActive(false);
				//set helpActive
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//help comment for penguins
			if (animal [24].count > 1500 && comment33Shown == false) {

				// Penguin fact once animal[24] has more than 1500.
				while (helpActive == true) {
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1.0f);

				comment33Shown = true;
				largePanel.SetActive (false);
				smallPanel.SetActive (true);
				textBox13.SetActive(true);
				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				helpDisplaySmall.text = "Penguins don't live in the north pole... Though a Penguin-driven Santa sleigh is an adorable thought";
				yield return new WaitForSeconds (7.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				largePanel.SetActive (true);
				smallPanel.SetActive (false);
				textBox13.SetActive(false);
				//set helpActive
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;
			}

			//help comment about gems
			if (comment52Shown == false && Stats.speciesOwned>=5) {

				// Gem tip once five or more species are owned.
				while (helpActive == true)
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1f);

				comment52Shown = true;
				textBox12.SetActive(true);

				uiManager.panelIsHiddenFalse12 ();
				helpDisplayLarge.text = "There are several ways to earn gems. The easiest are from the trading post. But occasionally you may get some as a gift";
				yield return new WaitForSeconds (7.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				textBox12.SetActive(false);
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//help comment about animal summary tooltips
			if (comment63Shown == false && Stats.speciesOwned>=8 && animalToolTips.animalToolTipBool == true) {

				// Tooltip hint once eight or more species are owned and
				// animalToolTips.animalToolTipBool is true.
				while (helpActive == true)
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1f);

				comment63Shown = true;
				textBox12.SetActive(true);

				uiManager.panelIsHiddenFalse12 ();
				helpDisplayLarge.text = "Have you tried tapping an animal in the animal summary panel? You can see specific stats for each one";
				yield return new WaitForSeconds (7.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				textBox12.SetActive(false);
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//help comment about unicorn
			if (comment64Shown == false && rareAnimals.animalUnlockedBool [0] == true) {

				// Reacts once rare animal slot 0 is unlocked.
				while (helpActive == true)
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1f);

				comment64Shown = true;
				textBox12.SetActive(true);

				uiManager.panelIsHiddenFalse12 ();
				helpDisplayLarge.text = "Sometimes I wish I was a Unicorn, then I could stab people that annoy me with my head";
				yield return new WaitForSeconds (7.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				textBox12.SetActive(false);
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//help comment about griffin
			if (comment65Shown == false && rareAnimals.animalUnlockedBool [1] == false && animal [9].animalsBought >2) {

				// Hint shown while rare animal slot 1 is still locked and more than two of
				// animal[9] have been bought.
				while (helpActive == true)
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1f);

				comment65Shown = true;
				textBox12.SetActive(true);

				uiManager.panelIsHiddenFalse12 ();
				helpDisplayLarge.text = "You'll find animals get harder to breed. To help their birth and death rates you may need to unlock the Unicorn or Griffin";
				yield return new WaitForSeconds (7.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				textBox12.SetActive(false);
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//help T-Rex
			if (comment66Shown == false && rareAnimals.animalUnlockedBool [19] == true) {

				// Reacts once rare animal slot 19 is unlocked.
				while (helpActive == true)
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1f);

				comment66Shown = true;
				textBox12.SetActive(true);

				uiManager.panelIsHiddenFalse12 ();
				helpDisplayLarge.text = "I wonder if putting a T-Rex in the same enclosure as other animals could cause a problem...";
				yield return new WaitForSeconds (7.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				textBox12.SetActive(false);
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//help comment for cerberus
			if (comment67Shown == false && rareAnimals.animalUnlockedBool [7] == false && animal [10].count> 10) {

				// Idle-time hint while rare animal slot 7 is still locked and animal[10] has more
				// than 10.
				while (helpActive == true)
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1f);

				comment67Shown = true;
				textBox12.SetActive(true);

				uiManager.panelIsHiddenFalse12 ();
				helpDisplayLarge.text = "Did you know you can increase your max idle time with the rare animal Cerberus?";
				yield return new WaitForSeconds (7.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				textBox12.SetActive(false);
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//help for animal specialties
			if (comment68Shown == false && rareAnimals.rareAnimalsOwned>0 && Stats.speciesOwned>0) {

				// Hint once at least one rare animal and at least one species are owned.
				while (helpActive == true)
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1f);

				comment68Shown = true;
				textBox12.SetActive(true);

				uiManager.panelIsHiddenFalse12 ();
				helpDisplayLarge.text = "Did you know you can tap your rare animals image in the menu to see specific details?";
				yield return new WaitForSeconds (7.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				textBox12.SetActive(false);
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//help for challenge panel
			if (comment69Shown == false && challenge.challengesCompleted>0) {

				// Challenge timing hint after the first completed challenge. The badge hint below
				// has the same condition, so it appears on the next HelpComments run, at least six
				// minutes later.
				while (helpActive == true)
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1f);

				comment69Shown = true;
				textBox12.SetActive(true);

				uiManager.panelIsHiddenFalse12 ();
				helpDisplayLarge.text = "A new challenge will be available 3 days after you complete the previous one";
				yield return new WaitForSeconds (7.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				textBox12.SetActive(false);
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}

			//help for badge panel
			if (comment70Shown == false && challenge.challengesCompleted>0) {

				// Badge hint with the same condition as the challenge hint above; it follows that
				// hint on a later run.
				while (helpActive == true)
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1f);

				comment70Shown = true;
				textBox12.SetActive(true);

				uiManager.panelIsHiddenFalse12 ();
				helpDisplayLarge.text = "You can tap orange ribbon on the upper left of animals with badges to see your full badge collection";
				yield return new WaitForSeconds (7.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				textBox12.SetActive(false);
				helpActive = false;
				nextCommentTime = DateTime.Now;
				StartCoroutine(HelpCommentTimer());

				break;

			}


			// No block matched on this pass; wait 20 seconds and test them all again with fresh
			// counts.
			yield return new WaitForSeconds (20f);
		}
	}

	public IEnumerator EntertainerSheepTimer()
	{

		// Waits 10 minutes after comment 26 and then restores the chosen costume. "Tiger" and
		// "Bear" map to their sprites; "Fox", null or any other value falls through to the fox.
		yield return new WaitForSeconds (600f);

		if(costumeChoice == "Tiger")
		{
			entertainerImage.sprite = entertainerTiger;
		}

		else if(costumeChoice == "Bear")
		{
			entertainerImage.sprite = entertainerBear;
		}

		else
		{
			entertainerImage.sprite = entertainerFox;
		}
	}


	public void CommercialChoice1MonkeyStart()
	{
		// Button entry points for the commercial choice. They start the coroutines by name.
		StartCoroutine ("CommercialChoice1Monkey");
	}

	public void CommercialChoice1ToucanStart()
	{
		StartCoroutine ("CommercialChoice1Toucan");
	}

	public IEnumerator CommercialChoice1Monkey()
	{


		// Completes the commercial prompt opened in HelpComments: it stores the choice, removes
		// both buttons and re-enables the close button before the reply is shown.
		comment12Shown = true;

		commercialChoice1 = "Monkey";

		buttonCommercialMonkey.SetActive (false);
		buttonCommercialToucan.SetActive (false);
		textBox12Button.interactable= true;

		helpDisplayLarge.text = "The monkeys are always a solid choice for these, kind of the staple for zoos right?";

		yield return new WaitForSeconds (8.0f);
		uiManager.panelIsHiddenTrue12 ();
		textBox12.SetActive(false);
		// Releases the lock that the prompt block left set, then stamps the time and restarts the
		// timer as a finished tip would.
		helpActive = false;

		nextCommentTime = DateTime.Now;
		StartCoroutine(HelpCommentTimer());

	}

	public IEnumerator CommercialChoice1Toucan()
	{


		// Same flow as the monkey choice, storing "Toucan".
		comment12Shown = true;

		commercialChoice1 = "Toucan";

		buttonCommercialMonkey.SetActive (false);
		buttonCommercialToucan.SetActive (false);
		textBox12Button.interactable= true;
		helpDisplayLarge.text = "Ya, every zoo has Monkeys. Our toucan exhibit is something special though. Good choice";

		yield return new WaitForSeconds (8.0f);
		uiManager.panelIsHiddenTrue12 ();
		textBox12.SetActive(false);
		helpActive = false;

		nextCommentTime = DateTime.Now;
		StartCoroutine(HelpCommentTimer());

	}

	public void StartPickPinkDrink()
	{
		// Button entry points for the drink prompt.
		StartCoroutine ("DrinkPickPink");
	}

	public void StartPickGreenDrink()
	{
		StartCoroutine ("DrinkPickGreen");
	}

	public void StartOrangeDrink()
	{
		StartCoroutine ("DrinkPickOrange");
	}

	public IEnumerator DrinkPickPink()
	{

		// Shows the chosen drink sprite at once. The prompt is then closed as in the commercial
		// handlers: the buttons are hidden, the choice and comment34Shown are stored, and after 6
		// seconds the lock is released and the timer restarted.
		drinkImage.sprite = drinkPink;

		buttonDrinkPink.SetActive (false);
		buttonDrinkGreen.SetActive (false);
		buttonDrinkOrange.SetActive (false);

		helpDisplayLarge.text = "A bit fruity, but the 'Strawberry Flamingo Supreme' should be a refreshing new drink choice for our visitors!";
		drinkChoice = "Pink";
		comment34Shown = true;
		textBox12Button.interactable= true;
		yield return new WaitForSeconds (6.0f);
		uiManager.panelIsHiddenTrue12 ();
		textBox12.SetActive(false);
		helpActive = false;

		nextCommentTime = DateTime.Now;
		StartCoroutine(HelpCommentTimer());

	}

	public IEnumerator DrinkPickGreen()
	{

		// Green variant of DrinkPickPink.
		drinkImage.sprite = drinkGreen;

		buttonDrinkPink.SetActive (false);
		buttonDrinkGreen.SetActive (false);
		buttonDrinkOrange.SetActive (false);

		helpDisplayLarge.text = "A bit tangy, but the 'Lime Turtle Extravaganza' should be a refreshing new drink choice for our visitors";
		drinkChoice = "Green";
		comment34Shown = true;
		textBox12Button.interactable= true;
		yield return new WaitForSeconds (6.0f);
		uiManager.panelIsHiddenTrue12 ();
		textBox12.SetActive(false);
		helpActive = false;

		nextCommentTime = DateTime.Now;
		StartCoroutine(HelpCommentTimer());

	}

	public IEnumerator DrinkPickOrange()
	{

		// Orange variant of DrinkPickPink.
		drinkImage.sprite = drinkOrange;

		buttonDrinkPink.SetActive (false);
		buttonDrinkGreen.SetActive (false);
		buttonDrinkOrange.SetActive (false);

		helpDisplayLarge.text = "A bit citrusy, but the 'Orange Tiger Paw Slush' should be a refreshing new drink choice for our visitors";
		drinkChoice = "Orange";
		textBox12Button.interactable= true;
		comment34Shown = true;
		yield return new WaitForSeconds (6.0f);
		uiManager.panelIsHiddenTrue12 ();
		textBox12.SetActive(false);
		helpActive = false;

		nextCommentTime = DateTime.Now;
		StartCoroutine(HelpCommentTimer());

	}

	//used in uiUpdates
	public void DrinkImageChange()
	{
		// Re-applies the stored drink sprite, e.g. after a load. It does nothing until the drink
		// prompt has been answered, and it leaves the sprite as it is for an unrecognised
		// drinkChoice.
		if (comment34Shown) {
			if (drinkChoice == "Pink") {
				drinkImage.sprite = drinkPink;
			} else if (drinkChoice == "Green") {
				drinkImage.sprite = drinkGreen;
			} else if (drinkChoice == "Orange") {
				drinkImage.sprite = drinkOrange;
			} 
		}
	}

	public void StartPickFox()
	{
		// In Unity, StartCoroutine runs the coroutine synchronously up to its first yield, so
		// costumeChoice and the sprite are already set when EntertainerBGImageChange runs on the
		// next line.
		StartCoroutine ("EntertainerPickFox");
		uiUpdates.EntertainerBGImageChange ();
	}

	public void StartPickTiger()
	{
		StartCoroutine ("EntertainerPickTiger");
		uiUpdates.EntertainerBGImageChange ();
	}

	public void StartPickBear()
	{
		StartCoroutine ("EntertainerPickBear");
		uiUpdates.EntertainerBGImageChange ();
	}
		
	public IEnumerator EntertainerPickFox()
	{

		// Completes the costume prompt: it stores the costume, sets comment6Shown, re-enables the
		// close button and after 6 seconds releases the lock and restarts the timer.
		entertainerImage.sprite = entertainerFox;

		buttonFox.SetActive (false);
		buttonTiger.SetActive (false);
		buttonBear.SetActive (false);

		helpDisplayLarge.text = "I'm sure Chad won't mind dressing up as a Fox. Good choice";
		costumeChoice = "Fox";
		textBox12Button.interactable= true;
		comment6Shown = true;
		yield return new WaitForSeconds (6.0f);
		uiManager.panelIsHiddenTrue12 ();
		textBox12.SetActive(false);
		helpActive = false;

		nextCommentTime = DateTime.Now;
		StartCoroutine(HelpCommentTimer());

	}

	public IEnumerator EntertainerPickTiger()
	{

		// Tiger variant of EntertainerPickFox.
		entertainerImage.sprite = entertainerTiger;

		buttonFox.SetActive (false);
		buttonTiger.SetActive (false);
		buttonBear.SetActive (false);

		helpDisplayLarge.text = "I'm sure Chad won't mind dressing up as a Tiger. Good choice";
		costumeChoice = "Tiger";
		textBox12Button.interactable= true;
		comment6Shown = true;
		yield return new WaitForSeconds (6.0f);
		uiManager.panelIsHiddenTrue12 ();
		textBox12.SetActive(false);
		helpActive = false;

		nextCommentTime = DateTime.Now;
		StartCoroutine(HelpCommentTimer());

	}

	public IEnumerator EntertainerPickBear()
	{

		// Bear variant of EntertainerPickFox.
		entertainerImage.sprite = entertainerBear;

		buttonFox.SetActive (false);
		buttonTiger.SetActive (false);
		buttonBear.SetActive (false);

		helpDisplayLarge.text = "I'm sure Chad won't mind dressing up as a Bear. Good choice";
		costumeChoice = "Bear";
		textBox12Button.interactable= true;
		comment6Shown = true;
		yield return new WaitForSeconds (6.0f);
		uiManager.panelIsHiddenTrue12 ();
		textBox12.SetActive(false);
		helpActive = false;

		nextCommentTime = DateTime.Now;
		StartCoroutine(HelpCommentTimer());

	}

	public void EntertainerImageChange()
	{
		// Maps the stored costume to its sprite. With no costume chosen (null or an unknown
		// value), the deer sprite is used. The sheep check comes after the mapping, so an active
		// sheep overrides the chosen costume.
		if (costumeChoice == "Bear") 
		{
			entertainerImage.sprite = entertainerBear;
		}

		else if (costumeChoice == "Tiger") 
		{
			entertainerImage.sprite = entertainerTiger;
		}

		else if (costumeChoice == "Fox") 
		{
			entertainerImage.sprite = entertainerFox;
		}


		else
		{
			entertainerImage.sprite = entertainerDeer;
		}

		if (entertainerSheepActive == true) 
		{
			entertainerImage.sprite = entertainerSheep;
		}
	}


	public void PickLlamaStart()
	{
		// Entry points for the petting zoo buttons. PettingZooPickGoat1 is called directly,
		// because it only changes the prompt.
		StartCoroutine ("PettingZooPickLlama");
	}

	public void PettingZooPickGoat2Start()
	{
		StartCoroutine ("PettingZooPickGoat2");
	}

	public IEnumerator PettingZooPickLlama()
	{

		// Hides both pairs of buttons, so the same handler completes the prompt from the first
		// round or from the second, after a goat pick.
		Llama.SetActive (false);
		Goat.SetActive (false);

		Llama2.SetActive (false);
		Goat2.SetActive (false);

		zoeHappy.SetActive (true);
		zoeNormal.SetActive (false);

		pettingZooImage.sprite = pettingZooLlama;
		helpDisplayLarge.text = "Good choice, I was nervous you were going to pick the sheep over the Llamas";
		comment4Shown = true;
		yield return new WaitForSeconds (7.0f);
		uiManager.panelIsHiddenTrue12 ();
		yield return new WaitForSeconds(1);
		textBox12Button.interactable= true;
		textBox12.SetActive(false);
		helpActive = false;
		// llamaPicked is set after the panel is gone; comment 5 and PettingZooImageChange read it
		// later.
		llamaPicked = true;


		nextCommentTime = DateTime.Now;
		zoeHappy.SetActive (false);
		zoeNormal.SetActive (true);
		StartCoroutine(HelpCommentTimer());

	}

	public void PettingZooPickGoat1()
	{
		// The first goat pick does not end the prompt. It keeps the lock, leaves comment4Shown
		// unset and swaps to the second pair of buttons.
		helpDisplayLarge.text = "You must have mis-clicked, I think you meant to pick Llama?";
		Goat.SetActive (false);
		Goat2.SetActive (true);

		Llama.SetActive (false);
		Llama2.SetActive (true);
	}

	public IEnumerator PettingZooPickGoat2()
	{

		// Second goat pick: the goat is accepted, comment4Shown is set and llamaPicked stays
		// false.
		Goat2.SetActive (false);
		Llama2.SetActive (false);

		//show Zoe frustrated
		zoeNormal.SetActive (false);
		zoeFrustrated.SetActive (true);

		helpDisplayLarge.text = "Fine... But I think we all know Llamas are all around better animals";
		comment4Shown = true;
		yield return new WaitForSeconds (7.0f);
		uiManager.panelIsHiddenTrue12 ();
		yield return new WaitForSeconds(1);

		//show Zoe normal
		zoeNormal.SetActive (true);
		zoeFrustrated.SetActive (false);
		textBox12Button.interactable= true;
		textBox12.SetActive(false);
		helpActive = false;
		llamaPicked = false;

		nextCommentTime = DateTime.Now;
		StartCoroutine(HelpCommentTimer());

	}

	//used in UI updates
	public void PettingZooImageChange()
	{
		// Switches the corner image only for the llama. With llamaPicked false the sprite is left
		// as it is, and the background update runs in both cases.
		if (llamaPicked == true)
		{
			pettingZooImage.sprite = pettingZooLlama;
		}

		uiUpdates.ChangeBGPettingZooImage ();
	}




	//tutorial controls
	public void StartTutorial()
	{
		// Guided start: tutorialEnable must be set before StartHelp1 runs, because StartHelp1
		// reads it at once.
		tutorialEnable = true;
		StartCoroutine ("StartHelp1");
		tutorialDecisionClicked = true;

	}

	public void StartGameNoTutorial()
	{
		// Skip path. StartHelp1 runs with tutorialEnable still false and shows only the short
		// message. Everything the tutorial would unlock step by step is enabled here directly,
		// including the second animal panel, and all tutorial markers are set.
		StartCoroutine ("StartHelp1");
		gemDisplay.SetActive (true);
		buyMultiplier.SetActive (true);
		upgradeButton.interactable = true;
		tutorialDecisionClicked = true;
		animalUnlock.animalPanel [1].SetActive (true);

		tutorialSkipped = true;
		TutorialCompleted = true;
		Tutorial1Complete = true;
		Tutorial2Complete = true;
		Tutorial3Complete = true;

		//bottom bar buttons
		uiManager.bottomPanelButton [(int)BottomPanelPos.achievement].interactable = true;
		uiManager.bottomPanelButton [(int)BottomPanelPos.stats].interactable = true;
		uiManager.bottomPanelButton [(int)BottomPanelPos.exchange].interactable = true;
		uiManager.bottomPanelButton [(int)BottomPanelPos.hire].interactable = true;

		//upper bar buttons
		uiManager.achievementButtonObject.SetActive (true);
		uiManager.statsButtonObject.SetActive (true);
		uiManager.storeButtonObject.SetActive (true);
	}

	public void UpgradeClickedBool()
	{
		// Hooked to the upgrade button. StartHelp1 waits on this flag.
		upgradeClicked = true;
	}

	public void ResetPanelsDefault()
	{
		// Puts the welcome screen back to its opening question, with the tutorial-controlled UI
		// switched off. The OK, yes and no buttons are hidden, so welcomeFirstButton is the one
		// left active.
		welcomeDisplay.text = "First I need to know how much experience you have running a zoo. Would you like me to guide you with a brief tutorial?";
		upgradeButton.interactable = false;
		gemDisplay.SetActive (false);
		buyMultiplier.SetActive (false);
		buyMultiplierLarge.SetActive (false);
		welcomeTextBox2.SetActive (false);
		welcomeTextBox1.SetActive (true);
		welcomeFirstButton.SetActive (true);
		tutorialOKButton1.SetActive (false);
		tutorialOKButton2.SetActive (false);
		tutorialNoButton.SetActive (false);
		tutorialYesButton.SetActive (false);
	}

	public IEnumerator StartHelp1() 
	{

		// Guided branch: closes the welcome panel after 3 seconds, opens the animal summary and
		// shows the help panel a second later, then falls through to the steps below.
		if (tutorialEnable == true) {
			welcomeDisplay.text = "Excellent, let's get started then!";

			yield return new WaitForSeconds (3f);

			uiManager.panelIsHiddenTrue8 ();
			uiManager.AnimalSummaryOpen ();
			yield return new WaitForSeconds (1f);
			uiManager.panelIsHiddenFalse12 ();
		} 
		else 
		{

			welcomeDisplay.text = "Silly me, of course you already know what you're doing. You can always check out the help menu in settings.";
			yield return new WaitForSeconds (5f);
			uiManager.panelIsHiddenTrue8 ();
			// Skip branch: the coroutine ends here without taking helpActive, so tips are not
			// blocked.
			yield break;
		}

		// The lock is held for the whole guided part and cleared by TutorialButton2Function.
		helpActive = true;
		textBox1.SetActive (true);
		startHelpText1 = true;
		uiManager.panelIsHiddenFalse12 ();
		textBox1Display.text = "Lets start by buying 30 Dung Beetles";

		//show the first text box
		while (animal [0].count < 30) 
		{
			// Polls twice a second until animal[0] reaches 30.
			yield return new WaitForSeconds(.5f);
		}
		textBox1Display.text = "Now that you have some beetles, their birth rate has increased.\n\nNotice that they're starting to mate";
		// The upgrade button becomes usable only now, so the upgrade step cannot be reached before
		// the player has 30 beetles.
		upgradeButton.interactable = true;

		//show the second text box
		yield return new WaitForSeconds (8f);
		textBox1Display.text = "Every second there's a chance that a new animal will be born or die, that's decided by its birth and death rate percentage.\n\nTo help your odds, I would visit the <color=#ffa500ff> upgrade panel </color>, the up arrow next to your beetle";
		// Waits until UpgradeClickedBool has run.
		while (upgradeClicked == false) 
		{
			yield return new WaitForSeconds(.5f);
		}

		Tutorial1Complete = true;
		// Moves the help panel to the end of its parent's children so it draws above the upgrade
		// menu that just opened.
		helpPanel.transform.SetAsLastSibling ();
		textBox1Display.text = "This is the animal upgrade menu. Here you can upgrade individual animals. \n\nBuy a few birth rate upgrades, watch as the birth rate percentage rises";

		yield return new WaitForSeconds (8f);
		uiManager.panelIsHiddenTrue12 ();

		Tutorial2Complete = true;
		textBox1.SetActive (false);
		// Continues in StartHelp2 once this box is closed.
		StartCoroutine ("StartHelp2");
	}

	public void StartHelp2Start()
	{
		// Lets the step be restarted by name from elsewhere, with the same behaviour as the call
		// at the end of StartHelp1.
		StartCoroutine ("StartHelp2");
	}

	public IEnumerator StartHelp2() 
	{
			//show the second textbox
		while (UIManager.upgradesOpen == true) 
		{
			// Waits, checking once a second, until the upgrade menu is closed, then 3 seconds more
			// before the next box appears.
			yield return new WaitForSeconds(1f);
		}

		yield return new WaitForSeconds (3f);
		textBox1.SetActive (true);
		uiManager.panelIsHiddenFalse12 ();
		tutorialOKButton1.SetActive (true);
		textBox1Display.text = "Now you can sell your beetles for cash. Be careful not to sell too many or the birth rate will drop significantly. \n\nThe trick is to balance the birth rate with the amount you're willing to sell";

	}

	public void TutorialButton1Function()
	{
		// First OK in the selling step: shows the second text and swaps to the second OK button,
		// which leads to TutorialButton2Function.
		tutorialOKButton1.SetActive (false);
		tutorialOKButton2.SetActive (true);

		textBox1Display.text = "It helps to increase the sell price of your animals once they're populating fast enough on their own. \n\nContinue selling beetles and upgrading them until you're comfortable building a new enclosure for spiders";


	}

	/// <summary>
	/// Last step of the guided part. It unlocks the spider panel, releases the lock that
	/// StartHelp1 took and starts TutorialEnd, as a load in this state does.
	/// </summary>
	public void TutorialButton2Function()
	{
		tutorialOKButton2.SetActive (false);

		animalUnlock.animalPanel [1].SetActive (true);
		uiManager.panelIsHiddenTrue12 ();
		Tutorial3Complete = true;
		helpActive = false;
		textBox1.SetActive (false);
		TutorialEndStart ();
	}

	public void TutorialEndStart()
	{
		
		// Starts TutorialEnd only on the guided path; a skipped tutorial already enabled these
		// controls in StartGameNoTutorial.
		if(tutorialEnable == true)
		{
			StartCoroutine ("TutorialEnd");
		}
	}

	public IEnumerator TutorialEnd()
	{


		// Gives the player 15 seconds, then waits, checking once a second, until the panel is free
		// and animal[1] has at least 4.
		yield return new WaitForSeconds (15f);

		while (helpActive == true || animal[1].count <4) 
		{
			yield return new WaitForSeconds(1f);
		}

		// Takes the lock again and keeps it through the three closing boxes; TutorialEnd4 releases
		// it.
		helpActive = true;
		yield return new WaitForSeconds (2);
		//show the second textbox
		uiManager.panelIsHiddenFalse12 ();
		textBox1.SetActive (true);
		textBox1Display.text = "It looks like you've got the hang of things. I'll go ahead and add the other controls for you to play with";

		yield return new WaitForSeconds (5f);
		//add functionality
		gemDisplay.SetActive (true);
		buyMultiplier.SetActive (true);

		// The rest of the controls were enabled above; tutorialButton3 leads to TutorialEnd2.
		tutorialButton3.SetActive (true);

		//bottom bar buttons
		uiManager.bottomPanelButton [(int)BottomPanelPos.achievement].interactable = true;
		uiManager.bottomPanelButton [(int)BottomPanelPos.stats].interactable = true;
		uiManager.bottomPanelButton [(int)BottomPanelPos.exchange].interactable = true;
		uiManager.bottomPanelButton [(int)BottomPanelPos.hire].interactable = true;

		//upper bar buttons
		uiManager.achievementButtonObject.SetActive (true);
		uiManager.statsButtonObject.SetActive (true);
		uiManager.storeButtonObject.SetActive (true);


	}

	public void TutorialEnd2()
	{
		// Second closing box; the button chain continues through tutorialButton4 to TutorialEnd3.
		textBox1Display.text = "When you close the game, your animals will continue to populate. But only for 2 hours.\n\nOnce we open the zoo we can find a way to increase the max idle time";

		tutorialButton3.SetActive (false);
		tutorialButton4.SetActive (true);

	}

	public void TutorialEnd3()
	{
		// Third closing box; tutorialButton5 leads to TutorialEnd4.
		textBox1Display.text = "As you continue to build your zoo, I'll explain things here and there. For now, your main goal should be to increase the zoo's income until you can open the zoo to visitors";

		tutorialButton4.SetActive (false);
		tutorialButton5.SetActive (true);
	}

	public void TutorialEnd4()
	{
		// Ends the tutorial: hides the box and panel, releases the lock and marks every tutorial
		// stage complete.
		tutorialButton5.SetActive (false);
		textBox1.SetActive (false);
		uiManager.panelIsHiddenTrue12 ();
		helpActive = false;
		TutorialCompleted = true;
		Tutorial1Complete = true;
		Tutorial2Complete = true;
		Tutorial3Complete = true;
	}

	public void ActivateNormalFeatures()
	{
		// Turns on the controls that the tutorial normally unlocks. The saved bottom-panel size
		// decides between the small and the large multiplier.
		gemDisplay.SetActive (true);
		upgradeButton.interactable = true;

		//upper bar buttons
		uiManager.achievementButtonObject.SetActive (true);
		uiManager.statsButtonObject.SetActive (true);
		uiManager.storeButtonObject.SetActive (true);

		if (SaveLoad.bottomPanelLargeActive == false) 
		{
			buyMultiplier.SetActive(true);
		} 
		else 
		{
			buyMultiplierLarge.SetActive (true);
		}
	}

	public void ActivateLargeBuyMultiplier()
	{
		// Switches to the large multiplier and resets the multiplier to 1, both the static value
		// and the button value, then runs BuyMultiplierButton so the shown state matches. The
		// explanatory comment follows once the panel is free.
		buyMultiplier.SetActive (false);
		buyMultiplierLarge.SetActive (true);

		BuyMultiplier.buyMultiplier = 1;
		buyMultiplierScript.buttonValue = 1;
		buyMultiplierScript.BuyMultiplierButton();

		StartCoroutine ("LargeBuyMultiplierComment");
	}


	//Check to see if the player should get some help

	//check to see if should give help comment1
	public void HelpCheck1Start()
	{
		// Entry points for the periodic hint checker, by name, so the stop call can reach it.
		StartCoroutine ("HelpCheck1");
	}

	public void HelpCheck1Stop()
	{
		StopCoroutine ("HelpCheck1");
	}

	public IEnumerator HelpCheck1() 
	{

		// Every 5 seconds it runs through the hint blocks in order. Each block checks helpActive
		// itself, so one pass can show several hints one after another as each releases the lock.
		// The loop ends once 14 or more species are owned.
		while (true) 
		{

			yield return new WaitForSeconds (5f);

			//block for animal price when they become higher than comparison value
			if (animal [0].baseCost > 3.8f && comment14Shown == false && helpActive == false) 
			{

				// Beetle price hint once animal[0].baseCost passes 3.8.
				helpActive = true;
				comment14Shown = true;
				textBox12.SetActive (true);
				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				// AnimalPriceUpdate refreshes cost before it is read, so the text shows the
				// current sell price.
				animal [0].AnimalPriceUpdate ();
				dungBeetleSellPrice = animal [0].cost;
				helpDisplayLarge.text = "Somehow the sell price of our dung beetles are already $ " + NumberConverter.Instance.GetNumberIntoString (dungBeetleSellPrice, false, false) + " each. Never would have guessed they could be so valuable";
				yield return new WaitForSeconds (7.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				textBox12.SetActive (false);
				helpActive = false;
			}

			//block for opening zoo
			if (Money.cash > 3000 && OpenZoo.zooIsOpen == false && help2Shown == false && helpActive == false) 
			{

				// Open-zoo hint once cash passes 3000 while the zoo is closed. Example: with 3500
				// cash and no open zoo it appears on the next 5-second check.
				helpActive = true;
				help2Shown = true;
				textBox12.SetActive (true);
				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				helpDisplayLarge.text = "You have enough money to open your zoo. It could be another source of income for us \n\nUse the button in the lower left to check it out";
				yield return new WaitForSeconds (7.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds(1);
				textBox12.SetActive (false);
				helpActive = false;
			}

			//block for saying you have enough money to open the trading post
			if (Money.cash > 200000 && Trader.tradePostOpen == false && helpActive == false) 
			{
				// Trading post hint once cash passes 200000 while the post is closed; help3Shown
				// keeps it to one showing.
				if (help3Shown == false) 
				{
					helpActive = true;
					// The lock is taken before the 5-second pause so nothing else opens the panel
					// in between.
					yield return new WaitForSeconds (5f);
					help3Shown = true;
					helpDisplayLarge.text = "You have enough money to open the trading post. We could sell our animals in bulk and earn some gems!";
					textBox12.SetActive (true);
					uiManager.panelIsHiddenFalse12 ();
					yield return new WaitForSeconds (7.0f);
					uiManager.panelIsHiddenTrue12 ();
					textBox12.SetActive (false);
					helpActive = false;
				}
			}

			//have you tried the buay multiplier?
			if (Stats.speciesOwned >= 4 && BuyMultiplier.buyMultiplierUsed == false && help4Shown == false && helpActive == false) 
			{
				// Multiplier hint with four or more species while the multiplier is still unused.
				// BuyMultiplierClickedFunction sets help4Shown too, so either one suppresses it.
				helpActive = true;
				yield return new WaitForSeconds (3f);
				help4Shown = true;
				helpDisplayLarge.text = "Have to tried the buy multiplier in the bottom right? \n\nIt allows you to buy or sell many animals at once! Try it and see how the prices on your animals change";
				textBox12.SetActive (true);
				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				yield return new WaitForSeconds (8.0f);
				uiManager.panelIsHiddenTrue12 ();
				textBox12.SetActive (false);
				helpActive = false;
			}

			//Explain rewards system
			if (Achievements.achievementCount >= 12 && help7Shown == false && helpActive == false) 
			{
				// Rewards explanation once 12 or more achievements are reached, in the small
				// panel.
				helpActive = true;
				yield return new WaitForSeconds (3f);
				help7Shown = true;
				largePanel.SetActive (false);
				smallPanel.SetActive (true);
				helpDisplaySmall.text = "Every 10 achievements you will receive gems. Each time you claim your gems, the next reward will be worth one additional gem";
				textBox13.SetActive (true);
				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				yield return new WaitForSeconds (8.0f);
				largePanel.SetActive (true);
				smallPanel.SetActive (false);
				uiManager.panelIsHiddenTrue12 ();
				textBox13.SetActive (false);
				helpActive = false;
			}

			// Gem/boost hint once 10 or more science is held and the zoo is open.
			if (Money.science >= 10 && OpenZoo.zooIsOpen == true && comment10Shown == false && helpActive == false)
			{
				helpActive = true;
				yield return new WaitForSeconds (3f);
				textBox12.SetActive(true);
				//show the textbox
				uiManager.panelIsHiddenFalse12 ();
				comment10Shown = true;
				helpDisplayLarge.text = "You have some gems to spend, have you checked out the boosts?";
				yield return new WaitForSeconds (9.0f);
				uiManager.panelIsHiddenTrue12 ();
				textBox12.SetActive(false);
				helpActive = false;
			}

			// Rare animal hint with six or more species in an open zoo, after the gem hint.
			if (Stats.speciesOwned >= 6 && OpenZoo.zooIsOpen == true && help6Shown == false && comment10Shown == true && helpActive == false) 
			{
				helpActive = true;
				yield return new WaitForSeconds (3f);
				largePanel.SetActive (false);
				smallPanel.SetActive (true);
				textBox13.SetActive (true);
				//show the rare animal textbox
				uiManager.panelIsHiddenFalse12 ();
				help6Shown = true;
				helpDisplaySmall.text = "Rare animals can be purchased with fossils, which are earned by selling your zoo. These animals give huge overarching benefits to your zoo";
				yield return new WaitForSeconds (9.0f);
				largePanel.SetActive (true);
				smallPanel.SetActive (false);
				uiManager.panelIsHiddenTrue12 ();
				textBox13.SetActive (false);
				helpActive = false;
			}

			// The checker ends once 14 or more species are owned; the hints still pending are not
			// shown after that.
			if (Stats.speciesOwned >= 14) 
			{
				yield return new WaitForSeconds (5f);

				yield break;
			}


		}
	}

	//starter for the buyMultiplierClicked function
	public void BuyMultiplierClicked()
	{
		// Entry point for the multiplier explanation.
		StartCoroutine ("BuyMultiplierClickedFunction");
	}

	public IEnumerator BuyMultiplierClickedFunction()
	{
		// Waits for the panel, checking once a second, then explains the multiplier, setting
		// help4Shown so HelpCheck1 does not repeat it.
		while (helpActive == true) 
		{
			yield return new WaitForSeconds (1f);
		}

		helpActive = true;
		yield return new WaitForSeconds (2f);
		help4Shown = true;
		helpDisplayLarge.text = "This is the buy multiplier. It allows you to buy or sell multiple of an animal per click. \n\nTry clicking the different multipliers and watch how the price of the animals change";
		textBox12.SetActive(true);
		//show the textbox
		uiManager.panelIsHiddenFalse12 ();
		yield return new WaitForSeconds (8.0f);
		uiManager.panelIsHiddenTrue12 ();
		textBox12.SetActive(false);
		helpActive = false;
	}

	public void HelpActiveFalse()
	{
		// Clears the lock for dialogues that leave it set, such as OpenZooHelp and OpenTraderHelp.
		helpActive = false;
	}

	//open zoo
	public void OpenZooHelp()
	{
		// Opens the open-zoo explanation box and takes the lock without clearing it; the box's own
		// controls or HelpActiveFalse can free it.
		helpActive = true;
		textBox3.SetActive(true);
		//show the open zoo textbox
		uiManager.panelIsHiddenFalse12 ();
		textBox12.SetActive(false);
		textBox13.SetActive (false);

		//start the checkmanualhelp program
		StopCoroutine ("HelpCheck1");
		// Stopping before starting keeps a single HelpCheck1 running. A finished checker, after
		// the 14-species exit, is started again too.
		StartCoroutine ("HelpCheck1");
	}

	//open trading post
	public void OpenTraderHelp()
	{
		// Trading post counterpart of OpenZooHelp, with the same lock and checker restart.
		helpActive = true;
		textBox9.SetActive(true);
		//show the open trading post textbox
		uiManager.panelIsHiddenFalse12 ();
		textBox12.SetActive(false);
		textBox13.SetActive (false);

		//start the checkmanualhelp program
		StopCoroutine ("HelpCheck1");
		StartCoroutine ("HelpCheck1");
	}


	//close help
	public void HelpClose()
	{
		// Entry point for the panel's close button.
		StartCoroutine ("HelpCloseRoutine");
	}

	public IEnumerator HelpCloseRoutine()
	{
		// Stops the dialogues that were started by name, so a closed tip ends at once. Choice
		// prompts and marker-setting lines that come after the current yield in those routines do
		// not run.
		StopCoroutine ("HelpSpider");
		StopCoroutine ("HelpFrog");
		StopCoroutine ("HelpComments");

		uiManager.panelIsHiddenTrue12 ();

		// The close counts as a finished comment: the next tip waits six minutes from now.
		nextCommentTime = DateTime.Now;
		yield return new WaitForSeconds (1);
		// After the one-second hide, it resets every panel part that a dialogue may have changed:
		// boxes, panel size, close button, portraits and the robot monkey image.
		helpActive = false;
		textBox12.SetActive (false);
		textBox13.SetActive (false);
		largePanel.SetActive(true);
		smallPanel.SetActive (false);
		textBox12Button.interactable= true;
		zoeNormal.SetActive (true);
		zoeHappy.SetActive (false);
		zoeFrustrated.SetActive (false);
		roboMonkey.SetActive (false);


		StopCoroutine ("HelpCommentTimer");
		// Stopped first so repeated closes leave one timer running.
		StartCoroutine ("HelpCommentTimer");
	}






	//default spider comments
	public void HelpSpiderStart()
	{
		// Entry point for the spider enclosure comment.
		StartCoroutine ("HelpSpider");
	}

	public IEnumerator HelpSpider()
	{

		// If the panel is busy, the comment waits 7 seconds and is then dropped, not queued.
		// Otherwise it shows once, unless comments are disabled.
		if (helpActive == true) 
		{
			yield return new WaitForSeconds (7.0f);
		} else if (disableComments == false) 
		{
			helpActive = true;


			//spider comment 1
			yield return new WaitForSeconds (1.0f);
			largePanel.SetActive(false);
			smallPanel.SetActive (true);
			textBox13.SetActive(true);

			//show the spider enclosure textbox
			uiManager.panelIsHiddenFalse12 ();
			helpDisplaySmall.text = "Do people actually like spiders? I guess it's all we can afford for now";
			yield return new WaitForSeconds (6.0f);
			uiManager.panelIsHiddenTrue12 ();
			yield return new WaitForSeconds(1);
			helpActive = false;
			textBox13.SetActive (false);
			largePanel.SetActive(true);
			smallPanel.SetActive (false);
		}


	}

	//default frog comments
	public void HelpFrogStart()
	{
		StartCoroutine ("HelpFrog");
	}

	public IEnumerator HelpFrog()
	{

		// Same drop-if-busy behaviour as HelpSpider, for the frog enclosure.
		if (helpActive == true) 
		{
			yield return new WaitForSeconds (7.0f);
		} else if (disableComments == false) 
		{
			helpActive = true;

			//frog Comment 1
			yield return new WaitForSeconds (1.0f);
			textBox13.SetActive (true);
			largePanel.SetActive(false);
			smallPanel.SetActive (true);
			//show the frog enclosure textbox
			uiManager.panelIsHiddenFalse12 ();
			helpDisplaySmall.text = "Frogs are a bit more adorable than spiders, I guess";
			yield return new WaitForSeconds (6.0f);
			uiManager.panelIsHiddenTrue12 ();
			yield return new WaitForSeconds(1);
			helpActive = false;
			textBox13.SetActive (false);
			largePanel.SetActive(true);
			smallPanel.SetActive (false);
		}


	}

	public void HelpMonkeyStart()
	{
		StartCoroutine ("HelpMonkey");
	}

	public IEnumerator HelpMonkey()
	{

		// Unlike the spider and frog comments, this one waits for the panel before it checks
		// disableComments.
		while (helpActive == true) 
		{
			yield return new WaitForSeconds (2.0f);
		}
		if (disableComments == false) 
		{
			helpActive = true;

			//monkey comment
			yield return new WaitForSeconds (1.0f);
			textBox13.SetActive (true);
			zoeNormal.SetActive (false);
			zoeHappy.SetActive (true);
			largePanel.SetActive(false);
			smallPanel.SetActive (true);
			//show the monkey enclosure textbox
			uiManager.panelIsHiddenFalse12 ();
			helpDisplaySmall.text = "I think we can call ourself an official zoo with the addition of monkeys!";
			yield return new WaitForSeconds (7.0f);
			uiManager.panelIsHiddenTrue12 ();
			yield return new WaitForSeconds(1);
			zoeNormal.SetActive (true);
			zoeHappy.SetActive (false);
			textBox13.SetActive (false);
			largePanel.SetActive(true);
			smallPanel.SetActive (false);

		}
	}


	//first amenities display comment
	public void BathroomCommentStart()
	{
		StartCoroutine ("BathroomComment");
	}

	public IEnumerator BathroomComment()
	{
		// Three exact counts of build[0] trigger the lines: 5, 25 and 100. Because the test is
		// equality, the starter must be called while the count equals that value; a count of 6
		// matches no branch. The else-if chain shows at most one line per call.
		if (build [0].count == 5 && comment38Shown == false && disableComments == false) {
			//bathroom comment
			while (helpActive == true) {
				yield return new WaitForSeconds (2.0f);
			}

			helpActive = true;
			yield return new WaitForSeconds (1.0f);
			comment38Shown = true;
			//show the textbox
			textBox13.SetActive (true);
			zoeNormal.SetActive (false);
			zoeHappy.SetActive (true);
			largePanel.SetActive(false);
			smallPanel.SetActive (true);
			uiManager.panelIsHiddenFalse12 ();
			helpDisplaySmall.text = "I was pretty happy when I was able to have the porter john's removed from the zoo. These bathrooms, while nothing fancy, are a nice upgrade";
			yield return new WaitForSeconds (7.0f);
			uiManager.panelIsHiddenTrue12 ();
			yield return new WaitForSeconds(1);
			zoeNormal.SetActive (true);
			zoeHappy.SetActive (false);
			textBox13.SetActive (false);
			largePanel.SetActive(true);
			smallPanel.SetActive (false);
			helpActive = false;
		} 
		else if (build [0].count == 25 && comment39Shown == false && disableComments == false) 
		{
			//bathroom comment2
			while (helpActive == true) 
			{
				yield return new WaitForSeconds (2.0f);
			}

			helpActive = true;
			yield return new WaitForSeconds (1.0f);
			comment39Shown = true;
			//show the textbox
			textBox13.SetActive (true);
			zoeNormal.SetActive (false);
			zoeHappy.SetActive (true);
			largePanel.SetActive(false);
			smallPanel.SetActive (true);
			uiManager.panelIsHiddenFalse12 ();
			helpDisplaySmall.text = "These bathrooms are getting so nice, I swear visitors come to the zoo just to use our lush toilet paper";
			yield return new WaitForSeconds (7.0f);
			uiManager.panelIsHiddenTrue12 ();
			yield return new WaitForSeconds(1);
			zoeNormal.SetActive (true);
			zoeHappy.SetActive (false);
			textBox13.SetActive (false);
			largePanel.SetActive(true);
			smallPanel.SetActive (false);
			helpActive = false;
		} 
		else if (build [0].count == 100 && comment40Shown == false && disableComments == false) 
		{
			//bathroom comment 3
			while (helpActive == true) 
			{
				yield return new WaitForSeconds (2.0f);
			}

			helpActive = true;
			yield return new WaitForSeconds (1.0f);
			comment40Shown = true;
			//show the textbox
			textBox13.SetActive (true);
			zoeNormal.SetActive (false);
			zoeFrustrated.SetActive (true);
			largePanel.SetActive(false);
			smallPanel.SetActive (true);
			uiManager.panelIsHiddenFalse12 ();
			helpDisplaySmall.text = "Our toilets are essentially thrones now. Maybe we should rethink what we're investing our money into.";
			yield return new WaitForSeconds (7.0f);
			uiManager.panelIsHiddenTrue12 ();
			yield return new WaitForSeconds(1);
			zoeNormal.SetActive (true);
			zoeFrustrated.SetActive (false);
			textBox13.SetActive (false);
			largePanel.SetActive (true);
			smallPanel.SetActive (false);
			helpActive = false;
		}
	}

	//first amenities display comment
	public void BurgerCommentStart()
	{
		StartCoroutine ("BurgerComment");
	}

	public IEnumerator BurgerComment()
	{
		// Burger stall lines at exactly 1, 25 and 100 of build[2], with the same equality rule as
		// BathroomComment.
		if (build [2].count == 1 && comment41Shown == false && disableComments == false) {
			//burger comment
			while (helpActive == true) {
				yield return new WaitForSeconds (2.0f);
			}

			helpActive = true;
			yield return new WaitForSeconds (1.0f);
			comment41Shown = true;
			//show the textbox
			textBox13.SetActive (true);
			zoeNormal.SetActive (false);
			zoeHappy.SetActive (true);
			largePanel.SetActive(false);
			smallPanel.SetActive (true);

			uiManager.panelIsHiddenFalse12 ();
			helpDisplaySmall.text = "With that bit of money I guess we can build a decent grilling area. Should be able to keep the visitors fed at least";
			yield return new WaitForSeconds (7.0f);
			uiManager.panelIsHiddenTrue12 ();
			yield return new WaitForSeconds(1);
			zoeNormal.SetActive (true);
			zoeHappy.SetActive (false);
			textBox13.SetActive (false);
			largePanel.SetActive(true);
			smallPanel.SetActive (false);
			helpActive = false;
		} 
		else if (build [2].count == 25 && comment42Shown == false && disableComments == false) {
			//burger comment2
			while (helpActive == true) {
				yield return new WaitForSeconds (2.0f);
			}

			helpActive = true;
			yield return new WaitForSeconds (1.0f);
			comment42Shown = true;
			//show the textbox
			textBox13.SetActive (true);
			zoeNormal.SetActive (false);
			zoeHappy.SetActive (true);
			largePanel.SetActive(false);
			smallPanel.SetActive (true);
			uiManager.panelIsHiddenFalse12 ();
			helpDisplaySmall.text = "People are coming to our zoo just to try our burgers!";
			yield return new WaitForSeconds (7.0f);
			uiManager.panelIsHiddenTrue12 ();
			yield return new WaitForSeconds(1);
			zoeNormal.SetActive (true);
			zoeHappy.SetActive (false);
			textBox13.SetActive (false);
			largePanel.SetActive(true);
			smallPanel.SetActive (false);
			helpActive = false;
		} 
		else if (build [2].count == 100 && comment43Shown == false && disableComments == false) 
		{
			//burger comment 3
			while (helpActive == true) 
			{
				yield return new WaitForSeconds (2.0f);
			}

			helpActive = true;
			yield return new WaitForSeconds (1.0f);
			comment43Shown = true;
			//show the textbox
			textBox13.SetActive (true);
			zoeNormal.SetActive (false);
			zoeHappy.SetActive (true);
			largePanel.SetActive(false);
			smallPanel.SetActive (true);
			uiManager.panelIsHiddenFalse12 ();
			helpDisplaySmall.text = "When you go to a zoo you don't expect fancy food. These truffle oil burgers are ridiculously good though";
			yield return new WaitForSeconds (7.0f);
			uiManager.panelIsHiddenTrue12 ();
			yield return new WaitForSeconds(1);
			zoeNormal.SetActive (true);
			zoeHappy.SetActive (false);
			helpActive = false;
			textBox13.SetActive (false);
			largePanel.SetActive(true);
			smallPanel.SetActive (false);
		}
	}


	//first amenities display comment
	public void BugExhibitCommentStart()
	{
		StartCoroutine ("BugExhibitComment");
	}

	public IEnumerator BugExhibitComment()
	{
		// Bug exhibit lines at exactly 1, 25 and 100 of build[3], with the same equality rule as
		// BathroomComment.
		if (build [3].count == 1 && comment44Shown == false && disableComments == false) {
			//bug exhibit comment
			while (helpActive == true) {
				yield return new WaitForSeconds (2.0f);
			}

			helpActive = true;
			yield return new WaitForSeconds (1.0f);
			comment44Shown = true;
			//show the textbox
			textBox13.SetActive (true);
			zoeNormal.SetActive (false);
			zoeHappy.SetActive (true);
			largePanel.SetActive(false);
			smallPanel.SetActive (true);
			uiManager.panelIsHiddenFalse12 ();
			helpDisplaySmall.text = "Upgrading our forest biome should help the value of our bugs!";
			yield return new WaitForSeconds (7.0f);
			uiManager.panelIsHiddenTrue12 ();
			yield return new WaitForSeconds(1);
			zoeNormal.SetActive (true);
			zoeHappy.SetActive (false);
			helpActive = false;
			textBox13.SetActive (false);
			largePanel.SetActive(true);
			smallPanel.SetActive (false);
		} 
		else if (build [3].count == 25 && comment45Shown == false && disableComments == false) {
			//bug exhibit comment2
			while (helpActive == true) {
				yield return new WaitForSeconds (2.0f);
			}

			helpActive = true;
			yield return new WaitForSeconds (1.0f);
			comment45Shown = true;
			//show the textbox
			textBox13.SetActive (true);
			zoeNormal.SetActive (false);
			zoeHappy.SetActive (true);
			largePanel.SetActive(false);
			smallPanel.SetActive (true);
			uiManager.panelIsHiddenFalse12 ();
			helpDisplaySmall.text = "I'm sure the Dung Beetles appreciate all the hard work you put into making them a nice home";
			yield return new WaitForSeconds (7.0f);
			uiManager.panelIsHiddenTrue12 ();
			yield return new WaitForSeconds(1);
			zoeNormal.SetActive (true);
			zoeHappy.SetActive (false);
			helpActive = false;
			textBox13.SetActive (false);
			largePanel.SetActive(true);
			smallPanel.SetActive (false);
		} 
		else if (build [3].count == 100 && comment46Shown == false && disableComments == false) 
		{
			//bug exhibit comment 3
			while (helpActive == true) {
				yield return new WaitForSeconds (2.0f);
			}

			helpActive = true;
			yield return new WaitForSeconds (1.0f);
			comment46Shown = true;
			//show the textbox
			textBox13.SetActive (true);
			zoeNormal.SetActive (false);
			zoeHappy.SetActive (true);
			largePanel.SetActive(false);
			smallPanel.SetActive (true);
			uiManager.panelIsHiddenFalse12 ();
			helpDisplaySmall.text = "I swear I would rather live in the bug exhibit than my own home. It has become beyond extravagant at this point";
			yield return new WaitForSeconds (7.0f);
			uiManager.panelIsHiddenTrue12 ();
			yield return new WaitForSeconds(1);
			zoeNormal.SetActive (true);
			zoeHappy.SetActive (false);
			helpActive = false;
			textBox13.SetActive (false);
			largePanel.SetActive(true);
			smallPanel.SetActive (false);
		}
	}



	//RobotMonkey start
	public void RobotMonkeyStart()
	{
		// Starts part 1 of the robot monkey story.
		StartCoroutine ("RobotMonkey1");
	}

	public void RoboMonkeyOK()
	{
		// Advances the robot monkey dialogue by one step, based on which roboMonkeyBool marker is
		// set. The steps that need timed pauses are coroutines started by name; the others run
		// directly. With no marker set it does nothing.
		if (roboMonkeyBool1) 
		{
			RobotMonkey2 ();

		}

		else if (roboMonkeyBool2) 
		{
			RobotMonkey3 ();

		}

		else if (roboMonkeyBool3) 
		{
			RobotMonkey4 ();

		}

		else if (roboMonkeyBool4) 
		{
			StartCoroutine ("RobotMonkey5");

		}

		else if (roboMonkeyBool5) 
		{
			RobotMonkey7 ();

		}

		else if (roboMonkeyBool6) 
		{
			StartCoroutine ("RobotMonkey8");

		}

		else if (roboMonkeyBool7) 
		{
			RobotMonkey9 ();

		}

		else if (roboMonkeyBool8) 
		{
			RobotMonkey10 ();

		}

		else if (roboMonkeyBool9) 
		{
			StartCoroutine ("RobotMonkey11");

		}

		else if (roboMonkeyBool10) 
		{
			StartCoroutine ("RobotMonkey12");

		}

		else if (roboMonkeyBool11) 
		{
			MonkeyApocalypseEnd2 ();

		}

		else if (roboMonkeyBool12) 
		{
			MonkeyApocalypseEnd3 ();

		}

		else if (roboMonkeyBool13) 
		{
			StartCoroutine ("MonkeyApocalypseEnd4");

		}

	}

	public IEnumerator RobotMonkey1()
	{
		// Marks part 1 as running, waits for the panel, then shows the robot's first line with the
		// close button disabled, so the OK button drives the exchange.
		roboMonkeyPart1 = true;

		while (helpActive == true) 
		{
			yield return new WaitForSeconds (2.0f);
		}

		helpActive = true;
		// The lock is taken before this 5-second pause.
		yield return new WaitForSeconds (5f);
		textBox12.SetActive (true);
		textBox12Button.interactable= false;
		zoeNormal.SetActive (false);
		roboMonkey.SetActive (true);
		roboMonkeyDialogueImage.sprite = roboMonkeyGood;
		roboMonkeyButtonOK.SetActive (true);
		uiManager.panelIsHiddenFalse12 ();
		roboMonkeyBool1 = true;

		helpDisplayLarge.text = "Greetings Zookeeper, I am RoboMonkey 3000, the far superior upgrade from RoboMonkey 2000 \n\nI think you may have noticed I already tripled your visitor income";

	}

	public void RobotMonkey2()
	{
		// Step 2: text only; the robot portrait stays.
		roboMonkeyBool1 = false;
		roboMonkeyBool2 = true;
		helpDisplayLarge.text = "The only thing I request in return is several million bundles of bananas \n\nI'm hoping you can help me with this, yes?";


	}

	public void RobotMonkey3()
	{
		roboMonkeyBool2 = false;
		roboMonkeyBool3 = true;
		// Step 3: the reply is shown with the normal portrait instead of the robot.
		roboMonkey.SetActive (false);
		zoeNormal.SetActive (true);

		helpDisplayLarge.text = "Nice to meet you RoboMonkey, I am Zoe, I tend to all the animals here at the zoo. \n\nWe appreciate your help, but several million bundles of bananas is not something we can really do";


	}

	public void RobotMonkey4()
	{
		roboMonkeyBool3 = false;
		roboMonkeyBool4 = true;

		// Step 4: the robot portrait returns for its last line of part 1.
		roboMonkey.SetActive (true);
		zoeNormal.SetActive (false);

		helpDisplayLarge.text = "Hmmm... I see. I shall go speak with the other monkeys and see if I can get them to help collect more bananas \n\nLet me know if I can be of anymore assistance, farewell";

	}

	public IEnumerator RobotMonkey5()
	{
		// Closes part 1: hides the panel, releases the lock, stamps roboMonkeyTime1 and starts the
		// countdown to part 2.
		roboMonkeyBool4 = false;
		uiManager.panelIsHiddenTrue12 ();
		yield return new WaitForSeconds(1);
		textBox12Button.interactable= true;
		roboMonkey.SetActive (false);
		zoeNormal.SetActive (true);
		helpActive = false;
		roboMonkeyButtonOK.SetActive (false);
		textBox12.SetActive (false);

		roboMonkeyPart1 = false;

		roboMonkeyTimerActive1 = true;
		roboMonkeyTime1 = System.DateTime.Now;

		StartCoroutine ("RobotMonkeyTimeFunction1");

	}

	//just here in case something happens w/ the robomonkey time function
	public void RobotMonkeyTimerFunction1Starter()
	{
		// Restarts the countdown by name, e.g. after a load with roboMonkeyTimerActive1 still set.
		StartCoroutine ("RobotMonkeyTimeFunction1");
	}

	public IEnumerator RobotMonkeyTimeFunction1()
	{
		while (true) 
		{
			// Checks roughly every 18 seconds (a 3-second wait, the check, then 15 seconds).
			// Example: with roboMonkeyTime1 at 10:00:00, part 2 starts at the first check after
			// 10:02:00.
			yield return new WaitForSeconds (3);

			if (DateTime.Now > (roboMonkeyTime1.AddMinutes (2))) 
			{
				StartCoroutine ("RobotMonkey6");
				break;
			}

			yield return new WaitForSeconds (15f);
		}
	}

	public IEnumerator RobotMonkey6()
	{
		// Part 2 waits for the panel like the other dialogues, then clears the countdown marker
		// and opens with the close button disabled.
		roboMonkeyPart2 = true;
		while (helpActive == true) 
		{
			yield return new WaitForSeconds (2.0f);
		}

		helpActive = true;
		yield return new WaitForSeconds (1f);

		roboMonkeyTimerActive1 = false;
		textBox12Button.interactable= false;
		textBox12.SetActive (true);
		zoeNormal.SetActive (false);
		roboMonkey.SetActive (true);
		roboMonkeyDialogueImage.sprite = roboMonkeyGood;
		roboMonkeyButtonOK.SetActive (true);
		uiManager.panelIsHiddenFalse12 ();
		roboMonkeyBool5 = true;

		helpDisplayLarge.text = "ZOE!!! I demanded several million bananas! And yet, here I am with a mere thousand bananas \n\nThere will be dire consequences for this!";

	}

	public void RobotMonkey7()
	{
		// Step 5→6: the normal portrait answers.
		roboMonkeyBool5 = false;
		roboMonkeyBool6 = true;
		roboMonkey.SetActive (false);
		zoeNormal.SetActive (true);

		helpDisplayLarge.text = "Whoa whoa whoa, I tried my best. I don't know where to even find anymore bananas";
	}

	public IEnumerator RobotMonkey8()
	{
		// The OK button is hidden during the 6 + 2 second exchange so a tap cannot skip ahead; it
		// returns after the second line.
		roboMonkeyButtonOK.SetActive (false);
		roboMonkeyBool6 = false;
		roboMonkeyBool7 = true;

		roboMonkey.SetActive (true);
		zoeNormal.SetActive (false);


		helpDisplayLarge.text = "I can clearly see humans should not be in charge here. I think it's time for....";
		yield return new WaitForSeconds (6.0f);
		// The portrait image switches to roboMonkeyBad before the next line.
		roboMonkeyDialogueImage.sprite = roboMonkeyBad;


		helpDisplayLarge.text = "SUPER ROBO-MONKEY 4000 OVERLORD!!!!!";
		yield return new WaitForSeconds (2.0f);
		roboMonkeyButtonOK.SetActive (true);

	}

	public void RobotMonkey9()
	{
		// Step 7→8: the frustrated portrait answers.
		roboMonkeyBool7 = false;
		roboMonkeyBool8 = true;

		roboMonkey.SetActive (false);
		zoeFrustrated.SetActive (true);

		helpDisplayLarge.text = "Wait, weren't you RoboMonkey '3000'???";
	}

	public void RobotMonkey10()
	{
		// The first OK button is swapped for roboMonkeyButtonOK2 here; it still leads to
		// RoboMonkeyOK, which now finds roboMonkeyBool9.
		roboMonkeyButtonOK.SetActive (false);
		roboMonkeyBool8 = false;
		roboMonkeyBool9 = true;

		roboMonkey.SetActive (true);
		zoeFrustrated.SetActive (false);
		roboMonkeyButtonOK2.SetActive (true);

		helpDisplayLarge.text = "Don't question the SUPER ROBO-MONKEY 4000 OVERLORD! I upgraded! \n\nI will forge a new world, run by Monkeys, where every monkey has millions of bananas all for themselves.";
	}

	public IEnumerator RobotMonkey11()
	{

		// Hides the panel and turns the 19 improvement icons into bananas. After 8 seconds it
		// reopens the panel with the caged portrait and roboMonkeyButtonOK3.
		roboMonkeyButtonOK2.SetActive (false);
		roboMonkeyBool9 = false;
		roboMonkeyBool10 = true;
		uiManager.panelIsHiddenTrue12 ();


		yield return new WaitForSeconds (1f);
		roboMonkeyBool9 = false;
		roboMonkey.SetActive (false);


		// Same 19-entry range as Start; improvementImages must be filled before this runs.
		for (j = 0; j <=18; j++)
		{
			improvementImages[j].sprite = banana;

		}

		yield return new WaitForSeconds (8f);
		uiManager.panelIsHiddenFalse12 ();

		zoeCaged.SetActive (true);
		textBox12.SetActive (true);
		roboMonkeyButtonOK3.SetActive (true);

		helpDisplayLarge.text = "Well... RoboMonkey 3000 locked me up so I wouldn't 'interfere' with his grand plans. \n\nI'm thinking there's something in the zoo improvements we can come up with to put a stop to this";

	}

	public IEnumerator RobotMonkey12()
	{
		// Closes part 2 and enters the story's middle state: the lock is released,
		// monkeyApocalypse is set and the normal tip timer stops, with MonkeyApocalypseComments
		// taking over.
		roboMonkeyBool10 = false;
		uiManager.panelIsHiddenTrue12 ();
		yield return new WaitForSeconds (1);
		textBox12Button.interactable= true;
		zoeCaged.SetActive (false);
		zoeNormal.SetActive (true);
		roboMonkeyButtonOK3.SetActive (false);
		helpActive = false;
		roboMonkeyPart2 = false;
	

		roboMonkeyPart2Complete = true;

		monkeyApocalypse = true;

		//timer functionality
		textBox12.SetActive (false);

		// Stops the named timer so normal tips pause until MonkeyApocalypseEnd4 restarts it.
		HelpCommentTimerStopper ();

		StartCoroutine ("MonkeyApocalypseComments");

		// Restamped after MonkeyApocalypseComments has started; that routine first checks the time
		// 8 seconds later, so it measures from this moment.
		roboMonkeyTime1 = System.DateTime.Now;

	}



	//on load functionality
	public void MonkeyApocalypseOnLoad()
	{
		// Re-applies the banana icons after a load in the middle state, over the 19 icons.
		for (j = 0; j <=18; j++)
		{
			//bannana icon
			improvementImages[j].sprite = banana;

		}
	}

	public void MonkeyApocalypseReplaceImprovementIconsWithBananas()
	{
		// Same banana icon loop as MonkeyApocalypseOnLoad, for other callers.
		for (j = 0; j <=18; j++)
		{
			improvementImages[j].sprite = banana;

		}
	}

	//main comments
	public void MonkeyApocalypseCommentsStart()
	{
		// Entry points by name, so the middle-state comments can be stopped or restarted, e.g.
		// after a load.
		StartCoroutine ("MonkeyApocalypseComments");
	}

	public void MonkeyApocalypseCommentsStop()
	{
		StopCoroutine ("MonkeyApocalypseComments");
	}

	public IEnumerator MonkeyApocalypseComments()
	{
		while (true) 
		{
			// Every pass waits 8 seconds, offers the three timed comments in order, then waits 30
			// seconds. The routine ends once all three are shown.
			yield return new WaitForSeconds (8f);

			//RobotMonkey Comment 1
			if(System.DateTime.Now > (roboMonkeyTime1.AddMinutes (5)) && roboComment1Shown == false)
			{
				// First comment, more than 5 minutes after roboMonkeyTime1.
				while (helpActive == true) 
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1f);
				roboMonkey.SetActive (true);
				roboMonkeyDialogueImage.sprite = roboMonkeyBad;

				zoeNormal.SetActive (false);
				textBox12.SetActive (true);
				uiManager.panelIsHiddenFalse12 ();
				roboComment1Shown = true;

				helpDisplayLarge.text = "Our zoo is running at near maximum efficiency. The more money we pull from these humans, the more bananas I can obtain!";

				yield return new WaitForSeconds (8.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds (1);
				roboMonkey.SetActive (false);
				zoeNormal.SetActive (true);
				textBox12.SetActive (false);
				helpActive = false;

			}

			//RobotMonkey Comment 2
			if(System.DateTime.Now > (roboMonkeyTime1.AddMinutes (15)) && roboComment2Shown == false && roboComment1Shown == true)
			{
				// Second comment, more than 15 minutes after roboMonkeyTime1 and after the first.
				// Example: if a load delays the first to minute 20, both can appear in the same
				// pass, one after the other.
				while (helpActive == true) 
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1f);
				roboMonkey.SetActive (true);
				roboMonkeyDialogueImage.sprite = roboMonkeyBad;
				zoeNormal.SetActive (false);
				textBox12.SetActive (true);
				uiManager.panelIsHiddenFalse12 ();
				roboComment2Shown = true;

				helpDisplayLarge.text = "I bet you if I put humans in an exhibit, they would be the most popular attraction at the zoo. \n\nThey would have to appear to be in their natural habitat though, so I should give them a reclining chair and a large slurpy";

				yield return new WaitForSeconds (9.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds (1);
				roboMonkey.SetActive (false);
				zoeNormal.SetActive (true);
				textBox12.SetActive (false);
				helpActive = false;

			}

			//RobotMonkey Comment 3
			if(System.DateTime.Now > (roboMonkeyTime1.AddMinutes (30)) && roboComment3Shown == false && roboComment2Shown == true)
			{
				// Third comment, more than 30 minutes after roboMonkeyTime1 and after the second.
				while (helpActive == true) 
				{
					yield return new WaitForSeconds (2.0f);
				}

				helpActive = true;
				yield return new WaitForSeconds (1f);
				roboMonkey.SetActive (true);
				roboMonkeyDialogueImage.sprite = roboMonkeyBad;
				zoeNormal.SetActive (false);
				textBox12.SetActive (true);
				uiManager.panelIsHiddenFalse12 ();
				roboComment3Shown = true;

				helpDisplayLarge.text = "I have almost finished furnishing the new human exhibit. I should install a TV too, what show is popular for humans? \n\nOh, I'll just put on Who Wants to Be A Billionaire";

				yield return new WaitForSeconds (8.0f);
				uiManager.panelIsHiddenTrue12 ();
				yield return new WaitForSeconds (1);
				roboMonkey.SetActive (false);
				zoeNormal.SetActive (true);
				textBox12.SetActive (false);
				helpActive = false;

			}

			//Once you've met all conditions above, end the help comments spurred on by the robo monkey
			if (roboComment1Shown == true && roboComment2Shown == true && roboComment3Shown == true) 
			{
				// All three shown; this routine is done.
				yield break;
			}

			yield return new WaitForSeconds (30f);
		}
	}

	public void MonkeyApocalypseEndStart()
	{
		// Entry point for part 3 of the robot monkey story.
		StartCoroutine ("MonkeyApocalypseEnd");
	}

	public IEnumerator MonkeyApocalypseEnd()
	{
		// Marks part 3, waits for the panel and opens it with the close button disabled.
		// roboMonkeyButtonOK4 is the button for this step.
		roboMonkeyPart3 = true;
		while (helpActive == true) 
		{
			yield return new WaitForSeconds (2.0f);
		}

		helpActive = true;
		yield return new WaitForSeconds (3f);
		textBox12.SetActive (true);
		textBox12Button.interactable= false;
		roboMonkeyBool11 = true;
		uiManager.panelIsHiddenFalse12 ();
		roboMonkey.SetActive (true);
		roboMonkeyDialogueImage.sprite = roboMonkeyBad;
		zoeNormal.SetActive (false);
		roboMonkeyButtonOK4.SetActive (true);
		helpDisplayLarge.text = "You say this chip will upgrade RoboMonkey 4000 to RoboMonkey 5000?? Excellent! \n\nPerhaps this will give me the power to create my own bananas!";
	
	}

	public void MonkeyApocalypseEnd2()
	{
		// OK4 is replaced by the first OK button for the rest of part 3, and the portrait switches
		// back to roboMonkeyGood.
		roboMonkeyBool11 = false;
		roboMonkeyBool12 = true;

		roboMonkeyButtonOK4.SetActive (false);
		roboMonkeyButtonOK.SetActive (true);

		roboMonkeyDialogueImage.sprite = roboMonkeyGood;
		helpDisplayLarge.text = "YES, I feel the surge of power! Soon I will craft my very own banan.... AGHHHHHHhhhhhhh. \n\nOoooh ooooh ahhh ahhh!";

	}

	public void MonkeyApocalypseEnd3()
	{
		// Step 12→13: the happy portrait answers.
		roboMonkeyBool12 = false;
		roboMonkeyBool13 = true;

		roboMonkey.SetActive (false);
		zoeHappy.SetActive (true);
		helpDisplayLarge.text = "I'm glad that's over with. Thanks for freeing me. \n\nI will be putting RoboMonkey 1000 on janitor duty now that he appears loyal. Just glad this didn't turn out to be a full monkey apocalypse";

	}

	public IEnumerator MonkeyApocalypseEnd4()
	{
		// Ends the story: releases the lock, clears the story flags and restarts the normal tip
		// timer.
		roboMonkeyBool13 = false;
		uiManager.panelIsHiddenTrue12 ();
		roboMonkeyButtonOK.SetActive (false);
		yield return new WaitForSeconds (1);
		textBox12Button.interactable= true;
		zoeHappy.SetActive (false);
		zoeNormal.SetActive (true);
		helpActive = false;
		textBox12.SetActive (false);

		roboMonkeyPart3 = false;
		monkeyApocalypse = false;

		//timer functionality
		HelpCommentTimerStopper ();
		// Stopped first so there is one timer afterwards.
		HelpCommentTimerStart ();


		// Stops the part-2 countdown in case it was restarted after a load.
		StopCoroutine ("RobotMonkeyTimeFunction1");

		// The Cthulhu introduction follows directly unless stats.cthulhuActive is already set.
		if (stats.cthulhuActive == false) 
		{
			StartCoroutine ("Cthulhu1");
		}




		//remove bananas from improvement icons
		for (j = 0; j <=18; j++)
		{
			// Restores the original improvement sprites, index by index;
			// originalImprovementSprites needs 19 entries.
			improvementImages[j].sprite = originalImprovementSprites[j];

		}

	}

	public void MonkeyApocalypseImprovementPanelReset()
	{
		// Restores the original icons while the middle state is active, e.g. before the panel is
		// rebuilt; outside that state it leaves the icons alone.
		if (monkeyApocalypse == true) 
		{
			for (j = 0; j <= 18; j++)
			{
				improvementImages[j].sprite = originalImprovementSprites[j];
			}
		}
	}



	//Cthulhu comment functionality
	public void ManualStartCthulhuComments()
	{
		// Starts the Cthulhu introduction directly, without the story ending.
		StartCoroutine ("Cthulhu1");
	}

	public void CthulhuOKButtonClick()
	{

		// Advances the Cthulhu tutorial from whichever cthulhuBool marker is set. Steps with
		// pauses are coroutines started by name. Markers 2 to 4 move to the next step on one call
		// each.
		if (cthulhuBool1) 
		{
			StartCoroutine ("Cthulhu2");
		}

		else if (cthulhuBool2) 
		{
			Cthulhu3 ();
		}

		else if (cthulhuBool3) 
		{
			Cthulhu4 ();
		}

		else if (cthulhuBool4) 
		{
			StartCoroutine ("Cthulhu5");
		}

		else if (cthulhuBool5) 
		{
			StartCoroutine ("Cthulhu6");
		}

	}

	public void CthulhuOKButtonCick2()
	{
		// The second OK button, shown by Cthulhu6, ends the tutorial.
		Cthulhu7 ();
	}

	public IEnumerator Cthulhu1()
	{
		// Marks the introduction as started at once, then waits 10 seconds and for the panel
		// before showing the egg. It leaves the lock held for the later steps.
		cthulhuPostMonkeyApocalypseStarted = true;

		yield return new WaitForSeconds (10f);
		while (helpActive == true) 
		{
			yield return new WaitForSeconds (2.0f);
		}

		helpActive = true;
		yield return new WaitForSeconds (3f);


		cthulhuBool1 = true;

		textBox12Button.interactable= false;
		textBox12.SetActive (true);
		uiManager.panelIsHiddenFalse12 ();

		cthulhuEggImage.SetActive (true);
		cthulhuOKButton.SetActive (true);
		helpDisplayLarge.text = "It looks like RoboMonkey left some sort an egg behind. It's definitely not looking of this world. \n\nI wonder if we can take special care of it and see what it hatches into";
	}

	public IEnumerator Cthulhu2()
	{

		// The OK button is hidden during the 5-second hatching pause so the step cannot be
		// triggered twice.
		cthulhuOKButton.SetActive (false);
		helpDisplayLarge.text = "Wait! I think it's already hatching!";
		yield return new WaitForSeconds (5);
		cthulhuBool1 = false;
		cthulhuBool2 = true;
		cthulhuEggImage.SetActive (false);
		cthulhuImage.SetActive (true);

		helpDisplayLarge.text = "";
		// stats.StartCthulhu runs while the text is blank; the speech appears a second later.
		stats.StartCthulhu ();
		yield return new WaitForSeconds (1);
		helpDisplayLarge.text = "<color=#098100ff>Hello Zoo Keepers! I am the mighty Cthulhu, I come from the deepest and darkest reaches of the ocean. \n\nI think we can get along, so long as you keep Cthulhu happy and fed. Click the new cthulhu button on the bottom bar </color>";
	}

	public void Cthulhu3()
	{

		// The Cthulhu panel's close button is hidden and the help panel is brought in front of it,
		// so this explanation cannot be skipped by closing the panel.
		cthulhuPanelCloseButton.SetActive (false);
		cthulhuBool2 = false;
		cthulhuBool3 = true;
		helpPanel.transform.SetAsLastSibling ();
		cthulhuOKButton.SetActive (true);
		zoeNormal.SetActive (false);
		helpDisplayLarge.text = "<color=#098100ff>This is the Cthulhu panel, You will notice that I produce one gem every 8 hours for you. \n\nThe bigger I get, the more gems I can produce, and eventually you and I can team up to rule the world</color>";
	}

	public void Cthulhu4()
	{
		// Restores the close button, hides the help box and reopens the animal summary for the
		// sacrifice step. The lock stays held.
		cthulhuPanelCloseButton.SetActive (true);
		cthulhuBool3 = false;
		cthulhuBool4 = true;
		cthulhuOKButton.SetActive (false);
		uiManager.panelIsHiddenTrue12 ();
		textBox12Button.interactable= true;
		cthulhuImage.SetActive (false);
		textBox12.SetActive (false);
		uiManager.AnimalSummaryOpen ();
	}

	public IEnumerator Cthulhu5()
	{
		// After 2 seconds the weight summary is refreshed and the sacrifice toggle and slider
		// appear. A second later cthulhuHelpPanel opens on top of the other panels.
		cthulhuBool4 = false;
		cthulhuBool5 = true;

		yield return new WaitForSeconds (2);
		stats.WeightUpdateSummary ();
		stats.sacrificeToggleObject.SetActive (true);
		stats.weightSummarySliderObject.SetActive (true);
		yield return new WaitForSeconds (1f);
		zoeNormal.SetActive (true);
		cthulhuHelpPanel.SetActive (true);
		cthulhuHelpPanel.transform.SetAsLastSibling ();
		cthulhuHelpTextbox.text = "The sacrifice button is a toggle for you to decide whether you want to sell animals, or sacrifice them to me, the mighty Cthulhu. \n\nClick the toggle and see it change the sell buttons to sacrifice buttons for some animals";

	}

	public IEnumerator Cthulhu6()
	{
		// Clears the text for 2 seconds, then shows the last line with cthulhuOkButton2.
		cthulhuHelpTextbox.text = "";
		yield return new WaitForSeconds (2);
		cthulhuBool5 = false;
		cthulhuBool6 = true;
		cthulhuOkButton2.SetActive (true);
		cthulhuHelpTextbox.text = "For now, I can only accept small animals. The largest animal I can consume... I mean adopt, is a snake. \n\nContinue sacrificing animals, and I will be able to accept better animals as well as produce more gems";
	}


	public void Cthulhu7()
	{
		// Ends the tutorial and releases the lock that Cthulhu1 took.
		cthulhuOkButton2.SetActive (false);
		cthulhuHelpPanel.SetActive (false);
		cthulhuBool6 = false;
		cthulhuTutorialFinished = true;
		helpActive = false;
	}


	//SellZooComments

	public void SellZooCommentsStart()
	{
		// Entry point for the sell-zoo follow-up.
		StartCoroutine ("SellZooComments");
	}

	public IEnumerator SellZooComments()
	{

		// Runs only for the first sale (zoosSold == 1): two lines with the close button disabled,
		// then the panel closes as a finished tip would.
		if (Stats.zoosSold == 1) 
		{
			while (helpActive == true) 
			{
				yield return new WaitForSeconds (2.0f);
			}

			helpActive = true;
			yield return new WaitForSeconds (5.0f);

			textBox12.SetActive (true);
			textBox12Button.interactable= false;
			zoeNormal.SetActive (false);
			zoeHappy.SetActive (true);
			uiManager.panelIsHiddenFalse12 ();
			helpDisplayLarge.text = "Congratulations on selling the zoo! Looks like you earned yourself some fossils. \n\nDon't worry, I made sure our zoo is in good hands";
			yield return new WaitForSeconds (9);
			helpDisplayLarge.text = "The zoo is open right from the beginning this time, so go spend the fossils you just earned. \n\nNow that we have some experience and a rare animal, we should be able to get this zoo off the ground a whole lot faster!";
			yield return new WaitForSeconds (10);
			uiManager.panelIsHiddenTrue12 ();
			yield return new WaitForSeconds (1);
			zoeNormal.SetActive (true);
			zoeHappy.SetActive (false);
			textBox12.SetActive (false);
			textBox12Button.interactable= true;
			helpActive = false;

			//set timer
			nextCommentTime = DateTime.Now;
			// Restarts the tip timer from now.
			StartCoroutine(HelpCommentTimer());
		}
	}



	//Sacrifice Human
	public void SacrificeHumanCommentStart()
	{
		// Only at level 10 or above with the sacrifice toggle on.
		if (Stats.level >= 10 && Stats.sacrificeToggleOn == true) 
		{ 
			StartCoroutine ("SacrificeHumanComment");
		}
	}

	public IEnumerator SacrificeHumanComment()
	{
		if (comment37Shown == false && disableComments == false) 
		{
			// The marker is set before waiting for the panel, so a second call during the wait
			// does not queue the comment again.
			comment37Shown = true;

			while (helpActive == true) {
				yield return new WaitForSeconds (2.0f);
			}

			helpActive = true;
			yield return new WaitForSeconds (1.0f);
			largePanel.SetActive (false);
			smallPanel.SetActive (true);
			textBox13.SetActive (true);
			//show the textbox
			uiManager.panelIsHiddenFalse12 ();
			helpDisplaySmall.text = "We.... We just sacrificed Humans to Cthulhu. There's no turning back at this point";
			yield return new WaitForSeconds (7.0f);
			uiManager.panelIsHiddenTrue12 ();
			yield return new WaitForSeconds (1);
			largePanel.SetActive (true);
			smallPanel.SetActive (false);
			textBox13.SetActive (false);
			helpActive = false;

		}
	}

	public void UnlockUnicornCommentStart()
	{
		StartCoroutine ("UnlockUnicornComment");
	}

	public IEnumerator UnlockUnicornComment()
	{
		// Shows once, after waiting for the panel; the marker is set only when the text appears.
		if (comment47Shown == false && disableComments == false) 
		{


			while (helpActive == true) 
			{
				yield return new WaitForSeconds (2.0f);
			}

			helpActive = true;
			yield return new WaitForSeconds (1.0f);

			comment47Shown = true;
			largePanel.SetActive (false);
			smallPanel.SetActive (true);
			textBox13.SetActive (true);
			//show the textbox
			uiManager.panelIsHiddenFalse12 ();
			helpDisplaySmall.text = "I always knew they were real...";
			yield return new WaitForSeconds (5.0f);
			uiManager.panelIsHiddenTrue12 ();
			yield return new WaitForSeconds (1);
			largePanel.SetActive (true);
			smallPanel.SetActive (false);
			textBox13.SetActive (false);
			helpActive = false;

		}
	}

	public void UnlockHumanCommentStart()
	{
		StartCoroutine ("UnlockHumanComment");
	}

	public IEnumerator UnlockHumanComment()
	{
		// Same once-only pattern as the unicorn comment.
		if (comment48Shown == false && disableComments == false) 
		{
			while (helpActive == true) 
			{
				yield return new WaitForSeconds (2.0f);
			}

			helpActive = true;
			yield return new WaitForSeconds (1.0f);

			comment48Shown = true;
			largePanel.SetActive (false);
			smallPanel.SetActive (true);
			textBox13.SetActive (true);
			//show the textbox
			uiManager.panelIsHiddenFalse12 ();
			helpDisplaySmall.text = "What could be more valuable than a human? It had to be done, this is what we've become";
			yield return new WaitForSeconds (5.0f);
			uiManager.panelIsHiddenTrue12 ();
			yield return new WaitForSeconds (1);
			largePanel.SetActive (true);
			smallPanel.SetActive (false);
			textBox13.SetActive (false);
			helpActive = false;

		}
	}

	public void UnlockLionCommentStart()
	{
		StartCoroutine ("UnlockLionComment");
	}

	public IEnumerator UnlockLionComment()
	{
		// Same once-only pattern as the unicorn comment.
		if (comment49Shown == false && disableComments == false) 
		{
			while (helpActive == true) 
			{
				yield return new WaitForSeconds (2.0f);
			}

			helpActive = true;
			yield return new WaitForSeconds (1.0f);

			comment49Shown = true;
			largePanel.SetActive (false);
			smallPanel.SetActive (true);
			textBox13.SetActive (true);
			//show the textbox
			uiManager.panelIsHiddenFalse12 ();
			helpDisplaySmall.text = "ROARRRRRRRrrrrrr!!!";
			yield return new WaitForSeconds (5.0f);
			uiManager.panelIsHiddenTrue12 ();
			yield return new WaitForSeconds (1);
			largePanel.SetActive (true);
			smallPanel.SetActive (false);
			textBox13.SetActive (false);
			helpActive = false;

		}
	}

	public void UnlockStegCommentStart()
	{
		StartCoroutine ("UnlockStegComment");
	}

	public IEnumerator UnlockStegComment()
	{
		// Same once-only pattern, with the happy portrait.
		if (comment50Shown == false && disableComments == false) 
		{

			while (helpActive == true) 
			{
				yield return new WaitForSeconds (2.0f);
			}

			helpActive = true;
			yield return new WaitForSeconds (1.0f);

			comment50Shown = true;

			zoeHappy.SetActive (true);
			zoeNormal.SetActive (false);
			largePanel.SetActive (false);
			smallPanel.SetActive (true);
			textBox13.SetActive (true);
			//show the textbox
			uiManager.panelIsHiddenFalse12 ();
			helpDisplaySmall.text = "I Found a sweet deal from this guy running a... What did he call it? Jurassic Zoo? Time to get prehistoric!";
			yield return new WaitForSeconds (5.0f);
			uiManager.panelIsHiddenTrue12 ();
			yield return new WaitForSeconds (1);
			zoeHappy.SetActive (false);
			zoeNormal.SetActive (true);
			largePanel.SetActive (true);
			smallPanel.SetActive (false);
			textBox13.SetActive (false);
			helpActive = false;

		}
	}


	public void RateUs1Start()
	{
		StartCoroutine ("RateUs1");
	}

	public IEnumerator RateUs1()
	{
		// Offered while the player has not rated and fewer than five zoos are sold. It leaves the
		// lock and the disabled close button to RateYesFunction or RateNoFunction.
		if (userRated == false && Stats.zoosSold <5) 
		{
			while (helpActive == true) 
			{
				yield return new WaitForSeconds (2.0f);
			}

			helpActive = true;
			yield return new WaitForSeconds (8f);

			textBox12.SetActive (true);
			textBox12Button.interactable= false;
			zoeNormal.SetActive (false);
			zoeHappy.SetActive (true);
			uiManager.panelIsHiddenFalse12 ();
			helpDisplayLarge.text = "Hey! Now that I've trained you to be this superb zoo keeper, I would greatly appreciate it if you took a moment to review the game! What do you think?";

			// The two answer buttons lead to RateYesFunction and RateNoFunction.
			RateYes.SetActive (true);
			RateNo.SetActive (true);

		}

	}

	public void RateYesFunctionStart()
	{
		StartCoroutine ("RateYesFunction");
	}

	public IEnumerator RateYesFunction()
	{
		// Application.OpenURL hands the fixed address to the platform; the panel closes after one
		// second.
		Application.OpenURL("market://details?id=com.example.IdleZooTycoon");
		yield return new WaitForSeconds (1);
		uiManager.panelIsHiddenTrue12 ();
		yield return new WaitForSeconds (1);
		zoeNormal.SetActive (true);
		zoeHappy.SetActive (false);
		textBox12.SetActive (false);
		textBox12Button.interactable= true;
		helpActive = false;
		// Marks the player as rated, so RateUs1 will not ask again.
		userRated = true;
		RateYes.SetActive (false);
		RateNo.SetActive (false);


	}

	public void RateNoFunctionStart()
	{
		StartCoroutine ("RateNoFunction");
	}

	public IEnumerator RateNoFunction()
	{
		// Closes the prompt and releases the lock; userRated stays false, so RateUs1 can ask again
		// later.
		uiManager.panelIsHiddenTrue12 ();
		yield return new WaitForSeconds (1);
		zoeNormal.SetActive (true);
		zoeHappy.SetActive (false);
		textBox12.SetActive (false);
		textBox12Button.interactable= true;
		helpActive = false;
		RateYes.SetActive (false);
		RateNo.SetActive (false);

	}

	public void BoostPriceIncreaseCommentStart()
	{
		StartCoroutine ("BoostPriceIncreaseComment");
	}

	public IEnumerator BoostPriceIncreaseComment()
	{

		// Shown once the second boost has been bought, or later; it waits 2 seconds after taking
		// the panel.
		if (comment53Shown == false && Stats.boostCount >= 2) 
		{
			while (helpActive == true) 
			{
				yield return new WaitForSeconds (2.0f);
			}

			helpActive = true;
			yield return new WaitForSeconds (2.0f);

			comment53Shown = true;

			largePanel.SetActive (false);
			smallPanel.SetActive (true);
			textBox13.SetActive (true);
			//show the textbox
			uiManager.panelIsHiddenFalse12 ();
			helpDisplaySmall.text = "The price of boosts increase each time you purchase them. When you sell your zoo, the price will go back down to where it was originally";
			yield return new WaitForSeconds (7.0f);
			uiManager.panelIsHiddenTrue12 ();
			yield return new WaitForSeconds (1);
			largePanel.SetActive (true);
			smallPanel.SetActive (false);
			textBox13.SetActive (false);
			helpActive = false;

		}

	}

	//inAppPurchaseComment
	public void InAppPurchaseCommentStart()
	{
		StartCoroutine ("InAppPurchaseComment");
	}

	public IEnumerator InAppPurchaseComment()
	{
		// Shown once, after a purchase, with the happy portrait.
		if (comment54Shown == false)
		{
			while (helpActive == true) 
			{
				yield return new WaitForSeconds (2.0f);
			}

			helpActive = true;
			yield return new WaitForSeconds (4.0f);

			comment54Shown = true;

			zoeHappy.SetActive (true);
			zoeNormal.SetActive (false);
			largePanel.SetActive (false);
			smallPanel.SetActive (true);
			textBox13.SetActive (true);
			//show the textbox
			uiManager.panelIsHiddenFalse12 ();
			helpDisplaySmall.text = "I'm sure you'll put those gems to good use. And thanks for supporting the game, every cent helps drive updates and a new game in the future!";
			yield return new WaitForSeconds (8.0f);
			uiManager.panelIsHiddenTrue12 ();
			yield return new WaitForSeconds (1);
			zoeHappy.SetActive (false);
			zoeNormal.SetActive (true);
			largePanel.SetActive (true);
			smallPanel.SetActive (false);
			textBox13.SetActive (false);
			helpActive = false;

		}
	}

	//large buyMultiplierComment
	public IEnumerator LargeBuyMultiplierComment()
	{

		

		// Unlike the other one-shot comments, this has no marker check, so each
		// ActivateLargeBuyMultiplier call shows it again.
		while (helpActive == true) 
		{
			yield return new WaitForSeconds (2.0f);
		}

		helpActive = true;
		yield return new WaitForSeconds (2.0f);

		comment62Shown = true;

		largePanel.SetActive (false);
		smallPanel.SetActive (true);
		textBox13.SetActive (true);
		//show the textbox
		uiManager.panelIsHiddenFalse12 ();
		helpDisplaySmall.text = "Seems you have too many animals to count, guess we should get a larger sell multiplier!";
		yield return new WaitForSeconds (7.0f);
		uiManager.panelIsHiddenTrue12 ();
		yield return new WaitForSeconds (1);
		largePanel.SetActive (true);
		smallPanel.SetActive (false);
		textBox13.SetActive (false);
		helpActive = false;

	}

	//toggle option for notifications
	public void NotificationsToggleFunction()
	{
		// Flips the preference and the check mark together.
		if (notificationsBool == false) 
		{
			notificationsCheckMark.SetActive (true);
			notificationsBool = true;
		} 
		else 
		{
			notificationsCheckMark.SetActive (false);
			notificationsBool = false;
		}
	}
		
	public void NotificationsChecker()
	{
		// Brings the check mark in line with notificationsBool, e.g. after a load.
		if (notificationsBool == true) 
		{
			notificationsCheckMark.SetActive (true);
		} 
		else 
		{
			notificationsCheckMark.SetActive (false);
		}
	}

	//notifications message
	public void NotificationMessageStart()
	{
		StartCoroutine ("NotificationMessage");
	}

	public IEnumerator NotificationMessage()
	{


		// Waits for the panel, pauses 8 seconds and asks with the close button disabled. The lock
		// is left to NotificationYes or NotificationNo.
		while (helpActive == true) 
		{
			yield return new WaitForSeconds (2.0f);
		}

		helpActive = true;
		yield return new WaitForSeconds (8f);

		textBox12.SetActive (true);
		textBox12Button.interactable= false;
		uiManager.panelIsHiddenFalse12 ();
		helpDisplayLarge.text = "Would you like to be notified when you've reached the max idle time? I can let you know when your animals stop breeding";

		notificationYesButtonObject.SetActive (true);
		notificationNoButtonObject.SetActive (true);
	}

	public void NotificationYes()
	{
		// Stores the answer, closes the prompt and releases the lock at once, then records the
		// analytics event.
		notificationsBool = true;
		notificationYesButtonObject.SetActive (false);
		notificationNoButtonObject.SetActive (false);

		uiManager.panelIsHiddenTrue12 ();
		helpActive = false;
		textBox12Button.interactable= true;
		textBox12.SetActive (false);
		stats.NotificationsYesAnalytic ();

	}

	public void NotificationNo()
	{
		// Stores the answer and records the analytics event; the closing text and lock release run
		// in NotificationNoComment.
		notificationsBool = false;
		StartCoroutine ("NotificationNoComment");
		stats.NotificationsNoAnalytic ();

	}

	public IEnumerator NotificationNoComment()
	{
		// The buttons and text are cleared, then after one second the settings reminder is shown
		// for 4 seconds.
		helpDisplayLarge.text = "";
		notificationYesButtonObject.SetActive (false);
		notificationNoButtonObject.SetActive (false);
		yield return new WaitForSeconds (1);
		helpDisplayLarge.text = "Ok. You can always turn notifications on in the settings panel";

		yield return new WaitForSeconds (4);
		uiManager.panelIsHiddenTrue12 ();
		helpActive = false;
		textBox12Button.interactable= true;
		textBox12.SetActive (false);


	}

	public void EscapeAnimalCommentStart()
	{
		StartCoroutine ("EscapeAnimalComment");
	}

	public IEnumerator EscapeAnimalComment()
	{
		
		// Waits for the panel and announces the escaped animal in the small panel.
		while (helpActive == true) 
		{
			yield return new WaitForSeconds (2.0f);
		}

		helpActive = true;
		yield return new WaitForSeconds (1.0f);
		largePanel.SetActive (false);
		smallPanel.SetActive (true);
		textBox13.SetActive (true);
		//show the escaped animal textbox
		uiManager.panelIsHiddenFalse12 ();
		// events.escapeAnimalSpeciesRandomInt must be a valid index into animal; its animalName
		// goes into the text.
		helpDisplaySmall.text = "A " + animal [events.escapeAnimalSpeciesRandomInt].animalName + " escaped from its enclosure. Find it for a reward.";
		yield return new WaitForSeconds (8.0f);
		uiManager.panelIsHiddenTrue12 ();
		yield return new WaitForSeconds (1);
		largePanel.SetActive (true);
		smallPanel.SetActive (false);
		textBox13.SetActive (false);
		helpActive = false;
		yield break;
	}





}

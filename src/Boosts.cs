/*
 * Runs the zoo's six boosts: a free mating boost, gem-priced visitor, birth-rate, animal donation,
 * cash windfall and time warp boosts, with costs that grow with use per zoo. Buying a boost takes
 * gems from Money.science, sets static flags and multipliers that other classes read, and for
 * timed boosts stores an end time and starts a timer coroutine. Each timer polls the clock,
 * updates the countdown text while the boost panel is open, and undoes its boost once the end time
 * passes or its flag is cleared. BoostUIUpdate recomputes prices and button states whenever the
 * panel opens, and CashWindfallUpdate keeps them current every second until CashWindfallUpdateStop
 * is called.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Analytics;
using Random = UnityEngine.Random;

public class Boosts : MonoBehaviour {

	public Text matingBoostDisplay, matingBoostTimeDisplay, visitorsBoostDisplay, visitorsBoostTimeDisplay, animalBoostDisplay, animalBoostTimeDisplay, animalDonationCount1Display, animalDonationCount2Display, animalDonationCount3Display, animalDonationCount4Display;
	public double eventStartTime;

	/// <summary>
	/// Added on top of the normal mating rate: 0.3 while the mating boost runs, shown as "x 1.3",
	/// and reset to 0 by MatingBoostTimer.
	/// </summary>
	public static float matingBoost;
	/// <summary>
	/// Static so other classes can read them; clearing a flag from elsewhere makes the matching
	/// timer undo its boost on its next poll.
	/// </summary>
	public static bool matingBoostActive, visitorBoostActive, animalBoostActive, animalDonationActive;
	public static int animalBoostAnimal;
	public static TimeSpan matingTimeLeft, visitorTimeLeft, animalTimeLeft,  animalDonationTimeLeft;
	/// <summary>
	/// End times are absolute wall-clock values from DateTime.Now, so a timer that wakes late still
	/// ends the boost on its first check after that moment.
	/// </summary>
	public static DateTime matingBoostEventStartTime, matingBoostEventEndTime, visitorBoostEventStartTime, visitorBoostEventEndTime, animalBoostEventStartTime, animalBoostEventEndTime, animalDonationEventStartTime, animalDonationEventEndTime; 

	public GameObject matingBoostText, matingBoostButton, matingBoostTime, matingButtonText, visitorsBoostText, visitorBoostButton, visitorBoostTime, visitorButtonText1, visitorButtonText2, animalBoostText, animalBoostButton, animalBoostTime, animalButtonText1, animalButtonText2;
	public ItemManager[] animal;
	public UIUpdates uiUpdates;
	public Money money;
	public Sprite[] animalSprite;
	public Image animalBoostImage;
	public Visitors visitors;
	public Achievements achievements;
	public UIManager uiManager;
	public Help help;
	public Events events;
	public GameTime gameTime;
	public Stats stats;
	public SaveLoad saveLoad;

	/// <summary>
	/// i is a shared field, not a local, and serves as the loop counter in both MatingSpeedCalc and
	/// AnimalDonation.
	/// </summary>
	public int i, donation1, donation2, donation3, donation4;
	public int donation1CountBefore, donation2CountBefore, donation3CountBefore, donation4CountBefore, donation1Count, donation2Count, donation3Count, donation4Count;
	public Image[] donationAnimalImage;
	public Button boost2, boost3, boost4, boost5, boost6;

	/// <summary>
	/// Seconds between mating and visitor timer polls: 5 after Start, then 1 from the first
	/// BoostUIUpdate on, so countdowns tick every second once the panel has opened. Each loop pass
	/// reads the current value.
	/// </summary>
	public static int timerRefresh;
	/// <summary>
	/// Prices in gems, all computed as base times 1.1 to the power of this zoo's purchase count,
	/// rounded to an int.
	/// </summary>
	public int visitorBoostCost, birthRateBoostCost, animalDonationBoostCost, cashWindfallCost, timeWarpCost;
	/// <summary>
	/// Per-zoo counts drive the price growth; the TotalCount fields below only go up.
	/// </summary>
	public int matingBoostCountThisZoo, visitorBoostCountThisZoo, birthRateBoostCountThisZoo, animalDonationBoostCountThisZoo, cashWindfallsThisZoo, timeWarpCountThisZoo;
	public int matingBoostTotalCount, visitorBoostTotalCount, birthRateBoostTotalCount, animalDonationBoostTotalCount, cashWindfallsTotalCount, timeWarpTotalCount;
	public Text visitorBoostCostDisplay, birthRateBoostCostDisplay, animalDonationBoostCostDisplay, cashWindfallCostDisplay, timeWarpCostDisplay;
	public Text cashWindfallDescriptionText;
	public float cashWindfallRewardAmount;
	public bool cashWindfallActiveBool;

	public int gemsSpentBoost1, gemsSpentBoost2, gemsSpentBoost3, gemsSpentBoost4, gemsSpentBoost5, gemsSpentBoost6; 

	public GameObject timeWarpObject;
	public Image timeWarpImage;
	public Text timeWarpText;
	public Text matingBoostAdPurchasedText;

	void Start()
	{
		timerRefresh = 5;
	}

	//UI UPDATES ON BOOST UI OPEN, TIMERS, DISABLE ADD/GEMS, SET NEW AMOUNTS
	public void BoostUIUpdate()
	{
		// From here on the mating and visitor timers refresh every second.
		timerRefresh = 1;
		if(matingBoostActive == true)
		{
			// When adsDisablePurchase is set, the mating boost stays on and its button is locked,
			// so no timer is restarted for it.
			if(stats.adsDisablePurchase == false)
			{
				StopCoroutine("MatingBoostTimer");
				StartCoroutine("MatingBoostTimer");
				matingButtonText.GetComponent<Text>().text = "Watch Video";
			}else{
				matingBoostButton.GetComponent<Button>().interactable = false;
				matingButtonText.GetComponent<Text>().text = "Permanently Active!";
			}
		}

		if(visitorBoostActive == true)
		{
			StopCoroutine("VisitorsBoostTimer");
			StartCoroutine("VisitorsBoostTimer");
		}

		if(animalBoostActive == true)
		{
			StopCoroutine("AnimalBoostTimer");
			StartCoroutine("AnimalBoostTimer");
		}

		// For example, with visitorBoostCountThisZoo at 2, 10 * 1.1^2 = 12.1, giving a price of
		// 12; at 5 purchases, 16.105 rounds to 16.
		visitorBoostCost = Mathf.RoundToInt(10f*Mathf.Pow(1.1f, visitorBoostCountThisZoo));
		birthRateBoostCost = Mathf.RoundToInt(5f*Mathf.Pow(1.1f, birthRateBoostCountThisZoo));
		animalDonationBoostCost = Mathf.RoundToInt(20f*Mathf.Pow(1.1f, animalDonationBoostCountThisZoo));
		cashWindfallCost = Mathf.RoundToInt(30f*Mathf.Pow(1.1f, cashWindfallsThisZoo));
		timeWarpCost = Mathf.RoundToInt(15f*Mathf.Pow(1.1f, timeWarpCountThisZoo));
		visitorBoostCostDisplay.text = "x " + visitorBoostCost;
		birthRateBoostCostDisplay.text = "x " + birthRateBoostCost;
		animalDonationBoostCostDisplay.text = "x " + animalDonationBoostCost;
		cashWindfallCostDisplay.text = "x " + cashWindfallCost;
		timeWarpCostDisplay.text = "x " + timeWarpCost;

		// The reward is 30% of Stats.totalZooValue, so a zoo worth $1,000,000 shows $300,000.
		cashWindfallRewardAmount = Stats.totalZooValue*0.30f;
		cashWindfallDescriptionText.text = "Receive cash equal to 30% of your zoo value ($" + NumberConverter.Instance.GetNumberIntoString(cashWindfallRewardAmount, false, false) + ")";
		events.freeGift = cashWindfallRewardAmount;
		// Started by name and stopped first, so every call to BoostUIUpdate keeps one copy.
		StopCoroutine("CashWindfallUpdate");
		StartCoroutine("CashWindfallUpdate");

		// Visitor boost needs enough gems, no visitor boost already running and an open zoo; the
		// birth-rate boost likewise needs its own boost to be idle.
		if(Money.science >= visitorBoostCost && visitorBoostActive == false && OpenZoo.zooIsOpen == true)
		{
			boost2.interactable = true;
		}else{
			boost2.interactable = false;
		}

		if(Money.science >= birthRateBoostCost && animalBoostActive == false)
		{
			boost3.interactable = true;
		}else{
			boost3.interactable = false;
		}

		// Donation needs at least four species, because AnimalDonation draws four distinct ones.
		if(Money.science >= animalDonationBoostCost && Stats.speciesOwned >= 4)
		{
			boost4.interactable = true;
		}else{
			boost4.interactable = false;
		}

		if(Money.science >= cashWindfallCost)
		{
			boost5.interactable = true;
		}else{
			boost5.interactable = false;
		}

		if(Money.science >= timeWarpCost)
		{
			boost6.interactable = true;
		}else{
			boost6.interactable = false;
		}
	}

	/// <summary>
	/// Same effect as VisitorsBoost but costs no gems and does not change counts or prices.
	/// </summary>
	public void VisitorsBoostFromCommercial()
	{
		visitorBoostEventStartTime = DateTime.Now;
		visitorBoostEventEndTime = visitorBoostEventStartTime.AddMinutes(120);
		visitorBoostActive = true;
		Visitors.visitorsBoost = 4.0f;
    	visitorsBoostText.SetActive(true);
       	visitorsBoostDisplay.text = "x 4";
       	StartCoroutine(VisitorsBoostTimer());
    	visitorBoostButton.GetComponent<Button>().interactable = false;
    	visitors.VisitorUIUpdate();
	}

    public void VisitorsBoost()
    {
    	// With too few gems nothing happens; all state changes and the charge live inside this
    	// check.
    	if(Money.science >= visitorBoostCost)
    	{
	    	visitorBoostEventStartTime = DateTime.Now;
	        visitorBoostEventEndTime = visitorBoostEventStartTime.AddMinutes(120);
			visitorBoostActive = true;
	    	Visitors.visitorsBoost = 4.0f;
	       	visitorsBoostText.SetActive(true);
	       	visitorsBoostDisplay.text = "x 4";

	       	Money.science -= visitorBoostCost;
	       	money.GemUpdate();
	       	gemsSpentBoost2 += visitorBoostCost;

	       	StartCoroutine(VisitorsBoostTimer());
	       	visitorBoostButton.GetComponent<Button>().interactable = false;

	       	Stats.boostCount ++;
	       	visitorBoostCountThisZoo ++;
	       	visitorBoostTotalCount ++;
	       	visitors.VisitorUIUpdate();
	       	achievements.BoostCountAchievementCheck();

	       	// The new price uses the count incremented just above, so the next purchase costs
	       	// more.
	       	visitorBoostCost = Mathf.RoundToInt(10f*Mathf.Pow(1.1f, visitorBoostCountThisZoo));
	        visitorBoostCostDisplay.text = "x " + visitorBoostCost;

	        help.BoostPriceIncreaseCommentStart();

	       	Analytics.CustomEvent("Boost 2 Purchase", new Dictionary<string, object>{{ "Best Animal", stats.animalsUnlockedOnce }});
    	}
    }

    /// <summary>
    /// Spends no gems and has no cost check; it sets a 60-minute boost and recalculates mating
    /// speed at once so the 0.3 takes effect without waiting.
    /// </summary>
    public void MatingBoost()
    {
    	matingBoostEventStartTime = DateTime.Now;
        matingBoostEventEndTime = matingBoostEventStartTime.AddMinutes(60);
		matingBoostActive = true;
    	matingBoost = 0.3f;
       	matingBoostText.SetActive(true);
       	matingBoostDisplay.text = "x 1.3";
       	StartCoroutine("MatingBoostTimer");
    	matingBoostButton.GetComponent<Button>().interactable = false;
    	Stats.boostCount ++;
    	matingBoostTotalCount ++;
    	achievements.BoostCountAchievementCheck();
    	MatingSpeedCalc();

    	Analytics.CustomEvent("Boost 1 Purchase", new Dictionary<string, object>{{ "Best Animal", stats.animalsUnlockedOnce }});
    }

    public void MatingSpeedCalc()
    {
    	// Only the first speciesOwned entries of animal are recalculated, so animal must hold at
    	// least that many items.
    	for(i = 0; i <= Stats.speciesOwned-1; i++)
		{
			animal[i].MatingSpeedCalc();
		}
    }

    public void AnimalBoost()
    {
    	if(Money.science >= birthRateBoostCost)
    	{
    		animalBoostEventStartTime = DateTime.Now;
    		// This boost lasts one minute from purchase.
    		animalBoostEventEndTime = animalBoostEventStartTime.AddMinutes(1);
			animalBoostActive = true;
			// The boosted animal is always the species with the highest index owned, speciesOwned
			// - 1, and its sprite is shown on the boost.
			animalBoostAnimal = Stats.speciesOwned-1;
			animalBoostImage.sprite = animalSprite[animalBoostAnimal];
			uiUpdates.BirthRateUpdate();
	       	animalBoostText.SetActive(true);
	       	animalBoostDisplay.text = "100%";
	       	StartCoroutine(AnimalBoostTimer());

	       	Money.science -= birthRateBoostCost;
	       	money.GemUpdate();
	       	gemsSpentBoost3 += birthRateBoostCost;

	       	animalBoostButton.GetComponent<Button>().interactable = false;
	       	Stats.boostCount ++;
	       	birthRateBoostCountThisZoo ++;
	       	birthRateBoostTotalCount ++;
	       	achievements.BoostCountAchievementCheck();

	       	birthRateBoostCost = Mathf.RoundToInt(5f*Mathf.Pow(1.1f, birthRateBoostCountThisZoo));
	       	birthRateBoostCostDisplay.text = "x " + birthRateBoostCost;

	       	help.BoostPriceIncreaseCommentStart();

	       	Analytics.CustomEvent("Boost 3 Purchase", new Dictionary<string, object>{{ "Best Animal", stats.animalsUnlockedOnce }});
    	}
    }

    public void AnimalDonation()
    {
    	if(Money.science >= animalDonationBoostCost && Stats.speciesOwned >= 4)
    	{
    		// Random.Range with ints excludes the upper bound, so each draw is an index from 0 to
    		// speciesOwned - 1. Each later draw repeats until it differs from the earlier ones,
    		// which ends only because the guard above needs four or more species.
    		donation1 = Random.Range(0,Stats.speciesOwned);
	    	donation2 = Random.Range(0,Stats.speciesOwned);
	    	while(donation2 == donation1)
	    	{
	    		donation2 = Random.Range(0,Stats.speciesOwned);
	    	}
	    	donation3 = Random.Range(0,Stats.speciesOwned);
	    	while(donation3 == donation1 || donation3 == donation2)
	    	{
	    		donation3 = Random.Range(0,Stats.speciesOwned);
	    	}
	    	donation4 = Random.Range(0,Stats.speciesOwned);
	    	while(donation4 == donation1 || donation4 == donation2 || donation4 == donation3)
	    	{
	    		donation4 = Random.Range(0,Stats.speciesOwned);
	    	}
			// Counts are saved before filling so the gain can be shown; the four picked species
			// are set to their maxCount.
			donation1CountBefore = animal[donation1].count;
			donation2CountBefore = animal[donation2].count;
			donation3CountBefore = animal[donation3].count;
			donation4CountBefore = animal[donation4].count;
			animal[donation1].count = animal[donation1].maxCount;
			animal[donation2].count = animal[donation2].maxCount;
			animal[donation3].count = animal[donation3].maxCount;
			animal[donation4].count = animal[donation4].maxCount;
			// For example, maxCount 50 and a previous count of 12 give a gain of 38, shown as "+
			// 38"; a species already full shows "+ 0".
			donation1Count = animal[donation1].maxCount - donation1CountBefore;
			donation2Count = animal[donation2].maxCount - donation2CountBefore;
			donation3Count = animal[donation3].maxCount - donation3CountBefore;
			donation4Count = animal[donation4].maxCount - donation4CountBefore;

			donationAnimalImage[0].sprite = animalSprite[donation1];
			donationAnimalImage[1].sprite = animalSprite[donation2];
			donationAnimalImage[2].sprite = animalSprite[donation3];
			donationAnimalImage[3].sprite = animalSprite[donation4];
			animalDonationCount1Display.text = "+ " + donation1Count.ToString("#,###0");
			animalDonationCount2Display.text = "+ " + donation2Count.ToString("#,###0");
			animalDonationCount3Display.text = "+ " + donation3Count.ToString("#,###0");
			animalDonationCount4Display.text = "+ " + donation4Count.ToString("#,###0");

			// Closes the current panel, then opens panel 16 to show the four donations.
			uiManager.ClickOffFunction();
	       	uiManager.panelIsHiddenFalse16();

	       	Money.science -= animalDonationBoostCost;
	       	money.GemUpdate();
	       	gemsSpentBoost4 += animalDonationBoostCost;

	       	Stats.boostCount ++;
	       	animalDonationBoostCountThisZoo ++;
	       	animalDonationBoostTotalCount ++;
	       	achievements.BoostCountAchievementCheck();

	       	animalDonationBoostCost = Mathf.RoundToInt(20f*Mathf.Pow(1.1f, animalDonationBoostCountThisZoo));
	       	animalDonationBoostCostDisplay.text = "x " + animalDonationBoostCost;

	       	help.BoostPriceIncreaseCommentStart();

	       	// Refreshes every owned species' "count / max" label, including the four just filled.
	       	for(i = 0; i <= Stats.speciesOwned-1; i++)
			{
				animal[i].countDisplay.text = animal[i].count.ToString("#,###0") + " / " + animal[i].maxCount.ToString("#,###0");
			}

    		Analytics.CustomEvent("Boost 4 Purchase", new Dictionary<string, object>{{ "Best Animal", stats.animalsUnlockedOnce }});
    	}
    }

	/// <summary>
	/// Started by name from BoostUIUpdate and MatingBoost, so StopCoroutine("MatingBoostTimer") can
	/// find and stop it.
	/// </summary>
	public IEnumerator MatingBoostTimer()
	{
		matingBoostTime.SetActive(true);
		matingButtonText.SetActive(false);
		while(true)
		{
			matingTimeLeft = matingBoostEventEndTime - DateTime.Now;
			// Both the end time passing and the flag being cleared lead here, which restores the
			// button, sets matingBoost to 0 and recalculates every owned animal.
			if(DateTime.Now > matingBoostEventEndTime || matingBoostActive == false)
			{
				matingBoost = 0f;
		        matingBoostText.SetActive(false);
		        matingBoostButton.GetComponent<Button>().interactable = true;
		        matingBoostTime.SetActive(false);
		        matingBoostActive = false;

		        matingButtonText.SetActive(true);
				MatingSpeedCalc();
		        yield break; //done once time is over
			}

	        if(matingTimeLeft.Ticks > 0 && UIManager.boostsOpen == true)
			{
				// The remaining time is turned into a DateTime only to format it; 90 minutes left
				// shows "01:30:00". This works because no boost here runs for 24 hours or more.
				matingBoostTimeDisplay.text = new DateTime(matingTimeLeft.Ticks).ToString("HH:mm:ss");
			}
			// Reads the static timerRefresh on each pass, so a change made by BoostUIUpdate
			// applies from the next wait.
			yield return new WaitForSeconds(timerRefresh);
		}
	}

	/// <summary>
	/// On expiry the visitor multiplier returns to 1.0 and visitors.VisitorUIUpdate runs so the
	/// visitor figures stop using the x 4 rate.
	/// </summary>
	public IEnumerator VisitorsBoostTimer()
	{
		visitorBoostTime.SetActive(true);
		visitorButtonText1.SetActive(false);
		visitorButtonText2.SetActive(false);
		while(true)
		{
			visitorTimeLeft = visitorBoostEventEndTime - DateTime.Now;
			if(DateTime.Now > visitorBoostEventEndTime || visitorBoostActive == false)
			{
				Visitors.visitorsBoost = 1.0f;
				visitorsBoostText.SetActive(false);
				visitorBoostButton.GetComponent<Button>().interactable = true;
				visitorButtonText1.SetActive(true);
				visitorButtonText2.SetActive(true);
				visitorBoostActive = false;
				visitorBoostTime.SetActive(false);
				visitors.VisitorUIUpdate();
				yield break; //done once time is over
			}

	        if(visitorTimeLeft.Ticks > 0 && UIManager.boostsOpen == true)
			{
				visitorsBoostTimeDisplay.text = new DateTime(visitorTimeLeft.Ticks).ToString("HH:mm:ss");
			}
			yield return new WaitForSeconds(timerRefresh);
		}
	}

	/// <summary>
	/// Clears animalBoostActive before calling BirthRateUpdate, so the birth rate is recomputed
	/// without the boost.
	/// </summary>
	public IEnumerator AnimalBoostTimer()
	{
		animalBoostTime.SetActive(true);
		animalButtonText1.SetActive(false);
		animalButtonText2.SetActive(false);
		while(true)
		{
			animalTimeLeft = animalBoostEventEndTime - DateTime.Now;
			if(DateTime.Now > animalBoostEventEndTime || animalBoostActive == false)
			{
				animalBoostActive = false;
				uiUpdates.BirthRateUpdate();
				animalBoostText.SetActive(false);
				animalBoostButton.GetComponent<Button>().interactable = true;
				animalButtonText1.SetActive(true);
				animalButtonText2.SetActive(true);
				animalBoostTime.SetActive(false);
				yield break; //done once time is over
			}

	        if(animalTimeLeft.Ticks > 0 && UIManager.boostsOpen == true)
			{
				animalBoostTimeDisplay.text = new DateTime(animalTimeLeft.Ticks).ToString("HH:mm:ss");
			}
			// Waits a fixed second instead of timerRefresh, which suits this boost's one-minute
			// length.
			yield return new WaitForSeconds(1);
		}
	}

	/// <summary>
	/// Charges the price, passes 30% of zoo value to events.freeGift, shows panel 6, then calls
	/// BoostUIUpdate to raise the price and refresh buttons.
	/// </summary>
	public void CashWindfall()
	{
		if(Money.science >= cashWindfallCost)
		{
			cashWindfallActiveBool = true;
			Money.science -= cashWindfallCost;
			money.GemUpdate();
			gemsSpentBoost5 += cashWindfallCost;
			Stats.boostCount++;
			cashWindfallsThisZoo++;
			cashWindfallsTotalCount++;

			// Recomputed at purchase time, so the gift reflects the zoo value at that moment and
			// not the value last shown in the description.
			cashWindfallRewardAmount = Stats.totalZooValue*0.30f;
			events.freeGift = cashWindfallRewardAmount;
	       	events.freeGiftAmountDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cashWindfallRewardAmount, false, false);
	       	uiManager.panelIsHiddenFalse6();
	       	BoostUIUpdate();

	       	Analytics.CustomEvent("Boost 5 Purchase", new Dictionary<string, object>{{ "Best Animal", stats.animalsUnlockedOnce }});
		}
	}

	/// <summary>
	/// Waits one second before each refresh, so the first update comes a second after it starts. It
	/// runs until stopped by name and updates boost2 through boost5 only; boost6 is set just by
	/// BoostUIUpdate.
	/// </summary>
	public IEnumerator CashWindfallUpdate()
	{
		while(true)
		{
			yield return new WaitForSeconds(1);

			cashWindfallRewardAmount = Stats.totalZooValue*0.30f;
			cashWindfallDescriptionText.text = "Receive cash equal to 30% of your zoo value ($" + NumberConverter.Instance.GetNumberIntoString(cashWindfallRewardAmount, false, false) + ")";

			if(Money.science >= visitorBoostCost && visitorBoostActive == false && OpenZoo.zooIsOpen == true)
			{
				boost2.interactable = true;
			}else{
				boost2.interactable = false;
			}

			if(Money.science >= birthRateBoostCost && animalBoostActive == false)
			{
				boost3.interactable = true;
			}else{
				boost3.interactable = false;
			}

			if(Money.science >= animalDonationBoostCost && Stats.speciesOwned >= 4)
			{
				boost4.interactable = true;
			}else{
				boost4.interactable = false;
			}

			if(Money.science >= cashWindfallCost)
			{
				boost5.interactable = true;
			}else{
				boost5.interactable = false;
			}
		}
	}

	/// <summary>
	/// Stops only the copy started by name in BoostUIUpdate.
	/// </summary>
	public void CashWindfallUpdateStop()
	{
		StopCoroutine("CashWindfallUpdate");
	}

	/// <summary>
	/// Charges timeWarpCost with no gem check of its own, then calls BoostUIUpdate so the higher
	/// price and button states show before the animation starts.
	/// </summary>
	public void TimeWarpStart()
	{
		Money.science -= timeWarpCost;
		money.GemUpdate();
		gemsSpentBoost6 += timeWarpCost;
		Stats.boostCount++;
		timeWarpCountThisZoo++;
		timeWarpTotalCount++;
		BoostUIUpdate();
		
		// Started by name, so TimeWarpFunction runs across frames while this method returns at
		// once.
		StartCoroutine("TimeWarpFunction");

		Analytics.CustomEvent("Boost 6 Purchase", new Dictionary<string, object>{{ "Best Animal", stats.animalsUnlockedOnce }});
	}

	/// <summary>
	/// Fades the overlay in for 0.5 s, runs the idle calculation, holds for 1 s, fades out for 0.5
	/// s, then hides the object, about two seconds in all.
	/// </summary>
	public IEnumerator TimeWarpFunction()
	{
		timeWarpObject.SetActive(true);
		timeWarpImage.CrossFadeAlpha(255.0f, 0.5f, false);
		timeWarpText.CrossFadeAlpha(255.0f, 0.5f, false);

		yield return new WaitForSeconds(0.5f);

		TimeWarpCalcs();

		yield return new WaitForSeconds(1f);

		timeWarpImage.CrossFadeAlpha(0f, 0.5f, false);
		timeWarpText.CrossFadeAlpha(0f, 0.5f, false);

		yield return new WaitForSeconds(0.5f);

		timeWarpObject.SetActive(false);
	}

	public void TimeWarpCalcs()
	{
		// The flag is set only around the IdleCalculations call, so gameTime can tell a time warp
		// from a normal idle catch-up; it is cleared straight after.
		gameTime.timeWarpActiveBool = true;
		gameTime.IdleCalculations();
		gameTime.timeWarpActiveBool = false;
   	}

   	/// <summary>
   	/// Stops only the named copy of the timer and restores the button text; matingBoost and
   	/// matingBoostActive are left as they are.
   	/// </summary>
   	public void StopMatingBoostTimer()
	{
		StopCoroutine("MatingBoostTimer");
		matingButtonText.SetActive(true);
		matingBoostTime.SetActive(false);
	}
}

/*
 * Keeps the zoo's on-screen numbers and pictures in step with game state. It recomputes each owned
 * species' birth rate, death rate and enclosure size from its boost levels and writes them into
 * that species' labels, recalculates and formats improvement prices, and switches background zoo
 * pictures on or off from animal counts and purchased improvements. Start launches two endless
 * coroutines that refresh every two seconds: one for the mating-rate summary and one for the
 * tiered animal pictures and rare animals. The public fields i and j are shared loop indexes; the
 * single-animal methods read i, so a caller must set it to the wanted species first, and the
 * all-animal loops leave it equal to the species count. A separate coroutine pair slides the
 * background toward a spot chosen from the summary panel's scroll position, and the animation
 * methods switch a fixed set of Animators on or off together.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The code uses the same number to index animal, animalName, upgradeButtonImages,
/// animalBGButtonObject and the per-species picture arrays, so entry k of each must belong to the
/// same species. The build and costDisplay arrays are paired the same way by improvement number.
/// </summary>
public class UIUpdates : MonoBehaviour {

	/// <summary>
	/// Written only by ImprovementPermPriceBoost, indexed by the same improvement number j as
	/// build, so it needs at least 23 entries.
	/// </summary>
	public Text[] costDisplay;
	/// <summary>
	/// Species data indexed from 0. The rate and price loops touch only entries below
	/// Stats.speciesOwned, while ZooBGMethod and SellZooAnimalUpgradePriceRefresh reach fixed
	/// indexes up to 39.
	/// </summary>
	public ItemManager[] animal;
	public Text[] animalName;
	public Text[] animalUnlockName;
	/// <summary>
	/// Improvement data indexed from 0 to 22. Most loops here assume improvement j+1 becomes
	/// relevant only once improvement j has been bought.
	/// </summary>
	public Build[] build;
	public Help help;
	public Stats stats;
	public RareAnimals rareAnimals;
	public UpgradeManager2 upgradeManager2;
	public UIManager uiManager;
	/// <summary>
	/// Shared index fields rather than locals. BirthRateUpdateSingleAnimal,
	/// DeathRateUpdateSingleAnimal and EnclosureUpdateSingleAnimal read i without setting it, and
	/// every loop that uses the field leaves it pointing one past its last index.
	/// </summary>
	public int i, j;
	public RectTransform achievementScrollRect;
	public int achievementPanelsActive;
	public Sprite orangeUpgradeButton;
	public Sprite greenUpgradeButton;
	/// <summary>
	/// One button image per species, same index as animal. The sprite changes only between
	/// orangeUpgradeButton and greenUpgradeButton.
	/// </summary>
	public Image[] upgradeButtonImages;
	public Text animalSummaryMatingRateText;
	/// <summary>
	/// Each array holds three background objects for one species, shown in tiers: element 0 appears
	/// from 1 animal, element 1 from 100 and element 2 from 1000. ZooBGMethod and ZooBGClearAnimals
	/// address elements 0 to 2 directly, so each array needs at least three.
	/// </summary>
	public GameObject[] animalImage0, animalImage1, animalImage2, animalImage3, animalImage4, animalImage5, animalImage6, animalImage7, animalImage8, animalImage9, animalImage10, animalImage11, animalImage12, animalImage13, animalImage14, animalImage15, animalImage16, animalImage17, animalImage18, animalImage19, animalImage20, animalImage21, animalImage22, animalImage23, animalImage24, animalImage25, animalImage26, animalImage27, animalImage28, animalImage29, animalImage30, animalImage31, animalImage32, animalImage33, animalImage34, animalImage35, animalImage36, animalImage37, animalImage38, animalImage39; //For BG Zoo
	/// <summary>
	/// Switched on for every owned species by AnimalBGButtonsFunction and never switched off in
	/// this class.
	/// </summary>
	public GameObject[] animalBGButtonObject;
	/// <summary>
	/// Paired by index with rareAnimals.animalUnlockedBool; the code reads the first 20 entries of
	/// both.
	/// </summary>
	public GameObject[] rareAnimalBGImage;
	public GameObject bgBathroom, bgBurgers, bgEntertainer, bgRobomonkey, bgClassroom, bgDrinks, bgHotel, bgGolfCart, bgSafari, bgRestaurant, bgPettingZoo, bgFerrisWheel, bgCoaster;
	public Image pettingZooImage, entertainerImage;
	public GameObject zooGateObject;
	/// <summary>
	/// A single WaitForSeconds reused on every pass, so neither two-second loop allocates a new
	/// wait object each time it yields.
	/// </summary>
	public WaitForSeconds timer0 = new WaitForSeconds (2f);
	/// <summary>
	/// Working values for ZooBGMover: the start point captured when a move begins, the target set
	/// by the location checker, and the interpolated point written to the transform each step.
	/// </summary>
	public Vector2 zooMoveCurrentLocation, zooMoveDestination, zooInitialLocation;
	public Transform zooBGTransform;
	/// <summary>
	/// Progress of the current background slide, from 0 at the start to 1 or slightly above at the
	/// end.
	/// </summary>
	public float lerpTime;
	/// <summary>
	/// True only while ZooBGMover is running, so the location checker does not restart a slide that
	/// is still in progress.
	/// </summary>
	public bool zooBGMovingBool;
	/// <summary>
	/// birthRateDifficultyAdjuster keeps the band value from the most recent birth rate
	/// calculation; it is reset on every pass, so no stale value reaches a later species.
	/// </summary>
	public float birthRateDifficultyAdjuster, deathRateDifficultyAdjuster;

//Animation Disable
	public Animator[] animalBGAnimator, animalMenuAnimator, rareAnimalBGAnimator, rareAnimalMenuAnimator;
	/// <summary>
	/// Switched together with the four Animator arrays, so it always matches
	/// animationsDisabledBool.
	/// </summary>
	public Animator fountainAnimator;
	/// <summary>
	/// Tracks which state AnimationEnableDisable will flip away from; false means the animators are
	/// currently running.
	/// </summary>
	public bool animationsDisabledBool;

	/// <summary>
	/// Both loops are started by name, which is also the name ZooBGMover's StopCoroutine call
	/// relies on elsewhere. Neither loop ends by itself, so they keep running until the object is
	/// deactivated or destroyed.
	/// </summary>
	void Start(){
		StartCoroutine ("AnimalSummaryMatingRateUpdate");
		StartCoroutine ("ZooBGMethod");
	}

	public void Update(){
		// Escape is also the key Unity reports for the Android hardware back button, so this
		// handles both the keyboard and the device back action.
		if (Input.GetKeyDown(KeyCode.Escape)) {
			// Set before the call so the flag is already true while ClickOffFunction runs; the
			// BackButtonFunction path used by UI buttons does not set it.
			uiManager.backButtonBool = true;
			BackButtonFunction ();
		}
	}

	public void BackButtonFunction(){
		// Called both from the Escape handler and directly as a button action; all closing logic
		// lives in UIManager.
		uiManager.ClickOffFunction ();
	}

	public void BirthRateUpdate(){  //Fills the birth rate numbers for all animals 
		// Runs over owned species 0 to speciesOwned-1 using the shared field i; with speciesOwned
		// 0 the loop is skipped, and afterwards i equals speciesOwned.
		for(i = 0; i <= (Stats.speciesOwned-1); i++){  
			//this is the Birth rate Adjuster
			animal [i].br = animal [i].baseBR * Mathf.Pow (0.9f, animal [i].brBoostLevel); 

			// Difficulty bands by species index: 0 to 4 get no penalty, and higher bands divide
			// the index by a smaller number, so later species lose more. For example, species 12
			// falls in the 10 to 14 band and loses 12 / 6 = 2 points, and species 35 loses 35 /
			// 1.2, about 29.17 points.
			if (i < 10 && i >= 5) {
				birthRateDifficultyAdjuster = i / 8f;
			} else if (i < 15 && i >= 10) {
				birthRateDifficultyAdjuster = i / 6f;
			} else if (i < 20 && i >= 15) {
				birthRateDifficultyAdjuster = i / 5f;
			} else if (i < 25 && i >= 20) {
				birthRateDifficultyAdjuster = i / 3.3f;
			} else if (i < 30 && i >= 25) {
				birthRateDifficultyAdjuster = i / 2.5f;
			} else if (i < 35 && i >= 30) {
				birthRateDifficultyAdjuster = i / 2.1f;
			} else if (i >= 35) {
				birthRateDifficultyAdjuster = i / 1.2f;
			} else {
				birthRateDifficultyAdjuster = 0;
			}

			// At least two animals are needed to breed; with zero or one the rate is forced to 0
			// before the clamp below.
			if (animal[i].count >= 2) {
				// br shrinks by 10% per boost level, which raises the rate. With baseBR 100 and
				// brBoostLevel 2, br = 100 × 0.81 = 81, so a count of 81 gives 81 / (81 + 81) ×
				// 100 = 50%, before adding the event boost and rare-animal benefit 1 and
				// subtracting the band penalty.
				animal [i].birthRate = (animal [i].count / (animal [i].br + animal [i].count)) * 100 + animal [i].birthRateEventBoost + rareAnimals.currentBenefit[1] - birthRateDifficultyAdjuster;
			} else {
				animal [i].birthRate = 0;
			}



			// Clamps the stored rate to the range 0 to 100, so any code that reads birthRate later
			// never sees a negative value or one above 100.
			if (animal [i].birthRate <= 0) {
				animal [i].birthRateDisplay.text = "0 %";
				animal [i].birthRate = 0;
			} else if (animal [i].birthRate <= 100f) {
				// Shown with two decimals, for example "37.50 %".
				animal [i].birthRateDisplay.text = animal [i].birthRate.ToString ("f2") + " %";
			} else {
				animal [i].birthRateDisplay.text = "100 %";
				animal [i].birthRate = 100;
			}
			// The count label is rebuilt here too, so the "count / maxCount" text with thousands
			// grouping stays current whenever rates are refreshed.
			animal [i].countDisplay.text = animal [i].count.ToString ("#,###0") + " / " + animal [i].maxCount.ToString ("#,###0");
		} 
		// Runs after the loop so the boosted species ends at 100% no matter what the loop
		// computed. It indexes by Boosts.animalBoostAnimal, not by i, and does not check that this
		// index is below speciesOwned.
		if (Boosts.animalBoostActive) {
			animal [Boosts.animalBoostAnimal].birthRate = 100;
			animal [Boosts.animalBoostAnimal].birthRateDisplay.text = "100 %";
		}
	}

	public void DeathRateUpdate(){	//Same as Birth rate Update, but with death rate
		// Same loop shape as BirthRateUpdate, again leaving the shared field i at speciesOwned.
		for (i = 0; i <= (Stats.speciesOwned-1); i++) {
			// dr grows by 10% per boost level, which lowers the rate. With baseDR 100 and
			// drBoostLevel 2, dr = 100 × 1.21 = 121.
			animal [i].dr = animal [i].baseDR * Mathf.Pow(1.1f, animal [i].drBoostLevel);
			// The base term count / (dr + 2 × count) stays below one half, so it adds less than 50
			// points. With dr 100 and count 100 it gives 100 / 300 × 100 = 33.33 before the event
			// boost and rare-animal benefit 2.
			animal [i].deathRate = (animal [i].count / (animal [i].dr + (animal [i].count * 2))) * 100 + animal[i].deathRateEventBoost +rareAnimals.currentBenefit[2];

			// Uses the same bands as the birth rate, but here the band value is added, so later
			// species die faster; species 0 to 4 get nothing added.
			if (i < 10 && i >= 5) {
				animal [i].deathRate += i / 8f;
			} else if (i < 15 && i >= 10) {
				animal [i].deathRate += i / 6f;
			} else if (i < 20 && i >= 15) {
				animal [i].deathRate += i / 5f;
			} else if (i < 25 && i >= 20) {
				animal [i].deathRate += i / 3.3f;
			} else if (i < 30 && i >= 25) {
				animal [i].deathRate += i / 2.5f;
			} else if (i < 35 && i >= 30) {
				animal [i].deathRate += i / 2.1f;
			} else if (i >= 35) {
				animal [i].deathRate += i / 1.2f;
			}

			// A species with no animals always shows and stores 0. Only values at or below zero
			// are corrected; no upper clamp is applied.
			if (animal [i].deathRate > 0 && animal [i].count > 0) {
				animal [i].deathRateDisplay.text = animal [i].deathRate.ToString ("f2") + " %";
			} else {
				animal [i].deathRateDisplay.text = "0 %";
				animal [i].deathRate = 0;
			}

			animal [i].countDisplay.text = animal [i].count.ToString ("#,###0") + " / " + animal [i].maxCount.ToString ("#,###0");

		}
	}

	/// <summary>
	/// Handles one species only, the one in the shared field i, which the caller must set. The
	/// result matches one pass of the BirthRateUpdate loop.
	/// </summary>
	public void BirthRateUpdateSingleAnimal(){  //Fills the birth rate numbers for the selected animal
		animal [i].br = animal [i].baseBR * Mathf.Pow (0.9f, animal [i].brBoostLevel); 

			// Same bands as in BirthRateUpdate; a change to the band table must be made in all
			// four rate methods to keep the results consistent.
			if (i < 10 && i >= 5) {
				birthRateDifficultyAdjuster = i / 8f;
			} else if (i < 15 && i >= 10) {
				birthRateDifficultyAdjuster = i / 6f;
			} else if (i < 20 && i >= 15) {
				birthRateDifficultyAdjuster = i / 5f;
			} else if (i < 25 && i >= 20) {
				birthRateDifficultyAdjuster = i / 3.3f;
			} else if (i < 30 && i >= 25) {
				birthRateDifficultyAdjuster = i / 2.5f;
			} else if (i < 35 && i >= 30) {
				birthRateDifficultyAdjuster = i / 2.1f;
			} else if (i >= 35) {
				birthRateDifficultyAdjuster = i / 1.2f;
			} else {
				birthRateDifficultyAdjuster = 0;
			}

		// With fewer than two animals the rate is 0; otherwise the same formula as the all-species
		// loop.
		if (animal [i].count >= 2) {
			animal [i].birthRate = (animal [i].count / (animal [i].br + animal [i].count)) * 100 + animal [i].birthRateEventBoost + rareAnimals.currentBenefit[1] - birthRateDifficultyAdjuster;
			} else {
				animal [i].birthRate = 0;
			}

			// Same clamp to 0 to 100 as the loop version, applied to both the label and the stored
			// value.
			if (animal [i].birthRate <= 0) {
				animal [i].birthRateDisplay.text = "0 %";
				animal [i].birthRate = 0;
			} else if (animal [i].birthRate <= 100f) {
				animal [i].birthRateDisplay.text = animal [i].birthRate.ToString ("f2") + " %";
			} else {
				animal [i].birthRateDisplay.text = "100 %";
				animal [i].birthRate = 100;
			}
			animal [i].countDisplay.text = animal [i].count.ToString ("#,###0") + " / " + animal [i].maxCount.ToString ("#,###0");
		 
		// The animal boost override is applied here too, so refreshing a single species cannot
		// undo an active 100% boost on the boosted one.
		if (Boosts.animalBoostActive) {
			animal [Boosts.animalBoostAnimal].birthRate = 100;
			animal [Boosts.animalBoostAnimal].birthRateDisplay.text = "100 %";
		}
	}

	/// <summary>
	/// Works on the species in the shared field i, which the caller sets; the steps mirror one pass
	/// of DeathRateUpdate.
	/// </summary>
	public void DeathRateUpdateSingleAnimal(){	//Same as Birth rate Update, but with death rate
			animal [i].dr = animal [i].baseDR * Mathf.Pow(1.1f, animal [i].drBoostLevel);
			// dr and the base death term are computed exactly as in the loop version, for example
			// count 100 with dr 100 gives 33.33.
			animal [i].deathRate = (animal [i].count / (animal [i].dr + (animal [i].count * 2))) * 100 + animal[i].deathRateEventBoost +rareAnimals.currentBenefit[2];

			if (i < 10 && i >= 5) {
				animal [i].deathRate += i / 8f;
			} else if (i < 15 && i >= 10) {
				animal [i].deathRate += i / 6f;
			} else if (i < 20 && i >= 15) {
				animal [i].deathRate += i / 5f;
			} else if (i < 25 && i >= 20) {
				animal [i].deathRate += i / 3.3f;
			} else if (i < 30 && i >= 25) {
				animal [i].deathRate += i / 2.5f;
			} else if (i < 35 && i >= 30) {
				animal [i].deathRate += i / 2.1f;
			} else if (i >= 35) {
				animal [i].deathRate += i / 1.2f;
			}


			// As in the loop version, a zero count or a non-positive rate resets both the label
			// and the stored rate to 0.
			if (animal [i].deathRate > 0 && animal [i].count > 0) {
				animal [i].deathRateDisplay.text = animal [i].deathRate.ToString ("f2") + " %";
			} else {
				animal [i].deathRateDisplay.text = "0 %";
				animal [i].deathRate = 0;
			}

			animal [i].countDisplay.text = animal [i].count.ToString ("#,###0") + " / " + animal [i].maxCount.ToString ("#,###0");
	}

	/// <summary>
	/// Declares its own loop variable, so unlike the rate methods it leaves the shared field i
	/// unchanged.
	/// </summary>
	public void EnclosureUpdateAllAnimals(){
		for(int i = 0; i < Stats.speciesOwned; i ++){
			// Capacity is 100 times the triangular number of the enclosure level, plus 100, scaled
			// by rare-animal benefit 10. At level 3: (4 × 3) / 2 = 6, then 6 × 100 + 100 = 700,
			// and with a benefit of 1.0 the cap is 700. Level 0 gives 100.
			animal[i].maxCount = Mathf.RoundToInt(((((animal[i].encBoostLevel + 1) * (animal[i].encBoostLevel)) /2) * 100 + 100) * rareAnimals.currentBenefit[10]);
			animal[i].countDisplay.text = animal[i].count.ToString ("#,###0") + " / " + animal[i].maxCount.ToString ("#,###0");
		}
	}

	/// <summary>
	/// Same capacity formula for the single species in the shared field i, which the caller must
	/// set first.
	/// </summary>
	public void EnclosureUpdateSingleAnimal(){
		animal[i].maxCount = Mathf.RoundToInt(((((animal[i].encBoostLevel + 1) * (animal[i].encBoostLevel)) /2) * 100 + 100) * rareAnimals.currentBenefit[10]);
		animal[i].countDisplay.text = animal[i].count.ToString ("#,###0") + " / " + animal[i].maxCount.ToString ("#,###0");
	}

	public void AnimalPricesUpdate(){	// Fills animal prices into UI
		// While the sacrifice toggle is on, prices are not refreshed at all, so the price labels
		// keep whatever they last showed.
		if (!Stats.sacrificeToggleOn) {
			for (i = 0; i <= (Stats.speciesOwned-1); i++) {
				// The price calculation itself lives in each ItemManager's AnimalPriceUpdate; this
				// loop only walks the owned species.
				animal [i].AnimalPriceUpdate ();
			}
		}
	}

	public void StartImprovementUIUpdate(){ //Only Display unlocked improvements in Shop
		// Improvement 0 is always started, since it has no earlier improvement to unlock it.
		build[0].StartUpdate();
		// Walks improvements 0 to 21 and starts improvement j+1 only when improvement j has been
		// bought, so the highest index reached is 22. If improvements 0 and 1 are owned but 2 is
		// not, updates run for 0, 1 and 2 only.
		for(j = 0; j <= 21; j++){
			if (build [j].count > 0){
				build [j + 1].StartUpdate ();				//Starts the 1st update cycle, starts 2nd etc...
			}
		}
		// Before the apocalypse state, the drink picture changes only when more than one of
		// improvement 1 is owned, the entertainer picture once improvement 4 is owned, and the
		// petting zoo picture on every call.
		if (help.monkeyApocalypse == false) { //changes images after jungle fury
			if (build [1].count > 1) {
				help.DrinkImageChange ();
			}
			if (build [4].count > 0) {
				help.EntertainerImageChange ();
			}
			help.PettingZooImageChange ();
		}

		// The apocalypse state replaces icons with bananas and always shows the bad robomonkey
		// sprite; otherwise the good sprite is set only after improvement 19 is bought.
		if (help.monkeyApocalypse) { //changes RM icon
			help.MonkeyApocalypseReplaceImprovementIconsWithBananas ();
			help.improvementImages[19].sprite = help.roboMonkeyBad;
		}  else if (help.monkeyApocalypse == false && build [19].count > 0) {
			help.improvementImages[19].sprite = help.roboMonkeyGood;
		}
	}

	public void StopImprovementUIUpdate(){	// Stops the 'update ive' method stack
		// Mirrors the start loop: improvement j+1 is stopped only when improvement j is owned,
		// which matches the set that StartImprovementUIUpdate started.
		for(j = 0; j <= 21; j++){
			if (build [j].count > 0){
				build [j + 1].StopUpdate ();								//Stops the 1st update cycle, stops 2nd etc... 
			}
		}		
	}

	public void StartImprovementUIUpdateOnce(){
		// Same unlock chain as StartImprovementUIUpdate, but calls UpdateOnce, a single refresh,
		// instead of starting the repeating update.
		build[0].UpdateOnce();
		for(j = 0; j <= 21; j++){
			if (build [j].count > 0){
				build [j + 1].UpdateOnce ();				//Starts the 1st update cycle, starts 2nd etc...
			}
		}
	}

	public void ImprovementPermPriceBoost(){
		// Every improvement from 0 to 22 becomes 1% cheaper on each call, so two calls give 0.99 ×
		// 0.99 = 0.9801 of the old cost.
		for(j = 0; j <= 22; j++){ //for improvement purchase multipliers
			build[j].cost *= .99f;
			// Only labels up to one past the number of different improvements bought are
			// rewritten. With 3 bought, labels 0 to 4 update and the rest keep their old text
			// while their cost still drops.
			if(j <= (Stats.improvementsDifferentPurchased + 1)){
				costDisplay[j].text = "$ " + NumberConverter.Instance.GetNumberIntoString (build[j].cost, false, false);
			}
		}
	}

	public void SellZooAnimalUpgradePriceRefresh(){
		// Recalculates upgrade prices for all 40 species slots, not just the owned ones, and
		// leaves the shared field i at 40.
		for(i = 0; i <= 39; i ++){
			// The index reaches UpgradeManager2 through its own i field, so it has to be set
			// before each CalculateAnimalUpgradePrices call.
			upgradeManager2.i = i;
			upgradeManager2.CalculateAnimalUpgradePrices ();
		}
	}

	public void ImprovementPriceRefresh(){
		// Each price is baseCost × growth^count × (1 − rare-animal benefit 5), rounded. With
		// baseCost 100, growth 1.3, count 2 and a benefit of 0.1, the cost is 100 × 1.69 × 0.9 =
		// 152.1, which rounds to 152. Growth factors differ by improvement, from 1.25 to 1.5.
		build [0].cost = Mathf.Round (build [0].baseCost * Mathf.Pow (1.3f, build [0].count) * (1 - rareAnimals.currentBenefit[5]));
		build [1].cost = Mathf.Round (build [1].baseCost * Mathf.Pow (1.25f, build [1].count) * (1 - rareAnimals.currentBenefit[5]));
		build [2].cost = Mathf.Round (build [2].baseCost * Mathf.Pow (1.3f, build [2].count) * (1 - rareAnimals.currentBenefit[5]));
		build [3].cost = Mathf.Round (build [3].baseCost * Mathf.Pow (1.35f, build [3].count) * (1 - rareAnimals.currentBenefit[5]));
		build [4].cost = Mathf.Round (build [4].baseCost * Mathf.Pow (1.4f, build [4].count) * (1 - rareAnimals.currentBenefit[5]));
		build [5].cost = Mathf.Round (build [5].baseCost * Mathf.Pow (1.3f, build [5].count) * (1 - rareAnimals.currentBenefit[5]));
		build [6].cost = Mathf.Round (build [6].baseCost * Mathf.Pow (1.5f, build [6].count) * (1 - rareAnimals.currentBenefit[5]));
		build [7].cost = Mathf.Round (build [7].baseCost * Mathf.Pow (1.35f, build [7].count) * (1 - rareAnimals.currentBenefit[5]));
		build [8].cost = Mathf.Round (build [8].baseCost * Mathf.Pow (1.3f, build [8].count) * (1 - rareAnimals.currentBenefit[5]));
		build [9].cost = Mathf.Round (build [9].baseCost * Mathf.Pow (1.5f, build [9].count) * (1 - rareAnimals.currentBenefit[5]));
		build [10].cost = Mathf.Round (build [10].baseCost * Mathf.Pow (1.35f, build [10].count) * (1 - rareAnimals.currentBenefit[5]));
		build [11].cost = Mathf.Round (build [11].baseCost * Mathf.Pow (1.35f, build [11].count) * (1 - rareAnimals.currentBenefit[5]));
		build [12].cost = Mathf.Round (build [12].baseCost * Mathf.Pow (1.5f, build [12].count) * (1 - rareAnimals.currentBenefit[5]));
		build [13].cost = Mathf.Round (build [13].baseCost * Mathf.Pow (1.35f, build [13].count) * (1 - rareAnimals.currentBenefit[5]));
		build [14].cost = Mathf.Round (build [14].baseCost * Mathf.Pow (1.5f, build [14].count) * (1 - rareAnimals.currentBenefit[5]));
		build [15].cost = Mathf.Round (build [15].baseCost * Mathf.Pow (1.5f, build [15].count) * (1 - rareAnimals.currentBenefit[5]));
		build [16].cost = Mathf.Round (build [16].baseCost * Mathf.Pow (1.4f, build [16].count) * (1 - rareAnimals.currentBenefit[5]));
		build [17].cost = Mathf.Round (build [17].baseCost * Mathf.Pow (1.5f, build [17].count) * (1 - rareAnimals.currentBenefit[5]));
		build [18].cost = Mathf.Round (build [18].baseCost * Mathf.Pow (1.5f, build [18].count) * (1 - rareAnimals.currentBenefit[5]));
		// The list skips from 18 to 20 and from 20 to 22, so entries 19 and 21 keep whatever cost
		// they already held when this runs.
		build [20].cost = Mathf.Round (build [20].baseCost * Mathf.Pow (1.5f, build [20].count) * (1 - rareAnimals.currentBenefit[5]));
		build [22].cost = Mathf.Round (build [22].baseCost * Mathf.Pow (1.5f, build [22].count) * (1 - rareAnimals.currentBenefit[5]));

		// Improvement 0's label is always refreshed; the loops below start at 1.
		build [0].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString (build[0].cost, false, false); //converts the prices

		// When improvement 22 is not owned, labels 1 through improvementsDifferentPurchased are
		// refreshed; once it is owned, the loop stops one earlier. With 5 bought that is labels 1
		// to 5 versus 1 to 4.
		if (build [22].count == 0) {
			for (int i = 1; i < Stats.improvementsDifferentPurchased + 1; i++) {
				build [i].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString (build[i].cost, false, false);
			}
		} else {
			for (int i = 1; i < Stats.improvementsDifferentPurchased; i++) {
				build [i].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString (build[i].cost, false, false); 
			}

		}
	}

	public void UpgradeButtonChanger(){		// The Animal Upgrades for the animals..	
		// Turns a button green only when all three boost levels have reached 20; it never sets
		// orange, so a reset has to go through UpgradeButtonChangerReset.
		for (i = 0; i <= Stats.speciesOwned - 1; i++) {
			// All three conditions must hold; a species at 20, 20 and 19 keeps its current sprite.
			if (animal [i].brBoostLevel >= 20 && animal [i].drBoostLevel >= 20 && animal [i].spBoostLevel >= 20) {
				upgradeButtonImages [i].sprite = greenUpgradeButton;
			}
		}
	}

	//This matches the color of the upgrade button of the selected animal based on how much it has been upgraded
	public void UpgradeButtonChangerSingleCheck(){
		// Takes the selected species from AnimalUpgradeSelector.uP and stores it in the shared
		// field i, which other single-species methods also read.
		i = AnimalUpgradeSelector.uP;
		if (animal [i].brBoostLevel >= 20 && animal [i].drBoostLevel >= 20 && animal [i].spBoostLevel >= 20) {
			upgradeButtonImages [i].sprite = greenUpgradeButton;
		}
	}
		
	/// <summary>
	/// Sets every owned species' button back to orange regardless of its levels;
	/// UpgradeButtonChanger can then re-green the ones that qualify.
	/// </summary>
	public void UpgradeButtonChangerReset(){
		for (i = 0; i <= Stats.speciesOwned - 1; i++) {
			upgradeButtonImages [i].sprite = orangeUpgradeButton;
		}
	}
		
	public void AnimalNameFill(){
		// Name labels cover every species up to AnimalLevel.LAST, owned or not.
		for (int i = 0; i < (int)AnimalLevel.LAST; i++) {
			animalName [i].text = animal [i].animalName;
		}

		// Unlock labels are filled for indexes 0 to 38 with text like "Build Lion Enclosure".
		for (int i = 0; i < 39; i++) {
			animalUnlockName [i].text = "Build " + animal [i].animalName + " Enclosure";
		}
	}


	public IEnumerator AnimalSummaryMatingRateUpdate(){ 
		// Endless loop; the label is rebuilt from scratch on every pass.
		while(true){ 
			// Early in the first run, the rate comes straight from the mating boost. 1 / matingSpeed is
			// simply 1 + matingBoost, so a boost of 0.5 shows "1.50 / sec". Later on, the rate is
			// read from species 0's visible mating speed.
			if (Stats.zoosSold == 0 && Stats.speciesOwned < 3) {
				float matingSpeed = 1 / (1 + Boosts.matingBoost);
				animalSummaryMatingRateText.text = (1 / matingSpeed).ToString ("f2") + " / sec";
			} else {
				animalSummaryMatingRateText.text = (1 / (animal [0].matingSpeedVisible)).ToString ("f2") + " / sec";
			}
			// Waits two seconds on the shared timer before the next refresh.
			yield return timer0;    
		}   
	}

	/// <summary>
	/// Every two seconds, sets each species' three background pictures from its count and switches
	/// on unlocked rare animals. Species 0 to 4 are always processed, and later species in groups
	/// of five only when Stats.speciesOwned reaches 5, 10, 15 and so on up to 35. Pictures in
	/// groups not yet reached are left as they are.
	/// </summary>
	public IEnumerator ZooBGMethod(){ 
		while(true){

			// Tier mapping: 1000 or more shows all three pictures, 100 to 999 shows two, 1 to 99
			// shows one and 0 shows none. A count of 250, for example, turns on elements 0 and 1
			// and turns off element 2.
			if (animal [0].count >= 1000) {
				animalImage0[0].SetActive (true);
				animalImage0[1].SetActive (true);
				animalImage0[2].SetActive (true);
			} else if (animal [0].count >= 100 && animal [0].count < 1000) {
				animalImage0[0].SetActive (true);
				animalImage0[1].SetActive (true);
				animalImage0[2].SetActive (false);
			} else if (animal [0].count >= 1 && animal [0].count < 100) {
				animalImage0[0].SetActive (true);
				animalImage0[1].SetActive (false);
				animalImage0[2].SetActive (false);
			} else {
				animalImage0[0].SetActive (false);
				animalImage0[1].SetActive (false);
				animalImage0[2].SetActive (false);
			}

			if (animal [1].count >= 1000) {
				animalImage1[0].SetActive (true);
				animalImage1[1].SetActive (true);
				animalImage1[2].SetActive (true);
			} else if (animal [1].count >= 100 && animal [1].count < 1000) {
				animalImage1[0].SetActive (true);
				animalImage1[1].SetActive (true);
				animalImage1[2].SetActive (false);
			} else if (animal [1].count >= 1 && animal [1].count < 100) {
				animalImage1[0].SetActive (true);
				animalImage1[1].SetActive (false);
				animalImage1[2].SetActive (false);
			} else {
				animalImage1[0].SetActive (false);
				animalImage1[1].SetActive (false);
				animalImage1[2].SetActive (false);
			}

			if (animal [2].count >= 1000) {
				animalImage2[0].SetActive (true);
				animalImage2[1].SetActive (true);
				animalImage2[2].SetActive (true);
			} else if (animal [2].count >= 100 && animal [2].count < 1000) {
				animalImage2[0].SetActive (true);
				animalImage2[1].SetActive (true);
				animalImage2[2].SetActive (false);
			} else if (animal [2].count >= 1 && animal [2].count < 100) {
				animalImage2[0].SetActive (true);
				animalImage2[1].SetActive (false);
				animalImage2[2].SetActive (false);
			} else {
				animalImage2[0].SetActive (false);
				animalImage2[1].SetActive (false);
				animalImage2[2].SetActive (false);
			}

			if (animal [3].count >= 1000) {
				animalImage3[0].SetActive (true);
				animalImage3[1].SetActive (true);
				animalImage3[2].SetActive (true);
			} else if (animal [3].count >= 100 && animal [3].count < 1000) {
				animalImage3[0].SetActive (true);
				animalImage3[1].SetActive (true);
				animalImage3[2].SetActive (false);
			} else if (animal [3].count >= 1 && animal [3].count < 100) {
				animalImage3[0].SetActive (true);
				animalImage3[1].SetActive (false);
				animalImage3[2].SetActive (false);
			} else {
				animalImage3[0].SetActive (false);
				animalImage3[1].SetActive (false);
				animalImage3[2].SetActive (false);
			}
				
			if (animal [4].count >= 1000) {
				animalImage4[0].SetActive (true);
				animalImage4[1].SetActive (true);
				animalImage4[2].SetActive (true);
			} else if (animal [4].count >= 100 && animal [4].count < 1000) {
				animalImage4[0].SetActive (true);
				animalImage4[1].SetActive (true);
				animalImage4[2].SetActive (false);
			} else if (animal [4].count >= 1 && animal [4].count < 100) {
				animalImage4[0].SetActive (true);
				animalImage4[1].SetActive (false);
				animalImage4[2].SetActive (false);
			} else {
				animalImage4[0].SetActive (false);
				animalImage4[1].SetActive (false);
				animalImage4[2].SetActive (false);
			}

			//Animals
			if (Stats.speciesOwned >= 5) {
				// Reached only once speciesOwned is at least 5, and then species 5 to 9 are all
				// processed from their counts even if, say, only species 5 and 6 are owned.
				if (animal [5].count >= 1000) {
					animalImage5[0].SetActive (true);
					animalImage5[1].SetActive (true);
					animalImage5[2].SetActive (true);
				} else if (animal [5].count >= 100 && animal [5].count < 1000) {
					animalImage5[0].SetActive (true);
					animalImage5[1].SetActive (true);
					animalImage5[2].SetActive (false);
				} else if (animal [5].count >= 1 && animal [5].count < 100) {
					animalImage5[0].SetActive (true);
					animalImage5[1].SetActive (false);
					animalImage5[2].SetActive (false);
				} else {
					animalImage5[0].SetActive (false);
					animalImage5[1].SetActive (false);
					animalImage5[2].SetActive (false);
				}

				if (animal [6].count >= 1000) {
					animalImage6[0].SetActive (true);
					animalImage6[1].SetActive (true);
					animalImage6[2].SetActive (true);
				} else if (animal [6].count >= 100 && animal [6].count < 1000) {
					animalImage6[0].SetActive (true);
					animalImage6[1].SetActive (true);
					animalImage6[2].SetActive (false);
				} else if (animal [6].count >= 1 && animal [6].count < 100) {
					animalImage6[0].SetActive (true);
					animalImage6[1].SetActive (false);
					animalImage6[2].SetActive (false);
				} else {
					animalImage6[0].SetActive (false);
					animalImage6[1].SetActive (false);
					animalImage6[2].SetActive (false);
				}

				if (animal [7].count >= 1000) {
					animalImage7[0].SetActive (true);
					animalImage7[1].SetActive (true);
					animalImage7[2].SetActive (true);
				} else if (animal [7].count >= 100 && animal [7].count < 1000) {
					animalImage7[0].SetActive (true);
					animalImage7[1].SetActive (true);
					animalImage7[2].SetActive (false);
				} else if (animal [7].count >= 1 && animal [7].count < 100) {
					animalImage7[0].SetActive (true);
					animalImage7[1].SetActive (false);
					animalImage7[2].SetActive (false);
				} else {
					animalImage7[0].SetActive (false);
					animalImage7[1].SetActive (false);
					animalImage7[2].SetActive (false);
				}

				if (animal [8].count >= 1000) {
					animalImage8[0].SetActive (true);
					animalImage8[1].SetActive (true);
					animalImage8[2].SetActive (true);
				} else if (animal [8].count >= 100 && animal [8].count < 1000) {
					animalImage8[0].SetActive (true);
					animalImage8[1].SetActive (true);
					animalImage8[2].SetActive (false);
				} else if (animal [8].count >= 1 && animal [8].count < 100) {
					animalImage8[0].SetActive (true);
					animalImage8[1].SetActive (false);
					animalImage8[2].SetActive (false);
				} else {
					animalImage8[0].SetActive (false);
					animalImage8[1].SetActive (false);
					animalImage8[2].SetActive (false);
				}
				
				if (animal [9].count >= 1000) {
					animalImage9[0].SetActive (true);
					animalImage9[1].SetActive (true);
					animalImage9[2].SetActive (true);
				} else if (animal [9].count >= 100 && animal [9].count < 1000) {
					animalImage9[0].SetActive (true);
					animalImage9[1].SetActive (true);
					animalImage9[2].SetActive (false);
				} else if (animal [9].count >= 1 && animal [9].count < 100) {
					animalImage9[0].SetActive (true);
					animalImage9[1].SetActive (false);
					animalImage9[2].SetActive (false);
				} else {
					animalImage9[0].SetActive (false);
					animalImage9[1].SetActive (false);
					animalImage9[2].SetActive (false);
				}

				// Requires speciesOwned of at least 10 and is nested inside the earlier group, so
				// groups unlock strictly in order.
				if (Stats.speciesOwned >= 10) {
					if (animal [10].count >= 1000) {
						animalImage10[0].SetActive (true);
						animalImage10[1].SetActive (true);
						animalImage10[2].SetActive (true);
					} else if (animal [10].count >= 100 && animal [10].count < 1000) {
						animalImage10[0].SetActive (true);
						animalImage10[1].SetActive (true);
						animalImage10[2].SetActive (false);
					} else if (animal [10].count >= 1 && animal [10].count < 100) {
						animalImage10[0].SetActive (true);
						animalImage10[1].SetActive (false);
						animalImage10[2].SetActive (false);
					} else {
						animalImage10[0].SetActive (false);
						animalImage10[1].SetActive (false);
						animalImage10[2].SetActive (false);
					}

					if (animal [11].count >= 1000) {
						animalImage11[0].SetActive (true);
						animalImage11[1].SetActive (true);
						animalImage11[2].SetActive (true);
					} else if (animal [11].count >= 100 && animal [11].count < 1000) {
						animalImage11[0].SetActive (true);
						animalImage11[1].SetActive (true);
						animalImage11[2].SetActive (false);
					} else if (animal [11].count >= 1 && animal [11].count < 100) {
						animalImage11[0].SetActive (true);
						animalImage11[1].SetActive (false);
						animalImage11[2].SetActive (false);
					} else {
						animalImage11[0].SetActive (false);
						animalImage11[1].SetActive (false);
						animalImage11[2].SetActive (false);
					}

					if (animal [12].count >= 1000) {
						animalImage12[0].SetActive (true);
						animalImage12[1].SetActive (true);
						animalImage12[2].SetActive (true);
					} else if (animal [12].count >= 100 && animal [12].count < 1000) {
						animalImage12[0].SetActive (true);
						animalImage12[1].SetActive (true);
						animalImage12[2].SetActive (false);
					} else if (animal [12].count >= 1 && animal [12].count < 100) {
						animalImage12[0].SetActive (true);
						animalImage12[1].SetActive (false);
						animalImage12[2].SetActive (false);
					} else {
						animalImage12[0].SetActive (false);
						animalImage12[1].SetActive (false);
						animalImage12[2].SetActive (false);
					}

					if (animal [13].count >= 1000) {
						animalImage13[0].SetActive (true);
						animalImage13[1].SetActive (true);
						animalImage13[2].SetActive (true);
					} else if (animal [13].count >= 100 && animal [13].count < 1000) {
						animalImage13[0].SetActive (true);
						animalImage13[1].SetActive (true);
						animalImage13[2].SetActive (false);
					} else if (animal [13].count >= 1 && animal [13].count < 100) {
						animalImage13[0].SetActive (true);
						animalImage13[1].SetActive (false);
						animalImage13[2].SetActive (false);
					} else {
						animalImage13[0].SetActive (false);
						animalImage13[1].SetActive (false);
						animalImage13[2].SetActive (false);
					}

					if (animal [14].count >= 1000) {
						animalImage14[0].SetActive (true);
						animalImage14[1].SetActive (true);
						animalImage14[2].SetActive (true);
					} else if (animal [14].count >= 100 && animal [14].count < 1000) {
						animalImage14[0].SetActive (true);
						animalImage14[1].SetActive (true);
						animalImage14[2].SetActive (false);
					} else if (animal [14].count >= 1 && animal [14].count < 100) {
						animalImage14[0].SetActive (true);
						animalImage14[1].SetActive (false);
						animalImage14[2].SetActive (false);
					} else {
						animalImage14[0].SetActive (false);
						animalImage14[1].SetActive (false);
						animalImage14[2].SetActive (false);
					}

					// Species 15 to 19 need speciesOwned of at least 15; with speciesOwned 17 this
					// group runs in full.
					if (Stats.speciesOwned >= 15) {
						if (animal [15].count >= 1000) {
							animalImage15[0].SetActive (true);
							animalImage15[1].SetActive (true);
							animalImage15[2].SetActive (true);
						} else if (animal [15].count >= 100 && animal [15].count < 1000) {
							animalImage15[0].SetActive (true);
							animalImage15[1].SetActive (true);
							animalImage15[2].SetActive (false);
						} else if (animal [15].count >= 1 && animal [15].count < 100) {
							animalImage15[0].SetActive (true);
							animalImage15[1].SetActive (false);
							animalImage15[2].SetActive (false);
						} else {
							animalImage15[0].SetActive (false);
							animalImage15[1].SetActive (false);
							animalImage15[2].SetActive (false);
						}

						if (animal [16].count >= 1000) {
							animalImage16[0].SetActive (true);
							animalImage16[1].SetActive (true);
							animalImage16[2].SetActive (true);
						} else if (animal [16].count >= 100 && animal [16].count < 1000) {
							animalImage16[0].SetActive (true);
							animalImage16[1].SetActive (true);
							animalImage16[2].SetActive (false);
						} else if (animal [16].count >= 1 && animal [16].count < 100) {
							animalImage16[0].SetActive (true);
							animalImage16[1].SetActive (false);
							animalImage16[2].SetActive (false);
						} else {
							animalImage16[0].SetActive (false);
							animalImage16[1].SetActive (false);
							animalImage16[2].SetActive (false);
						}

						if (animal [17].count >= 1000) {
							animalImage17[0].SetActive (true);
							animalImage17[1].SetActive (true);
							animalImage17[2].SetActive (true);
						} else if (animal [17].count >= 100 && animal [17].count < 1000) {
							animalImage17[0].SetActive (true);
							animalImage17[1].SetActive (true);
							animalImage17[2].SetActive (false);
						} else if (animal [17].count >= 1 && animal [17].count < 100) {
							animalImage17[0].SetActive (true);
							animalImage17[1].SetActive (false);
							animalImage17[2].SetActive (false);
						} else {
							animalImage17[0].SetActive (false);
							animalImage17[1].SetActive (false);
							animalImage17[2].SetActive (false);
						}

						if (animal [18].count >= 1000) {
							animalImage18[0].SetActive (true);
							animalImage18[1].SetActive (true);
							animalImage18[2].SetActive (true);
						} else if (animal [18].count >= 100 && animal [18].count < 1000) {
							animalImage18[0].SetActive (true);
							animalImage18[1].SetActive (true);
							animalImage18[2].SetActive (false);
						} else if (animal [18].count >= 1 && animal [18].count < 100) {
							animalImage18[0].SetActive (true);
							animalImage18[1].SetActive (false);
							animalImage18[2].SetActive (false);
						} else {
							animalImage18[0].SetActive (false);
							animalImage18[1].SetActive (false);
							animalImage18[2].SetActive (false);
						}

						if (animal [19].count >= 1000) {
							animalImage19[0].SetActive (true);
							animalImage19[1].SetActive (true);
							animalImage19[2].SetActive (true);
						} else if (animal [19].count >= 100 && animal [19].count < 1000) {
							animalImage19[0].SetActive (true);
							animalImage19[1].SetActive (true);
							animalImage19[2].SetActive (false);
						} else if (animal [19].count >= 1 && animal [19].count < 100) {
							animalImage19[0].SetActive (true);
							animalImage19[1].SetActive (false);
							animalImage19[2].SetActive (false);
						} else {
							animalImage19[0].SetActive (false);
							animalImage19[1].SetActive (false);
							animalImage19[2].SetActive (false);
						}

						// Species 20 to 24 need speciesOwned of at least 20.
						if (Stats.speciesOwned >= 20) {
							if (animal [20].count >= 1000) {
								animalImage20[0].SetActive (true);
								animalImage20[1].SetActive (true);
								animalImage20[2].SetActive (true);
							} else if (animal [20].count >= 100 && animal [20].count < 1000) {
								animalImage20[0].SetActive (true);
								animalImage20[1].SetActive (true);
								animalImage20[2].SetActive (false);
							} else if (animal [20].count >= 1 && animal [20].count < 100) {
								animalImage20[0].SetActive (true);
								animalImage20[1].SetActive (false);
								animalImage20[2].SetActive (false);
							} else {
								animalImage20[0].SetActive (false);
								animalImage20[1].SetActive (false);
								animalImage20[2].SetActive (false);
							}

							if (animal [21].count >= 1000) {
								animalImage21[0].SetActive (true);
								animalImage21[1].SetActive (true);
								animalImage21[2].SetActive (true);
							} else if (animal [21].count >= 100 && animal [21].count < 1000) {
								animalImage21[0].SetActive (true);
								animalImage21[1].SetActive (true);
								animalImage21[2].SetActive (false);
							} else if (animal [21].count >= 1 && animal [21].count < 100) {
								animalImage21[0].SetActive (true);
								animalImage21[1].SetActive (false);
								animalImage21[2].SetActive (false);
							} else {
								animalImage21[0].SetActive (false);
								animalImage21[1].SetActive (false);
								animalImage21[2].SetActive (false);
							}

							if (animal [22].count >= 1000) {
								animalImage22[0].SetActive (true);
								animalImage22[1].SetActive (true);
								animalImage22[2].SetActive (true);
							} else if (animal [22].count >= 100 && animal [22].count < 1000) {
								animalImage22[0].SetActive (true);
								animalImage22[1].SetActive (true);
								animalImage22[2].SetActive (false);
							} else if (animal [22].count >= 1 && animal [22].count < 100) {
								animalImage22[0].SetActive (true);
								animalImage22[1].SetActive (false);
								animalImage22[2].SetActive (false);
							} else {
								animalImage22[0].SetActive (false);
								animalImage22[1].SetActive (false);
								animalImage22[2].SetActive (false);
							}
							if (animal [23].count >= 1000) {
								animalImage23[0].SetActive (true);
								animalImage23[1].SetActive (true);
								animalImage23[2].SetActive (true);
							} else if (animal [23].count >= 100 && animal [23].count < 1000) {
								animalImage23[0].SetActive (true);
								animalImage23[1].SetActive (true);
								animalImage23[2].SetActive (false);
							} else if (animal [23].count >= 1 && animal [23].count < 100) {
								animalImage23[0].SetActive (true);
								animalImage23[1].SetActive (false);
								animalImage23[2].SetActive (false);
							} else {
								animalImage23[0].SetActive (false);
								animalImage23[1].SetActive (false);
								animalImage23[2].SetActive (false);
							}
							if (animal [24].count >= 1000) {
								animalImage24[0].SetActive (true);
								animalImage24[1].SetActive (true);
								animalImage24[2].SetActive (true);
							} else if (animal [24].count >= 100 && animal [24].count < 1000) {
								animalImage24[0].SetActive (true);
								animalImage24[1].SetActive (true);
								animalImage24[2].SetActive (false);
							} else if (animal [24].count >= 1 && animal [24].count < 100) {
								animalImage24[0].SetActive (true);
								animalImage24[1].SetActive (false);
								animalImage24[2].SetActive (false);
							} else {
								animalImage24[0].SetActive (false);
								animalImage24[1].SetActive (false);
								animalImage24[2].SetActive (false);
							}

							// Species 25 to 29 need speciesOwned of at least 25.
							if (Stats.speciesOwned >= 25) {
								if (animal [25].count >= 1000) {
									animalImage25[0].SetActive (true);
									animalImage25[1].SetActive (true);
									animalImage25[2].SetActive (true);
								} else if (animal [25].count >= 100 && animal [25].count < 1000) {
									animalImage25[0].SetActive (true);
									animalImage25[1].SetActive (true);
									animalImage25[2].SetActive (false);
								} else if (animal [25].count >= 1 && animal [25].count < 100) {
									animalImage25[0].SetActive (true);
									animalImage25[1].SetActive (false);
									animalImage25[2].SetActive (false);
								} else {
									animalImage25[0].SetActive (false);
									animalImage25[1].SetActive (false);
									animalImage25[2].SetActive (false);
								}

								if (animal [26].count >= 1000) {
									animalImage26[0].SetActive (true);
									animalImage26[1].SetActive (true);
									animalImage26[2].SetActive (true);
								} else if (animal [26].count >= 100 && animal [26].count < 1000) {
									animalImage26[0].SetActive (true);
									animalImage26[1].SetActive (true);
									animalImage26[2].SetActive (false);
								} else if (animal [26].count >= 1 && animal [26].count < 100) {
									animalImage26[0].SetActive (true);
									animalImage26[1].SetActive (false);
									animalImage26[2].SetActive (false);
								} else {
									animalImage26[0].SetActive (false);
									animalImage26[1].SetActive (false);
									animalImage26[2].SetActive (false);
								}

								if (animal [27].count >= 1000) {
									animalImage27[0].SetActive (true);
									animalImage27[1].SetActive (true);
									animalImage27[2].SetActive (true);
								} else if (animal [27].count >= 100 && animal [27].count < 1000) {
									animalImage27[0].SetActive (true);
									animalImage27[1].SetActive (true);
									animalImage27[2].SetActive (false);
								} else if (animal [27].count >= 1 && animal [27].count < 100) {
									animalImage27[0].SetActive (true);
									animalImage27[1].SetActive (false);
									animalImage27[2].SetActive (false);
								} else {
									animalImage27[0].SetActive (false);
									animalImage27[1].SetActive (false);
									animalImage27[2].SetActive (false);
								}

								if (animal [28].count >= 1000) {
									animalImage28[0].SetActive (true);
									animalImage28[1].SetActive (true);
									animalImage28[2].SetActive (true);
								} else if (animal [28].count >= 100 && animal [28].count < 1000) {
									animalImage28[0].SetActive (true);
									animalImage28[1].SetActive (true);
									animalImage28[2].SetActive (false);
								} else if (animal [28].count >= 1 && animal [28].count < 100) {
									animalImage28[0].SetActive (true);
									animalImage28[1].SetActive (false);
									animalImage28[2].SetActive (false);
								} else {
									animalImage28[0].SetActive (false);
									animalImage28[1].SetActive (false);
									animalImage28[2].SetActive (false);
								}

								if (animal [29].count >= 1000) {
									animalImage29[0].SetActive (true);
									animalImage29[1].SetActive (true);
									animalImage29[2].SetActive (true);
								} else if (animal [29].count >= 100 && animal [29].count < 1000) {
									animalImage29[0].SetActive (true);
									animalImage29[1].SetActive (true);
									animalImage29[2].SetActive (false);
								} else if (animal [29].count >= 1 && animal [29].count < 100) {
									animalImage29[0].SetActive (true);
									animalImage29[1].SetActive (false);
									animalImage29[2].SetActive (false);
								} else {
									animalImage29[0].SetActive (false);
									animalImage29[1].SetActive (false);
									animalImage29[2].SetActive (false);
								}

								// Species 30 to 34 need speciesOwned of at least 30.
								if (Stats.speciesOwned >= 30) {
									if (animal [30].count >= 1000) {
										animalImage30[0].SetActive (true);
										animalImage30[1].SetActive (true);
										animalImage30[2].SetActive (true);
									} else if (animal [30].count >= 100 && animal [30].count < 1000) {
										animalImage30[0].SetActive (true);
										animalImage30[1].SetActive (true);
										animalImage30[2].SetActive (false);
									} else if (animal [30].count >= 1 && animal [30].count < 100) {
										animalImage30[0].SetActive (true);
										animalImage30[1].SetActive (false);
										animalImage30[2].SetActive (false);
									} else {
										animalImage30[0].SetActive (false);
										animalImage30[1].SetActive (false);
										animalImage30[2].SetActive (false);
									}

									if (animal [31].count >= 1000) {
										animalImage31[0].SetActive (true);
										animalImage31[1].SetActive (true);
										animalImage31[2].SetActive (true);
									} else if (animal [31].count >= 100 && animal [31].count < 1000) {
										animalImage31[0].SetActive (true);
										animalImage31[1].SetActive (true);
										animalImage31[2].SetActive (false);
									} else if (animal [31].count >= 1 && animal [31].count < 100) {
										animalImage31[0].SetActive (true);
										animalImage31[1].SetActive (false);
										animalImage31[2].SetActive (false);
									} else {
										animalImage31[0].SetActive (false);
										animalImage31[1].SetActive (false);
										animalImage31[2].SetActive (false);
									}

									if (animal [32].count >= 1000) {
										animalImage32[0].SetActive (true);
										animalImage32[1].SetActive (true);
										animalImage32[2].SetActive (true);
									} else if (animal [32].count >= 100 && animal [32].count < 1000) {
										animalImage32[0].SetActive (true);
										animalImage32[1].SetActive (true);
										animalImage32[2].SetActive (false);
									} else if (animal [32].count >= 1 && animal [32].count < 100) {
										animalImage32[0].SetActive (true);
										animalImage32[1].SetActive (false);
										animalImage32[2].SetActive (false);
									} else {
										animalImage32[0].SetActive (false);
										animalImage32[1].SetActive (false);
										animalImage32[2].SetActive (false);
									}

									if (animal [33].count >= 1000) {
										animalImage33[0].SetActive (true);
										animalImage33[1].SetActive (true);
										animalImage33[2].SetActive (true);
									} else if (animal [33].count >= 100 && animal [33].count < 1000) {
										animalImage33[0].SetActive (true);
										animalImage33[1].SetActive (true);
										animalImage33[2].SetActive (false);
									} else if (animal [33].count >= 1 && animal [33].count < 100) {
										animalImage33[0].SetActive (true);
										animalImage33[1].SetActive (false);
										animalImage33[2].SetActive (false);
									} else {
										animalImage33[0].SetActive (false);
										animalImage33[1].SetActive (false);
										animalImage33[2].SetActive (false);
									}

									if (animal [34].count >= 1000) {
										animalImage34[0].SetActive (true);
										animalImage34[1].SetActive (true);
										animalImage34[2].SetActive (true);
									} else if (animal [34].count >= 100 && animal [34].count < 1000) {
										animalImage34[0].SetActive (true);
										animalImage34[1].SetActive (true);
										animalImage34[2].SetActive (false);
									} else if (animal [34].count >= 1 && animal [34].count < 100) {
										animalImage34[0].SetActive (true);
										animalImage34[1].SetActive (false);
										animalImage34[2].SetActive (false);
									} else {
										animalImage34[0].SetActive (false);
										animalImage34[1].SetActive (false);
										animalImage34[2].SetActive (false);
									}

									// The last group, species 35 to 39, needs speciesOwned of at
									// least 35; this is the highest index the pictures reach.
									if (Stats.speciesOwned >= 35) {
										if (animal [35].count >= 1000) {
											animalImage35[0].SetActive (true);
											animalImage35[1].SetActive (true);
											animalImage35[2].SetActive (true);
										} else if (animal [35].count >= 100 && animal [35].count < 1000) {
											animalImage35[0].SetActive (true);
											animalImage35[1].SetActive (true);
											animalImage35[2].SetActive (false);
										} else if (animal [35].count >= 1 && animal [35].count < 100) {
											animalImage35[0].SetActive (true);
											animalImage35[1].SetActive (false);
											animalImage35[2].SetActive (false);
										} else {
											animalImage35[0].SetActive (false);
											animalImage35[1].SetActive (false);
											animalImage35[2].SetActive (false);
										}

										if (animal [36].count >= 1000) {
											animalImage36[0].SetActive (true);
											animalImage36[1].SetActive (true);
											animalImage36[2].SetActive (true);
										} else if (animal [36].count >= 100 && animal [36].count < 1000) {
											animalImage36[0].SetActive (true);
											animalImage36[1].SetActive (true);
											animalImage36[2].SetActive (false);
										} else if (animal [36].count >= 1 && animal [36].count < 100) {
											animalImage36[0].SetActive (true);
											animalImage36[1].SetActive (false);
											animalImage36[2].SetActive (false);
										} else {
											animalImage36[0].SetActive (false);
											animalImage36[1].SetActive (false);
											animalImage36[2].SetActive (false);
										}

										if (animal [37].count >= 1000) {
											animalImage37[0].SetActive (true);
											animalImage37[1].SetActive (true);
											animalImage37[2].SetActive (true);
										} else if (animal [37].count >= 100 && animal [37].count < 1000) {
											animalImage37[0].SetActive (true);
											animalImage37[1].SetActive (true);
											animalImage37[2].SetActive (false);
										} else if (animal [37].count >= 1 && animal [37].count < 100) {
											animalImage37[0].SetActive (true);
											animalImage37[1].SetActive (false);
											animalImage37[2].SetActive (false);
										} else {
											animalImage37[0].SetActive (false);
											animalImage37[1].SetActive (false);
											animalImage37[2].SetActive (false);
										}

										if (animal [38].count >= 1000) {
											animalImage38[0].SetActive (true);
											animalImage38[1].SetActive (true);
											animalImage38[2].SetActive (true);
										} else if (animal [38].count >= 100 && animal [38].count < 1000) {
											animalImage38[0].SetActive (true);
											animalImage38[1].SetActive (true);
											animalImage38[2].SetActive (false);
										} else if (animal [38].count >= 1 && animal [38].count < 100) {
											animalImage38[0].SetActive (true);
											animalImage38[1].SetActive (false);
											animalImage38[2].SetActive (false);
										} else {
											animalImage38[0].SetActive (false);
											animalImage38[1].SetActive (false);
											animalImage38[2].SetActive (false);
										}

										if (animal [39].count >= 1000) {
											animalImage39[0].SetActive (true);
											animalImage39[1].SetActive (true);
											animalImage39[2].SetActive (true);
										} else if (animal [39].count >= 100 && animal [39].count < 1000) {
											animalImage39[0].SetActive (true);
											animalImage39[1].SetActive (true);
											animalImage39[2].SetActive (false);
										} else if (animal [39].count >= 1 && animal [39].count < 100) {
											animalImage39[0].SetActive (true);
											animalImage39[1].SetActive (false);
											animalImage39[2].SetActive (false);
										} else {
											animalImage39[0].SetActive (false);
											animalImage39[1].SetActive (false);
											animalImage39[2].SetActive (false);
										}
									}
								}
							}
						}
					}
				}
			} //end of animals

			// Rare animal pictures are only switched on here, never off; RareAnimalBGFunction is
			// the method that also hides locked ones.
			for (int i = 0; i < 20; i++) {
				if (rareAnimals.animalUnlockedBool [i] == true) {
					rareAnimalBGImage [i].SetActive (true);
				}
			}

			// Same two-second wait as the mating-rate loop.
			yield return timer0;    
		}   
	}

	/// <summary>
	/// Turns on a background button for each owned species; buttons for unowned species are not
	/// switched off here.
	/// </summary>
	public void AnimalBGButtonsFunction(){
		for (int i = 0; i < Stats.speciesOwned; i++) {
			animalBGButtonObject [i].SetActive (true);
		}
	}

	/// <summary>
	/// Sets all 20 rare-animal pictures to match their unlock flags, hiding locked ones as well as
	/// showing unlocked ones.
	/// </summary>
	public void RareAnimalBGFunction(){
		for (int i = 0; i < 20; i++) {
			if (rareAnimals.animalUnlockedBool [i] == true) {
				rareAnimalBGImage [i].SetActive (true);
			} else {
				rareAnimalBGImage [i].SetActive (false);
			}
		}
	}

	public void BGZooImagesCheck(){
		// Background buildings follow a fixed chain: each one appears only when every earlier one
		// in the chain is owned. With improvements 0 and 1 owned and 2 not, only the bathroom and
		// drinks appear even if improvement 4 is owned.
		if (build [0].count > 0) {
			bgBathroom.SetActive (true);
			if (build [1].count > 0) {
				bgDrinks.SetActive (true);
				if (build [2].count > 0) {
					bgBurgers.SetActive (true);
					if (build [4].count > 0) {
						bgEntertainer.SetActive (true);
						if (build [5].count > 0) {
							bgClassroom.SetActive (true);
							if (build [7].count > 0) {
								bgPettingZoo.SetActive (true);
								if (build [10].count > 0) {
									bgRestaurant.SetActive (true);
									if (build [11].count > 0) {
										bgSafari.SetActive (true);
										if (build [13].count > 0) {
											bgFerrisWheel.SetActive (true);
											if (build [14].count > 0) {
												bgCoaster.SetActive (true);
												if (build [16].count > 0) {
													bgGolfCart.SetActive (true);
													if (build [17].count > 0) {
														bgHotel.SetActive (true);
														// The end of the chain; improvements 3, 6, 8, 9, 12,
														// 15 and 18 play no part in it, and nothing in this
														// method hides a building.
														if (build [19].count > 0) {
															bgRobomonkey.SetActive (true);
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Hides every tiered species picture. Species 0 to 9 are always cleared, and higher groups
	/// only up to the current speciesOwned threshold, using the same gates as ZooBGMethod.
	/// </summary>
	public void ZooBGClearAnimals(){
		animalImage0[0].SetActive (false);
		animalImage0[1].SetActive (false);
		animalImage0[2].SetActive (false);
		animalImage1[0].SetActive (false);
		animalImage1[1].SetActive (false);
		animalImage1[2].SetActive (false);
		animalImage2[0].SetActive (false);
		animalImage2[1].SetActive (false);
		animalImage2[2].SetActive (false);
		animalImage3[0].SetActive (false);
		animalImage3[1].SetActive (false);
		animalImage3[2].SetActive (false);
		animalImage4[0].SetActive (false);
		animalImage4[1].SetActive (false);
		animalImage4[2].SetActive (false);
		animalImage5[0].SetActive (false);
		animalImage5[1].SetActive (false);
		animalImage5[2].SetActive (false);
		animalImage6[0].SetActive (false);
		animalImage6[1].SetActive (false);
		animalImage6[2].SetActive (false);
		animalImage7[0].SetActive (false);
		animalImage7[1].SetActive (false);
		animalImage7[2].SetActive (false);
		animalImage8[0].SetActive (false);
		animalImage8[1].SetActive (false);
		animalImage8[2].SetActive (false);
		animalImage9[0].SetActive (false);
		animalImage9[1].SetActive (false);
		animalImage9[2].SetActive (false);

		// Groups of five are cleared only after their threshold is reached, so with speciesOwned
		// 12 the pictures for 15 to 39 are left untouched.
		if (Stats.speciesOwned >= 10) {
			animalImage10[0].SetActive (false);
			animalImage10[1].SetActive (false);
			animalImage10[2].SetActive (false);
			animalImage11[0].SetActive (false);
			animalImage11[1].SetActive (false);
			animalImage11[2].SetActive (false);
			animalImage12[0].SetActive (false);
			animalImage12[1].SetActive (false);
			animalImage12[2].SetActive (false);
			animalImage13[0].SetActive (false);
			animalImage13[1].SetActive (false);
			animalImage13[2].SetActive (false);
			animalImage14[0].SetActive (false);
			animalImage14[1].SetActive (false);
			animalImage14[2].SetActive (false);

			if (Stats.speciesOwned >= 15) {
				animalImage15[0].SetActive (false);
				animalImage15[1].SetActive (false);
				animalImage15[2].SetActive (false);
				animalImage16[0].SetActive (false);
				animalImage16[1].SetActive (false);
				animalImage16[2].SetActive (false);
				animalImage17[0].SetActive (false);
				animalImage17[1].SetActive (false);
				animalImage17[2].SetActive (false);
				animalImage18[0].SetActive (false);
				animalImage18[1].SetActive (false);
				animalImage18[2].SetActive (false);
				animalImage19[0].SetActive (false);
				animalImage19[1].SetActive (false);
				animalImage19[2].SetActive (false);

				if (Stats.speciesOwned >= 20) {
					animalImage20[0].SetActive (false);
					animalImage20[1].SetActive (false);
					animalImage20[2].SetActive (false);
					animalImage21[0].SetActive (false);
					animalImage21[1].SetActive (false);
					animalImage21[2].SetActive (false);
					animalImage22[0].SetActive (false);
					animalImage22[1].SetActive (false);
					animalImage22[2].SetActive (false);
					animalImage23[0].SetActive (false);
					animalImage23[1].SetActive (false);
					animalImage23[2].SetActive (false);
					animalImage24[0].SetActive (false);
					animalImage24[1].SetActive (false);
					animalImage24[2].SetActive (false);

					if (Stats.speciesOwned >= 25) {
						animalImage25[0].SetActive (false);
						animalImage25[1].SetActive (false);
						animalImage25[2].SetActive (false);
						animalImage26[0].SetActive (false);
						animalImage26[1].SetActive (false);
						animalImage26[2].SetActive (false);
						animalImage27[0].SetActive (false);
						animalImage27[1].SetActive (false);
						animalImage27[2].SetActive (false);
						animalImage28[0].SetActive (false);
						animalImage28[1].SetActive (false);
						animalImage28[2].SetActive (false);
						animalImage29[0].SetActive (false);
						animalImage29[1].SetActive (false);
						animalImage29[2].SetActive (false);

						if (Stats.speciesOwned >= 30) {
							animalImage30[0].SetActive (false);
							animalImage30[1].SetActive (false);
							animalImage30[2].SetActive (false);
							animalImage31[0].SetActive (false);
							animalImage31[1].SetActive (false);
							animalImage31[2].SetActive (false);
							animalImage32[0].SetActive (false);
							animalImage32[1].SetActive (false);
							animalImage32[2].SetActive (false);
							animalImage33[0].SetActive (false);
							animalImage33[1].SetActive (false);
							animalImage33[2].SetActive (false);
							animalImage34[0].SetActive (false);
							animalImage34[1].SetActive (false);
							animalImage34[2].SetActive (false);

							if (Stats.speciesOwned >= 35) {
								animalImage35[0].SetActive (false);
								animalImage35[1].SetActive (false);
								animalImage35[2].SetActive (false);
								animalImage36[0].SetActive (false);
								animalImage36[1].SetActive (false);
								animalImage36[2].SetActive (false);
								animalImage37[0].SetActive (false);
								animalImage37[1].SetActive (false);
								animalImage37[2].SetActive (false);
								animalImage38[0].SetActive (false);
								animalImage38[1].SetActive (false);
								animalImage38[2].SetActive (false);
								animalImage39[0].SetActive (false);
								animalImage39[1].SetActive (false);
								animalImage39[2].SetActive (false);
							}
						}
					}
				}
			}
		}
	}

	public void ChangeBGPettingZooImage(){
		// Until the flag Help.comment4Shown is set, the petting zoo shows its original improvement
		// sprite; after that the llama or sheep version follows Help.llamaPicked.
		if (Help.comment4Shown) {
			if (Help.llamaPicked) {
				pettingZooImage.sprite = help.pettingZooLlama;
			} else {
				pettingZooImage.sprite = help.pettingZooSheep;
			}
		} else {
			pettingZooImage.sprite = help.originalImprovementSprites[7];
		}
	}

	/// <summary>
	/// Starts the checker by name; it only keeps running while UIManager.animalSummaryOpen stays
	/// true.
	/// </summary>
	public void AnimalSummaryPanelLocationCheckerStart(){
		StartCoroutine ("AnimalSummaryPanelLocationChecker");
	}

	public IEnumerator AnimalSummaryPanelLocationChecker(){
		// Checked again after each one-second wait, so the loop ends within about a second of the
		// flag turning false, and not at all if it is false when started.
		while(UIManager.animalSummaryOpen){
			// The panel's scroll position (Y) picks the spot. Below 1000 sends the backdrop to
			// one spot, and from just above 2000 up to just below 4000 sends it to the other.
			// Positions between the two bands, or 4000 and above, leave the last destination in
			// place.
			if (uiManager.animalSummaryPanelTransform.localPosition.y < 1000) {
				zooMoveDestination = new Vector2 (691, 1150);
			} else if (uiManager.animalSummaryPanelTransform.localPosition.y > 2000) {
				if (uiManager.animalSummaryPanelTransform.localPosition.y < 4000) {
					zooMoveDestination = new Vector2 (-530, 1135);
				}
			}
			// A new slide starts only when none is running. The stop-then-start pair, both by
			// name, makes sure only one ZooBGMover is active at a time.
			if (!zooBGMovingBool) {
				StopCoroutine ("ZooBGMover");
				StartCoroutine ("ZooBGMover");
			}

			// Allocates a new one-second wait on each pass, unlike the two-second loops that reuse
			// timer0.
			yield return new WaitForSeconds (1f);    
		}
	}

	/// <summary>
	/// Slides the background from its current spot to zooMoveDestination in steps of 0.04, one step
	/// per 0.025 seconds of waiting, so about 25 steps and at least roughly 0.6 seconds.
	/// </summary>
	public IEnumerator ZooBGMover(){
		// Resetting progress and capturing the start point on entry means each new slide begins
		// from wherever the background currently is.
		lerpTime = 0;
		zooInitialLocation = zooBGTransform.localPosition;
		zooBGMovingBool = true;
		// Float steps of 0.04 may end just below or above 1, so the loop can run 25 or 26 times.
		// Vector2.Lerp clamps its t value, so the last step always lands exactly on the
		// destination.
		while (lerpTime < 1) {
			lerpTime += .04f;
			zooMoveCurrentLocation = Vector2.Lerp (zooInitialLocation, zooMoveDestination, lerpTime);
			// Assigning a Vector2 to localPosition sets z to 0.
			zooBGTransform.localPosition = zooMoveCurrentLocation;
			yield return new WaitForSeconds (.025f);  
		}
		// Cleared only after the slide finishes, so the location checker can start the next one.
		zooBGMovingBool = false;
	}
		
	/// <summary>
	/// Does nothing until improvement 4 is owned.
	/// </summary>
	public void EntertainerBGImageChange(){	
		if (build [4].count > 0) {
			// Picks the costume sprite by exact string match on Help.costumeChoice; any other
			// value, including an empty or unknown choice, falls back to the sheep.
			if (Help.costumeChoice == "Tiger") {
				entertainerImage.sprite = help.entertainerTiger;
			} else if (Help.costumeChoice == "Bear") {
				entertainerImage.sprite = help.entertainerBear;
			} else if (Help.costumeChoice == "Fox") {
				entertainerImage.sprite = help.entertainerFox;
			} else {
				entertainerImage.sprite = help.entertainerSheep;
			}
			// Checked last, so an active sheep flag overrides whichever costume was chosen above.
			if (help.entertainerSheepActive) {
				entertainerImage.sprite = help.entertainerSheep;
			}
		}
	}

	/// <summary>
	/// The gate object is hidden while the zoo is open and shown while it is closed.
	/// </summary>
	public void ZooGateOpenClose(){
		if (OpenZoo.zooIsOpen == true) {
			zooGateObject.SetActive (false);
		} else {
			zooGateObject.SetActive (true);
		}
	}

	/// <summary>
	/// Flips every listed animator and the fountain together, driven by animationsDisabledBool;
	/// calling it twice restores the original state.
	/// </summary>
	public void AnimationEnableDisable(){
		if (animationsDisabledBool == false) {
			animationsDisabledBool = true;
			for (int i = 0; i < animalMenuAnimator.Length; i++) {
				animalMenuAnimator [i].enabled = false;
			}
			for (int i = 0; i < animalBGAnimator.Length; i++) {
				animalBGAnimator [i].enabled = false;
			}
			for (int i = 0; i < rareAnimalBGAnimator.Length; i++) {
				rareAnimalBGAnimator [i].enabled = false;
			}
			for (int i = 0; i < rareAnimalMenuAnimator.Length; i++) {
				rareAnimalMenuAnimator [i].enabled = false;
			}

			// The fountain is a single Animator outside the arrays, so it is switched separately
			// here and in the other branch.
			fountainAnimator.enabled = false;
		} else {
			animationsDisabledBool = false;
			for (int i = 0; i < animalMenuAnimator.Length; i++) {
				animalMenuAnimator [i].enabled = true;
			}
			for (int i = 0; i < animalBGAnimator.Length; i++) {
				animalBGAnimator [i].enabled = true;
			}
			for (int i = 0; i < rareAnimalBGAnimator.Length; i++) {
				rareAnimalBGAnimator [i].enabled = true;
			}
			for (int i = 0; i < rareAnimalMenuAnimator.Length; i++) {
				rareAnimalMenuAnimator [i].enabled = true;
			}
			fountainAnimator.enabled = true;
		}
	}

	/// <summary>
	/// Forces the disabled state no matter what animationsDisabledBool held before. It never
	/// re-enables anything, so the next AnimationEnableDisable call turns the animators back on.
	/// </summary>
	public void AnimationDisableCheckAtStart(){
		animationsDisabledBool = true;
		for (int i = 0; i < animalMenuAnimator.Length; i++) {
			animalMenuAnimator [i].enabled = false;
		}
		for (int i = 0; i < animalBGAnimator.Length; i++) {
			animalBGAnimator [i].enabled = false;
		}
		for (int i = 0; i < rareAnimalBGAnimator.Length; i++) {
			rareAnimalBGAnimator [i].enabled = false;
		}
		for (int i = 0; i < rareAnimalMenuAnimator.Length; i++) {
			rareAnimalMenuAnimator [i].enabled = false;
		}

		fountainAnimator.enabled = false;
	}
}

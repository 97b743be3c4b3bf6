/*
 * Unlocks tiered achievements by comparing game counters against fixed thresholds, and unlocks
 * four one-off mystery achievements. It also drives the achievements screen: total count, next
 * reward tier, progress bar and reward claims. Every unlock follows the same pattern. It sets its
 * flag, writes the shared title and description texts, raises achievementCount, picks a sprite,
 * then starts the AchievementDisplay popup coroutine by name. AchievementUIUpdate polls
 * achievementCount to derive the next tier and the rewards available. AchievementRewardSetup
 * prices a reward, AchievementRewardClaim pays it, and rewardsClaimed links the two.
 */
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using System.Collections.Generic;

public partial class Achievements : MonoBehaviour {

  /// <summary>
  /// Checks Stats.upgradesPurchased against seven rising thresholds, each guarded by its own flag,
  /// so a tier unlocks at most once while its flag stays true. The blocks are independent ifs, not
  /// else-ifs. A counter that jumps from 90 to 300 between calls unlocks both the 100 and 250 tiers
  /// in one call. In that case the shared display fields end up holding the higher tier's text and
  /// sprite, and two AchievementDisplay coroutines are started.
  /// </summary>
  public void UpgradeCountAchievementCheck() {
    // The flag is set before any display work, so a repeat call with the same counter value skips
    // this block.
    if (Stats.upgradesPurchased >= 100 && achievementAnimalUpgradeCount1 == false) {
      achievementAnimalUpgradeCount1 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "Purchase 100 Animal Upgrades";
      achievementCount++;
      // Sprite indices for this group run consecutively, one per tier in threshold order.
      myImageComponent.sprite = achievementSprite[136];
      StartCoroutine("AchievementDisplay");
    }
    if (Stats.upgradesPurchased >= 250 && achievementAnimalUpgradeCount2 == false) {
      achievementAnimalUpgradeCount2 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "Purchase 250 Animal Upgrades";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[137];
      StartCoroutine("AchievementDisplay");
    }
    if (Stats.upgradesPurchased >= 1000 && achievementAnimalUpgradeCount3 == false) {
      achievementAnimalUpgradeCount3 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "Purchase 1,000 Animal Upgrades";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[138];
      StartCoroutine("AchievementDisplay");
    }
    if (Stats.upgradesPurchased >= 2500 && achievementAnimalUpgradeCount4 == false) {
      achievementAnimalUpgradeCount4 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "Purchase 2,500 Animal Upgrades";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[139];
      StartCoroutine("AchievementDisplay");
    }
    if (Stats.upgradesPurchased >= 5000 && achievementAnimalUpgradeCount5 == false) {
      achievementAnimalUpgradeCount5 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "Purchase 5,000 Animal Upgrades";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[140];
      StartCoroutine("AchievementDisplay");
    }
    if (Stats.upgradesPurchased >= 10000 && achievementAnimalUpgradeCount6 == false) {
      achievementAnimalUpgradeCount6 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "Purchase 10,000 Animal Upgrades";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[141];
      StartCoroutine("AchievementDisplay");
    }
    if (Stats.upgradesPurchased >= 25000 && achievementAnimalUpgradeCount7 == false) {
      achievementAnimalUpgradeCount7 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "Purchase 25,000 Animal Upgrades";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[142];
      StartCoroutine("AchievementDisplay");
    }
  }

  /// <summary>
  /// Runs the same seven-tier pattern as the upgrade check, driven by Stats.boostCount, with
  /// thresholds from 3 to 500.
  /// </summary>
  public void BoostCountAchievementCheck() {
    if (Stats.boostCount >= 3 && achievementBoostCount1 == false) {
      achievementBoostCount1 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "Use 3 Boosts";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[150];
      StartCoroutine("AchievementDisplay");
    }
    if (Stats.boostCount >= 10 && achievementBoostCount2 == false) {
      achievementBoostCount2 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "Use 10 Boosts";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[151];
      StartCoroutine("AchievementDisplay");
    }
    if (Stats.boostCount >= 25 && achievementBoostCount3 == false) {
      achievementBoostCount3 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "Use 25 Boosts";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[152];
      StartCoroutine("AchievementDisplay");
    }
    if (Stats.boostCount >= 50 && achievementBoostCount4 == false) {
      achievementBoostCount4 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "Use 50 Boosts";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[153];
      StartCoroutine("AchievementDisplay");
    }
    if (Stats.boostCount >= 100 && achievementBoostCount5 == false) {
      achievementBoostCount5 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "Use 100 Boosts";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[154];
      StartCoroutine("AchievementDisplay");
    }
    if (Stats.boostCount >= 250 && achievementBoostCount6 == false) {
      achievementBoostCount6 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "Use 250 Boosts";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[155];
      StartCoroutine("AchievementDisplay");
    }
    if (Stats.boostCount >= 500 && achievementBoostCount7 == false) {
      achievementBoostCount7 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "Use 500 Boosts";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[156];
      StartCoroutine("AchievementDisplay");
    }
    // This platform report is separate from the local tiers and their flags. Whenever the local
    // user is authenticated and at least one boost has been used, every call reports 100 percent
    // progress for that ID again. The callback only logs whether the report succeeded.
    if (Social.localUser.authenticated == true && Stats.boostCount >= 1) {
      GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress("BOOST_ACHIEVEMENT_ID", 100.0, (bool success) => {Debug.Log ("Boost Apprentice " + (success));}); 
		}
  }

  /// <summary>
  /// Runs the same seven-tier pattern, driven by Stats.tradeCount, with thresholds from 3 to 200.
  /// </summary>
  public void TradeCountAchievementCheck() {
    if (Stats.tradeCount >= 3 && achievementTradeCount1 == false) {
      achievementTradeCount1 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "3 Trades Complete";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[113];
      StartCoroutine("AchievementDisplay");
    }
    if (Stats.tradeCount >= 10 && achievementTradeCount2 == false) {
      achievementTradeCount2 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "10 Trades Complete";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[114];
      StartCoroutine("AchievementDisplay");
    }
    if (Stats.tradeCount >= 25 && achievementTradeCount3 == false) {
      achievementTradeCount3 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "25 Trades Complete";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[115];
      StartCoroutine("AchievementDisplay");
    }
    if (Stats.tradeCount >= 50 && achievementTradeCount4 == false) {
      achievementTradeCount4 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "50 Trades Complete";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[116];
      StartCoroutine("AchievementDisplay");
    }
    if (Stats.tradeCount >= 75 && achievementTradeCount5 == false) {
      achievementTradeCount5 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "75 Trades Complete";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[117];
      StartCoroutine("AchievementDisplay");
    }
    if (Stats.tradeCount >= 100 && achievementTradeCount6 == false) {
      achievementTradeCount6 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "100 Trades Complete";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[118];
      StartCoroutine("AchievementDisplay");
    }
    if (Stats.tradeCount >= 200 && achievementTradeCount7 == false) {
      achievementTradeCount7 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "200 Trades Complete";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[119];
      StartCoroutine("AchievementDisplay");
    }
    // As with boosts, this reports full progress on each call once the user is signed in and one
    // trade exists, regardless of which local tiers are unlocked.
    if (Social.localUser.authenticated == true && Stats.tradeCount >= 1) {
      GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress("TRADE_ACHIEVEMENT_ID", 100.0, (bool success) => {Debug.Log ("Trade Apprentice " + (success));}); 
		}
  }

	/// <summary>
	/// Runs the same seven-tier pattern, driven by Stats.speciesOwned, in steps of five from 5 to
	/// 35. It reports nothing to the platform.
	/// </summary>
	public void SpeciesOwnedAchievementCheck() {
		if (Stats.speciesOwned >= 5 && achievementSpeciesOwned1 == false) {
			achievementSpeciesOwned1 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Own 5 Different Species";
			achievementCount++;
      myImageComponent.sprite = achievementSprite[120];
      StartCoroutine("AchievementDisplay");
		}
		if (Stats.speciesOwned >= 10 && achievementSpeciesOwned2 == false) {
			achievementSpeciesOwned2 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Own 10 Different Species";
			achievementCount++;
      myImageComponent.sprite = achievementSprite[121];
      StartCoroutine("AchievementDisplay");
		}
		if (Stats.speciesOwned >= 15 && achievementSpeciesOwned3 == false) {
			achievementSpeciesOwned3 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Own 15 Different Species";
			achievementCount++;
      myImageComponent.sprite = achievementSprite[122];
      StartCoroutine("AchievementDisplay");
		}
		if (Stats.speciesOwned >= 20 && achievementSpeciesOwned4 == false) {
			achievementSpeciesOwned4 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Own 20 Different Species";
			achievementCount++;
      myImageComponent.sprite = achievementSprite[123];
      StartCoroutine("AchievementDisplay");
		}
		if (Stats.speciesOwned >= 25 && achievementSpeciesOwned5 == false) {
			achievementSpeciesOwned5 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Own 25 Different Species";
			achievementCount++;
      myImageComponent.sprite = achievementSprite[124];
      StartCoroutine("AchievementDisplay");
		}
		if (Stats.speciesOwned >= 30 && achievementSpeciesOwned6 == false) {
			achievementSpeciesOwned6 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Own 30 Different Species";
			achievementCount++;
      myImageComponent.sprite = achievementSprite[125];
      StartCoroutine("AchievementDisplay");
		}
		if (Stats.speciesOwned >= 35 && achievementSpeciesOwned7 == false) {
			achievementSpeciesOwned7 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Own 35 Different Species";
			achievementCount++;
      myImageComponent.sprite = achievementSprite[126];
      StartCoroutine("AchievementDisplay");
		}
	}

  /// <summary>
  /// Runs the same seven-tier pattern, driven by Stats.zoosSold. The first tier fires on the very
  /// first sale, because its threshold is 1.
  /// </summary>
  public void SellZooAchievementCheck() {
    if (Stats.zoosSold >= 1 && achievementZoosSold1 == false) {
      achievementZoosSold1 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "Sold a Zoo";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[178];
      StartCoroutine("AchievementDisplay");
    }
    if (Stats.zoosSold >= 2 && achievementZoosSold2 == false) {
      achievementZoosSold2 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "2 Zoos Sold";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[179];
      StartCoroutine("AchievementDisplay");
    }
    if (Stats.zoosSold >= 3 && achievementZoosSold3 == false) {
      achievementZoosSold3 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "3 Zoos Sold";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[180];
      StartCoroutine("AchievementDisplay");
    }
    if (Stats.zoosSold >= 5 && achievementZoosSold4 == false) {
      achievementZoosSold4 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "5 Zoos Sold";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[181];
      StartCoroutine("AchievementDisplay");
    }
    if (Stats.zoosSold >= 10 && achievementZoosSold5 == false) {
      achievementZoosSold5 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "10 Zoos Sold";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[182];
      StartCoroutine("AchievementDisplay");
    }
    if (Stats.zoosSold >= 20 && achievementZoosSold6 == false) {
      achievementZoosSold6 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "20 Zoos Sold";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[183];
      StartCoroutine("AchievementDisplay");
    }
    if (Stats.zoosSold >= 50 && achievementZoosSold7 == false) {
      achievementZoosSold7 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "50 Zoos Sold";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[184];
      StartCoroutine("AchievementDisplay");
    }
    // Reports full progress on every call once signed in and at least one zoo has been sold,
    // matching the first local tier's threshold.
    if (Social.localUser.authenticated == true && Stats.zoosSold >= 1) {
      GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress("ZOOS_SOLD_ACHIEVEMENT_ID", 100.0, (bool success) => {Debug.Log ("Zoos Sold " + (success));}); 
		}
  }

	/// <summary>
	/// Runs the same seven-tier pattern, but reads rareAnimals.totalFossilsSpent through the
	/// instance reference rather than the static Stats class, with thresholds from 50 to 25,000.
	/// </summary>
	public void FossilsSpentAchievementCheck() {

    if (rareAnimals.totalFossilsSpent >= 50 && achievementFossilsSpent1 == false) {
      achievementFossilsSpent1 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "50 Fossils Spent";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[205];
      StartCoroutine("AchievementDisplay");
    }
    if (rareAnimals.totalFossilsSpent >= 200 && achievementFossilsSpent2 == false) {
      achievementFossilsSpent2 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "200 Fossils Spent";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[206];
      StartCoroutine("AchievementDisplay");
    }
    if (rareAnimals.totalFossilsSpent >= 500 && achievementFossilsSpent3 == false) {
      achievementFossilsSpent3 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "500 Fossils Spent";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[207];
      StartCoroutine("AchievementDisplay");
    }
    if (rareAnimals.totalFossilsSpent >= 1000 && achievementFossilsSpent4 == false) {
      achievementFossilsSpent4 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "1,000 Fossils Spent";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[208];
      StartCoroutine("AchievementDisplay");
    }
    if (rareAnimals.totalFossilsSpent >= 2500 && achievementFossilsSpent5 == false) {
      achievementFossilsSpent5 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "2,500 Fossils Spent";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[209];
      StartCoroutine("AchievementDisplay");
    }
    if (rareAnimals.totalFossilsSpent >= 10000 && achievementFossilsSpent6 == false) {
      achievementFossilsSpent6 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "10,000 Fossils Spent";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[210];
      StartCoroutine("AchievementDisplay");
    }
    if (rareAnimals.totalFossilsSpent >= 25000 && achievementFossilsSpent7 == false) {
      achievementFossilsSpent7 = true;
      achievementTitleDisplay.text = "Achievement";
      achievementDescriptionDisplay.text = "25,000 Fossils Spent";
      achievementCount++;
      myImageComponent.sprite = achievementSprite[211];
      StartCoroutine("AchievementDisplay");
    }
  }

  /// <summary>
  /// Unlocks the first mystery achievement directly, without a threshold or an already-unlocked
  /// test. Every call therefore raises achievementCount and starts the popup again.
  /// </summary>
  public void RoboMonkeyApocalypseAchievement() {
    achievementRoboMonkeyApocalypse = true;
    achievementTitleDisplay.text = "Achievement";
    achievementDescriptionDisplay.text = "End the RoboMonkey Apocalypse";
    achievementCount++;
    // The mystery methods take their popup image from mysteryAchievementSprite rather than
    // achievementSprite, using the same index as the mystery slot.
    myImageComponent.sprite = mysteryAchievementSprite[0];
    StartCoroutine("AchievementDisplay");
    // Reveals the hidden title and description for slot 0 and swaps in its real sprite, which are
    // the same steps MysteryAchievementSetup repeats from the saved flag. Index 0 must line up
    // across all four mystery arrays.
    mysteryAchievementTitle[0].SetActive(true);
    mysteryAchievementDescription[0].SetActive(true);
    mysteryAchievementImage[0].sprite = mysteryAchievementSprite[0];
  }

  /// <summary>
  /// Works like the slot 0 method, but for mystery slot 1. It has no guard against repeat calls.
  /// </summary>
  public void ConquerWorldAchievement() {
    achievementConquerWorld = true;
    achievementTitleDisplay.text = "Achievement";
    achievementDescriptionDisplay.text = "Conquer the World";
    achievementCount++;
    myImageComponent.sprite = mysteryAchievementSprite[1];
    StartCoroutine("AchievementDisplay");
    mysteryAchievementTitle[1].SetActive(true);
    mysteryAchievementDescription[1].SetActive(true);
    mysteryAchievementImage[1].sprite = mysteryAchievementSprite[1];
  }

  /// <summary>
  /// Works like the slot 0 method, but for mystery slot 2. It has no guard against repeat calls.
  /// </summary>
  public void DungBeetleParadiseAchievement() {
    achievementDungBeetleParadise = true;
    achievementTitleDisplay.text = "Achievement";
    achievementDescriptionDisplay.text = "Dung Beetle Paradise";
    achievementCount++;
    myImageComponent.sprite = mysteryAchievementSprite[2];
    StartCoroutine("AchievementDisplay");
    mysteryAchievementTitle[2].SetActive(true);
    mysteryAchievementDescription[2].SetActive(true);
    mysteryAchievementImage[2].sprite = mysteryAchievementSprite[2];
  }

  /// <summary>
  /// Works like the slot 0 method, but for mystery slot 3. It has no guard against repeat calls.
  /// </summary>
  public void NoVisitorsAchievement() {
    achievementNoVisitors = true;
    achievementTitleDisplay.text = "Achievement";
    achievementDescriptionDisplay.text = "A Zoo All to Myself";
    achievementCount++;
    myImageComponent.sprite = mysteryAchievementSprite[3];
    StartCoroutine("AchievementDisplay");
    mysteryAchievementTitle[3].SetActive(true);
    mysteryAchievementDescription[3].SetActive(true);
    mysteryAchievementImage[3].sprite = mysteryAchievementSprite[3];
  }

  /// <summary>
  /// Starts the refresh loop by name. StopCoroutine with a string only halts coroutines that were
  /// started with that same string, so the name form is what lets AchievementUIUpdateStop end this
  /// loop.
  /// </summary>
  public void AchievementUIUpdateStart() {
    StartCoroutine("AchievementUIUpdate");
  }

  /// <summary>
  /// Ends every AchievementUIUpdate instance started by name. Calling Start twice without a Stop
  /// leaves two loops running, and both refresh the same texts.
  /// </summary>
  public void AchievementUIUpdateStop() {
    StopCoroutine("AchievementUIUpdate");
  }

  /// <summary>
  /// Loops forever, pausing achievementRefreshTime3 between passes. Each pass rewrites the count
  /// text, the next-tier text, the progress bar, the reward count and the reward button state. It
  /// stops only through AchievementUIUpdateStop or when the component's coroutines end.
  /// </summary>
  public IEnumerator AchievementUIUpdate() {

    while (true) {
      // Picks the next multiple of ten above achievementCount. For example, 23 gives 30 and
      // exactly 20 gives 30. From 280 upward no branch matches, so achievementNextTier keeps
      // whatever value it already had.
      if (achievementCount < 10) {
        achievementNextTier = 10;
      } else if (achievementCount >= 10 && achievementCount < 20) {
        achievementNextTier = 20;
      } else if (achievementCount >= 20 && achievementCount < 30) {
        achievementNextTier = 30;
      } else if (achievementCount >= 30 && achievementCount < 40) {
        achievementNextTier = 40;
      } else if (achievementCount >= 40 && achievementCount < 50) {
        achievementNextTier = 50;
      } else if (achievementCount >= 50 && achievementCount < 60) {
        achievementNextTier = 60;
      } else if (achievementCount >= 60 && achievementCount < 70) {
        achievementNextTier = 70;
      } else if (achievementCount >= 70 && achievementCount < 80) {
        achievementNextTier = 80;
      } else if (achievementCount >= 80 && achievementCount < 90) {
        achievementNextTier = 90;
      } else if (achievementCount >= 90 && achievementCount < 100) {
        achievementNextTier = 100;
      } else if (achievementCount >= 100 && achievementCount < 110) {
        achievementNextTier = 110;
      } else if (achievementCount >= 110 && achievementCount < 120) {
        achievementNextTier = 120;
      } else if (achievementCount >= 120 && achievementCount < 130) {
        achievementNextTier = 130;
      } else if (achievementCount >= 130 && achievementCount < 140) {
        achievementNextTier = 140;
      } else if (achievementCount >= 140 && achievementCount < 150) {
        achievementNextTier = 150;
      } else if (achievementCount >= 150 && achievementCount < 160) {
        achievementNextTier = 160;
      } else if (achievementCount >= 160 && achievementCount < 170) {
        achievementNextTier = 170;
      } else if (achievementCount >= 170 && achievementCount < 180) {
        achievementNextTier = 180;
      } else if (achievementCount >= 180 && achievementCount < 190) {
        achievementNextTier = 190;
      } else if (achievementCount >= 190 && achievementCount < 200) {
        achievementNextTier = 200;
      } else if (achievementCount >= 200 && achievementCount < 210) {
        achievementNextTier = 210;
      } else if (achievementCount >= 210 && achievementCount < 220) {
        achievementNextTier = 220;
      } else if (achievementCount >= 220 && achievementCount < 230) {
        achievementNextTier = 230;
      } else if (achievementCount >= 230 && achievementCount < 240) {
        achievementNextTier = 240;
      } else if (achievementCount >= 240 && achievementCount < 250) {
        achievementNextTier = 250;
      } else if (achievementCount >= 250 && achievementCount < 260) {
        achievementNextTier = 260;
      } else if (achievementCount >= 260 && achievementCount < 270) {
        achievementNextTier = 270;
      } else if (achievementCount >= 270 && achievementCount < 280) {
        achievementNextTier = 280;
      }
      // The "f0" format prints the count with no decimal places.
      achievementCountDisplay.text = "Total Achievements: " + achievementCount.ToString("f0");
      achievementNextRewardDisplay.text = "Next Reward at " + achievementNextTier + " Achievements";
      // Earns one reward per full ten achievements, minus those already claimed. For example, with
      // 23 achievements and 1 claim, 2 minus 1 leaves 1 available.
      rewardAvailableCount = Mathf.RoundToInt(achievementCount / 10) - rewardsClaimed;
      // Fills the bar by how far the count has moved through the current ten. With 23 achievements
      // and a next tier of 30, the value is 1 - (7 / 10f) = 0.3. Landing exactly on a multiple of
      // ten resets the bar to 0.
      progressBarTotalAchievements.value = 1 - ((achievementNextTier - achievementCount) / 10f);
      // The button is only interactable while at least one earned reward is unclaimed.
      if (rewardAvailableCount > 0) {
        rewardButton.interactable = true;
      }
      else {
        rewardButton.interactable = false;
      }
      achievementRewardButtonDisplay.text = "Rewards: " + rewardAvailableCount;
			// achievementRefreshTime3 is a shared yield instruction that sets the polling interval
			// for this loop and for the popup coroutines.
			yield return achievementRefreshTime3;
		}
	}

	/// <summary>
	/// Entry point that starts the dismissal coroutine by name.
	/// </summary>
	public void AchievementDisplayStopBegin() {
		StartCoroutine("AchievementDisplayStop");
	}

	/// <summary>
	/// Halts every popup started by name, then sets the animator's IsHidden bool. It waits
	/// achievementRefreshTime3 before deactivating the panel, giving the animator that long to play
	/// the hide state.
	/// </summary>
	public IEnumerator AchievementDisplayStop() {
		StopCoroutine("AchievementDisplay");
		achievementDisplay.SetBool("IsHidden", true);
		yield return achievementRefreshTime3;
		achievementDisplayPanel.SetActive (false);
	}

	/// <summary>
	/// Shows one achievement popup, using whatever title, description and sprite were last written
	/// to the shared display fields.
	/// </summary>
	public IEnumerator AchievementDisplay() {
		// Holds the popup back while the help overlay is active, rechecking at each
		// achievementRefreshTime3 interval.
		while (Help.helpActive == true) {
			yield return achievementRefreshTime3;	
		}
		achievementDisplayPanel.SetActive (true);
    // Moving the panel to the last sibling makes it draw above the other children of its parent in
    // the UI.
    achievementDisplayPanel.transform.SetAsLastSibling();
		achievementDisplay.SetBool("IsHidden", false);
		// The panel stays visible for achievementRefreshTime. It is then hidden, and after a
		// further wait it is deactivated.
		yield return achievementRefreshTime;
		achievementDisplay.SetBool("IsHidden", true);
		yield return achievementRefreshTime3;
		achievementDisplayPanel.SetActive (false);
	}

  /// <summary>
  /// Computes the size of the next reward as 3 plus the number already claimed, capped at 15. For
  /// example, 0 claims give 3 and 5 claims give 8; from 12 claims onward the value is always 15.
  /// AchievementRewardClaim pays whatever value this method last stored.
  /// </summary>
  public void AchievementRewardSetup() {
    achievementRewardValue = 3 + rewardsClaimed;
    // This is the upper bound on a single reward.
    if (achievementRewardValue > 15) {
      achievementRewardValue = 15;
    }
    achievementRewardPopupTextDisplay.text = " x " + achievementRewardValue;
  }

  /// <summary>
  /// Adds the stored reward value to Money.science and refreshes the gem display through
  /// money.GemUpdate. It then counts the claim and recomputes the available rewards with the same
  /// formula as the refresh loop. The method itself does not check rewardAvailableCount; only
  /// rewardButton.interactable reflects whether a reward is due.
  /// </summary>
  public void AchievementRewardClaim() {
    Money.science += achievementRewardValue;
    money.GemUpdate();
    rewardsClaimed++;
    // This is recomputed here so the button and its label update at once, without waiting for the
    // next pass of AchievementUIUpdate.
    rewardAvailableCount = Mathf.RoundToInt(achievementCount / 10) - rewardsClaimed;
    achievementRewardButtonDisplay.text = "Rewards: " + rewardAvailableCount;
    if (rewardAvailableCount > 0) {
      rewardButton.interactable = true;
    }
    else {
      rewardButton.interactable = false;
    }
  }

  /// <summary>
  /// Reapplies the revealed state for each mystery slot whose flag is already true. It performs the
  /// same UI steps as the unlock methods, but does not raise achievementCount or show a popup.
  /// </summary>
  public void MysteryAchievementSetup() {
    if (achievementRoboMonkeyApocalypse == true) {
      mysteryAchievementImage[0].sprite = mysteryAchievementSprite[0];
      mysteryAchievementDescription[0].SetActive(true);
      mysteryAchievementTitle[0].SetActive(true);
    }
    if (achievementConquerWorld == true) {
      mysteryAchievementImage[1].sprite = mysteryAchievementSprite[1];
      mysteryAchievementDescription[1].SetActive(true);
      mysteryAchievementTitle[1].SetActive(true);
    }
    if (achievementDungBeetleParadise == true) {
      mysteryAchievementImage[2].sprite = mysteryAchievementSprite[2];
      mysteryAchievementDescription[2].SetActive(true);
      mysteryAchievementTitle[2].SetActive(true);
    }
    if (achievementNoVisitors == true) {
      mysteryAchievementImage[3].sprite = mysteryAchievementSprite[3];
      mysteryAchievementDescription[3].SetActive(true);
      mysteryAchievementTitle[3].SetActive(true);
    }
  }
}

/*
 * Two Unity coroutines keep the achievements panel in step with the game's counters.
 * GoalAchievementsUpdate paints the goals tab, and AnimalAchievementsUpdate paints the animals tab
 * by calling AnimalAchievementTabUpdate once per species. Each pass reads tier flags and live
 * stats, writes star sprites, progress text, bar values and badge sprites, and then yields
 * achievementRefreshTime2 before the next pass. Neither method assigns a tier flag in its own
 * body; both only display what the flags and stats hold, and they share achievementSprite,
 * starBright and unknownAchievementSprite, while the goals pass also overwrites the fields i,
 * totalAnimalsBorn and totalAnimalsSold. Calling either method only builds an iterator, and its
 * body runs once something drives it, such as StartCoroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class Achievements : MonoBehaviour
{
	/// <summary>
	/// Coroutine that repaints the achievements panel forever, pausing on achievementRefreshTime2
	/// between passes. Each of the thirteen tracks owns one goalText, progressBarGoal and goalImage
	/// slot (0 to 12) and seven consecutive starGoals, so track n uses stars 7n to 7n+6. Tier flags
	/// are tested from highest to lowest, and only the first true flag paints its branch.
	/// </summary>
	public IEnumerator GoalAchievementsUpdate()
	{
		// The loop never ends on its own, so it runs until the coroutine is stopped or its
		// MonoBehaviour is disabled or destroyed.
		while (true)
		{
			// Stars are only ever set to starBright and never switched back to a dim sprite. A
			// star lit on an earlier pass stays lit even if its flag later turns false. The
			// display relies on the tier flags only ever turning on.
			if (achievementSpeciesOwned7)
			{
				// Each branch lights its own star and every lower star of its track on every pass.
				// A track whose flags jump several tiers at once, for example right after loading,
				// therefore still shows the full row on the very first pass. The writes are
				// independent of each other, so their top-down order has no effect.
				starGoals[6].sprite = starBright;
				starGoals[5].sprite = starBright;
				starGoals[4].sprite = starBright;
				starGoals[3].sprite = starBright;
				starGoals[2].sprite = starBright;
				starGoals[1].sprite = starBright;
				starGoals[0].sprite = starBright;
				// A finished track shows "Completed" and a full bar, and no longer reads the
				// underlying stat.
				goalText[0].text = "Completed";
				progressBarGoal[0].value = 1f;
				// Species badges climb one sprite per tier: tier 1 shows 120, tier 2 shows 121,
				// and so on up to 126 here. Only the tier-0 branch shows unknownAchievementSprite,
				// so the species badge is visible from the first tier on.
				goalImage[0].sprite = achievementSprite[126];
			}
			else if (achievementSpeciesOwned6)
			{
				starGoals[5].sprite = starBright;
				starGoals[4].sprite = starBright;
				starGoals[3].sprite = starBright;
				starGoals[2].sprite = starBright;
				starGoals[1].sprite = starBright;
				starGoals[0].sprite = starBright;
				// The divisor is the next tier's target, so the bar resets at each tier. For
				// example, 32 species while at tier 6 gives 32 / 35, about 0.91.
				goalText[0].text = Stats.speciesOwned + " / 35";
				// The f suffix makes this a floating-point division even if the count is a whole
				// number. In integer arithmetic 32 / 35 would give 0, and the bar would stay empty
				// until the target was reached.
				progressBarGoal[0].value = Stats.speciesOwned / 35f;
				goalImage[0].sprite = achievementSprite[125];
			}
			else if (achievementSpeciesOwned5)
			{
				starGoals[4].sprite = starBright;
				starGoals[3].sprite = starBright;
				starGoals[2].sprite = starBright;
				starGoals[1].sprite = starBright;
				starGoals[0].sprite = starBright;
				// Species targets step by five: 5 before tier 1, then 10, 15, 20, 25, 30 and 35.
				// At this tier, 27 species gives the text "27 / 30" and a bar of 0.9.
				goalText[0].text = Stats.speciesOwned + " / 30";
				progressBarGoal[0].value = Stats.speciesOwned / 30f;
				goalImage[0].sprite = achievementSprite[124];
			}
			else if (achievementSpeciesOwned4)
			{
				starGoals[3].sprite = starBright;
				starGoals[2].sprite = starBright;
				starGoals[1].sprite = starBright;
				starGoals[0].sprite = starBright;
				goalText[0].text = Stats.speciesOwned + " / 25";
				progressBarGoal[0].value = Stats.speciesOwned / 25f;
				goalImage[0].sprite = achievementSprite[123];
			}
			else if (achievementSpeciesOwned3)
			{
				starGoals[2].sprite = starBright;
				starGoals[1].sprite = starBright;
				starGoals[0].sprite = starBright;
				goalText[0].text = Stats.speciesOwned + " / 20";
				progressBarGoal[0].value = Stats.speciesOwned / 20f;
				goalImage[0].sprite = achievementSprite[122];
			}
			else if (achievementSpeciesOwned2)
			{
				starGoals[1].sprite = starBright;
				starGoals[0].sprite = starBright;
				goalText[0].text = Stats.speciesOwned + " / 15";
				progressBarGoal[0].value = Stats.speciesOwned / 15f;
				goalImage[0].sprite = achievementSprite[121];
			}
			else if (achievementSpeciesOwned1)
			{
				starGoals[0].sprite = starBright;
				goalText[0].text = Stats.speciesOwned + " / 10";
				// At tier 1 the target doubles from 5 to 10, so 6 species gives "6 / 10" and a bar
				// of 0.6.
				progressBarGoal[0].value = Stats.speciesOwned / 10f;
				goalImage[0].sprite = achievementSprite[120];
			}
			else
			{
				// Before the first tier, no star is lit and the badge shows
				// unknownAchievementSprite. Every track follows this pattern in its else branch.
				goalText[0].text = Stats.speciesOwned + " / 5";
				// With no species owned this shows "0 / 5" and an empty bar. The text shows the
				// count as it stands, even above 5, for as long as the tier 1 flag stays off.
				progressBarGoal[0].value = Stats.speciesOwned / 5f;
				goalImage[0].sprite = unknownAchievementSprite;
			}
			// The upgrade track lights stars 7 to 13. Each tier lights its own star plus every
			// star below it in the track, down to index 7.
			if (achievementAnimalUpgradeCount7)
			{
				// Upgrade tier 7 sets all seven upgrade stars, 13 down to 7, and switches to
				// "Completed" with badge 142, the last of the upgrade badges 136 to 142.
				starGoals[13].sprite = starBright;
				starGoals[12].sprite = starBright;
				starGoals[11].sprite = starBright;
				starGoals[10].sprite = starBright;
				starGoals[9].sprite = starBright;
				starGoals[8].sprite = starBright;
				starGoals[7].sprite = starBright;
				goalText[1].text = "Completed";
				progressBarGoal[1].value = 1f;
				goalImage[1].sprite = achievementSprite[142];
			}
			else if (achievementAnimalUpgradeCount6)
			{
				starGoals[12].sprite = starBright;
				starGoals[11].sprite = starBright;
				starGoals[10].sprite = starBright;
				starGoals[9].sprite = starBright;
				starGoals[8].sprite = starBright;
				starGoals[7].sprite = starBright;
				// The labels add thousands separators by hand, for example "25,000", while the
				// count is printed with no formatting at all.
				goalText[1].text = Stats.upgradesPurchased + " / 25,000";
				// A count past the target is not capped here. At this tier, 30,000 upgrades would
				// pass 1.2 to the bar, and what the bar does with a value above 1 is left to the
				// bar component.
				progressBarGoal[1].value = Stats.upgradesPurchased / 25000f;
				goalImage[1].sprite = achievementSprite[141];
			}
			else if (achievementAnimalUpgradeCount5)
			{
				starGoals[11].sprite = starBright;
				starGoals[10].sprite = starBright;
				starGoals[9].sprite = starBright;
				starGoals[8].sprite = starBright;
				starGoals[7].sprite = starBright;
				goalText[1].text = Stats.upgradesPurchased + " / 10,000";
				// Upgrade targets grow faster than the species ones: 100, 250, 1,000, 2,500,
				// 5,000, 10,000 and 25,000. At this tier, 7,500 upgrades gives 7500 / 10000 =
				// 0.75.
				progressBarGoal[1].value = Stats.upgradesPurchased / 10000f;
				goalImage[1].sprite = achievementSprite[140];
			}
			else if (achievementAnimalUpgradeCount4)
			{
				starGoals[10].sprite = starBright;
				starGoals[9].sprite = starBright;
				starGoals[8].sprite = starBright;
				starGoals[7].sprite = starBright;
				goalText[1].text = Stats.upgradesPurchased + " / 5,000";
				progressBarGoal[1].value = Stats.upgradesPurchased / 5000f;
				goalImage[1].sprite = achievementSprite[139];
			}
			else if (achievementAnimalUpgradeCount3)
			{
				starGoals[9].sprite = starBright;
				starGoals[8].sprite = starBright;
				starGoals[7].sprite = starBright;
				goalText[1].text = Stats.upgradesPurchased + " / 2,500";
				// At tier 3, 2,000 upgrades gives 2000 / 2500 = 0.8.
				progressBarGoal[1].value = Stats.upgradesPurchased / 2500f;
				goalImage[1].sprite = achievementSprite[138];
			}
			else if (achievementAnimalUpgradeCount2)
			{
				starGoals[8].sprite = starBright;
				starGoals[7].sprite = starBright;
				goalText[1].text = Stats.upgradesPurchased + " / 1,000";
				progressBarGoal[1].value = Stats.upgradesPurchased / 1000f;
				goalImage[1].sprite = achievementSprite[137];
			}
			else if (achievementAnimalUpgradeCount1)
			{
				starGoals[7].sprite = starBright;
				goalText[1].text = Stats.upgradesPurchased + " / 250";
				// At tier 1, 100 upgrades shows "100 / 250" and a bar of 0.4.
				progressBarGoal[1].value = Stats.upgradesPurchased / 250f;
				goalImage[1].sprite = achievementSprite[136];
			}
			else
			{
				goalText[1].text = Stats.upgradesPurchased + " / 100";
				progressBarGoal[1].value = Stats.upgradesPurchased / 100f;
				// Tier 0 moves the bar from the first purchase on: 37 upgrades gives "37 / 100"
				// and 0.37.
				goalImage[1].sprite = unknownAchievementSprite;
			}
			// Zoo value is recomputed here, before Stats.totalZooValue is read below, so this pass
			// shows the current total and not the one from the last calculation.
			stats.TotalZooValueCalc();
			// The ZooValue flags use letter-case suffixes (S, s, Q, q). Each flag's branch aims at
			// the next tier's label. For example, achievementZooValueQ shows a target of "1.000
			// s", meaning 1E+21.
			if (achievementZooValueS)
			{
				// The zoo-value track uses goal slot 2 and stars 14 to 20. The top flag is
				// achievementZooValueS with a capital S. The achievementZooValues flag just below
				// it differs only in letter case, so the two must not be swapped when editing.
				starGoals[20].sprite = starBright;
				starGoals[19].sprite = starBright;
				starGoals[18].sprite = starBright;
				starGoals[17].sprite = starBright;
				starGoals[16].sprite = starBright;
				starGoals[15].sprite = starBright;
				starGoals[14].sprite = starBright;
				goalText[2].text = "Completed";
				progressBarGoal[2].value = 1f;
				// Zoo-value badges run from 106 at the Mil tier up to 112 here, just below the
				// trade badges.
				goalImage[2].sprite = achievementSprite[112];
			}
			else if (achievementZooValues)
			{
				starGoals[19].sprite = starBright;
				starGoals[18].sprite = starBright;
				starGoals[17].sprite = starBright;
				starGoals[16].sprite = starBright;
				starGoals[15].sprite = starBright;
				starGoals[14].sprite = starBright;
				// Each tier's target is 1000 times the previous one: Mil is 1E+06, Bil 1E+09, Tri
				// 1E+12, and so on up to 1E+24. The text uses NumberConverter while the bar
				// divides by the raw power of ten.
				goalText[2].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Stats.totalZooValue, false, false) + " / $ 1.000 S";
				// The value is a float. A float can hold up to about
				// 3.4E+38, so 1E+24 fits, but precision is only about seven significant digits.
				// That is enough for a bar.
				progressBarGoal[2].value = Stats.totalZooValue / 1E+24f;
				// Badge 111 belongs to the lowercase-s tier, one step below the capital-S badge
				// 112.
				goalImage[2].sprite = achievementSprite[111];
			}
			else if (achievementZooValueQ)
			{
				starGoals[18].sprite = starBright;
				starGoals[17].sprite = starBright;
				starGoals[16].sprite = starBright;
				starGoals[15].sprite = starBright;
				starGoals[14].sprite = starBright;
				// The current total is formatted by NumberConverter.Instance.GetNumberIntoString
				// with both flags false. The target after the slash is a hand-written string, so
				// changing the converter's suffixes does not change the targets.
				goalText[2].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Stats.totalZooValue, false, false) + " / $ 1.000 s";
				// For example, a zoo worth 5E+20 at this tier gives 5E+20 / 1E+21 = 0.5.
				progressBarGoal[2].value = Stats.totalZooValue / 1E+21f;
				goalImage[2].sprite = achievementSprite[110];
			}
			else if (achievementZooValueq)
			{
				starGoals[17].sprite = starBright;
				starGoals[16].sprite = starBright;
				starGoals[15].sprite = starBright;
				starGoals[14].sprite = starBright;
				goalText[2].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Stats.totalZooValue, false, false) + " / $ 1.000 Q";
				// At the lowercase-q tier the divisor is 1E+18, and the target label is "1.000 Q",
				// the next suffix up.
				progressBarGoal[2].value = Stats.totalZooValue / 1E+18f;
				goalImage[2].sprite = achievementSprite[109];
			}
			else if (achievementZooValueTri)
			{
				starGoals[16].sprite = starBright;
				starGoals[15].sprite = starBright;
				starGoals[14].sprite = starBright;
				goalText[2].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Stats.totalZooValue, false, false) + " / $ 1.000 q";
				// The Tri tier divides by 1E+15 and labels that target "1.000 q". In this ladder,
				// lowercase q is the step above Tri.
				progressBarGoal[2].value = Stats.totalZooValue / 1E+15f;
				goalImage[2].sprite = achievementSprite[108];
			}
			else if (achievementZooValueBil)
			{
				starGoals[15].sprite = starBright;
				starGoals[14].sprite = starBright;
				goalText[2].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Stats.totalZooValue, false, false) + " / $ 1.000 Tri";
				// Tier 2 of the track, reached through achievementZooValueBil, aims at 1E+12, so a
				// value of 4E+11 gives a bar of 0.4.
				progressBarGoal[2].value = Stats.totalZooValue / 1E+12f;
				goalImage[2].sprite = achievementSprite[107];
			}
			else if (achievementZooValueMil)
			{
				starGoals[14].sprite = starBright;
				goalText[2].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Stats.totalZooValue, false, false) + " / $ 1.000 Bil";
				// At the Mil tier the bar fills toward 1E+09, so 250 million gives 0.25.
				progressBarGoal[2].value = Stats.totalZooValue / 1E+09f;
				goalImage[2].sprite = achievementSprite[106];
			}
			else
			{
				goalText[2].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Stats.totalZooValue, false, false) + " / $ 1.000 Mil";
				// Before any zoo-value tier the goal is 1E+06, so a zoo worth 250,000 gives 0.25.
				progressBarGoal[2].value = Stats.totalZooValue / 1E+06f;
				goalImage[2].sprite = unknownAchievementSprite;
			}
			// Boost track: goal slot 3 and stars 21 to 27. The first tier needs only 3 boosts, so
			// each boost moves the bar by a third.
			if (achievementBoostCount7)
			{
				// Boost tier 7 sets stars 21 to 27 and badge 156, the top of the boost badges 150
				// to 156.
				starGoals[27].sprite = starBright;
				starGoals[26].sprite = starBright;
				starGoals[25].sprite = starBright;
				starGoals[24].sprite = starBright;
				starGoals[23].sprite = starBright;
				starGoals[22].sprite = starBright;
				starGoals[21].sprite = starBright;
				goalText[3].text = "Completed";
				progressBarGoal[3].value = 1f;
				goalImage[3].sprite = achievementSprite[156];
			}
			else if (achievementBoostCount6)
			{
				starGoals[26].sprite = starBright;
				starGoals[25].sprite = starBright;
				starGoals[24].sprite = starBright;
				starGoals[23].sprite = starBright;
				starGoals[22].sprite = starBright;
				starGoals[21].sprite = starBright;
				// Boost targets are 3, 10, 25, 50, 100, 250 and 500. At this tier, 400 boosts
				// gives "400 / 500" and 0.8.
				goalText[3].text = Stats.boostCount + " / 500";
				progressBarGoal[3].value = Stats.boostCount / 500f;
				goalImage[3].sprite = achievementSprite[155];
			}
			else if (achievementBoostCount5)
			{
				starGoals[25].sprite = starBright;
				starGoals[24].sprite = starBright;
				starGoals[23].sprite = starBright;
				starGoals[22].sprite = starBright;
				starGoals[21].sprite = starBright;
				goalText[3].text = Stats.boostCount + " / 250";
				progressBarGoal[3].value = Stats.boostCount / 250f;
				goalImage[3].sprite = achievementSprite[154];
			}
			else if (achievementBoostCount4)
			{
				starGoals[24].sprite = starBright;
				starGoals[23].sprite = starBright;
				starGoals[22].sprite = starBright;
				starGoals[21].sprite = starBright;
				goalText[3].text = Stats.boostCount + " / 100";
				// At tier 4, 60 boosts gives 60 / 100 = 0.6.
				progressBarGoal[3].value = Stats.boostCount / 100f;
				goalImage[3].sprite = achievementSprite[153];
			}
			else if (achievementBoostCount3)
			{
				starGoals[23].sprite = starBright;
				starGoals[22].sprite = starBright;
				starGoals[21].sprite = starBright;
				goalText[3].text = Stats.boostCount + " / 50";
				progressBarGoal[3].value = Stats.boostCount / 50f;
				goalImage[3].sprite = achievementSprite[152];
			}
			else if (achievementBoostCount2)
			{
				starGoals[22].sprite = starBright;
				starGoals[21].sprite = starBright;
				goalText[3].text = Stats.boostCount + " / 25";
				progressBarGoal[3].value = Stats.boostCount / 25f;
				goalImage[3].sprite = achievementSprite[151];
			}
			else if (achievementBoostCount1)
			{
				starGoals[21].sprite = starBright;
				goalText[3].text = Stats.boostCount + " / 10";
				// At tier 1, 7 boosts gives 7 / 10 = 0.7.
				progressBarGoal[3].value = Stats.boostCount / 10f;
				goalImage[3].sprite = achievementSprite[150];
			}
			else
			{
				goalText[3].text = Stats.boostCount + " / 3";
				progressBarGoal[3].value = Stats.boostCount / 3f;
				goalImage[3].sprite = unknownAchievementSprite;
			}
			// Improvement track: goal slot 4, stars 28 to 34 and badges 143 to 149. Its targets
			// are 50, 200, 500, 1,000, 2,000, 5,000 and 10,000.
			if (achievementImprovementCount7)
			{
				starGoals[34].sprite = starBright;
				starGoals[33].sprite = starBright;
				starGoals[32].sprite = starBright;
				starGoals[31].sprite = starBright;
				starGoals[30].sprite = starBright;
				starGoals[29].sprite = starBright;
				starGoals[28].sprite = starBright;
				goalText[4].text = "Completed";
				progressBarGoal[4].value = 1f;
				goalImage[4].sprite = achievementSprite[149];
			}
			else if (achievementImprovementCount6)
			{
				starGoals[33].sprite = starBright;
				starGoals[32].sprite = starBright;
				starGoals[31].sprite = starBright;
				starGoals[30].sprite = starBright;
				starGoals[29].sprite = starBright;
				starGoals[28].sprite = starBright;
				// From tier 3 upward the count is formatted with "#,###0", which adds group
				// separators, for example 12345 shows as "12,345". The lower tiers print the raw
				// count.
				goalText[4].text = Stats.improvementsPurchased.ToString("#,###0") + " / 10,000";
				// At this tier, 7,500 improvements shows "7,500 / 10,000" and a bar of 0.75.
				progressBarGoal[4].value = Stats.improvementsPurchased / 10000f;
				goalImage[4].sprite = achievementSprite[148];
			}
			else if (achievementImprovementCount5)
			{
				starGoals[32].sprite = starBright;
				starGoals[31].sprite = starBright;
				starGoals[30].sprite = starBright;
				starGoals[29].sprite = starBright;
				starGoals[28].sprite = starBright;
				goalText[4].text = Stats.improvementsPurchased.ToString("#,###0") + " / 5,000";
				progressBarGoal[4].value = Stats.improvementsPurchased / 5000f;
				goalImage[4].sprite = achievementSprite[147];
			}
			else if (achievementImprovementCount4)
			{
				starGoals[31].sprite = starBright;
				starGoals[30].sprite = starBright;
				starGoals[29].sprite = starBright;
				starGoals[28].sprite = starBright;
				goalText[4].text = Stats.improvementsPurchased.ToString("#,###0") + " / 2,000";
				progressBarGoal[4].value = Stats.improvementsPurchased / 2000f;
				goalImage[4].sprite = achievementSprite[146];
			}
			else if (achievementImprovementCount3)
			{
				starGoals[30].sprite = starBright;
				starGoals[29].sprite = starBright;
				starGoals[28].sprite = starBright;
				// The trailing 0 in "#,###0" makes zero print as "0", where a pattern of only #
				// signs would print nothing for zero. The group separator comes from the current
				// culture, so it is not always a comma.
				goalText[4].text = Stats.improvementsPurchased.ToString("#,###0") + " / 1,000";
				progressBarGoal[4].value = Stats.improvementsPurchased / 1000f;
				goalImage[4].sprite = achievementSprite[145];
			}
			else if (achievementImprovementCount2)
			{
				starGoals[29].sprite = starBright;
				starGoals[28].sprite = starBright;
				// Below tier 3 the count is joined by plain concatenation, so 450 improvements
				// reads "450 / 500" with no grouping and gives a bar of 0.9.
				goalText[4].text = Stats.improvementsPurchased + " / 500";
				progressBarGoal[4].value = Stats.improvementsPurchased / 500f;
				goalImage[4].sprite = achievementSprite[144];
			}
			else if (achievementImprovementCount1)
			{
				starGoals[28].sprite = starBright;
				goalText[4].text = Stats.improvementsPurchased + " / 200";
				progressBarGoal[4].value = Stats.improvementsPurchased / 200f;
				goalImage[4].sprite = achievementSprite[143];
			}
			else
			{
				// Tier 0 aims at 50 improvements, so 20 gives 0.4.
				goalText[4].text = Stats.improvementsPurchased + " / 50";
				progressBarGoal[4].value = Stats.improvementsPurchased / 50f;
				goalImage[4].sprite = unknownAchievementSprite;
			}
			// Trade track: goal slot 5 and stars 35 to 41. Its badge sprites (113 to 119) sit
			// below the species badges (120 to 126) in achievementSprite. Badge indices do not
			// follow track order.
			if (achievementTradeCount7)
			{
				// Trade tier 7 lights stars 35 to 41 and shows badge 119, the top of the trade
				// badges.
				starGoals[41].sprite = starBright;
				starGoals[40].sprite = starBright;
				starGoals[39].sprite = starBright;
				starGoals[38].sprite = starBright;
				starGoals[37].sprite = starBright;
				starGoals[36].sprite = starBright;
				starGoals[35].sprite = starBright;
				goalText[5].text = "Completed";
				progressBarGoal[5].value = 1f;
				goalImage[5].sprite = achievementSprite[119];
			}
			else if (achievementTradeCount6)
			{
				starGoals[40].sprite = starBright;
				starGoals[39].sprite = starBright;
				starGoals[38].sprite = starBright;
				starGoals[37].sprite = starBright;
				starGoals[36].sprite = starBright;
				starGoals[35].sprite = starBright;
				// Trade targets are 3, 10, 25, 50, 75, 100 and 200. At this tier, 150 trades gives
				// "150 / 200" and 0.75.
				goalText[5].text = Stats.tradeCount + " / 200";
				progressBarGoal[5].value = Stats.tradeCount / 200f;
				goalImage[5].sprite = achievementSprite[118];
			}
			else if (achievementTradeCount5)
			{
				starGoals[39].sprite = starBright;
				starGoals[38].sprite = starBright;
				starGoals[37].sprite = starBright;
				starGoals[36].sprite = starBright;
				starGoals[35].sprite = starBright;
				goalText[5].text = Stats.tradeCount + " / 100";
				progressBarGoal[5].value = Stats.tradeCount / 100f;
				goalImage[5].sprite = achievementSprite[117];
			}
			else if (achievementTradeCount4)
			{
				starGoals[38].sprite = starBright;
				starGoals[37].sprite = starBright;
				starGoals[36].sprite = starBright;
				starGoals[35].sprite = starBright;
				// The step from 50 to 75 is the smallest in this ladder. At tier 4, 60 trades
				// gives 0.8.
				goalText[5].text = Stats.tradeCount + " / 75";
				progressBarGoal[5].value = Stats.tradeCount / 75f;
				goalImage[5].sprite = achievementSprite[116];
			}
			else if (achievementTradeCount3)
			{
				starGoals[37].sprite = starBright;
				starGoals[36].sprite = starBright;
				starGoals[35].sprite = starBright;
				goalText[5].text = Stats.tradeCount + " / 50";
				progressBarGoal[5].value = Stats.tradeCount / 50f;
				goalImage[5].sprite = achievementSprite[115];
			}
			else if (achievementTradeCount2)
			{
				starGoals[36].sprite = starBright;
				starGoals[35].sprite = starBright;
				goalText[5].text = Stats.tradeCount + " / 25";
				progressBarGoal[5].value = Stats.tradeCount / 25f;
				goalImage[5].sprite = achievementSprite[114];
			}
			else if (achievementTradeCount1)
			{
				starGoals[35].sprite = starBright;
				goalText[5].text = Stats.tradeCount + " / 10";
				progressBarGoal[5].value = Stats.tradeCount / 10f;
				goalImage[5].sprite = achievementSprite[113];
			}
			else
			{
				// With no trades this reads "0 / 3". Each trade then adds a third to the bar for
				// as long as the tier 1 flag stays off.
				goalText[5].text = Stats.tradeCount + " / 3";
				progressBarGoal[5].value = Stats.tradeCount / 3f;
				goalImage[5].sprite = unknownAchievementSprite;
			}
			// Births are summed fresh on every pass. The running total is reset first so that
			// earlier passes do not pile up.
			totalAnimalsBorn = 0f;
			// This loop covers indices 0 to speciesOwned - 1, which assumes the owned species fill
			// the first slots of animal. If speciesOwned is 0, the loop does not run and only the
			// accumulated count is counted.
			for (i = 0; i <= Stats.speciesOwned - 1; i++)
			{
				// The loop uses the field i rather than a local variable, so anything else that
				// uses i while this loop runs would share the counter.
				totalAnimalsBorn += animal[i].animalsBorn;
			}
			// accumulatedAnimalsBorn is added on top of the live per-species counts. For example,
			// 1,200 live births plus 5,000 accumulated gives 6,200, which is tier 0 progress of
			// 6200 / 10000 = 0.62.
			totalAnimalsBorn += stats.accumulatedAnimalsBorn;
			// Births track: goal slot 6, stars 42 to 48 and badges 164 to 170. It reads
			// totalAnimalsBorn as rebuilt just above, so these checks must stay after the summing
			// loop and the carry-over addition.
			if (achievementAnimalsBorn7)
			{
				starGoals[48].sprite = starBright;
				starGoals[47].sprite = starBright;
				starGoals[46].sprite = starBright;
				starGoals[45].sprite = starBright;
				starGoals[44].sprite = starBright;
				starGoals[43].sprite = starBright;
				starGoals[42].sprite = starBright;
				goalText[6].text = "Completed";
				progressBarGoal[6].value = 1f;
				goalImage[6].sprite = achievementSprite[170];
			}
			else if (achievementAnimalsBorn6)
			{
				starGoals[47].sprite = starBright;
				starGoals[46].sprite = starBright;
				starGoals[45].sprite = starBright;
				starGoals[44].sprite = starBright;
				starGoals[43].sprite = starBright;
				starGoals[42].sprite = starBright;
				// From tier 4 upward, births are shown through NumberConverter with a word-scaled
				// target such as "100 Million". Lower tiers use "#,###0" grouping.
				goalText[6].text = NumberConverter.Instance.GetNumberIntoString(totalAnimalsBorn, false, false) + " / 100 Million";
				// At tier 6, 45 million births gives 45000000 / 100000000 = 0.45. The divisor
				// matches the "100 Million" in the label.
				progressBarGoal[6].value = totalAnimalsBorn / 100000000f;
				goalImage[6].sprite = achievementSprite[169];
			}
			else if (achievementAnimalsBorn5)
			{
				starGoals[46].sprite = starBright;
				starGoals[45].sprite = starBright;
				starGoals[44].sprite = starBright;
				starGoals[43].sprite = starBright;
				starGoals[42].sprite = starBright;
				goalText[6].text = NumberConverter.Instance.GetNumberIntoString(totalAnimalsBorn, false, false) + " / 10 Million";
				progressBarGoal[6].value = totalAnimalsBorn / 10000000f;
				goalImage[6].sprite = achievementSprite[168];
			}
			else if (achievementAnimalsBorn4)
			{
				starGoals[45].sprite = starBright;
				starGoals[44].sprite = starBright;
				starGoals[43].sprite = starBright;
				starGoals[42].sprite = starBright;
				// Birth targets are 10,000, 50,000, 250,000, 1,000,000, 2,500,000, 10,000,000 and
				// 100,000,000. At tier 4, 1.5 million births gives 0.6.
				goalText[6].text = NumberConverter.Instance.GetNumberIntoString(totalAnimalsBorn, false, false) + " / 2.5 Million";
				progressBarGoal[6].value = totalAnimalsBorn / 2500000f;
				goalImage[6].sprite = achievementSprite[167];
			}
			else if (achievementAnimalsBorn3)
			{
				starGoals[44].sprite = starBright;
				starGoals[43].sprite = starBright;
				starGoals[42].sprite = starBright;
				// In this tier the target label reads "1.00 Mil" and the bar divides by 1,000,000.
				goalText[6].text = totalAnimalsBorn.ToString("#,###0") + " / 1.00 Mil";
				// At tier 3, 600,000 births gives 0.6, and under a culture that groups with commas
				// the text reads "600,000 / 1.00 Mil".
				progressBarGoal[6].value = totalAnimalsBorn / 1000000f;
				goalImage[6].sprite = achievementSprite[166];
			}
			else if (achievementAnimalsBorn2)
			{
				starGoals[43].sprite = starBright;
				starGoals[42].sprite = starBright;
				// "#,###0" has no decimal places, so any fraction in the total is rounded in the
				// text, for example 1234.6 shows as "1,235". The bar uses the unrounded value.
				goalText[6].text = totalAnimalsBorn.ToString("#,###0") + " / 250,000";
				progressBarGoal[6].value = totalAnimalsBorn / 250000f;
				goalImage[6].sprite = achievementSprite[165];
			}
			else if (achievementAnimalsBorn1)
			{
				starGoals[42].sprite = starBright;
				goalText[6].text = totalAnimalsBorn.ToString("#,###0") + " / 50,000";
				progressBarGoal[6].value = totalAnimalsBorn / 50000f;
				goalImage[6].sprite = achievementSprite[164];
			}
			else
			{
				// With no births the text reads "0 / 10,000".
				goalText[6].text = totalAnimalsBorn.ToString("#,###0") + " / 10,000";
				progressBarGoal[6].value = totalAnimalsBorn / 10000f;
				goalImage[6].sprite = unknownAchievementSprite;
			}
			// The time track writes only the tier's target duration as its text, never the current
			// age. Only the bar reflects zooAgeMinutes.
			if (achievementTime7)
			{
				// Time track: goal slot 7, stars 49 to 55 and badges 157 to 163. Because each
				// branch writes a fixed label, this track's text changes only when its tier
				// changes.
				starGoals[55].sprite = starBright;
				starGoals[54].sprite = starBright;
				starGoals[53].sprite = starBright;
				starGoals[52].sprite = starBright;
				starGoals[51].sprite = starBright;
				starGoals[50].sprite = starBright;
				starGoals[49].sprite = starBright;
				goalText[7].text = "Completed";
				progressBarGoal[7].value = 1f;
				goalImage[7].sprite = achievementSprite[163];
			}
			else if (achievementTime6)
			{
				starGoals[54].sprite = starBright;
				starGoals[53].sprite = starBright;
				starGoals[52].sprite = starBright;
				starGoals[51].sprite = starBright;
				starGoals[50].sprite = starBright;
				starGoals[49].sprite = starBright;
				goalText[7].text = "3 Months";
				// Targets are in minutes: 6 hours is 360, 1 day is 1440, 3 days 4320, 1 week
				// 10080, 2 weeks 20160, 30 days 43200, and 90 days 129600.
				progressBarGoal[7].value = (float)zooAgeMinutes / 129600f;
				goalImage[7].sprite = achievementSprite[162];
			}
			else if (achievementTime5)
			{
				starGoals[53].sprite = starBright;
				starGoals[52].sprite = starBright;
				starGoals[51].sprite = starBright;
				starGoals[50].sprite = starBright;
				starGoals[49].sprite = starBright;
				goalText[7].text = "1 Month";
				// At tier 5 the target is 43200 minutes, so a zoo 15 days old, 21600 minutes,
				// gives 0.5.
				progressBarGoal[7].value = (float)zooAgeMinutes / 43200f;
				goalImage[7].sprite = achievementSprite[161];
			}
			else if (achievementTime4)
			{
				starGoals[52].sprite = starBright;
				starGoals[51].sprite = starBright;
				starGoals[50].sprite = starBright;
				starGoals[49].sprite = starBright;
				goalText[7].text = "2 Weeks";
				progressBarGoal[7].value = (float)zooAgeMinutes / 20160f;
				goalImage[7].sprite = achievementSprite[160];
			}
			else if (achievementTime3)
			{
				starGoals[51].sprite = starBright;
				starGoals[50].sprite = starBright;
				starGoals[49].sprite = starBright;
				goalText[7].text = "1 Week";
				// At tier 3 the target is 10080 minutes, so 5040 minutes, three and a half days,
				// gives 0.5.
				progressBarGoal[7].value = (float)zooAgeMinutes / 10080f;
				goalImage[7].sprite = achievementSprite[159];
			}
			else if (achievementTime2)
			{
				starGoals[50].sprite = starBright;
				starGoals[49].sprite = starBright;
				goalText[7].text = "3 Days";
				progressBarGoal[7].value = (float)zooAgeMinutes / 4320f;
				goalImage[7].sprite = achievementSprite[158];
			}
			else if (achievementTime1)
			{
				starGoals[49].sprite = starBright;
				goalText[7].text = "1 Day";
				// At tier 1, 12 hours or 720 minutes gives 720 / 1440 = 0.5.
				progressBarGoal[7].value = (float)zooAgeMinutes / 1440f;
				goalImage[7].sprite = achievementSprite[157];
			}
			else
			{
				goalText[7].text = "6 Hours";
				// At tier 0, 180 minutes gives 180 / 360 = 0.5.
				progressBarGoal[7].value = (float)zooAgeMinutes / 360f;
				goalImage[7].sprite = unknownAchievementSprite;
			}
			// Sales are summed the same way as births: reset, add each owned species' count, then
			// add the accumulated carry-over.
			totalAnimalsSold = 0f;
			// This is the same 0 to speciesOwned - 1 range as the birth loop, and it shares the
			// field i.
			for (i = 0; i <= Stats.speciesOwned - 1; i++)
			{
				// Indices run in order from 0, so with speciesOwned at 3 this adds animal[0],
				// animal[1] and animal[2]. Because the total is rebuilt from zero on each pass, a
				// lower animalsSold in any species lowers the total shown.
				totalAnimalsSold += animal[i].animalsSold;
			}
			// For example, 40,000 from live species plus 15,000 accumulated gives 55,000, which is
			// a bar of 55000 / 250000 = 0.22 at tier 2.
			totalAnimalsSold += stats.accumulatedAnimalsSold;
			// Sales track: goal slot 8, stars 56 to 62 and badges 171 to 177. totalAnimalsSold is
			// complete only after the summing loop and the carry-over addition, which is why these
			// tier checks follow them.
			if (achievementAnimalsSold7)
			{
				starGoals[62].sprite = starBright;
				starGoals[61].sprite = starBright;
				starGoals[60].sprite = starBright;
				starGoals[59].sprite = starBright;
				starGoals[58].sprite = starBright;
				starGoals[57].sprite = starBright;
				starGoals[56].sprite = starBright;
				goalText[8].text = "Completed";
				progressBarGoal[8].value = 1f;
				goalImage[8].sprite = achievementSprite[177];
			}
			else if (achievementAnimalsSold6)
			{
				starGoals[61].sprite = starBright;
				starGoals[60].sprite = starBright;
				starGoals[59].sprite = starBright;
				starGoals[58].sprite = starBright;
				starGoals[57].sprite = starBright;
				starGoals[56].sprite = starBright;
				// Sales targets are 1,000, 50,000, 250,000, 1 million, 2 million, 5 million and 10
				// million. From tier 4 upward the total goes through NumberConverter, as on the
				// births track.
				goalText[8].text = NumberConverter.Instance.GetNumberIntoString(totalAnimalsSold, false, false) + " / 10 Million";
				progressBarGoal[8].value = totalAnimalsSold / 10000000f;
				goalImage[8].sprite = achievementSprite[176];
			}
			else if (achievementAnimalsSold5)
			{
				starGoals[60].sprite = starBright;
				starGoals[59].sprite = starBright;
				starGoals[58].sprite = starBright;
				starGoals[57].sprite = starBright;
				starGoals[56].sprite = starBright;
				goalText[8].text = NumberConverter.Instance.GetNumberIntoString(totalAnimalsSold, false, false) + " / 5 Million";
				progressBarGoal[8].value = totalAnimalsSold / 5000000f;
				goalImage[8].sprite = achievementSprite[175];
			}
			else if (achievementAnimalsSold4)
			{
				starGoals[59].sprite = starBright;
				starGoals[58].sprite = starBright;
				starGoals[57].sprite = starBright;
				starGoals[56].sprite = starBright;
				goalText[8].text = NumberConverter.Instance.GetNumberIntoString(totalAnimalsSold, false, false) + " / 2 Million";
				progressBarGoal[8].value = totalAnimalsSold / 2000000f;
				goalImage[8].sprite = achievementSprite[174];
			}
			else if (achievementAnimalsSold3)
			{
				starGoals[58].sprite = starBright;
				starGoals[57].sprite = starBright;
				starGoals[56].sprite = starBright;
				// At tier 3, 400,000 animals sold gives 0.4.
				goalText[8].text = totalAnimalsSold.ToString("#,###0") + " / 1 Million";
				progressBarGoal[8].value = totalAnimalsSold / 1000000f;
				goalImage[8].sprite = achievementSprite[173];
			}
			else if (achievementAnimalsSold2)
			{
				starGoals[57].sprite = starBright;
				starGoals[56].sprite = starBright;
				goalText[8].text = totalAnimalsSold.ToString("#,###0") + " / 250,000";
				progressBarGoal[8].value = totalAnimalsSold / 250000f;
				goalImage[8].sprite = achievementSprite[172];
			}
			else if (achievementAnimalsSold1)
			{
				starGoals[56].sprite = starBright;
				goalText[8].text = totalAnimalsSold.ToString("#,###0") + " / 50,000";
				progressBarGoal[8].value = totalAnimalsSold / 50000f;
				goalImage[8].sprite = achievementSprite[171];
			}
			else
			{
				// Tier 0 aims at 1,000 sales, so 250 gives 0.25.
				goalText[8].text = totalAnimalsSold.ToString("#,###0") + " / 1,000";
				progressBarGoal[8].value = totalAnimalsSold / 1000f;
				goalImage[8].sprite = unknownAchievementSprite;
			}
			// Zoos-sold track: goal slot 9 and stars 63 to 69.
			if (achievementZoosSold7)
			{
				// Zoos-sold tier 7 shows badge 184, the last of the zoos-sold badges 178 to 184.
				starGoals[69].sprite = starBright;
				starGoals[68].sprite = starBright;
				starGoals[67].sprite = starBright;
				starGoals[66].sprite = starBright;
				starGoals[65].sprite = starBright;
				starGoals[64].sprite = starBright;
				starGoals[63].sprite = starBright;
				goalText[9].text = "Completed";
				progressBarGoal[9].value = 1f;
				goalImage[9].sprite = achievementSprite[184];
			}
			else if (achievementZoosSold6)
			{
				starGoals[68].sprite = starBright;
				starGoals[67].sprite = starBright;
				starGoals[66].sprite = starBright;
				starGoals[65].sprite = starBright;
				starGoals[64].sprite = starBright;
				starGoals[63].sprite = starBright;
				// Zoos-sold targets are 1, 2, 3, 5, 10, 20 and 50. At this tier, 35 zoos gives "35
				// / 50" and 0.7.
				goalText[9].text = Stats.zoosSold + " / 50";
				progressBarGoal[9].value = Stats.zoosSold / 50f;
				goalImage[9].sprite = achievementSprite[183];
			}
			else if (achievementZoosSold5)
			{
				starGoals[67].sprite = starBright;
				starGoals[66].sprite = starBright;
				starGoals[65].sprite = starBright;
				starGoals[64].sprite = starBright;
				starGoals[63].sprite = starBright;
				goalText[9].text = Stats.zoosSold + " / 20";
				progressBarGoal[9].value = Stats.zoosSold / 20f;
				goalImage[9].sprite = achievementSprite[182];
			}
			else if (achievementZoosSold4)
			{
				starGoals[66].sprite = starBright;
				starGoals[65].sprite = starBright;
				starGoals[64].sprite = starBright;
				starGoals[63].sprite = starBright;
				goalText[9].text = Stats.zoosSold + " / 10";
				progressBarGoal[9].value = Stats.zoosSold / 10f;
				goalImage[9].sprite = achievementSprite[181];
			}
			else if (achievementZoosSold3)
			{
				starGoals[65].sprite = starBright;
				starGoals[64].sprite = starBright;
				starGoals[63].sprite = starBright;
				goalText[9].text = Stats.zoosSold + " / 5";
				progressBarGoal[9].value = Stats.zoosSold / 5f;
				goalImage[9].sprite = achievementSprite[180];
			}
			else if (achievementZoosSold2)
			{
				starGoals[64].sprite = starBright;
				starGoals[63].sprite = starBright;
				goalText[9].text = Stats.zoosSold + " / 3";
				progressBarGoal[9].value = Stats.zoosSold / 3f;
				goalImage[9].sprite = achievementSprite[179];
			}
			else if (achievementZoosSold1)
			{
				starGoals[63].sprite = starBright;
				// At tier 1, one zoo sold gives "1 / 2" and 0.5.
				goalText[9].text = Stats.zoosSold + " / 2";
				progressBarGoal[9].value = Stats.zoosSold / 2f;
				goalImage[9].sprite = achievementSprite[178];
			}
			else
			{
				// Before the first tier, the text and bar are fixed at "0 / 1" and 0, and
				// Stats.zoosSold is not read.
				goalText[9].text = "0 / 1";
				progressBarGoal[9].value = 0f;
				goalImage[9].sprite = unknownAchievementSprite;
			}
			// Visitor income is a per-second rate, not a running total, so this bar can drop if
			// the rate drops.
			if (achievementVisitorIncome7)
			{
				// Visitor income track: goal slot 10, stars 70 to 76 and badges 191 to 197.
				starGoals[76].sprite = starBright;
				starGoals[75].sprite = starBright;
				starGoals[74].sprite = starBright;
				starGoals[73].sprite = starBright;
				starGoals[72].sprite = starBright;
				starGoals[71].sprite = starBright;
				starGoals[70].sprite = starBright;
				goalText[10].text = "Completed";
				progressBarGoal[10].value = 1f;
				goalImage[10].sprite = achievementSprite[197];
			}
			else if (achievementVisitorIncome6)
			{
				starGoals[75].sprite = starBright;
				starGoals[74].sprite = starBright;
				starGoals[73].sprite = starBright;
				starGoals[72].sprite = starBright;
				starGoals[71].sprite = starBright;
				starGoals[70].sprite = starBright;
				// Incomes are shown as "$ " followed by NumberConverter text. The targets are
				// 1,000, 50,000, 1E+06, 1E+08, 1E+10, 1E+12 and 2E+14.
				goalText[10].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Visitors.incomePerSec, false, false) + " / $ 200.000 Tri";
				// 2E+14 is 200 trillion, matching the label "200.000 Tri". Tier 4's "10.000 Bil"
				// label matches 1E+10, and tier 3's "100.000 Mil" matches 1E+08.
				progressBarGoal[10].value = Visitors.incomePerSec / 2E+14f;
				goalImage[10].sprite = achievementSprite[196];
			}
			else if (achievementVisitorIncome5)
			{
				starGoals[74].sprite = starBright;
				starGoals[73].sprite = starBright;
				starGoals[72].sprite = starBright;
				starGoals[71].sprite = starBright;
				starGoals[70].sprite = starBright;
				goalText[10].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Visitors.incomePerSec, false, false) + " / $ 1.000 Tri";
				// At tier 5, an income of 2.5E+11 per second gives 0.25.
				progressBarGoal[10].value = Visitors.incomePerSec / 1E+12f;
				goalImage[10].sprite = achievementSprite[195];
			}
			else if (achievementVisitorIncome4)
			{
				starGoals[73].sprite = starBright;
				starGoals[72].sprite = starBright;
				starGoals[71].sprite = starBright;
				starGoals[70].sprite = starBright;
				goalText[10].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Visitors.incomePerSec, false, false) + " / $ 10.000 Bil";
				progressBarGoal[10].value = Visitors.incomePerSec / 1E+10f;
				goalImage[10].sprite = achievementSprite[194];
			}
			else if (achievementVisitorIncome3)
			{
				starGoals[72].sprite = starBright;
				starGoals[71].sprite = starBright;
				starGoals[70].sprite = starBright;
				goalText[10].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Visitors.incomePerSec, false, false) + " / $ 100.000 Mil";
				progressBarGoal[10].value = Visitors.incomePerSec / 100000000f;
				goalImage[10].sprite = achievementSprite[193];
			}
			else if (achievementVisitorIncome2)
			{
				starGoals[71].sprite = starBright;
				starGoals[70].sprite = starBright;
				goalText[10].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Visitors.incomePerSec, false, false) + " / $ 1.000 Mil";
				progressBarGoal[10].value = Visitors.incomePerSec / 1000000f;
				goalImage[10].sprite = achievementSprite[192];
			}
			else if (achievementVisitorIncome1)
			{
				starGoals[70].sprite = starBright;
				// Here the target is written as "$ 50,000" with a comma, and the bar divides by
				// 50000, so 10,000 per second gives 0.2.
				goalText[10].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Visitors.incomePerSec, false, false) + " / $ 50,000";
				progressBarGoal[10].value = Visitors.incomePerSec / 50000f;
				goalImage[10].sprite = achievementSprite[191];
			}
			else
			{
				// Only this tier-0 text leaves out the leading "$ " that every other income tier
				// adds.
				goalText[10].text = NumberConverter.Instance.GetNumberIntoString(Visitors.incomePerSec, false, false) + " / $ 1000";
				// An income of 500 per second gives 500 / 1000 = 0.5.
				progressBarGoal[10].value = Visitors.incomePerSec / 1000f;
				goalImage[10].sprite = unknownAchievementSprite;
			}
			// Despite the PermImprovement flag names, this track shows
			// rareAnimals.rareAnimalsOwned on goal slot 11, with stars 77 to 83.
			if (achievementPermImprovementCount7)
			{
				// Top tier of the rare-animal track. Badge 204 closes the run 198 to 204.
				starGoals[83].sprite = starBright;
				starGoals[82].sprite = starBright;
				starGoals[81].sprite = starBright;
				starGoals[80].sprite = starBright;
				starGoals[79].sprite = starBright;
				starGoals[78].sprite = starBright;
				starGoals[77].sprite = starBright;
				goalText[11].text = "Completed";
				progressBarGoal[11].value = 1f;
				goalImage[11].sprite = achievementSprite[204];
			}
			else if (achievementPermImprovementCount6)
			{
				starGoals[82].sprite = starBright;
				starGoals[81].sprite = starBright;
				starGoals[80].sprite = starBright;
				starGoals[79].sprite = starBright;
				starGoals[78].sprite = starBright;
				starGoals[77].sprite = starBright;
				// Rare-animal targets are 1, 2, 3, 5, 7, 10 and 15. At this tier, 12 rare animals
				// gives "12 / 15" and 0.8.
				goalText[11].text = rareAnimals.rareAnimalsOwned + " / 15";
				progressBarGoal[11].value = rareAnimals.rareAnimalsOwned / 15f;
				goalImage[11].sprite = achievementSprite[203];
			}
			else if (achievementPermImprovementCount5)
			{
				starGoals[81].sprite = starBright;
				starGoals[80].sprite = starBright;
				starGoals[79].sprite = starBright;
				starGoals[78].sprite = starBright;
				starGoals[77].sprite = starBright;
				goalText[11].text = rareAnimals.rareAnimalsOwned + " / 10";
				progressBarGoal[11].value = rareAnimals.rareAnimalsOwned / 10f;
				goalImage[11].sprite = achievementSprite[202];
			}
			else if (achievementPermImprovementCount4)
			{
				starGoals[80].sprite = starBright;
				starGoals[79].sprite = starBright;
				starGoals[78].sprite = starBright;
				starGoals[77].sprite = starBright;
				goalText[11].text = rareAnimals.rareAnimalsOwned + " / 7";
				// At tier 4, 5 rare animals gives 5 / 7, about 0.71.
				progressBarGoal[11].value = rareAnimals.rareAnimalsOwned / 7f;
				goalImage[11].sprite = achievementSprite[201];
			}
			else if (achievementPermImprovementCount3)
			{
				starGoals[79].sprite = starBright;
				starGoals[78].sprite = starBright;
				starGoals[77].sprite = starBright;
				goalText[11].text = rareAnimals.rareAnimalsOwned + " / 5";
				progressBarGoal[11].value = rareAnimals.rareAnimalsOwned / 5f;
				goalImage[11].sprite = achievementSprite[200];
			}
			else if (achievementPermImprovementCount2)
			{
				starGoals[78].sprite = starBright;
				starGoals[77].sprite = starBright;
				goalText[11].text = rareAnimals.rareAnimalsOwned + " / 3";
				progressBarGoal[11].value = rareAnimals.rareAnimalsOwned / 3f;
				goalImage[11].sprite = achievementSprite[199];
			}
			else if (achievementPermImprovementCount1)
			{
				starGoals[77].sprite = starBright;
				goalText[11].text = rareAnimals.rareAnimalsOwned + " / 2";
				progressBarGoal[11].value = rareAnimals.rareAnimalsOwned / 2f;
				goalImage[11].sprite = achievementSprite[198];
			}
			else
			{
				goalText[11].text = rareAnimals.rareAnimalsOwned + " / 1";
				// Dividing by 1 keeps the bar formula the same as the other tiers. A single rare
				// animal fills the bar.
				progressBarGoal[11].value = rareAnimals.rareAnimalsOwned / 1f;
				goalImage[11].sprite = unknownAchievementSprite;
			}
			// Fossil track: goal slot 12 and stars 84 to 90. Its targets are written without
			// separators, for example "25000". From tier 4 upward the spent total is grouped with
			// "#,###0", and below that it is printed raw.
			if (achievementFossilsSpent7)
			{
				// Fossils tier 7 shows badge 211, the highest sprite index used anywhere in these
				// methods.
				starGoals[90].sprite = starBright;
				starGoals[89].sprite = starBright;
				starGoals[88].sprite = starBright;
				starGoals[87].sprite = starBright;
				starGoals[86].sprite = starBright;
				starGoals[85].sprite = starBright;
				starGoals[84].sprite = starBright;
				goalText[12].text = "Completed";
				progressBarGoal[12].value = 1f;
				goalImage[12].sprite = achievementSprite[211];
			}
			else if (achievementFossilsSpent6)
			{
				starGoals[89].sprite = starBright;
				starGoals[88].sprite = starBright;
				starGoals[87].sprite = starBright;
				starGoals[86].sprite = starBright;
				starGoals[85].sprite = starBright;
				starGoals[84].sprite = starBright;
				// With 12345 fossils spent, this shows "12,345 / 25000" and a bar of about 0.49.
				goalText[12].text = rareAnimals.totalFossilsSpent.ToString("#,###0") + " / 25000";
				progressBarGoal[12].value = rareAnimals.totalFossilsSpent / 25000f;
				goalImage[12].sprite = achievementSprite[210];
			}
			else if (achievementFossilsSpent5)
			{
				starGoals[88].sprite = starBright;
				starGoals[87].sprite = starBright;
				starGoals[86].sprite = starBright;
				starGoals[85].sprite = starBright;
				starGoals[84].sprite = starBright;
				goalText[12].text = rareAnimals.totalFossilsSpent.ToString("#,###0") + " / 10000";
				progressBarGoal[12].value = rareAnimals.totalFossilsSpent / 10000f;
				goalImage[12].sprite = achievementSprite[209];
			}
			else if (achievementFossilsSpent4)
			{
				starGoals[87].sprite = starBright;
				starGoals[86].sprite = starBright;
				starGoals[85].sprite = starBright;
				starGoals[84].sprite = starBright;
				goalText[12].text = rareAnimals.totalFossilsSpent.ToString("#,###0") + " / 2500";
				progressBarGoal[12].value = rareAnimals.totalFossilsSpent / 2500f;
				goalImage[12].sprite = achievementSprite[208];
			}
			else if (achievementFossilsSpent3)
			{
				starGoals[86].sprite = starBright;
				starGoals[85].sprite = starBright;
				starGoals[84].sprite = starBright;
				// Below tier 4 the total is joined by concatenation, so 750 spent at tier 3 gives
				// "750 / 1000" and 0.75.
				goalText[12].text = rareAnimals.totalFossilsSpent + " / 1000";
				progressBarGoal[12].value = rareAnimals.totalFossilsSpent / 1000f;
				goalImage[12].sprite = achievementSprite[207];
			}
			else if (achievementFossilsSpent2)
			{
				starGoals[85].sprite = starBright;
				starGoals[84].sprite = starBright;
				goalText[12].text = rareAnimals.totalFossilsSpent + " / 500";
				progressBarGoal[12].value = rareAnimals.totalFossilsSpent / 500f;
				goalImage[12].sprite = achievementSprite[206];
			}
			else if (achievementFossilsSpent1)
			{
				starGoals[84].sprite = starBright;
				goalText[12].text = rareAnimals.totalFossilsSpent + " / 200";
				progressBarGoal[12].value = rareAnimals.totalFossilsSpent / 200f;
				goalImage[12].sprite = achievementSprite[205];
			}
			else
			{
				// Fossil targets are 50, 200, 500, 1000, 2500, 10000 and 25000. At tier 0, 10
				// spent gives 0.2.
				goalText[12].text = rareAnimals.totalFossilsSpent + " / 50";
				progressBarGoal[12].value = rareAnimals.totalFossilsSpent / 50f;
				goalImage[12].sprite = unknownAchievementSprite;
			}
			// The coroutine yields the stored achievementRefreshTime2 object, so the interval
			// between passes is whatever that object was set up with.
			yield return achievementRefreshTime2;
		}
	}

	// Coroutine that repaints the animals tab of the achievements panel, pausing on
	// achievementRefreshTime2 between passes like GoalAchievementsUpdate. Species k owns animalText,
	// animalImage, animalPanel and progressBarAnimal slot k and the three stars 3k to 3k+2, for
	// its 100, 1,000 and 10,000 milestones. The last argument is the sprite of its 100 milestone,
	// as AchievementCheck shows it; the next two sprites follow it.
	public IEnumerator AnimalAchievementsUpdate()
	{
		// Like the goals loop, this runs until the coroutine is stopped. Each pass refreshes all
		// forty species slots, 0 to 39, and then waits once.
		while (true)
		{
			// Species 0 starts at sprite 0, so its three badges are 0, 1 and 2. Each following
			// species adds 3.
			AnimalAchievementTabUpdate(0, achievementDungBeetleCount100, achievementDungBeetleCount1000, achievementDungBeetleCount10000, 0);
			AnimalAchievementTabUpdate(1, achievementSpiderCount100, achievementSpiderCount1000, achievementSpiderCount10000, 3);
			AnimalAchievementTabUpdate(2, achievementFrogCount100, achievementFrogCount1000, achievementFrogCount10000, 6);
			AnimalAchievementTabUpdate(3, achievementMeerkatCount100, achievementMeerkatCount1000, achievementMeerkatCount10000, 9);
			AnimalAchievementTabUpdate(4, achievementSnakeCount100, achievementSnakeCount1000, achievementSnakeCount10000, 12);
			AnimalAchievementTabUpdate(5, achievementBeaverCount100, achievementBeaverCount1000, achievementBeaverCount10000, 15);
			AnimalAchievementTabUpdate(6, achievementFlamingoCount100, achievementFlamingoCount1000, achievementFlamingoCount10000, 18);
			AnimalAchievementTabUpdate(7, achievementTurtleCount100, achievementTurtleCount1000, achievementTurtleCount10000, 21);
			AnimalAchievementTabUpdate(8, achievementMonkeyCount100, achievementMonkeyCount1000, achievementMonkeyCount10000, 24);
			AnimalAchievementTabUpdate(9, achievementFoxCount100, achievementFoxCount1000, achievementFoxCount10000, 27);
			AnimalAchievementTabUpdate(10, achievementPenguinCount100, achievementPenguinCount1000, achievementPenguinCount10000, 30);
			AnimalAchievementTabUpdate(11, achievementToucanCount100, achievementToucanCount1000, achievementToucanCount10000, 33);
			AnimalAchievementTabUpdate(12, achievementCrocodileCount100, achievementCrocodileCount1000, achievementCrocodileCount10000, 36);
			AnimalAchievementTabUpdate(13, achievementKiwiCount100, achievementKiwiCount1000, achievementKiwiCount10000, 39);
			AnimalAchievementTabUpdate(14, achievementMountainGoatCount100, achievementMountainGoatCount1000, achievementMountainGoatCount10000, 42);
			AnimalAchievementTabUpdate(15, achievementEchidnaCount100, achievementEchidnaCount1000, achievementEchidnaCount10000, 45);
			AnimalAchievementTabUpdate(16, achievementDolphinCount100, achievementDolphinCount1000, achievementDolphinCount10000, 48);
			AnimalAchievementTabUpdate(17, achievementBearCount100, achievementBearCount1000, achievementBearCount10000, 51);
			AnimalAchievementTabUpdate(18, achievementPlatypusCount100, achievementPlatypusCount1000, achievementPlatypusCount10000, 54);
			AnimalAchievementTabUpdate(19, achievementSharkCount100, achievementSharkCount1000, achievementSharkCount10000, 57);
			AnimalAchievementTabUpdate(20, achievementWombatCount100, achievementWombatCount1000, achievementWombatCount10000, 60);
			AnimalAchievementTabUpdate(21, achievementZebraCount100, achievementZebraCount1000, achievementZebraCount10000, 63);
			AnimalAchievementTabUpdate(22, achievementKoalaCount100, achievementKoalaCount1000, achievementKoalaCount10000, 66);
			AnimalAchievementTabUpdate(23, achievementKangarooCount100, achievementKangarooCount1000, achievementKangarooCount10000, 69);
			AnimalAchievementTabUpdate(24, achievementHippoCount100, achievementHippoCount1000, achievementHippoCount10000, 72);
			AnimalAchievementTabUpdate(25, achievementGiraffeCount100, achievementGiraffeCount1000, achievementGiraffeCount10000, 75);
			AnimalAchievementTabUpdate(26, achievementJaguarCount100, achievementJaguarCount1000, achievementJaguarCount10000, 78);
			AnimalAchievementTabUpdate(27, achievementRhinoCount100, achievementRhinoCount1000, achievementRhinoCount10000, 81);
			AnimalAchievementTabUpdate(28, achievementTigerCount100, achievementTigerCount1000, achievementTigerCount10000, 84);
			AnimalAchievementTabUpdate(29, achievementWhaleCount100, achievementWhaleCount1000, achievementWhaleCount10000, 87);
			AnimalAchievementTabUpdate(30, achievementElephantCount100, achievementElephantCount1000, achievementElephantCount10000, 90);
			AnimalAchievementTabUpdate(31, achievementGorillaCount100, achievementGorillaCount1000, achievementGorillaCount10000, 93);
			AnimalAchievementTabUpdate(32, achievementLionCount100, achievementLionCount1000, achievementLionCount10000, 96);
			AnimalAchievementTabUpdate(33, achievementOrcaCount100, achievementOrcaCount1000, achievementOrcaCount10000, 99);
			// Species 34 uses badges 102 to 104, the last of the evenly spaced run that starts at
			// 0.
			AnimalAchievementTabUpdate(34, achievementPandaCount100, achievementPandaCount1000, achievementPandaCount10000, 102);
			// Species 35 jumps to sprite 127 because 106 to 126 hold the zoo-value, trade and
			// species goal badges. Species 35 to 37 take 127 to 135.
			AnimalAchievementTabUpdate(35, achievementAnimal35Count100, achievementAnimal35Count1000, achievementAnimal35Count10000, 127);
			AnimalAchievementTabUpdate(36, achievementAnimal36Count100, achievementAnimal36Count1000, achievementAnimal36Count10000, 130);
			AnimalAchievementTabUpdate(37, achievementAnimal37Count100, achievementAnimal37Count1000, achievementAnimal37Count10000, 133);
			// Species 38 skips ahead again, to 185, past the goal badges 136 to 184 used by the
			// upgrade, improvement, boost, time, births, sales and zoos-sold tracks.
			AnimalAchievementTabUpdate(38, achievementAnimal38Count100, achievementAnimal38Count1000, achievementAnimal38Count10000, 185);
			// Species 39 takes 188 to 190, which ends just before the visitor income badges at
			// 191.
			AnimalAchievementTabUpdate(39, achievementAnimal39Count100, achievementAnimal39Count1000, achievementAnimal39Count10000, 188);
			// There is one yield per pass, after all forty updates, so the whole tab changes
			// together.
			yield return achievementRefreshTime2;
		}
	}

	// One species of the animals tab. As on the goals tab, stars are only ever lit here and the
	// highest tier reached decides the text, bar and badge.
	void AnimalAchievementTabUpdate(int k, bool count100, bool count1000, bool count10000, int spriteIndex)
	{
		// A species shows on the tab once it has been unlocked in any zoo.
		animalPanel[k].SetActive(stats.animalUnlockedOnce[k]);
		// The three flags arrive as arguments, read by the caller on this pass. For k = 2 the
		// stars are 6, 7 and 8, and spriteIndex 6 gives badges 6, 7 and 8.
		if (count10000)
		{
			// These indices go into the star array, which is separate from starGoals on the goals
			// tab. For k = 0 they are stars 2, 1 and 0.
			star[3 * k + 2].sprite = starBright;
			star[3 * k + 1].sprite = starBright;
			star[3 * k].sprite = starBright;
			animalText[k].text = "Completed";
			progressBarAnimal[k].value = 1f;
			// spriteIndex + 2 is the badge of the 10,000 milestone, so for species 35 it is 129.
			animalImage[k].sprite = achievementSprite[spriteIndex + 2];
		}
		else if (count1000)
		{
			star[3 * k + 1].sprite = starBright;
			star[3 * k].sprite = starBright;
			// Every tier on this tab formats the count with NumberConverter, unlike the goals tab,
			// which switches formats by tier.
			animalText[k].text = NumberConverter.Instance.GetNumberIntoString(animal[k].count, false, false) + " / 10,000";
			// At this tier, 2,500 animals gives 2500 / 10000 = 0.25.
			progressBarAnimal[k].value = animal[k].count / 10000f;
			animalImage[k].sprite = achievementSprite[spriteIndex + 1];
		}
		else if (count100)
		{
			star[3 * k].sprite = starBright;
			animalText[k].text = NumberConverter.Instance.GetNumberIntoString(animal[k].count, false, false) + " / 1,000";
			// With 500 animals the bar is at 0.5 toward the 1,000 milestone.
			progressBarAnimal[k].value = animal[k].count / 1000f;
			animalImage[k].sprite = achievementSprite[spriteIndex];
		}
		else
		{
			// SetActive only hides or shows the panel. The text, bar and badge are written for a
			// hidden species as well, so they are already current when it appears.
			animalText[k].text = NumberConverter.Instance.GetNumberIntoString(animal[k].count, false, false) + " / 100";
			// With 40 animals the bar is at 0.4 toward the first milestone of 100.
			progressBarAnimal[k].value = animal[k].count / 100f;
			animalImage[k].sprite = unknownAchievementSprite;
		}
	}
}

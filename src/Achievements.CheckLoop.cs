/*
 * Polls game state on a repeating timer and turns each threshold reached into a one-time
 * milestone. Each pass compares animal counts, zoo value, purchases, visitor income, zoo age, and
 * birth and sale totals with fixed thresholds. A hit sets its own bool field, adds one to
 * achievementCount, fills the shared title, text and sprite, and starts AchievementDisplay. The
 * pass may then enable the large buy multiplier and report online achievements when signed in, and
 * finally turns achievementCount into unclaimed rewards that show or hide an icon. Flags, counts,
 * display fields and the counter i are class fields, so they persist between passes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System;

public partial class Achievements : MonoBehaviour {

	/// <summary>
	/// Runs for the life of this component. Each pass checks every milestone once, then waits for
	/// the next refresh. A milestone fires only while its flag is false and sets the flag at once,
	/// so it is counted and shown a single time, even though its condition stays true on later
	/// passes.
	/// </summary>
	IEnumerator AchievementCheck() {
		// The loop has no exit condition, so the coroutine ends only when Unity stops it or an
		// exception escapes a pass. All progress lives in fields. If the coroutine is started
		// again, milestones whose flags are already true stay silent instead of firing a second
		// time.
		while (true) {
			// The wait comes first in each pass, so nothing is checked until one refresh interval
			// after the coroutine starts.
			yield return achievementRefreshTime;
			// Every species milestone at 100, 1,000 and 10,000 has the same steps: set the flag,
			// fill the shared title, text and sprite, add one to achievementCount and start
			// AchievementDisplay. All milestones write to the same display fields, so when several
			// fire in one pass, each later one overwrites the text and sprite an earlier one set.
			if (animal[0].count >= 100 && achievementDungBeetleCount100 == false) {
				// The flag is the only record this loop keeps of the milestone. If the field is
				// cleared while the count is still 100 or more, the milestone fires, counts and
				// shows again on the next pass.
				achievementDungBeetleCount100 = true;
				// Every milestone writes the same literal title, so on screen only the description
				// text and the sprite tell one milestone from another.
				achievementTitleDisplay.text = "Achievement";
				// Description strings are typed by hand and not built from the threshold. Changing
				// a number in a condition also needs the matching text edited, and the same holds
				// for every block below.
				achievementDescriptionDisplay.text = "Own 100 Dung Beetles";
				// achievementCount only ever rises here, by one per milestone fired, and it feeds
				// the reward calculation at the end of the pass. For example, the three Dung
				// Beetle milestones together add 3.
				achievementCount += 1;
				// For animal indices 0 to 34 the sprite is 3 × index + step, where step is 0, 1 or
				// 2 for 100, 1,000 or 10,000. For example, index 5 at 1,000 gives 3 × 5 + 1 = 16.
				myImageComponent.sprite = achievementSprite [0];
				// Starting a coroutine by method name is resolved at run time, so the compiler
				// does not catch a rename of AchievementDisplay. Each call starts a separate
				// instance, so milestones fired in the same pass each start their own
				// AchievementDisplay run at once.
				StartCoroutine("AchievementDisplay");
				}
			// The checks for one species run in rising order. A count that jumps from below 100 to
			// 10,000 between passes fires all three in this one pass, and the 10,000 text and
			// sprite are the ones left in the display fields.
			if (animal[0].count >= 1000 && achievementDungBeetleCount1000 == false) {
				// Each level has its own flag. achievementDungBeetleCount100 being true says
				// nothing about this 1,000 level, which is tracked and counted separately.
				achievementDungBeetleCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Dung Beetles";
				achievementCount += 1;
				// achievementSprite must hold at least 205 entries, because index 204 is read
				// further down. With a shorter array the indexing throws after the flag and count
				// have changed, and the exception ends this coroutine.
				myImageComponent.sprite = achievementSprite [1];
				StartCoroutine("AchievementDisplay");
				}
			// Once animal[0] passes 10,000, all three of its flags are true. From then on the
			// three Dung Beetle checks fail on their flag test in every pass.
			if (animal[0].count >= 10000 && achievementDungBeetleCount10000 == false) {
				achievementDungBeetleCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Dung Beetles";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [2];
				StartCoroutine("AchievementDisplay");
				}
			// animal must hold at least 40 entries, because indices 0 to 39 are read on every pass
			// whether or not a species is owned. animal[1] uses the achievementSpiderCount flags
			// with Spider text and sprites 3 to 5.
			if (animal[1].count >= 100 && achievementSpiderCount100 == false) {
				achievementSpiderCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Spiders";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [3];
				StartCoroutine("AchievementDisplay");
				}
			// Only the current count and this flag are tested. A Spider count that fell back below
			// 100 after the first milestone still fires this one if it later reaches 1,000.
			if (animal[1].count >= 1000 && achievementSpiderCount1000 == false) {
				achievementSpiderCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Spiders";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [4];
				StartCoroutine("AchievementDisplay");
				}
			// The Spider 10,000 sprite is 3 × 1 + 2 = 5, the last of the three for animal[1].
			if (animal[1].count >= 10000 && achievementSpiderCount10000 == false) {
				achievementSpiderCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Spiders";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [5];
				StartCoroutine("AchievementDisplay");
			}
			// animal[2] uses the achievementFrogCount flags with Frog text and sprites 6, 7 and 8,
			// which is 3 × 2 plus 0, 1 or 2.
			if (animal[2].count >= 100 && achievementFrogCount100 == false) {
				achievementFrogCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Frogs";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [6];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[2].count >= 1000 && achievementFrogCount1000 == false) {
				achievementFrogCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Frogs";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [7];
				StartCoroutine("AchievementDisplay");
				}
			// Counts are read only at the moment of a pass. A count that climbs past 10,000 and
			// drops back below it within one refresh interval is never seen, and nothing fires.
			if (animal[2].count >= 10000 && achievementFrogCount10000 == false) {
				achievementFrogCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Frogs";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [8];
				StartCoroutine("AchievementDisplay");
				}
			// From here on, the animal in a flag's name and the animal in its text differ.
			// animal[3] uses the achievementMeerkatCount flags, but its text says Snakes. Match a
			// flag to a species by the animal index it tests, not by the word in its name. Sprites
			// are 9 to 11.
			if (animal[3].count >= 100 && achievementMeerkatCount100 == false) {
				achievementMeerkatCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Snakes";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [9];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[3].count >= 1000 && achievementMeerkatCount1000 == false) {
				achievementMeerkatCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Snakes";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [10];
				StartCoroutine("AchievementDisplay");
				}
			// The Snake 10,000 milestone uses sprite 3 × 3 + 2 = 11 and is guarded by
			// achievementMeerkatCount10000.
			if (animal[3].count >= 10000 && achievementMeerkatCount10000 == false) {
				achievementMeerkatCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Snakes";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [11];
				StartCoroutine("AchievementDisplay");
				}
			// animal[4] uses the achievementSnakeCount flags, while its text names Rabbits. Its
			// sprites are 12 to 14.
			if (animal[4].count >= 100 && achievementSnakeCount100 == false) {
				achievementSnakeCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Rabbits";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [12];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[4].count >= 1000 && achievementSnakeCount1000 == false) {
				achievementSnakeCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Rabbits";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [13];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[4].count >= 10000 && achievementSnakeCount10000 == false) {
				achievementSnakeCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Rabbits";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [14];
				StartCoroutine("AchievementDisplay");
				}
			// animal[5] uses the achievementBeaverCount flags with Gecko text and sprites 15 to
			// 17.
			if (animal[5].count >= 100 && achievementBeaverCount100 == false) {
				achievementBeaverCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Geckos";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [15];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[5].count >= 1000 && achievementBeaverCount1000 == false) {
				achievementBeaverCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Geckos";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [16];
				StartCoroutine("AchievementDisplay");
				}
			// The species checks never test speciesOwned. A milestone fires for any entry in
			// animal whose count reaches the threshold, owned or not.
			if (animal[5].count >= 10000 && achievementBeaverCount10000 == false) {
				achievementBeaverCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Geckos";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [17];
				StartCoroutine("AchievementDisplay");
				}
			// animal[6] uses the achievementFlamingoCount flags with Turtle text, and its sprites
			// are 18, 19 and 20.
			if (animal[6].count >= 100 && achievementFlamingoCount100 == false) {
				achievementFlamingoCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Turtles";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [18];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[6].count >= 1000 && achievementFlamingoCount1000 == false) {
				achievementFlamingoCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Turtles";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [19];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[6].count >= 10000 && achievementFlamingoCount10000 == false) {
				achievementFlamingoCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Turtles";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [20];
				StartCoroutine("AchievementDisplay");
				}
			// animal[7] uses the achievementTurtleCount flags, while its text names Crocodiles.
			// Its sprites are 21 to 23.
			if (animal[7].count >= 100 && achievementTurtleCount100 == false) {
				achievementTurtleCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Crocodiles";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [21];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[7].count >= 1000 && achievementTurtleCount1000 == false) {
				achievementTurtleCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Crocodiles";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [22];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[7].count >= 10000 && achievementTurtleCount10000 == false) {
				achievementTurtleCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Crocodiles";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [23];
				StartCoroutine("AchievementDisplay");
				}
			// animal[8] uses the achievementMonkeyCount flags with Otter text and sprites 24 to
			// 26.
			if (animal[8].count >= 100 && achievementMonkeyCount100 == false) {
				achievementMonkeyCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Otters";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [24];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[8].count >= 1000 && achievementMonkeyCount1000 == false) {
				achievementMonkeyCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Otters";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [25];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[8].count >= 10000 && achievementMonkeyCount10000 == false) {
				achievementMonkeyCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Otters";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [26];
				StartCoroutine("AchievementDisplay");
				}
			// animal[9] uses the achievementFoxCount flags with Beaver text. Its sprites are 27 to
			// 29, that is 3 × 9 plus the step.
			if (animal[9].count >= 100 && achievementFoxCount100 == false) {
				achievementFoxCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Beavers";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [27];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[9].count >= 1000 && achievementFoxCount1000 == false) {
				achievementFoxCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Beavers";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [28];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[9].count >= 10000 && achievementFoxCount10000 == false) {
				achievementFoxCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Beavers";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [29];
				StartCoroutine("AchievementDisplay");
				}
			// animal[10] uses the achievementPenguinCount flags with Meerkat text and sprites 30
			// to 32.
			if (animal[10].count >= 100 && achievementPenguinCount100 == false) {
				achievementPenguinCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Meerkats";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [30];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[10].count >= 1000 && achievementPenguinCount1000 == false) {
				achievementPenguinCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Meerkats";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [31];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[10].count >= 10000 && achievementPenguinCount10000 == false) {
				achievementPenguinCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Meerkats";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [32];
				StartCoroutine("AchievementDisplay");
				}
			// animal[11] uses the achievementToucanCount flags with Koala text and sprites 33 to
			// 35.
			if (animal[11].count >= 100 && achievementToucanCount100 == false) {
				achievementToucanCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Koalas";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [33];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[11].count >= 1000 && achievementToucanCount1000 == false) {
				achievementToucanCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Koalas";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [34];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[11].count >= 10000 && achievementToucanCount10000 == false) {
				achievementToucanCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Koalas";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [35];
				StartCoroutine("AchievementDisplay");
				}
			// animal[12] uses the achievementCrocodileCount flags with Kiwi text and sprites 36 to
			// 38.
			if (animal[12].count >= 100 && achievementCrocodileCount100 == false) {
				achievementCrocodileCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Kiwis";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [36];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[12].count >= 1000 && achievementCrocodileCount1000 == false) {
				achievementCrocodileCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Kiwis";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [37];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[12].count >= 10000 && achievementCrocodileCount10000 == false) {
				achievementCrocodileCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Kiwis";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [38];
				StartCoroutine("AchievementDisplay");
				}
			// animal[13] uses the achievementKiwiCount flags with Platypus text and sprites 39 to
			// 41.
			if (animal[13].count >= 100 && achievementKiwiCount100 == false) {
				achievementKiwiCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Platypus";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [39];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[13].count >= 1000 && achievementKiwiCount1000 == false) {
				achievementKiwiCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Platypus";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [40];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[13].count >= 10000 && achievementKiwiCount10000 == false) {
				achievementKiwiCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Platypus";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [41];
				StartCoroutine("AchievementDisplay");
				}
			// animal[14] uses the achievementMountainGoatCount flags with Kangaroo text and
			// sprites 42 to 44.
			if (animal[14].count >= 100 && achievementMountainGoatCount100 == false) {
				achievementMountainGoatCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Kangaroos";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [42];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[14].count >= 1000 && achievementMountainGoatCount1000 == false) {
				achievementMountainGoatCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Kangaroos";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [43];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[14].count >= 10000 && achievementMountainGoatCount10000 == false) {
				achievementMountainGoatCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Kangaroos";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [44];
				StartCoroutine("AchievementDisplay");
				}
			// animal[15] uses the achievementEchidnaCount flags with Monkey text and sprites 45 to
			// 47.
			if (animal[15].count >= 100 && achievementEchidnaCount100 == false) {
				achievementEchidnaCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Monkeys";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [45];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[15].count >= 1000 && achievementEchidnaCount1000 == false) {
				achievementEchidnaCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Monkeys";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [46];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[15].count >= 10000 && achievementEchidnaCount10000 == false) {
				achievementEchidnaCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Monkeys";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [47];
				StartCoroutine("AchievementDisplay");
				}
			// animal[16] uses the achievementDolphinCount flags with Fox text and sprites 48 to
			// 50.
			if (animal[16].count >= 100 && achievementDolphinCount100 == false) {
				achievementDolphinCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Foxes";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [48];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[16].count >= 1000 && achievementDolphinCount1000 == false) {
				achievementDolphinCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Foxes";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [49];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[16].count >= 10000 && achievementDolphinCount10000 == false) {
				achievementDolphinCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Foxes";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [50];
				StartCoroutine("AchievementDisplay");
				}
			// animal[17] uses the achievementBearCount flags with Toucan text and sprites 51 to
			// 53.
			if (animal[17].count >= 100 && achievementBearCount100 == false) {
				achievementBearCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Toucans";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [51];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[17].count >= 1000 && achievementBearCount1000 == false) {
				achievementBearCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Toucans";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [52];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[17].count >= 10000 && achievementBearCount10000 == false) {
				achievementBearCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Toucans";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [53];
				StartCoroutine("AchievementDisplay");
				}
			// animal[18] uses the achievementPlatypusCount flags with Gorilla text and sprites 54
			// to 56.
			if (animal[18].count >= 100 && achievementPlatypusCount100 == false) {
				achievementPlatypusCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Gorillas";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [54];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[18].count >= 1000 && achievementPlatypusCount1000 == false) {
				achievementPlatypusCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Gorillas";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [55];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[18].count >= 10000 && achievementPlatypusCount10000 == false) {
				achievementPlatypusCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Gorillas";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [56];
				StartCoroutine("AchievementDisplay");
				}
			// animal[19] uses the achievementSharkCount flags with Panda text and sprites 57 to
			// 59.
			if (animal[19].count >= 100 && achievementSharkCount100 == false) {
				achievementSharkCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Pandas";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [57];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[19].count >= 1000 && achievementSharkCount1000 == false) {
				achievementSharkCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Pandas";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [58];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[19].count >= 10000 && achievementSharkCount10000 == false) {
				achievementSharkCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Pandas";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [59];
				StartCoroutine("AchievementDisplay");
				}
			// animal[20] uses the achievementWombatCount flags with Owl text and sprites 60 to 62.
			if (animal[20].count >= 100 && achievementWombatCount100 == false) {
				achievementWombatCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Owls";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [60];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[20].count >= 1000 && achievementWombatCount1000 == false) {
				achievementWombatCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Owls";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [61];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[20].count >= 10000 && achievementWombatCount10000 == false) {
				achievementWombatCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Owls";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [62];
				StartCoroutine("AchievementDisplay");
				}
			// animal[21] uses the achievementZebraCount flags with Walrus text and sprites 63 to
			// 65.
			if (animal[21].count >= 100 && achievementZebraCount100 == false) {
				achievementZebraCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Walrus";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [63];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[21].count >= 1000 && achievementZebraCount1000 == false) {
				achievementZebraCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Walrus";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [64];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[21].count >= 10000 && achievementZebraCount10000 == false) {
				achievementZebraCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Walrus";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [65];
				StartCoroutine("AchievementDisplay");
				}
			// animal[22] uses the achievementKoalaCount flags with Polar Bear text and sprites 66
			// to 68.
			if (animal[22].count >= 100 && achievementKoalaCount100 == false) {
				achievementKoalaCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Polar Bears";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [66];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[22].count >= 1000 && achievementKoalaCount1000 == false) {
				achievementKoalaCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Polar Bears";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [67];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[22].count >= 10000 && achievementKoalaCount10000 == false) {
				achievementKoalaCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Polar Bears";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [68];
				StartCoroutine("AchievementDisplay");
				}
			// animal[23] uses the achievementKangarooCount flags with Wolf text and sprites 69 to
			// 71.
			if (animal[23].count >= 100 && achievementKangarooCount100 == false) {
				achievementKangarooCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Wolves";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [69];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[23].count >= 1000 && achievementKangarooCount1000 == false) {
				achievementKangarooCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Wolves";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [70];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[23].count >= 10000 && achievementKangarooCount10000 == false) {
				achievementKangarooCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Wolves";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [71];
				StartCoroutine("AchievementDisplay");
				}
			// animal[24] uses the achievementHippoCount flags with Penguin text and sprites 72 to
			// 74.
			if (animal[24].count >= 100 && achievementHippoCount100 == false) {
				achievementHippoCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Penguins";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [72];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[24].count >= 1000 && achievementHippoCount1000 == false) {
				achievementHippoCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Penguins";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [73];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[24].count >= 10000 && achievementHippoCount10000 == false) {
				achievementHippoCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Penguins";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [74];
				StartCoroutine("AchievementDisplay");
				}
			// animal[25] uses the achievementGiraffeCount flags with Jaguar text and sprites 75 to
			// 77.
			if (animal[25].count >= 100 && achievementGiraffeCount100 == false) {
				achievementGiraffeCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Jaguars";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [75];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[25].count >= 1000 && achievementGiraffeCount1000 == false) {
				achievementGiraffeCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Jaguars";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [76];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[25].count >= 10000 && achievementGiraffeCount10000 == false) {
				achievementGiraffeCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Jaguars";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [77];
				StartCoroutine("AchievementDisplay");
				}
			// animal[26] uses the achievementJaguarCount flags with Giraffe text and sprites 78 to
			// 80.
			if (animal[26].count >= 100 && achievementJaguarCount100 == false) {
				achievementJaguarCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Giraffes";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [78];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[26].count >= 1000 && achievementJaguarCount1000 == false) {
				achievementJaguarCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Giraffes";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [79];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[26].count >= 10000 && achievementJaguarCount10000 == false) {
				achievementJaguarCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Giraffes";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [80];
				StartCoroutine("AchievementDisplay");
				}
			// animal[27] uses the achievementRhinoCount flags with Tiger text and sprites 81 to
			// 83.
			if (animal[27].count >= 100 && achievementRhinoCount100 == false) {
				achievementRhinoCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Tigers";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [81];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[27].count >= 1000 && achievementRhinoCount1000 == false) {
				achievementRhinoCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Tigers";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [82];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[27].count >= 10000 && achievementRhinoCount10000 == false) {
				achievementRhinoCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Tigers";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [83];
				StartCoroutine("AchievementDisplay");
				}
			// animal[28] uses the achievementTigerCount flags with Zebra text and sprites 84 to
			// 86.
			if (animal[28].count >= 100 && achievementTigerCount100 == false) {
				achievementTigerCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Zebras";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [84];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[28].count >= 1000 && achievementTigerCount1000 == false) {
				achievementTigerCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Zebras";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [85];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[28].count >= 10000 && achievementTigerCount10000 == false) {
				achievementTigerCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Zebras";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [86];
				StartCoroutine("AchievementDisplay");
				}
			// animal[29] uses the achievementWhaleCount flags with Rhino text and sprites 87 to
			// 89.
			if (animal[29].count >= 100 && achievementWhaleCount100 == false) {
				achievementWhaleCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Rhinos";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [87];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[29].count >= 1000 && achievementWhaleCount1000 == false) {
				achievementWhaleCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Rhinos";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [88];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[29].count >= 10000 && achievementWhaleCount10000 == false) {
				achievementWhaleCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Rhinos";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [89];
				StartCoroutine("AchievementDisplay");
				}
			// animal[30] uses the achievementElephantCount flags with Manatee text and sprites 90
			// to 92.
			if (animal[30].count >= 100 && achievementElephantCount100 == false) {
				achievementElephantCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Manatees";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [90];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[30].count >= 1000 && achievementElephantCount1000 == false) {
				achievementElephantCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Manatees";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [91];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[30].count >= 10000 && achievementElephantCount10000 == false) {
				achievementElephantCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Manatees";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [92];
				StartCoroutine("AchievementDisplay");
				}
			// animal[31] uses the achievementGorillaCount flags with Dolphin text and sprites 93
			// to 95.
			if (animal[31].count >= 100 && achievementGorillaCount100 == false) {
				achievementGorillaCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Dolphins";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [93];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[31].count >= 1000 && achievementGorillaCount1000 == false) {
				achievementGorillaCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Dolphins";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [94];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[31].count >= 10000 && achievementGorillaCount10000 == false) {
				achievementGorillaCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Dolphins";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [95];
				StartCoroutine("AchievementDisplay");
				}
			// animal[32] uses the achievementLionCount flags with Shark text and sprites 96 to 98.
			if (animal[32].count >= 100 && achievementLionCount100 == false) {
				achievementLionCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Sharks";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [96];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[32].count >= 1000 && achievementLionCount1000 == false) {
				achievementLionCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Sharks";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [97];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[32].count >= 10000 && achievementLionCount10000 == false) {
				achievementLionCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Sharks";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [98];
				StartCoroutine("AchievementDisplay");
				}
			// animal[33] is a place where flag name and text agree: the achievementOrcaCount flags
			// go with Orca text and sprites 99 to 101.
			if (animal[33].count >= 100 && achievementOrcaCount100 == false) {
				achievementOrcaCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Orcas";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [99];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[33].count >= 1000 && achievementOrcaCount1000 == false) {
				achievementOrcaCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Orcas";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [100];
				StartCoroutine("AchievementDisplay");
				}
			// The Orca 10,000 sprite is 3 × 33 + 2 = 101.
			if (animal[33].count >= 10000 && achievementOrcaCount10000 == false) {
				achievementOrcaCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Orcas";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [101];
				StartCoroutine("AchievementDisplay");
				}
			// animal[34] uses the achievementPandaCount flags with Whale text. Its 10,000 sprite,
			// 3 × 34 + 2 = 104, is the last index the 3 × index pattern reaches.
			if (animal[34].count >= 100 && achievementPandaCount100 == false) {
				achievementPandaCount100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Whales";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [102];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[34].count >= 1000 && achievementPandaCount1000 == false) {
				achievementPandaCount1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Whales";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [103];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[34].count >= 10000 && achievementPandaCount10000 == false) {
				achievementPandaCount10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Whales";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [104];
				StartCoroutine("AchievementDisplay");
				}
			// From index 35 on, the sprites leave the 3 × index pattern. Indices 35 to 37 use 127
			// to 135, starting at 127 for index 35.
			if (animal[35].count >= 100 && achievementAnimal35Count100 == false) {
				// From index 35 on, the flag names carry the animal index. The
				// achievementAnimal35Count flags guard animal[35], whose text names Cheetahs, with
				// sprites 127 to 129.
				achievementAnimal35Count100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Cheetahs";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [127];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[35].count >= 1000 && achievementAnimal35Count1000 == false) {
				achievementAnimal35Count1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Cheetahs";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [128];
				StartCoroutine("AchievementDisplay");
				}
			// The Cheetah 10,000 sprite is 127 + 2 = 129.
			if (animal[35].count >= 10000 && achievementAnimal35Count10000 == false) {
				achievementAnimal35Count10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Cheetahs";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [129];
				StartCoroutine("AchievementDisplay");
				}
			// animal[36] uses the achievementAnimal36Count flags with Elephant text. Its sprites
			// 130 to 132 continue one step at a time from 127.
			if (animal[36].count >= 100 && achievementAnimal36Count100 == false) {
				achievementAnimal36Count100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Elephants";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [130];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[36].count >= 1000 && achievementAnimal36Count1000 == false) {
				achievementAnimal36Count1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Elephants";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [131];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[36].count >= 10000 && achievementAnimal36Count10000 == false) {
				achievementAnimal36Count10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Elephants";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [132];
				StartCoroutine("AchievementDisplay");
				}
			// animal[37] uses the achievementAnimal37Count flags with Lion text and sprites 133 to
			// 135, which closes the 127 to 135 block.
			if (animal[37].count >= 100 && achievementAnimal37Count100 == false) {
				achievementAnimal37Count100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Lions";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [133];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[37].count >= 1000 && achievementAnimal37Count1000 == false) {
				achievementAnimal37Count1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Lions";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [134];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[37].count >= 10000 && achievementAnimal37Count10000 == false) {
				achievementAnimal37Count10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Lions";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [135];
				StartCoroutine("AchievementDisplay");
				}
			// Indices 38 and 39 use sprites 185 to 190, also three per species in rising order.
			if (animal[38].count >= 100 && achievementAnimal38Count100 == false) {
				// animal[38] uses the achievementAnimal38Count flags with Siberian Tiger text and
				// takes sprite 185 at 100.
				achievementAnimal38Count100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Siberian Tigers";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [185];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[38].count >= 1000 && achievementAnimal38Count1000 == false) {
				achievementAnimal38Count1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Siberian Tigers";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [186];
				StartCoroutine("AchievementDisplay");
				}
			// The Siberian Tiger 10,000 sprite is 185 + 2 = 187.
			if (animal[38].count >= 10000 && achievementAnimal38Count10000 == false) {
				achievementAnimal38Count10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Siberian Tigers";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [187];
				StartCoroutine("AchievementDisplay");
				}
			// animal[39] uses the achievementAnimal39Count flags with Human text and sprites 188
			// to 190. It is the highest animal index the species checks read.
			if (animal[39].count >= 100 && achievementAnimal39Count100 == false) {
				achievementAnimal39Count100 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 100 Humans";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [188];
				StartCoroutine("AchievementDisplay");
				}
			if (animal[39].count >= 1000 && achievementAnimal39Count1000 == false) {
				achievementAnimal39Count1000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 1,000 Humans";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [189];
				StartCoroutine("AchievementDisplay");
				}
			// The Human 10,000 sprite, 190, is the top of the 185 to 190 range.
			if (animal[39].count >= 10000 && achievementAnimal39Count10000 == false) {
				achievementAnimal39Count10000 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Own 10,000 Humans";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [190];
				StartCoroutine("AchievementDisplay");
				}
				// Zoo value is rebuilt here on every pass from animal value, cash and money spent
				// on improvements and upgrades. The value checks below always see the latest
				// total.
				Stats.totalZooValue = Stats.totalAnimalValue + Money.cash + Stats.improvementMoneySpent + Stats.upgradeMoneySpent;
				// The zoo value thresholds rise by a factor of 1,000 each: million, billion,
				// trillion, quadrillion, quintillion, then sextillion and septillion.
				if (Stats.totalZooValue >= 1000000 && achievementZooValueMil == false) {
				// For example, animal value 600,000, cash 300,000, improvement spending 80,000 and
				// upgrade spending 50,000 sum to 1,030,000. That passes this threshold but not the
				// billion one. Cash is part of the sum, so spending can bring the total back under
				// a threshold, but a milestone already unlocked stays unlocked.
				achievementZooValueMil = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Value of $1 Million";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [106];
				StartCoroutine("AchievementDisplay");
				}
				// One billion, 1,000,000,000, is still inside the int range of about 2.1 billion.
				// The thresholds from one trillion on are beyond it.
				if (Stats.totalZooValue >= 1000000000 && achievementZooValueBil == false) {
				achievementZooValueBil = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Value of $1 Billion";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [107];
				StartCoroutine("AchievementDisplay");
				}
				// One trillion is past the int range, so C# types this literal as long. The
				// comparison then follows whatever type totalZooValue has.
				if (Stats.totalZooValue >= 1000000000000 && achievementZooValueTri == false) {
				achievementZooValueTri = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Value of $1 Trillion";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [108];
				StartCoroutine("AchievementDisplay");
				}
				// The literal is 1 followed by fifteen zeros, one factor of 1,000 above the
				// trillion threshold.
				if (Stats.totalZooValue >= 1000000000000000 && achievementZooValueq == false) {
				achievementZooValueq = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Value of $1 Quadrillion (q)";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [109];
				StartCoroutine("AchievementDisplay");
				}
				// 10^18 is the largest of these thresholds a long literal can hold, since long
				// ends near 9.22 × 10^18.
				if (Stats.totalZooValue >= 1000000000000000000 && achievementZooValueQ == false) {
				achievementZooValueQ = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Value of $1 Quintillion (Q)";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [110];
				StartCoroutine("AchievementDisplay");
				}
				// The two largest thresholds are written as float literals, so they are compared
				// as floating-point values, not exact integers.
				if (Stats.totalZooValue >= 1e+21f && achievementZooValues == false) {
				// 10^21 lies beyond the long range, so only a floating-point literal can express
				// this threshold. The float nearest 10^21 is close to 10^21 but not exactly equal
				// to it.
				achievementZooValues = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Value of $1 Sextillion (s)";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [111];
				StartCoroutine("AchievementDisplay");
			}
				// 1e+24f is likewise the nearest float to 10^24, not 10^24 exactly.
				if (Stats.totalZooValue >= 1e+24f && achievementZooValueS == false) {
				achievementZooValueS = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Value of $1 Septillion (S)";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [112];
				StartCoroutine("AchievementDisplay");
				}
				// Improvement milestones count purchases, not money. The steps are 50, 200, 500,
				// 1,000, 2,000, 5,000 and 10,000, with sprites 143 to 149 in the same order.
				if (Stats.improvementsPurchased >= 50 && achievementImprovementCount1 == false) {
				// The flags are numbered by position, not by amount: achievementImprovementCount1
				// is the 50 step and achievementImprovementCount7 is the 10,000 step.
				achievementImprovementCount1 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 50 Zoo Improvements";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [143];
				StartCoroutine("AchievementDisplay");
				}
				// Buying 250 improvements between two passes fires both the 50 and the 200 steps
				// in the same pass and adds 2 to achievementCount.
				if (Stats.improvementsPurchased >= 200 && achievementImprovementCount2 == false) {
				achievementImprovementCount2 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 200 Zoo Improvements";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [144];
				StartCoroutine("AchievementDisplay");
				}
				if (Stats.improvementsPurchased >= 500 && achievementImprovementCount3 == false) {
				achievementImprovementCount3 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 500 Zoo Improvements";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [145];
				StartCoroutine("AchievementDisplay");
				}
				// achievementImprovementCount4 guards 1,000 purchases and shows sprite 146.
				if (Stats.improvementsPurchased >= 1000 && achievementImprovementCount4 == false) {
				achievementImprovementCount4 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 1,000 Zoo Improvements";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [146];
				StartCoroutine("AchievementDisplay");
				}
				if (Stats.improvementsPurchased >= 2000 && achievementImprovementCount5 == false) {
				achievementImprovementCount5 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 2,000 Zoo Improvements";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [147];
				StartCoroutine("AchievementDisplay");
				}
				if (Stats.improvementsPurchased >= 5000 && achievementImprovementCount6 == false) {
				achievementImprovementCount6 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 5,000 Zoo Improvements";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [148];
				StartCoroutine("AchievementDisplay");
				}
				// This is the last improvement step. Purchases beyond 10,000 unlock nothing more
				// here.
				if (Stats.improvementsPurchased >= 10000 && achievementImprovementCount7 == false) {
				achievementImprovementCount7 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 10,000 Zoo Improvements";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [149];
				StartCoroutine("AchievementDisplay");
				}
				// These flags, named for improvements, guard the rare animal milestones at 1, 2,
				// 3, 5, 7, 10 and 15 owned. Their sprites are 198 to 204.
				if (rareAnimals.rareAnimalsOwned >= 1 && achievementPermImprovementCount1 == false) {
				// Here too the flag numbers are positions: achievementPermImprovementCount4 guards
				// 5 rare animals and achievementPermImprovementCount7 guards 15.
				achievementPermImprovementCount1 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 1 Rare Animals";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [198];
				StartCoroutine("AchievementDisplay");
				}
				if (rareAnimals.rareAnimalsOwned >= 2 && achievementPermImprovementCount2 == false) {
				achievementPermImprovementCount2 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 2 Rare Animals";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [199];
				StartCoroutine("AchievementDisplay");
				}
				if (rareAnimals.rareAnimalsOwned >= 3 && achievementPermImprovementCount3 == false) {
				achievementPermImprovementCount3 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 3 Rare Animals";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [200];
				StartCoroutine("AchievementDisplay");
				}
				// The steps skip 4, 6, 8, 9 and 11 to 14. Owning 4 rare animals unlocks nothing
				// beyond the first three steps.
				if (rareAnimals.rareAnimalsOwned >= 5 && achievementPermImprovementCount4 == false) {
				achievementPermImprovementCount4 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 5 Rare Animals";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [201];
				StartCoroutine("AchievementDisplay");
				}
				if (rareAnimals.rareAnimalsOwned >= 7 && achievementPermImprovementCount5 == false) {
				achievementPermImprovementCount5 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 7 Rare Animals";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [202];
				StartCoroutine("AchievementDisplay");
				}
				if (rareAnimals.rareAnimalsOwned >= 10 && achievementPermImprovementCount6 == false) {
				achievementPermImprovementCount6 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 10 Rare Animals";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [203];
				StartCoroutine("AchievementDisplay");
				}
				// Going from zero to 15 rare animals between passes fires all seven rare animal
				// milestones in one pass. The display is left on sprite 204 with the 15 text.
				if (rareAnimals.rareAnimalsOwned >= 15 && achievementPermImprovementCount7 == false) {
				achievementPermImprovementCount7 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Purchase 15 Rare Animals";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [204];
				StartCoroutine("AchievementDisplay");
				}
				// Visitor income is checked against the current per-second rate, not a running
				// total. If the rate later falls below a threshold, the milestone stays unlocked.
				if (Visitors.incomePerSec >= 1000f && achievementVisitorIncome1 == false) {
				// The comparisons use float literals. For example, a rate of 60,000 per second
				// passes both 1,000 and 50,000, so both fire in one pass if neither flag was set.
				achievementVisitorIncome1 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Have visitor income of $ 1,000 / sec";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [191];
				StartCoroutine("AchievementDisplay");
				}
				if (Visitors.incomePerSec >= 50000f && achievementVisitorIncome2 == false) {
				achievementVisitorIncome2 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Have visitor income of $ 50,000 / sec";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [192];
				StartCoroutine("AchievementDisplay");
				}
				if (Visitors.incomePerSec >= 1000000f && achievementVisitorIncome3 == false) {
				achievementVisitorIncome3 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Have visitor income of $ 1 Mil / sec";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [193];
				StartCoroutine("AchievementDisplay");
				}
				// The steps are 1,000, 50,000, 1 million, 100 million, 10 billion, 1 trillion and
				// 200 trillion per second. Their flags are numbered 1 to 7 in that order and their
				// sprites run from 191 to 197.
				if (Visitors.incomePerSec >= 100000000f && achievementVisitorIncome4 == false) {
				achievementVisitorIncome4 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Have visitor income of $ 100 Mil / sec";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [194];
				StartCoroutine("AchievementDisplay");
				}
				if (Visitors.incomePerSec >= 10000000000f && achievementVisitorIncome5 == false) {
				achievementVisitorIncome5 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Have visitor income of $ 10 Bil / sec";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [195];
				StartCoroutine("AchievementDisplay");
				}
				if (Visitors.incomePerSec >= 1000000000000f && achievementVisitorIncome6 == false) {
				achievementVisitorIncome6 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Have visitor income of $ 1 Tri / sec";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [196];
				StartCoroutine("AchievementDisplay");
				}
				// 200 trillion per second is the highest income step and uses sprite 197, the last
				// of the visitor range.
				if (Visitors.incomePerSec >= 200000000000000f && achievementVisitorIncome7 == false) {
				achievementVisitorIncome7 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Have visitor income of $ 200 Tri / sec";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [197];
				StartCoroutine("AchievementDisplay");
				}
			
				// Zoo age is measured from the stored start time to local wall-clock time. A
				// change to the device clock moves the age and can trigger these milestones early.
				stats.zooAge = System.DateTime.Now - stats.zooStart;
				// TotalMinutes keeps the fraction, so an age of 359.9 minutes does not pass the 6
				// hour check. If zooStart lies ahead of the current clock, the minutes are
				// negative and no age milestone fires.
				zooAgeMinutes = stats.zooAge.TotalMinutes;
				// The thresholds are in minutes. 360 is 6 × 60 and 1440 is one day. 4320, 10080
				// and 20160 are 3, 7 and 14 days. 43200 and 129600 are 30 and 90 days, the lengths
				// used here for one and three months.
				if (zooAgeMinutes >= 360 && achievementTime1 == false) {
				// For example, an age of 25 hours is 1,500 minutes, which passes 360 and 1,440.
				// Both fire in one pass, and the 1 Day text is left showing.
				achievementTime1 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Age of 6 Hours";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [157];
				StartCoroutine("AchievementDisplay");
				}
				if (zooAgeMinutes >= 1440 && achievementTime2 == false) {
				achievementTime2 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Age of 1 Day";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [158];
				StartCoroutine("AchievementDisplay");
				}
				if (zooAgeMinutes >= 4320 && achievementTime3 == false) {
				achievementTime3 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Age of 3 Days";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [159];
				StartCoroutine("AchievementDisplay");
				}
				// The age flags are numbered by position: achievementTime4 is one week, 10,080
				// minutes.
				if (zooAgeMinutes >= 10080 && achievementTime4 == false) {
				achievementTime4 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Age of 1 Week";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [160];
				StartCoroutine("AchievementDisplay");
				}
				if (zooAgeMinutes >= 20160 && achievementTime5 == false) {
				achievementTime5 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Age of 2 Weeks";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [161];
				StartCoroutine("AchievementDisplay");
				}
				if (zooAgeMinutes >= 43200 && achievementTime6 == false) {
				achievementTime6 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Age of 1 Month";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [162];
				StartCoroutine("AchievementDisplay");
				}
				// This is the last age step, and sprite 163 closes the 157 to 163 range used by
				// the seven age milestones.
				if (zooAgeMinutes >= 129600 && achievementTime7 == false) {
				achievementTime7 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "Zoo Age of 3 Months";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [163];
				StartCoroutine("AchievementDisplay");
				}
				// The total must restart from zero on each pass. Without the reset, the
				// per-species sums would be added again every refresh and the total would grow
				// with no new births.
				totalAnimalsBorn = 0;
				// Only species indices 0 to speciesOwned − 1 are summed. With no species owned,
				// the loop does not run and only the accumulated count remains. The loop counter i
				// is a shared field that the later loops reuse.
				for (i = 0; i <= Stats.speciesOwned - 1; i ++) {
					// For example, with speciesOwned 3 the loop reads animal[0], animal[1] and
					// animal[2]. speciesOwned must not exceed the length of animal, or the index
					// throws and ends this coroutine.
					totalAnimalsBorn += animal [i].animalsBorn;
					}
				// The accumulated births held in stats are added on top of the per-species counts,
				// so both sources make up the total.
				totalAnimalsBorn += stats.accumulatedAnimalsBorn;
				// For example, 6,000 births across owned species plus 4,500 accumulated births
				// gives 10,500, which passes this first step of 10,000.
				if (totalAnimalsBorn >= 10000 && achievementAnimalsBorn1 == false) {
				achievementAnimalsBorn1 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "10,000 Animals Born";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [164];
				StartCoroutine("AchievementDisplay");
				}
				if (totalAnimalsBorn >= 50000 && achievementAnimalsBorn2 == false) {
				achievementAnimalsBorn2 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "50,000 Animals Born";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [165];
				StartCoroutine("AchievementDisplay");
				}
				if (totalAnimalsBorn >= 250000 && achievementAnimalsBorn3 == false) {
				achievementAnimalsBorn3 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "250,000 Animals Born";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [166];
				StartCoroutine("AchievementDisplay");
				}
				if (totalAnimalsBorn >= 1000000 && achievementAnimalsBorn4 == false) {
				achievementAnimalsBorn4 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "1,000,000 Animals Born";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [167];
				StartCoroutine("AchievementDisplay");
				}
				// The 2.5 million step sits between 1 million and 10 million. The flags follow the
				// steps in order, so achievementAnimalsBorn5 is this one.
				if (totalAnimalsBorn >= 2500000 && achievementAnimalsBorn5 == false) {
				achievementAnimalsBorn5 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "2.5 Million Animals Born";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [168];
				StartCoroutine("AchievementDisplay");
				}
				if (totalAnimalsBorn >= 10000000 && achievementAnimalsBorn6 == false) {
				achievementAnimalsBorn6 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "10 Million Animals Born";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [169];
				StartCoroutine("AchievementDisplay");
				}
				// This is the last birth step. The birth sprites run from 164 to 170.
				if (totalAnimalsBorn >= 100000000 && achievementAnimalsBorn7 == false) {
				achievementAnimalsBorn7 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "100 Million Animals Born";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [170];
				StartCoroutine("AchievementDisplay");
				}	
				// The same reset-then-sum pattern as births: without the reset, sold totals would
				// be counted again on each pass.
				totalAnimalsSold = 0;
				// The same species range is read as for births, so the same limit on speciesOwned
				// applies.
				for (i = 0; i <= Stats.speciesOwned - 1; i ++) {
					// Sales recorded on animal entries at or above speciesOwned are not read here,
					// while stats.accumulatedAnimalsSold is always added after the loop.
					totalAnimalsSold += animal [i].animalsSold;
						}
				totalAnimalsSold += stats.accumulatedAnimalsSold;
				// Sales start at 1,000, not the 10,000 used for births. The steps are 1,000,
				// 50,000, 250,000, 1 million, 2 million, 5 million and 10 million, with sprites
				// 171 to 177.
				if (totalAnimalsSold >= 1000 && achievementAnimalsSold1 == false) {
				achievementAnimalsSold1 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "1,000 Animals Sold";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [171];
				StartCoroutine("AchievementDisplay");
				}
				if (totalAnimalsSold >= 50000 && achievementAnimalsSold2 == false) {
				achievementAnimalsSold2 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "50,000 Animals Sold";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [172];
				StartCoroutine("AchievementDisplay");
				}
				if (totalAnimalsSold >= 250000 && achievementAnimalsSold3 == false) {
				achievementAnimalsSold3 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "250,000 Animals Sold";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [173];
				StartCoroutine("AchievementDisplay");
				}
				if (totalAnimalsSold >= 1000000 && achievementAnimalsSold4 == false) {
				achievementAnimalsSold4 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "1 Million Animals Sold";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [174];
				StartCoroutine("AchievementDisplay");
				}
				// This step is 2 million, where births use 2.5 million, so the sold and born
				// thresholds are separate lists that must be edited on their own.
				if (totalAnimalsSold >= 2000000 && achievementAnimalsSold5 == false) {
				achievementAnimalsSold5 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "2 Million Animals Sold";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [175];
				StartCoroutine("AchievementDisplay");
				}
				if (totalAnimalsSold >= 5000000 && achievementAnimalsSold6 == false) {
				achievementAnimalsSold6 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "5 Million Animals Sold";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [176];
				StartCoroutine("AchievementDisplay");
				}
				if (totalAnimalsSold >= 10000000 && achievementAnimalsSold7 == false) {
				achievementAnimalsSold7 = true;
				achievementTitleDisplay.text = "Achievement";
				achievementDescriptionDisplay.text = "10 Million Animals Sold";
				achievementCount += 1;
				myImageComponent.sprite = achievementSprite [177];
				StartCoroutine("AchievementDisplay");
				}
				// Fires only while the zoo is worth at least one million and exactly one species
				// is owned. Buying a second species before that point closes this milestone.
				if (Stats.totalZooValue >= 1000000 && Stats.speciesOwned == 1 && achievementDungBeetleParadise == false) {
					// This block tests achievementDungBeetleParadise but does not set it. If
					// DungBeetleParadiseAchievement leaves it false, the call repeats on every
					// pass while both conditions hold. The zoo value used is the total rebuilt
					// earlier in this pass.
					DungBeetleParadiseAchievement();
					}
				// Needs no drinks bought while at least 36 species are owned.
				if (drinks.count < 1 && Stats.speciesOwned >= 36 && achievementNoVisitors == false) {
					// As with the block above, the flag is tested here but not set, so the called
					// method decides whether the call repeats. drinks.count below 1 and at least
					// 36 species must both hold in the same pass.
					NoVisitorsAchievement();
					}
				// The large buy multiplier is turned on the first time any owned species passes
				// 100,000. The static flag is set before the call, so later passes and other
				// species skip it.
				for (i = 0; i <= Stats.speciesOwned - 1; i ++) {
					// The test is strictly greater than 100,000, so a count of exactly 100,000
					// does not turn it on. Only owned species indices are tested here.
					if (animal[i].count > 100000 && SaveLoad.bottomPanelLargeActive == false) {
						SaveLoad.bottomPanelLargeActive = true;
						// Nothing in this loop clears bottomPanelLargeActive. Once it is true,
						// this call can only happen again if the flag is cleared somewhere else.
						help.ActivateLargeBuyMultiplier();
					}
				}
					
				// Online reports are sent only while the player is signed in. While a condition
				// holds, the same 100% progress is reported again on every pass, and each result
				// is only logged.
				if (Social.localUser.authenticated) {
					// Social.localUser.authenticated is Unity's sign-in state. While it is false
					// the three reports are skipped, not queued, so a condition that ends before
					// sign-in is never reported from here.
					if (Stats.speciesOwned >= 5)
					{
						// The achievement ID string goes straight to the Play Games plugin. The
						// 100.0f argument is a percentage, so this reports a full unlock rather
						// than partial progress.
						GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress ("ACHIEVEMENT_ID_SPECIES_5", 100.0f, (bool success) => {Debug.Log ("Species Owned = 5 " + success);});
					}

					if (OpenZoo.zooIsOpen)
					{
						// This report repeats on every pass while OpenZoo.zooIsOpen is true and
						// stops as soon as it is false.
						GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress ("ACHIEVEMENT_ID_VISITORS_IN_ZOO", 100.0f, (bool success) => {Debug.Log ("Open for Business " + success);});
					}
						
					if (monkeyApocalypseEndImprovement.count >= 1)
					{
						// This is reported once monkeyApocalypseEndImprovement.count reaches 1,
						// and it repeats each pass for as long as the count stays at 1 or more.
						GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress ("ACHIEVEMENT_ID_ROBOCLICKERS", 100.0f, (bool success) => {Debug.Log ("RoboMonkey Start " + success);});
					}
				}
						
					// One reward is earned for every ten milestones, less the rewards already
					// claimed.
					rewardAvailableCount = Mathf.RoundToInt((achievementCount /10)) - rewardsClaimed;
				// The marker shows only while earned rewards exceed claimed ones. Zero or less
				// hides it.
				if (rewardAvailableCount > 0) {
					// For example, 23 milestones with 1 reward claimed gives 23 / 10 rounded to 2,
					// minus 1, so 1 reward is available and the icon shows. With 4 milestones and
					// none claimed the result is 0 and the icon is hidden.
					achievementAvailableIcon.SetActive(true);
				} else {
					// The icon is set on every pass, so it hides on the first pass after
					// rewardsClaimed catches up with the earned rewards.
					achievementAvailableIcon.SetActive(false);
				}
		}
	}

}

/*
 * Keeps the game's achievement state and drives its achievement screens. Milestones are kept as
 * static flags, one per milestone, along with static counters; the component's UI references
 * display them. Start launches the AchievementCheck coroutine and caches the Image on
 * achievementImage. The animals and goals tabs each have a refresh coroutine that callers start
 * and stop by name through the Method2 and Method3 pairs. The reset methods return stars, badges,
 * sliders and mystery entries to their unearned look without touching any static flag or counter,
 * and on Android ShowAchievements opens the Google Play Games achievements screen for a signed-in
 * user.
 */
using UnityEngine;
using GooglePlayGames;
using UnityEngine.UI;
using System.Numerics;

public partial class Achievements : MonoBehaviour
{

    public Text achievementDescriptionDisplay;
    public Text achievementDescriptionDisplay2;
    public Text achievementCountDisplay;
    public Text achievementNextRewardDisplay;
    public Text achievementRewardButtonDisplay;
    public Text achievementTitleDisplay;
    public Text achievementRewardPopupTextDisplay;
    /// <summary>
    /// ResetAchievementPanels indexes this from 0 to 39, so it needs at least 40 entries, one per
    /// species, in the same order as animalImage, progressBarAnimal and animalPanel.
    /// </summary>
    public Text[] animalText;
    public Text[] goalText;
    public Stats stats;
    public Help help;
    public Animator achievementDisplay;
    public GameObject achievementDisplayPanel;

    /// <summary>
    /// Each delay is built once and kept as an object, so a coroutine can yield the same instance
    /// again and again without allocating a new WaitForSeconds on every pass.
    /// </summary>
    public  WaitForSeconds achievementRefreshTime = new WaitForSeconds(5f);
    public WaitForSeconds achievementRefreshTime2 = new WaitForSeconds(4f);
    public WaitForSeconds achievementRefreshTime3 = new WaitForSeconds(1f);

    public RareAnimals rareAnimals;

    /// <summary>
    /// Static, so the value is shared by every Achievements instance and is not tied to one
    /// component's lifetime; neither reset method in this class sets it back to 0.
    /// </summary>
    public static int achievementCount = 0;
    public int achievementNextTier;
    public ItemManager[] animal;
    /// <summary>
    /// Also static and left alone by both reset methods, so clearing the panels does not change how
    /// many rewards count as available or claimed.
    /// </summary>
    public static int rewardAvailableCount = 0;
    public static int rewardsClaimed = 0;
    public int achievementRewardValue;
    public Button rewardButton;
    public GameObject achievementAvailableIcon;

    /// <summary>
    /// Three flags per species for the 100, 1000 and 10000 steps: 120 fields across 40 species,
    /// from the dung beetle group to Animal39. That matches the 120 entries of star and the 40
    /// entries of the animal arrays.
    /// </summary>
    public static bool achievementDungBeetleCount100;
    public static bool achievementDungBeetleCount1000;
    public static bool achievementDungBeetleCount10000;
    public static bool achievementSpiderCount100;
    public static bool achievementSpiderCount1000;
    public static bool achievementSpiderCount10000;
    public static bool achievementFrogCount100;
    public static bool achievementFrogCount1000;
    public static bool achievementFrogCount10000;
    public static bool achievementMeerkatCount100;
    public static bool achievementMeerkatCount1000;
    public static bool achievementMeerkatCount10000;
    public static bool achievementSnakeCount100;
    public static bool achievementSnakeCount1000;
    public static bool achievementSnakeCount10000;
    public static bool achievementBeaverCount100;
    public static bool achievementBeaverCount1000;
    public static bool achievementBeaverCount10000;
    public static bool achievementFlamingoCount100;
    public static bool achievementFlamingoCount1000;
    public static bool achievementFlamingoCount10000;
    public static bool achievementTurtleCount100;
    public static bool achievementTurtleCount1000;
    public static bool achievementTurtleCount10000;
    public static bool achievementMonkeyCount100;
    public static bool achievementMonkeyCount1000;
    public static bool achievementMonkeyCount10000;
    public static bool achievementFoxCount100;
    public static bool achievementFoxCount1000;
    public static bool achievementFoxCount10000;
    public static bool achievementPenguinCount100;
    public static bool achievementPenguinCount1000;
    public static bool achievementPenguinCount10000;
    public static bool achievementToucanCount100;
    public static bool achievementToucanCount1000;
    public static bool achievementToucanCount10000;
    public static bool achievementCrocodileCount100;
    public static bool achievementCrocodileCount1000;
    public static bool achievementCrocodileCount10000;
    public static bool achievementKiwiCount100;
    public static bool achievementKiwiCount1000;
    public static bool achievementKiwiCount10000;
    public static bool achievementMountainGoatCount100;
    public static bool achievementMountainGoatCount1000;
    public static bool achievementMountainGoatCount10000;
    public static bool achievementEchidnaCount100;
    public static bool achievementEchidnaCount1000;
    public static bool achievementEchidnaCount10000;
    public static bool achievementDolphinCount100;
    public static bool achievementDolphinCount1000;
    public static bool achievementDolphinCount10000;
    public static bool achievementBearCount100;
    public static bool achievementBearCount1000;
    public static bool achievementBearCount10000;
    public static bool achievementPlatypusCount100;
    public static bool achievementPlatypusCount1000;
    public static bool achievementPlatypusCount10000;
    public static bool achievementSharkCount100;
    public static bool achievementSharkCount1000;
    public static bool achievementSharkCount10000;
    public static bool achievementWombatCount100;
    public static bool achievementWombatCount1000;
    public static bool achievementWombatCount10000;
    public static bool achievementZebraCount100;
    public static bool achievementZebraCount1000;
    public static bool achievementZebraCount10000;
    public static bool achievementKoalaCount100;
    public static bool achievementKoalaCount1000;
    public static bool achievementKoalaCount10000;
    public static bool achievementKangarooCount100;
    public static bool achievementKangarooCount1000;
    public static bool achievementKangarooCount10000;
    public static bool achievementHippoCount100;
    public static bool achievementHippoCount1000;
    public static bool achievementHippoCount10000;
    public static bool achievementGiraffeCount100;
    public static bool achievementGiraffeCount1000;
    public static bool achievementGiraffeCount10000;
    public static bool achievementJaguarCount100;
    public static bool achievementJaguarCount1000;
    public static bool achievementJaguarCount10000;
    public static bool achievementRhinoCount100;
    public static bool achievementRhinoCount1000;
    public static bool achievementRhinoCount10000;
    public static bool achievementTigerCount100;
    public static bool achievementTigerCount1000;
    public static bool achievementTigerCount10000;
    public static bool achievementWhaleCount100;
    public static bool achievementWhaleCount1000;
    public static bool achievementWhaleCount10000;
    public static bool achievementElephantCount100;
    public static bool achievementElephantCount1000;
    public static bool achievementElephantCount10000;
    public static bool achievementGorillaCount100;
    public static bool achievementGorillaCount1000;
    public static bool achievementGorillaCount10000;
    public static bool achievementLionCount100;
    public static bool achievementLionCount1000;
    public static bool achievementLionCount10000;
    public static bool achievementOrcaCount100;
    public static bool achievementOrcaCount1000;
    public static bool achievementOrcaCount10000;
    public static bool achievementPandaCount100;
    public static bool achievementPandaCount1000;
    public static bool achievementPandaCount10000;
    public static bool achievementAnimal35Count100;
    public static bool achievementAnimal35Count1000;
    public static bool achievementAnimal35Count10000;
    public static bool achievementAnimal36Count100;
    public static bool achievementAnimal36Count1000;
    public static bool achievementAnimal36Count10000;
    public static bool achievementAnimal37Count100;
    public static bool achievementAnimal37Count1000;
    public static bool achievementAnimal37Count10000;
    public static bool achievementAnimal38Count100;
    public static bool achievementAnimal38Count1000;
    public static bool achievementAnimal38Count10000;
    public static bool achievementAnimal39Count100;
    public static bool achievementAnimal39Count1000;
    public static bool achievementAnimal39Count10000;

    /// <summary>
    /// Seven zoo-value flags. Each group from here to the fossil flags also has seven members, so
    /// each one lines up with a seven-step ladder of goals.
    /// </summary>
    public static bool achievementZooValueMil;
    public static bool achievementZooValueBil;
    public static bool achievementZooValueTri;
    public static bool achievementZooValueq;
    public static bool achievementZooValueQ;
    public static bool achievementZooValues;
    public static bool achievementZooValueS;

    public static bool achievementTradeCount1;
    public static bool achievementTradeCount2;
    public static bool achievementTradeCount3;
    public static bool achievementTradeCount4;
    public static bool achievementTradeCount5;
    public static bool achievementTradeCount6;
    public static bool achievementTradeCount7;

    public static bool achievementSpeciesOwned1;
    public static bool achievementSpeciesOwned2;
    public static bool achievementSpeciesOwned3;
    public static bool achievementSpeciesOwned4;
    public static bool achievementSpeciesOwned5;
    public static bool achievementSpeciesOwned6;
    public static bool achievementSpeciesOwned7;

    public static bool achievementAnimalUpgradeCount1;
    public static bool achievementAnimalUpgradeCount2;
    public static bool achievementAnimalUpgradeCount3;
    public static bool achievementAnimalUpgradeCount4;
    public static bool achievementAnimalUpgradeCount5;
    public static bool achievementAnimalUpgradeCount6;
    public static bool achievementAnimalUpgradeCount7;

    public static bool achievementImprovementCount1;
    public static bool achievementImprovementCount2;
    public static bool achievementImprovementCount3;
    public static bool achievementImprovementCount4;
    public static bool achievementImprovementCount5;
    public static bool achievementImprovementCount6;
    public static bool achievementImprovementCount7;

    public static bool achievementBoostCount1;
    public static bool achievementBoostCount2;
    public static bool achievementBoostCount3;
    public static bool achievementBoostCount4;
    public static bool achievementBoostCount5;
    public static bool achievementBoostCount6;
    public static bool achievementBoostCount7;

    public static bool achievementTime1;
    public static bool achievementTime2;
    public static bool achievementTime3;
    public static bool achievementTime4;
    public static bool achievementTime5;
    public static bool achievementTime6;
    public static bool achievementTime7;

    public static bool achievementAnimalsBorn1;
    public static bool achievementAnimalsBorn2;
    public static bool achievementAnimalsBorn3;
    public static bool achievementAnimalsBorn4;
    public static bool achievementAnimalsBorn5;
    public static bool achievementAnimalsBorn6;
    public static bool achievementAnimalsBorn7;

    public static bool achievementAnimalsSold1;
    public static bool achievementAnimalsSold2;
    public static bool achievementAnimalsSold3;
    public static bool achievementAnimalsSold4;
    public static bool achievementAnimalsSold5;
    public static bool achievementAnimalsSold6;
    public static bool achievementAnimalsSold7;

    public static bool achievementZoosSold1;
    public static bool achievementZoosSold2;
    public static bool achievementZoosSold3;
    public static bool achievementZoosSold4;
    public static bool achievementZoosSold5;
    public static bool achievementZoosSold6;
    public static bool achievementZoosSold7;

    public static bool achievementVisitorIncome1;
    public static bool achievementVisitorIncome2;
    public static bool achievementVisitorIncome3;
    public static bool achievementVisitorIncome4;
    public static bool achievementVisitorIncome5;
    public static bool achievementVisitorIncome6;
    public static bool achievementVisitorIncome7;

    public static bool achievementPermImprovementCount1;
    public static bool achievementPermImprovementCount2;
    public static bool achievementPermImprovementCount3;
    public static bool achievementPermImprovementCount4;
    public static bool achievementPermImprovementCount5;
    public static bool achievementPermImprovementCount6;
    public static bool achievementPermImprovementCount7;

    public static bool achievementFossilsSpent1;
    public static bool achievementFossilsSpent2;
    public static bool achievementFossilsSpent3;
    public static bool achievementFossilsSpent4;
    public static bool achievementFossilsSpent5;
    public static bool achievementFossilsSpent6;
    public static bool achievementFossilsSpent7;

    /// <summary>
    /// Four standalone flags outside the tiered groups. Like every flag above, they are static and
    /// are kept when the panels are reset.
    /// </summary>
    public static bool achievementRoboMonkeyApocalypse;
    public static bool achievementConquerWorld;
    public static bool achievementDungBeetleParadise;
    public static bool achievementNoVisitors;

    public Build drinks;

    public GameObject achievementImage;
    public GameObject eventImage;
    /// <summary>
    /// Private cache of the Image on achievementImage, filled by Start and again by GetImages.
    /// GetComponent leaves it null if that object has no Image.
    /// </summary>
    Image myImageComponent;
    public Sprite unknownAchievementSprite;
    public Sprite[] achievementSprite;
    public Sprite[] eventSprite;
    
    /// <summary>
    /// Indices 0 to 3 of this array and of the two arrays below are kept in step:
    /// ResetGoalAchievements treats the entry at one index in all three as one mystery achievement.
    /// </summary>
    public Image[] mysteryAchievementImage;
    public GameObject[] mysteryAchievementTitle;
    public GameObject[] mysteryAchievementDescription;
    public Sprite[] mysteryAchievementSprite;
    public Money money;
    public Image[] animalImage;
    public GameObject[] animalPanel;
    /// <summary>
    /// A field rather than a local, so each reset method leaves it at its last loop value: 4 after
    /// ResetGoalAchievements and 40 after ResetAchievementPanels. Any other code that reads i sees
    /// that value.
    /// </summary>
    public int i;
    public int j;
    public Image[] goalImage;
    public Slider progressBarTotalAchievements;
    public Slider[] progressBarAnimal;
    public float percentProgress;
    /// <summary>
    /// ResetAchievementPanels writes indices 0 to 119 of star, three per species, and
    /// ResetGoalAchievements writes indices 0 to 90 of starGoals, so they need at least 120 and 91
    /// entries.
    /// </summary>
    public Image[] star;
    public Image[] starGoals;
    public Sprite starBright;
    public Sprite starDark;
    public Slider[] progressBarGoal;
    public double zooAgeMinutes;
    public float totalAnimalsBorn;
    public float totalAnimalsSold;
    public Build monkeyApocalypseEndImprovement;

    // Use this for initialization
    void Start()
    {
        // StartCoroutine runs AchievementCheck up to its first yield before it returns, so that
        // first stretch runs before the next line fills myImageComponent.
        StartCoroutine(AchievementCheck());
        myImageComponent = achievementImage.GetComponent<Image>();
    }

    public void GetImages()
    {
        // Does the same lookup Start does, so the cache can be refilled on demand.
        myImageComponent = achievementImage.GetComponent<Image>();
    }

    public void ShowAchievements()
    {
        // On any platform other than Android the method does nothing at all, not even a log line.
        if (Application.platform == RuntimePlatform.Android)
        {
            
            // A signed-out user only gets the log message below; this method does not try to sign
            // anyone in.
            if (PlayGamesPlatform.Instance.localUser.authenticated)
            { 
                PlayGamesPlatform.Instance.ShowAchievementsUI();
            }
            else
            {
                Debug.Log("Cannot show Achievements, not logged in");

            }
        }
    }

    
    /// <summary>
    /// Returns the goals tab to its unearned look. It sets the 91 goal stars dark, shows the
    /// unknown sprite on the 13 goal badges, and shows the unknown sprite on all four mystery
    /// entries with their titles and descriptions hidden. It leaves goalText and progressBarGoal
    /// unchanged.
    /// </summary>
    public void ResetGoalAchievements()
    {
        i = 0;
        // The bound is inclusive, so indices 0 to 90 are written: 91 stars. A starGoals array
        // shorter than that throws IndexOutOfRangeException partway through, leaving the later
        // widgets unreset.
        while (i <= 90)
        {
            starGoals[i].sprite = starDark;
            i = i + 1;
        }

        i = 0;
        // Indices 0 to 12 inclusive: 13 goal badges.
        while (i <= 12)
        {

            goalImage[i].sprite = unknownAchievementSprite;
            i = i + 1;
        }

        i = 0;
        // Indices 0 to 3 inclusive: the four mystery achievements. Each has its image, description
        // and title handled in the same pass.
        while (i <= 3)
        {

            mysteryAchievementImage[i].sprite = unknownAchievementSprite;
            mysteryAchievementDescription[i].SetActive(false);
            mysteryAchievementTitle[i].SetActive(false);
            i = i + 1;
        }
    }

    // Puts the animals tab back into its unearned look: dark stars, unknown badges, empty bars,
    // and only the first species on show, as Reset leaves it unlocked alone.
    public void ResetAchievementPanels()
    {
        // This reuses the shared field i, so it is reset to 0 before each loop.
        i = 0;
        // Three stars per species, 0 to 119.
        while (i <= 119)
        {
            star[i].sprite = starDark;
            i = i + 1;
        }

        i = 0;
        // Indices 0 to 39 inclusive cover 40 species. For each one, the badge, text, bar and panel
        // are reset in the same pass, so the four arrays must all be at least that long.
        while (i <= 39)
        {
            // Only the sprite is swapped; the flags that record earned tiers are not read or
            // changed here.
            animalImage[i].sprite = unknownAchievementSprite;
            animalText[i].text = "0 / 100";
            // Zero is the empty end of the slider, assuming its minimum is left at the default of
            // 0.
            progressBarAnimal[i].value = 0f;
            animalPanel[i].SetActive(i == 0);
            i = i + 1;
        }
    }

    public void AchievementsMethod3Start()
        {

        // Stopping first keeps more than one GoalAchievementsUpdate from running at once.
        // StopCoroutine with a string only stops coroutines that were started with the same string
        // overload, so the start and stop calls must both use the name form.
        StopCoroutine("GoalAchievementsUpdate");
        // Restarting by name means the loop begins again from its first line rather than
        // continuing from where the stopped copy was.
        StartCoroutine("GoalAchievementsUpdate");

    }

    public void AchievementsMethod3Stop()
    {
        // Stops every GoalAchievementsUpdate that was started by name on this behaviour. If none is
        // running, the call does nothing.
        StopCoroutine("GoalAchievementsUpdate");
    }

    // The animals tab's own refresh loop, started and stopped by name like GoalAchievementsUpdate.
    public void AchievementsMethod2Start()
    {
        // Stopping before starting means a second call while the loop is running restarts it from
        // the top instead of running two copies side by side.
        StopCoroutine("AnimalAchievementsUpdate");
        StartCoroutine("AnimalAchievementsUpdate");
    }

    public void AchievementsMethod2Stop()
    {
        // Stopping by this name leaves AchievementCheck and GoalAchievementsUpdate running, so
        // each tab's loop is controlled separately from the others.
        StopCoroutine("AnimalAchievementsUpdate");
    }
}

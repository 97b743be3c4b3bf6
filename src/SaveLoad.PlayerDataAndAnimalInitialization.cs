/*
 * Declares PlayerData, a serializable record of a player's saved progress, settings, timers and
 * achievement flags, and fills the forty anim entries with their starting numbers. PlayerData
 * holds only public fields and no methods, and its per-animal arrays have length 40, the same
 * count as the anim entries AnimalInitialization writes. AnimalInitialization sets baseBR, baseDR,
 * baseCost, animalName and biomeInt for anim[0] through anim[39], and unlockPrice for anim[1]
 * through anim[39]. After all forty entries are written it calls uiUpdates.AnimalNameFill and
 * marks index 0 of stats.animalUnlockedOnce.
 */
using UnityEngine;
using System.Linq;
using System;

public partial class SaveLoad : MonoBehaviour
{

    /// <summary>
    /// The Serializable attribute lets serializers that check for it, such as BinaryFormatter,
    /// write and read a PlayerData. The array initializers below set the lengths an instance gets
    /// when it is made with new, so a fresh save starts with those sizes and every element at its
    /// type's default: 0, false or null.
    /// </summary>
    [Serializable]
	public class PlayerData 
    
    {
        //SaveFileCheck
        public bool yesSaveFile;
        public bool welcomeScreenDone;

        /// <summary>
        /// Cash is a float, which keeps about seven significant digits over a range up to roughly
        /// 3.4e38. Values as large as the 1.68e24 unlockPrice below therefore fit, but small
        /// additions to a large total are rounded away: 1e12f + 1f still equals 1e12f, because
        /// adjacent floats near 1e12 are 65536 apart.
        /// </summary>
        public float cash;
        /// <summary>
        /// Int counters such as science, prestigePoints and speciesOwned hold at most
        /// 2,147,483,647. C# arithmetic is unchecked by default, so adding past that limit wraps to
        /// a negative number instead of throwing.
        /// </summary>
        public int science;
        public int prestigePoints;
        public int speciesOwned;
        public bool zooIsOpen;


        public bool buyMultiplierUsed;
        public bool disableComments;

        //HelpScreensChecks
        public bool help1Shown;
        public bool help2Shown;
        public bool help3Shown;
        public bool help4Shown;
        public bool help5Shown;
        public bool help6Shown;
        public bool help7Shown;

        //CommentsShown
        public bool comment1Shown;
        /// <summary>
        /// Seventy-two numbered flags follow, comment1Shown through comment72Shown, split under
        /// update headings. A flag added to this list starts false in a fresh PlayerData, and the
        /// numbers in the names are the only link between a flag and what it marks.
        /// </summary>
        public bool comment2Shown;
        public bool comment3Shown;
        public bool comment4Shown;
        public bool comment5Shown;
        public bool comment6Shown;
        public bool comment7Shown;
        public bool comment8Shown;
        public bool comment9Shown;
        public bool comment10Shown;
        public bool comment11Shown;
        public bool comment12Shown;
        public bool comment13Shown;
        public bool comment14Shown;
        public bool comment15Shown;
        public bool comment16Shown;
        public bool comment17Shown;
        public bool comment18Shown;
        public bool comment19Shown;
        public bool comment20Shown;
        public bool comment21Shown;
        public bool comment22Shown;
        public bool comment23Shown;
        public bool comment24Shown;
        public bool comment25Shown; //New Game+ Unlocked
        public bool comment26Shown; //New Game+ Warning
        public bool comment27Shown; //Second Bundle Unlock
        public bool comment28Shown; //First halloween mini game claim
        public bool comment29Shown;
        public bool comment30Shown;

        //Halloween Update
        public bool comment31Shown;
        public bool comment32Shown;
        public bool comment33Shown;
        public bool comment34Shown;
        public bool comment35Shown;

        //Challenge Mode
        public bool comment36Shown;
        public bool comment37Shown;
        public bool comment38Shown;
        public bool comment39Shown;

        //Party Hard Update
        public bool comment40Shown;
        public bool comment41Shown;
        public bool comment42Shown;
        public bool comment43Shown;
        public bool comment44Shown;
        public bool comment45Shown;
        public bool comment46Shown;
        public bool comment47Shown;
        public bool comment48Shown;
        public bool comment49Shown;
        public bool comment50Shown;
        public bool comment51Shown;
        public bool comment52Shown;
        public bool comment53Shown;
        public bool comment54Shown;
        public bool comment55Shown;
        public bool comment56Shown;
        public bool comment57Shown;
        public bool comment58Shown;
        public bool comment59Shown;
        public bool comment60Shown;
        public bool comment61Shown;
        public bool comment62Shown;
        public bool comment63Shown;
        public bool comment64Shown;
        public bool comment65Shown;
        public bool comment66Shown;
        public bool comment67Shown;
        public bool comment68Shown;

        //Media Day Update
        public bool comment69Shown;
        public bool comment70Shown;
        public bool comment71Shown;
        public bool comment72Shown;

        //RandomInt Questions
        public string costumeChoice;
        public bool llamaPicked;
        /// <summary>
        /// String fields such as costumeChoice, commercialChoice1 and drinkChoice start as null
        /// rather than empty in a fresh PlayerData. Calling a method on one of them before it is
        /// assigned throws NullReferenceException.
        /// </summary>
        public string commercialChoice1;
        /// <summary>
        /// A DateTime field that is never assigned holds default(DateTime), which is
        /// DateTime.MinValue. Any comparison with the current time therefore finds it already
        /// passed, and subtracting it from now gives a span of thousands of years.
        /// </summary>
        public DateTime nextCommentTime;

        public string drinkChoice;

        //Disable Games
        public bool tutorialEnable;

        //TutorialChecks
        public bool tutorialDecisionClicked;
        /// <summary>
        /// The tutorial fields are independent bools. Nothing in this class stops a save from
        /// holding, for example, tutorialSkipped and tutorialCompleted both true, or a later stage
        /// complete while an earlier one is false.
        /// </summary>
        public bool tutorial1Complete;
        public bool tutorial2Complete;
        public bool tutorial3Complete;
        public bool tutorialSkipped;
        public bool tutorialCompleted;

        //Rating
        public bool userRated;

        //Game Speed
        public bool batterySaver;

        //Variables
        public int[] animCount = new int[40];
        /// <summary>
        /// animCount through animMaxCount are fourteen parallel arrays, each with one slot for
        /// every index 0 to 39, the same range AnimalInitialization fills in anim. Writing to index
        /// 40 or beyond in any of them throws IndexOutOfRangeException, so adding an animal means
        /// lengthening every one of these arrays.
        /// </summary>
        public float[] animBR = new float[40];
        public float[] animDR = new float[40];
        public float[] animCost = new float[40];
        public int[] animbrBoostLevel = new int[40];
        public int[] animdrBoostLevel = new int[40];
        public int[] animspBoostLevel = new int[40];
        public int[] animencBoostLevel = new int[40];
        public int[] animBorn = new int[40];
        public int[] animDead = new int[40];
        public int[] animBought = new int[40];
        public int[] animSold = new int[40];
        public float[] animImprovementSellPriceBonus = new float[40];
        public int[] animMaxCount = new int[40];
        public float visitorIncome;
        public float visitorsBoost;
        public float visitorsBonus;
        public float visitorIncomeBonus;
        public float visitorsMultiplyBonus;
        public float visitorIncomeMultiplier;
        /// <summary>
        /// Each improvement is stored as a Cost, Benefit and Count triple, twenty-three triples
        /// from bathroom through exhibit8. The numbers in generic names do not give a position:
        /// improvement4 is the sixth triple and improvement20 the twenty-second.
        /// </summary>
        public float bathroomCost;
        public float bathroomBenefit;
        public int bathroomCount;
        public float drinksCost;
        public float drinksBenefit;
        public int drinksCount;
        public float burgerCost;
        public float burgerBenefit;
        public int burgerCount;
        public float bugExhibitCost;
        public float bugExhibitBenefit;
        public int bugExhibitCount;
        public float safariCost;
        public float safariBenefit;
        public int safariCount;
        public float improvement4Cost;
        public float improvement4Benefit;
        public int improvement4Count;
        public float reptileExhibitCost;
        public float reptileExhibitBenefit;
        public int reptileExhibitCount;
        public float improvement6Cost;
        public float improvement6Benefit;
        public int improvement6Count;
        public float improvement7Cost;
        public float improvement7Benefit;
        public int improvement7Count;
        public float birdExhibitCost;
        public float birdExhibitBenefit;
        public int birdExhibitCount;
        public float improvement9Cost;
        public float improvement9Benefit;
        public int improvement9Count;
        public float improvement10Cost;
        public float improvement10Benefit;
        public int improvement10Count;
        public float reptileExhibit2Cost;
        public float reptileExhibit2Benefit;
        public int reptileExhibit2Count;
        public float improvement12Cost;
        public float improvement12Benefit;
        public int improvement12Count;
        public float improvement13Cost;
        public float improvement13Benefit;
        public int improvement13Count;
        public float aquariumCost;
        public float aquariumBenefit;
        public int aquariumCount;
        public float improvement15Cost;
        public float improvement15Benefit;
        public int improvement15Count;
        public float improvement16Cost;
        public float improvement16Benefit;
        public int improvement16Count;
        public float exhibit6Cost;
        public float exhibit6Benefit;
        public int exhibit6Count;
        public float improvement18Cost;
        public float improvement18Benefit;
        public int improvement18Count;
        public float exhibit7Cost;
        public float exhibit7Benefit;
        public int exhibit7Count;
        public float improvement20Cost;
        public float improvement20Benefit;
        public int improvement20Count;
        public float exhibit8Cost;
        public float exhibit8Benefit;
        public int exhibit8Count;

        //Boosts
        public DateTime matingBoostEventEndTime;
        /// <summary>
        /// Each timed boost is kept as an end time and an Active flag in separate fields. A save
        /// can therefore hold Active true with an end time already past, or an end time in the
        /// future with Active false.
        /// </summary>
        public DateTime visitorBoostEventEndTime;
        public DateTime animalBoostEventEndTime;
        public bool matingBoostActive;
        public bool visitorBoostActive;
        public bool animalBoostActive;
        public int animalBoostAnimal;

        //Boost Counts
        public int matingBoostTotalCount;
        /// <summary>
        /// The six TotalCount fields and the six CountThisZoo fields form matching pairs (mating,
        /// visitor, birth rate, animal donation, cash windfall, time warp). Each field is its own
        /// counter, so one of a pair can change without the other.
        /// </summary>
        public int visitorBoostTotalCount;
        public int birthRateBoostTotalCount;
        public int animalDonationBoostTotalCount;
        public int cashWindfallTotalCount;
        public int timeWarpTotalCount;
        public int matingBoostCountThisZoo;
        public int visitorBoostCountThisZoo;
        public int birthRateBoostCountThisZoo;
        public int animalDonationBoostCountThisZoo;
        public int cashWindfallCountThisZoo;
        public int timeWarpCountThisZoo;

        //Boosts Gems Spent
        public int gemsSpentBoost1;
        /// <summary>
        /// There are six gemsSpentBoost counters, the same number as the boost kinds counted above.
        /// Only the digit in the name sets one apart from another.
        /// </summary>
        public int gemsSpentBoost2;
        public int gemsSpentBoost3;
        public int gemsSpentBoost4;
        public int gemsSpentBoost5;
        public int gemsSpentBoost6;

        //Trade Post
        public bool tradePostOpen;
        /// <summary>
        /// Three trade slots share one layout: an active flag, a random animal, a count, a start
        /// time, a timer flag, randomDif, and a cash and a gem reward. Slots 2 and 3 each add an
        /// Unlocked flag, but slot 1 has none. tradeCount and cancelledTradeCount stand apart from
        /// all three slots.
        /// </summary>
        public bool tradeActive1;
        public int randomTradeAnimal1;
        public int tradeCount;
        public int tradeCount1;
        public DateTime tradeStartTime1;
        public bool tradeTimerActive1;
        public int randomDif1;
        public float cashReward1;
        public float gemReward1;
        public bool tradeActive2;
        public int randomTradeAnimal2;
        public int tradeCount2;
        public DateTime tradeStartTime2;
        public bool tradeTimerActive2;
        public int randomDif2;
        public bool trade2Unlocked;
        public float cashReward2;
        public float gemReward2;
        public bool tradeActive3;
        public int randomTradeAnimal3;
        public int tradeCount3;
        public DateTime tradeStartTime3;
        public bool tradeTimerActive3;
        public int randomDif3;
        public bool trade3Unlocked;
        public float cashReward3;
        public float gemReward3;
        public int cancelledTradeCount;
        
        //background Check
        public bool soundEffectMute;
        public bool musicMute;

        //Events
        public DateTime zooStart;
        public DateTime eventFreeAdGiftStartTime;
        public DateTime eventDailyGiftStartTime;
        public DateTime eventFreeGiftStartTime;
        public DateTime eventStartTime;
        public int freeGiftCount;
        public float freeGiftTotalValue;
        public int freeGiftTotalValueGem;

         //Stats
        public int tradeCountStat;
        public float tradeCash;
        public int tradeGems;
        public float improvementMoneySpent;
        public float upgradeMoneySpent;
        public float visitorsTotalIncome;
        public int boostCount;
        public int animalUpgradeCount;
        public int improvementCount;
        public int improvementsDifferentPurchased;
        public int animalsBought;
        public int animalsSold;
        public int gemsPurchased;
        public int adsCompleted;

        //New Achievements
        public int achievementCount;
        public int rewardsClaimed;

        //Animal Count Achievements
        public bool achievementDungBeetleCount100;
        /// <summary>
        /// Each of forty species gets three flags, suffixed Count100, Count1000 and Count10000, for
        /// 120 flags in all. The species run in their own order, not anim order: Meerkat is fourth
        /// here but anim[10]. Several names, such as Flamingo, Hippo and Wombat, match no
        /// animalName set below, and the last five are named Animal35 through Animal39.
        /// </summary>
        public bool achievementDungBeetleCount1000;
        public bool achievementDungBeetleCount10000;
        public bool achievementSpiderCount100;
        public bool achievementSpiderCount1000;
        public bool achievementSpiderCount10000;
        public bool achievementFrogCount100;
        public bool achievementFrogCount1000;
        public bool achievementFrogCount10000;
        public bool achievementMeerkatCount100;
        public bool achievementMeerkatCount1000;
        public bool achievementMeerkatCount10000;
        public bool achievementSnakeCount100;
        public bool achievementSnakeCount1000;
        public bool achievementSnakeCount10000;
        public bool achievementBeaverCount100;
        public bool achievementBeaverCount1000;
        public bool achievementBeaverCount10000;
        public bool achievementFlamingoCount100;
        public bool achievementFlamingoCount1000;
        public bool achievementFlamingoCount10000;
        public bool achievementTurtleCount100;
        public bool achievementTurtleCount1000;
        public bool achievementTurtleCount10000;
        public bool achievementMonkeyCount100;
        public bool achievementMonkeyCount1000;
        public bool achievementMonkeyCount10000;
        public bool achievementFoxCount100;
        public bool achievementFoxCount1000;
        public bool achievementFoxCount10000;
        public bool achievementPenguinCount100;
        public bool achievementPenguinCount1000;
        public bool achievementPenguinCount10000;
        public bool achievementToucanCount100;
        public bool achievementToucanCount1000;
        public bool achievementToucanCount10000;
        public bool achievementCrocodileCount100;
        public bool achievementCrocodileCount1000;
        public bool achievementCrocodileCount10000;
        public bool achievementKiwiCount100;
        public bool achievementKiwiCount1000;
        public bool achievementKiwiCount10000;
        public bool achievementMountainGoatCount100;
        public bool achievementMountainGoatCount1000;
        public bool achievementMountainGoatCount10000;
        public bool achievementEchidnaCount100;
        public bool achievementEchidnaCount1000;
        public bool achievementEchidnaCount10000;
        public bool achievementDolphinCount100;
        public bool achievementDolphinCount1000;
        public bool achievementDolphinCount10000;
        public bool achievementBearCount100;
        public bool achievementBearCount1000;
        public bool achievementBearCount10000;
        public bool achievementPlatypusCount100;
        public bool achievementPlatypusCount1000;
        public bool achievementPlatypusCount10000;
        public bool achievementSharkCount100;
        public bool achievementSharkCount1000;
        public bool achievementSharkCount10000;
        public bool achievementWombatCount100;
        public bool achievementWombatCount1000;
        public bool achievementWombatCount10000;
        public bool achievementZebraCount100;
        public bool achievementZebraCount1000;
        public bool achievementZebraCount10000;
        public bool achievementKoalaCount100;
        public bool achievementKoalaCount1000;
        public bool achievementKoalaCount10000;
        public bool achievementKangarooCount100;
        public bool achievementKangarooCount1000;
        public bool achievementKangarooCount10000;
        public bool achievementHippoCount100;
        public bool achievementHippoCount1000;
        public bool achievementHippoCount10000;
        public bool achievementGiraffeCount100;
        public bool achievementGiraffeCount1000;
        public bool achievementGiraffeCount10000;
        public bool achievementJaguarCount100;
        public bool achievementJaguarCount1000;
        public bool achievementJaguarCount10000;
        public bool achievementRhinoCount100;
        public bool achievementRhinoCount1000;
        public bool achievementRhinoCount10000;
        public bool achievementTigerCount100;
        public bool achievementTigerCount1000;
        public bool achievementTigerCount10000;
        public bool achievementWhaleCount100;
        public bool achievementWhaleCount1000;
        public bool achievementWhaleCount10000;
        public bool achievementElephantCount100;
        public bool achievementElephantCount1000;
        public bool achievementElephantCount10000;
        public bool achievementGorillaCount100;
        public bool achievementGorillaCount1000;
        public bool achievementGorillaCount10000;
        public bool achievementLionCount100;
        public bool achievementLionCount1000;
        public bool achievementLionCount10000;
        public bool achievementOrcaCount100;
        public bool achievementOrcaCount1000;
        public bool achievementOrcaCount10000;
        public bool achievementPandaCount100;
        public bool achievementPandaCount1000;
        public bool achievementPandaCount10000;
        public bool achievementAnimal35Count100;
        public bool achievementAnimal35Count1000;
        public bool achievementAnimal35Count10000;
        public bool achievementAnimal36Count100;
        public bool achievementAnimal36Count1000;
        public bool achievementAnimal36Count10000;
        public bool achievementAnimal37Count100;
        public bool achievementAnimal37Count1000;
        public bool achievementAnimal37Count10000;
        public bool achievementAnimal38Count100;
        public bool achievementAnimal38Count1000;
        public bool achievementAnimal38Count10000;
        public bool achievementAnimal39Count100;
        public bool achievementAnimal39Count1000;
        public bool achievementAnimal39Count10000;

        //Zoo Value Achievements
        public bool achievementZooValueMil;
        /// <summary>
        /// C# names are case-sensitive, so achievementZooValueq and achievementZooValueQ are two
        /// distinct fields, as are achievementZooValues and achievementZooValueS. Any tool that
        /// compares field names without regard to case would treat each pair as one.
        /// </summary>
        public bool achievementZooValueBil;
        public bool achievementZooValueTri;
        public bool achievementZooValueq;
        public bool achievementZooValueQ;
        public bool achievementZooValues;
        public bool achievementZooValueS;

        //Trade Achievements
        public bool achievementTradeCount1;
        /// <summary>
        /// This group and the eleven that follow each hold seven flags numbered 1 to 7. They cover
        /// trades, species owned, animal upgrades, improvements, boosts, time, animals born,
        /// animals sold, zoos sold, visitor income, permanent improvements and fossils spent.
        /// </summary>
        public bool achievementTradeCount2;
        public bool achievementTradeCount3;
        public bool achievementTradeCount4;
        public bool achievementTradeCount5;
        public bool achievementTradeCount6;
        public bool achievementTradeCount7;

        //SpeciesOwned Achievements
        public bool achievementSpeciesOwned1;
        public bool achievementSpeciesOwned2;
        public bool achievementSpeciesOwned3;
        public bool achievementSpeciesOwned4;
        public bool achievementSpeciesOwned5;
        public bool achievementSpeciesOwned6;
        public bool achievementSpeciesOwned7;

        //Animal Upgrade Achievements
        public bool achievementAnimalUpgradeCount1;
        public bool achievementAnimalUpgradeCount2;
        public bool achievementAnimalUpgradeCount3;
        public bool achievementAnimalUpgradeCount4;
        public bool achievementAnimalUpgradeCount5;
        public bool achievementAnimalUpgradeCount6;
        public bool achievementAnimalUpgradeCount7;

        //Improvement Count Achievements
        public bool achievementImprovementCount1;
        public bool achievementImprovementCount2;
        public bool achievementImprovementCount3;
        public bool achievementImprovementCount4;
        public bool achievementImprovementCount5;
        public bool achievementImprovementCount6;
        public bool achievementImprovementCount7;

        //Boost Count Achievements
        public bool achievementBoostCount1;
        public bool achievementBoostCount2;
        public bool achievementBoostCount3;
        public bool achievementBoostCount4;
        public bool achievementBoostCount5;
        public bool achievementBoostCount6;
        public bool achievementBoostCount7;

        //Zoo Time Achievements
        public bool achievementTime1;
        public bool achievementTime2;
        public bool achievementTime3;
        public bool achievementTime4;
        public bool achievementTime5;
        public bool achievementTime6;
        public bool achievementTime7;

        //Animals born Achievements
        public bool achievementAnimalsBorn1;
        public bool achievementAnimalsBorn2;
        public bool achievementAnimalsBorn3;
        public bool achievementAnimalsBorn4;
        public bool achievementAnimalsBorn5;
        public bool achievementAnimalsBorn6;
        public bool achievementAnimalsBorn7;

        //Animals Sold Achievements
        public bool achievementAnimalsSold1;
        public bool achievementAnimalsSold2;
        public bool achievementAnimalsSold3;
        public bool achievementAnimalsSold4;
        public bool achievementAnimalsSold5;
        public bool achievementAnimalsSold6;
        public bool achievementAnimalsSold7;

        //Zoos Sold Achievements
        public bool achievementZoosSold1;
        public bool achievementZoosSold2;
        public bool achievementZoosSold3;
        public bool achievementZoosSold4;
        public bool achievementZoosSold5;
        public bool achievementZoosSold6;
        public bool achievementZoosSold7;

        //Visitor Income Achievements
        public bool achievementVisitorIncome1;
        public bool achievementVisitorIncome2;
        public bool achievementVisitorIncome3;
        public bool achievementVisitorIncome4;
        public bool achievementVisitorIncome5;
        public bool achievementVisitorIncome6;
        public bool achievementVisitorIncome7;

        //Permanent Improvement Count Achievements
        public bool achievementPermImprovementCount1;
        public bool achievementPermImprovementCount2;
        public bool achievementPermImprovementCount3;
        public bool achievementPermImprovementCount4;
        public bool achievementPermImprovementCount5;
        public bool achievementPermImprovementCount6;
        public bool achievementPermImprovementCount7;

        //Fossils Spent Achievements
        public bool achievementFossilsSpent1;
        public bool achievementFossilsSpent2;
        public bool achievementFossilsSpent3;
        public bool achievementFossilsSpent4;
        public bool achievementFossilsSpent5;
        public bool achievementFossilsSpent6;
        public bool achievementFossilsSpent7;

        //Hidden Achievements
        public bool achievementMonkeyApocalypse;
        public bool achievementConquerWorld;
        public bool achievementDungBeetleParadise;
        public bool achievementNoVisitors;
        /// <summary>
        /// roboMonkeyPart1 to roboMonkeyPart3, roboMonkeyPart2Complete and monkeyApocalypse are all
        /// separate flags from achievementMonkeyApocalypse above. A save can therefore hold the
        /// event state and its achievement flag with different values.
        /// </summary>
        public bool roboMonkeyPart1;
        public bool roboMonkeyPart2;
        public bool roboMonkeyPart2Complete; 
        public bool roboMonkeyPart3; //this was put in save to make sure only 1 random int was needed for the random event.
        public bool monkeyApocalypse;
        /// <summary>
        /// roboMonkeyTime1 is paired with roboMonkeyTimerActive1. While that flag is false, the
        /// time may still hold DateTime.MinValue from a fresh PlayerData.
        /// </summary>
        public DateTime roboMonkeyTime1;
        public bool roboMonkeyTimerActive1;
        public bool roboComment1Shown;
        public bool roboComment2Shown;
        public bool roboComment3Shown;

        //CTHULHU BUNDLE VARIABLES
        public int zoosSold;
        /// <summary>
        /// currentZooStartDate is a separate field from zooStart in the events section, and each is
        /// written on its own.
        /// </summary>
        public DateTime currentZooStartDate;
        public bool cthulhuActive;
        public float weight;
        public float weightMax;
        public int level;
        public bool sacrificeToggleOn;
        public DateTime gemTimeStart;
        public int cthulhuGemsAvailable;
        /// <summary>
        /// A TimeSpan that is never set is TimeSpan.Zero. timeUntilNextGem is stored as a value
        /// here, so it does not change by itself between saving and loading.
        /// </summary>
        public TimeSpan timeUntilNextGem;
        public bool cthulhuPostMonkeyApocalypseStarted;
        public bool beatGame;

        /// <summary>
        /// gemProductionRate is the only double in PlayerData. In arithmetic with the float fields
        /// the float side is promoted to double, and assigning the result back to a float needs an
        /// explicit cast.
        /// </summary>
        public double gemProductionRate;

        //Cheat Achievement
        public bool cheater;
        /// <summary>
        /// animalsUnlockedOnce, an int, and animalUnlockedOnce, a bool[40], differ by one letter.
        /// AnimalInitialization writes index 0 of stats.animalUnlockedOnce.
        /// </summary>
        public int animalsUnlockedOnce;
        public bool[] animalUnlockedOnce = new bool[40];
        public bool fpsIs60;

        //First 4 purchases have different gem costs
        public int gemPurchaseCount1;
        public int gemPurchaseCount2;
        public int gemPurchaseCount3;
        public int gemPurchaseCount4;

        //Free 250 Gems with user agreement
        public bool free250GemsUsed;
        /// <summary>
        /// The accumulated fields are single totals kept apart from the per-index animSold,
        /// animBought, animBorn and animDead arrays. Nothing in this class makes them equal to the
        /// sums of those arrays.
        /// </summary>
        public int accumulatedAnimalsSold;
        public int accumulatedAnimalsBought;
        public int accumulatedAnimalsBorn;
        public int accumulatedAnimalsDead;

        //no sign in bool for android in google play. The first sign in result will be non will not see auto signin
        public bool googlePlayNoAutoSignIn;
        
        //Backup Save
        public DateTime lastBackupSaveTime;
        /// <summary>
        /// backupSaveExists and lastBackupSaveTime are written separately. The time holds
        /// DateTime.MinValue until it is first assigned, whatever the flag says.
        /// </summary>
        public bool backupSaveExists;

        //BottomPanel
        public bool bottomPanelLargeActive; //state of bottompanel UI

        //Statue Pickup
        public int[] statueLevel = new int[8];
        /// <summary>
        /// statueLevel and statueProgress both have eight slots, so an index from 0 to 7 is valid
        /// in either one.
        /// </summary>
        public int[] statueProgress = new int[8];

        //Halloween Update
        public int rareAnimalsOwned;
        /// <summary>
        /// The three rare-animal arrays below have different lengths: 3 for pickRareAnimalInt and
        /// 20 for animalUnlockedBool and rareAnimalLevel. An index that is valid for the 20-length
        /// pair can overrun the 3-length array.
        /// </summary>
        public int rareAnimalUpgradesPurchased;

        public int[] pickRareAnimalInt = new int[3]; //picks from specific animals in the list
        public bool[] animalUnlockedBool = new bool[20]; //unlock status
        public int[] rareAnimalLevel = new int[20]; //level of current berserker animal

        //Achievements
        public int[] animalBadges = new int[40]; //badge level of animal

        //Shinigami Update Start Here
        public float cashEarnedFromShinigamiTotal;
        /// <summary>
        /// cashEarnedFromShinigamiTotal is its own field, not computed from
        /// cashEarnedFromShinigami. Summing the forty-slot array and reading the total can give
        /// different results if only one of them is written.
        /// </summary>
        public float[] cashEarnedFromShinigami = new float[40];
        public int rerollCount;
        public int totalFossilsSpent;
        public int totalFossilsEarned;

        //Challenge mode needs to remove rarities temporarily
        public bool TrexUnlocked;
        public int maxRareAnimals;

        public bool notificationsBool;
        public int tradeGemsForFossilsCount;
        public int tradeGemsForFossilsAmount;
        public bool animalToolTipBool;
        public bool[] cheatUsedBool = new bool[70]; //there are 69 shinigami cheats. This list is for cheats when they have permanent zero income and still work.

        public bool bundlePurchasedBool1;
        public bool bundlePurchasedBool2;

        //Challenge mode is a special kind of challenge
        public int versionNumber; //keep track of challenge mode changes over time

        public bool adsDisablePurchased;
        public int challengesCompleted;

        /// <summary>
        /// challengeActiveBool, challengeRewardReady and challengeEndTime are stored separately. A
        /// save can therefore hold an active challenge whose end time has already passed.
        /// </summary>
        public bool challengeActiveBool;
        public bool challengeRewardReady;
        public int bestChallengeTier;
        public DateTime challengeEndTime;
        public DateTime lastChallengeStartedTime;
        public DateTime lastChallengeFinishedTime;
        public float challengeEndZooValue;

        //animals run away
        public DateTime escapedAnimalLastTime; //interval of time since last found
        public int escapedAnimalsFoundCount; //count number of animals found
        public int escapeAnimalSpeciesRandomInt; //choose animal 
        public int escapeAnimalRandomInt; //choose which id of escaped animal
        public bool escapeAnimalBool; //true if gift active

        //Beta version pass reward
        public bool betaRewardClaimedBool;

        //Media day
        public float[] pastZooValue = new float[200];
        /// <summary>
        /// pastZooSellDate has the same 200 slots as pastZooValue, so one index from 0 to 199
        /// addresses an entry in both. Index 200 throws IndexOutOfRangeException in either array.
        /// </summary>
        public DateTime[] pastZooSellDate = new DateTime[200];

    }


    /// <summary>
    /// Assigns fixed values and adds nothing, so calling it again restores the same numbers, while
    /// fields it never touches keep what they held. anim must hold at least 40 entries before it
    /// runs, or the write to the first missing index throws. If the elements are reference types,
    /// each one must also be non-null.
    /// </summary>
    public void AnimalInitialization() //Animals have their base values loaded in
    {

        /////////////////////////////////////
        //ANIMALS//


        //Animal Level 1
        anim[0].baseBR = 120f;
        // anim[0] is given no unlockPrice here, unlike anim[1] through anim[39]. It is also the
        // only index this method marks in stats.animalUnlockedOnce.
        anim[0].baseDR = 750f;
        anim[0].baseCost = 3f;
        anim[0].animalName = "Dung Beetle";
        anim[0].biomeInt = 0;


        //Animal Level 2
        anim[1].baseBR = 200f;
        // baseDR does not rise steadily at the start: 750 for anim[0], then 600, 650 and 700, and
        // after that it climbs at every index to 400000. baseBR rises at every index, from 120 to
        // 2400000.
        anim[1].baseDR = 600f;
        // baseCost grows roughly threefold per index: 3, 10, 30, 90, 250, 750, 2000, 6000 and so
        // on, up to 1.2e22 for anim[39].
        anim[1].baseCost = 10f;
        // unlockPrice is a multiple of the same entry's baseCost. The multiple is 3 for anim[1] to
        // anim[6] (30 = 3 × 10), then 4, 5, 5, 6 and 7 for anim[7] to anim[11], and it keeps
        // rising from there.
        anim[1].unlockPrice = 30f;
        anim[1].animalName = "Spider";
        // biomeInt advances every five entries: 0 for anim[0] to anim[4], 1 for anim[5] to
        // anim[9], and so on up to 7 for anim[35] to anim[39], giving eight values in all.
        anim[1].biomeInt = 0;


        //Animal Level 3
        anim[2].baseBR = 320f;
        anim[2].baseDR = 650f;
        anim[2].baseCost = 30f;
        anim[2].unlockPrice = 90f;
        anim[2].animalName = "Frog";
        anim[2].biomeInt = 0;


        //Animal Level 4
        anim[3].baseBR = 450f;
        anim[3].baseDR = 700f;
        anim[3].baseCost = 90f;
        anim[3].unlockPrice = 270f;
        anim[3].animalName = "Snake";
        anim[3].biomeInt = 0;


        //Animal Level 5
        anim[4].baseBR = 620f;
        anim[4].baseDR = 750f;
        anim[4].baseCost = 250f;
        anim[4].unlockPrice = 750f;
        anim[4].animalName = "Rabbit";
        anim[4].biomeInt = 0;


        //Animal Level 6
        anim[5].baseBR = 800f;
        // anim[5] is where baseBR first equals baseDR, at 800 each. For every later index baseBR
        // is the larger of the two.
        anim[5].baseDR = 800f;
        anim[5].baseCost = 750f;
        anim[5].unlockPrice = 2250f;
        anim[5].animalName = "Gecko";
        anim[5].biomeInt = 1;


        //Animal Level 7
        anim[6].baseBR = 980f;
        anim[6].baseDR = 940f;
        anim[6].baseCost = 2000f;
        anim[6].unlockPrice = 6000f;
        anim[6].animalName = "Turtle";
        anim[6].biomeInt = 1;


        //Animal Level 8
        anim[7].baseBR = 1180f;
        anim[7].baseDR = 1050f;
        anim[7].baseCost = 6000f;
        anim[7].unlockPrice = 24000f;
        anim[7].animalName = "Crocodile";
        anim[7].biomeInt = 1;


        //Animal Level 9
        anim[8].baseBR = 1420f;
        anim[8].baseDR = 1160f;
        anim[8].baseCost = 18000f;
        anim[8].unlockPrice = 90000f;
        anim[8].animalName = "Otter";
        anim[8].biomeInt = 1;


        //Animal Level 10
        anim[9].baseBR = 1640f;
        anim[9].baseDR = 1280f;
        anim[9].baseCost = 50000f;
        anim[9].unlockPrice = 250000f;
        anim[9].animalName = "Beaver";
        anim[9].biomeInt = 1;


        //Animal Level 11
        anim[10].baseBR = 1920f;
        anim[10].baseDR = 1450f;
        anim[10].baseCost = 150000f;
        anim[10].unlockPrice = 900000f;
        anim[10].animalName = "Meerkat";
        anim[10].biomeInt = 2;


        //Animal Level 12
        anim[11].baseBR = 2160f;
        anim[11].baseDR = 1700f;
        anim[11].baseCost = 450000f;
        anim[11].unlockPrice = 3150000f;
        anim[11].animalName = "Koala";
        anim[11].biomeInt = 2;


        //Animal Level 13
        anim[12].baseBR = 2560f;
        anim[12].baseDR = 2125f;
        anim[12].baseCost = 1300000f;
        anim[12].unlockPrice = 10400000f;
        anim[12].animalName = "Kiwi";
        anim[12].biomeInt = 2;


        //Animal Level 14
        anim[13].baseBR = 2875f;
        anim[13].baseDR = 2375f;
        anim[13].baseCost = 4000000f;
        anim[13].unlockPrice = 36000000f;
        anim[13].animalName = "Platypus";
        anim[13].biomeInt = 2;


        //Animal Level 15
        anim[14].baseBR = 3250f;
        anim[14].baseDR = 2625f;
        anim[14].baseCost = 12000000f;
        // Here the unlockPrice multiple reaches 10 (1.2e8 over 1.2e7). From anim[15] it rises by 2
        // per entry: 12, 14, 16 and so on, up to 30 at anim[24].
        anim[14].unlockPrice = 120000000f;
        anim[14].animalName = "Kangaroo";
        anim[14].biomeInt = 2;


        //Animal Level 16
        anim[15].baseBR = 3750f;
        anim[15].baseDR = 2880f;
        anim[15].baseCost = 40000000f;
        anim[15].unlockPrice = 480000000f;
        anim[15].animalName = "Monkey";
        anim[15].biomeInt = 3;


        //Animal Level 17
        anim[16].baseBR = 4550f;
        anim[16].baseDR = 3250f;
        anim[16].baseCost = 120000000f;
        anim[16].unlockPrice = 1680000000f;
        anim[16].animalName = "Fox";
        anim[16].biomeInt = 3;


        //Animal Level 18
        anim[17].baseBR = 5200f;
        anim[17].baseDR = 3640f;
        anim[17].baseCost = 400000000f;
        anim[17].unlockPrice = 6400000000f;
        anim[17].animalName = "Toucan";
        anim[17].biomeInt = 3;


        //Animal Level 19
        anim[18].baseBR = 6075f;
        anim[18].baseDR = 4050f;
        anim[18].baseCost = 1500000000f;
        anim[18].unlockPrice = 27000000000f;
        anim[18].animalName = "Gorilla";
        anim[18].biomeInt = 3;


        //Animal Level 20
        anim[19].baseBR = 6750f;
        anim[19].baseDR = 4290f;
        anim[19].baseCost = 5000000000f;
        anim[19].unlockPrice = 100000000000f;
        anim[19].animalName = "Panda";
        anim[19].biomeInt = 3;


        //Animal Level 21
        anim[20].baseBR = 7560f;
        anim[20].baseDR = 4680f;
        anim[20].baseCost = 15000000000f;
        anim[20].unlockPrice = 330000000000f;
        anim[20].animalName = "Owl";
        anim[20].biomeInt = 4;


        //Animal Level 22
        anim[21].baseBR = 8680f;
        anim[21].baseDR = 5460f;
        anim[21].baseCost = 50000000000f;
        anim[21].unlockPrice = 1200000000000f;
        anim[21].animalName = "Walrus";
        anim[21].biomeInt = 4;


        //Animal Level 23
        anim[22].baseBR = 9800f;
        anim[22].baseDR = 5880f;
        anim[22].baseCost = 200000000000f;
        anim[22].unlockPrice = 5200000000000f;
        anim[22].animalName = "Polar Bear";
        anim[22].biomeInt = 4;


        //Animal Level 24
        anim[23].baseBR = 11600f;
        anim[23].baseDR = 6670f;
        anim[23].baseCost = 600000000000f; //6 x10^11
        anim[23].unlockPrice = 16800000000000f;
        anim[23].animalName = "Wolf";
        anim[23].biomeInt = 4;


        //Animal Level 25
        anim[24].baseBR = 13340f;
        anim[24].baseDR = 7250f;
        anim[24].baseCost = 2000000000000f;
        anim[24].unlockPrice = 60000000000000f;
        anim[24].animalName = "Penguin";
        anim[24].biomeInt = 4;


        //Animal Level 26
        anim[25].baseBR = 15225f;
        anim[25].baseDR = 7975f;
        anim[25].baseCost = 6000000000000f;
        // From anim[25] the multiple rises by 5 per entry: 35 here (2.1e14 over 6e12), 40 for
        // anim[26], and so on up to 90 at anim[36].
        anim[25].unlockPrice = 210000000000000f;
        anim[25].animalName = "Jaguar";
        anim[25].biomeInt = 5;


        //Animal Level 27
        anim[26].baseBR = 18000f;
        anim[26].baseDR = 9000f;
        anim[26].baseCost = 20000000000000f;
        anim[26].unlockPrice = 800000000000000f;
        anim[26].animalName = "Giraffe";
        anim[26].biomeInt = 5;


        //Animal Level 28
        anim[27].baseBR = 21000f;
        anim[27].baseDR = 9750f;
        anim[27].baseCost = 75000000000000f;
        anim[27].unlockPrice = 3375000000000000f; //3.375 x 10^15
        anim[27].animalName = "Tiger";
        anim[27].biomeInt = 5;


        //Animal Level 29
        anim[28].baseBR = 24000f;
        anim[28].baseDR = 10500f;
        anim[28].baseCost = 300000000000000f;
        anim[28].unlockPrice = 15000000000000000f;
        anim[28].animalName = "Zebra";
        anim[28].biomeInt = 5;


        //Animal Level 30
        anim[29].baseBR = 28675f;
        anim[29].baseDR = 11625f;
        anim[29].baseCost = 1200000000000000f;
        anim[29].unlockPrice = 66000000000000000f; //6.6 x 10^16
        anim[29].animalName = "Rhino";
        anim[29].biomeInt = 5;


        //Animal Level 31
        anim[30].baseBR = 32550f;
        anim[30].baseDR = 12400f;
        anim[30].baseCost = 5000000000000000f;
        anim[30].unlockPrice = 300000000000000000f; //3 x 10^17
        anim[30].animalName = "Manatee";
        anim[30].biomeInt = 6;


        //Animal Level 32
        anim[31].baseBR = 40800f;
        anim[31].baseDR = 15000f;
        anim[31].baseCost = 20000000000000000f; //2 x 10^16
        anim[31].unlockPrice = 1300000000000000000f;
        anim[31].animalName = "Dolphin";
        anim[31].biomeInt = 6;


        //Animal Level 33
        anim[32].baseBR = 48600f;
        anim[32].baseDR = 17000f;
        anim[32].baseCost = 80000000000000000f;
        anim[32].unlockPrice = 5600000000000000000f;
        anim[32].animalName = "Shark";
        anim[32].biomeInt = 6;


        //Animal Level 34
        anim[33].baseBR = 62000f;
        anim[33].baseDR = 21000f;
        anim[33].baseCost = 300000000000000000f;
        anim[33].unlockPrice = 22500000000000000000f; //2.25 x 10^19
        anim[33].animalName = "Orca";
        anim[33].biomeInt = 6;


        //Animal Level 35
        anim[34].baseBR = 105000f;
        anim[34].baseDR = 25000f;
        anim[34].baseCost = 1500000000000000000f;
        // Literals this large are rounded to the nearest float. Near 1e20 adjacent floats are
        // 2^43, about 8.8e12, apart, so the stored value can differ from the digits written in its
        // low places. Ratios such as 80 × 1.5e18 still hold to about seven digits.
        anim[34].unlockPrice = 120000000000000000000f; //1.2 x 10^20
        anim[34].animalName = "Whale";
        anim[34].biomeInt = 6;


        //Animal Level 36
        anim[35].baseBR = 180000f;
        anim[35].baseDR = 40000f;
        anim[35].baseCost = 7500000000000000000f;
        anim[35].unlockPrice = 637500000000000000000f;
        anim[35].animalName = "Cheetah";
        anim[35].biomeInt = 7;


        //Animal Level 37
        anim[36].baseBR = 260000f;
        anim[36].baseDR = 60000f;
        anim[36].baseCost = 37500000000000000000f; //3.75 x 10^19
        anim[36].unlockPrice = 3375000000000000000000f; //3.375 x 10^21
        anim[36].animalName = "Elephant";
        anim[36].biomeInt = 7;


        //Animal Level 38
        anim[37].baseBR = 600000f;
        anim[37].baseDR = 100000f;
        anim[37].baseCost = 200000000000000000000f;
        // The multiple jumps by 10 to 100 here (2e22 over 2e20), then rises by 20 to 120 and 140
        // for the last two entries.
        anim[37].unlockPrice = 20000000000000000000000f; //2 x 10^22
        anim[37].animalName = "Lion";
        anim[37].biomeInt = 7;


        //Animal Level 39
        anim[38].baseBR = 1200000f;
        anim[38].baseDR = 200000f;
        anim[38].baseCost = 1500000000000000000000f;
        anim[38].unlockPrice = 180000000000000000000000f; //1.8 x 10^23
        anim[38].animalName = "Siberian Tiger";
        anim[38].biomeInt = 7;


        //Animal Level 40
        anim[39].baseBR = 2400000f;
        anim[39].baseDR = 400000f;
        anim[39].baseCost = 12000000000000000000000f;
        // The largest literal in the table, anim[39]'s unlockPrice of 1.68e24, is far below
        // float's maximum of about 3.4e38, so none of these values overflows to infinity.
        anim[39].unlockPrice = 1680000000000000000000000f; //1.68 x 10^24
        anim[39].animalName = "Human";
        anim[39].biomeInt = 7;


        //sets which animal are unlocked and in what order
        uiUpdates.AnimalNameFill();
        // Only index 0 is set here. Every other index of stats.animalUnlockedOnce keeps whatever
        // value it already had, because nothing in this method clears it.
        stats.animalUnlockedOnce[0] = true;

    }
}

/*
 * Manages a set of special animals, indexed 0–12 plus 18 and 19. They are bought with
 * Money.prestigePoints from a three-slot random pick panel, levelled up at rising cost, and turned
 * into benefit values that other scripts read. RareAnimalsInitialization fills the per-index stats
 * arrays and upgrade costs. Purchases and the AnimalUpgradeN methods deduct the price, change the
 * unlock flag or level, recompute currentBenefit and its display string, then refresh UI and
 * notify boosts, uiUpdates, visitors or trader. The public field i is shared state that
 * RareAnimalUpgradeCostUpdate and SingleRareAnimalUIUpdate read, so callers set it first. A cap on
 * owned animals, raised with Money.science, disables the pick buttons once it is reached.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.Analytics;

public class RareAnimals : MonoBehaviour 
{
    #region global variables

    //reference to other script variables

    public SaveLoad saveLoad;
    public Money money;
    public Boosts boosts;
    public UIUpdates uiUpdates;
    public Trader trader;
    public Visitors visitors;
    public Help help;
    public AudioUnit audioUnit;
    public Stats stats;
    public UIManager uiManager;
    public Achievements achievements;

    //general variables

    public int rareAnimalsOwned;
    /// <summary>
    /// Indexed by animal index (0–12, 18, 19); every parallel array below uses the same index, and
    /// this flag decides which entries count as owned, get benefits and show panels.
    /// </summary>
    public bool[] animalUnlockedBool;
    public string[] animalName;
    /// <summary>
    /// Starts at 1 for locked animals and rises by one per AnimalUpgradeN call; benefit formulas
    /// use level - 1 so level 1 yields exactly the base benefit.
    /// </summary>
    public int[] level;
    public float[] baseBenefit;
    /// <summary>
    /// Holds an additive bonus or fraction for most indices, but a multiplier for 10, 11, 12 and
    /// 19, which is why those reset to 1 rather than 0 when locked.
    /// </summary>
    public float[] currentBenefit;
    public float[] currentBenefitPretty;
    /// <summary>
    /// Display text per animal; starts as the fixed text from RareAnimalsInitialization and is
    /// rebuilt from the live value whenever a benefit is recalculated.
    /// </summary>
    public string[] currentBenefitString;
    public int[] purchaseCost;
    public int[] baseUpgradeCost;
    /// <summary>
    /// Recomputed from baseUpgradeCost and level by RareAnimalUpgradeCostUpdate; locked animals
    /// keep their base cost so the first upgrade after purchase charges baseUpgradeCost.
    /// </summary>
    public int[] upgradeCost;
    public int[] rarity; // 0 is rare, 1 is epic, 2 is legendary
    public int[] maxLevel;
    public int rareAnimalUpgradesPurchased;

    public Sprite[] rareAnimalSpriteArray;

    //arrays for updating animalPanelObject

    public GameObject[] animalPanelObject;
    public Image[] animalImage;
    public Text[] animalNameText;
    public Text[] levelText;
    public Text[] currentBenefitText;
    public Text[] upgradeCostText;
    public Button[] upgradeButton;

    //arrays for updating animal pick panel

    public GameObject pickRareAnimalPanelObject;
    /// <summary>
    /// Per-slot arrays of length three, one entry for each offer shown on the pick panel.
    /// </summary>
    public GameObject[] pickRareAnimalSpecificPanelObject;
    public Image[] pickRareAnimalImage;
    public Text[] pickRareAnimalNameText;
    public Text[] pickRareAnimalCurrentBenefitText;
    public Text[] pickRareAnimalRarity;
    public Text[] pickRareAnimalCost;
    public Button[] pickRareAnimalPurchaseButton;
    /// <summary>
    /// The three offered animal indices; a slot that is not re-rolled keeps its previous index, so
    /// hidden slots can still hold an owned animal.
    /// </summary>
    public int[] pickRareAnimalInt;
    /// <summary>
    /// Scratch values for the roll loops; tempBool must be false when RareAnimalsRoll starts, and
    /// that method resets it on exit.
    /// </summary>
    public int randomInt;
    public bool tempBool;
    /// <summary>
    /// Cost in Money.science for one reroll, set in RareAnimalsInitialization.
    /// </summary>
    public int rerollCost;
    public GameObject noRareAnimalsLeftTextObject;
    public Button rerollButton;
    public int rerollCount;

    //variables for changing rare animal benefit on trade

    public int totalFossilsSpent;
    public int totalFossilsEarned;

    //variables for changin rare animal benfeit on animal earn boost and and rerolling

    public float rareAnimalTradeCashBonus;
    public float rareAnimalTradeGemBonus;

    //variables for Shinigami
    public float[] cashEarnedFromShinigami;
    public float cashEarnedFromShinigamiTotal;

    //variables for werewolf
    public GameObject werewolfBonusObject;
    public Text werewolfBonusText;
    public Text werewolfBonusToolTipText;

    //variables for Pigasus
    public float baseBenefitRareIAP1;
    public float baseBenefitRareIAP2;
    public float currentBenefitRareIAP1;
    public float currentBenefitRareIAP2;

    //color changing variables
    public Color rare;
    public Color epic;
    public Color legendary;

    /// <summary>
    /// Exclusive upper bound for Random.Range in the rolls, so only indices 0 to 12 can ever be
    /// offered.
    /// </summary>
    public int totalAvailableRareAnimals;
    public GameObject dontOwnAnyRareAnimalsTextObject;

    public Animation[] rareAnimalAnimation;

    public bool trexUnlocked;

    /// <summary>
    /// Base cap on owned animals, not counting 18 and 19; maxRareAnimalsReal adds one for each of
    /// those that is owned, and that is the figure compared with rareAnimalsOwned.
    /// </summary>
    public int maxRareAnimals;
    public int maxRareAnimalsReal;
    public Button increaseMaxRareAnimalsButton;
    public Text increaseMaxRareAnimalsCostText;
    public Text increaseMaxRareAnimalsDescriptionText;
    public int increaseMaxRareAnimalsCost;
    /// <summary>
    /// Equals maxRareAnimals after CalculateIncreaseMaxRareAnimalsCost runs, and selects the price
    /// of the next cap increase from the table there.
    /// </summary>
    public int costSelect;

    public Text maxRareAnimalsText;
    public Text currentRareAnimalsOwnedText;
    /// <summary>
    /// Set true only when CalculateIncreaseMaxRareAnimalsCost lifts maxRareAnimals up to its floor
    /// of 2; while true, that method will also raise the cap to match an owned count already at or
    /// above it.
    /// </summary>
    public bool checkBool;

    public Color normalTextColor;
    public Color redTextColor;

    /// <summary>
    /// Scratch counter reused by several methods to count how many of indices 18 and 19 are owned;
    /// each resets it to 0 when done.
    /// </summary>
    public int tempInt;

    public Text detailPanelLevel;
    public Text detailPanelMaxLevel;
    public Text detailPanelCurrentBenefit;
    public Text detailPanelBenefitPerUpgrade;
    public Text detailPanelAnimalDescription;
    public Text detailPanelAnimalName;
    public Text detailPanelRarity;
    public Image detailPanelImage;
    public string[] rareAnimalDescriptionString;
    public string[] benefitPerUpgradeString;

    #endregion

    /// <summary>
    /// Shared animal index: RareAnimalUpgradeCostUpdate and SingleRareAnimalUIUpdate take their
    /// target from this field, so every caller assigns it just before calling them.
    /// </summary>
    public int i;

    //set variables

    public void RareAnimalsInitialization()
    {
        // Fills the fixed stats for every animal, resets locked animals to level 1, computes
        // upgrade costs and recounts owned animals; owned levels are left as they are.
        rerollCost = 20;
        totalAvailableRareAnimals = 13;

        //0
        for (int a = 0; a < level.Length; a++)
        {
            // Only locked entries are reset, so levels already in the array for owned animals
            // survive re-initialization.
            if (!animalUnlockedBool[a])
            {
                level[a] = 1;
            }
        }
        animalName[0] = "Unicorn";
        currentBenefitString[0] = "x1.25 Mating Speed for All Animals";
        rarity[0] = 0;
        purchaseCost[0] = 20;
        baseUpgradeCost[0] = 10;
        baseBenefit[0] = .25f;
        maxLevel[0] = 15;
        benefitPerUpgradeString[0] = "+.05";
        rareAnimalDescriptionString[0] =
            "The Unicorn is known for being a creature of beauty. Also known for impaling anyone that defies it directly in their stomach";

        //1
        animalName[1] = "Mermaid";
        currentBenefitString[1] = "+6% Birth Rate for All Animals";
        rarity[1] = 0;
        purchaseCost[1] = 20;
        baseUpgradeCost[1] = 10;
        baseBenefit[1] = 6f;
        maxLevel[1] = 25;
        benefitPerUpgradeString[1] = "+1.5%";
        rareAnimalDescriptionString[1] = "Seems to love gatchets and gizmos a plenty";

        //2
        animalName[2] = "Griffin";
        currentBenefitString[2] = "-6% Death Rate for All Animals";
        rarity[2] = 0;
        purchaseCost[2] = 20;
        baseUpgradeCost[2] = 10;
        baseBenefit[2] = -6f;
        maxLevel[2] = 25;
        benefitPerUpgradeString[2] = "-1.5%";
        rareAnimalDescriptionString[2] = "Back half of a lion, head and wings of an eagle. Cackawww Roarrr!";
        
        //3
        animalName[3] = "Alien";
        currentBenefitString[3] = "+8% Sell Value for All Animals";
        rarity[3] = 0;
        purchaseCost[3] = 20;
        baseUpgradeCost[3] = 10;
        baseBenefit[3] = .08f;
        maxLevel[3] = 15;
        benefitPerUpgradeString[3] = "+1.5%";
        rareAnimalDescriptionString[3] =
            "You still don't understand what you're dealing with, do you? " +
            "Perfect organism. Its structural perfection is matched only by its hostility.";

        //4
        animalName[4] = "Dodo";
        currentBenefitString[4] = "-12% Animal Upgrade Prices for All Animals";
        rarity[4] = 0;
        purchaseCost[4] = 20;
        baseUpgradeCost[4] = 10;
        baseBenefit[4] = .12f;
        maxLevel[4] = 19;
        benefitPerUpgradeString[4] = "-2%";
        rareAnimalDescriptionString[4] =
            "Imagine being born with wings, but knowing they're essentially useless... " +
            "Hurts doesn't it?";

        //5
        animalName[5] = "Yeti";
        currentBenefitString[5] = "-12% Zoo Improvement Prices";
        rarity[5] = 0;
        purchaseCost[5] = 20;
        baseUpgradeCost[5] = 10;
        baseBenefit[5] = .12f;
        maxLevel[5] = 19;
        benefitPerUpgradeString[5] = "-2%";
        rareAnimalDescriptionString[5] = 
            "Don't call him a snow man";

        //6
        animalName[6] = "Ogre";
        currentBenefitString[6] = "+50% Cash and +1 gem Per Trade";
        rarity[6] = 0;
        purchaseCost[6] = 20;
        baseUpgradeCost[6] = 10;
        // Ogre writes its starting bonuses straight into the trade fields;
        // CalculateRareAnimalBenefits later replaces them with level-based values or zero.
        rareAnimalTradeCashBonus = .5f;
        rareAnimalTradeGemBonus = 1;
        maxLevel[6] = 14;
        benefitPerUpgradeString[6] = "+25% cash and +0.5 gems (1 gem per 2 levels)";
        rareAnimalDescriptionString[6] =
            "Ogre smash!";

        //7
        animalName[7] = "Cerberus";
        currentBenefitString[7] = "+1 Hour to Max Idle Time";
        rarity[7] = 0;
        purchaseCost[7] = 20;
        baseUpgradeCost[7] = 10;
        // Cerberus values are seconds: 3600 base plus 900 per level, shown divided by 60 as
        // minutes.
        baseBenefit[7] = 3600;
        maxLevel[7] = 50;
        benefitPerUpgradeString[7] = "+15 Minutes";
        rareAnimalDescriptionString[7] =
            "It would be nice to have 3 heads to consult with when you have an idea.";

        //8
        animalName[8] = "Shinigami";
        currentBenefitString[8] = "Each time an animal dies, collect 40% of its sell price in cash";
        rarity[8] = 1;
        purchaseCost[8] = 100;
        baseUpgradeCost[8] = 50;
        baseBenefit[8] = .4f;
        maxLevel[8] = 20;
        benefitPerUpgradeString[8] = "+5%";
        rareAnimalDescriptionString[8] =
            "God of death. His love for claiming souls is almost as powerful as his affinity for apples";

        //9

        animalName[9] = "Phoenix";
        currentBenefitString[9] = "Start with 25 animals when an enclosure is built";
        rarity[9] = 1;
        purchaseCost[9] = 100;
        baseUpgradeCost[9] = 50;
        baseBenefit[9] = 25;
        maxLevel[9] = 10;
        benefitPerUpgradeString[9] = "+5";
        rareAnimalDescriptionString[9] =
            "He rises from the ashes, to give you lots of extra animals";

        //10
        animalName[10] = "Big Foot";
        currentBenefitString[10] = "x4 Enclosure Size for All Animals";
        rarity[10] = 1;
        purchaseCost[10] = 100;
        baseUpgradeCost[10] = 50;
        baseBenefit[10] = 4f;
        maxLevel[10] = 50;
        benefitPerUpgradeString[10] = "+1";
        rareAnimalDescriptionString[10] = 
            "Very skittish for his size. Tends to like to be alone, don't bother him";

        //11
        animalName[11] = "Werewolf";
        currentBenefitString[11] = "x2.0 Mating Speed from 6PM to 6AM";
        rarity[11] = 1;
        purchaseCost[11] = 100;
        baseUpgradeCost[11] = 50;
        baseBenefit[11] = 2f;
        maxLevel[11] = 15;
        benefitPerUpgradeString[11] = "+0.2";
        rareAnimalDescriptionString[11] =
            "His heart is a wolf ruled by two moons. One that beckons him back into the night, the other is calling him home";

        //12
        animalName[12] = "Dragon";
        currentBenefitString[12] = "15x Visitor Income";
        rarity[12] = 2;
        purchaseCost[12] = 500;
        baseUpgradeCost[12] = 250;
        baseBenefit[12] = 15;
        maxLevel[12] = 50;
        benefitPerUpgradeString[12] = "+3";
        rareAnimalDescriptionString[12] =
            "Not as friendly as he looks, this dragon seems to respond better to women with pale skin and silver hair";

        //18

        animalName[18] = "Pigasus";
        currentBenefitString[18] = "1.15x Mating Rate and +5% Animal Sell Price";
        rarity[18] = 0;
        purchaseCost[18] = 20;
        baseUpgradeCost[18] = 10;
        baseBenefitRareIAP1 = 0.15f;
        baseBenefitRareIAP2 = 0.05f;
        maxLevel[18] = 15;
        benefitPerUpgradeString[18] = "+.03 mating rate and + 1% sell price";
        rareAnimalDescriptionString[18] =
            "It's a pig... with wings. All bow to the mighty Pigasus!";

        //19
        animalName[19] = "T-Rex";
        currentBenefitString[19] = "1.5x Fossils Earned Per Zoo Sold";
        rarity[19] = 1;
        purchaseCost[19] = 100;
        baseUpgradeCost[19] = 50;
        baseBenefit[19] = 1.5f;
        maxLevel[19] = 50;
        benefitPerUpgradeString[19] = "+0.2";
        rareAnimalDescriptionString[19] =
            "King of the prehistoric era. Suffers from stubby arms but makes up for it with his immense hunger. Thank you for supporting the game!";

        // Uses the shared field i as the loop variable because RareAnimalUpgradeCostUpdate reads
        // i; owned animals get a level-scaled cost, locked ones their base cost.
        for (i = 0; i < animalUnlockedBool.Length; i++)
        {
            if (animalUnlockedBool[i])
            {
                RareAnimalUpgradeCostUpdate();
            }
            else
            {
                upgradeCost[i] = baseUpgradeCost[i];
            }
        }
        // Owned count is rebuilt from the flags rather than trusted from earlier state.
        RareAnimalsOwnedCalc();
    }

    /// <summary>
    /// Counts every true unlock flag, 18 and 19 included, into rareAnimalsOwned.
    /// </summary>
    public void RareAnimalsOwnedCalc()
    {
        rareAnimalsOwned = 0;
        for (int i = 0; i < animalUnlockedBool.Length; i++)
        {
            if (animalUnlockedBool[i])
            {
                rareAnimalsOwned++;
            }
        }
    }

    /// <summary>
    /// Shows and fills the owned-list panel for each owned animal; panels of locked animals are not
    /// touched, so they stay in whatever state they were.
    /// </summary>
    public void RareAnimalUIUpdate()
    {
        for (int i = 0; i < animalPanelObject.Length; i++)
        {
            if (animalUnlockedBool[i])
            {
                animalPanelObject[i].SetActive(true);
                levelText[i].text = "Lv " + level[i];
                currentBenefitText[i].text = currentBenefitString[i];
                // At max level the cost text becomes "Max"; the upgrade button is disabled
                // separately by AnimalUpgradeInteractableCheck.
                if (level[i] < maxLevel[i])
                {
                    upgradeCostText[i].text = " x " + upgradeCost[i].ToString("#,###0");
                }
                else
                {
                    upgradeCostText[i].text = "  Max";
                }

                // Only reached inside the owned branch, so the empty-list message is updated only
                // when at least one animal is owned.
                if (rareAnimalsOwned > 0)
                {
                    dontOwnAnyRareAnimalsTextObject.SetActive(false);
                }
                else
                {
                    dontOwnAnyRareAnimalsTextObject.SetActive(true);
                }
            }
        }

        AnimalUpgradeInteractableCheck();
    }

    /// <summary>
    /// An upgrade button is usable only when Money.prestigePoints covers the current upgradeCost
    /// and the level is below maxLevel; locked animals' buttons are left unchanged.
    /// </summary>
    public void AnimalUpgradeInteractableCheck()
    {
        for (int i = 0; i < animalUnlockedBool.Length; i++)
        {
            if (animalUnlockedBool[i])
            {
                if (Money.prestigePoints >= upgradeCost[i] && level[i] < maxLevel[i])
                {
                    upgradeButton[i].interactable = true;
                }
                else
                {
                    upgradeButton[i].interactable = false;
                }
            }
        }
    }

    /// <summary>
    /// Refreshes just the animal at the shared index i, then rechecks every upgrade button because
    /// the balance just changed.
    /// </summary>
    public void SingleRareAnimalUIUpdate()
    {

        levelText[i].text = "Lv " + level[i];
        currentBenefitText[i].text = currentBenefitString[i];

        if (level[i] < maxLevel[i])
        {
            upgradeCostText[i].text = " x " + upgradeCost[i].ToString("#,###0");
        }
        else
        {
            upgradeCostText[i].text = "  Max";
        }

        AnimalUpgradeInteractableCheck();
    }

    /// <summary>
    /// Performs no balance check of its own; the reroll button's interactable state from
    /// RerollInteractableCheck gates it. The check runs after the deduction so the button reflects
    /// the new balance before the new picks are drawn.
    /// </summary>
    public void RareAnimalsReroll()
    {
        Money.science -= rerollCost;
        rerollCount++;
        RerollInteractableCheck();
        money.GemUpdate();
        RareAnimalsRoll();
    }

    /// <summary>
    /// Fills up to three pick slots with distinct, unowned indices from 0 to 12 by drawing
    /// repeatedly until a draw qualifies.
    /// </summary>
    public void RareAnimalsRoll()
    {
        // tempInt counts owned animals 18 and 19 so that rareAnimalsOwned - tempInt is the number
        // owned among the 13 rollable ones.
        tempInt = 0;
        if (animalUnlockedBool[18])
        {
            tempInt++;
        }
        if (animalUnlockedBool[19])
        {
            tempInt++;
        }

        // A slot is filled only when enough rollable animals remain; this guard keeps each while
        // loop from spinning forever. Example: 11 of 13 owned leaves 2 free, so slots 0 and 1 are
        // filled and slot 2 keeps its old index.
        if (rareAnimalsOwned - tempInt < totalAvailableRareAnimals)
        {
            while (!tempBool)
            {
                randomInt = UnityEngine.Random.Range(0, totalAvailableRareAnimals);
                if (!animalUnlockedBool[randomInt])
                {
                    pickRareAnimalInt[0] = randomInt;
                    tempBool = true;
                }
            }
        }

        if (rareAnimalsOwned - tempInt < (totalAvailableRareAnimals) - 1)
        {
            tempBool = false;
            while (!tempBool)
            {
                randomInt = UnityEngine.Random.Range(0, totalAvailableRareAnimals);
                // Rejecting the index already in slot 0 keeps the offers distinct.
                if (!animalUnlockedBool[randomInt] && randomInt != pickRareAnimalInt[0])
                {
                    pickRareAnimalInt[1] = randomInt;
                    tempBool = true;
                }
            }

            if (rareAnimalsOwned - tempInt < (totalAvailableRareAnimals) - 2)
            {
                tempBool = false;
                while (!tempBool)
                {
                    randomInt = UnityEngine.Random.Range(0, totalAvailableRareAnimals);
                    if (!animalUnlockedBool[randomInt] && randomInt != pickRareAnimalInt[0] &&
                        randomInt != pickRareAnimalInt[1])
                    {
                        pickRareAnimalInt[2] = randomInt;
                        tempBool = true;
                    }
                }
            }
        }

        tempBool = false;
        tempInt = 0;

        // This test uses the raw owned count, 18 and 19 included, so the panel refresh is skipped
        // once 12 or more animals are owned in total.
        if (rareAnimalsOwned < (totalAvailableRareAnimals) - 1)
        {
            RareAnimalPickUIUpdate();
        }
    }

    /// <summary>
    /// Fixed first offer (Unicorn, Mermaid, Shinigami) instead of a random draw; only sets the
    /// slots and does not refresh the panel.
    /// </summary>
    public void RareAnimalsFirstRoll()
    {
        pickRareAnimalInt[0] = 0;
        pickRareAnimalInt[1] = 1;
        pickRareAnimalInt[2] = 8;
    }

    /// <summary>
    /// Fixed offer after the first purchase: slot 0 Phoenix, slot 2 Alien, and slot 1 Unicorn
    /// unless it was the one just bought, in which case Griffin.
    /// </summary>
    public void RareAnimalsSecondRoll()
    {
        if (!animalUnlockedBool[0])
        {
            pickRareAnimalInt[1] = 0;
        }
        else
        {
            pickRareAnimalInt[1] = 2;
        }
        pickRareAnimalInt[2] = 3;
        pickRareAnimalInt[0] = 9;
        
    }

    /// <summary>
    /// Enabled only with enough Money.science and while rareAnimalsOwned, counting 18 and 19, is
    /// under 13.
    /// </summary>
    public void RerollInteractableCheck()
    {
        if (Money.science >= rerollCost && rareAnimalsOwned < totalAvailableRareAnimals)
        {
            rerollButton.interactable = true;
        }
        else
        {
            rerollButton.interactable = false;
        }
    }

    /// <summary>
    /// Opens the pick panel, decides how many offer slots to show, fills all three slots from
    /// pickRareAnimalInt and sets each purchase button by affordability.
    /// </summary>
    public void RareAnimalPickUIUpdate()
    {
        tempInt = 0;
        if (animalUnlockedBool[18])
        {
            tempInt++;
        }
        if (animalUnlockedBool[19])
        {
            tempInt++;
        }

        pickRareAnimalPanelObject.SetActive(true);
        UIManager.pickRareAnimalPanelOpen = true;
        RerollInteractableCheck();

        // Slot visibility mirrors the roll guards, adjusted by tempInt: slot 0 needs at least one
        // rollable animal left, slot 1 at least two and slot 2 at least three. Example: 11 owned
        // including T-Rex means 10 rollable owned, so all three slots show.
        if (rareAnimalsOwned - tempInt < totalAvailableRareAnimals)
        {
            pickRareAnimalSpecificPanelObject[0].SetActive(true);
            noRareAnimalsLeftTextObject.SetActive(false);
        }
        else
        {
            pickRareAnimalSpecificPanelObject[0].SetActive(false);
            noRareAnimalsLeftTextObject.SetActive(true);
        }

        if (rareAnimalsOwned < ((totalAvailableRareAnimals) - 1 + tempInt))
        {
            pickRareAnimalSpecificPanelObject[1].SetActive(true);
        }
        else
        {
            pickRareAnimalSpecificPanelObject[1].SetActive(false);
        }

        if (rareAnimalsOwned < ((totalAvailableRareAnimals) - 2 + tempInt))
        {
            pickRareAnimalSpecificPanelObject[2].SetActive(true);
        }
        else
        {
            pickRareAnimalSpecificPanelObject[2].SetActive(false);
        }

        // All three slots are filled even when some are hidden, so pickRareAnimalInt must always
        // hold valid indices.
        for (int i = 0; i <= 2; i++)
        {
            pickRareAnimalNameText[i].text = animalName[pickRareAnimalInt[i]];
            pickRareAnimalImage[i].sprite = rareAnimalSpriteArray[pickRareAnimalInt[i]];
            pickRareAnimalCurrentBenefitText[i].text = currentBenefitString[pickRareAnimalInt[i]];
            // The number format groups thousands with commas, so a cost of 500 shows as " x 500".
            pickRareAnimalCost[i].text = " x " + (purchaseCost[pickRareAnimalInt[i]]).ToString("#,###0");
            if (rarity[pickRareAnimalInt[i]] == 0)
            {
                pickRareAnimalRarity[i].text = "Rare";
                pickRareAnimalRarity[i].color = rare;
            }
            else if (rarity[pickRareAnimalInt[i]] == 1)
            {
                pickRareAnimalRarity[i].text = "Epic";
                pickRareAnimalRarity[i].color = epic;
            }
            else
            {
                pickRareAnimalRarity[i].text = "Legendary";
                pickRareAnimalRarity[i].color = legendary;
            }

            // Affordability only; CalculateIncreaseMaxRareAnimalsCost runs afterwards and can
            // switch these buttons off again when the owned count is at the cap, so that call must
            // stay after this loop.
            if (Money.prestigePoints >= purchaseCost[pickRareAnimalInt[i]])
            {
                pickRareAnimalPurchaseButton[i].interactable = true;
            }
            else
            {
                pickRareAnimalPurchaseButton[i].interactable = false;
            }
        }

        // With 12 owned in total, rerolling is blocked even when it is affordable.
        if (rareAnimalsOwned == ((totalAvailableRareAnimals) - 1))
        {
            rerollButton.interactable = false;
        }

        CalculateIncreaseMaxRareAnimalsCost();
        tempInt = 0;
    }

    /// <summary>
    /// Recomputes every benefit from unlock flag and level, rebuilds the display strings, and calls
    /// the dependent refreshes for the animals whose effects live in other scripts. Unlocked values
    /// follow base + step × (level - 1); locked ones drop to a neutral 0 or 1.
    /// </summary>
    public void CalculateRareAnimalBenefits()
    {
        //0
        if (animalUnlockedBool[0])
        {
            // Stored as a bonus over 1 and shown with 1 added: level 3 gives 0.25 + 0.05 × 2 =
            // 0.35, displayed "x1.35".
            currentBenefit[0] = baseBenefit[0] + 0.05f * (level[0] - 1);
            currentBenefitString[0] = "x" + (currentBenefit[0] + 1).ToString("f2") + " mating speed for all animals";
        }
        else
        {
            currentBenefit[0] = 0;
        }

        //1
        if (animalUnlockedBool[1])
        {
            currentBenefit[1] = baseBenefit[1] + 1.5f * (level[1] - 1);
            currentBenefitString[1] = "+" + currentBenefit[1] + "% birth rate for all animals";
        }
        else
        {
            currentBenefit[1] = 0;
        }

        //2
        if (animalUnlockedBool[2])
        {
            // Step is negative so the reduction grows with level: level 3 gives -6 + -1.5 × 2 =
            // -9, shown as "-9% death rate".
            currentBenefit[2] = baseBenefit[2] + -1.5f * (level[2] - 1);
            currentBenefitString[2] = currentBenefit[2] + "% death rate for all animals";
        }
        else
        {
            currentBenefit[2] = 0;
        }


        //3
        if (animalUnlockedBool[3])
        {
            // Stored as a fraction and shown times 100: level 3 gives 0.08 + 0.015 × 2 = 0.11,
            // shown "+11.0%".
            currentBenefit[3] = baseBenefit[3] + .015f*(level[3] - 1);
            currentBenefitString[3] = "+" + (currentBenefit[3] * 100).ToString("f1") + "% sell price for all animals";
            uiUpdates.AnimalPricesUpdate();
        }
        else
        {
            currentBenefit[3] = 0;
        }

        //4
        if (animalUnlockedBool[4])
        {
            currentBenefit[4] = baseBenefit[4] + 0.02f*(level[4] - 1);
            currentBenefitString[4] = "-" + (currentBenefit[4] * 100).ToString("f0") +
                                      "% animal upgrade prices for all animals";
        }
        else
        {
            currentBenefit[4] = 0;
        }

        //5
        if (animalUnlockedBool[5])
        {
            currentBenefit[5] = baseBenefit[5] + 0.02f * (level[5] - 1);
            currentBenefitString[5] = "-" + (currentBenefit[5] * 100).ToString("f0") + "% zoo improvement prices";
        }
        else
        {
            currentBenefit[5] = 0;
        }

        //6
        if (animalUnlockedBool[6])
        {
            rareAnimalTradeCashBonus = 0.5f + 0.25f * (level[6] - 1);
            // Gives one extra gem every two levels. Level 1: RoundToInt(-0.49) = 0, so 1 gem;
            // level 3: RoundToInt(0.53) = 1, so 2 gems; level 5: RoundToInt(1.55) = 2, so 3 gems.
            rareAnimalTradeGemBonus = 1 + Mathf.RoundToInt(0.51f * level[6] - 1);
            currentBenefitString[6] = "+" + (rareAnimalTradeCashBonus * 100).ToString("f0") + "% cash and +" +
                                      rareAnimalTradeGemBonus.ToString("f0") + " gems per trade";
        }
        else
        {
            rareAnimalTradeCashBonus = 0;
            rareAnimalTradeGemBonus = 0;
        }

        //7

        if (animalUnlockedBool[7])
        {
            // Level 5 gives 3600 + 900 × 4 = 7200 seconds, shown as 120 minutes, and
            // Build.maxIdleTime becomes 14400; the idle time is only written while Cerberus is
            // owned.
            currentBenefit[7] = baseBenefit[7] + 900*(level[7] - 1);
            currentBenefitString[7] = "+" + (currentBenefit[7] / 60).ToString("f0") + " minutes to max idle time";
            Build.maxIdleTime = Mathf.RoundToInt(7200 + currentBenefit[7]);
        }
        else
        {
            currentBenefit[7] = 0;
        }

        //8
        if (animalUnlockedBool[8])
        {
            currentBenefit[8] = baseBenefit[8] + 0.05f*(level[8] - 1);
            currentBenefitString[8] = "Each time an animal dies, collect " + (currentBenefit[8] * 100).ToString("f0") +
                                      "% of its sell price in cash";
        }
        else
        {
            currentBenefit[8] = 0;
        }

        //9
        if (animalUnlockedBool[9])
        {
            currentBenefit[9] = baseBenefit[9] + 5 * (level[9] - 1);
            currentBenefitString[9] = "Start with " + currentBenefit[9].ToString("f0") +
                                      " animals when an enclosure is built";
        }
        else
        {
            currentBenefit[9] = 0;
        }

        //10
        if (animalUnlockedBool[10])
        {
            currentBenefit[10] = baseBenefit[10] + (level[10] - 1);
            currentBenefitString[10] = "x " + currentBenefit[10].ToString("f0") +
                                      " enclosure size for all animals";
            uiUpdates.EnclosureUpdateAllAnimals();
        }
        else
        {
            // Multiplier animals reset to 1 so anything multiplying by them is unchanged while
            // they are locked.
            currentBenefit[10] = 1;
        }

        //11
        if (animalUnlockedBool[11])
        {
            currentBenefit[11] = baseBenefit[11] +  .2f*(level[11] - 1);
            currentBenefitString[11] = "x" + currentBenefit[11].ToString("f1") +
                                      " mating speed for all animals between 6PM and 6AM";
            // The werewolf coroutine then overwrites currentBenefit[11] with 1 during the day, so
            // the value set just above holds only at night.
            StartWerewolfRoutine();
        }
        else
        {
            currentBenefit[11] = 1;
        }

        //12

        if (animalUnlockedBool[12])
        {
            currentBenefit[12] = baseBenefit[12] + 3 * (level[12] - 1);
            currentBenefitString[12] = "x" + currentBenefit[12].ToString("f0") +
                                       " visitor income";
            visitors.VisitorUIUpdate();
        }
        else
        {
            currentBenefit[12] = 1;
        }

        //18
        if (animalUnlockedBool[18])
        {
            // Pigasus mating bonus is a fraction over 1 and its sell bonus a fraction shown times
            // 100: level 2 gives 0.18, shown "x1.18", and 0.06, shown "+6%".
            currentBenefitRareIAP1 = baseBenefitRareIAP1 + .03f*(level[18] - 1);
            currentBenefitRareIAP2 = baseBenefitRareIAP2 + 0.01f*(level[18] - 1);
            currentBenefitString[18] = "x" + (currentBenefitRareIAP1 + 1).ToString("f2") + " mating rate and +" + (currentBenefitRareIAP2 * 100).ToString("f0") +
                                       "% all animal sell prices";
            uiUpdates.AnimalPricesUpdate();
        }
        else
        {
            currentBenefitRareIAP1 = 0;
            currentBenefitRareIAP2 = 0;
        }

        //19
        if (animalUnlockedBool[19])
        {
            currentBenefit[19] = baseBenefit[19] + 0.2f*(level[19] - 1);
            currentBenefitString[19] = "x" + currentBenefit[19].ToString("f1") + " fossils earned when selling a zoo";
        }
        else
        {
            currentBenefit[19] = 1;
        }
    }

    /// <summary>
    /// IntSelect.rareAnimalInt arrives as the chosen slot (0–2) and pickRareAnimalInt maps it to
    /// the animal index; the method later reuses IntSelect.rareAnimalInt to hold that animal index.
    /// </summary>
    public void PurchaseRareAnimal()
    {
        i = IntSelect.rareAnimalInt;
        // Sends one Unity Analytics event named after the bought animal index, with the zoo age
        // and its total hours.
        if (pickRareAnimalInt[i] == 0)
        {
            Analytics.CustomEvent("Rare Animal 0 Unlocked", new Dictionary<string, object>
            {
                { "Total Game Time", stats.currentZooAge },
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (pickRareAnimalInt[i] == 1)
        {
            Analytics.CustomEvent("Rare Animal 1 Unlocked", new Dictionary<string, object>
            {
                { "Total Game Time", stats.currentZooAge },
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (pickRareAnimalInt[i] == 2)
        {
            Analytics.CustomEvent("Rare Animal 2 Unlocked", new Dictionary<string, object>
            {
                { "Total Game Time", stats.currentZooAge },
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (pickRareAnimalInt[i] == 3)
        {
            Analytics.CustomEvent("Rare Animal 3 Unlocked", new Dictionary<string, object>
            {
                { "Total Game Time", stats.currentZooAge },
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (pickRareAnimalInt[i] == 4)
        {
            Analytics.CustomEvent("Rare Animal 4 Unlocked", new Dictionary<string, object>
            {
                { "Total Game Time", stats.currentZooAge },
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (pickRareAnimalInt[i] == 5)
        {
            Analytics.CustomEvent("Rare Animal 5 Unlocked", new Dictionary<string, object>
            {
                { "Total Game Time", stats.currentZooAge },
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (pickRareAnimalInt[i] == 6)
        {
            Analytics.CustomEvent("Rare Animal 6 Unlocked", new Dictionary<string, object>
            {
                { "Total Game Time", stats.currentZooAge },
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (pickRareAnimalInt[i] == 7)
        {
            Analytics.CustomEvent("Rare Animal 7 Unlocked", new Dictionary<string, object>
            {
                { "Total Game Time", stats.currentZooAge },
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (pickRareAnimalInt[i] == 8)
        {
            Analytics.CustomEvent("Rare Animal 8 Unlocked", new Dictionary<string, object>
            {
                { "Total Game Time", stats.currentZooAge },
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (pickRareAnimalInt[i] == 9)
        {
            Analytics.CustomEvent("Rare Animal 9 Unlocked", new Dictionary<string, object>
            {
                { "Total Game Time", stats.currentZooAge },
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (pickRareAnimalInt[i] == 10)
        {
            Analytics.CustomEvent("Rare Animal 10 Unlocked", new Dictionary<string, object>
            {
                { "Total Game Time", stats.currentZooAge },
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (pickRareAnimalInt[i] == 11)
        {
            Analytics.CustomEvent("Rare Animal 11 Unlocked", new Dictionary<string, object>
            {
                { "Total Game Time", stats.currentZooAge },
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (pickRareAnimalInt[i] == 12)
        {
            Analytics.CustomEvent("Rare Animal 12 Unlocked", new Dictionary<string, object>
            {
                { "Total Game Time", stats.currentZooAge },
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (pickRareAnimalInt[i] == 13)
        {
            Analytics.CustomEvent("Rare Animal 13 Unlocked", new Dictionary<string, object>
            {
                { "Total Game Time", stats.currentZooAge },
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (pickRareAnimalInt[i] == 18)
        {
            Analytics.CustomEvent("Rare Animal 18 Unlocked", new Dictionary<string, object>
            {
                { "Total Game Time", stats.currentZooAge },
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (pickRareAnimalInt[i] == 19)
        {
            Analytics.CustomEvent("Rare Animal 19 Unlocked", new Dictionary<string, object>
            {
                { "Total Game Time", stats.currentZooAge },
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }

        // No affordability or cap check here; the purchase buttons' interactable state from
        // RareAnimalPickUIUpdate and CalculateIncreaseMaxRareAnimalsCost gates the call.
        Money.prestigePoints -= purchaseCost[pickRareAnimalInt[i]];
        money.PrestigePointUpdate();
        totalFossilsSpent += purchaseCost[pickRareAnimalInt[i]];
        achievements.FossilsSpentAchievementCheck();

        // The counter is incremented directly rather than recounted; the flag is set before
        // CalculateRareAnimalBenefits so the new animal's benefit applies at once.
        rareAnimalsOwned++;
        animalUnlockedBool[pickRareAnimalInt[i]] = true;
        CalculateRareAnimalBenefits();
        RareAnimalUIUpdate();
        boosts.MatingSpeedCalc();
        uiManager.burstPanel.SetActive(true);
        uiManager.StartBurstAnimation();
        // The detail panel reads IntSelect.rareAnimalInt as an animal index, so it is switched
        // from the slot number just before the panel opens.
        IntSelect.rareAnimalInt = pickRareAnimalInt[i];
        uiManager.RareAnimalDetailPanelOpen();

        // The second offer after the first purchase is fixed; later purchases draw random picks.
        if (rareAnimalsOwned == 1)
        {
            RareAnimalsSecondRoll();
        }
        else
        {
            RareAnimalsRoll();
        }
        uiManager.ClickOffFunction();
        audioUnit.playClip6();
        uiUpdates.RareAnimalBGFunction();
        MaxRareAnimalsTextUpdate();
    }


    /// <summary>
    /// Cost grows 20% per level, rounded: base 10 gives 12 at level 2, 14 at level 3 (14.4) and 52
    /// at level 10 (10 × 1.2^9 ≈ 51.6). Reads the shared field i, so i must already point at the
    /// animal.
    /// </summary>
    public void RareAnimalUpgradeCostUpdate()
    {
        upgradeCost[i] = Mathf.RoundToInt((baseUpgradeCost[i])*Mathf.Pow(1.2f, (level[i] - 1)));
    }

    /// <summary>
    /// Each AnimalUpgradeN follows one pattern: charge upgradeCost, add one level, recompute that
    /// animal's benefit and text with the same formula CalculateRareAnimalBenefits uses, set i,
    /// recost, refresh the row, and count the upgrade. None of them checks balance or max level;
    /// the upgrade button state gates them.
    /// </summary>
    public void AnimalUpgrade0()
    {
        Money.prestigePoints -= upgradeCost[0];
        money.PrestigePointUpdate();
        totalFossilsSpent += upgradeCost[0];
        level[0]++;

        currentBenefit[0] = baseBenefit[0] + 0.05f*(level[0] - 1);
        currentBenefitString[0] = "x" + (currentBenefit[0] + 1).ToString("f2") + " mating speed for all animals";

        // i is assigned before the two calls below because both read it.
        i = 0;
        RareAnimalUpgradeCostUpdate();
        SingleRareAnimalUIUpdate();
        rareAnimalUpgradesPurchased++;
        achievements.FossilsSpentAchievementCheck();
    }

    public void AnimalUpgrade1()
    {
        Money.prestigePoints -= upgradeCost[1];
        money.PrestigePointUpdate();
        totalFossilsSpent += upgradeCost[1];
        level[1]++;

        currentBenefit[1] = baseBenefit[1] + 1.5f * (level[1] - 1);
        currentBenefitString[1] = "+" + (currentBenefit[1]).ToString("f1") + "% birth rate for all animals";
        i = 1;
        // Birth-rate display elsewhere depends on this value, so it is refreshed after the
        // recompute.
        uiUpdates.BirthRateUpdate();
        RareAnimalUpgradeCostUpdate();
        SingleRareAnimalUIUpdate();
        rareAnimalUpgradesPurchased++;
        achievements.FossilsSpentAchievementCheck();
    }

    public void AnimalUpgrade2()
    {
        Money.prestigePoints -= upgradeCost[2];
        money.PrestigePointUpdate();
        totalFossilsSpent += upgradeCost[2];
        level[2]++;
        currentBenefit[2] = baseBenefit[2] + -1.5f * (level[2] - 1);
        currentBenefitString[2] = currentBenefit[2] + "% death rate for all animals";
        i = 2;
        uiUpdates.DeathRateUpdate();
        RareAnimalUpgradeCostUpdate();
        SingleRareAnimalUIUpdate();
        rareAnimalUpgradesPurchased++;
        achievements.FossilsSpentAchievementCheck();
    }

    public void AnimalUpgrade3()
    {
        Money.prestigePoints -= upgradeCost[3];
        money.PrestigePointUpdate();
        totalFossilsSpent += upgradeCost[3];
        level[3]++;
        currentBenefit[3] = baseBenefit[3] + .015f * (level[3] - 1);
        
        currentBenefitString[3] = "+" + (currentBenefit[3] * 100).ToString("f1") + "% sell price for all animals";
        i = 3;
        uiUpdates.AnimalPricesUpdate();
        RareAnimalUpgradeCostUpdate();
        SingleRareAnimalUIUpdate();
        rareAnimalUpgradesPurchased++;
        achievements.FossilsSpentAchievementCheck();
    }

    public void AnimalUpgrade4()
    {
        Money.prestigePoints -= upgradeCost[4];
        money.PrestigePointUpdate();
        totalFossilsSpent += upgradeCost[4];
        level[4]++;
        currentBenefit[4] = baseBenefit[4] + 0.02f * (level[4] - 1);
        currentBenefitString[4] = "-" + (currentBenefit[4] * 100).ToString("f0") + "% animal upgrade prices for all animals";
        i = 4;
        uiUpdates.AnimalPricesUpdate();
        RareAnimalUpgradeCostUpdate();
        SingleRareAnimalUIUpdate();
        rareAnimalUpgradesPurchased++;
        achievements.FossilsSpentAchievementCheck();
    }

    public void AnimalUpgrade5()
    {
        Money.prestigePoints -= upgradeCost[5];
        money.PrestigePointUpdate();
        totalFossilsSpent += upgradeCost[5];
        level[5]++;
        currentBenefit[5] = baseBenefit[5] + 0.02f * (level[5] - 1);
        currentBenefitString[5] = "-" + (currentBenefit[5] * 100).ToString("f0") + "% zoo improvement prices";
        i = 5;
        RareAnimalUpgradeCostUpdate();
        SingleRareAnimalUIUpdate();
        rareAnimalUpgradesPurchased++;
        achievements.FossilsSpentAchievementCheck();
    }

    public void AnimalUpgrade6()
    {
        Money.prestigePoints -= upgradeCost[6];
        money.PrestigePointUpdate();
        totalFossilsSpent += upgradeCost[6];
        level[6]++;

        // Same Ogre formulas as CalculateRareAnimalBenefits; the trader is then told to refresh
        // the trade rewards that depend on these fields.
        rareAnimalTradeCashBonus = 0.5f + 0.25f * (level[6] - 1);
        rareAnimalTradeGemBonus = 1 + Mathf.RoundToInt(0.51f*level[6] - 1);
        currentBenefitString[6] = "+" + (rareAnimalTradeCashBonus * 100).ToString("f0") + "% cash and +" +
                                  rareAnimalTradeGemBonus.ToString("f0") + " gems per trade";
        trader.TradeRewardFromRareAnimalUpdate();
        i = 6;
        RareAnimalUpgradeCostUpdate();
        SingleRareAnimalUIUpdate();
        rareAnimalUpgradesPurchased++;
        achievements.FossilsSpentAchievementCheck();
    }

    public void AnimalUpgrade7()
    {
        Money.prestigePoints -= upgradeCost[7];
        money.PrestigePointUpdate();
        totalFossilsSpent += upgradeCost[7];
        level[7]++;

        currentBenefit[7] = baseBenefit[7] + 900 * (level[7] - 1);
        currentBenefitString[7] = "+" + (currentBenefit[7] / 60).ToString("f0") + " minutes to max idle time";
        // Idle time is rewritten immediately so the new cap applies without a full recalculation.
        Build.maxIdleTime = Mathf.RoundToInt(7200 + currentBenefit[7]);
        i = 7;
        RareAnimalUpgradeCostUpdate();
        SingleRareAnimalUIUpdate();
        rareAnimalUpgradesPurchased++;
        achievements.FossilsSpentAchievementCheck();
    }

    public void AnimalUpgrade8()
    {
        Money.prestigePoints -= upgradeCost[8];
        money.PrestigePointUpdate();
        totalFossilsSpent += upgradeCost[8];
        level[8]++;

        currentBenefit[8] = baseBenefit[8] + 0.05f*(level[8] - 1);
        currentBenefitString[8] = "Each time an animal dies, collect " + (currentBenefit[8] * 100).ToString("f0") +
                                  "% of its sell price in cash";
        i = 8;
        RareAnimalUpgradeCostUpdate();
        SingleRareAnimalUIUpdate();
        rareAnimalUpgradesPurchased++;
        achievements.FossilsSpentAchievementCheck();
    }

    public void AnimalUpgrade9()
    {
        Money.prestigePoints -= upgradeCost[9];
        money.PrestigePointUpdate();
        totalFossilsSpent += upgradeCost[9];
        level[9]++;

        currentBenefit[9] = baseBenefit[9] + 5 * (level[9] - 1);
        currentBenefitString[9] = "Start with " + currentBenefit[9].ToString("f0") +
                                  " animals when an enclosure is built";
        i = 9;
        RareAnimalUpgradeCostUpdate();
        SingleRareAnimalUIUpdate();
        rareAnimalUpgradesPurchased++;
        achievements.FossilsSpentAchievementCheck();
    }

    public void AnimalUpgrade10()
    {
        Money.prestigePoints -= upgradeCost[10];
        money.PrestigePointUpdate();
        totalFossilsSpent += upgradeCost[10];
        level[10]++;

        currentBenefit[10] = baseBenefit[10] + (level[10] - 1);
        currentBenefitString[10] = "x " + currentBenefit[10].ToString("f0") +
                                  " enclosure size for all animals";
        uiUpdates.EnclosureUpdateAllAnimals();
        i = 10;
        RareAnimalUpgradeCostUpdate();
        SingleRareAnimalUIUpdate();
        rareAnimalUpgradesPurchased++;
        achievements.FossilsSpentAchievementCheck();
    }

    public void AnimalUpgrade11()
    {
        Money.prestigePoints -= upgradeCost[11];
        money.PrestigePointUpdate();
        totalFossilsSpent += upgradeCost[11];
        level[11]++;

        currentBenefit[11] = baseBenefit[11] + .2f*(level[11] - 1);
        currentBenefitString[11] = "x" + currentBenefit[11].ToString("f1") +
                                   " mating speed for all animals between 6PM and 6AM";
        // Restarts the night check so the new value applies now rather than after up to 50
        // seconds, then recomputes mating speed.
        StartWerewolfRoutine();
        boosts.MatingSpeedCalc();
        i = 11;
        RareAnimalUpgradeCostUpdate();
        SingleRareAnimalUIUpdate();
        rareAnimalUpgradesPurchased++;
        achievements.FossilsSpentAchievementCheck();
    }

    public void StartWerewolfRoutine()
    {
        // Started by name so StopWerewolfRoutine can stop it by the same name; a running copy is
        // stopped first, so a restart leaves one.
        StopCoroutine("WerewolfRoutine");
        StartCoroutine("WerewolfRoutine");
    }

    /// <summary>
    /// Stopping by the same name used in StartWerewolfRoutine is what makes this stop take effect.
    /// </summary>
    public void StopWerewolfRoutine()
    {
        StopCoroutine("WerewolfRoutine");
    }

    /// <summary>
    /// Runs until stopped, every 50 seconds: between 18:00 and 05:59 local time it applies the
    /// level-based multiplier and shows the bonus badge, otherwise it sets the multiplier to 1 and
    /// hides the badge.
    /// </summary>
    public IEnumerator WerewolfRoutine()
    {
        while (true)
        {
            // Hours above 17 or below 6 covers 18:00 through 05:59.
            if (System.DateTime.Now.TimeOfDay.Hours > 17 || System.DateTime.Now.TimeOfDay.Hours < 06)
            {
                currentBenefit[11] = baseBenefit[11] + .2f * (level[11] - 1);
                werewolfBonusObject.SetActive(true);
                werewolfBonusText.text = "Mating x" + currentBenefit[11].ToString("f1");
            }
            else
            {
                currentBenefit[11] = 1;
                werewolfBonusObject.SetActive(false);
            }

            // The time window is rechecked only every 50 seconds, so the bonus can switch on or
            // off up to 50 seconds late.
            yield return new WaitForSeconds(50);
        }
    }

    public void WerewolfToolTipText()
    {
        // Shows the live multiplier, which reads x1.0 during the day while the coroutine is
        // running.
        werewolfBonusToolTipText.text = "Werewolf active, mating rate x" + currentBenefit[11].ToString("f1");
    }

    public void AnimalUpgrade12()
    {
        Money.prestigePoints -= upgradeCost[12];
        money.PrestigePointUpdate();
        totalFossilsSpent += upgradeCost[12];
        level[12]++;

        currentBenefit[12] = baseBenefit[12] + 3 * (level[12] - 1);
        currentBenefitString[12] = "x" + currentBenefit[12].ToString("f0") +
                                   " visitor income";
        visitors.VisitorUIUpdate();
        i = 12;
        RareAnimalUpgradeCostUpdate();
        SingleRareAnimalUIUpdate();
        rareAnimalUpgradesPurchased++;
        achievements.FossilsSpentAchievementCheck();
    }

    public void AnimalUpgrade18()
    {
        Money.prestigePoints -= upgradeCost[18];
        money.PrestigePointUpdate();
        totalFossilsSpent += upgradeCost[18];
        level[18]++;

        currentBenefitRareIAP1 = baseBenefitRareIAP1 + .03f * (level[18] - 1);
        currentBenefitRareIAP2 = baseBenefitRareIAP2 + .01f * (level[18] - 1);
        currentBenefitString[18] = "x" + (currentBenefitRareIAP1 + 1).ToString("f2") + " mating rate and +" + (currentBenefitRareIAP2 * 100).ToString("f0") +
                                   "% all animal sell prices";

        // Pigasus affects both mating speed and sell prices, so both dependent calculations are
        // refreshed after the cost and row update.
        i = 18;
        RareAnimalUpgradeCostUpdate();
        SingleRareAnimalUIUpdate();
        boosts.MatingSpeedCalc();
        rareAnimalUpgradesPurchased++;
        achievements.FossilsSpentAchievementCheck();
        uiUpdates.AnimalPricesUpdate();
    }

    /// <summary>
    /// Unlocks Pigasus without charging prestige points, grants 100 Money.science, marks the bundle
    /// as bought and opens its detail panel. The owned count is incremented directly and the
    /// benefits recomputed so the bonus applies immediately.
    /// </summary>
    public void UnlockRareIAP()
    {
        Money.science += 100;
        money.GemUpdate();
        animalUnlockedBool[18] = true;
        rareAnimalsOwned++;
        stats.bundlePurchasedBool1 = true;
        help.InAppPurchaseCommentStart();
        uiManager.rareBundlePurchasedPanel.SetActive(true);
        uiManager.rareBundleButton.interactable = false;
        uiUpdates.AnimalPricesUpdate();
        uiUpdates.RareAnimalBGFunction();
        CalculateRareAnimalBenefits();
        boosts.MatingSpeedCalc();
        uiManager.rareIAPTopButtonObject.SetActive(false);
        // The popup path closes its own panel and plays its sound; the gem store is closed on
        // either path.
        if (UIManager.rareIAPPanelOpen)
        {
            stats.RareIAPPurchaseFromPopUp();
            uiManager.RareIAPPanelClose();
            audioUnit.playClip7();
        }
        uiManager.GemStoreClose();
        uiManager.burstPanel.SetActive(true);
        uiManager.StartBurstAnimation();
        // Set to the animal index before RareAnimalDetailPanelOpen, which reads it.
        IntSelect.rareAnimalInt = 18; 
        uiManager.RareAnimalDetailPanelOpen();
    }

    public void AnimalUpgrade19()
    {
        Money.prestigePoints -= upgradeCost[19];
        money.PrestigePointUpdate();
        totalFossilsSpent += upgradeCost[19];
        level[19]++;

        currentBenefit[19] = baseBenefit[19] + .2f * (level[19] - 1);
        currentBenefitString[19] = "x" + currentBenefit[19].ToString("f1") + " fossils earned when selling a zoo";

        i = 19;
        RareAnimalUpgradeCostUpdate();
        SingleRareAnimalUIUpdate();
        rareAnimalUpgradesPurchased++;
        achievements.FossilsSpentAchievementCheck();
    }

    /// <summary>
    /// Unlocks T-Rex the same way as UnlockRareIAP, granting 400 Money.science; mating speed and
    /// animal prices are not refreshed because T-Rex changes only fossils earned.
    /// </summary>
    public void UnlockTrex()
    {
        Money.science += 400;
        money.GemUpdate();
        animalUnlockedBool[19] = true;
        rareAnimalsOwned++;
        stats.bundlePurchasedBool2 = true;
        help.InAppPurchaseCommentStart();
        uiManager.epicBundlePurchasedPanel.SetActive(true);
        uiManager.epicBundleButton.interactable = false;
        uiUpdates.RareAnimalBGFunction();
        CalculateRareAnimalBenefits();
        uiManager.GemStoreClose();
        uiManager.burstPanel.SetActive(true);
        uiManager.StartBurstAnimation();
        IntSelect.rareAnimalInt = 19;
        uiManager.RareAnimalDetailPanelOpen();
    }

    /// <summary>
    /// Works out the effective cap and the price of the next cap increase, enables the increase
    /// button, and disables the pick purchase buttons when the cap is full.
    /// </summary>
    public void CalculateIncreaseMaxRareAnimalsCost()
    {
        // Floors the base cap at 2; checkBool marks that this floor was applied.
        if (maxRareAnimals < 2)
        {
            maxRareAnimals = 2;
            checkBool = true;
        }

        // Owned 18 and 19 each raise the effective cap by one without counting toward the
        // purchased cap, so costSelect always ends equal to maxRareAnimals.
        if (animalUnlockedBool[19] && animalUnlockedBool[18])
        {
            maxRareAnimalsReal = maxRareAnimals + 2;
            costSelect = maxRareAnimalsReal - 2;
        } else if (animalUnlockedBool[19] || animalUnlockedBool[18])
        {
            maxRareAnimalsReal = maxRareAnimals + 1;
            costSelect = maxRareAnimalsReal - 1;
        }
        else
        {
           maxRareAnimalsReal = maxRareAnimals;
            costSelect = maxRareAnimalsReal;
        }


        // After the floor is applied, an owned count already at or above the effective cap lifts
        // the base cap to that count. Example: base 0, owned 4, neither 18 nor 19 owned gives
        // floor 2, then base 4, effective 4 and price 75.
        if (rareAnimalsOwned >= maxRareAnimalsReal && checkBool)
        { 
            checkBool = false;
            maxRareAnimals = rareAnimalsOwned;

            if (animalUnlockedBool[19] && animalUnlockedBool[18])
            {
                maxRareAnimalsReal = maxRareAnimals + 2;
                costSelect = maxRareAnimalsReal - 2;
            }
            else if (animalUnlockedBool[19] || animalUnlockedBool[18])
            {
                maxRareAnimalsReal = maxRareAnimals + 1;
                costSelect = maxRareAnimalsReal - 1;
            }
            else
            {
                maxRareAnimalsReal = maxRareAnimals;
                costSelect = maxRareAnimalsReal;
            }

        }

        // Price table keyed by the current base cap: 2 costs 20, 3 costs 40, 4 costs 75, 5 costs
        // 100, then +50 per step up to 700 at 17, and 750 at 18 and 19. Any other value leaves the
        // previous price in place.
        if (costSelect == 2)
        { 
            increaseMaxRareAnimalsCost = 20;
        } else if (costSelect == 3)
        {
            increaseMaxRareAnimalsCost = 40;
        } else if (costSelect == 4)
        {
            increaseMaxRareAnimalsCost = 75;
        } else if (costSelect == 5)
        {
            increaseMaxRareAnimalsCost = 100;
        } else if (costSelect == 6)
        {
            increaseMaxRareAnimalsCost = 150;
        } else if (costSelect == 7)
        {
            increaseMaxRareAnimalsCost = 200;
        } else if (costSelect == 8)
        {
            increaseMaxRareAnimalsCost = 250;
        } else if (costSelect == 9)
        {
            increaseMaxRareAnimalsCost = 300;
        } else if (costSelect == 10)
        {
            increaseMaxRareAnimalsCost = 350;
        }
        else if (costSelect == 11)
        {
            increaseMaxRareAnimalsCost = 400;
        } else if (costSelect == 12)
        {
            increaseMaxRareAnimalsCost = 450;
        } else if (costSelect == 13)
        {
            increaseMaxRareAnimalsCost = 500;
        } else if (costSelect == 14)
        {
            increaseMaxRareAnimalsCost = 550;
        } else if (costSelect == 15)
        {
            increaseMaxRareAnimalsCost = 600;
        } else if (costSelect == 16)
        {
            increaseMaxRareAnimalsCost = 650;
        } else if (costSelect == 17)
        {
            increaseMaxRareAnimalsCost = 700;
        } else if (costSelect == 17)
        {
            increaseMaxRareAnimalsCost = 750;
        } else if (costSelect == 18)
        {
            increaseMaxRareAnimalsCost = 750;
        } else if (costSelect == 19)
        {
            increaseMaxRareAnimalsCost = 750;
        }

        if (Money.science >= increaseMaxRareAnimalsCost)
        {
            increaseMaxRareAnimalsButton.interactable = true;
        }
        else
        {
            increaseMaxRareAnimalsButton.interactable = false;
        }

        tempInt = 0;
        if (animalUnlockedBool[18])
        {
            tempInt++;
        }
        if (animalUnlockedBool[19])
        {
            tempInt++;
        }
        // The increase button is disabled and labelled "Max Reached" once the base cap reaches 13,
        // the number of rollable animals, whatever the balance.
        if (maxRareAnimalsReal >= 13 + tempInt)
        {
            increaseMaxRareAnimalsButton.interactable = false;
            increaseMaxRareAnimalsDescriptionText.text = "Max Reached";
            
        }
        else
        {
            increaseMaxRareAnimalsDescriptionText.text = "Increase Max";
        }

        // At the cap all three purchase buttons are disabled, overriding the affordability set
        // earlier in RareAnimalPickUIUpdate.
        if (rareAnimalsOwned >= maxRareAnimalsReal)
        {
            pickRareAnimalPurchaseButton[0].interactable = false;
            pickRareAnimalPurchaseButton[1].interactable = false;
            pickRareAnimalPurchaseButton[2].interactable = false;
        }

        tempInt = 0;
        MaxRareAnimalsTextUpdate();
    }

    /// <summary>
    /// Charges the price computed by the last CalculateIncreaseMaxRareAnimalsCost call, which is
    /// why the recalculation for the next level only runs after the deduction. No balance check
    /// here; the button's interactable state gates it.
    /// </summary>
    public void IncreaseMaxRareAnimalNumber()
    {
       
        audioUnit.playClip7();
        maxRareAnimals++;
        Money.science -= increaseMaxRareAnimalsCost;
        money.GemUpdate();
        CalculateIncreaseMaxRareAnimalsCost();
        MaxRareAnimalsTextUpdate();
        // Reopens and refreshes the pick panel so the purchase buttons reflect the raised cap.
        RareAnimalPickUIUpdate();

        // Reports the new base cap to Unity Analytics for caps 3 to 14; other values send nothing.
        if (maxRareAnimals == 3)
        {
            Analytics.CustomEvent("Max Rare Animals Increased 3", new Dictionary<string, object>
            {
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (maxRareAnimals == 4)
        {
            Analytics.CustomEvent("Max Rare Animals Increased 4", new Dictionary<string, object>
            {
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (maxRareAnimals == 5)
        {
            Analytics.CustomEvent("Max Rare Animals Increased 5", new Dictionary<string, object>
            {
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (maxRareAnimals == 6)
        {
            Analytics.CustomEvent("Max Rare Animals Increased 6", new Dictionary<string, object>
            {
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (maxRareAnimals == 7)
        {
            Analytics.CustomEvent("Max Rare Animals Increased 7", new Dictionary<string, object>
            {
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (maxRareAnimals == 8)
        {
            Analytics.CustomEvent("Max Rare Animals Increased 8", new Dictionary<string, object>
            {
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (maxRareAnimals == 9)
        {
            Analytics.CustomEvent("Max Rare Animals Increased 9", new Dictionary<string, object>
            {
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (maxRareAnimals == 10)
        {
            Analytics.CustomEvent("Max Rare Animals Increased 10", new Dictionary<string, object>
            {
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (maxRareAnimals == 11)
        {
            Analytics.CustomEvent("Max Rare Animals Increased 11", new Dictionary<string, object>
            {
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (maxRareAnimals == 12)
        {
            Analytics.CustomEvent("Max Rare Animals Increased 12", new Dictionary<string, object>
            {
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (maxRareAnimals == 13)
        {
            Analytics.CustomEvent("Max Rare Animals Increased 13", new Dictionary<string, object>
            {
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
        else if (maxRareAnimals == 14)
        {
            Analytics.CustomEvent("Max Rare Animals Increased 14", new Dictionary<string, object>
            {
                { "Total Game Hours", stats.currentZooAge.TotalHours }
            });
        }
    }

    /// <summary>
    /// Shows owned against the effective cap, both in red once the owned count has reached it.
    /// </summary>
    public void MaxRareAnimalsTextUpdate()
    {
        currentRareAnimalsOwnedText.text = "Owned: " + rareAnimalsOwned;
        maxRareAnimalsText.text = "Max: " + maxRareAnimalsReal;
        increaseMaxRareAnimalsCostText.text = " x " + increaseMaxRareAnimalsCost;

        if (rareAnimalsOwned >= maxRareAnimalsReal)
        {
            currentRareAnimalsOwnedText.color = redTextColor;
            maxRareAnimalsText.color = redTextColor;
        }
        else
        {
            currentRareAnimalsOwnedText.color = normalTextColor;
            maxRareAnimalsText.color = normalTextColor;
        }
    }

    /// <summary>
    /// Reads IntSelect.rareAnimalInt as an animal index, unlike PurchaseRareAnimal, which receives
    /// it as a slot. The benefit line is built from the live current values rather than
    /// currentBenefitString, so it matches the latest level.
    /// </summary>
    public void RareAnimalDetailPanelUpdate()
    {
        i = IntSelect.rareAnimalInt;

        detailPanelAnimalName.text = animalName[i];
        detailPanelAnimalDescription.text = rareAnimalDescriptionString[i];
        detailPanelLevel.text = "" + level[i];
        detailPanelMaxLevel.text = "" + maxLevel[i];
        detailPanelBenefitPerUpgrade.text = benefitPerUpgradeString[i];
        detailPanelImage.sprite = rareAnimalSpriteArray[i];
        // Rarity 0 shows "Rare", 1 "Epic", and any other value "Legendary".
        if (rarity[i] == 0)
        {
            detailPanelRarity.text = "Rare";
            detailPanelRarity.color = rare;
        }
        else if (rarity[i] == 1)
        {
            detailPanelRarity.text = "Epic";
            detailPanelRarity.color = epic;
        }
        else
        {
            detailPanelRarity.text = "Legendary";
            detailPanelRarity.color = legendary;
        }

        // Indices with no branch here, such as 13 to 17, leave the previous benefit text on the
        // panel.
        if (i == 0)
        {
            detailPanelCurrentBenefit.text = "x" + (currentBenefit[0] + 1).ToString("f2") + " mating speed for all animals";
        }
        else if (i == 1)
        {
            detailPanelCurrentBenefit.text =  "+" + currentBenefit[1].ToString("f1") + "% birth rate for all animals";
        }
        else if (i == 2)
        {
            detailPanelCurrentBenefit.text = currentBenefit[2] + "% death rate for all animals";
        }
        else if (i == 3)
        {
            detailPanelCurrentBenefit.text = "+" + (currentBenefit[3] * 100).ToString("f1") + "% sell price for all animals";
        }
        else if (i == 4)
        {
            detailPanelCurrentBenefit.text = "-" + (currentBenefit[4] * 100).ToString("f0") + "% animal upgrade prices for all animals";
        }
        else if (i == 5)
        {
            detailPanelCurrentBenefit.text = "-" + (currentBenefit[5] * 100).ToString("f0") + "% zoo improvement prices";
        }
        else if (i == 6)
        {
            detailPanelCurrentBenefit.text = "+" + (rareAnimalTradeCashBonus * 100).ToString("f0") + "% cash and +" + rareAnimalTradeGemBonus.ToString("f0") + " gems per trade";
        }
        else if (i == 7)
        {
            detailPanelCurrentBenefit.text = "+" + (currentBenefit[7] / 60).ToString("f0") + " minutes to max idle time";
        }
        else if (i == 8)
        {
            detailPanelCurrentBenefit.text = "Each time an animal dies, collect " + (currentBenefit[8] * 100).ToString("f0") + "% of its sell price in cash";
        }
        else if (i == 9)
        {
            detailPanelCurrentBenefit.text = "Start with " + currentBenefit[9].ToString("f0") + " animals when an enclosure is built";
        }
        else if (i == 10)
        {
            detailPanelCurrentBenefit.text = "x " + currentBenefit[10].ToString("f0") + " enclosure size for all animals";
        }
        else if (i == 11)
        {
            // Shows the live multiplier, so outside 18:00–05:59 this reads x1.0 while the werewolf
            // coroutine is running.
            detailPanelCurrentBenefit.text = "x" + currentBenefit[11].ToString("f1") + " mating speed for all animals between 6PM and 6AM";
        }
        else if (i == 12)
        {
            detailPanelCurrentBenefit.text = "x" + currentBenefit[12].ToString("f0") + " visitor income";
        }
        else if (i == 18)
        {
            detailPanelCurrentBenefit.text = "x" + (currentBenefitRareIAP1 + 1).ToString("f2") + " mating rate and +" + (currentBenefitRareIAP2 * 100).ToString("f0") + "% all animal sell prices";
        }
        else if (i == 19)
        {
            detailPanelCurrentBenefit.text = "x" + currentBenefit[19].ToString("f1") + " fossils earned when selling a zoo";
        }
    }
}

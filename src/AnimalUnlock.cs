using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class AnimalUnlock : MonoBehaviour
{
    //One panel per species in the animal list, and the "Build X Enclosure" cover over each (40 each)
    public GameObject[] animalPanel;
    public GameObject[] animalPanelCover;

    //The empty entry of the animal summary, shown from 3 species on
    public GameObject animalSummaryBlankAnimalPanel;

    //The price of the next species to unlock
    public Text unlockPriceDisplay;

    public SaveLoad saveLoad;
    public Stats stats;
    public UIUpdates uiUpdates;
    public UpgradeManager2 upgradeManager2;
    public RareAnimals rareAnimals;
    public Boosts boosts;
    public Visitors visitors;
    public Achievements achievements;
    public UIManager uiManager;
    public Help help;


    void Start()
    {
        StartCoroutine("UnlockPriceRefresh");
    }

    // Load, Reset and SellZoo change the species count without telling this script, so the price
    // label follows it on its own.
    public IEnumerator UnlockPriceRefresh()
    {
        while (true)
        {
            UnlockPriceUpdate();
            yield return new WaitForSeconds(0.5f);
        }
    }

    void UnlockPriceUpdate()
    {
        if (Stats.speciesOwned < (int)AnimalLevel.LAST)
        {
            unlockPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(saveLoad.anim[Stats.speciesOwned].unlockPrice, false, false);
        }
        else
        {
            unlockPriceDisplay.text = string.Empty;
        }
    }

    //The cover button of the next species: it joins the zoo as a load of that save would leave it
    public void UnlockAnimal()
    {
        int n = Stats.speciesOwned;
        if (n >= (int)AnimalLevel.LAST || Money.cash < saveLoad.anim[n].unlockPrice)
        {
            return;
        }
        ItemManager anim = saveLoad.anim[n];

        Money.cash -= anim.unlockPrice;
        Stats.speciesOwned = n + 1;

        // Only the next species' cover is ever on show.
        animalPanelCover[n].SetActive(false);
        if (n + 1 < animalPanel.Length)
        {
            animalPanel[n + 1].SetActive(true);
        }
        saveLoad.animal[n].SetActive(true);
        uiUpdates.AnimalBGButtonsFunction();

        stats.animalUnlockedOnce[n] = true;
        if (stats.animalsUnlockedOnce < Stats.speciesOwned)
        {
            stats.animalsUnlockedOnce = Stats.speciesOwned;
        }

        // Rare animal 9 (Phoenix) gives every new enclosure its starting animals, as SellZoo does
        // for the first species.
        if (rareAnimals.animalUnlockedBool[9] == true)
        {
            anim.count = Mathf.RoundToInt(rareAnimals.currentBenefit[9]);
        }

        uiUpdates.i = n;
        uiUpdates.EnclosureUpdateSingleAnimal();
        uiUpdates.BirthRateUpdateSingleAnimal();
        uiUpdates.DeathRateUpdateSingleAnimal();
        anim.AnimalPriceUpdate();

        // upgradeManager2 works on its field i, which also tells the upgrade panel what to show,
        // so it is put back afterwards.
        int upgradePanelAnimal = upgradeManager2.i;
        upgradeManager2.i = n;
        upgradeManager2.CalculateAnimalUpgradePrices();
        upgradeManager2.i = upgradePanelAnimal;

        if (stats.animalsUnlockedOnce == 1 && Stats.zoosSold == 0)
        {
            SaveLoad.matingSpeedBonusAtGameStart = 0.7f;
        }
        else if (stats.animalsUnlockedOnce == 2 && Stats.zoosSold == 0)
        {
            SaveLoad.matingSpeedBonusAtGameStart = 0.6f;
        }
        else if (stats.animalsUnlockedOnce == 3 && Stats.zoosSold == 0)
        {
            SaveLoad.matingSpeedBonusAtGameStart = 0.3f;
        }
        else
        {
            SaveLoad.matingSpeedBonusAtGameStart = 0;
        }
        boosts.MatingSpeedCalc();
        anim.StopBirthDeathLoop();
        anim.StartBirthDeathLoop();

        visitors.VisitorUIUpdate();
        achievements.SpeciesOwnedAchievementCheck();

        // The Cthulhu levels decide which species can be sacrificed; SacrificeToggleOnAnimalUnlock
        // shows it on the newest one when the toggle is on.
        if (anim.sacrificeEnabled == true)
        {
            stats.SacrificeToggleOnAnimalUnlock();
        }

        uiManager.rareIAPButtonPopUp();

        if (Stats.speciesOwned >= 3)
        {
            animalSummaryBlankAnimalPanel.SetActive(true);
        }

        if (n == 1)
        {
            help.HelpSpiderStart();
        }
        else if (n == 2)
        {
            help.HelpFrogStart();
        }
        else if (n == 15)
        {
            help.HelpMonkeyStart();
        }
        else if (n == 37)
        {
            help.UnlockLionCommentStart();
        }
        else if (n == 39)
        {
            help.UnlockHumanCommentStart();
        }

        UnlockPriceUpdate();
    }
}

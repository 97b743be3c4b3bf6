using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class UpgradeManager2 : MonoBehaviour
{
    //The species the upgrade panel shows, set by AnimalUpgradeSelector (and by SaveLoad's price loops)
    public int i;

    //Text Start
    public Text birthRateLevelDisplay;
    public Text deathRateLevelDisplay;
    public Text sellPriceLevelDisplay;
    public Text enclosureLevelDisplay;

    public Text birthRateCostDisplay;
    public Text deathRateCostDisplay;
    public Text sellPriceCostDisplay;
    public Text enclosureCostDisplay;
    //Text End

    public Button birthRateButton;
    public Button deathRateButton;
    public Button sellPriceButton;
    public Button enclosureButton;

    public UIUpdates uiUpdates;
    public RareAnimals rareAnimals;
    public Achievements achievements;

    //Birth rate, death rate and sell price stop at this level; the enclosure has no cap
    const int maxBoostLevel = 20;


    // Costs are not saved: they follow from the levels alone. Rare animal 4 (Dodo) takes its
    // share off every upgrade price.
    public void CalculateAnimalUpgradePrices()
    {
        ItemManager anim = uiUpdates.animal[i];
        anim.brBoostCost = Mathf.Round(anim.baseCost * 10 * Mathf.Pow(1.5f, anim.brBoostLevel) * (1 - rareAnimals.currentBenefit[4]));
        anim.drBoostCost = Mathf.Round(anim.baseCost * 10 * Mathf.Pow(1.5f, anim.drBoostLevel) * (1 - rareAnimals.currentBenefit[4]));
        anim.spBoostCost = Mathf.Round(anim.baseCost * 10 * Mathf.Pow(1.5f, anim.spBoostLevel) * (1 - rareAnimals.currentBenefit[4]));
        anim.encBoostCost = Mathf.Round(anim.baseCost * 100 * Mathf.Pow(3f, anim.encBoostLevel) * (1 - rareAnimals.currentBenefit[4]));
    }

    public void UpdateUpgradePanelStart()
    {
        StopCoroutine("UpdateUpgradePanel");
        StartCoroutine("UpdateUpgradePanel");
    }

    public void UpdateUpgradePanelStop()
    {
        StopCoroutine("UpdateUpgradePanel");
    }

    public IEnumerator UpdateUpgradePanel()
    {
        while (true)
        {
            UpgradePanelUpdate();
            yield return new WaitForSeconds(0.5f);
        }
    }

    void UpgradePanelUpdate()
    {
        // A new game never calculates the costs, and rare animal 4 can change them at any time.
        CalculateAnimalUpgradePrices();
        ItemManager anim = uiUpdates.animal[i];

        birthRateLevelDisplay.text = string.Empty + anim.brBoostLevel;
        deathRateLevelDisplay.text = string.Empty + anim.drBoostLevel;
        sellPriceLevelDisplay.text = string.Empty + anim.spBoostLevel;
        enclosureLevelDisplay.text = string.Empty + anim.encBoostLevel;

        if (anim.brBoostLevel >= maxBoostLevel)
        {
            birthRateCostDisplay.text = "Max";
        }
        else
        {
            birthRateCostDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(anim.brBoostCost, false, false);
        }
        if (anim.drBoostLevel >= maxBoostLevel)
        {
            deathRateCostDisplay.text = "Max";
        }
        else
        {
            deathRateCostDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(anim.drBoostCost, false, false);
        }
        if (anim.spBoostLevel >= maxBoostLevel)
        {
            sellPriceCostDisplay.text = "Max";
        }
        else
        {
            sellPriceCostDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(anim.spBoostCost, false, false);
        }
        enclosureCostDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(anim.encBoostCost, false, false);

        birthRateButton.interactable = Money.cash >= anim.brBoostCost && anim.brBoostLevel < maxBoostLevel;
        deathRateButton.interactable = Money.cash >= anim.drBoostCost && anim.drBoostLevel < maxBoostLevel;
        sellPriceButton.interactable = Money.cash >= anim.spBoostCost && anim.spBoostLevel < maxBoostLevel;
        enclosureButton.interactable = Money.cash >= anim.encBoostCost;
    }

    public void BirthRateUpgrade()
    {
        CalculateAnimalUpgradePrices();
        ItemManager anim = uiUpdates.animal[i];
        if (Pay(anim.brBoostCost, anim.brBoostLevel < maxBoostLevel))
        {
            anim.brBoostLevel++;
            uiUpdates.i = i;
            uiUpdates.BirthRateUpdateSingleAnimal();
            UpgradeBought();
        }
    }

    public void DeathRateUpgrade()
    {
        CalculateAnimalUpgradePrices();
        ItemManager anim = uiUpdates.animal[i];
        if (Pay(anim.drBoostCost, anim.drBoostLevel < maxBoostLevel))
        {
            anim.drBoostLevel++;
            uiUpdates.i = i;
            uiUpdates.DeathRateUpdateSingleAnimal();
            UpgradeBought();
        }
    }

    public void SellPriceUpgrade()
    {
        CalculateAnimalUpgradePrices();
        ItemManager anim = uiUpdates.animal[i];
        if (Pay(anim.spBoostCost, anim.spBoostLevel < maxBoostLevel))
        {
            anim.spBoostLevel++;
            anim.AnimalPriceUpdate();
            UpgradeBought();
        }
    }

    public void EnclosureUpgrade()
    {
        CalculateAnimalUpgradePrices();
        ItemManager anim = uiUpdates.animal[i];
        if (Pay(anim.encBoostCost, true))
        {
            anim.encBoostLevel++;
            uiUpdates.i = i;
            uiUpdates.EnclosureUpdateSingleAnimal();
            UpgradeBought();
        }
    }

    // Pays for an upgrade below its cap and counts it; false when the cash is short or the cap reached.
    bool Pay(float cost, bool belowCap)
    {
        if (Money.cash < cost || !belowCap) return false;
        Money.cash -= cost;
        Stats.upgradeMoneySpent += cost;
        Stats.upgradesPurchased++;
        return true;
    }

    // What every purchase does after its own update: next prices, the upgrade count achievements,
    // the green button once br, dr and sp reach the cap, and the panel at once.
    void UpgradeBought()
    {
        CalculateAnimalUpgradePrices();
        achievements.UpgradeCountAchievementCheck();
        uiUpdates.UpgradeButtonChangerSingleCheck();
        UpgradePanelUpdate();
    }
}

/*
 * Handles buying and selling of one animal type, plus buttons that add currency. Buy and Sell both
 * change the count tied to itemManager by the shared BuyMultiplier amount. They also keep the
 * global Stats totals and this item's own totals in step, then refresh that animal's birth and
 * death rates through uiUpdates.
 */
using UnityEngine;

public class BuySell : MonoBehaviour
{

    public ItemManager itemManager;
    public Stats stats;
    public Money money;
    public RareAnimals rareAnimals;
    public UIUpdates uiUpdates;
    /// <summary>
    /// Static, so the one-time grant in cheat250Gems stays used for every BuySell instance.
    /// </summary>
    public static bool free250GemsUsed;

	/// <summary>
	/// Cash is checked against cost and deducted once per call, whatever the multiplier. The count
	/// cap must still hold after adding the full multiplier, so a buy that would overshoot maxCount
	/// does nothing at all.
	/// </summary>
	public void Buy()
    {
        if(Money.cash >= itemManager.cost && itemManager.count + BuyMultiplier.buyMultiplier <= itemManager.maxCount)
        {
            // The count is raised before the rate updates so that they see the new number.
            itemManager.count += BuyMultiplier.buyMultiplier;
            // The single-animal rate updates read uiUpdates.i, so it must point at this animal
            // before they are called.
            uiUpdates.i = itemManager.animalNumber;
            uiUpdates.BirthRateUpdateSingleAnimal();
            uiUpdates.DeathRateUpdateSingleAnimal();
            Money.cash = Money.cash - itemManager.cost;
            Stats.animalsBought = Stats.animalsBought + BuyMultiplier.buyMultiplier;
            itemManager.animalsBought = itemManager.animalsBought + BuyMultiplier.buyMultiplier;
        }
    }

    /// <summary>
    /// A sale needs the count to stay at zero or above after removing the full multiplier. For
    /// example, a count of 3 with a multiplier of 5 sells nothing.
    /// </summary>
    public void Sell()
    {
        uiUpdates.i = itemManager.animalNumber;

        if (itemManager.count - BuyMultiplier.buyMultiplier >= 0)
        {
            // Sacrifice needs both the per-item flag and the global toggle. It turns the sold
            // animals into weight, animalWeight times the multiplier, instead of cash; otherwise
            // sellPrice is paid once per call.
            if(itemManager.sacrificeEnabled == true && Stats.sacrificeToggleOn == true)
            {
                Stats.weight = Stats.weight + itemManager.animalWeight * BuyMultiplier.buyMultiplier;
                stats.WeightUpdateSummary();
            }
            else
            {
                Money.cash = Money.cash + itemManager.sellPrice;
            }
            itemManager.count -= BuyMultiplier.buyMultiplier;
            uiUpdates.BirthRateUpdateSingleAnimal();
            uiUpdates.DeathRateUpdateSingleAnimal();
            Stats.animalsSold = Stats.animalsSold + BuyMultiplier.buyMultiplier;
            itemManager.animalsSold = itemManager.animalsSold + BuyMultiplier.buyMultiplier;
        }
    }

    public void cheat()
    {
        Money.cash += 100000;
    }

    public void cheat4()
    {
        Money.cash += 100000000;
    }

    public void cheat5()
    {
        Money.cash += 100000000000;
    }

    public void cheat6()
    {
        Money.cash += 100000000000000000000f;
    }

    public void cheat2()
    {
        Money.science += 5;
        money.GemUpdate();
    }

    public void cheat3()
    {
        Money.science += 100;
        money.GemUpdate();
    }

    public void cheat7()
    {
        Money.cash += 100000000000000000;
    }

    public void cheat8()
    {
        Money.cash += 100000000000000000000000f;
    }

    public void cheat9()
    {
        Money.cash += 100000000000000000000000000f;
    }

    public void cheat10()
    {
        Money.cash += 100000000000000000000000000000f;
    }

    /// <summary>
    /// Despite the name, this adds 50 to Money.science, and only on the first call while the static
    /// flag is unset.
    /// </summary>
    public void cheat250Gems()
    {
        if(free250GemsUsed == false)
        {
            Money.science = Money.science + 50;
            free250GemsUsed = true;
            money.GemUpdate();
        }
    }
}

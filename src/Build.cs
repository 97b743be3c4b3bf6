/*
 * Drives one purchasable zoo improvement button. Start restores its cost, level and benefit labels
 * from the field values. UpdateOnce and the UIUpdate coroutine enable the button only while
 * Money.cash covers cost. Each upgrade has one Purchase or improvementN method, and every one
 * follows the same path: deduct cost, update the static Stats counters, raise count and benefit,
 * apply the effect to static Visitors fields or to five ItemManager entries, recompute cost, then
 * refresh the labels and call UIUpdates, Visitors or Help. Which format Start uses depends on
 * upgradeName matching the string tied to that upgrade.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Each instance holds the state of a single upgrade in its own fields, while the effects of buying
/// it land in static fields shared across the game.
/// </summary>
public class Build : MonoBehaviour
{

	public Text costDisplay;
	public Text benefitDisplay;
	public Text levelDisplay;
	/// <summary>
	/// Price of the next level. Purchase methods recompute it from baseCost after every buy, and
	/// the two one-time upgrades park it at 1E34 so the cash check keeps their button disabled.
	/// </summary>
	public float cost;
	/// <summary>
	/// Level-zero price that every cost formula scales from; nothing in this class modifies it.
	/// </summary>
	public float baseCost;
	/// <summary>
	/// Number of levels bought. It is the exponent in the cost and sell-bonus formulas, and it is
	/// tested against zero to detect a first purchase.
	/// </summary>
	public int count;
	/// <summary>
	/// Running total shown in benefitDisplay. Its unit depends on the upgrade: visitors, dollars
	/// per visitor, or percent. improvement18 and improvement20 never change it.
	/// </summary>
	public float benefit;
	public float benefitPretty;
	/// <summary>
	/// Key that Start compares with fixed strings to pick the label format; a name matching none of
	/// them leaves benefitDisplay as it was.
	/// </summary>
	public string upgradeName;

	public static float visitorIncomeBonus;
	public static float visitorMultiplier;
	public static float visitorIncomeMultiplier;

	/// <summary>
	/// One shared half-second wait object; UIUpdate yields this same instance on every pass instead
	/// of allocating a new one.
	/// </summary>
	public WaitForSeconds improvementsRefreshTimer = new WaitForSeconds(0.5f);

	public static float tradeCashPermBoost;
	public static int tradeGemPermBoost;
	public static int maxIdleTime;
	public static float animalUpgradePricePermBoost;

	public int i;
	/// <summary>
	/// Animal managers are grouped in blocks of five per exhibit, from 0-4 for the first up to
	/// 35-39 for the last, so PurchaseExhibit8 needs at least 40 entries.
	/// </summary>
	public ItemManager[] animal;

	public UIUpdates uiUpdates;
	public Money money;
	public Visitors visitors;
	public Boosts boosts;
	public Help help;
	public RareAnimals rareAnimals;

	/// <summary>
	/// Disabled directly by improvement18, improvement20 and RoboMonkeySetup, separately from the
	/// cash check on this component's own Button.
	/// </summary>
	public Button roboMonkeyCostButton;

	// Use this for initialization
	void Start()
	{
		// Labels are rebuilt from whatever cost, count and benefit hold when Start runs, so the
		// button reflects the current state rather than editor defaults.
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);


		levelDisplay.text = string.Empty + count;

		if (upgradeName == "bathroom")
		{
			// Visitor-count upgrades use the grouped integer format, so a benefit of 1250 prints
			// as 1,250 under comma-grouping cultures.
			benefitDisplay.text = "Total: +  " + benefit.ToString("#,###0") +" Visitors";
		}
		if (upgradeName == "burger")
		{
			benefitDisplay.text = "Total: +  " + benefit.ToString("#,###0") +" Visitors";
		}
		if (upgradeName == "drinks")
		{
			// Income-per-visitor upgrades show two decimals; three drinks levels give 0.06,
			// printed as $ 0.06 / Visitor.
			benefitDisplay.text = "Total: + $ " + benefit.ToString("f2") + " / Visitor";
		}
		if (upgradeName == "safari")
		{
			benefitDisplay.text = "Total: + $ " + benefit.ToString("f2") + " / Visitor";
		}
		if (upgradeName == "improvement6")
		{
			benefitDisplay.text = "Total: + $ " + benefit.ToString("f2") + " / Visitor";
		}
		if (upgradeName == "improvement9")
		{
			benefitDisplay.text = "Total: + $ " + benefit.ToString("f2") + " / Visitor";
		}
		if (upgradeName == "improvement12")
		{
			benefitDisplay.text = "Total: + $ " + benefit.ToString("f2") + " / Visitor";
		}
		if (upgradeName == "improvement15")
		{
			benefitDisplay.text = "Total: + $ " + benefit.ToString("f2") + " / Visitor";
		}
		// All exhibit upgrades share the whole-number percent format, matching the +10 per level
		// they add to benefit.
		if (upgradeName == "bugExhibit" || upgradeName == "reptileExhibit" || upgradeName == "birdExhibit" || 
			upgradeName == "reptileExhibit2" || upgradeName == "exhibit6" || upgradeName == "aquarium" || 
			upgradeName == "exhibit7" || upgradeName == "exhibit8")
		{
			benefitDisplay.text = "Total: + " + benefit.ToString("f0") + " %";
		}
		// Multiplier upgrades keep benefit as a percentage, 100 times what they add to
		// Visitors.visitorsMultiplyBonus, hence the % label.
		if (upgradeName == "improvement4")
		{
			benefitDisplay.text = "Total: + " + benefit.ToString("#,###0") + " %";
		}
		if (upgradeName == "improvement7")
		{
			benefitDisplay.text = "Total: + " + benefit.ToString("#,###0") + " %";
		}
		if (upgradeName == "improvement10")
		{
			benefitDisplay.text = "Total: + " + benefit.ToString("#,###0") + " %";
		}
		if (upgradeName == "improvement13")
		{
			benefitDisplay.text = "Total: + " + benefit.ToString("#,###0") + " %";
		}
		if (upgradeName == "improvement16")
		{
			benefitDisplay.text = "Total: + " + benefit.ToString("#,###0") + " %";
		}

		// For the one-time upgrades only the cost label changes once bought. Start does not touch
		// cost, so the button stays disabled only while cost holds a value above cash.
		if (upgradeName == "improvement18")
		{
			if (count > 0)
			{
				costDisplay.text = "Purchased";
			}
		}
		if (upgradeName == "improvement20")
		{
			if (count > 0)
			{
				costDisplay.text = "Purchased";
			}
		}
	
	}

	/// <summary>
	/// Single on-demand affordability check, the same comparison UIUpdate repeats. Cash exactly
	/// equal to cost counts as affordable.
	/// </summary>
	public void UpdateOnce() //check if button is clickable
	{
		if (Money.cash < cost)
		{
			GetComponent<Button>().interactable = false;
		}

		else
		{
			GetComponent<Button>().interactable = true;
		}
	}

	/// <summary>
	/// Uses the string overload because Unity's StopCoroutine(string) stops only coroutines started
	/// by name, so StartUpdate and StopUpdate must keep the same name.
	/// </summary>
	public void StartUpdate() //starts coroutine that updates ui of this improvement
	{
		StartCoroutine("UIUpdate");
	}

	public void StopUpdate() //stops coroutine that updates ui of this improvement
	{
		StopCoroutine("UIUpdate");
	}

	/// <summary>
	/// Re-checks affordability every 0.5 seconds in an endless loop, since cash changes without
	/// this component being told. The loop ends only through StopUpdate or when Unity stops the
	/// object's coroutines, for example on deactivation.
	/// </summary>
	public IEnumerator UIUpdate()
	{
		while (true)
		{
			if (Money.cash < cost)
			{
				GetComponent<Button>().interactable = false;
			}

			else
			{
				GetComponent<Button>().interactable = true;
			}

			yield return improvementsRefreshTimer;
		}	
	}

	public void PurchaseBathroom()
	{
		// No cash check here. The method relies on the button being non-interactable whenever
		// Money.cash is below cost.
		Money.cash -= cost;

		// Tested before count is incremented, so improvementsDifferentPurchased rises only on the
		// first level of each upgrade.
		if (count == 0)
		{
			Stats.improvementsDifferentPurchased += 1;
		}
		count += 1;
		benefit = benefit + 5f;

		// Each level adds 5 visitors to the shared static bonus; benefit tracks the same running
		// sum for display.
		Visitors.visitorsBonus = Visitors.visitorsBonus + 5f;
		// Must run before cost is recomputed so the statistic records the price actually paid, not
		// the next one.
		Stats.improvementMoneySpent += cost;

		// Cost compounds per level and is scaled by one minus rareAnimals.currentBenefit[5]. With
		// baseCost 100, count 2 and a value of 0.1: 100 × 1.69 × 0.9 = 152.1, rounded to 152. The
		// value is read at each purchase, so a change to it only shows after the next buy.
		cost = Mathf.Round(baseCost * Mathf.Pow(1.3f, count) * (1 - rareAnimals.currentBenefit[5]));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + " + benefit.ToString("#,###0") + " Visitors";
		levelDisplay.text = string.Empty + count;

		Stats.improvementsPurchased += 1;
		// Other components are called only after all fields and labels are updated, so they see
		// the new state.
		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();

		help.BathroomCommentStart();
		uiUpdates.BGZooImagesCheck();
	}

	public void PurchaseDrinks()
	{
		Money.cash -= cost;

		if (count == 0)
		{
			Stats.improvementsDifferentPurchased += 1;
		}
		count += 1;
		// Adds 0.02 dollars per visitor. Cost here grows by 1.25 per level, the lowest growth rate
		// in this class.
		benefit = benefit + 0.02f;

		Visitors.visitorIncomeBonus = Visitors.visitorIncomeBonus + 0.02f;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.25f, count) * (1 - rareAnimals.currentBenefit[5]));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + $ " + benefit.ToString("f2") + "/ visitor";
		levelDisplay.text = string.Empty + count;

		Stats.improvementsPurchased += 1;
		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		uiUpdates.BGZooImagesCheck();
	}

	public void PurchaseBurger()
	{
		Money.cash -= cost;

		if (count == 0)
		{
			Stats.improvementsDifferentPurchased += 1;
		}
		count += 1;
		benefit = benefit + 20f;

		Visitors.visitorsBonus = Visitors.visitorsBonus + 20f;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.3f, count) * (1 - rareAnimals.currentBenefit[5]));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + " + benefit.ToString("#,###0") + " Visitors";
		levelDisplay.text = string.Empty + count;

		Stats.improvementsPurchased += 1;
		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();

		help.BurgerCommentStart();
		uiUpdates.BGZooImagesCheck();
	}

	public void PurchaseBugExhibit()
	{
		Money.cash -= cost;

		if (count == 0)
		{
			Stats.improvementsDifferentPurchased += 1;
		}
		count += 1;
		benefit = benefit + 10f;

		// The sell bonus is assigned, not added, as 1.1 to the power of count, so it compounds:
		// count 3 gives about 1.331 for each of animals 0-4.
		animal[0].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[1].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[2].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[3].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[4].improvementSellPriceBonus = Mathf.Pow(1.1f, count);

		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.35f, count) * (1 - rareAnimals.currentBenefit[5]));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + " + benefit.ToString("f0") + " %";

		// Called after the bonuses are assigned, so each refresh sees the new values.
		animal[0].AnimalPriceUpdate();
		animal[1].AnimalPriceUpdate();
		animal[2].AnimalPriceUpdate();
		animal[3].AnimalPriceUpdate();
		animal[4].AnimalPriceUpdate();

		levelDisplay.text = string.Empty + count;

		Stats.improvementsPurchased += 1;
		// Exhibit purchases call neither visitors.VisitorUIUpdate nor uiUpdates.BGZooImagesCheck;
		// they change only animal sell bonuses.
		uiUpdates.StartImprovementUIUpdateOnce();

		help.BugExhibitCommentStart();
	}

	public void PurchaseSafari()
	{
		Money.cash -= cost;

		if (count == 0)
		{
			Stats.improvementsDifferentPurchased += 1;
		}
		count += 1;
		// Adds 0.12 dollars per visitor per level, with cost growing by 1.4.
		benefit = benefit + 0.12f;

		Visitors.visitorIncomeBonus = Visitors.visitorIncomeBonus + 0.12f;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.4f, count) * (1 - rareAnimals.currentBenefit[5]));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + $ " + benefit.ToString("f2") + "/ visitor";
		levelDisplay.text = string.Empty + count;

		Stats.improvementsPurchased += 1;
		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		uiUpdates.BGZooImagesCheck();
	}
	public void improvement4()
	{
		Money.cash -= cost;

		if (count == 0)
		{
			Stats.improvementsDifferentPurchased += 1;
		}
		count += 1;
		benefit = benefit + 10f;

		// Multiplier upgrades add a fraction to Visitors.visitorsMultiplyBonus while benefit
		// counts percent: 0.1 here matches the +10 added to benefit.
		Visitors.visitorsMultiplyBonus = Visitors.visitorsMultiplyBonus + 0.1f;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.3f, count) * (1 - rareAnimals.currentBenefit[5]));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + " + benefit.ToString("#,###0") + " %";
		levelDisplay.text = string.Empty + count;

		Stats.improvementsPurchased += 1;
		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		uiUpdates.BGZooImagesCheck();
	}

	public void PurchaseReptileExhibit()
	{
		Money.cash -= cost;

		if (count == 0)
		{
			Stats.improvementsDifferentPurchased += 1;
		}
		count += 1;
		benefit = benefit + 10f;

		// Second exhibit block, animals 5-9. It uses the same compounding 1.1^count bonus, but
		// cost grows by 1.5 per level.
		animal[5].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[6].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[7].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[8].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[9].improvementSellPriceBonus = Mathf.Pow(1.1f, count);

		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.5f, count) * (1 - rareAnimals.currentBenefit[5]));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);

		benefitDisplay.text = "Total: + " + benefit.ToString("f0") + " %";

		animal[5].AnimalPriceUpdate();
		animal[6].AnimalPriceUpdate();
		animal[7].AnimalPriceUpdate();
		animal[8].AnimalPriceUpdate();
		animal[9].AnimalPriceUpdate();

		levelDisplay.text = string.Empty + count;

		Stats.improvementsPurchased += 1;
		uiUpdates.StartImprovementUIUpdateOnce();
	}

	public void improvement6()
	{
		Money.cash -= cost;

		if (count == 0)
		{
			Stats.improvementsDifferentPurchased += 1;
		}
		count += 1;
		benefit = benefit + 0.8f;

		Visitors.visitorIncomeBonus = Visitors.visitorIncomeBonus + 0.8f;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.35f, count) * (1 - rareAnimals.currentBenefit[5]));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + $ " + benefit.ToString("f2") + "/ visitor";
		levelDisplay.text = string.Empty + count;

		Stats.improvementsPurchased += 1;
		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		uiUpdates.BGZooImagesCheck();
	}

	public void improvement7()
	{
		Money.cash -= cost;

		if (count == 0)
		{
			Stats.improvementsDifferentPurchased += 1;
		}
		count += 1;
		benefit = benefit + 40f;

		Visitors.visitorsMultiplyBonus = Visitors.visitorsMultiplyBonus + 0.4f;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.3f, count) * (1 - rareAnimals.currentBenefit[5]));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + " + benefit.ToString("#,###0") + " %";
		levelDisplay.text = string.Empty + count;

		Stats.improvementsPurchased += 1;
		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		uiUpdates.BGZooImagesCheck();
	}

	public void PurchaseBirdExhibit()
	{
		Money.cash -= cost;

		if (count == 0)
		{
			Stats.improvementsDifferentPurchased += 1;
		}
		count += 1;
		benefit = benefit + 10f;

		// Third exhibit block, animals 10-14.
		animal[10].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[11].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[12].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[13].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[14].improvementSellPriceBonus = Mathf.Pow(1.1f, count);

		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.5f, count) * (1 - rareAnimals.currentBenefit[5]));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + " + benefit.ToString("f0") + " %";

		animal[10].AnimalPriceUpdate();
		animal[11].AnimalPriceUpdate();
		animal[12].AnimalPriceUpdate();
		animal[13].AnimalPriceUpdate();
		animal[14].AnimalPriceUpdate();

		levelDisplay.text = string.Empty + count;

		Stats.improvementsPurchased += 1;
		uiUpdates.StartImprovementUIUpdateOnce();
	}

	public void improvement9()
	{
		Money.cash -= cost;

		if (count == 0)
		{
			Stats.improvementsDifferentPurchased += 1;
		}
		count += 1;
		benefit = benefit + 4f;

		Visitors.visitorIncomeBonus = Visitors.visitorIncomeBonus + 4f;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.35f, count) * (1 - rareAnimals.currentBenefit[5]));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + $ " + benefit.ToString("f2") + "/ visitor";
		levelDisplay.text = string.Empty + count;

		Stats.improvementsPurchased += 1;
		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		uiUpdates.BGZooImagesCheck();
	}

	public void improvement10()
	{
		Money.cash -= cost;

		if (count == 0)
		{
			Stats.improvementsDifferentPurchased += 1;
		}
		count += 1;
		benefit = benefit + 250f;

		Visitors.visitorsMultiplyBonus = Visitors.visitorsMultiplyBonus + 2.5f;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.35f, count) * (1 - rareAnimals.currentBenefit[5]));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + " + benefit.ToString("#,###0") + " %";
		levelDisplay.text = string.Empty + count;

		Stats.improvementsPurchased += 1;
		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		uiUpdates.BGZooImagesCheck();
	}

	public void PurchaseReptileExhibit2()
	{
		Money.cash -= cost;

		if (count == 0)
		{
			Stats.improvementsDifferentPurchased += 1;
		}
		count += 1;
		benefit = benefit + 10f;

		// Fourth exhibit block, animals 15-19.
		animal[15].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[16].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[17].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[18].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[19].improvementSellPriceBonus = Mathf.Pow(1.1f, count);

		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.5f, count) * (1 - rareAnimals.currentBenefit[5]));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);

		benefitDisplay.text = "Total: + " + benefit.ToString("f0") + " %";

		animal[15].AnimalPriceUpdate();
		animal[16].AnimalPriceUpdate();
		animal[17].AnimalPriceUpdate();
		animal[18].AnimalPriceUpdate();
		animal[19].AnimalPriceUpdate();

		levelDisplay.text = string.Empty + count;

		Stats.improvementsPurchased += 1;
		uiUpdates.StartImprovementUIUpdateOnce();
	}

	public void improvement12()
	{
		Money.cash -= cost;

		if (count == 0)
		{
			Stats.improvementsDifferentPurchased += 1;
		}
		count += 1;
		benefit = benefit + 150f;

		Visitors.visitorIncomeBonus = Visitors.visitorIncomeBonus + 150f;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.35f, count) * (1 - rareAnimals.currentBenefit[5]));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		// Unlike the other per-visitor upgrades, this one formats benefit through NumberConverter
		// instead of a fixed numeric format.
		benefitDisplay.text = "Total: + $ " + NumberConverter.Instance.GetNumberIntoString(benefit, false, false) + "/ visitor";
		levelDisplay.text = string.Empty + count;

		Stats.improvementsPurchased += 1;
		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		uiUpdates.BGZooImagesCheck();
	}

	public void improvement13()
	{
		Money.cash -= cost;

		if (count == 0)
		{
			Stats.improvementsDifferentPurchased += 1;
		}
		count += 1;
		benefit = benefit + 3000f;

		// Adds 30 to the multiplier bonus per level, shown as +3000 %.
		Visitors.visitorsMultiplyBonus = Visitors.visitorsMultiplyBonus + 30f;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.5f, count) * (1 - rareAnimals.currentBenefit[5]));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + " + benefit.ToString("#,###0") + " %";
		levelDisplay.text = string.Empty + count;

		Stats.improvementsPurchased += 1;
		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		uiUpdates.BGZooImagesCheck();
	}

	public void PurchaseAquarium()
	{
		Money.cash -= cost;

		if (count == 0)
		{
			Stats.improvementsDifferentPurchased += 1;
		}
		count += 1;
		benefit = benefit + 10f;

		// Fifth exhibit block, animals 20-24.
		animal[20].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[21].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[22].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[23].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[24].improvementSellPriceBonus = Mathf.Pow(1.1f, count);

		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.5f, count) * (1 - rareAnimals.currentBenefit[5]));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);

		benefitDisplay.text = "Total: + " + benefit.ToString("f0") + " %";

		animal[20].AnimalPriceUpdate();
		animal[21].AnimalPriceUpdate();
		animal[22].AnimalPriceUpdate();
		animal[23].AnimalPriceUpdate();
		animal[24].AnimalPriceUpdate();

		levelDisplay.text = string.Empty + count;

		Stats.improvementsPurchased += 1;
		uiUpdates.StartImprovementUIUpdateOnce();
	}

	public void improvement15()
	{
		Money.cash -= cost;

		if (count == 0)
		{
			Stats.improvementsDifferentPurchased += 1;
		}
		count += 1;
		benefit = benefit + 750f;

		Visitors.visitorIncomeBonus = Visitors.visitorIncomeBonus + 750f;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.4f, count) * (1 - rareAnimals.currentBenefit[5]));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + $ " + benefit.ToString("#,###0") + "/ visitor";
		levelDisplay.text = string.Empty + count;

		Stats.improvementsPurchased += 1;
		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		uiUpdates.BGZooImagesCheck();
	}

	public void improvement16()
	{
		Money.cash -= cost;

		if (count == 0)
		{
			Stats.improvementsDifferentPurchased += 1;
		}
		count += 1;
		benefit = benefit + 20000f;

		// Adds 200 per level, shown as +20000 %. Two levels give 40000, printed as 40,000.
		Visitors.visitorsMultiplyBonus = Visitors.visitorsMultiplyBonus + 200f;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.5f, count) * (1 - rareAnimals.currentBenefit[5]));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + " + benefit.ToString("#,###0") + " %";
		levelDisplay.text = string.Empty + count;

		Stats.improvementsPurchased += 1;
		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		uiUpdates.BGZooImagesCheck();
	}

	public void PurchaseExhibit6()
	{
		Money.cash -= cost;

		if (count == 0)
		{
			Stats.improvementsDifferentPurchased += 1;
		}
		count += 1;
		benefit = benefit + 10f;

		// Sixth exhibit block, animals 25-29.
		animal[25].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[26].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[27].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[28].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[29].improvementSellPriceBonus = Mathf.Pow(1.1f, count);

		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.5f, count) * (1 - rareAnimals.currentBenefit[5]));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);

		benefitDisplay.text = "Total: + " + benefit.ToString("f0") + " %";

		animal[25].AnimalPriceUpdate();
		animal[26].AnimalPriceUpdate();
		animal[27].AnimalPriceUpdate();
		animal[28].AnimalPriceUpdate();
		animal[29].AnimalPriceUpdate();

		levelDisplay.text = string.Empty + count;

		Stats.improvementsPurchased += 1;
		uiUpdates.StartImprovementUIUpdateOnce();
	}

	public void improvement18()
	{
		Money.cash -= cost;

		if (count == 0)
		{
			Stats.improvementsDifferentPurchased += 1;
		}

		// benefit is not changed here; this one-time upgrade's effect is the multiplier set below.
		count += 1;

		// Assigned rather than added, so the multiplier is exactly 3 whatever it held before;
		// improvement20 sets it back to 1.
		Visitors.visitorIncomeMultiplier = 3f;
		Stats.improvementMoneySpent += cost;

		// Parks cost at 1E34 so UpdateOnce and UIUpdate keep this button disabled unless cash
		// reaches that amount.
		cost = 1E34f;
		costDisplay.text = "Purchased";
		roboMonkeyCostButton.interactable = false;
		levelDisplay.text = string.Empty + count;

		Stats.improvementsPurchased += 1;
		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();

		help.RobotMonkeyStart();
		uiUpdates.BGZooImagesCheck();
	}

	public void PurchaseExhibit7()
	{
		Money.cash -= cost;

		if (count == 0)
		{
			Stats.improvementsDifferentPurchased += 1;
		}
		count += 1;
		benefit = benefit + 10f;

		// Seventh exhibit block, animals 30-34.
		animal[30].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[31].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[32].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[33].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[34].improvementSellPriceBonus = Mathf.Pow(1.1f, count);

		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.5f, count) * (1 - rareAnimals.currentBenefit[5]));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);

		benefitDisplay.text = "Total: + " + benefit.ToString("f0") + " %";

		animal[30].AnimalPriceUpdate();
		animal[31].AnimalPriceUpdate();
		animal[32].AnimalPriceUpdate();
		animal[33].AnimalPriceUpdate();
		animal[34].AnimalPriceUpdate();

		levelDisplay.text = string.Empty + count;

		Stats.improvementsPurchased += 1;
		uiUpdates.StartImprovementUIUpdateOnce();
	}

	public void improvement20()
	{
		Money.cash -= cost;

		if (count == 0)
		{
			Stats.improvementsDifferentPurchased += 1;
		}

		count += 1;

		// Restores visitorIncomeMultiplier to 1, replacing the factor of 3 set by improvement18.
		Visitors.visitorIncomeMultiplier = 1f;
		Stats.improvementMoneySpent += cost;

		// Same 1E34 parking as improvement18, keeping this one-time upgrade's button disabled.
		cost = 1E34f;
		costDisplay.text = "Purchased";
		levelDisplay.text = string.Empty + count;

		Stats.improvementsPurchased += 1;
		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		// Also disables the robo-monkey button.
		roboMonkeyCostButton.interactable = false;

		help.MonkeyApocalypseEndStart();
	}

	public void PurchaseExhibit8()
	{
		Money.cash -= cost;

		if (count == 0)
		{
			Stats.improvementsDifferentPurchased += 1;
		}
		count += 1;
		benefit = benefit + 10f;

		// Eighth and last exhibit block, animals 35-39.
		animal[35].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[36].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[37].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[38].improvementSellPriceBonus = Mathf.Pow(1.1f, count);
		animal[39].improvementSellPriceBonus = Mathf.Pow(1.1f, count);

		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.5f, count) * (1 - rareAnimals.currentBenefit[5]));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);

		benefitDisplay.text = "Total: + " + benefit.ToString("f0") + " %";

		animal[35].AnimalPriceUpdate();
		animal[36].AnimalPriceUpdate();
		animal[37].AnimalPriceUpdate();
		animal[38].AnimalPriceUpdate();
		animal[39].AnimalPriceUpdate();

		levelDisplay.text = string.Empty + count;

		Stats.improvementsPurchased += 1;
		uiUpdates.StartImprovementUIUpdateOnce();
	}

	public void RoboMonkeySetup()
	{
		// When help.roboMonkeyPart2 is true, marks the robo-monkey button as bought without
		// changing cost or count.
		if (help.roboMonkeyPart2)
		{
			roboMonkeyCostButton.interactable = false;
			costDisplay.text = "Purchased";
		}
	}
}

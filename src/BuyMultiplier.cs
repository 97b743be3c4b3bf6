/*
 * Handles the buy-quantity buttons: each press stores its buttonValue in the shared static
 * buyMultiplier, then refreshes prices for the first Stats.speciesOwned animals, computing them
 * straight from baseCost in sacrifice mode.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuyMultiplier : MonoBehaviour
{

	public static int buyMultiplier;
	public int buttonValue;

	public ItemManager[] itemManager;

	public static bool buyMultiplierUsed;

	public Help help;
	public Stats stats;

	// Use this for initialization
	void Start()
	{

	}


	public void BuyMultiplierButton()
	{
		// Help is called on every press until some value other than 1 has been chosen once.
		if(buyMultiplierUsed == false)
		{
			help.BuyMultiplierClicked();
		}
		
		// A buttonValue outside these six leaves buyMultiplier unchanged.
		if (buttonValue == 1)
		{
			buyMultiplier = 1;
		}
		else if (buttonValue == 10)
		{
			buyMultiplier = 10;
			buyMultiplierUsed = true;
		}
		else if (buttonValue == 100)
		{
			buyMultiplier = 100;
			buyMultiplierUsed = true;
		}
		else if (buttonValue == 1000)
		{
			buyMultiplier = 1000;
			buyMultiplierUsed = true;
		}
		else if (buttonValue == 10000)
		{
			buyMultiplier = 10000;
			buyMultiplierUsed = true;
		}
		else if (buttonValue == 100000)
		{
			buyMultiplier = 100000;
			buyMultiplierUsed = true;
		}

		if(!Stats.sacrificeToggleOn)
		{
			for (int i = 0; i <= Stats.speciesOwned - 1; i++)
			{
				itemManager[i].AnimalPriceUpdate();
			}
		}
		else
		{
			stats.SacrificeBuyMultiplierChange();

			for (int i = 0; i <= Stats.speciesOwned - 1; i++)
			{
				// In sacrifice mode the price is base times quantity, for example 10 × 50 = 500.
				itemManager[i].cost = buyMultiplier * itemManager[i].baseCost;
				itemManager[i].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(itemManager[i].cost, false, false);

				if(itemManager[i].sacrificeEnabled == false)
				{
					itemManager[i].AnimalPriceUpdate();
				}
			}
		}
	}
}

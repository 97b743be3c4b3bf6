/*
 * Works out the visitor count from the species owned and the visitor bonuses, and the income those
 * visitors bring per second, then shows both. While the zoo is open, it pays that income into the
 * cash once a second. The income loop pays whatever incomePerSec VisitorUIUpdate last computed, so
 * a change in the bonuses reaches the cash only after VisitorUIUpdate runs again.
 */
using System.Collections;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public class Visitors : MonoBehaviour
{
    public Text VisitorsDisplay;
    public Text VisitorsDisplay2;

    public RareAnimals rareAnimals;

    public static float visitors;
    public static float visitorsBonus;
    public static float visitorsBoost;
    public static float visitorsMultiplyBonus;

    public static float visitorIncome;
    public static float visitorIncomeBonus;
    public static float visitorIncomeMultiplier;
    public static float visitorIncomeTotal;

    public static float incomePerSec;


    public void VisitorUIUpdate()
    {
        // For example, 2 species with no bonus and both factors at 1 give 2^2.53 ≈ 5.78, which
        // rounds to 6.
        visitors = Mathf.Round((Mathf.Pow(Stats.speciesOwned, 2.53f) + visitorsBonus) * visitorsBoost * visitorsMultiplyBonus);
        visitorIncomeTotal = (visitorIncome + visitorIncomeBonus) * visitorIncomeMultiplier * rareAnimals.currentBenefit[12];
        incomePerSec = visitors * visitorIncomeTotal;
        VisitorsDisplay.text = "" + visitors.ToString("#,###0", CultureInfo.InvariantCulture);
        VisitorsDisplay2.text = " ($ " + incomePerSec.ToString("#,###0.#0", CultureInfo.InvariantCulture) + " /sec)";
    }

    public void VisitorRestart()
    {
        // Started and stopped by name, so a second restart never leaves two income loops running.
        StopCoroutine("VisitorIncome");
        StartCoroutine("VisitorIncome");
    }

    public IEnumerator VisitorIncome()
    {
        while (OpenZoo.zooIsOpen)
        {
            yield return new WaitForSeconds(1f);
            // Checked again after the wait, so the second in which the zoo closed pays nothing.
            if (OpenZoo.zooIsOpen)
            {
                Money.cash += incomePerSec;
                Stats.visitorsTotalIncome += incomePerSec;
            }
        }
    }
}

/*
 * Holds currency totals in static fields and shows them in UI text. A coroutine started in Start
 * rewrites the cash label every 0.1 seconds, while the gem and prestige labels change only when
 * GemUpdate or PrestigePointUpdate is called.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;

public class Money : MonoBehaviour
{
    //WaitForSeconds Start
    public WaitForSeconds moneyRefreshTime = new WaitForSeconds(0.1f);
    //WaitForSeconds End
    public Text cashDisplay;
    public Text scienceDisplay;
    public Text prestigePointsDisplay;

    public ItemManager[] items;

    public static float cash;

    public static int science;
    public static int prestigePoints;




    void Start()
    {

        StartCoroutine(MoneyFunction());
    }



    public IEnumerator MoneyFunction()
    {
        while (true)
        {
            cashDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cash, false, false);
            yield return moneyRefreshTime;
        }
    }




    public void GemUpdate()
    {

        // The format "#,###0" groups thousands and keeps at least one digit, e.g. 12345 shows as
        // 12,345 and 0 as 0.
        scienceDisplay.text = science.ToString("#,###0");

    }


    public void PrestigePointUpdate()
    {
        prestigePointsDisplay.text = prestigePoints.ToString("#,###0");
    }
}

/*
 * Opens the zoo for a fixed $500 of cash and records when the welcome screen is done.
 * OpenZooFunction does nothing if cash is below 500. Otherwise it deducts the cost, sets the
 * static zooIsOpen flag and resets the static visitor rates. It then shows the improvement panel
 * and visitor objects, restarts visitors and UI updates, starts the help comment timer and sends
 * an analytic.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class OpenZoo : MonoBehaviour
{
    public GameObject improvementButton;
    public GameObject improvementButton2;
    public GameObject improvementPanel;

    public GameObject visitors;
    public GameObject visitorIcon;
    public GameObject visitorDisplay;

    public static bool welcomeScreenDone;

    public Visitors visitorRestart;
    public Help help;
    public Stats stats;
    public UIManager uiManager;
    public UIUpdates uiUpdates;

    public GameObject buyMultiplier;



    public static bool zooIsOpen;



    //Function to open Zoo ask for payment
    public void OpenZooFunction()
    {
        // Exactly 500 is enough; for example, 520 cash leaves 20 after opening, while 499 leaves
        // everything unchanged.
        if (Money.cash >= 500)
        {
            uiManager.ClickOffFunction();
            uiManager.panelIsHiddenTrue1();
            Money.cash = Money.cash - 500;
            zooIsOpen = true;
            // The visitor bonus, boost and income values are set here, before VisitorRestart and
            // VisitorUIUpdate run later in this method.
            Visitors.visitorsBonus = 0f;
            Visitors.visitorsBoost = 1f;
            Visitors.visitorIncome = 0.1f;
            Visitors.visitorIncomeBonus = 0f;

            improvementPanel.SetActive(true);
            improvementButton.SetActive(false);
            improvementButton2.SetActive(true);
            uiManager.panelIsHiddenFalse();
            visitors.SetActive(true);
            visitorDisplay.SetActive(true);
            visitorRestart.VisitorRestart();
            uiUpdates.StartImprovementUIUpdate();
            UIManager.improvementsOpen = true;
            visitorRestart.VisitorUIUpdate();

            Help.nextCommentTime = DateTime.Now;
            help.HelpCommentTimerStart();
            help.OpenZooHelp();
            uiManager.bottomPanelButtonImage[1].color = uiManager.orangeColor;
            uiUpdates.ZooGateOpenClose();

            stats.OpenZooAnalytic();
        }
    }

    public void WelcomeScreenDone()
    {
        welcomeScreenDone = true;
    }

}

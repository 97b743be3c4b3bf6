using UnityEngine;

public class AnimalUpgradeSelector : MonoBehaviour
{
    //Statics read by UIUpdates, AnimalToolTips and Trader
    public static int uP;
    public static int toolTipInt;
    public static int tradeNumberStatic;

    //Int Start

    //The species of this upgrade button
    public int upgradeInt;
    //The species of this animal picture
    public int toolTipInteger;
    //The trade slot (1, 2 or 3) of this cancel button
    public int tradeNumber;

    //Int End

    public UpgradeManager2 upgradeManager2;
    public UIManager uiManager;
    public Help help;
    public AnimalToolTips animalToolTips;
    public Trader trader;


    public void UpgradeSelect()
    {
        uP = upgradeInt;
        upgradeManager2.i = upgradeInt;
        uiManager.IsHiddenFalse();
        upgradeManager2.UpdateUpgradePanelStart();
        // The tutorial waits for this before it explains the upgrade panel.
        help.UpgradeClickedBool();
    }

    public void ToolTipSelect()
    {
        toolTipInt = toolTipInteger;
        animalToolTips.AnimalStats();
    }

    public void TradeCancelSelect()
    {
        tradeNumberStatic = tradeNumber;
        trader.TradeCancel();
    }
}

//Slots of UIManager.bottomPanelButton that stay locked until the tutorial is done
public enum BottomPanelPos
{
    achievement = 2,
    stats = 3,
    exchange = 5,
    hire = 6
}

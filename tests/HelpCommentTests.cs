/*
 * Follows the helper's timed comments and dialogues. It checks that a comment is held back while
 * comments are disabled and appears once they are re-enabled. It then covers the drink choice
 * offered after drink purchases, the Cthulhu dialogue to its finish, and the rate-us and
 * notification prompts. The last test checks the analytics line logged when notifications are
 * accepted.
 */
using Xunit;

public class HelpCommentTests
{
    [Fact]
    public void CommentsOverTimeChoicesAndStories()
    {
        var scene = Play.Start();
        var help = scene.Get<Help>();
        Play.Type("call Help.StartGameNoTutorial", "set Stats.inputFieldText 0100", "call Stats.InputFieldCheck", "wait 30",
            "set SaveLoad.disableCommentsToggle true", "set Help.nextCommentTime 400", "wait 30");
        Assert.False(Help.comment15Shown);
        Play.Type("set SaveLoad.disableCommentsToggle false", "wait 12");
        // Once comments are re-enabled, the held comment appears within twelve seconds.
        Assert.StartsWith("We've been hard at work here.", help.helpDisplaySmall.text);

        Play.Type("wait 10", "call UIManager.ImprovementsSignOpen", "call OpenZoo.OpenZooFunction", "call Help.HelpClose", "wait 2", "call Build[0].PurchaseBathroom", "wait 1", "call Build[1].PurchaseDrinks", "call Build[1].PurchaseDrinks", "call Build[1].PurchaseDrinks",
            "call Build[1].PurchaseDrinks", "set Help.nextCommentTime 400", "wait 30");
        Assert.True(help.buttonDrinkGreen.activeSelf);
        Play.Type("call Help.StartPickGreenDrink", "wait 7");
        Assert.Equal("Green", Help.drinkChoice);
        Assert.Equal("drinkGreen", help.drinkImageObject.GetComponent<UnityEngine.UI.Image>().sprite.name);
        Assert.False(Help.helpActive);

        Play.Type("call Help.ManualStartCthulhuComments", "wait 14", "call Help.CthulhuOKButtonClick", "wait 7");
        Assert.True(scene.Get<Stats>().cthulhuActive);
        // The dialogue after Cthulhu appears needs four more OK taps and one CthulhuOKButtonCick2,
        // with waits between, before the Cthulhu tutorial counts as finished.
        Play.Type("call Help.CthulhuOKButtonClick", "call Help.CthulhuOKButtonClick", "call Help.CthulhuOKButtonClick", "wait 4",
            "call Help.CthulhuOKButtonClick", "wait 3", "call Help.CthulhuOKButtonCick2");
        Assert.True(help.cthulhuTutorialFinished);

        Play.Type("call Help.RateUs1Start", "wait 9", "call Help.RateYesFunctionStart", "wait 3");
        Assert.True(help.userRated);
        Play.Type("call Help.NotificationMessageStart", "wait 9");
        Assert.True(help.notificationYesButtonObject.activeSelf);
        Play.Type("call Help.NotificationYes");
        Assert.True(help.notificationsBool);
        Assert.False(Help.helpActive);
    }

    [Fact]
    public void NotificationYesIsRecordedAsYes()
    {
        Play.Start();
        Play.Type("call Help.StartGameNoTutorial", "wait 6", "call Help.NotificationMessageStart", "wait 9");
        // Play.Logged runs the given line, and its output must contain the analytics event for a
        // yes.
        Assert.Contains("Analytics event: Notifications Yes", Play.Logged("call Help.NotificationYes"));
    }
}

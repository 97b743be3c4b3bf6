/*
 * Checks earnings for time away and the guard against a clock set backwards. The time away is
 * given by setting PlayerPrefs.sysString while paused or after quitting. Resuming or restarting
 * then makes GameTime credit visitor income at 0.55 of the per-second rate, as the expected values
 * show. A negative time away marks the player as a cheater, pays nothing, and the flag is stored
 * in the save.
 */
using UnityEngine;
using Xunit;

public class TimeAwayTests
{
    [Fact]
    public void IdleEarningsOnResumeAndCappedOnNextStart()
    {
        string folder = Play.NewFolder();
        var scene = Play.Start(folder);
        var gameTime = scene.Get<GameTime>();
        Assert.True(gameTime.secondsSinceClose < 1); // no sysString yet: no time away
        // Code 0100 and opening the zoo give a visitor income to earn from; the pause comes before
        // sysString is set so that the resume reads it.
        Play.Type("call Help.StartGameNoTutorial", "set Stats.inputFieldText 0100", "call Stats.InputFieldCheck",
            "call UIManager.ImprovementsSignOpen", "call OpenZoo.OpenZooFunction", "wait 2", "pause", "set PlayerPrefs.sysString 1000");
        float cash = Money.cash;
        Play.Type("resume");
        // 1000 seconds away pays incomePerSec × 1000 × 0.55. 1000 seconds is 16.67 minutes, which
        // the text shows as 16.
        Assert.Equal(Visitors.incomePerSec * 1000 * 0.55f, gameTime.visitorIdleIncome, 2);
        Assert.Equal(cash + gameTime.visitorIdleIncome, Money.cash, 2);
        Assert.Equal("You were gone for 16 minutes earning", gameTime.idleTimeDisplay.text);
        Assert.True(gameTime.idlePanel.activeSelf);
        // Escape is pressed up to 30 times, stopping once the welcome-back panel is closed.
        for (int i = 0; i < 30 && UIManager.welcomeBackPanelOpen; i++) Play.Type("key escape");
        Play.Type("wait 1");
        Assert.False(gameTime.idlePanel.activeSelf);

        EngineLoop.Send("OnApplicationQuit");
        // 100000 seconds away on the next start is credited as only 7200 seconds (120 minutes),
        // and the text reads "greater than 120 minutes".
        Play.Type("set PlayerPrefs.sysString 100000");
        cash = Money.cash;
        scene = Play.Start(folder);
        gameTime = scene.Get<GameTime>();
        Assert.Equal(Visitors.incomePerSec * 7200 * 0.55f, gameTime.visitorIdleIncome, 2);
        Assert.Equal(cash + gameTime.visitorIdleIncome, Money.cash, 2);
        Assert.Equal("You were gone for greater than 120 minutes earning", gameTime.idleTimeDisplay.text);
        Assert.True(gameTime.idlePanel.activeSelf);
    }

    [Fact]
    public void ClockSetBackWithZooClosedMarksCheater()
    {
        string folder = Play.NewFolder();
        var scene = Play.Start(folder);
        Play.Type("call Help.StartGameNoTutorial", "call BuyMultiplier[1].BuyMultiplierButton", "call BuySell[0].Buy", "pause",
            "set PlayerPrefs.sysString -3600");
        float cash = Money.cash;
        int born = scene.Animals[0].animalsBorn, dead = scene.Animals[0].animalsDead;
        Play.Type("resume");
        // Resuming after negative time away sets the cheater flag, shows the time-travel message
        // and leaves cash unchanged.
        Assert.True(GameTime.cheater);
        Assert.True(scene.Animals[0].animalsBorn >= born && scene.Animals[0].animalsDead >= dead); // none taken back in negative time
        Assert.Equal("Seems you time traveled backwards... Interesting", scene.Get<GameTime>().idleTimeDisplay.text);
        Assert.Equal(cash, Money.cash);

        EngineLoop.Send("OnApplicationQuit");
        // The flag is cleared by hand so that seeing it true after the start cannot be left over
        // from this session.
        GameTime.cheater = false;
        Play.Start(folder);
        Assert.True(GameTime.cheater); // kept by the save
    }
}

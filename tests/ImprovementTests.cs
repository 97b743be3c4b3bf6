/*
 * Buys the 23 zoo improvements in reveal order and plays the robo-monkey dialogue. Purchase holds
 * each build's method name by index, so Build[j] is always called with Purchase[j]. The first test
 * checks each price, the reveal order and the visitor bonuses. The second buys builds 0 to 19 and
 * lets Story tap through until the monkey apocalypse starts and ends.
 */
using Xunit;

public class ImprovementTests
{
    static readonly string[] Purchase = { "PurchaseBathroom", "PurchaseDrinks", "PurchaseBurger", "PurchaseBugExhibit", "PurchaseSafari",
        "improvement4", "PurchaseReptileExhibit", "improvement6", "improvement7", "PurchaseBirdExhibit", "improvement9", "improvement10",
        "PurchaseReptileExhibit2", "improvement12", "improvement13", "PurchaseAquarium", "improvement15", "improvement16", "PurchaseExhibit6",
        "improvement18", "PurchaseExhibit7", "improvement20", "PurchaseExhibit8" };

    [Fact]
    public void EachImprovementInTurnPaysRaisesAndRevealsTheNext()
    {
        var scene = Play.Start();
        Play.Type("call Help.StartGameNoTutorial", "set Stats.inputFieldText 0222", "call Stats.InputFieldCheck", "call UIManager.ImprovementsSignOpen", "call OpenZoo.OpenZooFunction");
        for (int j = 0; j < 23; j++)
        {
            var b = scene.Builds[j];
            float cost = b.cost, cash = Money.cash;
            // Before build j is bought, build j + 1 is tried and must stay at count 0; the last
            // build has no successor to try.
            if (j < 22) Play.Type("call Build[" + (j + 1) + "]." + Purchase[j + 1]); // not revealed yet: refused
            Play.Type("call Build[" + j + "]." + Purchase[j]);
            Assert.Equal(1, b.count);
            // The tolerance scales with cash, at one millionth of it.
            Assert.Equal(cash - cost, Money.cash, cash * 1e-6f);
            if (j < 22) Assert.Equal(0, scene.Builds[j + 1].count);
        }
        Assert.Equal("Purchased", scene.Builds[19].costDisplay.text);
        // With all 23 bought, the income multiplier is 1, the same value it returns to when the
        // apocalypse ends in the second test.
        Assert.Equal(1f, Visitors.visitorIncomeMultiplier);
        Assert.Equal(1f + 0.1f + 0.4f + 2.5f + 30f + 200f, Visitors.visitorsMultiplyBonus, 3); // as each shows: +10 %, +40 %, … +20,000 %
        Assert.Equal(6084f, Visitors.visitors);
        float[] next = new float[23];
        for (int j = 0; j < 23; j++) next[j] = scene.Builds[j].cost;
        // The improvements panel is opened twice, and every cost must match the recorded value.
        Play.Type("call UIManager.ImprovementsOpen", "call UIManager.ImprovementsOpen");
        for (int j = 0; j < 23; j++) Assert.Equal(next[j], scene.Builds[j].cost);
    }

    // Plays the dialogue as a player would: taps OK whenever an OK button shows, lets the 2-minute pause pass.
    static void Story(Help help, System.Func<bool> done)
    {
        // At most 200 rounds of 3 seconds, so 600 s of game time; done is checked before each
        // round.
        for (int i = 0; i < 200 && !done(); i++)
        {
            Play.Type("wait 3");
            // Setting roboMonkeyTime1 to 200 while its timer runs is how the loop gets past the
            // pause instead of waiting it out.
            if (help.roboMonkeyTimerActive1) Play.Type("set Help.roboMonkeyTime1 200");
            if (help.roboMonkeyButtonOK.activeSelf || help.roboMonkeyButtonOK2.activeSelf || help.roboMonkeyButtonOK3.activeSelf || help.roboMonkeyButtonOK4.activeSelf)
                Play.Type("call Help.RoboMonkeyOK");
        }
    }

    [Fact]
    public void RoboMonkeyStoryRunsToTheEndOfTheMonkeyApocalypse()
    {
        var scene = Play.Start();
        var help = scene.Get<Help>();
        Play.Type("call Help.StartGameNoTutorial", "set Stats.inputFieldText 0222", "call Stats.InputFieldCheck", "call UIManager.ImprovementsSignOpen", "call OpenZoo.OpenZooFunction");
        for (int j = 0; j <= 19; j++) Play.Type("call Build[" + j + "]." + Purchase[j]);
        // With builds 0 to 19 bought, the visitor income multiplier is 3 before the story starts.
        Assert.Equal(3f, Visitors.visitorIncomeMultiplier);
        Story(help, () => help.monkeyApocalypse);
        Assert.True(help.monkeyApocalypse);
        // During the apocalypse the first improvement image shows the banana sprite.
        Assert.Equal(help.banana, help.improvementImages[0].sprite);
        // Builds 20 and 21 are bought before the story runs to the apocalypse's end. After that
        // the multiplier is back to 1, the original sprite returns, and build 21 reads Purchased.
        Play.Type("call Build[20].PurchaseExhibit7", "call Build[21].improvement20");
        Story(help, () => !help.monkeyApocalypse);
        Assert.False(help.monkeyApocalypse);
        Assert.Equal(1f, Visitors.visitorIncomeMultiplier);
        Assert.Equal(help.originalImprovementSprites[0], help.improvementImages[0].sprite);
        Assert.Equal("Purchased", scene.Builds[21].costDisplay.text);
    }
}

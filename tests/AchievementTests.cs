/*
 * Checks the "Own 100 Dung Beetles" milestone from a fresh game driven by typed console lines. It
 * must pop up exactly once, show its progress on the achievements tabs and pay its gem reward. It
 * must also not be counted again after a quit and restart from the same save folder. PopUps is the
 * shared probe, and both tests read the static Achievements.achievementCount after calling it.
 */
using UnityEngine;
using Xunit;

public class AchievementTests
{
    // Runs the game a second at a time and counts the times the milestone pop-up comes up.
    static int PopUps(Achievements a, int seconds)
    {
        int shown = 0;
        bool was = false;
        for (int s = 0; s < seconds; s++)
        {
            Play.Type("wait 1");
            // Only a rising edge counts. A panel that stays active across several seconds adds
            // one, so a second pop-up would need the panel to close and come back.
            if (a.achievementDisplayPanel.activeSelf && !was) shown++;
            was = a.achievementDisplayPanel.activeSelf;
        }
        return shown;
    }

    [Fact]
    public void MilestonePopsUpOnceShowsOnBothTabsAndPaysItsReward()
    {
        var scene = Play.Start();
        var a = scene.Get<Achievements>();
        // The count starts at 9, so earning the milestone must take it to exactly 10. The third
        // multiplier button followed by one Buy gives the 100 beetles the milestone asks for.
        Play.Type("call Help.StartGameNoTutorial", "set Achievements.achievementCount 9", "call BuySell[0].cheat",
            "call BuyMultiplier[2].BuyMultiplierButton", "call BuySell[0].Buy");
        Assert.Equal(1, PopUps(a, 60));
        Assert.Equal(10, Achievements.achievementCount);
        Assert.Equal("Own 100 Dung Beetles", a.achievementDescriptionDisplay.text);
        Assert.True(a.achievementAvailableIcon.activeSelf);

        Play.Type("call UIManager.AchievementsOpen", "call Achievements.AchievementsMethod2Start", "wait 5");
        Assert.Equal("1 / 5", a.goalText[0].text);
        Assert.Equal("100 / 1,000", a.animalText[0].text);
        Assert.Same(a.starBright, a.star[0].sprite);
        Assert.Same(a.starDark, a.star[1].sprite);
        Assert.Same(a.achievementSprite[0], a.animalImage[0].sprite);
        Assert.Equal("Rewards: 1", a.achievementRewardButtonDisplay.text);
        Assert.True(a.rewardButton.interactable);

        Play.Type("call UIManager.panelIsHiddenFalse14", "call Achievements.AchievementRewardSetup", "call Achievements.AchievementRewardClaim");
        // Gems start at 0 in a fresh game, so the 3 is the whole reward.
        Assert.Equal(3, Money.science);
        Assert.Equal("Rewards: 0", a.achievementRewardButtonDisplay.text);
        Assert.False(a.rewardButton.interactable);
    }

    [Fact]
    public void MilestoneEarnedBeforeRestartIsNotCountedAgain()
    {
        string folder = Play.NewFolder();
        var scene = Play.Start(folder);
        Play.Type("call Help.StartGameNoTutorial", "call BuySell[0].cheat", "call BuyMultiplier[2].BuyMultiplierButton",
            "call BuySell[0].Buy", "wait 30");
        Assert.Equal(1, Achievements.achievementCount);
        EngineLoop.Send("OnApplicationQuit");

        scene = Play.Start(folder);
        // The scene restarted from the same folder still holds the 100 beetles, yet 30 seconds
        // bring no pop-up and the count stays at 1.
        Assert.Equal(0, PopUps(scene.Get<Achievements>(), 30));
        Assert.Equal(1, Achievements.achievementCount);
        Assert.True(scene.Animals[0].count >= 100);
    }
}

/*
 * Exercises the game's outside services as the test host provides them: store purchases, Google
 * Play sign-in and achievements, notifications and Firebase messages, codes and debug buttons, and
 * the beta reward with its links. Many checks read the console through Play.Output or Play.Logged
 * and count a message by splitting the log on it, so n pieces mean n - 1 occurrences. Purchases
 * pay only when StandInStore completes them, not through the buy calls. Tests that need state to
 * persist quit and restart on the same folder.
 */
using System;
using System.IO;
using CompleteProject;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

// Jobs 21-25: purchases, Google Play, notifications and Firebase, codes and debug buttons, beta reward and links.
public class ServicesTests
{
    [Fact]
    public void PurchasesAreDeclinedAndPayOnlyWhenTheStoreCompletesThem()
    {
        var scene = Play.Start();
        var rare = scene.Get<RareAnimals>();
        var stats = scene.Get<Stats>();
        Play.Type("call Help.StartGameNoTutorial");
        // The eleven calls must log three "no button fires this" notices and seven failed
        // purchases, and restoring purchases is refused for Android.
        string log = Play.Logged("call Purchaser.BuyConsumable1", "call Purchaser.BuyConsumable2", "call Purchaser.BuyConsumable3",
            "call Purchaser.BuyConsumable4", "call Purchaser.BuyNonConsumable1", "call Purchaser.BuyNonConsumable2",
            "call Purchaser.BuyNonConsumable3", "call Purchaser.RestorePurchases",
            "call RareAnimals.UnlockTrex", "call RareAnimals.UnlockRareIAP", "call Stats.DisableAds");
        Assert.Equal(3, log.Split("(no button fires this: nothing happens)").Length - 1);
        Assert.Equal(7, log.Split("OnPurchaseFailed: FAIL").Length - 1);
        Assert.Contains("RestorePurchases FAIL. Not supported on this platform. Current = Android", log);
        // Nothing was paid: no gems, neither rare animal 18 nor 19 unlocked, and ads not disabled.
        Assert.Equal(0, Money.science);
        Assert.False(rare.animalUnlockedBool[18] || rare.animalUnlockedBool[19] || stats.adsDisablePurchase);

        log = Play.Output(() =>
        {
            // Each of the four gem products completes with Complete, and together they add 880
            // gems, counted in both Money.science and Stats.gemsPurchased.
            foreach (var id in new[] { "gempurchase1", "gempurchase2", "gempurchase3", "gempurchase4" })
                Assert.Equal(PurchaseProcessingResult.Complete, StandInStore.CompletePurchase(id));
            Assert.Equal(880, Money.science);
            Assert.Equal(880, Stats.gemsPurchased);
            // Each non-consumable grants its item at once: rare animal 18, rare animal 19 and the
            // ad-free purchase.
            StandInStore.CompletePurchase(Purchaser.kProductIDNonConsumable1);
            Assert.True(rare.animalUnlockedBool[18]);
            StandInStore.CompletePurchase(Purchaser.kProductIDNonConsumable2);
            Assert.True(rare.animalUnlockedBool[19]);
            StandInStore.CompletePurchase(Purchaser.kProductIDNonConsumable3);
            Assert.True(stats.adsDisablePurchase);
            Play.Type("wait 3");
        });
        // After the three-second wait, science stands 100 + 400 above the 880 paid for gems. The
        // captured log, which covers the completions and the wait, must hold no "Exception".
        Assert.Equal(880 + 100 + 400, Money.science);
        Assert.DoesNotContain("Exception", log);
    }

    [Fact]
    public void GooglePlaySignsInReportsAchievementsAndSignsOutForGood()
    {
        string folder = Play.NewFolder();
        var scene = Play.Start(folder);
        var save = scene.Get<SaveLoad>();
        // A new game starts signed in, with the button offering to sign out.
        Assert.Equal("Signed in as: Player", save.authStatus.text);
        Assert.Equal("Sign Out", save.signInButtonText.text);
        Play.Type("call Help.StartGameNoTutorial", "call BuySell[0].cheat4", "call UIManager.ImprovementsSignOpen", "call OpenZoo.OpenZooFunction", "wait 5");
        Assert.Contains("Play Games achievements: ACHIEVEMENT_ID_VISITORS_IN_ZOO", Play.Logged("call Achievements.ShowAchievements"));

        // SignIn while already signed in signs the player out: the status reads "Not signed in",
        // the button offers sign-in, and the achievements button stops responding and logs that it
        // is not interactable.
        Play.Type("call UIManager.SettingsOpen", "call UIManager.GooglePlayPanelOpen", "call SaveLoad.SignIn", "wait 2");
        Assert.Equal("Not signed in", save.authStatus.text);
        Assert.Equal("Sign In", save.signInButtonText.text);
        Assert.False(scene.Get<UIManager>().googlePlayAchievementsButton.interactable);
        Assert.Contains("(button not interactable: nothing happens)", Play.Logged("call Achievements.ShowAchievements"));

        // After a restart the player is still signed out, so the sign-out lasts beyond the
        // session. Only the manual sign-in signs the player in again and re-enables the
        // achievements button.
        EngineLoop.Send("OnApplicationQuit");
        scene = Play.Start(folder);
        Assert.False(Social.localUser.authenticated);
        Play.Type("call SaveLoad.GooglePlayManualSignIn");
        Assert.Equal("Signed in as: Player", scene.Get<SaveLoad>().authStatus.text);
        Assert.True(scene.Get<UIManager>().googlePlayAchievementsButton.interactable);
    }

    [Fact]
    public void LeavingSchedulesTheIdleNotificationAndFirebaseEventsAreLogged()
    {
        // Starting the game logs a Firebase registration token of 32 lowercase hex digits.
        Assert.Matches("Received Registration Token: [0-9a-f]{32}", Play.Output(() => Play.Start()));
        // Pausing schedules exactly one notification, due after Build.maxIdleTime seconds, and
        // resuming cancels it.
        Play.Type("call Help.StartGameNoTutorial", "pause");
        var note = Assert.Single(UTNotifications.Manager.Instance.Scheduled);
        Assert.Equal(Build.maxIdleTime, note.triggerInSeconds);
        Play.Type("resume");
        Assert.Empty(UTNotifications.Manager.Instance.Scheduled);

        Assert.Contains("Received a new message from: sender-1", Play.Logged("message sender-1"));
    }

    [Fact]
    public void EachCodePaysOnceAndDebugButtonsDoWhatTheySay()
    {
        var scene = Play.Start();
        var stats = scene.Get<Stats>();
        var rare = scene.Get<RareAnimals>();
        Play.Type("call Help.StartGameNoTutorial");
        // The state string joins the currencies, zoos sold, the ad-free purchase and rare animals
        // 18 and 19, so any payout a code makes shows up as a change in it.
        Func<string> state = () => string.Join(" ", Money.cash, Money.science, Money.prestigePoints, Stats.zoosSold,
            stats.adsDisablePurchase, rare.animalUnlockedBool[18], rare.animalUnlockedBool[19]);
        // Each code must change the state on its first check and leave it unchanged when checked
        // again with the same text, so every listed code pays exactly once.
        foreach (var code in ("0100 0132 0356 0682 0952 0587 0222 0119 0998 1444 1555 1130 1140 1197 1193 1800 1001 " +
            "3896 3478 3655 3221 3338 3350 3800 3900 4092 4511 4650 2640 2879 2364 2588 2224 2226 2210 2833").Split(' '))
        {
            string before = state();
            Play.Type("set Stats.inputFieldText " + code, "call Stats.InputFieldCheck");
            string paid = state();
            Assert.NotEqual(before, paid);
            Play.Type("call Stats.InputFieldCheck");
            Assert.Equal(paid, state());
        }

        // The currencies and zoos sold are zeroed so that the debug buttons' results can be
        // compared as exact amounts.
        Stats.zoosSold = 0;
        Money.cash = Money.science = Money.prestigePoints = 0;
        Play.Type("call BuySell[0].cheat", "call BuySell[0].cheat3", "call BuySell[0].cheat250Gems", "call BuySell[0].cheat250Gems",
            "call Stats.cheat1", "call Stats.Cheat1000Fossils", "call Stats.cheatZoosSold");
        // Compared as one tuple, the totals must be 100000 cash, 150 science, 1000 prestige points
        // and 1 zoo sold, and the weight must be at least 1000000.
        Assert.Equal((100000f, 150, 1000, 1), (Money.cash, Money.science, Money.prestigePoints, Stats.zoosSold));
        Assert.True(Stats.weight >= 1000000);

        var challenge = scene.Get<Challenge>();
        challenge.challengeStartUpperButtonObject.SetActive(true); // as the challenge checker shows it
        // Starting the challenge makes it active, and moving 24 hours forward ends it and leaves
        // its reward ready.
        Play.Type("call Challenge.StartChallenge", "wait 2");
        Assert.True(challenge.challengeActiveBool);
        Play.Type("call Challenge.MoveForward24Hours", "wait 2");
        Assert.False(challenge.challengeActiveBool);
        Assert.True(challenge.challengeRewardReady);
    }

    [Fact]
    public void BetaRewardIsOfferedToAnOldZooAndClaimedOnceLinksOpen()
    {
        string folder = Play.NewFolder();
        var scene = Play.Start(folder);
        // Setting zooStart to 300000000 makes an old zoo, yet within this session the beta reward
        // panel stays hidden.
        Play.Type("call Help.StartGameNoTutorial", "call BuySell[0].cheat4", "call AnimalUnlock.UnlockAnimal",
            "call AnimalUnlock.UnlockAnimal", "set Stats.zooStart 300000000", "wait 3");
        Assert.False(scene.Get<SaveLoad>().betaRewardPanel.activeSelf);
        EngineLoop.Send("OnApplicationQuit");

        // After a restart on the same folder, the panel appears within three seconds.
        var save = Play.Start(folder).Get<SaveLoad>();
        Play.Type("wait 3");
        Assert.True(save.betaRewardPanel.activeSelf);
        int gems = Money.science;
        // Claiming adds 50 gems and opens the rating panel.
        Play.Type("call SaveLoad.BetaRewardClaim");
        Assert.Equal(gems + 50, Money.science);
        Assert.True(save.betaRatePanel.activeSelf);
        // The three link calls log two store-page URLs and one forum URL.
        string log = Play.Logged("call SaveLoad.BetaReviewFunction", "call SaveLoad.RedditLink", "call Help.RateYesFunctionStart", "wait 3");
        Assert.Equal(2, log.Split("OpenURL: market://details?id=").Length - 1);
        Assert.Contains("OpenURL: https://www.reddit.com/r/", log);
        EngineLoop.Send("OnApplicationQuit");

        // A third start shows no panel, so the claim was saved and the reward is not offered
        // again.
        save = Play.Start(folder).Get<SaveLoad>();
        Play.Type("wait 3");
        Assert.False(save.betaRewardPanel.activeSelf);
    }
}

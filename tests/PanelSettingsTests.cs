/*
 * Drives one game through its panels, the back key, settings, tooltips, pinch zoom and backdrop
 * scrolling by typing host commands and checking the scene objects that result. Settings are
 * checked across a quit and a fresh Play.Start on the same folder. Play.Start resets the game's
 * statics, so anything that survives must have come back through the save. The second test checks
 * that closing a rare-animal detail panel with the back key leaves the next panel call free to
 * open that panel instead of quitting.
 */
using UnityEngine;
using Xunit;

public class PanelSettingsTests
{
    [Fact]
    public void PanelsBackKeySettingsTooltipsAndPinch()
    {
        string folder = Play.NewFolder();
        var scene = Play.Start(folder);
        var ui = scene.Get<UIManager>();
        // Boosts is opened first so that the next step can show that opening settings and then
        // help hides it.
        Play.Type("call Help.StartGameNoTutorial", "call UIManager.BoostsOpen", "wait 1");
        Assert.True(ui.boostsPanel1.activeSelf);
        Play.Type("call UIManager.SettingsOpen", "call UIManager.HelpPanelOpen", "wait 1");
        Assert.False(ui.boostsPanel1.activeSelf);
        // The back key unwinds one level at a time: the first press closes help and leaves
        // settings showing, and the second press closes settings.
        Play.Type("key escape");
        Assert.False(ui.settingsHelpPanel.activeSelf);
        Assert.True(ui.settingsPanel1.activeSelf);
        Play.Type("key escape");
        Assert.False(ui.settingsPanel1.activeSelf);

        // A mute toggle set to false means muted, as the assertions after it show. Frame rate and
        // animation are changed in the same batch so that all of them can be checked again after
        // the restart.
        Play.Type("set SaveLoad.soundMuteButton false", "set SaveLoad.musicMuteButton false", "call SaveLoad.ChangeFrameRate",
            "call UIUpdates.AnimationEnableDisable");
        Assert.True(scene.Get<AudioUnit>().audioSource.mute);
        Assert.Equal(30, Application.targetFrameRate);
        // Quitting writes the save that the next start reads back, so the mute state, the frame
        // rate of 30 and the disabled fountain animation checked below must be restored from it.
        EngineLoop.Send("OnApplicationQuit");
        scene = Play.Start(folder);
        Assert.True(scene.Get<AudioUnit>().audioSource.mute && scene.Get<AudioUnit>().musicSource.mute);
        Assert.False(scene.Get<SaveLoad>().soundMuteButton.isOn);
        Assert.Equal(30, Application.targetFrameRate);
        Assert.False(scene.Get<UIUpdates>().fountainAnimator.enabled);
        // Turning the sound toggle back on unmutes the audio source at once, without a restart.
        Play.Type("set SaveLoad.soundMuteButton true");
        Assert.False(scene.Get<AudioUnit>().audioSource.mute);

        var tips = scene.Get<AnimalToolTips>();
        // Selecting the first animal's upgrade opens its tooltip, whose first stat line begins
        // "Bought: ".
        Play.Type("call AnimalUpgradeSelector[0].ToolTipSelect");
        Assert.True(tips.toolTip.activeSelf);
        Assert.StartsWith("Bought: ", tips.statDisplay[0].text);
        Play.Type("call AnimalToolTips.ToolTipClose", "call AchievementToolTips.ToolTipActivate");
        Assert.False(tips.toolTip.activeSelf);
        Assert.True(scene.Get<AchievementToolTips>().toolTip.activeSelf);
        // The achievement tooltip is expected to close on its own within 3.1 seconds.
        Play.Type("wait 3.1");
        Assert.False(scene.Get<AchievementToolTips>().toolTip.activeSelf);

        var zoom = scene.Get<PinchZoom>().zooScrollRectTransform;
        Play.Type("touch 100 100 -10 -10 200 200 10 10");
        // After the first pinch the zoo scroll view's scale is 1.3, compared to three decimal
        // places.
        Assert.Equal(1.3f, zoom.localScale.x, 3);
        Play.Type("touch 100 100 -50 -50 300 300 50 50");
        // The wider pinch adds 0.4 × 0.01 × 141.421 ≈ 0.566 to the earlier 1.3, so the expected
        // scale is about 1.866.
        Assert.Equal(1.3f + 0.4f * 0.01f * 141.421f, zoom.localScale.x, 3);
        Play.Type("touch 100 100 -100 -100 1100 1100 800 800");
        // A far wider pinch is expected to land on exactly 3.5.
        Assert.Equal(3.5f, zoom.localScale.x, 3);

        // The zoo backdrop follows the animal summary's scroll position.
        var zooBG = scene.Get<UIUpdates>().zooBGTransform;
        Play.Type("call UIManager.AnimalSummaryOpen", "call UIUpdates.AnimalSummaryPanelLocationCheckerStart", "wait 2");
        // With the summary open and its location checker running, the backdrop sits at (691, 1150)
        // after two seconds; selecting rare animal 6 and going to it moves the backdrop to (-530,
        // 1135).
        Assert.Equal(new Vector3(691, 1150, 0), zooBG.localPosition);
        Play.Type("call IntSelect[6].RareAnimalSelector", "call UIManager.GoToUIAnimal", "wait 3");
        Assert.Equal(new Vector3(-530, 1135, 0), zooBG.localPosition);
    }

    [Fact]
    public void BackKeyOnRareAnimalDetailThenAPanelTapDoesNotQuit()
    {
        var scene = Play.Start();
        for (int i = 0; i < 30; i++) Play.Type("call UIManager.ClickOffFunction"); // panels other tests left flagged open
        Play.Type("call Help.StartGameNoTutorial", "call UIManager.RareAnimalDetailPanelOpen", "key escape");
        Assert.False(scene.Get<UIManager>().rareAnimalDetailPanel.activeSelf);
        Play.Type("call UIManager.ImprovementsOpen");
        // The escape has already closed the detail panel, so opening improvements must show that
        // panel and must not request a quit.
        Assert.False(EngineLoop.QuitRequested);
        Assert.True(scene.Get<UIManager>().improvementPanel1.activeSelf);
    }
}

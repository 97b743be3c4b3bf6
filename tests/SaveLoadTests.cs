/*
 * Checks the save files in a game's data folder: the main save written by the autosave, the backup
 * written later, restoring from that backup, deleting both and resetting, and loading the backup
 * when the main save is damaged. GameWithBackup builds the shared starting point, a four-species
 * game whose folder holds both files. Each test then quits with OnApplicationQuit and calls
 * Play.Start on the same folder, so any state seen afterwards has come from disk. The last check
 * makes a save fail and compares the main file byte for byte.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class SaveLoadTests
{
    // A game of four species, autosaved, whose first backup is written 40 seconds later.
    static string GameWithBackup()
    {
        string folder = Play.NewFolder();
        Play.Start(folder);
        // One species at the start plus three unlocks gives the four species, and the 45-second
        // wait is long enough for the main save to appear.
        Play.Type("call Help.StartGameNoTutorial", "set Stats.inputFieldText 0132", "call Stats.InputFieldCheck",
            "call AnimalUnlock.UnlockAnimal", "call AnimalUnlock.UnlockAnimal", "call AnimalUnlock.UnlockAnimal", "wait 45");
        Assert.True(File.Exists(Path.Combine(folder, "playerInfo.dat")));
        Play.Type("wait 40");
        Assert.True(File.Exists(Path.Combine(folder, "playerInfoBackup.dat")));
        return folder;
    }

    [Fact]
    public void AutosaveBackupRestoreAndReset()
    {
        string folder = GameWithBackup();
        // The fifth species is unlocked after the backup was written, so the main save holds five
        // and the backup four, which tells the two files apart below.
        Play.Type("call AnimalUnlock.UnlockAnimal");
        EngineLoop.Send("OnApplicationQuit");

        var scene = Play.Start(folder);
        Assert.Equal(5, Stats.speciesOwned);
        Assert.False(scene.Get<SaveLoad>().welcomeScreenPanel.activeSelf);
        // Loading the backup drops the count back to 4 and leaves the restore confirmation panel
        // showing.
        Play.Type("call SaveLoad.LoadBackupSaveDateDisplay", "call SaveLoad.LoadBackupSave");
        Assert.Equal(4, Stats.speciesOwned);
        Assert.True(scene.Get<SaveLoad>().restoreSaveConfirmPanel.activeSelf);

        // Deleting both saves and resetting removes the backup file and returns the new-game
        // values of one species and 150 cash. After the restart the welcome screen shows again, as
        // it does for a new game.
        Play.Type("call SaveLoad.DeleteSave", "call SaveLoad.DeleteBackupSave", "call SaveLoad.Reset");
        Assert.False(File.Exists(Path.Combine(folder, "playerInfoBackup.dat")));
        Assert.Equal(1, Stats.speciesOwned);
        Assert.Equal(150f, Money.cash);
        EngineLoop.Send("OnApplicationQuit");
        scene = Play.Start(folder);
        Assert.Equal(1, Stats.speciesOwned);
        Assert.True(scene.Get<SaveLoad>().welcomeScreenPanel.activeSelf);
    }

    [Fact]
    public void DamagedSaveLoadsTheBackupAndSavesAgain()
    {
        string folder = GameWithBackup();
        Play.Type("call AnimalUnlock.UnlockAnimal");
        EngineLoop.Send("OnApplicationQuit");
        string main = Path.Combine(folder, "playerInfo.dat");
        // Keeping only the first 500 bytes damages the main save, which held five species.
        File.WriteAllBytes(main, File.ReadAllBytes(main)[..500]);

        var scene = Play.Start(folder);
        var save = scene.Get<SaveLoad>();
        // Four species with no failed-to-load panel shows that the backup was loaded in place of
        // the damaged file.
        Assert.Equal(4, Stats.speciesOwned);
        Assert.False(save.failedToLoadPanel.activeSelf);
        // The flag is cleared first so that its return to true proves the autosave during the
        // 45-second wait succeeded. The file growing past 500 bytes shows that it was rewritten.
        save.saveSuccessfullBool = false;
        Play.Type("wait 45");
        Assert.True(save.saveSuccessfullBool);
        Assert.False(save.failedToSavePanel.activeSelf);
        Assert.True(new FileInfo(main).Length > 500);

        // A save that fails while copying the game's state leaves the last good save in place.
        byte[] good = File.ReadAllBytes(main);
        // Replacing cheatUsedBool with a new array of 100 makes the next Save fail; the file must
        // still hold the good bytes read just before.
        scene.Get<Stats>().cheatUsedBool = new bool[100];
        save.Save();
        Assert.True(save.failedToSavePanel.activeSelf);
        Assert.Equal(good, File.ReadAllBytes(main));
    }
}

/*
 * Restores a saved game. Load opens the file at saveLocation and deserializes one PlayerData
 * object with BinaryFormatter. It copies that object's fields into the static and instance state
 * of Money, Stats, Help, Achievements, anim, rareAnimals, Visitors, Boosts, trader, challenge and
 * events, then shows, hides and refreshes UI objects and restarts timers and coroutines to match.
 * Order matters throughout: versionNumber is read first so later blocks can skip fields that older
 * saves lack, Stats.speciesOwned bounds the animal loops, rare-animal setup comes before visitor
 * income reads currentBenefit, and boosts are applied before rates and prices are refreshed. Any
 * exception anywhere sends control to the catch, which tries the backup file once before showing
 * the failure panel.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;
using UnityEngine.Advertisements;
using System;
using System.Runtime.Serialization.Formatters.Binary;



public partial class SaveLoad : MonoBehaviour {




    //The Load function
    public void Load()
    {
        //Create a routine to work with binary
        FileStream file = null;
        // Everything from opening the file to the final ChangeSaveLocationToNormal sits in one
        // try. A missing file, a corrupt stream, a failed cast, or an index past the end of a
        // shorter saved array all stop the load at that point and go to the catch. Fields assigned
        // before the failure keep their loaded values, and the rest keep whatever they held before
        // Load was called.
        try{
            BinaryFormatter binary = new BinaryFormatter();
            // FileMode.Open requires the file to already exist; when it does not, File.Open throws
            // and the catch takes the backup route. The stream is held in file, which is declared
            // outside the try so the catch can still close it.
            file = File.Open(saveLocation, FileMode.Open);
            //Intantize saved player data upon deserialization as (recieve it from file) (can be int or string not just float)
            PlayerData playerData = (PlayerData)binary.Deserialize(file);

            // versionNumber is taken from the save before anything else because the blocks near
            // the end compare it against 29, 31, 34, 39 and 45 to decide which newer fields this
            // save carries. A save with versionNumber 33, for example, loads cheat flags and
            // challenge data but not the challenge end value, the escaped-animal data or the
            // statues.
            versionNumber = playerData.versionNumber;

            // fpsIs60 is only stored here; the frame rate below is chosen from batterySaver alone.
            fpsIs60 = playerData.fpsIs60;
            BuySell.free250GemsUsed = playerData.free250GemsUsed;
            lastBackUpSaveTime = playerData.lastBackupSaveTime;
            backupSaveExists = playerData.backupSaveExists;
            bottomPanelLargeActive = playerData.bottomPanelLargeActive;

            batterySaver = playerData.batterySaver;
            // Visitor income is zeroed before the zoo state is known. Only the open-zoo branch
            // further down puts the saved income back, so a closed zoo always starts with 0 income
            // whatever the save holds.
            Visitors.visitorIncome = 0;
            GameTime.cheater = playerData.cheater;

            // A save flagged as cheater shows the cheater text at once. A false flag does nothing
            // here, so this method never hides that text.
            if (GameTime.cheater == true) {
                gameTime.CheaterTextActivate();
            }


            // The saved batterySaver choice picks the frame rate. False gives 60 and hides
            // batterySaverToggle. True gives 30, shows the toggle and also runs
            // uiUpdates.AnimationDisableCheckAtStart, which is called nowhere else in this method.
            if (batterySaver == false) {
                Application.targetFrameRate = 60;
                batterySaverToggle.SetActive(false);
            } else {
                Application.targetFrameRate = 30;
                batterySaverToggle.SetActive(true);
                uiUpdates.AnimationDisableCheckAtStart();
            }

            // zooIsOpen is set early because the help-comment timer check and the large open-zoo
            // branch further down both branch on it.
            OpenZoo.zooIsOpen = playerData.zooIsOpen;

            //Tutoral & Help popups
            OpenZoo.welcomeScreenDone = playerData.welcomeScreenDone;

            // This only hides the welcome panel. The tutorial block below can show it again when
            // tutorial step 1 is still incomplete.
            if (OpenZoo.welcomeScreenDone == true) {
                welcomeScreenPanel.SetActive(false);
            }

            


            // Cash, science and prestige points are copied in as saved, and PrestigePointUpdate
            // and GemUpdate run straight after so they see the loaded values. Negative cash or
            // science is only clamped to 0 near the end of the method, after these calls.
            Money.cash = playerData.cash;
            Money.science = playerData.science;
            Money.prestigePoints = playerData.prestigePoints;
            money.PrestigePointUpdate();
            money.GemUpdate();


            // Stats.speciesOwned bounds the animal, panel and shinigami loops below and feeds the
            // visitor formula. For example, a value of 5 means anim entries 0 to 4 are loaded,
            // animal objects 0 to 4 are activated, and animal panels 2 to 5 are shown.
            Stats.speciesOwned = playerData.speciesOwned;

            help.disableComments = playerData.disableComments;

            // When comments were disabled in the save, the toggle is set on to match. When they
            // were not, the toggle is left in whatever state it already had.
            if (help.disableComments == true) {
                disableCommentsToggle.isOn = true;
                help.disableComments = true;
            }

            Help.tutorialEnable = playerData.tutorialEnable;
            Help.tutorialDecisionClicked = playerData.tutorialDecisionClicked;
            help.Tutorial1Complete = playerData.tutorial1Complete;
            help.Tutorial2Complete = playerData.tutorial2Complete;
            help.Tutorial3Complete = playerData.tutorial3Complete;
            help.tutorialSkipped = playerData.tutorialSkipped;
            help.TutorialCompleted = playerData.tutorialCompleted;
            // The tutorial resumes at its first unfinished step when the player enabled it or has
            // not yet made the choice. If step 1 is incomplete, the panels are reset and the
            // welcome screen is shown. Otherwise, if step 3 is incomplete, help part 2 restarts
            // and animal panel 1 is shown. Otherwise, an unfinished tutorial runs its ending. With
            // tutorialEnable false and tutorialDecisionClicked true, nothing in this block runs.
            if (Help.tutorialEnable == true || Help.tutorialDecisionClicked == false)
            {
                if (help.Tutorial1Complete == false)
                {
                    help.ResetPanelsDefault();
                    welcomeScreenPanel.SetActive(true);
                }
                else if (help.Tutorial3Complete == false)
                {
                    help.StartHelp2Start();
                    animalUnlock.animalPanel[1].SetActive(true);
                }
                else if (help.TutorialCompleted == false)
                {
                    help.TutorialEndStart();
                }
            }
            // This check is separate from the one above, so both can fire. A save with step 3
            // complete but TutorialCompleted false runs TutorialEndStart above and
            // ActivateNormalFeatures here. A skipped tutorial turns on normal features whatever
            // its step flags say.
            if (help.tutorialSkipped == true || help.Tutorial3Complete == true) 
            {
                help.ActivateNormalFeatures();
                animalUnlock.animalPanel[1].SetActive(true);
            }
                  
           
            // Only whether the buy multiplier was ever used is restored. The multiplier value
            // itself is set back to 1 after the boost section.
            BuyMultiplier.buyMultiplierUsed = playerData.buyMultiplierUsed;

            // The help and comment flags are copied one by one with no checks, so each one needs a
            // matching field in PlayerData or the cast above would not yield it.
            Help.help1Shown = playerData.help1Shown;
            Help.help2Shown = playerData.help2Shown;
            Help.help3Shown = playerData.help3Shown;
            Help.help4Shown = playerData.help4Shown;
            Help.help5Shown = playerData.help5Shown;
            Help.help6Shown = playerData.help6Shown;
            Help.help7Shown = playerData.help7Shown;

            Help.comment1Shown = playerData.comment1Shown;
            Help.comment2Shown = playerData.comment2Shown;
            Help.comment3Shown = playerData.comment3Shown;
            Help.comment4Shown = playerData.comment4Shown;
            Help.comment5Shown = playerData.comment5Shown;
            Help.comment6Shown = playerData.comment6Shown;
            Help.comment7Shown = playerData.comment7Shown;
            Help.comment8Shown = playerData.comment8Shown;
            Help.comment9Shown = playerData.comment9Shown;
            Help.comment10Shown = playerData.comment10Shown;

            Help.comment11Shown = playerData.comment11Shown;
            Help.comment12Shown = playerData.comment12Shown;
            Help.comment13Shown = playerData.comment13Shown;
            Help.comment14Shown = playerData.comment14Shown;
            Help.comment15Shown = playerData.comment15Shown;
            Help.comment16Shown = playerData.comment16Shown;
            Help.comment17Shown = playerData.comment17Shown;
            Help.comment18Shown = playerData.comment18Shown;
            Help.comment19Shown = playerData.comment19Shown;
            Help.comment20Shown = playerData.comment20Shown;

            Help.comment21Shown = playerData.comment21Shown;
            Help.comment22Shown = playerData.comment22Shown;
            Help.comment23Shown = playerData.comment23Shown;
            Help.comment24Shown = playerData.comment24Shown;
            Help.comment25Shown = playerData.comment25Shown;
            Help.comment26Shown = playerData.comment26Shown;
            Help.comment27Shown = playerData.comment27Shown;
            Help.comment28Shown = playerData.comment28Shown;
            Help.comment29Shown = playerData.comment29Shown;
            Help.comment30Shown = playerData.comment30Shown;

            Help.comment31Shown = playerData.comment31Shown;
            Help.comment32Shown = playerData.comment32Shown;
            Help.comment33Shown = playerData.comment33Shown;
            Help.comment34Shown = playerData.comment34Shown;
            Help.comment35Shown = playerData.comment35Shown;
            Help.comment36Shown = playerData.comment36Shown;
            Help.comment37Shown = playerData.comment37Shown;
            Help.comment38Shown = playerData.comment38Shown;
            Help.comment39Shown = playerData.comment39Shown;
            Help.comment40Shown = playerData.comment40Shown;

            Help.comment41Shown = playerData.comment41Shown;
            Help.comment42Shown = playerData.comment42Shown;
            Help.comment43Shown = playerData.comment43Shown;
            Help.comment44Shown = playerData.comment44Shown;
            Help.comment45Shown = playerData.comment45Shown;
            Help.comment46Shown = playerData.comment46Shown;
            Help.comment47Shown = playerData.comment47Shown;
            Help.comment48Shown = playerData.comment48Shown;
            Help.comment49Shown = playerData.comment49Shown;
            Help.comment50Shown = playerData.comment50Shown;

            Help.comment51Shown = playerData.comment51Shown;
            Help.comment52Shown = playerData.comment52Shown;
            Help.comment53Shown = playerData.comment53Shown;
            Help.comment54Shown = playerData.comment54Shown;
            Help.comment55Shown = playerData.comment55Shown;
            Help.comment56Shown = playerData.comment56Shown;
            Help.comment57Shown = playerData.comment57Shown;
            Help.comment58Shown = playerData.comment58Shown;
            Help.comment59Shown = playerData.comment59Shown;
            Help.comment60Shown = playerData.comment60Shown;


            Help.comment61Shown = playerData.comment61Shown;
            Help.comment62Shown = playerData.comment62Shown;
            Help.comment63Shown = playerData.comment63Shown;
            Help.comment64Shown = playerData.comment64Shown;
            Help.comment65Shown = playerData.comment65Shown;
            Help.comment66Shown = playerData.comment66Shown;
            Help.comment67Shown = playerData.comment67Shown;
            Help.comment68Shown = playerData.comment68Shown;
            Help.comment69Shown = playerData.comment69Shown;
            Help.comment70Shown = playerData.comment70Shown;

            Help.comment71Shown = playerData.comment71Shown;
            Help.comment72Shown = playerData.comment72Shown;


            // Choices and nextCommentTime are restored exactly as saved, with no range or time
            // checks applied here.
            Help.drinkChoice = playerData.drinkChoice;
            Help.costumeChoice = playerData.costumeChoice;
            Help.llamaPicked = playerData.llamaPicked;
            Help.nextCommentTime = playerData.nextCommentTime;
            Help.commercialChoice1 = playerData.commercialChoice1;

            help.userRated = playerData.userRated;
            help.roboMonkeyPart1 = playerData.roboMonkeyPart1;
            help.roboMonkeyPart2 = playerData.roboMonkeyPart2;
            help.roboMonkeyPart2Complete = playerData.roboMonkeyPart2Complete;
            help.roboMonkeyPart3 = playerData.roboMonkeyPart3;
            help.monkeyApocalypse = playerData.monkeyApocalypse;
            help.roboMonkeyTime1 = playerData.roboMonkeyTime1;
            help.roboComment1Shown = playerData.roboComment1Shown;
            help.roboComment2Shown = playerData.roboComment2Shown;
            help.roboComment3Shown = playerData.roboComment3Shown;
            help.roboMonkeyTimerActive1 = playerData.roboMonkeyTimerActive1;

            // Only one robo-monkey stage restarts: the first match in this order. First is part 1
            // active; then part 2 or its running timer; then part 2 complete with the apocalypse
            // on and part 3 not started, which also runs improvement18.RoboMonkeySetup; then part
            // 3. A save with both part 1 and part 3 true restarts only part 1.
            if (help.roboMonkeyPart1 == true)
            {
                help.RobotMonkeyStart();
            }
            else if (help.roboMonkeyPart2 == true || help.roboMonkeyTimerActive1 == true)
            {
                help.RobotMonkeyTimerFunction1Starter();
            }
            else if (help.roboMonkeyPart2Complete == true && help.monkeyApocalypse == true && help.roboMonkeyPart3 == false)
            {
                improvement18.RoboMonkeySetup();
                help.MonkeyApocalypseCommentsStart();
            }
            else if (help.roboMonkeyPart3 == true)
            {
                help.MonkeyApocalypseEndStart();
            }


            // The periodic help comments start only for an open zoo that is not in the monkey
            // apocalypse. A closed zoo, or an apocalypse in progress, leaves the comment timer
            // off.
            if (OpenZoo.zooIsOpen == true && help.monkeyApocalypse == false)
            {
                help.HelpCommentTimerStart();
            }

            // HelpCheck1Start runs only while fewer than 14 species are owned; at 14 or more it is
            // skipped.
            if (Stats.speciesOwned < 14){
                help.HelpCheck1Start();
            }


            // This uses the class field i rather than a local variable. The loop activates animal
            // objects 0 to speciesOwned - 1. With speciesOwned 3 that is animal[0], animal[1] and
            // animal[2], and i is left at 3. With 0 the loop never runs and i stays 0.
            i = 0;

            while (i <= Stats.speciesOwned - 1){
                animal[i].SetActive(true);
                i++;
            }

            stats.animalsUnlockedOnce = playerData.animalsUnlockedOnce;

            // The copy length comes from the live stats array, so the saved array must be at least
            // that long. A shorter saved array throws IndexOutOfRangeException and sends the whole
            // load to the catch. The same holds for every loop below that is sized by a live
            // array.
            for(int i = 0; i < stats.animalUnlockedOnce.Length; i++)
            {

                stats.animalUnlockedOnce[i] = playerData.animalUnlockedOnce[i];

            }

            // This raises the once-unlocked count to at least the number of species owned now. A
            // save with 5 unlocked once and 7 owned ends with 7, while one with 9 and 7 keeps 9.
            if (stats.animalsUnlockedOnce < Stats.speciesOwned)
            {
                stats.animalsUnlockedOnce = Stats.speciesOwned;
            }

            // Achievement counts load in nested tiers keyed on animalsUnlockedOnce. At 3 or more
            // the first ten groups are read, at 13 or more the next eleven, at 24 or more the next
            // nine, and at 33 or more the last eight. With 20 unlocked once, only the first two
            // tiers are read, and the later tiers keep the values they held before this load.
            if (stats.animalsUnlockedOnce >= 3)
            {
                Achievements.achievementFrogCount100 = playerData.achievementFrogCount100;
                Achievements.achievementFrogCount1000 = playerData.achievementFrogCount1000;
                Achievements.achievementFrogCount10000 = playerData.achievementFrogCount10000;

                Achievements.achievementMeerkatCount100 = playerData.achievementMeerkatCount100;
                Achievements.achievementMeerkatCount1000 = playerData.achievementMeerkatCount1000;
                Achievements.achievementMeerkatCount10000 = playerData.achievementMeerkatCount10000;

                Achievements.achievementSnakeCount100 = playerData.achievementSnakeCount100;
                Achievements.achievementSnakeCount1000 = playerData.achievementSnakeCount1000;
                Achievements.achievementSnakeCount10000 = playerData.achievementSnakeCount10000;

                Achievements.achievementBeaverCount100 = playerData.achievementBeaverCount100;
                Achievements.achievementBeaverCount1000 = playerData.achievementBeaverCount1000;
                Achievements.achievementBeaverCount10000 = playerData.achievementBeaverCount10000;

                Achievements.achievementFlamingoCount100 = playerData.achievementFlamingoCount100;
                Achievements.achievementFlamingoCount1000 = playerData.achievementFlamingoCount1000;
                Achievements.achievementFlamingoCount10000 = playerData.achievementFlamingoCount10000;

                Achievements.achievementTurtleCount100 = playerData.achievementTurtleCount100;
                Achievements.achievementTurtleCount1000 = playerData.achievementTurtleCount1000;
                Achievements.achievementTurtleCount10000 = playerData.achievementTurtleCount10000;

                Achievements.achievementMonkeyCount100 = playerData.achievementMonkeyCount100;
                Achievements.achievementMonkeyCount1000 = playerData.achievementMonkeyCount1000;
                Achievements.achievementMonkeyCount10000 = playerData.achievementMonkeyCount10000;

                Achievements.achievementFoxCount100 = playerData.achievementFoxCount100;
                Achievements.achievementFoxCount1000 = playerData.achievementFoxCount1000;
                Achievements.achievementFoxCount10000 = playerData.achievementFoxCount10000;

                Achievements.achievementPenguinCount100 = playerData.achievementPenguinCount100;
                Achievements.achievementPenguinCount1000 = playerData.achievementPenguinCount1000;
                Achievements.achievementPenguinCount10000 = playerData.achievementPenguinCount10000;

                Achievements.achievementToucanCount100 = playerData.achievementToucanCount100;
                Achievements.achievementToucanCount1000 = playerData.achievementToucanCount1000;
                Achievements.achievementToucanCount10000 = playerData.achievementToucanCount10000;

                if (stats.animalsUnlockedOnce >= 13)
                {
                    Achievements.achievementCrocodileCount100 = playerData.achievementCrocodileCount100;
                    Achievements.achievementCrocodileCount1000 = playerData.achievementCrocodileCount1000;
                    Achievements.achievementCrocodileCount10000 = playerData.achievementCrocodileCount10000;

                    Achievements.achievementKiwiCount100 = playerData.achievementKiwiCount100;
                    Achievements.achievementKiwiCount1000 = playerData.achievementKiwiCount1000;
                    Achievements.achievementKiwiCount10000 = playerData.achievementKiwiCount10000;

                    Achievements.achievementMountainGoatCount100 = playerData.achievementMountainGoatCount100;
                    Achievements.achievementMountainGoatCount1000 = playerData.achievementMountainGoatCount1000;
                    Achievements.achievementMountainGoatCount10000 = playerData.achievementMountainGoatCount10000;

                    Achievements.achievementEchidnaCount100 = playerData.achievementEchidnaCount100;
                    Achievements.achievementEchidnaCount1000 = playerData.achievementEchidnaCount1000;
                    Achievements.achievementEchidnaCount10000 = playerData.achievementEchidnaCount10000;

                    Achievements.achievementDolphinCount100 = playerData.achievementDolphinCount100;
                    Achievements.achievementDolphinCount1000 = playerData.achievementDolphinCount1000;
                    Achievements.achievementDolphinCount10000 = playerData.achievementDolphinCount10000;

                    Achievements.achievementBearCount100 = playerData.achievementBearCount100;
                    Achievements.achievementBearCount1000 = playerData.achievementBearCount1000;
                    Achievements.achievementBearCount10000 = playerData.achievementBearCount10000;

                    Achievements.achievementPlatypusCount100 = playerData.achievementPlatypusCount100;
                    Achievements.achievementPlatypusCount1000 = playerData.achievementPlatypusCount1000;
                    Achievements.achievementPlatypusCount10000 = playerData.achievementPlatypusCount10000;

                    Achievements.achievementSharkCount100 = playerData.achievementSharkCount100;
                    Achievements.achievementSharkCount1000 = playerData.achievementSharkCount1000;
                    Achievements.achievementSharkCount10000 = playerData.achievementSharkCount10000;

                    Achievements.achievementWombatCount100 = playerData.achievementWombatCount100;
                    Achievements.achievementWombatCount1000 = playerData.achievementWombatCount1000;
                    Achievements.achievementWombatCount10000 = playerData.achievementWombatCount10000;

                    Achievements.achievementZebraCount100 = playerData.achievementZebraCount100;
                    Achievements.achievementZebraCount1000 = playerData.achievementZebraCount1000;
                    Achievements.achievementZebraCount10000 = playerData.achievementZebraCount10000;

                    Achievements.achievementKoalaCount100 = playerData.achievementKoalaCount100;
                    Achievements.achievementKoalaCount1000 = playerData.achievementKoalaCount1000;
                    Achievements.achievementKoalaCount10000 = playerData.achievementKoalaCount10000;

                    if (stats.animalsUnlockedOnce >= 24)
                    {
                        Achievements.achievementKangarooCount100 = playerData.achievementKangarooCount100;
                        Achievements.achievementKangarooCount1000 = playerData.achievementKangarooCount1000;
                        Achievements.achievementKangarooCount10000 = playerData.achievementKangarooCount10000;

                        Achievements.achievementHippoCount100 = playerData.achievementHippoCount100;
                        Achievements.achievementHippoCount1000 = playerData.achievementHippoCount1000;
                        Achievements.achievementHippoCount10000 = playerData.achievementHippoCount10000;

                        Achievements.achievementGiraffeCount100 = playerData.achievementGiraffeCount100;
                        Achievements.achievementGiraffeCount1000 = playerData.achievementGiraffeCount1000;
                        Achievements.achievementGiraffeCount10000 = playerData.achievementGiraffeCount10000;

                        Achievements.achievementJaguarCount100 = playerData.achievementJaguarCount100;
                        Achievements.achievementJaguarCount1000 = playerData.achievementJaguarCount1000;
                        Achievements.achievementJaguarCount10000 = playerData.achievementJaguarCount10000;

                        Achievements.achievementRhinoCount100 = playerData.achievementRhinoCount100;
                        Achievements.achievementRhinoCount1000 = playerData.achievementRhinoCount1000;
                        Achievements.achievementRhinoCount10000 = playerData.achievementRhinoCount10000;

                        Achievements.achievementTigerCount100 = playerData.achievementTigerCount100;
                        Achievements.achievementTigerCount1000 = playerData.achievementTigerCount1000;
                        Achievements.achievementTigerCount10000 = playerData.achievementTigerCount10000;

                        Achievements.achievementWhaleCount100 = playerData.achievementWhaleCount100;
                        Achievements.achievementWhaleCount1000 = playerData.achievementWhaleCount1000;
                        Achievements.achievementWhaleCount10000 = playerData.achievementWhaleCount10000;

                        Achievements.achievementElephantCount100 = playerData.achievementElephantCount100;
                        Achievements.achievementElephantCount1000 = playerData.achievementElephantCount1000;
                        Achievements.achievementElephantCount10000 = playerData.achievementElephantCount10000;

                        Achievements.achievementGorillaCount100 = playerData.achievementGorillaCount100;
                        Achievements.achievementGorillaCount1000 = playerData.achievementGorillaCount1000;
                        Achievements.achievementGorillaCount10000 = playerData.achievementGorillaCount10000;

                        if (stats.animalsUnlockedOnce >= 33)
                        {
                            Achievements.achievementLionCount100 = playerData.achievementLionCount100;
                            Achievements.achievementLionCount1000 = playerData.achievementLionCount1000;
                            Achievements.achievementLionCount10000 = playerData.achievementLionCount10000;

                            Achievements.achievementOrcaCount100 = playerData.achievementOrcaCount100;
                            Achievements.achievementOrcaCount1000 = playerData.achievementOrcaCount1000;
                            Achievements.achievementOrcaCount10000 = playerData.achievementOrcaCount10000;

                            Achievements.achievementPandaCount100 = playerData.achievementPandaCount100;
                            Achievements.achievementPandaCount1000 = playerData.achievementPandaCount1000;
                            Achievements.achievementPandaCount10000 = playerData.achievementPandaCount10000;

                            Achievements.achievementAnimal35Count100 = playerData.achievementAnimal35Count100;
                            Achievements.achievementAnimal35Count1000 = playerData.achievementAnimal35Count1000;
                            Achievements.achievementAnimal35Count10000 = playerData.achievementAnimal35Count10000;

                            Achievements.achievementAnimal36Count100 = playerData.achievementAnimal36Count100;
                            Achievements.achievementAnimal36Count1000 = playerData.achievementAnimal36Count1000;
                            Achievements.achievementAnimal36Count10000 = playerData.achievementAnimal36Count10000;

                            Achievements.achievementAnimal37Count100 = playerData.achievementAnimal37Count100;
                            Achievements.achievementAnimal37Count1000 = playerData.achievementAnimal37Count1000;
                            Achievements.achievementAnimal37Count10000 = playerData.achievementAnimal37Count10000;

                            Achievements.achievementAnimal38Count100 = playerData.achievementAnimal38Count100;
                            Achievements.achievementAnimal38Count1000 = playerData.achievementAnimal38Count1000;
                            Achievements.achievementAnimal38Count10000 = playerData.achievementAnimal38Count10000;

                            Achievements.achievementAnimal39Count100 = playerData.achievementAnimal39Count100;
                            Achievements.achievementAnimal39Count1000 = playerData.achievementAnimal39Count1000;
                            Achievements.achievementAnimal39Count10000 = playerData.achievementAnimal39Count10000;
                        }
                    }
                }
            }

                

            // Entries 0 and 1 are always loaded whatever speciesOwned says, so a save with
            // speciesOwned 0 or 1 still restores both. Each field comes from a parallel PlayerData
            // array indexed by species, so all thirteen arrays need entries for these indices.
            for (int i = 0; i < 2; i++) {
                anim[i].count = playerData.animCount[i];
                anim[i].br = playerData.animBR[i];
                anim[i].dr = playerData.animDR[i];
                anim[i].brBoostLevel = playerData.animbrBoostLevel[i];
                anim[i].drBoostLevel = playerData.animdrBoostLevel[i];
                anim[i].spBoostLevel = playerData.animspBoostLevel[i];
                anim[i].encBoostLevel = playerData.animencBoostLevel[i];
                anim[i].animalsBorn = playerData.animBorn[i];
                anim[i].animalsDead = playerData.animDead[i];
                anim[i].animalsBought = playerData.animBought[i];
                anim[i].animalsSold = playerData.animSold[i];
                anim[i].improvementSellPriceBonus = playerData.animImprovementSellPriceBonus[i];
                anim[i].maxCount = playerData.animMaxCount[i];
            }

            // This continues from index 2 up to speciesOwned - 1. With speciesOwned 5 it loads
            // entries 2, 3 and 4, and with 2 or less it does nothing. Entries at or above
            // speciesOwned keep their current values.
            for (int i = 2; i < Stats.speciesOwned; i++)
            {
                anim[i].count = playerData.animCount[i];
                anim[i].br = playerData.animBR[i];
                anim[i].dr = playerData.animDR[i];
                anim[i].brBoostLevel = playerData.animbrBoostLevel[i];
                anim[i].drBoostLevel = playerData.animdrBoostLevel[i];
                anim[i].spBoostLevel = playerData.animspBoostLevel[i];
                anim[i].encBoostLevel = playerData.animencBoostLevel[i];
                anim[i].animalsBorn = playerData.animBorn[i];
                anim[i].animalsDead = playerData.animDead[i];
                anim[i].animalsBought = playerData.animBought[i];
                anim[i].animalsSold = playerData.animSold[i];
                anim[i].improvementSellPriceBonus = playerData.animImprovementSellPriceBonus[i];
                anim[i].maxCount = playerData.animMaxCount[i];

            }

            // AnimalInitialization runs only after every loaded anim entry has its counts, rates
            // and boost levels, so it works on the save's values.
            AnimalInitialization();

            // This shows panels 2 to speciesOwned inclusive and skips index 40. With speciesOwned
            // 5, panels 2, 3, 4 and 5 become active. Panels 0 and 1 are not touched here; panel 1
            // is shown by the tutorial checks above.
            for (int i = 2; i <= Stats.speciesOwned; i++) {
                if (i != 40){
                    animalUnlock.animalPanel[i].SetActive(true);
                }
            }

            // This removes covers 1 to speciesOwned - 1; with speciesOwned 5 that is covers 1 to
            // 4. Cover 0 is never touched here.
            for (int i = 1; i <= Stats.speciesOwned - 1; i++)
            {
                animalUnlock.animalPanelCover[i].SetActive(false);
            }

            // Exactly three rare picks are restored, at indices 0 to 2, so both arrays need at
            // least three entries.
            for (int i = 0; i<= 2; i++)
            {
                rareAnimals.pickRareAnimalInt[i] = playerData.pickRareAnimalInt[i];

            }

            rareAnimals.rareAnimalsOwned = playerData.rareAnimalsOwned;
            rareAnimals.rareAnimalUpgradesPurchased = playerData.rareAnimalUpgradesPurchased;
            rareAnimals.rerollCount = playerData.rerollCount;
            rareAnimals.totalFossilsSpent = playerData.totalFossilsSpent;
            rareAnimals.totalFossilsEarned = playerData.totalFossilsEarned;

            // Both rare-animal arrays are filled up to the length of animalUnlockedBool. That
            // means level, and both saved arrays, must be at least as long.
            for (int i = 0; i < rareAnimals.animalUnlockedBool.Length; i++)
            {
                rareAnimals.animalUnlockedBool[i] = playerData.animalUnlockedBool[i];
                rareAnimals.level[i] = playerData.rareAnimalLevel[i];
            }

            // Only owned species get their shinigami cash restored. The total below is copied
            // separately rather than summed from these entries.
            for (int i = 0; i < Stats.speciesOwned; i++)
            {
                rareAnimals.cashEarnedFromShinigami[i] = playerData.cashEarnedFromShinigami[i];
            }

            rareAnimals.cashEarnedFromShinigamiTotal = playerData.cashEarnedFromShinigamiTotal;


            rareAnimals.maxRareAnimals = playerData.maxRareAnimals;

            // Initialization runs before the benefit calculation, and both run after every
            // rare-animal field is set. currentBenefit is read further down for maxIdleTime and
            // visitor income, so those reads must stay after these two calls.
            rareAnimals.RareAnimalsInitialization();
            rareAnimals.CalculateRareAnimalBenefits();

            // These refreshes use the rare-animal state just set. They run again after the boost
            // section, which can change matingBoost and one animal's birthRate.
            uiUpdates.BirthRateUpdate();
            uiUpdates.DeathRateUpdate();
            uiUpdates.EnclosureUpdateAllAnimals();

            // A first zoo with no zoos sold and few species gets a start bonus that shrinks as
            // more species are unlocked: 1 gives 0.7, 2 gives 0.6 and 3 gives 0.3. Any other
            // count, or any sold zoo, gives 0. MatingSpeedCalc runs only at the very end, after
            // this value and the mating boost are both set.
            if (stats.animalsUnlockedOnce == 1 && Stats.zoosSold == 0)
            {
                matingSpeedBonusAtGameStart = 0.7f;
            }
            else if (stats.animalsUnlockedOnce == 2 && Stats.zoosSold == 0)
            {
                matingSpeedBonusAtGameStart = 0.6f;
            }
            else if (stats.animalsUnlockedOnce == 3 && Stats.zoosSold == 0)
            {
                matingSpeedBonusAtGameStart = 0.3f;
            }
            else
            {
                matingSpeedBonusAtGameStart = 0;
            }

            // The sum is rounded to a whole number. With currentBenefit[7] at 1800.4, the result
            // is 9000.
            Build.maxIdleTime = Mathf.RoundToInt(7200 + rareAnimals.currentBenefit[7]);

            Visitors.visitorsMultiplyBonus = playerData.visitorsMultiplyBonus;
            Visitors.visitorIncomeMultiplier = playerData.visitorIncomeMultiplier;

            // A saved multiplier of 0 would make visitorIncomeTotal, and therefore income per
            // second, zero, so 0 is replaced with 1. Any other value, negatives included, is kept
            // as saved.
            if (Visitors.visitorIncomeMultiplier == 0)
            {
                Visitors.visitorIncomeMultiplier = 1;
            }

            // Only an open zoo restores improvements and visitors. For a closed zoo, the
            // improvement and visitor fields in the save are never read, and the else branch only
            // swaps the two improvement buttons.
            if (OpenZoo.zooIsOpen == true) {
            
                    openZoo.improvementButton.SetActive(false);
                    openZoo.improvementButton2.SetActive(true);
                    openZoo.visitors.SetActive(true);
                    openZoo.visitorDisplay.SetActive(true);

                //enable improvements
                    Stats.improvementsDifferentPurchased = playerData.improvementsDifferentPurchased;

                    // Each improvement restores its cost, benefit and count as three separate
                    // saved fields. None of them is recomputed from the count here, so all three
                    // must have been saved together.
                    bathroom.cost = playerData.bathroomCost;
                    bathroom.benefit = playerData.bathroomBenefit;
                    bathroom.count = playerData.bathroomCount;

                    drinks.cost = playerData.drinksCost;
                    drinks.benefit = playerData.drinksBenefit;
                    drinks.count = playerData.drinksCount;

                    burger.cost = playerData.burgerCost;
                    burger.benefit = playerData.burgerBenefit;
                    burger.count = playerData.burgerCount;

                    bugExhibit.cost = playerData.bugExhibitCost;
                    bugExhibit.benefit = playerData.bugExhibitBenefit;
                    bugExhibit.count = playerData.bugExhibitCount;

                    safari.cost = playerData.safariCost;
                    safari.benefit = playerData.safariBenefit;
                    safari.count = playerData.safariCount;

                    improvement4.cost = playerData.improvement4Cost;
                    improvement4.benefit = playerData.improvement4Benefit;
                    improvement4.count = playerData.improvement4Count;

                    reptileExhibit.cost = playerData.reptileExhibitCost;
                    reptileExhibit.benefit = playerData.reptileExhibitBenefit;
                    reptileExhibit.count = playerData.reptileExhibitCount;

                    improvement6.cost = playerData.improvement6Cost;
                    improvement6.benefit = playerData.improvement6Benefit;
                    improvement6.count = playerData.improvement6Count;

                    improvement7.cost = playerData.improvement7Cost;
                    improvement7.benefit = playerData.improvement7Benefit;
                    improvement7.count = playerData.improvement7Count;

                    birdExhibit.cost = playerData.birdExhibitCost;
                    birdExhibit.benefit = playerData.birdExhibitBenefit;
                    birdExhibit.count = playerData.birdExhibitCount;

                    improvement9.cost = playerData.improvement9Cost;
                    improvement9.benefit = playerData.improvement9Benefit;
                    improvement9.count = playerData.improvement9Count;

                    improvement10.cost = playerData.improvement10Cost;
                    improvement10.benefit = playerData.improvement10Benefit;
                    improvement10.count = playerData.improvement10Count;

                    reptileExhibit2.cost = playerData.reptileExhibit2Cost;
                    reptileExhibit2.benefit = playerData.reptileExhibit2Benefit;
                    reptileExhibit2.count = playerData.reptileExhibit2Count;

                    improvement12.cost = playerData.improvement12Cost;
                    improvement12.benefit = playerData.improvement12Benefit;
                    improvement12.count = playerData.improvement12Count;

                    improvement13.cost = playerData.improvement13Cost;
                    improvement13.benefit = playerData.improvement13Benefit;
                    improvement13.count = playerData.improvement13Count;

                    aquarium.cost = playerData.aquariumCost;
                    aquarium.benefit = playerData.aquariumBenefit;
                    aquarium.count = playerData.aquariumCount;

                    improvement15.cost = playerData.improvement15Cost;
                    improvement15.benefit = playerData.improvement15Benefit;
                    improvement15.count = playerData.improvement15Count;

                    improvement16.cost = playerData.improvement16Cost;
                    improvement16.benefit = playerData.improvement16Benefit;
                    improvement16.count = playerData.improvement16Count;

                    exhibit6.cost = playerData.exhibit6Cost;
                    exhibit6.benefit = playerData.exhibit6Benefit;
                    exhibit6.count = playerData.exhibit6Count;

                    improvement18.cost = playerData.improvement18Cost;
                    improvement18.benefit = playerData.improvement18Benefit;
                    improvement18.count = playerData.improvement18Count;

                    exhibit7.cost = playerData.exhibit7Cost;
                    exhibit7.benefit = playerData.exhibit7Benefit;
                    exhibit7.count = playerData.exhibit7Count;

                    improvement20.cost = playerData.improvement20Cost;
                    improvement20.benefit = playerData.improvement20Benefit;
                    improvement20.count = playerData.improvement20Count;

                    exhibit8.cost = playerData.exhibit8Cost;
                    exhibit8.benefit = playerData.exhibit8Benefit;
                    exhibit8.count = playerData.exhibit8Count;

                    // Each improvement with at least one purchase reveals the next one in a fixed
                    // chain from bathroom to exhibit8. A bathroom count of 2 with drinks at 0
                    // shows drinksO but not burgerO. These calls only activate, so an object that
                    // is already active stays active even when the previous count is 0.
                    if (bathroom.count > 0)
                    {
                        drinksO.SetActive(true);
                    }

                    if (drinks.count > 0)
                    {
                        burgerO.SetActive(true);
                    }

                    if (burger.count > 0)
                    {
                        bugExhibitO.SetActive(true);
                    }

                    if (bugExhibit.count > 0)
                    {
                        safariO.SetActive(true);
                    }

                    if (safari.count > 0)
                    {
                        improvement4O.SetActive(true);
                    }

                    if (improvement4.count > 0)
                    {
                        reptileExhibitO.SetActive(true);
                    }

                    if (reptileExhibit.count > 0)
                    {
                        improvement6O.SetActive(true);
                    }

                    if (improvement6.count > 0)
                    {
                        improvement7O.SetActive(true);
                    }

                    if (improvement7.count > 0)
                    {
                        birdExhibitO.SetActive(true);
                    }

                    if (birdExhibit.count > 0)
                    {
                        improvement9O.SetActive(true);
                    }

                    if (improvement9.count > 0)
                    {
                        improvement10O.SetActive(true);
                    }

                    if (improvement10.count > 0)
                    {
                        reptileExhibit2O.SetActive(true);
                    }

                    if (reptileExhibit2.count > 0)
                    {
                        improvement12O.SetActive(true);
                    }

                    if (improvement12.count > 0)
                    {
                        improvement13O.SetActive(true);
                    }

                    if (improvement13.count > 0)
                    {
                        aquariumO.SetActive(true);
                    }

                    if (aquarium.count > 0)
                    {
                        improvement15O.SetActive(true);
                    }

                    if (improvement15.count > 0)
                    {
                        improvement16O.SetActive(true);
                    }

                    if (improvement16.count > 0)
                    {
                        exhibit6O.SetActive(true);
                    }

                    if (exhibit6.count > 0)
                    {
                        improvement18O.SetActive(true);
                    }

                    if (improvement18.count > 0)
                    {
                        exhibit7O.SetActive(true);
                    }

                    if (exhibit7.count > 0)
                    {
                        improvement20O.SetActive(true);
                    }

                    if (improvement20.count > 0)
                    {
                        exhibit8O.SetActive(true);
                    }

                //enable visitors
                
                    visitors.VisitorRestart();

                    //Visitors
                    Visitors.visitorIncome = playerData.visitorIncome;
                    // Together with visitorIncome just above, these restore the inputs of the
                    // formulas below. The visitorsBoost read here is the saved value, which the
                    // boost section later replaces with 4 or 1.
                    Visitors.visitorIncomeBonus = playerData.visitorIncomeBonus;
                    Visitors.visitorsBonus = playerData.visitorsBonus;
                    Visitors.visitorsBoost = playerData.visitorsBoost;

                    // visitors = round((speciesOwned^2.53 + visitorsBonus) × visitorsBoost ×
                    // visitorsMultiplyBonus). With 10 species, a bonus of 0 and both multipliers
                    // at 1, this is 10^2.53 ≈ 338.8, rounded to 339.
                    Visitors.visitors = Mathf.Round((Mathf.Pow(Stats.speciesOwned, 2.53f) + Visitors.visitorsBonus) * Visitors.visitorsBoost * Visitors.visitorsMultiplyBonus);
                    // Income per visitor is (base + bonus) × multiplier × currentBenefit[12]. With
                    // 2 + 0.5, a multiplier of 1 and a benefit of 1.2, that is 3.0, and
                    // incomePerSec below becomes 339 × 3.0 = 1017.
                    Visitors.visitorIncomeTotal = (Visitors.visitorIncome + Visitors.visitorIncomeBonus) * Visitors.visitorIncomeMultiplier * rareAnimals.currentBenefit[12];
                    Visitors.incomePerSec = Visitors.visitors * Visitors.visitorIncomeTotal;
                    // The "#,###0" format groups thousands and drops decimals, so 1017 shows as
                    // 1,017.
                    visitors.VisitorsDisplay.text = "" + Visitors.visitors.ToString("#,###0");
                    visitors.VisitorsDisplay2.text = " ($ " + Visitors.incomePerSec.ToString("#,###0.#0") + " /sec)";
                
            }
            else {
                // For a closed zoo, the first improvement button is shown and the second hidden,
                // the reverse of the open-zoo branch.
                openZoo.improvementButton.SetActive(true);
                openZoo.improvementButton2.SetActive(false);

            }

            //boosts
            Boosts.matingBoostActive = playerData.matingBoostActive;

            // An active mating boost restores its end time, sets matingBoost to 0.3 to match the
            // "x 1.3" label, disables the boost button and restarts its countdown coroutine. An
            // inactive one leaves matingBoost at 0.
            if (Boosts.matingBoostActive == true) {
                    Boosts.matingBoostEventEndTime = playerData.matingBoostEventEndTime;
                    Boosts.matingBoost = 0.3f;
                    boosts.matingBoostText.SetActive(true);
                    boosts.matingBoostDisplay.text = "x 1.3";
                    boosts.matingBoostButton.GetComponent<Button>().interactable = false;
                    StartCoroutine(boosts.MatingBoostTimer());
            }
            else {
                Boosts.matingBoost = 0f;
            }
            Boosts.visitorBoostActive = playerData.visitorBoostActive;
            // An active visitor boost sets visitorsBoost to 4 and an inactive one sets it to 1,
            // replacing the saved value read in the open-zoo branch. The visitor count computed
            // there used the saved value, and VisitorUIUpdate runs only after this section.
            if (Boosts.visitorBoostActive == true) {
                    Boosts.visitorBoostEventEndTime = playerData.visitorBoostEventEndTime;
                    Visitors.visitorsBoost = 4f;
                     boosts.visitorsBoostText.SetActive(true);
                        boosts.visitorsBoostDisplay.text = "x 4";
                    boosts.visitorBoostButton.GetComponent<Button>().interactable = false;
                    StartCoroutine(boosts.VisitorsBoostTimer());
            }
            else {
                    Visitors.visitorsBoost = 1f;
            }
            Boosts.animalBoostActive = playerData.animalBoostActive;

            // animalBoostAnimal indexes both animalSprite and anim, so it must be valid for both
            // arrays; that animal's birthRate is set to 100. There is no else branch, so an
            // inactive boost leaves all birth rates as they are.
            if (Boosts.animalBoostActive == true) {
                Boosts.animalBoostAnimal = playerData.animalBoostAnimal;
                boosts.animalBoostImage.sprite = boosts.animalSprite[Boosts.animalBoostAnimal];
                Boosts.animalBoostEventEndTime = playerData.animalBoostEventEndTime;
                anim[Boosts.animalBoostAnimal].birthRate = 100f;
                boosts.animalBoostText.SetActive(true);
                boosts.animalBoostDisplay.text = "100%";
                boosts.animalBoostButton.GetComponent<Button>().interactable = false;
                StartCoroutine(boosts.AnimalBoostTimer());
            }

            // Lifetime boost counts and the this-zoo counts below are kept apart, and each is
            // copied from its own saved field.
            boosts.matingBoostTotalCount = playerData.matingBoostTotalCount;
            boosts.visitorBoostTotalCount = playerData.visitorBoostTotalCount;
            boosts.birthRateBoostTotalCount = playerData.birthRateBoostTotalCount;
            boosts.animalDonationBoostTotalCount = playerData.animalDonationBoostTotalCount;
            boosts.cashWindfallsTotalCount = playerData.cashWindfallTotalCount;
            boosts.timeWarpTotalCount = playerData.timeWarpTotalCount;

            boosts.matingBoostCountThisZoo = playerData.matingBoostCountThisZoo;
            boosts.visitorBoostCountThisZoo = playerData.visitorBoostCountThisZoo;
            boosts.birthRateBoostCountThisZoo = playerData.birthRateBoostCountThisZoo;
            boosts.animalDonationBoostCountThisZoo = playerData.animalDonationBoostCountThisZoo;
            boosts.cashWindfallsThisZoo = playerData.cashWindfallCountThisZoo;
            boosts.timeWarpCountThisZoo = playerData.timeWarpCountThisZoo;


            boosts.gemsSpentBoost1 = playerData.gemsSpentBoost1;
            boosts.gemsSpentBoost2 = playerData.gemsSpentBoost2;
            boosts.gemsSpentBoost3 = playerData.gemsSpentBoost3;
            boosts.gemsSpentBoost4 = playerData.gemsSpentBoost4;
            boosts.gemsSpentBoost5 = playerData.gemsSpentBoost5;
            boosts.gemsSpentBoost6 = playerData.gemsSpentBoost6;


            // This runs after all three boosts, so it sees the final visitorsBoost rather than the
            // saved one.
            visitors.VisitorUIUpdate();

            //resetting buy multipliers to 1
            BuyMultiplier.buyMultiplier = 1;

            //Updates all BR and DR
            uiUpdates.BirthRateUpdate();
            // Birth and death rates are recomputed again here because the boost section may have
            // changed matingBoost and one animal's birthRate since the first refresh.
            uiUpdates.DeathRateUpdate();

            //Updates all Animal Price text
            for (int i = 0; i < anim.Length; i++){
                // Unlike the species loops above, this loop and the next run over every anim
                // entry, owned or not.
                anim[i].AnimalPriceUpdate();
            }

            for (int i = 0; i < anim.Length; i++)
            {
                // CalculateAnimalUpgradePrices takes no argument, so the animal index reaches it
                // through upgradeManager2.i, which must be set before each call.
                upgradeManager2.i = i;
                upgradeManager2.CalculateAnimalUpgradePrices();
            }

            Trader.tradePostOpen = playerData.tradePostOpen;
            trader.cancelledTradeCount = playerData.cancelledTradeCount;

            Achievements.achievementTradeCount1 = playerData.achievementTradeCount1;
            Achievements.achievementTradeCount2 = playerData.achievementTradeCount2;
            Achievements.achievementTradeCount3 = playerData.achievementTradeCount3;
            Achievements.achievementTradeCount4 = playerData.achievementTradeCount4;
            Achievements.achievementTradeCount5 = playerData.achievementTradeCount5;
            Achievements.achievementTradeCount6 = playerData.achievementTradeCount6;
            Achievements.achievementTradeCount7 = playerData.achievementTradeCount7;


            trader.tradeCount1 = playerData.tradeCount1;
            trader.tradeCount = playerData.tradeCount;

            // The check runs after the trade counts and all seven trade achievement flags are
            // restored, so it compares the loaded values.
            achievements.TradeCountAchievementCheck();

            // Trade slots restore in a chain. Slot 1 loads whenever the post is open, slot 2 only
            // if unlocked, and slot 3 only inside slot 2's unlocked branch. For each slot, a
            // running timer shows its cover and hides the panel; otherwise the panel is shown with
            // its saved rewards and its UI refreshed. With trade2Unlocked false, trade3Unlocked is
            // never read.
            if (Trader.tradePostOpen == true)
            {
                trader.tradeActive1 = playerData.tradeActive1;
                trader.tradeTimerActive1 = playerData.tradeTimerActive1;
                trader.randomAnimal1 = playerData.randomTradeAnimal1;
                trader.tradeStartTime1 = playerData.tradeStartTime1;
                trader.tradeBottomButton1.SetActive(false);
                trader.tradeBottomButton2.SetActive(true);

                if (trader.tradeTimerActive1 == true)
                {
                    trader.tradePanelCover1.SetActive(true);
                    trader.tradePanel1.SetActive(false);
                } else {
                    trader.tradePanel1.SetActive(true);
                    trader.tradePanelCover1.SetActive(false);
                    // Rewards are read only while no timer runs. While a timer runs, cashReward1
                    // and scienceReward1 keep the values they held before this load.
                    trader.cashReward1 = playerData.cashReward1;
                    trader.scienceReward1 = playerData.gemReward1;
                    trader.TraderUIUpdate();
                }

                trader.trade2Unlocked = playerData.trade2Unlocked;
                if (trader.trade2Unlocked == true)
                {
                    trader.tradeActive2 = playerData.tradeActive2;
                    trader.tradeTimerActive2 = playerData.tradeTimerActive2;
                    trader.randomAnimal2 = playerData.randomTradeAnimal2;
                    trader.tradeStartTime2 = playerData.tradeStartTime2;
                    trader.tradeCount2 = playerData.tradeCount2;
                    trader.tradeUnlock2.SetActive(false);
                    trader.tradePanel3.SetActive(true);

                    if (trader.tradeTimerActive2 == true)
                    {
                        trader.tradePanelCover2.SetActive(true);
                        trader.tradePanel2.SetActive(false);
                    }
                    else
                    {
                        trader.tradePanel2.SetActive(true);
                        trader.tradePanelCover2.SetActive(false);
                        trader.cashReward2 = playerData.cashReward2;
                        trader.scienceReward2 = playerData.gemReward2;
                        trader.TraderUIUpdate2();
                    }

                    trader.trade3Unlocked = playerData.trade3Unlocked;
                    if (trader.trade3Unlocked == true)
                    {
                        trader.tradeActive3 = playerData.tradeActive3;
                        trader.tradeTimerActive3 = playerData.tradeTimerActive3;
                        trader.randomAnimal3 = playerData.randomTradeAnimal3;
                        trader.tradeStartTime3 = playerData.tradeStartTime3;
                        trader.tradeCount3 = playerData.tradeCount3;
                        trader.tradeUnlock3.SetActive(false);
                        trader.tradePanel3.SetActive(true);

                        if (trader.tradeTimerActive3 == true)
                        {
                            trader.tradePanelCover3.SetActive(true);
                            trader.tradePanel3.SetActive(false);
                        }
                        else
                        {
                            trader.tradePanel3.SetActive(true);
                            trader.tradePanelCover3.SetActive(false);
                            trader.cashReward3 = playerData.cashReward3;
                            trader.scienceReward3 = playerData.gemReward3;
                            trader.TraderUIUpdate3();
                        }
                    }
                }

                // The availability checker starts only for an open trade post, and only after all
                // unlocked slots have been set.
                trader.TradeAvailableCheckerStart();

            }

            // These achievement flags and the Stats counts mixed in among them are copied
            // unconditionally, unlike the per-species tiers above.
            Achievements.achievementCount = playerData.achievementCount;
            Achievements.rewardsClaimed = playerData.rewardsClaimed;
            Achievements.achievementDungBeetleCount100 = playerData.achievementDungBeetleCount100;
            Achievements.achievementDungBeetleCount1000 = playerData.achievementDungBeetleCount1000;
            Achievements.achievementDungBeetleCount10000 = playerData.achievementDungBeetleCount10000;
            Achievements.achievementSpiderCount100 = playerData.achievementSpiderCount100;
            Achievements.achievementSpiderCount1000 = playerData.achievementSpiderCount1000;
            Achievements.achievementSpiderCount10000 = playerData.achievementSpiderCount10000;
            Achievements.achievementZooValueMil = playerData.achievementZooValueMil;
            Achievements.achievementZooValueBil = playerData.achievementZooValueBil;
            Achievements.achievementZooValueTri = playerData.achievementZooValueTri;
            Achievements.achievementZooValueq = playerData.achievementZooValueq;
            Achievements.achievementZooValueQ = playerData.achievementZooValueQ;
            Achievements.achievementZooValues = playerData.achievementZooValues;
            Achievements.achievementZooValueS = playerData.achievementZooValueS;
            Achievements.achievementSpeciesOwned1 = playerData.achievementSpeciesOwned1;
            Achievements.achievementSpeciesOwned2 = playerData.achievementSpeciesOwned2;
            Achievements.achievementSpeciesOwned3 = playerData.achievementSpeciesOwned3;
            Achievements.achievementSpeciesOwned4 = playerData.achievementSpeciesOwned4;
            Achievements.achievementSpeciesOwned5 = playerData.achievementSpeciesOwned5;
            Achievements.achievementSpeciesOwned6 = playerData.achievementSpeciesOwned6;
            Achievements.achievementSpeciesOwned7 = playerData.achievementSpeciesOwned7;
            Stats.upgradesPurchased = playerData.animalUpgradeCount;
            Achievements.achievementAnimalUpgradeCount1 = playerData.achievementAnimalUpgradeCount1;
            Achievements.achievementAnimalUpgradeCount2 = playerData.achievementAnimalUpgradeCount2;
            Achievements.achievementAnimalUpgradeCount3 = playerData.achievementAnimalUpgradeCount3;
            Achievements.achievementAnimalUpgradeCount4 = playerData.achievementAnimalUpgradeCount4;
            Achievements.achievementAnimalUpgradeCount5 = playerData.achievementAnimalUpgradeCount5;
            Achievements.achievementAnimalUpgradeCount6 = playerData.achievementAnimalUpgradeCount6;
            Achievements.achievementAnimalUpgradeCount7 = playerData.achievementAnimalUpgradeCount7;
            Stats.improvementsPurchased = playerData.improvementCount;
            Achievements.achievementImprovementCount1 = playerData.achievementImprovementCount1;
            Achievements.achievementImprovementCount2 = playerData.achievementImprovementCount2;
            Achievements.achievementImprovementCount3 = playerData.achievementImprovementCount3;
            Achievements.achievementImprovementCount4 = playerData.achievementImprovementCount4;
            Achievements.achievementImprovementCount5 = playerData.achievementImprovementCount5;
            Achievements.achievementImprovementCount6 = playerData.achievementImprovementCount6;
            Achievements.achievementImprovementCount7 = playerData.achievementImprovementCount7;
            Stats.boostCount = playerData.boostCount;
            Achievements.achievementBoostCount1 = playerData.achievementBoostCount1;
            Achievements.achievementBoostCount2 = playerData.achievementBoostCount2;
            Achievements.achievementBoostCount3 = playerData.achievementBoostCount3;
            Achievements.achievementBoostCount4 = playerData.achievementBoostCount4;
            Achievements.achievementBoostCount5 = playerData.achievementBoostCount5;
            Achievements.achievementBoostCount6 = playerData.achievementBoostCount6;
            Achievements.achievementBoostCount7 = playerData.achievementBoostCount7;
            Achievements.achievementTime1 = playerData.achievementTime1;
            Achievements.achievementTime2 = playerData.achievementTime2;
            Achievements.achievementTime3 = playerData.achievementTime3;
            Achievements.achievementTime4 = playerData.achievementTime4;
            Achievements.achievementTime5 = playerData.achievementTime5;
            Achievements.achievementTime6 = playerData.achievementTime6;
            Achievements.achievementTime7 = playerData.achievementTime7;
            Achievements.achievementAnimalsBorn1 = playerData.achievementAnimalsBorn1;
            Achievements.achievementAnimalsBorn2 = playerData.achievementAnimalsBorn2;
            Achievements.achievementAnimalsBorn3 = playerData.achievementAnimalsBorn3;
            Achievements.achievementAnimalsBorn4 = playerData.achievementAnimalsBorn4;
            Achievements.achievementAnimalsBorn5 = playerData.achievementAnimalsBorn5;
            Achievements.achievementAnimalsBorn6 = playerData.achievementAnimalsBorn6;
            Achievements.achievementAnimalsBorn7 = playerData.achievementAnimalsBorn7;
            Achievements.achievementAnimalsSold1 = playerData.achievementAnimalsSold1;
            Achievements.achievementAnimalsSold2 = playerData.achievementAnimalsSold2;
            Achievements.achievementAnimalsSold3 = playerData.achievementAnimalsSold3;
            Achievements.achievementAnimalsSold4 = playerData.achievementAnimalsSold4;
            Achievements.achievementAnimalsSold5 = playerData.achievementAnimalsSold5;
            Achievements.achievementAnimalsSold6 = playerData.achievementAnimalsSold6;
            Achievements.achievementAnimalsSold7 = playerData.achievementAnimalsSold7;
            Achievements.achievementZoosSold1 = playerData.achievementZoosSold1;
            Achievements.achievementZoosSold2 = playerData.achievementZoosSold2;
            Achievements.achievementZoosSold3 = playerData.achievementZoosSold3;
            Achievements.achievementZoosSold4 = playerData.achievementZoosSold4;
            Achievements.achievementZoosSold5 = playerData.achievementZoosSold5;
            Achievements.achievementZoosSold6 = playerData.achievementZoosSold6;
            Achievements.achievementZoosSold7 = playerData.achievementZoosSold7;
            Achievements.achievementVisitorIncome1 = playerData.achievementVisitorIncome1;
            Achievements.achievementVisitorIncome2 = playerData.achievementVisitorIncome2;
            Achievements.achievementVisitorIncome3 = playerData.achievementVisitorIncome3;
            Achievements.achievementVisitorIncome4 = playerData.achievementVisitorIncome4;
            Achievements.achievementVisitorIncome5 = playerData.achievementVisitorIncome5;
            Achievements.achievementVisitorIncome6 = playerData.achievementVisitorIncome6;
            Achievements.achievementVisitorIncome7 = playerData.achievementVisitorIncome7;
            Achievements.achievementPermImprovementCount1 = playerData.achievementPermImprovementCount1;
            Achievements.achievementPermImprovementCount2 = playerData.achievementPermImprovementCount2;
            Achievements.achievementPermImprovementCount3 = playerData.achievementPermImprovementCount3;
            Achievements.achievementPermImprovementCount4 = playerData.achievementPermImprovementCount4;
            Achievements.achievementPermImprovementCount5 = playerData.achievementPermImprovementCount5;
            Achievements.achievementPermImprovementCount6 = playerData.achievementPermImprovementCount6;
            Achievements.achievementPermImprovementCount7 = playerData.achievementPermImprovementCount7;
            Achievements.achievementFossilsSpent1 = playerData.achievementFossilsSpent1;
            Achievements.achievementFossilsSpent2 = playerData.achievementFossilsSpent2;
            Achievements.achievementFossilsSpent3 = playerData.achievementFossilsSpent3;
            Achievements.achievementFossilsSpent4 = playerData.achievementFossilsSpent4;
            Achievements.achievementFossilsSpent5 = playerData.achievementFossilsSpent5;
            Achievements.achievementFossilsSpent6 = playerData.achievementFossilsSpent6;
            Achievements.achievementFossilsSpent7 = playerData.achievementFossilsSpent7;
            Achievements.achievementRoboMonkeyApocalypse = playerData.achievementMonkeyApocalypse;
            Achievements.achievementConquerWorld = playerData.achievementConquerWorld;
            Achievements.achievementDungBeetleParadise = playerData.achievementDungBeetleParadise;
            Achievements.achievementNoVisitors = playerData.achievementNoVisitors;

            // Images and the mystery setup run after every achievement flag above has been
            // restored.
            achievements.GetImages();
            achievements.MysteryAchievementSetup();

            // Sound and music are only ever muted here, never unmuted. A saved mute turns the
            // toggle off and mutes the source, while an unmuted save leaves both as they were. The
            // toggles therefore read on as sound on.
            if (playerData.soundEffectMute == true)
            {
                soundMuteButton.isOn = false;
                audioUnit.audioSource.mute = true;
            }

            if (playerData.musicMute == true)
            {
                musicMuteButton.isOn = false;
                audioUnit.musicSource.mute = true;
            }

            // Music starts only after both mute states have been applied, so a muted music source
            // starts muted.
            audioUnit.MusicStart();

            stats.zooStart = playerData.zooStart;

            Events.freeGiftCount = playerData.freeGiftCount;
            Events.freeGiftTotalValue = playerData.freeGiftTotalValue;
            Events.freeGiftTotalValueGem = playerData.freeGiftTotalValueGem;
            Stats.tradeCount = playerData.tradeCountStat;
            Stats.tradeCash = playerData.tradeCash;
            Stats.tradeGems = playerData.tradeGems;
            Stats.improvementMoneySpent = playerData.improvementMoneySpent;
            Stats.upgradeMoneySpent = playerData.upgradeMoneySpent;
            Stats.visitorsTotalIncome = playerData.visitorsTotalIncome;
            Stats.animalsBought = playerData.animalsBought;
            Stats.animalsSold = playerData.animalsSold;
            Stats.gemsPurchased = playerData.gemsPurchased;
            Stats.adsCompleted = playerData.adsCompleted;
            Stats.gemPurchaseCount1 = playerData.gemPurchaseCount1;
            Stats.gemPurchaseCount2 = playerData.gemPurchaseCount2;
            Stats.gemPurchaseCount3 = playerData.gemPurchaseCount3;
            Stats.gemPurchaseCount4 = playerData.gemPurchaseCount4;

            stats.accumulatedAnimalsSold = playerData.accumulatedAnimalsSold;
            stats.accumulatedAnimalsBought = playerData.accumulatedAnimalsBought;
            stats.accumulatedAnimalsBorn = playerData.accumulatedAnimalsBorn;
            stats.accumulatedAnimalsDead = playerData.accumulatedAnimalsDead;

            Stats.zoosSold = playerData.zoosSold;
            // The copy length comes from stats.pastZooValue, so pastZooSellDate and both saved
            // arrays must be at least that long.
            for (int i = 0; i < stats.pastZooValue.Length; i++)
            {
                stats.pastZooValue[i] = playerData.pastZooValue[i];
                stats.pastZooSellDate[i] = playerData.pastZooSellDate[i];
            }
            Stats.currentZooStartDate = playerData.currentZooStartDate;

            // The prestige display appears once at least one zoo has been sold. This method never
            // hides it.
            if (Stats.zoosSold > 0)
            {
                help.prestigeDisplay.SetActive(true);
            }
            Events.eventFreeAdGiftStartTime = playerData.eventFreeAdGiftStartTime;
            Events.eventDailyGiftStartTime = playerData.eventDailyGiftStartTime;
            Events.eventFreeGiftStartTime = playerData.eventFreeGiftStartTime;
            Events.eventStartTime = playerData.eventStartTime;
            stats.cthulhuActive = playerData.cthulhuActive;
            stats.beatGame = playerData.beatGame;

            // The cthulhu fields are restored only when cthulhuActive is true. Otherwise they keep
            // the values they held before this load.
            if (stats.cthulhuActive == true)
            {
                Stats.weight = playerData.weight;
                Stats.level = playerData.level;
                Stats.sacrificeToggleOn = playerData.sacrificeToggleOn;
                stats.gemTimeStart = playerData.gemTimeStart;
                stats.cthulhuGemsAvailable = playerData.cthulhuGemsAvailable;
                stats.timeUntilNextGem = playerData.timeUntilNextGem;
                stats.gemProductionRate = playerData.gemProductionRate;
            }

            help.cthulhuPostMonkeyApocalypseStarted = playerData.cthulhuPostMonkeyApocalypseStarted;
            // Cthulhu comments restart when the post-apocalypse stage had begun but cthulhu itself
            // is not yet active.
            if (help.cthulhuPostMonkeyApocalypseStarted == true && stats.cthulhuActive == false)
            {
                help.ManualStartCthulhuComments();
            }
            // The idle starter and CthulhuLoad each run only when their flag shows they have not
            // run yet. The matching FromLoadScript field records that Load was the one that
            // started them.
            if (GameTime.idleGameTime == false)
            {
                gameTime.IdleStarterFromSaveLoad();
                idleLoadFromLoadScript = true;
            }
            if (Stats.cthulhuWasLoaded == false)
            {
                stats.CthulhuLoad();
                cthulhuLoadFromLoadScript = true;
            }

            uiUpdates.UpgradeButtonChanger();

            // Negative balances are clamped to 0 only after everything is restored, so a saved
            // cash value of -12.5 ends as 0.
            if (Money.cash < 0)
            {
                Money.cash = 0;
            }

            if (Money.science < 0)
            {
                Money.science = 0;
            }

            // A save with cthulhu active but without the robo-monkey apocalypse achievement gets
            // that achievement awarded here.
            if (stats.cthulhuActive==true && Achievements.achievementRoboMonkeyApocalypse == false)
            {
                achievements.RoboMonkeyApocalypseAchievement();
            }

            googlePlayNoAutoSignIn = playerData.googlePlayNoAutoSignIn;
            help.notificationsBool = playerData.notificationsBool;
            stats.tradeGemsForFossilsCount = playerData.tradeGemsForFossilsCount;
            stats.tradeGemsForFossilsAmount = playerData.tradeGemsForFossilsAmount;

            animalToolTips.animalToolTipBool = playerData.animalToolTipBool;

            stats.bundlePurchasedBool1 = playerData.bundlePurchasedBool1;
            stats.bundlePurchasedBool2 = playerData.bundlePurchasedBool2;
            stats.adsDisablePurchase = playerData.adsDisablePurchased;

            uiUpdates.AnimalBGButtonsFunction();

            // Cheat flags exist only in saves above version 29. The copy length comes from
            // stats.cheatUsedBool, so the saved array must be at least as long.
            if (versionNumber > 29)
            {
                for (int i = 0; i < stats.cheatUsedBool.Length; i++)
                {
                    stats.cheatUsedBool[i] = playerData.cheatUsedBool[i];
                }
            }

            //challenge
            if (versionNumber > 31)
            {
                // The badge count is the integer value of AnimalLevel.LAST, so both badge arrays
                // need at least that many entries.
                for (int i = 0; i < (int)AnimalLevel.LAST; i++)
                {
                    challenge.animalBadges[i] = playerData.animalBadges[i];
                }

                challenge.challengesCompleted = playerData.challengesCompleted;
                challenge.bestChallengeTier = playerData.bestChallengeTier;
                challenge.challengeActiveBool = playerData.challengeActiveBool;
                challenge.challengeRewardReady = playerData.challengeRewardReady;
                challenge.challengeEndTime = playerData.challengeEndTime;
                challenge.lastChallengeStartedTime = playerData.lastChallengeStartedTime;
                challenge.lastChallengeFinishedTime = playerData.lastChallengeFinishedTime;
            }

            // The challenge end zoo value is read only from saves above version 34, a later
            // threshold than the rest of the challenge data.
            if (versionNumber > 34)
            {
                challenge.endZooValue = playerData.challengeEndZooValue;
            }

            // Escaped-animal state is read only from saves above version 39. escapeAnimalBool
            // decides below whether the escape event restarts.
            if (versionNumber > 39)
            {
                events.escapedAnimalLastTime = playerData.escapedAnimalLastTime;
                events.escapedAnimalsFoundCount = playerData.escapedAnimalsFoundCount;
                events.escapeAnimalSpeciesRandomInt = playerData.escapeAnimalSpeciesRandomInt;
                events.escapeAnimalRandomInt = playerData.escapeAnimalRandomInt;
                events.escapeAnimalBool = playerData.escapeAnimalBool;

            }

            if (versionNumber > 45)
            {
                // Eight statues are restored, indices 0 to 7, for saves above version 45.
                for (int i = 0; i < 8; i++)
                {
                    events.statueLevel[i] = playerData.statueLevel[i];
                    events.statueProgress[i] = playerData.statueProgress[i];
                }
            }



            // The file is closed once every saved field has been read. The rest touches only the
            // live objects, but an exception there still goes to the catch, which closes file
            // again.
            file.Close();

            


            //extra UI Updates
            if (help.TutorialCompleted == false)
            {
                // Until the tutorial is complete, four bottom-panel buttons are made
                // non-interactable and three button objects are hidden. There is no else branch,
                // so a completed tutorial leaves them as they are.
                uiManager.bottomPanelButton[(int)BottomPanelPos.achievement].interactable = false;
                uiManager.bottomPanelButton[(int)BottomPanelPos.stats].interactable = false;
                uiManager.bottomPanelButton[(int)BottomPanelPos.exchange].interactable = false;
                uiManager.bottomPanelButton[(int)BottomPanelPos.hire].interactable = false;

                uiManager.achievementButtonObject.SetActive(false);
                uiManager.statsButtonObject.SetActive(false);
                uiManager.storeButtonObject.SetActive(false);
            }


            // Background images refresh after all zoo, rare-animal and improvement state has been
            // restored.
            uiUpdates.RareAnimalBGFunction();
            uiUpdates.BGZooImagesCheck();
            uiUpdates.ChangeBGPettingZooImage();
            uiUpdates.EntertainerBGImageChange();
            uiUpdates.ZooGateOpenClose();

            if (stats.adsDisablePurchase == true)
            {
                // The ads-disable setup runs only when the purchase flag loaded above is true.
                stats.DisableAdsSetup();
            }

            uiManager.rareIAPButtonPopUp();
            // The challenge checker starts on every successful load. An active challenge also gets
            // its progress button and its running function.
            challenge.ZooChallengeCheckerStart();

            if (challenge.challengeActiveBool == true)
            {
                challenge.challengeProgressUpperButtonObject.SetActive(true);
                challenge.ChallengeFunctionStart();
            }

            if (events.escapeAnimalBool)
            {
                // The escape event restarts only when the save had one in progress.
                // escapeAnimalBool is only set for saves above version 39.
                events.EscapeAnimalStart();
            }

            betaRewardClaimedBool = playerData.betaRewardClaimedBool;
            // MatingSpeedCalc runs last, after matingSpeedBonusAtGameStart, matingBoost and all
            // birth rates have their final values.
            boosts.MatingSpeedCalc();

            // This is reached only when nothing above threw, so ChangeSaveLocationToNormal runs
            // only after a fully successful load.
            ChangeSaveLocationToNormal();


        }
        catch
        {
            // A load that failed before its Close leaves the file open, and the next Save to it would fail.
            if (file != null) file.Close();
            // Every failure, whatever its type, is handled the same way, because the catch takes
            // no exception variable.
            Debug.LogWarning("Load Exception Error, Attempting to load backup");
            // loadingBackupBool tells whether this attempt was already the backup. When it is
            // true, the failure panel is shown and LoadBackupSave is not called again.
            if (loadingBackupBool == false)
            {
                // The backup is looked for at a fixed path under persistentDataPath. If it is
                // missing, the failure panel is shown.
                if (File.Exists(Application.persistentDataPath + "/playerInfoBackup.dat"))
                {
                    LoadBackupSave();
                    // This message is logged only after LoadBackupSave has returned.
                    Debug.Log("About to Load Backup Save From Error");
                }
                else
                {
                    failedToLoadPanel.SetActive(true);
                }
            }
            else
            {
                failedToLoadPanel.SetActive(true);
            }
            
        }
    }



}

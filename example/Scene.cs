/*
 * Builds the game's scene in code. Create fixes the culture to invariant, clears the engine loop
 * and points persistentDataPath at the save folder. Populate then adds one GameObject per
 * behaviour class, 40 per-species copies of some classes, and fixed rows for builds, multipliers,
 * speeds and selectors. Fill sets each component's public fields: colours from a table, empty
 * strings, arrays sized from Sizes, and references to other scene components or fresh hidden
 * GameObjects. Wire and WireTaps then apply the cross-links and starting values the fill can't
 * infer, and Taps records which button guards each handler for the host's call command.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// The scene of the game, built in code: one GameObject per component, every public field the code
// reads filled as the Unity inspector did (SCENE.md). Used by the host and by the tests.
public class ZooScene
{
    /// <summary>
    /// The 23 build rows in order; Make looks up a Build field by its name here, so a field named
    /// like a row gets that row's Build.
    /// </summary>
    public static readonly string[] BuildNames = { "bathroom", "drinks", "burger", "bugExhibit", "safari", "improvement4",
        "reptileExhibit", "improvement6", "improvement7", "birdExhibit", "improvement9", "improvement10", "reptileExhibit2",
        "improvement12", "improvement13", "aquarium", "improvement15", "improvement16", "exhibit6", "improvement18",
        "exhibit7", "improvement20", "exhibit8" };
    /// <summary>
    /// Starting cost of each row, in the same order as BuildNames.
    /// </summary>
    static readonly float[] BuildCosts = { 50, 500, 2000, 1e4f, 5e4f, 2e5f, 1e6f, 5e6f, 2.5e7f, 1.25e8f, 1e9f, 5e9f, 2.5e10f,
        2e11f, 1.5e12f, 1e13f, 5e13f, 3e14f, 2e15f, 5e16f, 5e17f, 1e20f, 1e22f };
    /// <summary>
    /// One BuyMultiplier per value here and one SpeedControl per entry of Speeds.
    /// </summary>
    static readonly int[] Multipliers = { 1, 10, 100, 1000, 10000, 100000 };
    static readonly int[] Speeds = { 1, 2, 4, 8, 16 };
    /// <summary>
    /// Classes with many instances in the scene: Populate adds them by hand, and Get&lt;T&gt; can
    /// return none of them except SaveLoad.
    /// </summary>
    static readonly Type[] Several = { typeof(ItemManager), typeof(TextColorChanger), typeof(BuySell), typeof(AnimalUpgradeSelector),
        typeof(Build), typeof(BuyMultiplier), typeof(SpeedControl), typeof(IntSelect), typeof(SaveLoad) };

    // Array sizes (SCENE.md §B); any other public array is left empty.
    static readonly Dictionary<string, int> Sizes = ParseSizes(@"
        Achievements.achievementSprite=212 Achievements.starGoals=91 Achievements.goalImage,goalText,progressBarGoal=13
        Achievements.mysteryAchievementImage,mysteryAchievementTitle,mysteryAchievementDescription,mysteryAchievementSprite=4
        Achievements.animalText,animalImage,animalPanel,progressBarAnimal=40 Achievements.star=120
        AnimalToolTips.stat,statDisplay=8 AnimalToolTips.animalImageTransform=40 Boosts.animalSprite=40 Boosts.donationAnimalImage=4
        Challenge.animalBadges,animalBadgeBenefit,badgePanelBadgeNumberText,badgePanelBadgeNumberObject,badgePanelAnimalImage=40
        Challenge.badgeSquareImage,badgeNumberShown,animalSummaryBadgeObject,animalSummaryBadgeText=40 Challenge.badgePickInt=10
        Events.escapedAnimalObject,escapedAnimalImage,escapedAnimalAnimator=15 Events.animalControllers=40 Events.statueColor=6
        Events.statueLevel,statueProgress,statueProgressMax,statueBenefit,statueLevelText,statueMenuImage,statueBenefitText=8
        Events.statueSprite,statueBiomePanel,statueUpgradeButtonObject,statueMapObject=8
        Events.forestBar,swampBar,outbackBar,jungleBar,arcticBar,safariBar,seaBar,savannahBar=16
        Help.improvementImages=20 Help.improvementImagesObject,originalImprovementSprites=19
        RareAnimals.animalUnlockedBool,level,animalPanelObject,levelText,currentBenefitText,upgradeCostText,upgradeButton=20
        RareAnimals.upgradeCost,baseUpgradeCost,maxLevel,rarity,purchaseCost,animalName,currentBenefitString=20
        RareAnimals.benefitPerUpgradeString,rareAnimalDescriptionString,baseBenefit,currentBenefit,rareAnimalSpriteArray=20
        RareAnimals.pickRareAnimalSpecificPanelObject,pickRareAnimalImage,pickRareAnimalNameText,pickRareAnimalCurrentBenefitText=3
        RareAnimals.pickRareAnimalRarity,pickRareAnimalCost,pickRareAnimalPurchaseButton,pickRareAnimalInt=3
        RareAnimals.cashEarnedFromShinigami=40 SaveLoad.animal=40
        Stats.animalCounts,animalValue,popPerSecStat,incomePerSecAnimal,animalUnlockedOnce,sacrificeText,sacrificePrice,animalSellImage=40
        Stats.cheatUsedBool=70 Stats.pastZooValue,pastZooTextPanel,pastZooValueText,pastZooDateText=200 Stats.cthulhuTransform,cthulhuImageObject=3
        UIManager.bottomPanelButton,bottomPanelButtonImage=7 UIUpdates.costDisplay=23 UIUpdates.animalUnlockName=39
        UIUpdates.animalName,upgradeButtonImages,animalBGButtonObject,animalBGAnimator,animalMenuAnimator=40
        UIUpdates.rareAnimalBGImage,rareAnimalBGAnimator,rareAnimalMenuAnimator=20 AnimalUnlock.animalPanel,animalPanelCover=40");

    /// <summary>
    /// Colour fields are filled by name whatever class declares them, e.g. any Color field named
    /// redTextColor becomes Color.red; other Color fields keep their default.
    /// </summary>
    static readonly Dictionary<string, Color> Colors = new Dictionary<string, Color> {
        ["whiteColor"] = Color.white, ["orangeColor"] = new Color(1f, 0.55f, 0f), ["blackTextColor"] = Color.black,
        ["badgeSquareActiveColor"] = new Color(1f, 0.55f, 0f), ["badgeSquareInactiveColor"] = new Color(0.5f, 0.5f, 0.5f),
        ["barColorActive"] = new Color(1f, 0.55f, 0f), ["barColorInactive"] = new Color(0.3f, 0.3f, 0.3f),
        ["standardStatueColor"] = Color.white, ["rare"] = new Color(0.2f, 0.4f, 1f), ["epic"] = new Color(0.6f, 0.2f, 0.8f),
        ["legendary"] = new Color(1f, 0.55f, 0f), ["normalTextColor"] = Color.black, ["redTextColor"] = Color.red };
    /// <summary>
    /// Six statue colours that Wire copies into Events.statueColor.
    /// </summary>
    static readonly Color[] StatueColors = { new Color(0.8f, 0.5f, 0.2f), new Color(0.75f, 0.75f, 0.75f), new Color(1f, 0.84f, 0f),
        new Color(0.9f, 0.9f, 1f), new Color(0.3f, 0.8f, 1f), new Color(0.6f, 0.2f, 0.8f) };

    /// <summary>
    /// Every behaviour added, in order of adding; Fill walks this list once.
    /// </summary>
    public readonly List<MonoBehaviour> Components = new List<MonoBehaviour>();
    /// <summary>
    /// Indexed by species number: Animals[k] has animalNumber k.
    /// </summary>
    public readonly ItemManager[] Animals = new ItemManager[40];
    public readonly Build[] Builds = new Build[23];
    readonly TextColorChanger[] colorChangers = new TextColorChanger[40];
    /// <summary>
    /// single holds the one instance per class that Get&lt;T&gt; returns; species holds the species
    /// number of each per-species component, which Fill passes to Make so an ItemManager field gets
    /// its own species' instance.
    /// </summary>
    readonly Dictionary<Type, MonoBehaviour> single = new Dictionary<Type, MonoBehaviour>();
    readonly Dictionary<MonoBehaviour, int> species = new Dictionary<MonoBehaviour, int>();

    /// <summary>
    /// Throws KeyNotFoundException for a class in Several other than SaveLoad, because those are
    /// never registered in single.
    /// </summary>
    public T Get<T>() where T : MonoBehaviour => (T)single[typeof(T)];

    // Unity's onClick wiring of the handlers that a button elsewhere guards: "Class.Method" to the button that fires
    // it (null: no button does). The game's refresh code switches these buttons on and off, or shows and hides them.
    public readonly Dictionary<string, Func<Button>> Taps = new Dictionary<string, Func<Button>>();

    public static ZooScene Create(string dataFolder)
    {
        // The culture is forced to invariant for this thread and new ones, so game code parses and
        // prints numbers with "." as the decimal point.
        CultureInfo.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
        EngineLoop.Clear();
        // Set before the scene exists, so the save code finds the folder when it starts.
        Application.persistentDataPath = dataFolder;
        var s = new ZooScene();
        s.Populate();
        return s;
    }

    // k: the species of a per-species component, else -1; the classes of Several have no single instance (but SaveLoad)
    MonoBehaviour Add(Type t, GameObject go, int k)
    {
        var c = (MonoBehaviour)go.AddComponent(t);
        Components.Add(c);
        if (k >= 0) species[c] = k;
        if (!Several.Contains(t) || t == typeof(SaveLoad)) single[t] = c;
        return c;
    }

    /// <summary>
    /// Each call makes a new GameObject that holds just that one component.
    /// </summary>
    T Add<T>(string name, int k = -1) where T : MonoBehaviour => (T)Add(typeof(T), new GameObject(name), k);

    void Populate()
    {
        // Every concrete behaviour class in the game's assembly gets one GameObject named after
        // it, sorted by name so the order in Components is the same on every run.
        foreach (var t in typeof(SaveLoad).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour)) && !t.IsAbstract && !Several.Contains(t)).OrderBy(t => t.Name))
            Add(t, new GameObject(t.Name), -1);
        for (int k = 0; k < 40; k++)
        {
            // Per-species animals, k from 0 to 39: each gets a count label whose GameObject also
            // holds that species' TextColorChanger, which shares the same Text.
            var a = Animals[k] = Add<ItemManager>("ItemManager" + k, k);
            a.animalNumber = k;
            a.maxCount = 100;
            a.improvementSellPriceBonus = 1;
            // Weight rises tenfold every two species: k=0 gives 1, k=4 gives 100 and k=5 about
            // 316.
            a.animalWeight = Mathf.Pow(10, k / 2f); // weightMax grows x100 per Cthulhu level, which opens 4 more species
            var countText = new GameObject("countDisplay" + k);
            a.countDisplay = countText.AddComponent<Text>();
            var tc = a.textColorChanger = colorChangers[k] = (TextColorChanger)Add(typeof(TextColorChanger), countText, k);
            tc.countDisplay = a.countDisplay;
        }
        // One BuySell per species, registered with its species number so Fill gives its
        // ItemManager field Animals[k].
        for (int k = 0; k < 40; k++) Add<BuySell>("BuySell" + k, k);
        for (int k = 0; k < 40; k++)
        {
            var sel = Add<AnimalUpgradeSelector>("AnimalUpgradeSelector" + k, k);
            // upgradeInt and toolTipInteger both take the species number.
            sel.upgradeInt = sel.toolTipInteger = k;
        }
        for (int t = 1; t <= 3; t++) Add<AnimalUpgradeSelector>("TradeCancel" + t).tradeNumber = t; // [40..42]: the trade cancel buttons
        for (int j = 0; j < 23; j++)
        {
            var go = new GameObject(BuildNames[j]);
            go.AddComponent<Button>().interactable = false; // only the refresh loop (Build.UpdateOnce / UIUpdate) enables a revealed row
            // The Build sits on the row's own GameObject beside its Button, so Call finds that
            // button when a Build is the target.
            var b = Builds[j] = (Build)Add(typeof(Build), go, -1);
            b.upgradeName = BuildNames[j];
            b.cost = BuildCosts[j];
            b.baseCost = j == 20 ? 5e18f : BuildCosts[j]; // as Reset writes exhibit7
        }
        // The first BuyMultiplier added is the x1 button, and Make hands it to every BuyMultiplier
        // field.
        foreach (var m in Multipliers) Add<BuyMultiplier>("BuyMultiplier" + m).buttonValue = m;
        foreach (var v in Speeds) Add<SpeedControl>("SpeedControl" + v).speed = v;
        // Twenty IntSelect components, with intSelect from 0 to 19.
        for (int r = 0; r < 20; r++) Add<IntSelect>("IntSelect" + r).intSelect = r;
        Add<SaveLoad>("SaveLoad"); // last: its OnEnable loads the save or resets the game

        // Fill runs only after every component exists, so references between components resolve;
        // Wire then overrides what the generic fill can't know.
        foreach (var c in Components) Fill(c);
        Wire();
    }

    /// <summary>
    /// Only the game's own public instance fields that can be set; readonly fields and fields
    /// inherited from engine classes are skipped.
    /// </summary>
    static IEnumerable<FieldInfo> Fields(Type t) =>
        t.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => !f.IsInitOnly && f.DeclaringType.Assembly == typeof(SaveLoad).Assembly);

    void Fill(MonoBehaviour c)
    {
        int k = species.TryGetValue(c, out var n) ? n : -1;
        string cls = c.GetType().Name;
        foreach (var f in Fields(c.GetType()))
        {
            var t = f.FieldType;
            // A Color field named in Colors takes that colour; any other value-type field keeps
            // its default.
            if (t == typeof(Color) && Colors.TryGetValue(f.Name, out var col)) { f.SetValue(c, col); continue; }
            if (t == typeof(string) && f.GetValue(c) == null) f.SetValue(c, ""); // as Unity serializes a public string
            // Value types, strings and fields a component already set in its initialiser are left
            // alone; only null reference fields get filled.
            if (t.IsValueType || t == typeof(string) || f.GetValue(c) != null) continue;
            if (t.IsArray)
            {
                // The size comes from Sizes under "Class.field"; UIUpdates arrays whose name
                // starts with animalImage get 3, and all others are empty. Stats.cheatUsedBool,
                // for example, gets 70 entries.
                int size = Sizes.TryGetValue(cls + "." + f.Name, out var z) ? z : cls == "UIUpdates" && f.Name.StartsWith("animalImage") ? 3 : 0;
                f.SetValue(c, MakeArray(t.GetElementType(), f.Name, size));
            }
            else
            {
                // Make returns null for types it does not build, which leaves the field null.
                var v = Make(t, f.Name, k);
                if (v != null) f.SetValue(c, v);
            }
        }
    }

    Array MakeArray(Type e, string name, int size)
    {
        // Arrays of animals, builds or colour changers get a copy of the scene's own arrays
        // whatever their size in Sizes, so index k is species k or row k.
        if (e == typeof(ItemManager)) return (Array)Animals.Clone();
        if (e == typeof(Build)) return (Array)Builds.Clone();
        if (e == typeof(TextColorChanger)) return (Array)colorChangers.Clone();
        var a = Array.CreateInstance(e, size);
        // Reference elements are made one by one, each named after the field plus its index, e.g.
        // animalPanel0; value and string elements keep their defaults.
        if (!e.IsValueType && e != typeof(string))
            for (int i = 0; i < size; i++) a.SetValue(Make(e, name + i, -1), i);
        return a;
    }

    object Make(Type t, string name, int k)
    {
        // A single ItemManager or TextColorChanger field is filled only on per-species components,
        // with that species' instance.
        if (t == typeof(ItemManager)) return k >= 0 ? Animals[k] : null;
        if (t == typeof(TextColorChanger)) return k >= 0 ? colorChangers[k] : null;
        if (t == typeof(Build))
        {
            int j = Array.IndexOf(BuildNames, name);
            // A name not in BuildNames gets row 21 if it is monkeyApocalypseEndImprovement and row
            // 0 otherwise.
            return Builds[j >= 0 ? j : name == "drinks" ? 1 : name == "monkeyApocalypseEndImprovement" ? 21 : 0];
        }
        if (t == typeof(BuyMultiplier)) return Components.OfType<BuyMultiplier>().First(); // the x1 button (Help forces it to 1)
        // Other game behaviours resolve to their single instance; a Several class not handled
        // above stays null.
        if (typeof(MonoBehaviour).IsAssignableFrom(t) && t.Assembly == typeof(SaveLoad).Assembly)
            return single.TryGetValue(t, out var m) ? m : null;
        if (t == typeof(GameObject))
        {
            // A GameObject field gets a fresh object with an Image, an enabled Button and a Text,
            // so code that reads any of those from it finds one.
            var go = new GameObject(name);
            go.AddComponent<Image>();
            go.AddComponent<Button>().interactable = true;
            go.AddComponent<Text>();
            go.SetActive(false); // panels and pop-ups start hidden; the code shows what it needs
            return go;
        }
        if (t == typeof(Transform)) return new GameObject(name).transform;
        // Components of other types each get their own GameObject, and Selectables start
        // interactable.
        if (typeof(Component).IsAssignableFrom(t))
        {
            var comp = new GameObject(name).AddComponent(t);
            if (comp is Selectable sel) sel.interactable = true;
            return comp;
        }
        // Assets are bare instances named after the field.
        if (t == typeof(Sprite) || t == typeof(AudioClip) || t == typeof(RuntimeAnimatorController))
        {
            var o = (UnityEngine.Object)Activator.CreateInstance(t);
            o.name = name;
            return o;
        }
        // List fields get a new empty list; any other type stays null.
        if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Activator.CreateInstance(t);
        return null;
    }

    void Wire()
    {
        var ui = Get<UIUpdates>();
        // Each row's cost label is the same Text the Build holds, so UIUpdates and Build write to
        // one label.
        for (int j = 0; j < 23; j++) ui.costDisplay[j] = Builds[j].costDisplay;
        var rare = Get<RareAnimals>();
        // Rare animals 10, 11, 12 and 19 start with a current benefit of 1.
        foreach (var i in new[] { 10, 11, 12, 19 }) rare.currentBenefit[i] = 1;
        // The six colours fill Events.statueColor, which Sizes makes six long.
        Array.Copy(StatueColors, Get<Events>().statueColor, 6);
        Get<PinchZoom>().orthoZoomSpeed = 0.01f;
        // GameTime gets its own copy of the array of per-species colour changers.
        Get<GameTime>().textColorChanger = (TextColorChanger[])colorChangers.Clone();
        // The idle panel GameTime shows is the one UIManager hides and Reset closes.
        Get<UIManager>().idlePanel1 = Get<SaveLoad>().idlePanel = Get<GameTime>().idlePanel;
        var boosts = Get<Boosts>(); // the boost prices BoostUIUpdate gives a new zoo (nothing bought yet)
        boosts.visitorBoostCost = 10;
        boosts.birthRateBoostCost = 5;
        boosts.animalDonationBoostCost = 20;
        boosts.cashWindfallCost = 30;
        boosts.timeWarpCost = 15;

        // Sound and music on; AudioUnit listens to those two toggles itself (Awake).
        var save = Get<SaveLoad>();
        var help = Get<Help>();
        save.soundMuteButton.isOn = true;
        save.musicMuteButton.isOn = true;
        // Changing the comments toggle calls Help.DisableComments; the listener ignores the
        // toggle's new value.
        save.disableCommentsToggle.onValueChanged.AddListener(_ => help.DisableComments());

        // The welcome panel SaveLoad shows is the one UIManager hides; so are the gift panels Events shows, the improvement
        // panel OpenZoo shows and the rare animal pick panel RareAnimals shows.
        var uim = Get<UIManager>();
        var events = Get<Events>();
        uim.welcomePanel1 = save.welcomeScreenPanel;
        uim.dailyGiftPanel1 = events.dailyGiftPanel;
        uim.freeGiftAdPanel1 = events.freeGiftPanelAd;
        uim.freeGiftPanel1 = events.freeGiftPanel;
        uim.improvementPanel1 = Get<OpenZoo>().improvementPanel;
        uim.pickRareAnimalPanel = Get<RareAnimals>().pickRareAnimalPanelObject;
        // The first species is on show from the start: nothing in the code shows it on a new game.
        save.animal[0].SetActive(true);
        Get<AnimalUnlock>().animalPanel[0].SetActive(true);
        // Each "Build X Enclosure" label sits on the cover of species X (there are 39 labels).
        for (int k = 0; k < 39; k++) ui.animalUnlockName[k] = Get<AnimalUnlock>().animalPanelCover[k].GetComponent<Text>();
        // Covers 1-39 are on show in the scene; a load hides those of the owned species.
        for (int k = 1; k < 40; k++) Get<AnimalUnlock>().animalPanelCover[k].SetActive(true);
        // The tutorial locks the beetle's upgrade arrow: it is the button of that species' upgrade selector.
        help.upgradeButton = Components.OfType<AnimalUpgradeSelector>().First().gameObject.AddComponent<Button>();
        // WireTaps comes last because it reads buttons that Fill created and disables them.
        WireTaps();
    }

    void WireTaps()
    {
        var boosts = Get<Boosts>();
        var rare = Get<RareAnimals>();
        var trader = Get<Trader>();
        var stats = Get<Stats>();
        var achievements = Get<Achievements>();
        var save = Get<SaveLoad>();
        var uim = Get<UIManager>();
        // A delegate rather than a button, so the button is looked up on the GameObject each time
        // Call asks.
        Func<Button> challengeStart = () => Get<Challenge>().challengeStartUpperButtonObject.GetComponent<Button>();
        // Handlers guarded by one fixed button. A button may guard more than one handler: both
        // achievement reward handlers check rewardButton.
        var fires = new Dictionary<string, Button> {
            ["Boosts.VisitorsBoost"] = boosts.boost2, ["Boosts.AnimalBoost"] = boosts.boost3, ["Boosts.AnimalDonation"] = boosts.boost4,
            ["Boosts.CashWindfall"] = boosts.boost5, ["Boosts.TimeWarpStart"] = boosts.boost6,
            ["RareAnimals.RareAnimalsReroll"] = rare.rerollButton, ["RareAnimals.IncreaseMaxRareAnimalNumber"] = rare.increaseMaxRareAnimalsButton,
            ["Trader.MoneyReward1"] = trader.cashButton1, ["Trader.MoneyReward2"] = trader.cashButton2, ["Trader.MoneyReward3"] = trader.cashButton3,
            ["Trader.ScienceReward1"] = trader.scienceButton1, ["Trader.ScienceReward2"] = trader.scienceButton2,
            ["Trader.ScienceReward3"] = trader.scienceButton3, ["Trader.UnlockTrade2"] = trader.tradeUnlock2Button,
            ["Trader.UnlockTrade3"] = trader.tradeUnlock3Button,
            ["SaveLoad.SellZoo"] = stats.sellZooButton, ["Stats.TradeGemsForFossils"] = stats.tradeGemsForFossilsButton,
            ["Stats.CthulhuLevelUp"] = stats.CthulhuLevelUpButton, ["Stats.CthulhuGemClaim"] = stats.CthulhuGemClaimButton,
            ["Achievements.AchievementRewardSetup"] = achievements.rewardButton, ["Achievements.AchievementRewardClaim"] = achievements.rewardButton,
            ["SaveLoad.LoadBackupSave"] = save.backupSaveButton, ["OpenZoo.OpenZooFunction"] = uim.openZooButton,
            ["Trader.openTradePost"] = uim.openTradePostButton, ["UIManager.StatsSwitchToPastZoos"] = uim.statsPastZoosButton };
        // Upgrade handlers 0 to 19 each map to that rare animal's upgradeButton.
        for (int i = 0; i < 20; i++) fires["RareAnimals.AnimalUpgrade" + i] = rare.upgradeButton[i];
        // Off until the game's refresh code enables them, when their panel opens.
        foreach (var b in fires.Values.Concat(rare.pickRareAnimalPurchaseButton)) b.interactable = false;
        // Each delegate returns its own captured button, since the deconstructed variables are new
        // on every iteration.
        foreach (var (handler, button) in fires) Taps[handler] = () => button;

        string[] bottom = { "AnimalSummaryOpen", "ImprovementsOpen", "BoostsOpen", "PermanentUpgradesOpen", "TraderOpen", "ImprovementsSignOpen", "TraderSignOpen" };
        // b is copied inside the loop so each delegate keeps its own button; bottom[i] pairs with
        // bottomPanelButton[i], which Sizes makes seven long.
        for (int i = 0; i < 7; i++) { var b = uim.bottomPanelButton[i]; Taps["UIManager." + bottom[i]] = () => b; }
        Taps["Achievements.ShowAchievements"] = () => uim.googlePlayAchievementsButton;
        // The guard is the purchase button of the slot picked now; ElementAtOrDefault gives null
        // for a slot outside 0 to 2, which Call reports as nothing happening.
        Taps["RareAnimals.PurchaseRareAnimal"] = () => rare.pickRareAnimalPurchaseButton.ElementAtOrDefault(IntSelect.rareAnimalInt);
        // Both handlers share the challenge start button.
        Taps["UIManager.ChallengeStartPanelOpen"] = Taps["Challenge.StartChallenge"] = challengeStart;
        // The daily gift fires from the Button that Make put on its panel GameObject, so while the
        // panel is hidden the call is blocked.
        Taps["Events.DailyGiftFunction"] = () => Get<Events>().dailyGiftPanel.GetComponent<Button>();
        // The store's rewards: only a purchase (Purchaser.ProcessPurchase) or the game's own codes reach them.
        Taps["RareAnimals.UnlockTrex"] = Taps["RareAnimals.UnlockRareIAP"] = Taps["Stats.DisableAds"] = () => null;
    }

    /// <summary>
    /// Reads whitespace-separated "Class.a,b,c=N" tokens into one entry per field:
    /// "Boosts.animalSprite=40" maps Boosts.animalSprite to 40, and "A.x,y=3" maps both A.x and A.y
    /// to 3. A later token for the same key wins.
    /// </summary>
    static Dictionary<string, int> ParseSizes(string spec)
    {
        var d = new Dictionary<string, int>();
        foreach (var tok in spec.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
        {
            var p = tok.Split('=');
            int dot = p[0].IndexOf('.');
            foreach (var f in p[0].Substring(dot + 1).Split(','))
                d[p[0].Substring(0, dot) + "." + f] = int.Parse(p[1]);
        }
        return d;
    }
}

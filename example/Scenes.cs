/*
 * Builds each scene in code by creating objects, adding components and filling their inspector
 * fields, and registers one builder per scene name with SceneManager. Obj and Add make objects
 * under a parent and set whether they start active, and Page, Radar and the per-scene builders are
 * made from them. A behaviour on an object built inactive stays asleep until the game turns that
 * object on. Many fields are set after AddComponent, so they are in place before Awake only when
 * the builder runs inside Engine.Load, where AddComponent holds back Awake until the whole scene
 * exists.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Builds the game's scenes in code, with the objects and inspector fields that each scene holds;
/// sprites are blank placeholders.
/// </summary>
public static class Scenes
{
    // Each level's mission rows, as the menu's level page lists them; an empty row is hidden.
    static readonly string[] Missions =
    {
        "Smash 10 people",
        "Hit 2 stags|Hit 2 zebras|Hit 1 Prasaurolophus",
        "Destroy 3 oil tankers|Do 500 damage",
        "Destroy 4 oil tankers|Do 500 damage",
        "Break 3 trees|Sink 2 boats|Do 300 damage",
        "Break 5 bus stations|Do 600 damage",
        "Destroy 10 oil tankers|Do 800 damage",
        "Hit 5 zebras|Hit 5 sheep|Hit 3 stags",
        "Break 5 school items|Do 500 damage",
        "Destroy 10 oil tankers|Break 10 fans|Smash 10 vehicles",
        "Smash 10 vehicles|Smash 5 people|Break 5 electric boxes",
        "Break 5 bus stations|Smash 15 vehicles|Do 600 damage",
        "Destroy 10 oil tankers|Smash 10 vehicles|Break 10 fans|Do 800 damage",
        "Hit 6 sheep|Hit 5 zebras|Hit 5 bears|Hit 5 Prasaurolophus",
        "Smash 10 vehicles|Sink 10 boats|Smash 10 people",
        "Break 10 school items|Smash 10 people|Do 1500 damage",
        "Destroy 10 oil tankers|Break 10 fans|Smash 10 vehicles",
        "Hit 10 sheep|Hit 8 stags|Hit 5 cows|Hit 5 Prasaurolophus",
        "Break 25 bus stations|Break 40 street lights|Do 3500 damage",
        "Hit 10 sheep|Hit 10 stags|Hit 5 zebras|Hit 7 Prasaurolophus",
    };

    /// <summary>
    /// Each builder is passed uncalled under a name, and a later load asks for it by that name, as
    /// Play.Load("Menu") does, so the two names must match exactly.
    /// </summary>
    public static void Register()
    {
        SceneManager.Register("Menu", Menu);
        // The loading scene holds only a Loading_RS, whose Start loads whatever scene
        // Loading_RS.levelName names.
        SceneManager.Register("Loading", () => Add<Loading_RS>("Loading", null));
        SceneManager.Register("GamePlay", GamePlay);
        SceneManager.Register("Forest_Final", Forest);
    }

    /// <summary>
    /// A null parent leaves the object at the root. The active flag is set after parenting, so an
    /// object made under an inactive parent stays inactive in the hierarchy even when active is
    /// true.
    /// </summary>
    static GameObject Obj(string name, GameObject parent, bool active = true)
    {
        GameObject obj = new GameObject(name);
        obj.transform.parent = parent?.transform;
        obj.SetActive(active);
        return obj;
    }

    /// <summary>
    /// The component goes on a new object whose active flag is already set, so on an inactive
    /// object a MonoBehaviour's Awake waits until the object is turned on.
    /// </summary>
    static T Add<T>(string name, GameObject parent, bool active = true) where T : Component, new()
    {
        return Obj(name, parent, active).AddComponent<T>();
    }

    // A menu page with its buttons, named as MenuScript.BUttonClick tells them apart.
    static GameObject Page(string name, GameObject parent, bool active, params string[] buttons)
    {
        GameObject page = Obj(name, parent, active);
        // Buttons carry no components and are told apart only by name, found through
        // transform.Find as Play.Click does.
        foreach (string button in buttons)
            Obj(button, page);
        return page;
    }

    static void Menu()
    {
        Add<AdManager>("AdManager", null);
        MenuScript menu = Add<MenuScript>("MenuManager", null);
        menu.MbtnSound = menu.gameObject.AddComponent<AudioSource>();
        menu.Shuuter = Add<Image>("Shutter", null);
        menu.MenuDinoObj = Obj("MenuDino", null);
        menu.MenuBg = Obj("MenuBg", null);

        menu.Menu_Ui = Page("Menu_Ui", null, true, "MenuPlay", "charaselect", "set_btn", "Store_btn", "WatchVideo", "AchievementBtn", "LeaderboardBtn", "MoreGamesBtn");
        menu.Menu_Ui.transform.Find("MenuPlay").gameObject.AddComponent<PingPong>();
        // Menupage.Awake copies CoinsLabel into the static CoinsTxt, and OnEnable writes the saved
        // coins into it, so the label has to be assigned here, before the scene wakes.
        menu.Menu_Ui.AddComponent<Menupage>().CoinsLabel = Add<Text>("Coins", menu.Menu_Ui).gameObject;
        Page("Popup", menu.Menu_Ui, false, "CloseOBj");
        menu.Settings_Ui = Page("Settings_Ui", null, false, "Back_btn");
        menu.Store_Ui = Page("Store_Ui", null, false, "Back_btn");
        menu.Nocash_Ui = Page("NoCashPop", null, false, "Store_btn", "CloseNoCash");

        // Upgrade_Ui starts off, so UpgardePage.Awake, and with it UpgardePage.mee, waits until
        // the page is first opened.
        menu.Upgrade_Ui = Page("Upgrade_Ui", null, false, "DinoPlay", "PrevDino", "NextDino", "DinoBuy", "lockbtn", "Store_btn", "Back_btn", "Upg_BackBtn");
        // PlayBtn is the DinoPlay button itself, so when UpgardePage.ShowDino hides PlayBtn for a
        // locked dino, the DinoPlay button is hidden too.
        menu.PlayBtn = menu.Upgrade_Ui.transform.Find("DinoPlay").gameObject;
        UpgardePage dinoPage = menu.Upgrade_Ui.AddComponent<UpgardePage>();
        menu.UpgradeEnvironment = Obj("UpgradeEnvironment", null, false);
        menu.DinosObj = Obj("Dinos", null, false);
        RotateDinoWithDrag drag = menu.DinosObj.AddComponent<RotateDinoWithDrag>();
        drag.DinoBase = Obj("DinoBase", menu.UpgradeEnvironment);
        menu.Dinosaurs = new GameObject[20];
        dinoPage.DinoPrice = new int[20];
        // Twenty dinos match UpgardePage's twenty unlock keys, and only Dino1 starts visible.
        // Prices rise by 1000 per index: dino 1 costs 0, dino 2 costs 1000 and dino 20 costs
        // 19000.
        for (int i = 0; i < 20; i++)
        {
            menu.Dinosaurs[i] = Obj("Dino" + (i + 1), menu.DinosObj, i == 0);
            dinoPage.DinoPrice[i] = i * 1000;
        }

        menu.LevelSelection_Ui = Page("LevelSelection_Ui", null, false, "prevLevel", "NextLevel", "LevelPlay", "Back_btn", "DummyUnlockalllelve");
        menu.LevelSelection_Ui.AddComponent<LevelSelectionPage>();
        menu.LevelSelection_Ui.AddComponent<LevelScroll>();
        menu.LevelSelection_Ui.AddComponent<LevelScroll2>();
        menu.Level_imge = Add<Image>("LevelImage", menu.LevelSelection_Ui);
        menu.Levelreward_txt = Add<Text>("Reward", menu.LevelSelection_Ui);
        menu.Missions_level = new Text[4];
        for (int i = 0; i < 4; i++)
            menu.Missions_level[i] = Add<Text>("Text", Obj("Mission" + (i + 1), menu.LevelSelection_Ui));
        // There is one Leveldata per Missions entry, so LevelSelectionPage.NextLevel stops at
        // level 20.
        menu.MissionsInLevel = new MenuScript.Leveldata[Missions.Length];
        // Appending three bars gives every level at least four mission strings, one per slot:
        // "Smash 10 people|||" splits into the mission and three empty strings, and a four-mission
        // level splits into seven strings. Each level's sprite is named LevelN after its number.
        for (int i = 0; i < Missions.Length; i++)
            menu.MissionsInLevel[i] = new MenuScript.Leveldata { lvlimage = new Sprite { name = "Level" + (i + 1) }, MissionData = (Missions[i] + "|||").Split('|') };
    }

    /// <summary>
    /// The gameplay managers share one GameManager object. GamePlayScript.Start calls
    /// CityTaskScript.myScript.TaskIn, which needs CityTaskScript awake; this holds because
    /// Engine.Load wakes every active behaviour before the first frame's Starts run.
    /// </summary>
    static void GamePlay()
    {
        GameObject manager = Obj("GameManager", null);
        GamePlayScript game = manager.AddComponent<GamePlayScript>();
        manager.AddComponent<GameTimerHandler>();
        CityTaskScript tasks = manager.AddComponent<CityTaskScript>();
        manager.AddComponent<PlayArea>().Text_TargetCount = Add<Text>("TargetCount", manager);
        game.leftJoyStick = Obj("LeftJoystick", manager);
        game.rightJoyStick = Obj("RightJoystick", manager);
        // PausePage starts off, so PauseScript stays asleep until something turns it on.
        PauseScript pause = Add<PauseScript>("PausePage", manager, false);
        pause.LeftHandToggle = Add<Toggle>("LeftHand", pause.gameObject);
        pause.rightHandToggle = Add<Toggle>("RightHand", pause.gameObject);

        LevelMissionpage page = Add<LevelMissionpage>("MissionPage", manager);
        page.MissionTime_txt = Add<Text>("MissionTime", page.gameObject);
        // Every public Sprite field of LevelMissionpage gets a blank sprite named after the field,
        // such as Stag_image. MyLevelMissionSprite is a list, not a Sprite, so it is left as it
        // is.
        foreach (FieldInfo field in typeof(LevelMissionpage).GetFields())
            if (field.FieldType == typeof(Sprite))
                field.SetValue(page, new Sprite { name = field.Name });
        game.MissionsObj_ui = new GameObject[4];
        page.Mission_images = new Image[4];
        page.Mission_texts = new Text[4];
        // Picture and Text share one row parent because LevelMissionpage.TasksinLevel hides a
        // mission by turning off Mission_images[i].transform.parent. The four rows match the four
        // tick slots and the menu's four mission slots.
        for (int i = 0; i < 4; i++)
        {
            game.MissionsObj_ui[i] = Obj("Tick" + (i + 1), manager);
            GameObject row = Obj("Row" + (i + 1), page.gameObject);
            page.Mission_images[i] = Add<Image>("Picture", row);
            page.Mission_texts[i] = Add<Text>("Text", row);
        }

        // Nine marker kinds sit 100, 200 or 300 units from the origin along the x or z axis, and
        // each starts inactive.
        tasks.GenartorRadars = Radar("Generator", 100, 0);
        tasks.BunkRadars = Radar("Bunk", 0, 100);
        tasks.FanRadars = Radar("Fan", -100, 0);
        tasks.stagRadars = Radar("Stag", 0, -100);
        tasks.SheepRadars = Radar("Sheep", 200, 0);
        tasks.ZebraRadars = Radar("Zebra", 0, 200);
        tasks.DinoRadars = Radar("Dino", -200, 0);
        tasks.BearRadars = Radar("Bear", 0, -200);
        tasks.CowRadars = Radar("Cow", 300, 0);

        Add<RotationHelper>("FanBlades", manager).multiplier = 2;

        // The player sits at the root, not under GameManager, with its Rigidbody on the same
        // object.
        DinoController dino = Add<DinoController>("Player", null);
        dino.gameObject.AddComponent<Rigidbody>();
        dino.Sound_FootStep = Add<AudioSource>("FootStep", dino.gameObject).gameObject;
        dino.MyHelpText = Add<Text>("HelpText", manager);
        dino.MyCameraa = Obj("Camera", null);
        dino.MyDinoPlaces = Obj("DinoPlaces", null);
        dino.MyDino = new GameObject[20];
        // Each of the 20 dino models starts hidden under Player, with one camera spot at local
        // (-15, 8, 0) that Dino_Obj lists first. Spawn points go under DinoPlaces in index order,
        // 40 apart along x, with a yaw of 15 * i + 30: index 2 stands at (80, 0, 20) facing 60
        // degrees.
        for (int i = 0; i < 20; i++)
        {
            dino.MyDino[i] = Obj("Dino" + (i + 1), dino.gameObject, false);
            GameObject camPos = Obj("CamPos", dino.MyDino[i]);
            camPos.transform.localPosition = new Vector3(-15, 8, 0);
            dino.MyDino[i].AddComponent<Dino_Obj>().CamPos = new[] { camPos };
            GameObject spawn = Obj("Spawn" + (i + 1), dino.MyDinoPlaces, false);
            spawn.transform.position = new Vector3(40 * i, 0, 20);
            spawn.transform.rotation = Quaternion.Euler(0, 15 * i + 30, 0);
        }
    }

    // The forest level: dino 0 with its controller and collider, the level's goals and its targets.
    static void Forest()
    {
        ForestTaskScript goals = Add<ForestTaskScript>("GameManager", null);
        goals.Count_Stag = 2;
        goals.Count_Tree = 1;
        // The animals the dino hits, one stag more than the goal, and a tree and an Apatosaurus that
        // stand until hit.
        for (int i = 1; i <= 3; i++)
        {
            GameObject stag = Obj("Stag" + i, goals.gameObject);
            stag.tag = "Stag";
            // Each stag carries a Rigidbody, so a Collision with one has a rigidbody, while a
            // Collision with the tree or the Apatosaurus gives null.
            stag.AddComponent<Rigidbody>();
        }
        Obj("Tree1", goals.gameObject).tag = "Tree";
        Obj("Apatosaurus1", goals.gameObject).tag = "DinoChild1";

        DinoCtrl_F control = Add<DinoCtrl_F>("Player", null);
        control.gameObject.AddComponent<Rigidbody>();
        // MyDino holds a single hidden model, index 0, which carries an Animation.
        control.MyDino = new[] { Obj("Dino1", control.gameObject, false) };
        control.MyDino[0].AddComponent<Animation>();
        // The score GUIText sits at the root, apart from the player.
        control.gameObject.AddComponent<DinoCollider_F>().Text_ScoreInGame = Add<GUIText>("Score", null);
    }

    // One mission marker: the icon, and the pointer whose child's child is the arrow.
    static GameObject[] Radar(string name, float x, float z)
    {
        RadarHandler radar = Add<RadarHandler>(name + "Radar", null, false);
        radar.transform.position = new Vector3(x, 0, z);
        radar.NeedRadarIcon = true;
        radar.MissionIcon = Obj("MissionIcon", radar.gameObject);
        radar.RadarRef = Obj("RadarRef", radar.gameObject);
        Add<SpriteRenderer>("Arrow", Obj("Pointer", radar.RadarRef));
        // Each kind gets a one-element array, so its task list holds a single marker.
        return new[] { radar.gameObject };
    }
}

using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The engine's state is process-wide, as in Unity: each test starts from no saved prefs and no input.
public abstract class GameTest
{
    protected GameTest()
    {
        Scenes.Register();
        PlayerPrefs.DeleteAll();
        Input.ResetInputAxes();
        DinoCollider.Is_LeveComplete = false;
    }

    protected static MenuScript menu => MenuScript.myScript;

    protected static GameObject Button(GameObject page, string name) => page.transform.Find(name).gameObject;

    // The menu's level page, reached as a player does: the menu, the dino page, its play button.
    protected static void OpenLevelPage()
    {
        Play.Load("Menu");
        Play.Frames(1);
        Play.Click(menu.Menu_Ui, "MenuPlay");
        Play.Click(menu.Upgrade_Ui, "DinoPlay");
    }

    // From the menu's level page into the gameplay scene, as a player starts a level.
    protected static void StartLevel(int level)
    {
        PlayerPrefs.SetInt(MyGameprefs.UnLckLevels1, level);
        OpenLevelPage();
        Play.Click(menu.LevelSelection_Ui, "LevelPlay");
        Assert.Equal("GamePlay", Engine.scene);
    }
}

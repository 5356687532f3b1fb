/*
 * Drives the menu scene end to end through the engine harness and checks the results. Each test
 * loads the Menu scene and works it with Play.Frames, Play.Click or direct BUttonClick calls. It
 * then checks which pages are showing, the page history in lastPage_opened, and values saved in
 * PlayerPrefs. The base class clears prefs and input before each test, so any coins or progress a
 * test needs are set in PlayerPrefs before Play.Load. Tests run one at a time because the engine
 * state is process-wide.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void Start_KeepsSavedProgress_WritesDefaults_AndOpensTheShutter()
    {
        // The prefs are set before the load so Start sees existing progress. The asserts check
        // that it keeps 700 coins and level 7 instead of overwriting them with defaults.
        PlayerPrefs.SetInt(MyGameprefs.Coins, 700);
        PlayerPrefs.SetInt(MyGameprefs.UnLckLevels1, 7);
        Play.Load("Menu");

        Assert.Equal(700, PlayerPrefs.GetInt(MyGameprefs.Coins));
        Assert.Equal("700", Menupage.CoinsTxt.GetComponent<Text>().text);
        // Keys with no saved value get defaults written, such as a locked-dino flag stored as the
        // string "false" and the left-hand controls key.
        Assert.Equal("false", PlayerPrefs.GetString(MyGameprefs.UnLckDino20));
        Assert.True(PlayerPrefs.HasKey(MyGameprefs.LeftHandControls));
        Assert.Equal(7, LevelSelectionPage.CurrentLevel);
        // The shutter starts fully filled and is partway open after 0.95 s of frames. It is empty
        // by 1.45 s, so the opening finishes between those two times.
        Assert.Equal(1f, menu.Shuuter.fillAmount);
        Play.Frames(0.95f);
        Assert.InRange(menu.Shuuter.fillAmount, 0.01f, 0.99f);
        Play.Frames(0.5f);
        Assert.Equal(0f, menu.Shuuter.fillAmount);
    }

    [Fact]
    public void Start_ComingForLevels_SkipsTheFirstPageOnce()
    {
        // The flag is static, so it outlives the scene load. Start uses it to jump straight to the
        // dino page with the first page on the history, then clears it so it acts only once.
        MenuScript.ComingForLevels = true;
        Play.Load("Menu");

        Assert.False(menu.Menu_Ui.activeSelf);
        Assert.True(menu.Upgrade_Ui.activeSelf);
        Assert.Equal(new[] { menu.Menu_Ui }, menu.lastPage_opened);
        Assert.False(MenuScript.ComingForLevels);
    }

    [Fact]
    public void Navigation_GoesThroughTheHistory_AndIgnoresAQuickSecondClick()
    {
        Play.Load("Menu");
        Play.Frames(1);
        // Two clicks with no frame between them: only the first takes effect, so Settings stays
        // closed and the dino page shows.
        menu.BUttonClick(Button(menu.Menu_Ui, "MenuPlay"));
        menu.BUttonClick(Button(menu.Menu_Ui, "set_btn"));
        Play.Frames(1);
        Assert.True(menu.Upgrade_Ui.activeSelf);
        Assert.False(menu.Settings_Ui.activeSelf);

        // Back pops the last recorded page, which leaves the history empty.
        Play.Click(menu.Upgrade_Ui, "Back_btn");
        Assert.True(menu.Menu_Ui.activeSelf);
        Assert.False(menu.Upgrade_Ui.activeSelf);
        Assert.Empty(menu.lastPage_opened);

        // The store from the no-cash popup: the popup is not recorded, the dino page under it is,
        // and back returns to the dino page.
        Play.Click(menu.Menu_Ui, "MenuPlay");
        // The second dino is locked and the test starts with no coins, so trying to buy it opens
        // the no-cash popup.
        Play.Click(menu.Upgrade_Ui, "NextDino");
        Play.Click(menu.Upgrade_Ui, "DinoBuy");
        Play.Click(menu.Nocash_Ui, "Store_btn");
        Assert.False(menu.Nocash_Ui.activeSelf);
        Assert.False(menu.Menu_Ui.activeSelf);
        Assert.False(menu.Upgrade_Ui.activeSelf);
        Assert.True(menu.Store_Ui.activeSelf);
        // The popup's store button records the pages under the popup but not the popup itself.
        Assert.Equal(new[] { menu.Menu_Ui, menu.Upgrade_Ui }, menu.lastPage_opened);
        Play.Click(menu.Store_Ui, "Back_btn");
        Assert.False(menu.Store_Ui.activeSelf);
        Assert.True(menu.Upgrade_Ui.activeSelf);
        Assert.False(menu.Menu_Ui.activeSelf);
    }

    [Fact]
    public void Navigation_PageButtons()
    {
        Play.Load("Menu");
        Play.Frames(1);
        Play.Click(menu.Menu_Ui, "set_btn");
        Assert.True(menu.Settings_Ui.activeSelf);
        Play.Click(menu.Settings_Ui, "Back_btn");
        Play.Click(menu.Menu_Ui, "Store_btn");
        Assert.True(menu.Store_Ui.activeSelf);
        Assert.Equal(new[] { menu.Menu_Ui }, menu.lastPage_opened);
        Play.Click(menu.Store_Ui, "Back_btn");

        Play.Click(menu.Menu_Ui, "charaselect");
        Play.Click(menu.Upgrade_Ui, "Upg_BackBtn");
        Assert.True(menu.Menu_Ui.activeSelf);
        Assert.True(menu.MenuDinoObj.activeSelf);
        Assert.False(menu.Upgrade_Ui.activeSelf);
        Assert.False(menu.DinosObj.activeSelf);

        // The no-cash popup is shown by hand with no page change, so only its close button is
        // being tested.
        menu.Nocash_Ui.SetActive(true);
        Play.Click(menu.Nocash_Ui, "CloseNoCash");
        Assert.False(menu.Nocash_Ui.activeSelf);

        GameObject popup = Button(menu.Menu_Ui, "Popup");
        // popupcount goes 1, then 2, then back to 0 on the third close.
        foreach (int count in new[] { 1, 2, 0 })
        {
            popup.SetActive(true);
            Play.Click(popup, "CloseOBj");
            Assert.False(popup.activeSelf);
            Assert.Equal(count, menu.popupcount);
        }
    }

    [Fact]
    public void DinoPage_ShowsOneDino_BuysWithCoins_AndSavesTheChoice()
    {
        Play.Load("Menu");
        Play.Frames(1);
        Play.Click(menu.Menu_Ui, "MenuPlay");
        // Prev on the first dino stays at index 0 instead of going below it.
        Play.Click(menu.Upgrade_Ui, "PrevDino");
        Assert.Equal(0, menu.DinoCount);
        Play.Click(menu.Upgrade_Ui, "NextDino");
        Assert.Equal(1, menu.DinoCount);
        Assert.True(menu.Dinosaurs[1].activeSelf);
        Assert.False(menu.Dinosaurs[0].activeSelf);
        // The play button hides while a locked dino is shown and returns on the first dino.
        Assert.False(menu.PlayBtn.activeSelf);
        Play.Click(menu.Upgrade_Ui, "PrevDino");
        Assert.True(menu.PlayBtn.activeSelf);
        Play.Click(menu.Upgrade_Ui, "NextDino");

        // The lock button does not unlock anything: the flag stays "false".
        Play.Click(menu.Upgrade_Ui, "lockbtn");
        Assert.Equal("false", PlayerPrefs.GetString(MyGameprefs.UnLckDino2));
        Play.Click(menu.Upgrade_Ui, "DinoBuy");
        Assert.True(menu.Nocash_Ui.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt(MyGameprefs.Coins));

        menu.Nocash_Ui.SetActive(false);
        // With 1500 coins the buy costs 1000, leaving 500. A second buy of the now-owned dino
        // charges nothing.
        PlayerPrefs.SetInt(MyGameprefs.Coins, 1500);
        Play.Click(menu.Upgrade_Ui, "DinoBuy");
        Assert.False(menu.Nocash_Ui.activeSelf);
        Assert.Equal(500, PlayerPrefs.GetInt(MyGameprefs.Coins));
        Assert.Equal("true", PlayerPrefs.GetString(MyGameprefs.UnLckDino2));
        Assert.True(menu.PlayBtn.activeSelf);
        Play.Click(menu.Upgrade_Ui, "DinoBuy");
        Assert.Equal(500, PlayerPrefs.GetInt(MyGameprefs.Coins));

        Play.Click(menu.Upgrade_Ui, "DinoPlay");
        // Play saves the shown dino's index as the selected one and moves on to the level page.
        Assert.Equal(1, PlayerPrefs.GetInt(MyGameprefs.SelectedDino));
        Assert.True(menu.LevelSelection_Ui.activeSelf);
        Assert.False(menu.Upgrade_Ui.activeSelf);
    }

    [Fact]
    public void ShownDino_TurnsWhenDragged_AndATapStartsLevelChoice()
    {
        Play.Load("Menu");
        Play.Frames(1);
        Play.Click(menu.Menu_Ui, "MenuPlay");
        GameObject dinos = menu.DinosObj;

        // The press is at x 100 and the drag moves to x 150 with a Mouse X axis of 5. Afterwards
        // the first dino's forward x equals -sin 50°, and the drag is not taken as a tap.
        Input.mousePosition = new Vector3(100, 100, 0);
        dinos.SendMessage("OnMouseDown", null);
        Input.mousePosition = new Vector3(150, 100, 0);
        Input.SetAxis("Mouse X", 5);
        dinos.SendMessage("OnMouseDrag", null);
        dinos.SendMessage("OnMouseUp", null);
        Vector3 facing = menu.Dinosaurs[0].transform.rotation * Vector3.forward;
        Assert.Equal(-Math.Sin(50 * Math.PI / 180), facing.x, 3);
        Assert.False(menu.LevelSelection_Ui.activeSelf);

        // A press and release with no movement between them counts as a tap and opens the level
        // page.
        dinos.SendMessage("OnMouseDown", null);
        dinos.SendMessage("OnMouseUp", null);
        Assert.True(menu.LevelSelection_Ui.activeSelf);
        Assert.False(menu.Upgrade_Ui.activeSelf);
    }

    [Fact]
    public void LevelPlay_ClampsToTheUnlockedLevel_FillsTheMissions_AndLoadsTheGame()
    {
        PlayerPrefs.SetInt(MyGameprefs.UnLckLevels1, 7);
        OpenLevelPage();
        // Two Next clicks from level 7 reach 9, past the unlocked level. The level image follows
        // the zero-based mission entry 8.
        Play.Click(menu.LevelSelection_Ui, "NextLevel");
        Play.Click(menu.LevelSelection_Ui, "NextLevel");
        Assert.Equal(9, LevelSelectionPage.CurrentLevel);
        Assert.Same(menu.MissionsInLevel[8].lvlimage, menu.Level_imge.sprite);

        // Play clamps the saved level to 7, the highest unlocked level, not the 9 on screen.
        menu.BUttonClick(Button(menu.LevelSelection_Ui, "LevelPlay"));
        Assert.Equal(7, PlayerPrefs.GetInt(MyGameprefs.Current1Level));
        // Level 7 has a 2100-coin reward and two tasks, so the third task text is empty and its
        // row is hidden.
        Assert.Contains(" 2100</color> coins", menu.Levelreward_txt.text);
        Assert.Equal("Destroy 10 oil tankers", MenuScript.TaskText[0]);
        Assert.Equal("", MenuScript.TaskText[2]);
        Assert.True(menu.Missions_level[1].transform.parent.gameObject.activeSelf);
        Assert.False(menu.Missions_level[2].transform.parent.gameObject.activeSelf);
        Assert.Equal(2, MenuScript.TotalTasksInlevels);
        // The game scene loads only once frames run, here 0.1 s, and its task script reads level
        // 7.
        Play.Frames(0.1f);
        Assert.Equal("GamePlay", Engine.scene);
        Assert.Equal(7, CityTaskScript.myScript.CurrentLevel);
    }

    [Fact]
    public void LevelPage_StaysWithinTheLevels_AndTheDummyButtonUnlocksAll()
    {
        OpenLevelPage();
        // Prev at level 1 and Next at level 20 both leave the level unchanged, so the page stays
        // within 1 to 20.
        Play.Click(menu.LevelSelection_Ui, "prevLevel");
        Assert.Equal(1, LevelSelectionPage.CurrentLevel);
        LevelSelectionPage.CurrentLevel = 20;
        Play.Click(menu.LevelSelection_Ui, "NextLevel");
        Assert.Equal(20, LevelSelectionPage.CurrentLevel);
        // The dummy button saves 20 as the unlocked level.
        Play.Click(menu.LevelSelection_Ui, "DummyUnlockalllelve");
        Assert.Equal(20, PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1));
    }

    [Fact]
    public void Services_VideoRewardsCoins_AndTheOtherButtonsReachTheServices()
    {
        Play.Load("Menu");
        Play.Frames(1);
        // Standard error is captured because the service buttons are checked by the AdManager
        // lines they write there. Restoring it in finally keeps later output on the real stream
        // even if a click throws.
        TextWriter log = Console.Error;
        StringWriter seen = new StringWriter();
        Console.SetError(seen);
        try
        {
            Play.Click(menu.Menu_Ui, "WatchVideo");
            Play.Click(menu.Menu_Ui, "AchievementBtn");
            Play.Click(menu.Menu_Ui, "LeaderboardBtn");
            Play.Click(menu.Menu_Ui, "MoreGamesBtn");
        }
        finally
        {
            Console.SetError(log);
        }
        // The video reward adds 500 coins to the empty starting balance, and the menu's coin text
        // shows the new value.
        Assert.Equal(500, PlayerPrefs.GetInt(MyGameprefs.Coins));
        Assert.Equal("500", Menupage.CoinsTxt.GetComponent<Text>().text);
        Assert.Contains("AdManager: achievements", seen.ToString());
        Assert.Contains("AdManager: leaderboards", seen.ToString());
        Assert.Contains("AdManager: more games", seen.ToString());
    }
}

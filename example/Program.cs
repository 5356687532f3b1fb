using System;
using UnityEngine;
using UnityEngine.UI;

// The start: does what Unity would, loading the menu and playing a player's path through it into
// the gameplay scene. The scripts' own log goes to standard error.
Scenes.Register();
Play.Load("Menu");
Play.Frames(1.5f);
MenuScript menu = MenuScript.myScript;
Console.WriteLine("Menu: coins " + Menupage.CoinsTxt.GetComponent<Text>().text + ", shutter " + menu.Shuuter.fillAmount);

// DinoCount is an index from 0, so each printed dino number adds 1.
Play.Click(menu.Menu_Ui, "MenuPlay");
Console.WriteLine("Dino page open: " + menu.Upgrade_Ui.activeSelf + ", dino " + (menu.DinoCount + 1) + ", play button " + menu.PlayBtn.activeSelf);
Play.Click(menu.Upgrade_Ui, "NextDino");
Console.WriteLine("Next dino: dino " + (menu.DinoCount + 1) + (menu.PlayBtn.activeSelf ? " is unlocked" : " is locked"));
Play.Click(menu.Upgrade_Ui, "PrevDino");
Console.WriteLine("Back to dino " + (menu.DinoCount + 1) + ", play button " + menu.PlayBtn.activeSelf);
Play.Click(menu.Upgrade_Ui, "DinoPlay");
Console.WriteLine("Level page open: " + menu.LevelSelection_Ui.activeSelf + ", level " + LevelSelectionPage.CurrentLevel + ", chosen dino " + (PlayerPrefs.GetInt(MyGameprefs.SelectedDino) + 1));
Play.Click(menu.LevelSelection_Ui, "NextLevel");
Console.WriteLine("Next level: " + LevelSelectionPage.CurrentLevel + " (" + menu.Level_imge.sprite.name + ")");
Play.Click(menu.LevelSelection_Ui, "LevelPlay");
Console.WriteLine("Level played: " + PlayerPrefs.GetInt(MyGameprefs.Current1Level) + " (the highest unlocked), " + menu.Levelreward_txt.text);

Console.WriteLine("Scene: " + Engine.scene);
Console.WriteLine("Mission: " + LevelMissionpage.mee.MissionTime_txt.text);
Console.WriteLine("Mission row: " + LevelMissionpage.mee.Mission_texts[0].text + " (" + LevelMissionpage.mee.Mission_images[0].sprite.name + ")");
Console.WriteLine(PlayArea.myScript.Text_TargetCount.text);
DinoController dino = DinoController.myScript;
Console.WriteLine("Dino at " + dino.transform.position + ", " + dino.MainDino_player.dinoState);

// A finger on the stick, pushed half way forward.
Input.SetMouseButton(0, true);
// Holding mouse button 0 stands for the finger on the stick, and the Vertical axis gives how far
// it is pushed.
Input.SetAxis("Vertical", 0.5f);
// Two seconds is about 40 frames of 0.05 s, and each one takes 0.05 s off the mission timer.
Play.Frames(2);
Console.WriteLine("Stick at 0.5 for 2 s: dino at " + dino.transform.position + ", " + dino.MainDino_player.dinoState);
// Zeroes the axes; the two frames after it let the release show in dinoState.
Input.ResetInputAxes();
Play.Frames(0.1f);
Console.WriteLine("Stick let go: " + dino.MainDino_player.dinoState + ", time left " + Mathf.CeilToInt(GameTimerHandler.myScript.mf_LevelCompleteTimer) + " s");

// Runs one second past the time left so the count surely reaches zero: with 30 s left it runs 31 s
// of frames, and GameTimerHandler then clamps the timer to 0 and sets Is_LevelFail unless
// DinoCollider.Is_LeveComplete has stopped it.
Play.Frames(GameTimerHandler.myScript.mf_LevelCompleteTimer + 1);
Console.WriteLine("Time left " + GameTimerHandler.myScript.mf_LevelCompleteTimer + " s, level failed: " + GameTimerHandler.myScript.Is_LevelFail);

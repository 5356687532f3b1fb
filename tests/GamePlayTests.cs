using UnityEngine;
using Xunit;

public class GamePlayTests : GameTest
{
    static DinoController dino => DinoController.myScript;

    /// <summary>
    /// Mimics a thumb on the on-screen stick: mouse button 0 held plus the Vertical axis, both left
    /// set afterwards.
    /// </summary>
    static void Stick(float vertical)
    {
        Input.SetMouseButton(0, true);
        Input.SetAxis("Vertical", vertical);
    }

    [Fact]
    public void Mission_Level2_SetsTimeGoalsPicturesTicksAndRows()
    {
        StartLevel(2);
        CityTaskScript tasks = CityTaskScript.myScript;
        LevelMissionpage page = LevelMissionpage.mee;
        GameObject[] slots = GamePlayScript.mee.MissionsObj_ui;

        // Level 2 gives 110 seconds; the timer is read after the scene has run a little, so it may
        // be up to 2 seconds lower, while the page shows the full 110 as 01 : 50.
        Assert.Equal(110, tasks.LevelTime);
        Assert.InRange(GameTimerHandler.myScript.mf_LevelCompleteTimer, 108f, 110f);
        Assert.Contains("<color=#FF0000FF> 01 : 50</color>", page.MissionTime_txt.text);
        Assert.Equal("Target   0 / 5", PlayArea.myScript.Text_TargetCount.text);
        // The three goals' pictures and ticks fill slots 0 to 2 in that order, so row 2 shows and
        // row 3 stays hidden.
        Assert.Equal(new[] { page.Stag_image, page.Zebra_image, page.dino_image }, page.MyLevelMissionSprite);
        Assert.Same(slots[0], tasks.TickObj_Stag);
        Assert.Same(slots[1], tasks.TickObj_Zebra);
        Assert.Same(slots[2], tasks.TickObj_Prasaaurolophs);
        Assert.Same(page.Zebra_image, page.Mission_images[1].sprite);
        Assert.Equal("Hit 2 zebras", page.Mission_texts[1].text);
        Assert.True(page.Mission_images[2].transform.parent.gameObject.activeSelf);
        Assert.False(page.Mission_images[3].transform.parent.gameObject.activeSelf);
        Assert.False(tasks.stagRadars[0].activeSelf);
    }

    [Theory]
    [InlineData(3)]
    [InlineData(7)]
    public void Mission_DamageGoal_TicksInTheDamageSlot(int level)
    {
        StartLevel(level);
        // On these levels the damage goal takes slot 1 and no hydrant tick is assigned.
        Assert.Same(GamePlayScript.mee.MissionsObj_ui[1], CityTaskScript.myScript.TickObj_damage);
        Assert.Null(CityTaskScript.myScript.TickObj_Hydrant);
    }

    [Fact]
    public void Mission_Level14_SwitchesOnItsFourRadarGroups()
    {
        StartLevel(14);
        CityTaskScript tasks = CityTaskScript.myScript;

        // Level 14 has 21 targets over four animal groups, so four radar groups are on and the
        // fourth mission row shows.
        Assert.Equal(21, tasks.TargetCount);
        Assert.True(tasks.SheepRadars[0].activeSelf);
        Assert.True(tasks.ZebraRadars[0].activeSelf);
        Assert.True(tasks.BearRadars[0].activeSelf);
        Assert.True(tasks.DinoRadars[0].activeSelf);
        Assert.False(tasks.stagRadars[0].activeSelf);
        Assert.False(tasks.CowRadars[0].activeSelf);
        Assert.True(LevelMissionpage.mee.Mission_images[3].transform.parent.gameObject.activeSelf);
    }

    [Fact]
    public void Timer_StopsWhileComplete_ThenFailsTheLevel_AndInputStops()
    {
        StartLevel(1);
        Transform spawn = dino.MyDinoPlaces.transform.GetChild(0);
        Assert.Equal(spawn.rotation, dino.transform.rotation);
        GameTimerHandler timer = GameTimerHandler.myScript;
        // Is_LeveComplete is static on DinoCollider; while it is set, the countdown holds still
        // for the whole second.
        DinoCollider.Is_LeveComplete = true;
        float left = timer.mf_LevelCompleteTimer;
        Play.Frames(1);
        Assert.Equal(left, timer.mf_LevelCompleteTimer);

        DinoCollider.Is_LeveComplete = false;
        // Running left - 1 seconds stays short of zero and 1.1 more crosses it: with 110 left that
        // is 109 s, then 110.1 s in all. The timer then reads 0, not a negative value.
        Play.Frames(left - 1);
        Assert.False(timer.Is_LevelFail);
        Play.Frames(1.1f);
        Assert.True(timer.Is_LevelFail);
        Assert.Equal(0f, timer.mf_LevelCompleteTimer);
        Vector3 at = dino.transform.position;
        // After failing, a full forward stick held for a second moves the dino nowhere.
        Stick(1);
        Play.Frames(1);
        Assert.Equal(at, dino.transform.position);
    }

    [Fact]
    public void Driving_WalksRunsJumpsIdles_AndKnocksWallsLoose()
    {
        StartLevel(3);
        // The dino choice is saved after the first load and the scene is loaded again, so the new
        // build reads it; level 3 spawns at the third place.
        PlayerPrefs.SetInt(MyGameprefs.SelectedDino, 4);
        Play.Load("GamePlay");
        Transform spawn = dino.MyDinoPlaces.transform.GetChild(2);
        Assert.Equal(spawn.position, dino.transform.position);
        Assert.Same(dino.MyDino[4].GetComponent<Dino_Obj>(), dino.MainDino_player);
        Assert.True(dino.MyDino[4].activeSelf);
        Assert.Equal(dino.MainDino_player.CamPos[0].transform.position, dino.MyCameraa.transform.position);

        // Along the dino's local right axis: 0.9 x 0.5 x 10 units a second.
        Stick(0.5f);
        Play.Frames(1);
        // z is unchanged, so at the spawn the local right axis points along world x.
        Assert.Equal(spawn.position.x + 4.5f, dino.transform.position.x, 3);
        Assert.Equal(spawn.position.z, dino.transform.position.z, 3);
        Assert.Equal(Dino_Obj.DinoState.Walk, dino.MainDino_player.dinoState);
        // Turned left at 30 degrees a second, it walks the way it faces.
        Input.SetAxis("Horizontal", -1);
        Play.Frames(1);
        Vector3 facing = dino.transform.rotation * Vector3.right;
        // After one second at 30 degrees a second, local right is (cos 30, 0, sin 30), about
        // (0.866, 0, 0.5).
        Assert.Equal(0.5f, facing.z, 3);
        Input.SetAxis("Horizontal", 0);
        Vector3 from = dino.transform.position;
        Play.Frames(Play.Frame);
        Vector3 walked = (dino.transform.position - from).normalized;
        Assert.Equal(facing.x, walked.x, 3);
        Assert.Equal(facing.z, walked.z, 3);
        Stick(0.8f);
        Play.Frames(Play.Frame);
        // 0.5 gave Walk and 0.8 gives Run, so the switch lies between them.
        Assert.Equal(Dino_Obj.DinoState.Run, dino.MainDino_player.dinoState);
        Input.ResetInputAxes();
        Play.Frames(Play.Frame);
        Assert.Equal(Dino_Obj.DinoState.Idle, dino.MainDino_player.dinoState);

        Rigidbody body = dino.GetComponent<Rigidbody>();
        // Space is released after each press, since the stub only reports a key as down when it is
        // newly held. Of the first two presses, 0.5 s apart, only one counts; the third, 1 s
        // later, does. Accepted jumps add up with no gravity: 3000, 6000, 9000.
        foreach (float seconds in new[] { 0.5f, 1f })
        {
            Input.SetKey(KeyCode.Space, true);
            Play.Frames(Play.Frame);
            Input.SetKey(KeyCode.Space, false);
            Play.Frames(seconds);
        }
        Assert.Equal(3000f, body.velocity.y);
        Input.SetKey(KeyCode.Space, true);
        Play.Frames(Play.Frame);
        Assert.Equal(6000f, body.velocity.y);
        // The on-screen jump button jumps too, once its flag has dropped.
        Input.SetKey(KeyCode.Space, false);
        Play.Frames(1);
        Input.PressButton("Jump");
        Play.Frames(Play.Frame);
        Assert.Equal(9000f, body.velocity.y);

        GameObject wall = new GameObject("Wall") { tag = "Wall" };
        GameObject tree = new GameObject("Tree") { tag = "Tree" };
        // Hitting something tagged Wall gives it a Rigidbody so it comes loose; a Tree in this
        // scene gets none.
        dino.gameObject.SendMessage("OnCollisionEnter", new Collision(wall));
        dino.gameObject.SendMessage("OnCollisionEnter", new Collision(tree));
        Assert.NotNull(wall.GetComponent<Rigidbody>());
        Assert.Null(tree.GetComponent<Rigidbody>());
    }

    [Fact]
    public void Sticks_FollowTheSavedHand_AndThePauseToggles()
    {
        // A saved 1 shows the right stick and ticks the right-hand toggle; 0 shows the left.
        PlayerPrefs.SetInt(MyGameprefs.LeftHandControls, 1);
        StartLevel(1);
        GamePlayScript game = GamePlayScript.mee;
        Assert.True(game.rightJoyStick.activeSelf);
        Assert.False(game.leftJoyStick.activeSelf);

        GameObject pausePage = game.transform.Find("PausePage").gameObject;
        pausePage.SetActive(true);
        PauseScript pause = pausePage.GetComponent<PauseScript>();
        Assert.True(pause.rightHandToggle.isOn);
        Assert.False(pause.LeftHandToggle.isOn);

        // Each tap flips the saved hand, from 1 to 0, then 1, then 0 again, and the stick shown
        // and DinoController.Joystick follow it.
        foreach (int hand in new[] { 0, 1, 0 })
        {
            pause.ToggleChanged(true);
            Assert.Equal(hand, PlayerPrefs.GetInt(MyGameprefs.LeftHandControls));
            Assert.Equal(hand == 0, pause.LeftHandToggle.isOn);
            Assert.Equal(hand == 0, game.leftJoyStick.activeSelf);
            Assert.Equal(hand == 1, game.rightJoyStick.activeSelf);
            Assert.Same(hand == 0 ? game.leftJoyStick : game.rightJoyStick, DinoController.Joystick);
        }

        // Saved left: the first tap on the pause page chooses the right hand.
        Play.Load("GamePlay");
        pause = GamePlayScript.mee.transform.Find("PausePage").GetComponent<PauseScript>();
        pause.gameObject.SetActive(true);
        pause.ToggleChanged(true);
        Assert.Equal(1, PlayerPrefs.GetInt(MyGameprefs.LeftHandControls));
        Assert.True(pause.rightHandToggle.isOn);
    }

    [Fact]
    public void Radar_PointsFromUnderThePlayerToTheIcon_AndHidesItsArrowNearby()
    {
        StartLevel(14);
        RadarHandler radar = CityTaskScript.myScript.SheepRadars[0].GetComponent<RadarHandler>();
        Transform pointer = radar.RadarRef.transform;
        SpriteRenderer arrow = pointer.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>();
        Vector3 icon = radar.MissionIcon.transform.position;
        Assert.Equal(new Vector3(200, 2, 0), icon);

        Vector3 player = dino.MainDino_player.transform.position;
        // The pointer sits under the player at y 2, level with the icon, so its forward direction
        // points at the icon along the ground.
        Assert.Equal(new Vector3(player.x, 2, player.z), pointer.position);
        Vector3 facing = pointer.rotation * Vector3.forward;
        Vector3 toIcon = (icon - pointer.position).normalized;
        Assert.Equal(toIcon.x, facing.x, 3);
        Assert.Equal(toIcon.z, facing.z, 3);
        Assert.True(arrow.enabled);

        // This spot is about 31.6 units across the ground from the icon, the square root of 30² +
        // 10², and the arrow hides; 61 units away it shows again, so the cut-off lies between.
        dino.transform.position = new Vector3(230, 0, 10);
        Play.Frames(Play.Frame);
        Assert.False(arrow.enabled);
        dino.transform.position = new Vector3(261, 0, 0);
        Play.Frames(Play.Frame);
        Assert.True(arrow.enabled);
    }
}

/*
 * Sets up the mission for the level number saved in PlayerPrefs: a time limit, how many of each
 * object kind must be hit, and which slot of the gameplay mission UI tracks each kind. TaskIn
 * forwards to AssignTask. AssignTask clears the mission sprite list, rereads the level, and writes
 * fields on this component. It also writes state on the GameTimerHandler, LevelMissionpage,
 * GamePlayScript and PlayArea singletons, so all four must exist before it runs. Other code
 * reaches this component through the static myScript set in Awake and reads the Count_ and
 * TickObj_ fields it leaves behind. Each level branch writes only the fields that level uses, so
 * fields from earlier calls keep their values.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Awake stores each instance in the static myScript, so if several instances exist, the one that
/// woke last is the one other code reaches.
/// </summary>
public class CityTaskScript : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and read by other code, including the target label update at the end of
    /// AssignTask.
    /// </summary>
    public static CityTaskScript myScript;

	/// <summary>
	/// Read from PlayerPrefs in Start and again inside AssignTask. PlayerPrefs.GetInt returns 0
	/// when the key was never saved, and no branch handles 0, so in that case AssignTask only
	/// clears the sprite list and refreshes the label.
	/// </summary>
	public int CurrentLevel;

	/// <summary>
	/// Target quantity per kind. AssignTask sets only the kinds its level uses and never zeroes the
	/// others. Count_damage holds an amount (300 to 3500 in the branches) rather than an object
	/// count, and each level that sets it adds exactly one to TargetCount.
	/// </summary>
	public int Count_Hydrant;
	public int Count_ElectrcBox;
	public int Count_Tree;
	public int Count_Boats;
	public int Count_HouseTrailer;
	public int Count_Vehicles;
	public int Count_StreetLight;
	public int Count_People;
	public int Count_Dumpster;
	public int Count_Electricpole;
	public int Count_Busstation;
    public int Count_schoolStuff;
    public int Count_fan;
    public int Count_OilTankers;
	public int Count_damage;
	public int Count_Stag;
	public int Count_Zebra;
	public int Count_Sheep;
	public int Count_Prasaaurolophs;
	public int Count_Apatosaurus;
	public int Count_Bear;
	public int Count_Cow;

	/// <summary>
	/// Mission UI entries taken from GamePlayScript.mee.MissionsObj_ui, one per target kind of the
	/// current level. AssignTask first nulls only the kinds listed at its start; the others keep
	/// any reference from an earlier call.
	/// </summary>
	public GameObject TickObj_Hydrant;
	public GameObject TickObj_ElectrcBox;
	public GameObject TickObj_Tree;
	public GameObject TickObj_Boat;
	public GameObject TickObj_HouseTrailer;
	public GameObject TickObj_Vehicles;
	public GameObject TickObj_StreetLight;
	public GameObject TickObj_People;
	public GameObject TickObj_Dumpster;
	public GameObject TickObj_Electricpole;
	public GameObject TickObj_Busstation;
	public GameObject TickObj_fan;
	public GameObject TickObj_schoolStuff;
	public GameObject TickObj_OilTankers;
    public GameObject TickObj_damage;
	public GameObject TickObj_Stag;
	public GameObject TickObj_Zebra;
	public GameObject TickObj_Sheep;
	public GameObject TickObj_Prasaaurolophs;
	public GameObject TickObj_Apatosaurus;
	public GameObject TickObj_Bear;
	public GameObject TickObj_Cow;

    /// <summary>
    /// Seconds allowed for the level; AssignTask copies it into the level timer and splits it into
    /// minutes and seconds for the mission text.
    /// </summary>
    public int LevelTime;
    /// <summary>
    /// Equals the sum of the level's Count_ targets, plus one when a damage target is set, e.g.
    /// level 3 has 3 oil tankers plus damage, giving 4.
    /// </summary>
    public int TargetCount;
    public int TargetCountDone;

    /// <summary>
    /// Each array is switched on as a group by its Enable method below. Nothing in this class
    /// switches them off again.
    /// </summary>
    public GameObject[] GenartorRadars;
    public GameObject[] BunkRadars;
    public GameObject[] FanRadars;

    public GameObject[] stagRadars;
    public GameObject[] SheepRadars;
    public GameObject[] ZebraRadars;
    public GameObject[] DinoRadars;
    public GameObject[] BearRadars;
    public GameObject[] CowRadars;
    /// <summary>
    /// Both hold whole numbers, because LevelTime / 60 and LevelTime % 60 are integer operations
    /// done before the result is stored as a float.
    /// </summary>
    float min;
    float sec;
    /// <summary>
    /// The static reference is assigned in Awake, so it is set before any Start runs and before
    /// other scripts call TaskIn.
    /// </summary>
    void Awake()
	{
		myScript = this;
	}

	void Start()
	{
		// Early read of the level; AssignTask reads it again, so the value used for the mission is
		// the one saved when the task is assigned.
		CurrentLevel = PlayerPrefs.GetInt(MyGameprefs.Current1Level);
	}

	void Update()
	{
	}

	/// <summary>
	/// Public entry point for starting the mission; all the setup happens in AssignTask.
	/// </summary>
	public void TaskIn()
	{
		AssignTask();
	}
	/// <summary>
	/// Has no body, so calling it leaves every field and UI object as AssignTask set it.
	/// </summary>
	public void TaskOut()
	{

	}


    /// <summary>
    /// Each Enable method activates every object in one array. An empty array does nothing, and a
    /// null array or a null element throws.
    /// </summary>
    void EnableGeneratorRadars()
    {
        for (int i = 0; i < GenartorRadars.Length; i++)
            GenartorRadars[i].SetActive(true);
    }

    void EnableBunkRadars()
    {
        for (int i = 0; i < BunkRadars.Length; i++)
            BunkRadars[i].SetActive(true);
    }

    void EnableFanRadars()
    {
        for (int i = 0; i < FanRadars.Length; i++)
            FanRadars[i].SetActive(true);
    }

    void EnableStagRadars()
    {
        for (int i = 0; i < stagRadars.Length; i++)
            stagRadars[i].SetActive(true);
    }

    void EnableSheepRadars()
    {
        for (int i = 0; i < SheepRadars.Length; i++)
            SheepRadars[i].SetActive(true);
    }

    void EnableZebraRadars()
    {
        for (int i = 0; i < ZebraRadars.Length; i++)
            ZebraRadars[i].SetActive(true);
    }

    void EnableDinoRadars()
    {
        for (int i = 0; i < DinoRadars.Length; i++)
            DinoRadars[i].SetActive(true);
    }

    void EnableBearRadars()
    {
        for (int i = 0; i < BearRadars.Length; i++)
            BearRadars[i].SetActive(true);
    }

    void EnableCowRadars()
    {
        for (int i = 0; i < CowRadars.Length; i++)
            CowRadars[i].SetActive(true);
    }

	/// <summary>
	/// Builds the mission for the saved level. It resets some tick fields, empties the sprite list
	/// and rereads the level. The matching branch then sets the time, targets, mission text,
	/// sprites, UI slots and radars. Finally the target label is refreshed and LevelMissionpage is
	/// told the level.
	/// </summary>
	public void AssignTask()
	{
		// Only these twelve tick fields are reset. Fan, schoolStuff, OilTankers and the animal
		// tick fields are not, so they keep whatever an earlier call assigned.
		TickObj_Hydrant = null;
		TickObj_ElectrcBox = null;
		TickObj_Tree = null;
		TickObj_Boat = null;
		TickObj_HouseTrailer = null;
		TickObj_Vehicles = null;
		TickObj_StreetLight = null;
		TickObj_People = null;
		TickObj_Dumpster = null;
		TickObj_Electricpole = null;
        TickObj_damage = null;
		TickObj_Busstation = null;

        // Logs the level value held before the PlayerPrefs reread on the next lines, so it can
        // differ from the value printed after it.
        print(" --clevel " + CurrentLevel);
        // Emptied first so each branch appends to an empty list; without this, the sprites of an
        // earlier call would stay in front of the new ones and shift their order.
        LevelMissionpage.mee.MyLevelMissionSprite.Clear();
        CurrentLevel = PlayerPrefs.GetInt(MyGameprefs.Current1Level);

        print(" clevel " + CurrentLevel);
        // Level 3: 180 seconds, 3 oil tankers and 500 damage. TargetCount is 4 = 3 + 1 for the
        // damage goal.
        if (CurrentLevel == 3) {
            LevelTime = 180;
            GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;

			Count_OilTankers = 3;
			Count_damage = 500;
            TargetCount = 4;
            // Worked example: 180 / 60 = 3 and 180 % 60 = 0, so the text below shows "03 : 00".
            min = LevelTime / 60;
            sec = LevelTime % 60;
            // The "00" format pads each part to two digits, and the rich-text color tag shows the
            // time in red.
            LevelMissionpage.mee.MissionTime_txt.text = "Complete the Targets with in  <color=#FF0000FF> " + min.ToString("00") + " : " + sec.ToString("00") + "</color> minutes";
            // The sprite order must match the MissionsObj_ui indices assigned below: sprite 0 goes
            // with slot 0, and so on.
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.oilTank_image);
        // Every level that sets Count_damage adds Hydrant_image as the sprite for its damage slot.
        LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.Hydrant_image);
			// MissionsObj_ui needs at least as many entries as the level has target kinds (two
			// here, up to four in later levels), or the index throws.
			TickObj_OilTankers = GamePlayScript.mee.MissionsObj_ui[0].gameObject;
			TickObj_damage = GamePlayScript.mee.MissionsObj_ui[1].gameObject;
		}

		// Level 2: 110 seconds shows "01 : 50". Targets: 2 stags + 2 zebras + 1 Prasaaurolophs =
		// 5, with no damage slot and no radars enabled.
		if (CurrentLevel == 2) {
            LevelTime = 110;
            GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;

			Count_Stag = 2;
			Count_Zebra = 2;
			Count_Prasaaurolophs = 1;
			TargetCount = 5;
            min = LevelTime / 60;
            sec = LevelTime % 60;
            LevelMissionpage.mee.MissionTime_txt.text = "Complete the Targets with in  <color=#FF0000FF> " + min.ToString("00") + " : " + sec.ToString("00") + "</color> minutes";
            

  
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.Stag_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.Zebra_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.dino_image);

			TickObj_Stag = GamePlayScript.mee.MissionsObj_ui[0].gameObject;
			TickObj_Zebra = GamePlayScript.mee.MissionsObj_ui[1].gameObject;
			TickObj_Prasaaurolophs = GamePlayScript.mee.MissionsObj_ui[2].gameObject;

		}

		// Level 1: 120 seconds shows "02 : 00". Its single target is 10 people, held in slot 0.
		if (CurrentLevel == 1) {
            LevelTime = 120;
            GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;

			Count_People = 10;
			TargetCount = 10;

            min = LevelTime / 60;
            sec = LevelTime % 60;
            LevelMissionpage.mee.MissionTime_txt.text = "Complete the Targets with in  <color=#FF0000FF> " + min.ToString("00") + " : " + sec.ToString("00") + "</color> minutes";
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.People_image);
			TickObj_People = GamePlayScript.mee.MissionsObj_ui[0].gameObject;
		}
		// Level 7: 280 seconds shows "04 : 40". Targets: 10 oil tankers plus the 800 damage goal,
		// so TargetCount = 11.
		if (CurrentLevel == 7) {
            LevelTime = 280;
            GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;

			Count_OilTankers = 10;
			Count_damage = 800;
			TargetCount = 11;

            min = LevelTime / 60;
            sec = LevelTime % 60;
            LevelMissionpage.mee.MissionTime_txt.text = "Complete the Targets with in  <color=#FF0000FF> " + min.ToString("00") + " : " + sec.ToString("00") + "</color> minutes";
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.oilTank_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.Hydrant_image);
            TickObj_OilTankers = GamePlayScript.mee.MissionsObj_ui[0].gameObject;
			TickObj_damage = GamePlayScript.mee.MissionsObj_ui[1].gameObject;
		}

        // Level 4: 120 seconds, 4 oil tankers and 500 damage, giving TargetCount 5 = 4 + 1.
        if (CurrentLevel == 4)
        {
            LevelTime = 120;
            GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
            Count_OilTankers = 4;
            Count_damage = 500;
            TargetCount = 5;

            min = LevelTime / 60;
            sec = LevelTime % 60;
            LevelMissionpage.mee.MissionTime_txt.text = "Complete the Targets with in  <color=#FF0000FF> " + min.ToString("00") + " : " + sec.ToString("00") + "</color> minutes";          
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.oilTank_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.Hydrant_image);
            TickObj_OilTankers = GamePlayScript.mee.MissionsObj_ui[0].gameObject;
            TickObj_damage = GamePlayScript.mee.MissionsObj_ui[1].gameObject;
        }

        // Levels 5, 6 and 8 form one if/else chain; since CurrentLevel holds one value, at most
        // one branch of the whole method matches either way. Level 5: 3 trees + 2 boats + damage
        // gives 6, using three UI slots.
        if (CurrentLevel == 5)
        {
            LevelTime = 120;
            GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;

            Count_Tree = 3;
            Count_Boats = 2;
            Count_damage = 300;
            TargetCount = 6;

            min = LevelTime / 60;
            sec = LevelTime % 60;
            LevelMissionpage.mee.MissionTime_txt.text = "Complete the Targets with in  <color=#FF0000FF> " + min.ToString("00") + " : " + sec.ToString("00") + "</color> minutes";         
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.Tree_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.Boat_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.Hydrant_image);
            TickObj_Tree = GamePlayScript.mee.MissionsObj_ui[0].gameObject;
            TickObj_Boat = GamePlayScript.mee.MissionsObj_ui[1].gameObject;
            TickObj_damage = GamePlayScript.mee.MissionsObj_ui[2].gameObject;
        }

        else if (CurrentLevel == 6)
        {
            // Level 6: 180 seconds shows "03 : 00". Targets: 5 bus stations plus 600 damage, so
            // TargetCount = 6.
            LevelTime = 180;
            GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;

            Count_Busstation = 5;
            Count_damage = 600;
            TargetCount = 6;
            min = LevelTime / 60;
            sec = LevelTime % 60;
            LevelMissionpage.mee.MissionTime_txt.text = "Complete the Targets with in  <color=#FF0000FF> " + min.ToString("00") + " : " + sec.ToString("00") + "</color> minutes";          
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.busstation_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.Hydrant_image);
            TickObj_Busstation = GamePlayScript.mee.MissionsObj_ui[0].gameObject;
            TickObj_damage = GamePlayScript.mee.MissionsObj_ui[1].gameObject;
        }

        else if (CurrentLevel == 8)
		{
            // Level 8: 200 seconds shows "03 : 20". Targets: 5 zebras + 5 sheep + 3 stags = 13,
            // with no damage slot.
            LevelTime = 200;
            GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;

			Count_Zebra = 5;
			Count_Sheep = 5;
			Count_Stag = 3;
			TargetCount = 13;
            min = LevelTime / 60;
            sec = LevelTime % 60;
            LevelMissionpage.mee.MissionTime_txt.text = "Complete the Targets with in  <color=#FF0000FF> " + min.ToString("00") + " : " + sec.ToString("00") + "</color> minutes";
           
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.Zebra_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.sheep_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.Stag_image);
            TickObj_Zebra = GamePlayScript.mee.MissionsObj_ui[0].gameObject;
			TickObj_Sheep = GamePlayScript.mee.MissionsObj_ui[1].gameObject;
			TickObj_Stag = GamePlayScript.mee.MissionsObj_ui[2].gameObject;
            // Activates the radar groups for this level's three animal kinds; the order of these
            // calls does not matter because each one only activates objects.
            EnableZebraRadars();
            EnableSheepRadars();
            EnableStagRadars();

		}

        // Level 9: 420 seconds shows "07 : 00". Targets: 5 schoolStuff plus 500 damage, so
        // TargetCount = 6.
        if (CurrentLevel == 9) {
            LevelTime = 420;
            GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;

			Count_schoolStuff = 5;
			Count_damage = 500;
			TargetCount = 6;

            min = LevelTime / 60;
            sec = LevelTime % 60;
            LevelMissionpage.mee.MissionTime_txt.text = "Complete the Targets with in  <color=#FF0000FF> " + min.ToString("00") + " : " + sec.ToString("00") + "</color> minutes";

            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.school_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.Hydrant_image);
			TickObj_schoolStuff = GamePlayScript.mee.MissionsObj_ui[0].gameObject;
			TickObj_damage = GamePlayScript.mee.MissionsObj_ui[1].gameObject;
		}

		// Level 10 (the same setup as level 17): 240 seconds shows "04 : 00". Targets: 10 oil
		// tankers + 10 fans + 10 vehicles = 30, and only the fan radars are enabled.
		if (CurrentLevel == 10) {
            LevelTime = 240;
            GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;

			Count_OilTankers = 10;
			Count_Vehicles = 10;
			Count_fan = 10;
			TargetCount = 30;

            min = LevelTime / 60;
            sec = LevelTime % 60;
            LevelMissionpage.mee.MissionTime_txt.text = "Complete the Targets with in  <color=#FF0000FF> " + min.ToString("00") + " : " + sec.ToString("00") + "</color> minutes";

            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.oilTank_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.fan_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.vehicle_image);
            TickObj_OilTankers = GamePlayScript.mee.MissionsObj_ui[0].gameObject;
			TickObj_fan = GamePlayScript.mee.MissionsObj_ui[1].gameObject;
			TickObj_Vehicles = GamePlayScript.mee.MissionsObj_ui[2].gameObject;
            EnableFanRadars();

        }

		else if (CurrentLevel == 11) {
            // Level 11: 400 seconds shows "06 : 40". Targets: 10 vehicles + 5 people + 5 electric
            // boxes = 20. The generator radar group is the one enabled here.
            LevelTime = 400;
            GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;

			Count_Vehicles = 10;
			Count_People = 5;
			Count_ElectrcBox = 5;
			TargetCount = 20;

            min = LevelTime / 60;
            sec = LevelTime % 60;
            LevelMissionpage.mee.MissionTime_txt.text = "Complete the Targets with in  <color=#FF0000FF> " + min.ToString("00") + " : " + sec.ToString("00") + "</color> minutes";

            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.vehicle_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.People_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.ElectrcBox_image);
            TickObj_Vehicles = GamePlayScript.mee.MissionsObj_ui[0].gameObject;
			TickObj_People = GamePlayScript.mee.MissionsObj_ui[1].gameObject;
			TickObj_ElectrcBox = GamePlayScript.mee.MissionsObj_ui[2].gameObject;
            EnableGeneratorRadars();
        }

        else if (CurrentLevel == 12) {
            // Level 12: 360 seconds shows "06 : 00". Targets: 5 bus stations + 15 vehicles + 600
            // damage gives 21.
            LevelTime = 360;
            GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Busstation = 5;
			Count_Vehicles = 15;
			Count_damage = 600;
			TargetCount = 21;

            min = LevelTime / 60;
            sec = LevelTime % 60;
            LevelMissionpage.mee.MissionTime_txt.text = "Complete the Targets with in  <color=#FF0000FF> " + min.ToString("00") + " : " + sec.ToString("00") + "</color> minutes";
          
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.busstation_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.vehicle_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.Hydrant_image);
            TickObj_Busstation = GamePlayScript.mee.MissionsObj_ui[0].gameObject;
			TickObj_Vehicles = GamePlayScript.mee.MissionsObj_ui[1].gameObject;
			TickObj_damage = GamePlayScript.mee.MissionsObj_ui[2].gameObject;
		}

		// Level 13 fills four UI slots, so MissionsObj_ui needs indices 0 to 3. Targets: 10 oil
		// tankers + 10 vehicles + 10 fans + damage gives 31; 280 seconds shows "04 : 40".
		if (CurrentLevel == 13) {
            LevelTime = 280;
            GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;

			Count_OilTankers = 10;
			Count_Vehicles = 10;
			Count_fan = 10;
			Count_damage = 800;
			TargetCount = 31;

            min = LevelTime / 60;
            sec = LevelTime % 60;
            LevelMissionpage.mee.MissionTime_txt.text = "Complete the Targets with in  <color=#FF0000FF> " + min.ToString("00") + " : " + sec.ToString("00") + "</color> minutes";

            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.oilTank_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.vehicle_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.fan_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.Hydrant_image);
            TickObj_OilTankers = GamePlayScript.mee.MissionsObj_ui[0].gameObject;
			TickObj_Vehicles = GamePlayScript.mee.MissionsObj_ui[1].gameObject;
			TickObj_fan = GamePlayScript.mee.MissionsObj_ui[2].gameObject;
			TickObj_damage = GamePlayScript.mee.MissionsObj_ui[3].gameObject;
            EnableFanRadars();
            
        }

		// Level 14: 300 seconds shows "05 : 00". Targets: 6 sheep + 5 zebras + 5 bears + 5
		// Prasaaurolophs = 21, with a radar group enabled for each of the four kinds.
		if (CurrentLevel == 14) {
            LevelTime = 300;
            GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;

			Count_Sheep = 6;
			Count_Zebra = 5;
			Count_Bear = 5;
			Count_Prasaaurolophs = 5;
			TargetCount = 21;

            min = LevelTime / 60;
            sec = LevelTime % 60;
            LevelMissionpage.mee.MissionTime_txt.text = "Complete the Targets with in  <color=#FF0000FF> " + min.ToString("00") + " : " + sec.ToString("00") + "</color> minutes";


            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.sheep_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.Zebra_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.bear_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.dino_image);
            TickObj_Sheep = GamePlayScript.mee.MissionsObj_ui[0].gameObject;
			TickObj_Zebra = GamePlayScript.mee.MissionsObj_ui[1].gameObject;
			TickObj_Bear = GamePlayScript.mee.MissionsObj_ui[2].gameObject;
			TickObj_Prasaaurolophs = GamePlayScript.mee.MissionsObj_ui[3].gameObject;
           
            EnableSheepRadars();
            EnableZebraRadars();
            EnableBearRadars();
            EnableDinoRadars();
        }

		else if (CurrentLevel == 15) {
            // Level 15: 180 seconds shows "03 : 00". Targets: 10 vehicles + 10 boats + 10 people =
            // 30, with the vehicle slot first, matching the sprite order.
            LevelTime = 180;
            GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Boats = 10;
			Count_Vehicles = 10;
			Count_People = 10;
			TargetCount = 30;

            min = LevelTime / 60;
            sec = LevelTime % 60;
            LevelMissionpage.mee.MissionTime_txt.text = "Complete the Targets with in  <color=#FF0000FF> " + min.ToString("00") + " : " + sec.ToString("00") + "</color> minutes";

            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.vehicle_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.Boat_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.People_image);
            TickObj_Vehicles = GamePlayScript.mee.MissionsObj_ui[0].gameObject;
			TickObj_Boat = GamePlayScript.mee.MissionsObj_ui[1].gameObject;
			TickObj_People = GamePlayScript.mee.MissionsObj_ui[2].gameObject;
		}

		else if (CurrentLevel == 16) {
            // Level 16: 240 seconds shows "04 : 00". Targets: 10 schoolStuff + 10 people + 1500
            // damage gives 21.
            LevelTime = 240;
            GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;

			Count_schoolStuff = 10;
			Count_People = 10;
			Count_damage = 1500;
			TargetCount = 21;
            min = LevelTime / 60;
            sec = LevelTime % 60;
            LevelMissionpage.mee.MissionTime_txt.text = "Complete the Targets with in  <color=#FF0000FF> " + min.ToString("00") + " : " + sec.ToString("00") + "</color> minutes";
        

            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.school_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.People_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.Hydrant_image);
            TickObj_schoolStuff = GamePlayScript.mee.MissionsObj_ui[0].gameObject;
			TickObj_People = GamePlayScript.mee.MissionsObj_ui[1].gameObject;
			TickObj_damage = GamePlayScript.mee.MissionsObj_ui[2].gameObject;
		}

		// Level 17 repeats level 10's values, sprite order, slot mapping and fan radars.
		if (CurrentLevel == 17) {
            LevelTime = 240;
            GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;

			Count_OilTankers = 10;
			Count_Vehicles = 10;
			Count_fan = 10;
			TargetCount = 30;

            min = LevelTime / 60;
            sec = LevelTime % 60;
            LevelMissionpage.mee.MissionTime_txt.text = "Complete the Targets with in  <color=#FF0000FF> " + min.ToString("00") + " : " + sec.ToString("00") + "</color> minutes";

          

            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.oilTank_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.fan_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.vehicle_image);
            TickObj_OilTankers = GamePlayScript.mee.MissionsObj_ui[0].gameObject;
			TickObj_fan = GamePlayScript.mee.MissionsObj_ui[1].gameObject;
			TickObj_Vehicles = GamePlayScript.mee.MissionsObj_ui[2].gameObject;
            EnableFanRadars();
		}

		else if (CurrentLevel == 18) {
            // Level 18: 300 seconds shows "05 : 00". Targets: 10 sheep + 8 stags + 5 cows + 5
            // Prasaaurolophs = 28, across four slots.
            LevelTime = 300;
            GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;

			Count_Sheep = 10;
			Count_Stag = 8;
			Count_Cow = 5;
			Count_Prasaaurolophs = 5;
			TargetCount = 28;

            min = LevelTime / 60;
            sec = LevelTime % 60;
            LevelMissionpage.mee.MissionTime_txt.text = "Complete the Targets with in  <color=#FF0000FF> " + min.ToString("00") + " : " + sec.ToString("00") + "</color> minutes";           
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.sheep_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.Stag_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.cow_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.dino_image);
            TickObj_Sheep = GamePlayScript.mee.MissionsObj_ui[0].gameObject;
			TickObj_Stag = GamePlayScript.mee.MissionsObj_ui[1].gameObject;
			TickObj_Cow = GamePlayScript.mee.MissionsObj_ui[2].gameObject;
			TickObj_Prasaaurolophs = GamePlayScript.mee.MissionsObj_ui[3].gameObject;
         

            EnableSheepRadars();
            EnableStagRadars();
            EnableCowRadars();
            EnableDinoRadars();
        }
		// Level 19: 440 seconds, where 440 / 60 = 7 and 440 % 60 = 20, shows "07 : 20". Targets:
		// 25 bus stations + 40 street lights + 3500 damage gives 66.
		if (CurrentLevel == 19) {
            LevelTime = 440;
            GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;

			Count_Busstation = 25;
			Count_StreetLight = 40;
			Count_damage = 3500;
			TargetCount = 66;

            min = LevelTime / 60;
            sec = LevelTime % 60;
            LevelMissionpage.mee.MissionTime_txt.text = "Complete the Targets with in  <color=#FF0000FF> " + min.ToString("00") + " : " + sec.ToString("00") + "</color> minutes";
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.busstation_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.StreetLight_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.Hydrant_image);
            TickObj_Busstation = GamePlayScript.mee.MissionsObj_ui[0].gameObject;
			TickObj_StreetLight = GamePlayScript.mee.MissionsObj_ui[1].gameObject;
			TickObj_damage = GamePlayScript.mee.MissionsObj_ui[2].gameObject;
		}

		// Level 20: 450 seconds shows "07 : 30". Targets: 10 sheep + 10 stags + 5 zebras + 7
		// Prasaaurolophs = 32, with four radar groups enabled.
		if (CurrentLevel == 20) {
            LevelTime = 450;
            GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;

			Count_Sheep = 10;
			Count_Stag = 10;
			Count_Zebra = 5;
			Count_Prasaaurolophs = 7;
			TargetCount = 32;

            min = LevelTime / 60;
            sec = LevelTime % 60;
            LevelMissionpage.mee.MissionTime_txt.text = "Complete the Targets with in  <color=#FF0000FF> " + min.ToString("00") + " : " + sec.ToString("00") + "</color> minutes";

            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.sheep_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.Stag_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.Zebra_image);
            LevelMissionpage.mee.MyLevelMissionSprite.Add(LevelMissionpage.mee.dino_image);
            TickObj_Sheep = GamePlayScript.mee.MissionsObj_ui[0].gameObject;
			TickObj_Stag = GamePlayScript.mee.MissionsObj_ui[1].gameObject;
			TickObj_Zebra = GamePlayScript.mee.MissionsObj_ui[2].gameObject;
			TickObj_Prasaaurolophs = GamePlayScript.mee.MissionsObj_ui[3].gameObject;

            EnableSheepRadars();
            EnableStagRadars();
            EnableZebraRadars();
            EnableDinoRadars();
        }

        // Runs for every level, including a level no branch matched, in which case TargetCount
        // keeps its previous value. TargetCountDone is not reset here, so the label shows whatever
        // progress value it already holds.
        PlayArea.myScript.Text_TargetCount.text ="Target   "+ myScript.TargetCountDone + " / " + myScript.TargetCount;
        // Called last, after the sprite list, tick slots and counts for this level are all in
        // place.
        LevelMissionpage.mee.TasksinLevel(CurrentLevel);
	}

}

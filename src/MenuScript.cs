/*
 * Runs the main menu scene: it seeds default PlayerPrefs values, sends every UI button click to an
 * action based on the button's GameObject name, and shows or hides the menu panels. Navigation
 * keeps lastPage_opened as a back stack. A forward action hides the clicked button's parent panel
 * and pushes it, and Back_btn pops the top entry and reopens the panel it matches. Every page
 * change is masked by tweening Shuuter's fill amount from 0 to 1 to cover the screen and from 1 to
 * 0 to reveal it, through tweenOnUpdateCallBack. Launching a level saves the chosen level number,
 * copies its mission text into static fields and loads the "Loading" scene. MyGameprefs holds the
 * PlayerPrefs key names that this class reads and writes.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class MenuScript : MonoBehaviour {
	
	/// <summary>
	/// Set in Awake. TasksinLevel reads MissionsInLevel through this reference rather than through
	/// this instance, so it works only after Awake has run.
	/// </summary>
	public static MenuScript myScript;
	/// <summary>
	/// If this is true when Start runs, the menu skips straight to OpenLevelSelection. Start then
	/// sets it back to false, so the request applies to one scene load only.
	/// </summary>
	public static bool ComingForLevels = false;
	/// <summary>
	/// Level data edited in the inspector. TasksinLevel reads MissionData indices 0 to 3, so each
	/// entry needs at least four strings; an empty string there means no mission in that slot.
	/// </summary>
	[System.Serializable]
	public class Leveldata
	{
		public Sprite lvlimage;
		public string[] MissionData;
	}
	public GameObject MyGameCam;
	public GameObject MyGameCamPivot;
	private bool Is_Btn_Home_Store;
	private bool Is_Btn_City_ST;
	private bool Is_Btn_Forest_ST;
	private bool Is_Btn_Home_ST;
	private bool Is_Btn_MG_ST;
	private bool Is_Btn_Arrow1_ST;
	private bool Is_Btn_Arrow2_ST;
	public GameObject[] Btn_Levels;
	private bool Is_Btn_Home_SL;
	public GameObject[] Btn_LevelsC;
	private bool Is_Btn_Home_SLC;
	public bool Is_Btn_Home_DS;
    
	public GameObject Pos_AtDS;
	public GameObject Pos_AtMenu;
	
	private bool Is_MoveToDs = false;
	private bool Is_MoveToMenu ;
	//** Changing Environnment according to dinos**
	public GameObject[] Dinosaurs;
	public static int playedLevel=0;
	public GameObject Sound_Button;
	/// <summary>
	/// Debounce flag for BUttonClick. It is cleared on each accepted click and restored 0.7 s
	/// later, so any clicks in between are ignored.
	/// </summary>
	private bool ClickWork = true;
	public static string MainGameScene = "GamePlay";
    
	public GUITexture _lockSymbol;
	public UnityEngine.UI.Image Shuuter;
	public GameObject Menu_Ui;
	public GameObject LevelSelection_Ui;
	public GameObject Upgrade_Ui;
	public GameObject Store_Ui;
	public GameObject Nocash_Ui;
	public GameObject Settings_Ui;
	/// <summary>
	/// Back stack of hidden panels, where the last element is the page Back_btn returns to. It is
	/// cleared when a level is launched because the scene is about to change.
	/// </summary>
	public List<GameObject> lastPage_opened = new List<GameObject>();
	public AudioSource MbtnSound;
	public void ButtonSound()
	{
		MbtnSound.Play();
	}
	/// <summary>
	/// Each default is written only when its key is missing, so an existing save keeps its values.
	/// On a first run, for example, Coins starts at 0 and UnLckdLevels at 1.
	/// </summary>
	void Awake (){
		myScript = this;
		if(!PlayerPrefs.HasKey(MyGameprefs.GameMode))
		{
			PlayerPrefs.SetInt(MyGameprefs.GameMode,0);
		}
		if(!PlayerPrefs.HasKey(MyGameprefs.GameTheme))
		{
			PlayerPrefs.SetInt(MyGameprefs.GameTheme,1);
		}
		if(!PlayerPrefs.HasKey (MyGameprefs.UnLckdLevels))
		{
			PlayerPrefs.SetInt(MyGameprefs.UnLckdLevels, 1);
		}
		if(!PlayerPrefs.HasKey(MyGameprefs.Unlockalldinos))
		{
			PlayerPrefs.SetInt(MyGameprefs.Unlockalldinos, 1);
		}
		if(!PlayerPrefs.HasKey(MyGameprefs.LeftHandControls))
		{
			PlayerPrefs.SetInt(MyGameprefs.LeftHandControls, 0);
		}
		if(!PlayerPrefs.HasKey(MyGameprefs.ShowControls))
		{
			PlayerPrefs.SetInt(MyGameprefs.ShowControls, 0);
		}
		if(!PlayerPrefs.HasKey(MyGameprefs.DinoInstructios))
		{
			PlayerPrefs.SetInt(MyGameprefs.DinoInstructios, 0);
		}
		if(!PlayerPrefs.HasKey(MyGameprefs.Coins))
		{
			PlayerPrefs.SetInt(MyGameprefs.Coins, 0);
		}
		Is_MoveToDs = false;
        
	}
	public int popupcount;
	public bool lvlpageactive;
	public bool upgradeactive;
	void Start () {
        
		// Keeps the device screen awake while the menu is open.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
        
		// Dino unlock flags are stored as the strings "true"/"false", not as ints. DinoSelection1
		// compares them against "false".
		if (!PlayerPrefs.HasKey(MyGameprefs.UnLckDino1))
		{
			PlayerPrefs.SetString(MyGameprefs.UnLckDino1, "false");
		}
		if (!PlayerPrefs.HasKey(MyGameprefs.UnLckDino2))
		{
			PlayerPrefs.SetString(MyGameprefs.UnLckDino2, "false");
		}
		if (!PlayerPrefs.HasKey(MyGameprefs.UnLckDino3))
		{
			PlayerPrefs.SetString(MyGameprefs.UnLckDino3, "false");
		}
		if (!PlayerPrefs.HasKey(MyGameprefs.UnLckDino4))
		{
			PlayerPrefs.SetString(MyGameprefs.UnLckDino4, "false");
		}
		// Keys dino6 to dino20 are written only inside this branch, so they are seeded only on a
		// run where dino5 is still missing.
		if (!PlayerPrefs.HasKey(MyGameprefs.UnLckDino5))
		{
			PlayerPrefs.SetString(MyGameprefs.UnLckDino5, "false");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino6, "false");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino7, "false");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino8, "false");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino9, "false");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino10, "false");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino11, "false");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino12, "false");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino13, "false");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino14, "false");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino15, "false");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino16, "false");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino17, "false");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino18, "false");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino19, "false");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino20, "false");
            
		}
		if (!PlayerPrefs.HasKey(MyGameprefs.UnLckLevels1))
		{
			PlayerPrefs.SetInt(MyGameprefs.UnLckLevels1, 1);
		}
		if (!PlayerPrefs.HasKey(MyGameprefs.UnLckLevels2))
		{
			PlayerPrefs.SetInt(MyGameprefs.UnLckLevels2, 1);
		}
		// Opening reveal: after a 0.7 s delay, the shutter goes from fully drawn (1) to hidden (0)
		// over 0.5 s.
		iTween.ValueTo(gameObject, iTween.Hash("from", 1, "to", 0, "time",0.5f, "delay", 0.7f,"onupdatetarget", gameObject,"onupdate", "tweenOnUpdateCallBack", "easetype", iTween.EaseType.easeOutQuad));
		
		// Runs before ComingForLevels is handled, so the level counters are already loaded when
		// OpenLevelSelection runs.
		LevelCheck ();
		if (AdManager.instance) {

			AdManager.instance.RunActions (AdManager.PageType.Menu, 1, 0);
		}
		DinoCollider.Is_LeveComplete = false;
		if (ComingForLevels) {
			OpenLevelSelection ();
		}
		ComingForLevels = false;
	}
	/// <summary>
	/// Copies the unlocked level count into UnLckLevelCount and into
	/// LevelSelectionPage.CurrentLevel. For example, with 3 unlocked levels both become 3, and
	/// ButtonEventDown then accepts only level buttons 0 to 2.
	/// </summary>
	void LevelCheck(){
		UnLckLevelCount = PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1);

		LevelSelectionPage.CurrentLevel = UnLckLevelCount;
		print ( "------------->" +PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1));
	}
	
	/// <summary>
	/// Hit-tests a screen position against the GUITexture level buttons. The first loop reads
	/// indices 0 to 20 of Btn_LevelsC, so that array needs at least 21 entries. A button counts
	/// only when the unlocked count is greater than its index, and the saved level is 1-based, so m
	/// = 2 stores level 3. The second loop handles Btn_Levels the same way, gated by
	/// UnLckLevelCount2.
	/// </summary>
	private void ButtonEventDown(Vector3 Pos){
      
		
    
     
		for(int m = 0; m <21 ; m++){
			if (Btn_LevelsC[m].GetComponent<GUITexture>().GetScreenRect().Contains(Pos) && UnLckLevelCount > m) {

				PlayerPrefs.SetInt (MyGameprefs.GameTheme, 1);
				
				Sound_Button.GetComponent<AudioSource>().Play();
				print ("This is level Button Down");
				PlayerPrefs.SetInt(MyGameprefs.Current1Level, m+1);
				DinoSelIn(); 
				SelectLevelCOut();
				
			}
			
		}
		
		for(int i = 0; i <10 ; i++){
			if (Btn_Levels[i].GetComponent<GUITexture>().GetScreenRect().Contains(Pos) && UnLckLevelCount2 > i) {
				
				
				Sound_Button.GetComponent<AudioSource>().Play();
				print ("This is level Button Down");
				PlayerPrefs.SetInt(MyGameprefs.Current2Level, i+1);
				DinoSelIn(); 
				SelectLevelOut();
				
			}
			
		}
		
	}
	
	/// <summary>
	/// GameTheme is written as 1 and then read back, so the first branch is taken and
	/// Loading_RS.levelName holds MainGameScene when the "Loading" scene is requested.
	/// </summary>
	private void CheckTheme(){
		Debug.Log ("Theme....... " + PlayerPrefs.GetInt (MyGameprefs.GameTheme));

		PlayerPrefs.SetInt (MyGameprefs.GameTheme, 1);
		if(PlayerPrefs.GetInt(MyGameprefs.GameTheme) == 1){
			Loading_RS.levelName = MainGameScene;// "GamePlay";
			Application.LoadLevel("Loading");
		}
		else {
			Loading_RS.levelName = "Forest_Final";
			Application.LoadLevel("Loading");
		}
	}
	
	/// <summary>
	/// Invoked by its string name from BUttonClick, so renaming it would stop buttons from
	/// re-enabling after a click.
	/// </summary>
	private void MakeButtonsWork()
	{
		ClickWork = true;
	}
	private int UnLckLevelCount2;
	private int UnLckLevelCount;
	public Texture LockedTexture;
	public Texture[] UnLockedTexture;
	public Texture LockedTexture_F;
	public Texture[] UnLockedTexture_F;
	public int DinoCount=0;
	public GameObject PlayBtn;
	public GameObject DinosObj;
	public GameObject UpgradeEnvironment;
	public GameObject MenuDinoObj;
	public GameObject MenuBg;
	/// <summary>
	/// Covers the screen, hides Menu_Ui and pushes it, then opens the dino page through DinoSelIn.
	/// Back from there therefore returns to the main menu.
	/// </summary>
	public void OpenLevelSelection()
	{
		iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", 1, "time",0.5f, "onupdatetarget", gameObject,"onupdate", "tweenOnUpdateCallBack", "easetype", iTween.EaseType.easeOutQuad));
		Menu_Ui.gameObject.SetActive(false);
		
		lastPage_opened.Add (Menu_Ui)  ;
		DinoSelIn();

	}
	RaycastHit hit = new RaycastHit();
	Ray ray = new Ray();
	/// <summary>
	/// Single dispatcher for the menu buttons. It matches _Obj.name against fixed strings, so
	/// renaming a button GameObject silently removes its action. The checks are separate ifs, and
	/// each acts only on its own name.
	/// </summary>
	public void BUttonClick(GameObject _Obj)
	{
		if(!ClickWork)
			return;
		ClickWork = false;
		Invoke("MakeButtonsWork",0.7f); 
		ButtonSound ();
		
		// The usual forward step: cover the screen, hide the button's parent panel, push that
		// panel, then open the next page. The next page's reveal waits 0.7 s, so it starts after
		// the 0.5 s cover finishes.
		if (_Obj.name == "MenuPlay" || _Obj.name == "charaselect") {
			iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", 1, "time",0.5f, "onupdatetarget", gameObject,"onupdate", "tweenOnUpdateCallBack", "easetype", iTween.EaseType.easeOutQuad));


			_Obj.transform.parent.gameObject.SetActive(false);
			lastPage_opened.Add(_Obj.transform.parent.gameObject);
			DinoSelIn();
			
		}
		
		if (_Obj.name == "set_btn") {
			
			// The cover tween runs from 0 to 1 over 0.5 s. The reveal tween below is delayed 0.7
			// s, so it begins after the cover ends and uncovers Settings_Ui.
			iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", 1, "time",0.5f, "onupdatetarget", gameObject,"onupdate", "tweenOnUpdateCallBack", "easetype", iTween.EaseType.easeOutQuad));
			iTween.ValueTo(gameObject, iTween.Hash("from", 1, "to", 0, "time",0.5f, "delay", 0.7f,"onupdatetarget", gameObject,"onupdate", "tweenOnUpdateCallBack", "easetype", iTween.EaseType.easeOutQuad));


			_Obj.transform.parent.gameObject.SetActive(false);
			lastPage_opened.Add(_Obj.transform.parent.gameObject);
			Settings_Ui.SetActive(true);
		}
		
		
		if (_Obj.name == "LevelPlay") {
			
			iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", 1, "time",0.5f, "onupdatetarget", gameObject,"onupdate", "tweenOnUpdateCallBack", "easetype", iTween.EaseType.easeOutQuad));

			_Obj.transform.parent.gameObject.SetActive(false);
			lastPage_opened.Add(_Obj.transform.parent.gameObject);
			// Clamps the chosen level to the unlocked count. For example, a CurrentLevel of 5 with
			// 3 levels unlocked stores 3 as Current1Level.
			if(PlayerPrefs.GetInt (MyGameprefs.UnLckLevels1) >= LevelSelectionPage.CurrentLevel ){
				PlayerPrefs.SetInt (MyGameprefs.Current1Level, LevelSelectionPage.CurrentLevel);
			}
			else{
				PlayerPrefs.SetInt (MyGameprefs.Current1Level, PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1));
			}
			// Must run before CheckTheme, which loads the next scene; TaskText and
			// TotalTasksInlevels are static so they outlive the menu.
			TasksinLevel(PlayerPrefs.GetInt (MyGameprefs.Current1Level));
            
			print( PlayerPrefs.GetInt(MyGameprefs.Current1Level)+" This is level Button Down "+LevelSelectionPage.CurrentLevel);
			lastPage_opened.Clear ();
			CheckTheme();
		}
		
		if (_Obj.name == "DummyUnlockalllelve") {
			// Writes 20 as the unlocked level count directly.
			PlayerPrefs.SetInt(MyGameprefs.UnLckLevels1, 20);
		}
		
		// The loop leaves tmpGameobject as the last element, which is the top of the stack. That
		// entry is then removed and its panel reopened. With an empty list, RemoveAt(-1) throws
		// ArgumentOutOfRangeException, so this button must only be reachable after a page has been
		// pushed.
		if (_Obj.name == "Back_btn") {
			Debug.Log ("last page " + lastPage_opened.Count);


			iTween.ValueTo (gameObject, iTween.Hash ("from", 0, "to", 1, "time", 0.5f, "onupdatetarget", gameObject, "onupdate", "tweenOnUpdateCallBack", "easetype", iTween.EaseType.easeOutQuad));
			_Obj.transform.parent.gameObject.SetActive (false);
			GameObject tmpGameobject = null;
			for (int i = 0; i < lastPage_opened.Count; i++) {
				tmpGameobject = lastPage_opened [i];
			}

			Debug.Log ("count " + lastPage_opened.Count + " :: " + tmpGameobject);


			lastPage_opened.RemoveAt (lastPage_opened.Count - 1);

			if (tmpGameobject == Menu_Ui) {
				MenuIn(); 
			}

			if (tmpGameobject == LevelSelection_Ui) {
				SelectLevelCIn(); 
			}

			// The dino page is reopened through DinoSelIn rather than by just activating
			// Upgrade_Ui, so the 3D dino scene objects come back with it.
			if (tmpGameobject == Upgrade_Ui) {
				DinoSelIn (); 
			}

			if (tmpGameobject == Store_Ui) {
				StoreIn(); 
			}

			Debug.Log ("count " + lastPage_opened.Count + " < :: ");
		}
		
		
		// Follows the same cover, hide and push pattern. The exception is a click from the no-cash
		// popup, handled by the branch below.
		if (_Obj.name == "Store_btn") {
			iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", 1, "time",0.5f, "onupdatetarget", gameObject,"onupdate", "tweenOnUpdateCallBack", "easetype", iTween.EaseType.easeOutQuad));
			_Obj.transform.parent.gameObject.SetActive(false);
			
			
			// Coming from the no-cash popup, the popup is not recorded; instead the dino page under
			// it is hidden and recorded, so the store replaces it and back returns there.
			if (_Obj.transform.parent.name != "NoCashPop") {
				lastPage_opened.Add(_Obj.transform.parent.gameObject);
 
			} else {
				Debug.Log(lastPage_opened.Count+ " count ") ;
				Upgrade_Ui.SetActive(false);
				lastPage_opened.Add(Upgrade_Ui);
			}

			StoreIn();
			
		} 
		// Returns to the menu without the shutter tween and without popping lastPage_opened. It
		// undoes the object swaps that DinoSelIn makes.
		if (_Obj.name == "Upg_BackBtn") {
			MenuDinoObj.SetActive(true);
			MenuBg.SetActive(true);
			DinosObj.SetActive(false);
			UpgradeEnvironment.SetActive(false);
			Upgrade_Ui.SetActive(false);
			Menu_Ui.SetActive(true);
		}
		
		// Performs the same steps as PlayBtnClicked, reached through the click handler so it also
		// gets the sound and the debounce.
		if (_Obj.name == "DinoPlay" || _Obj.name == "ls_selection") {
			Debug.Log("play here");
			iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", 1, "time",0.5f, "onupdatetarget", gameObject,"onupdate", "tweenOnUpdateCallBack", "easetype", iTween.EaseType.easeOutQuad));
			_Obj.transform.parent.gameObject.SetActive(false);
			lastPage_opened.Add(_Obj.transform.parent.gameObject);
			SelectLevelCIn();
			DinosObj.SetActive(false);
			UpgradeEnvironment.SetActive(false);
			UpgardePage.mee.charSelect();
		}
		if (_Obj.name == "lockbtn") {
			AdManager.instance.BuyItem(1,true,null);
			
		}
		
		
		if(_Obj.name == "DinoBuy"){
			UpgardePage.mee.checkBuy();
		}
		
		if (_Obj.name == "CloseNoCash") {
			Nocash_Ui.SetActive(false);
		}
		if (_Obj.name == "CloseOBj") {
			_Obj.transform.parent.gameObject.SetActive(false);
			// Counts closed popups in a cycle of 0, 1, 2; the third close wraps the counter back
			// to 0.
			popupcount++;
			if(popupcount ==3){
				popupcount =0;
			}
		}
		
		if (_Obj.name == "prevLevel") {
			
			LevelSelectionPage.mee.PrevLevel();
			
		}
		if (_Obj.name == "NextLevel") {
			LevelSelectionPage.mee.NextLevel();
		}
		
		if (_Obj.name == "PrevDino") {
			UpgardePage.mee.PrevDino();
		}
		
		if (_Obj.name == "NextDino") {
			UpgardePage.mee.NextDino();
		}
		if (_Obj.name == "WatchVideo") {

			Debug.Log ("Watch video btn clicked");

			// The callback receives whether the reward video succeeded, and only success adds 500
			// coins. For example, 200 saved coins become 700.
			AdManager.instance.ShowRewardVideoWithCallback((result)=>{
				
				if(result){
					
					Debug.Log ("111111111111111111111111111111111111111111111111");
					UpdateCoinsText(500);
				}else {
					
					
				}
				
				
			});
		}

		if (_Obj.name == "AchievementBtn") {
			AdManager.instance.ShowAchievements ();
		}

		if (_Obj.name == "LeaderboardBtn") {
			AdManager.instance.ShowLeaderBoards ();
		}
		if (_Obj.name == "MoreGamesBtn") {
			AdManager.instance.ShowMoreGames ();
		}
	}
	
	
	
	/// <summary>
	/// Repeats the DinoPlay branch of BUttonClick without the debounce or the click sound. It uses
	/// PlayBtn's parent as the page it pushes.
	/// </summary>
	public void PlayBtnClicked(){
		
		Debug.Log("??????????????????????????????" + RotateDinoWithDrag.mee.playClicked);
		iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", 1, "time",0.5f, "onupdatetarget", gameObject,"onupdate", "tweenOnUpdateCallBack", "easetype", iTween.EaseType.easeOutQuad));
		PlayBtn.transform.parent.gameObject.SetActive(false);
		lastPage_opened.Add(PlayBtn.transform.parent.gameObject);
		SelectLevelCIn();
		DinosObj.SetActive(false);
		UpgradeEnvironment.SetActive(false);
		UpgardePage.mee.charSelect();
	}
	
	
	/// <summary>
	/// Called by name through the iTween "onupdate" hash entry, so it must keep this name and its
	/// float parameter. The value runs between 0 and 1 and becomes Shuuter.fillAmount, where 1
	/// draws the shutter image fully.
	/// </summary>
	void tweenOnUpdateCallBack(float newValue) {
		Shuuter.fillAmount = newValue;
	}
	
	
	//uiCoontrols
	
	static AdManager.RewardVideoCallback sn = null;
	
	
	
	/// <summary>
	/// Adds coins to the saved total, and a negative value subtracts. The on-screen text is
	/// refreshed only when Menupage.mee is set, but the saved value changes either way.
	/// </summary>
	public static void UpdateCoinsText(int coins)
	{
		PlayerPrefs.SetInt(MyGameprefs.Coins, PlayerPrefs.GetInt(MyGameprefs.Coins)+coins);
		if (Menupage.mee) {
			Menupage.CoinsTxt.GetComponent<Text> ().text = string.Empty + PlayerPrefs.GetInt (MyGameprefs.Coins);
			
		}
	}
	
	
	private void ButtonEventUp(Vector2 Pos){
	}
	
	
	/// <summary>
	/// Shows Menu_Ui at once while still covered; the shutter then opens after a 0.7 s delay.
	/// </summary>
	private void MenuIn(){
		
		iTween.ValueTo(gameObject, iTween.Hash("from", 1, "to", 0, "time",0.5f, "delay", 0.7f,"onupdatetarget", gameObject,"onupdate", "tweenOnUpdateCallBack", "easetype", iTween.EaseType.easeOutQuad));
		Menu_Ui.SetActive(true);


	}
	
	private void SetIn(){
		
	}
	
	/// <summary>
	/// Shows the store under the shutter and reveals it with the same 0.7 s delay as the other
	/// pages.
	/// </summary>
	private void StoreIn(){
		Store_Ui.SetActive (true);
		iTween.ValueTo(gameObject, iTween.Hash("from", 1, "to", 0, "time",0.5f, "delay", 0.7f,"onupdatetarget", gameObject,"onupdate", "tweenOnUpdateCallBack", "easetype", iTween.EaseType.easeOutQuad));
	}
	private void StoreOut(){
		
	}
	
	private void SelectModeIN(){
		
	}
	
	private void SMBtnsAnimIn(){
		
	}
	
	private void SelectModeOut(){
		
	}
	
	private void SMBtnsAnimOut(){
		
	}
	
	private void SelectThemeIN(){
		
	}
	
	private void STBtnsAnimIn(){
		
	}
	
	private void STBtnsAnimOut(){
		
	}
	
	private void SelectThemeOUT(){
		
	}
	
	private void SelectLevelIn(){
		
	}
	private void ActiveScroll(){
		LevelScroll.myScript.Is_LevelSel = true;
	}
	
	private void SelectLevelOut(){
		
	}
	private void DeActiveScroll(){
		LevelScroll.myScript.Is_LevelSel = false;
	}
	
	/// <summary>
	/// Activates the level selection panel and reveals it after the delay that follows a 0.5 s
	/// cover.
	/// </summary>
	private void SelectLevelCIn(){
		iTween.ValueTo(gameObject, iTween.Hash("from", 1, "to", 0, "time",0.5f, "delay", 0.7f,"onupdatetarget", gameObject,"onupdate", "tweenOnUpdateCallBack", "easetype", iTween.EaseType.easeOutQuad));
		LevelSelection_Ui.SetActive(true );
	}
	
	private void ActiveScroll2(){
		
	}
	
	private void SelectLevelCOut(){
		
	}
	
	private void DeActiveScroll2(){
		LevelScroll2.myScript.Is_LevelSel2 = false;
	}
	
	
	/// <summary>
	/// Swaps the menu's dino model and background for the upgrade scene objects, shows Upgrade_Ui
	/// and reveals it after 0.7 s. Upg_BackBtn reverses these object swaps.
	/// </summary>
	private void DinoSelIn(){
		Debug.Log("dino selectio n page is on");
		DinosObj.SetActive(true);
		UpgradeEnvironment.SetActive(true);
		MenuDinoObj.SetActive(false);
		MenuBg.SetActive(false);
		iTween.ValueTo(gameObject, iTween.Hash("from", 1, "to", 0, "time",0.5f, "delay", 0.7f,"onupdatetarget", gameObject,"onupdate", "tweenOnUpdateCallBack", "easetype", iTween.EaseType.easeOutQuad));
		Upgrade_Ui.SetActive(true ) ;
        
		Is_MoveToDs = true;
		Is_MoveToMenu = false;
	}
	
	private void DSBtnsAnimIn(){
		
	}
	
	private void DinoSelOut(){
		
	}
	
	private void DSBtnsAnimOut(){
		
		
	}
	
	/// <summary>
	/// Activates only Dinosaurs[count] and deactivates the rest of indices 0 to 19, so the array
	/// needs 20 entries. For example, count 3 leaves only index 3 visible. A count outside 0 to 19
	/// deactivates all of them.
	/// </summary>
	public void DinoSelection(int count){
		DinoCount = count;
		Debug.Log ("Diino count is::"+DinoCount);
		for (int i = 0; i <= 19 ;i++) {
			if (i == DinoCount) {
				Dinosaurs [DinoCount].gameObject.SetActive (true);
			} else {
				Dinosaurs [i].gameObject.SetActive (false);
			}
		}
	}
    
	/// <summary>
	/// Works only on the first ten dinosaurs. For DinoCount 1 to 4, the lock symbol shows when key
	/// dino(DinoCount+1) equals "false"; for example, DinoCount 2 checks dino3. Index 0 is never
	/// locked, and higher counts leave the symbol unchanged.
	/// </summary>
	private void DinoSelection1(){
		
		for (int i = 0; i <= 9 ;i++) {
			if (i == DinoCount) {
				Dinosaurs [DinoCount].gameObject.SetActive (true);
			} else {
				Dinosaurs [i].gameObject.SetActive (false);
			}
		}
		if (DinoCount == 0) {
			_lockSymbol.GetComponent<GUITexture>().enabled = false;
		}
		if (DinoCount == 1) {
			if(PlayerPrefs.GetString(MyGameprefs.UnLckDino2) == "false"){
				_lockSymbol.GetComponent<GUITexture>().enabled = true;
			}
			else
			{
				_lockSymbol.GetComponent<GUITexture>().enabled = false;
			}
		}
		if (DinoCount == 2) {
			if(PlayerPrefs.GetString(MyGameprefs.UnLckDino3) == "false"){
				_lockSymbol.GetComponent<GUITexture>().enabled = true;
			}
			else
			{
				_lockSymbol.GetComponent<GUITexture>().enabled = false;
			}
		}

		if (DinoCount == 3) {
			if(PlayerPrefs.GetString(MyGameprefs.UnLckDino4) == "false"){
				_lockSymbol.GetComponent<GUITexture>().enabled = true;
			}
			else
			{
				_lockSymbol.GetComponent<GUITexture>().enabled = false;
			}
		}

		if (DinoCount == 4) {
			if(PlayerPrefs.GetString(MyGameprefs.UnLckDino5) == "false"){
				_lockSymbol.GetComponent<GUITexture>().enabled = true;
			}
			else
			{
				_lockSymbol.GetComponent<GUITexture>().enabled = false;
			}
		}
	}
	
    /// <summary>
    /// TaskText has four slots, with empty strings for unused ones. TotalTasksInlevels is the
    /// number of non-empty slots.
    /// </summary>
    public static int TotalTasksInlevels=0;
    public static string[] TaskText = new string[4];
	public Text[] Missions_level;

    
	public Leveldata[] MissionsInLevel;
	public  Text  Levelreward_txt;
	public Image Level_imge;
	/// <summary>
	/// The level number is 1-based and indexes MissionsInLevel[level - 1], so 0 or a value above
	/// the array length throws. It fills the four mission labels, hides the parent of each empty
	/// one and counts the rest. The reward shown is level × 300; for example, level 4 shows 1200
	/// coins.
	/// </summary>
	private void TasksinLevel(int level)
	{
		print ("aaa");
		TotalTasksInlevels = 0;
		for (int i=0; i<4;i++) {
			
			Missions_level [i].text = myScript.MissionsInLevel [(level - 1)].MissionData [i];
            
			if (Missions_level [i].text == string.Empty) {
				TaskText [i] = string.Empty;
				Missions_level [i].transform.parent.gameObject.SetActive (false);
			} else {
				Missions_level [i].transform.parent.gameObject.SetActive (true);
				TaskText [i] = Missions_level [i].text;
				TotalTasksInlevels++;
			}
            
		}
		Levelreward_txt.text = "Level Reward <color=#FF0000FF> " + (level * 300) + "</color> coins";
	}
    
    
}
/// <summary>
/// PlayerPrefs key names. Changing any of these strings makes saved data unreachable, because
/// values are looked up by the exact key.
/// </summary>
public class MyGameprefs : MonoBehaviour
{
    
	public static string GameMode = "GameModeA";
	public static string GameTheme = "GameThemeB";
	public static string Current1Level = "CurrentThemeLevelC";
	public static string Current2Level = "CurrentThemeLevelD";
	public static string UnLckLevels1 = "UnLckLevels1E";
	public static string UnLckLevels2 = "UnLckLevels2F";
	public static string SelectedDino = "SelectedDinoG";
    
	public static string UnLckDino1 = "dino1";
	public static string UnLckDino2 = "dino2";
	public static string UnLckDino3 = "dino3";
	public static string UnLckDino4 = "dino4";
	public static string UnLckDino5 = "dino5";
	public static string UnLckDino6 = "dino6";
	public static string UnLckDino7 = "dino7";
	public static string UnLckDino8= "dino8";
	public static string UnLckDino9 = "dino9";
	public static string UnLckDino10 = "dino10";
	public static string UnLckDino11 = "dino11";
	public static string UnLckDino12 = "dino12";
	public static string UnLckDino13 = "dino13";
	public static string UnLckDino14 = "dino14";
	public static string UnLckDino15 = "dino15";
	public static string UnLckDino16 = "dino16";
	public static string UnLckDino17 = "dino17";
	public static string UnLckDino18 = "dino18";
	public static string UnLckDino19 = "dino19";
	public static string UnLckDino20 = "dino20";
	public static string Unlockalldinos = "Unlockalldinos";
	public static string LevelScore = "LevelScoreF";
	public static string TotalScore = "TotalScoreG";
	public static string Coins = "coins";
    
	public static string UnLckdLevels = "UnLckdLevelsH";
	public static string LeftHandControls = "LeftHandControls";
	public static string ShowControls = "ShowControls";
	public static string DinoInstructios = "DinoInstructios";
	
}

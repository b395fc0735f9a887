/*
 * Runs the main slime screen: on start it restores the saved slimes and shovels, then keeps timers
 * that spawn shovels, refresh the currency labels, drop a golden shovel and save every 300
 * seconds, except on the first-run tutorial path, where these timers start in TutorialEnd instead.
 * All lasting numbers live in DataManager.Instance, and this class reads and writes them directly,
 * while SoundManager, CalculateInfo, SaveAndLoad and GPGSManager handle sound, offline earnings,
 * saving and leaderboards. Most public methods are button handlers that toggle a panel together
 * with a private open flag. Merges and cures act on slimes picked out by tag (EVOLUTION and
 * ANOTHER for the pair, CURE for the one to heal); cancelling or closing returns them to SLIME,
 * and a completed merge destroys them.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameManager : MonoBehaviour {

	/// <summary>
	/// Set to true by GameQuit just before the application quits, after both save calls have run.
	/// </summary>
	public static bool isGameSaved;
	public GameObject bottomPanel;
	public GameObject shovel;
	public GameObject goldenShovel;
	/// <summary>
	/// Scratch values shared by GenerateShovel and GenerateGoldenShovel; each call overwrites them
	/// before use, so no value carries over between spawns.
	/// </summary>
	float shovelX;
	float shovelY;

	public GameObject huntFade;
	public GameObject huntMessage;
	public GameObject huntMenu;
	public GameObject worldMap;
	public GameObject worldMapFade;
	/// <summary>
	/// Each panel below has a private flag that records whether the matching toggle method last
	/// opened it, because the toggles decide open or close from the flag and not from the panel's
	/// active state.
	/// </summary>
	bool huntMenuOpen = false;
	public GameObject newSlimeDictionary;
	bool newSlimeDictionaryOpen = false;
	public GameObject upgradePanel;
	bool upgradePanelOpen = false;
	public GameObject evolutionPanel;
	bool evolutinPanelOpen;
	public GameObject specialEvolutionPanel;
	bool specialEvolutionPanelOpen = false;
	public GameObject specialEvolutionPanel2;
	bool specialEvolutionPanelOpen2 = false;

	public GameObject optionPanel;
	bool optionPanelOpen = false;

	public GameObject earnGoldPanel;
	public Text earnGoldText;
	/// <summary>
	/// Static, so it keeps its value across scene loads; OpenEarnGoldPanel shows the
	/// offline-earnings panel only while it is true, and CloseEarnGoldPanel or the review-panel
	/// path in Start clears it.
	/// </summary>
	public static bool earnGoldPanelOpen;

	public GameObject DiamondbyAdPanel;

	public Text moneyText;
	public Text diamondText;
	public Text blueSeedText;
	public Text redSeedText;
	public Text greenSeedText;
	/// <summary>
	/// Prefabs indexed by slime number: 0 is the tutorial slime, 10, 20 and 30 are the
	/// seed-evolution results, 40 to 42 come from the first special merge, and 43 to 45 come from
	/// the second.
	/// </summary>
	public GameObject[] slime;

	/// <summary>
	/// Assigned this object's own Transform in Awake, so moving it during an evolution moves the
	/// GameManager object itself.
	/// </summary>
	Transform evolutionSlimePosition;
	ParticleSystem evolutionParticle;

	public Image arrowImage;
	public Sprite upArrowSprite;
	public Sprite downArrowSprite;
	public Text specialEvolutionBlueSeedText;
	public Text specialEvolutionRedSeedText;
	public Text specialEvolutionGreenSeedText;
	public Text musicText;
	public GameObject RestSlimeDiamondPopUp;
	public Text RestSlimeDiamondText;
	/// <summary>
	/// Index into DataManager.Instance.slimeRestTime for the slime being healed; -1 means no slime
	/// is selected, and NoSlimeCure sets it back to -1.
	/// </summary>
	public int slimeNumForRest = -1;
	/// <summary>
	/// Gem price of the pending cure; OpenSlimeCurePanel recomputes it, and NoSlimeCure resets it
	/// to 1000.
	/// </summary>
	int restForDiamond = 1000;
	public ParticleSystem cureEffect;
	public GameObject exitDialog;
	public  GameObject tutorialFinger;
	public GameObject tutorialMerge;
	public GameObject tutorialDownFinger;
	public GameObject reviewPanel;
	public GameObject tutorialDialog1;
	public GameObject tutorialDialog2;
	public GameObject tutorialEvolutionDialog;
	public Text tutorialEvolutionDialogText;
	public GameObject slimeFullDialog;
	/// <summary>
	/// Static and true from the start, cleared in TutorialCreateMerge once the merge step of the
	/// tutorial begins.
	/// </summary>
	public static bool tutorialDoNotMove =true;
	/// <summary>
	/// Static, so the hidden-shovel choice lasts across scene loads and is applied again to every
	/// newly generated shovel.
	/// </summary>
	static bool isShovelOff = false;
	public Text showShovelText;
	public static bool WhenOpenWorldMap = false;
	public Transform specialSlimeSpawnPoint;
	public SpriteRenderer bgSpriteRenderer;
	public Sprite getSpecialSprite;
	public  GameObject cameraMoveObject;
	public GameObject specialTutorialFinger;
	public GameObject BR_evolutionEffect;
	public GameObject BG_evolutionEffect;
	public GameObject RG_evolutionEffect;
	public Text specialEvolutionSpecialSeedText;
	public Text specialEvolutionTitleText;
	public Text specialEvolutionExplanationText;
	public Text specialEvolutionButtonText;

	public Text specialEvolutionSpecialSeedText2;
	public Text specialEvolutionTitleText2;
	public Text specialEvolutionExplanationText2;
	public Text specialEvolutionButtonText2;
	string specialSlimeName;
	string anotherSpecialSlimeName;
	public Font japFont;
	public Font thaiFont;
	bool isWorldMapOpen;

	public GameObject achievementDialog;

	public Text stopSlimeMoveText;
	public static bool stopSlime;

	/// <summary>
	/// Counter stored in PlayerPrefs under "demonInstall": each decline adds 1, a detected install
	/// adds 15, and the promo icon shows only while it is below 2.
	/// </summary>
	int demonInstall;
	public GameObject fishingIcon;
	public GameObject reallyInstallDialog;
	public GameObject successToInstall;
	public Text inhouseIntroText;
	public Text inhouseGemText;
	public Text reallyInstallDialogText;
	public Text successToInstallText;
	/// <summary>
	/// Toggles the static stopSlime flag and sets slimeMove on every object currently tagged SLIME;
	/// slimes that carry another tag at that moment, such as CURE or EVOLUTION, are skipped.
	/// </summary>
	public void StopSlimeMove(){
		if(!stopSlime){
			GameObject[] slimes = GameObject.FindGameObjectsWithTag("SLIME");
			for(int i=0; i<slimes.Length; i++){
				slimes[i].GetComponent<SlimeCtrl>().slimeMove=false;
			}
			stopSlimeMoveText.text = "Move Slimes";
			stopSlime=true;
		}else{
			GameObject[] slimes = GameObject.FindGameObjectsWithTag("SLIME");
			for(int i=0; i<slimes.Length; i++){
				slimes[i].GetComponent<SlimeCtrl>().slimeMove=true;
			}
			stopSlimeMoveText.text = "Stop Slimes";
			stopSlime=false;
		}
	}

	/// <summary>
	/// Called from Start so the option button label matches the static stopSlime value, which
	/// survives a scene reload while the text object does not.
	/// </summary>
	void SetOptionStopSlimes(){
		if(stopSlime){
			stopSlimeMoveText.text = "Move Slimes";
		}else{
			stopSlimeMoveText.text = "Stop Slimes";
		}
	}

	/// <summary>
	/// Flips between hiding and showing every shovel; isShovelOff records which state is current.
	/// </summary>
	public void ShowShovelOnOFF(){
		if(!isShovelOff){
			shovelOff();
		}else{
			shovelOn();
		}
	}
	/// <summary>
	/// Turns off the renderer, animator and collider of each SHOVEL object, so the shovels stay in
	/// the scene and keep counting toward the spawn limit but cannot be seen or tapped.
	/// </summary>
	void shovelOff(){
		GameObject[] shovels = GameObject.FindGameObjectsWithTag("SHOVEL");
		for(int i=0; i<shovels.Length; i++){
			shovels[i].GetComponent<SpriteRenderer>().enabled = false;
			shovels[i].GetComponent<Animator>().enabled = false;
			shovels[i].GetComponent<BoxCollider2D>().enabled = false;
		}
		isShovelOff = true;
		showShovelText.text = "Show Shovel";
	}
	void shovelOn(){
		GameObject[] shovels = GameObject.FindGameObjectsWithTag("SHOVEL");
		for(int i=0; i<shovels.Length; i++){
			shovels[i].GetComponent<SpriteRenderer>().enabled = true;
			shovels[i].GetComponent<Animator>().enabled = true;
			shovels[i].GetComponent<BoxCollider2D>().enabled = true;
		}
		isShovelOff = false;
		showShovelText.text = "Hide Shovel";
	}


	/// <summary>
	/// Private and not called inside this class; because SendMessage and Invoke reach methods by
	/// name, renaming this or the other private dialog openers can break those callers.
	/// </summary>
	void SlimeMaxDialogOpen(){
		slimeFullDialog.SetActive(true);
	}
	public void SlimeMaxDialogClose(){
		SoundManager.Instance.ClickSound();
		slimeFullDialog.SetActive(false);
	}
	void ShowAchievementDialog(){
		achievementDialog.SetActive(true);
	}
	public void ShowAchievementDialogClose(){
		SoundManager.Instance.ClickSound();
		achievementDialog.SetActive(false);
	}
	/// <summary>
	/// Opens the gem-cure prompt unless the world map is open. The price is the slime's remaining
	/// rest time divided by 600, rounded up: a rest time of 1500 gives 2.5, which becomes 3 gems.
	/// slimeNumForRest must already hold a valid index, since -1 would be out of range.
	/// </summary>
	void OpenSlimeCurePanel(){
		if(!isWorldMapOpen){
			WhenOpenWorldMap = true;
			SoundManager.Instance.ClickSound();
			RestSlimeDiamondPopUp.SetActive(true);
			restForDiamond =  Mathf.CeilToInt(DataManager.Instance.slimeRestTime[slimeNumForRest] / 600f);
			if(Application.systemLanguage == SystemLanguage.Korean){
				RestSlimeDiamondText.text = "" + restForDiamond+ "보석을 사용하여\n슬라임을 즉시 회복할까요?";
			}else if (Application.systemLanguage == SystemLanguage.Japanese){
				RestSlimeDiamondText.font = japFont;
				RestSlimeDiamondText.text = "" + restForDiamond+ "宝石を使って\nスライムをすぐに\n回復しますか？";
			}else if (Application.systemLanguage == SystemLanguage.Thai){
				RestSlimeDiamondText.font = thaiFont;
				RestSlimeDiamondText.text = "ใช้เพชร"+restForDiamond+ "ea เพื่อชุบสไลม์ของคุณทันที ?";
			}else{
				RestSlimeDiamondText.text = "Use " + restForDiamond+ " gem\nto heal the slime?";
			}
		}
	}
	/// <summary>
	/// Pays for the cure only if enough gems are held: it deducts the price, zeroes the rest time,
	/// plays the effect on the CURE-tagged slime and then retags it SLIME. If gems are short, only
	/// the error sound plays, and the popup and CURE tag stay as they are.
	/// </summary>
	public void YesSlimeCure(){
		WhenOpenWorldMap = false;
		if(DataManager.Instance.currentDiamond >= restForDiamond){
			SoundManager.Instance.CureSound();
			DataManager.Instance.currentDiamond -= restForDiamond;
			DataManager.Instance.slimeRestTime[slimeNumForRest] = 0f;
			RestSlimeDiamondPopUp.SetActive(false);
			cureEffect.transform.position = GameObject.FindGameObjectWithTag("CURE").transform.position;
			// Stopping before playing restarts the effect from the beginning, even when it is
			// still running from an earlier cure.
			cureEffect.Stop();
			cureEffect.Play();
			GameObject.FindGameObjectWithTag("CURE").transform.gameObject.tag = "SLIME";
		}else{
			SoundManager.Instance.ErrorSound();
		}
	}
	/// <summary>
	/// Cancels the cure, restoring the default price and the "no slime" index, and retags the CURE
	/// slime SLIME so it takes part in the normal tag searches again.
	/// </summary>
	public void NoSlimeCure(){
		WhenOpenWorldMap = false;
		SoundManager.Instance.ClickSound();
		restForDiamond = 1000;
		slimeNumForRest = -1;
		RestSlimeDiamondPopUp.SetActive(false);
		GameObject.FindGameObjectWithTag("CURE").transform.gameObject.tag = "SLIME";
	}

	/// <summary>
	/// Looks up the shared evolution particle by tag; the scene must hold an object tagged
	/// EVOLUTIONPARTICLE that has a ParticleSystem, or later evolutions fail.
	/// </summary>
	void Awake(){
		evolutionParticle = GameObject.FindGameObjectWithTag("EVOLUTIONPARTICLE").GetComponent<ParticleSystem>();
		evolutionSlimePosition = this.GetComponent<Transform>();
	}
	/// <summary>
	/// First tutorial step: it counts and places a shovel near the centre with a pointing finger,
	/// and it shows the first dialog only while the tutorial flag is set.
	/// </summary>
	void TutorialShovel(){
		DataManager.Instance.spawnShovelNum ++;
		Instantiate(shovel, new Vector3(0f, .5f, 0f), Quaternion.identity);
		Instantiate(tutorialFinger, new Vector3(0f, 0f, 0f), Quaternion.identity);
		if(DataManager.Instance.tutorial){
			tutorialDialog1.SetActive(true);
		}
	}
	/// <summary>
	/// Hides the first dialog and shows the merge step two seconds later through a by-name Invoke.
	/// </summary>
	void TutorialMerge(){
		tutorialDialog1.SetActive(false);
		Invoke("TutorialCreateMerge", 2f);
	}
	void TutorialCreateMerge(){
		tutorialDialog2.SetActive(true);
		tutorialDoNotMove=false;
		Instantiate(tutorialMerge, new Vector3(-0.59f, 0f,0f), Quaternion.identity);
	}
	/// <summary>
	/// Closes the tutorial and starts the same timers that Start uses for a normal session, plus an
	/// extra golden shovel at 10 seconds and a first regular shovel at 2 seconds.
	/// </summary>
	void TutorialEnd(){
		Invoke ("GenerateShovel", 2f);
		Invoke("GenerateGoldenShovel", 10f);
		DataManager.Instance.tutorial=false;
		InvokeRepeating ("GenerateShovel", DataManager.Instance.shovelSpawnDelay-Random.Range(0f,1f), DataManager.Instance.shovelSpawnDelay-Random.Range(0f,1f));
		InvokeRepeating ("UpdateText", 0f, 0.2f);
		Invoke("GenerateGoldenShovel", Random.Range(180f, 1200f));
		InvokeRepeating ("SaveData", 300f, 300f);
	}
	void TutorialDialog2Close(){
		tutorialDialog2.SetActive(false);
	}
	void TutorialDownFinger(){
		Instantiate(tutorialDownFinger, new Vector3(0f, -8.5f, 0f), Quaternion.Euler(0, 0, 140));
	}
	/// <summary>
	/// Setup order matters: the promo icon, option labels, background and audio are set first, and
	/// the review prompt, when shown, clears earnGoldPanelOpen so that the offline-earnings panel
	/// later in Start does not appear over it.
	/// </summary>
	void Start () {
		//인다이렉트 버튼 셋팅
		InitialFishingIcon();
		SetOptionStopSlimes();

		//스페셜 슬라임 셋팅
		if(DataManager.Instance.firstSpecialSlimeGet){
			cameraMoveObject.SetActive(true);
			bgSpriteRenderer.sprite = getSpecialSprite;
		}

		MusicSet();
		// The review prompt appears only when the hunt count is exactly 3 and it has never been
		// shown, and the flag is stored so the prompt is not shown again.
		if(DataManager.Instance.gotohuntCount == 3 && !DataManager.Instance.reviewPanel){
			earnGoldPanelOpen = false;
			reviewPanel.SetActive(true);
			DataManager.Instance.reviewPanel =true;
		}
		UpdateText();
		// In the tutorial, only slime 0 is spawned, and the shovel step follows two seconds later;
		// the repeating timers wait until TutorialEnd.
		if(DataManager.Instance.tutorial){
			Instantiate (slime[0], new Vector3(2.5f, 0f, 0f), Quaternion.identity);
			Invoke ("TutorialShovel", 2f);
		}else{
			// The saved shovel count is clamped first so GenerateShovel's limit check cannot block
			// a respawn.
			if(DataManager.Instance.spawnShovelNum > DataManager.Instance.maxSpawnShovelNum){
				DataManager.Instance.spawnShovelNum = DataManager.Instance.maxSpawnShovelNum;
			}
			// Each pass lowers the stored count by one and GenerateShovel raises it back while
			// placing a shovel, so the count stays fixed and the loop runs once per saved shovel.
			// With 3 saved and a limit of 5, the count goes 3 to 2 to 3 on each of three passes,
			// and three shovels appear.
			for(int i=0; i<DataManager.Instance.spawnShovelNum; i++){
				DataManager.Instance.spawnShovelNum--;
				GenerateShovel();
			}
			// The random offset is drawn once per argument, so for the whole session the interval
			// is fixed somewhere between the spawn delay and one second less; a delay of 10 gives
			// an interval between 9 and 10 seconds.
			InvokeRepeating ("GenerateShovel", DataManager.Instance.shovelSpawnDelay-Random.Range(0f,1f), DataManager.Instance.shovelSpawnDelay-Random.Range(0f,1f));
			InstantiateSlime ();
			InvokeRepeating ("UpdateText", 0f, 0.2f);
			OpenEarnGoldPanel ();
			// A single golden shovel is scheduled between 3 and 20 minutes after start, and
			// nothing here schedules another one.
			Invoke("GenerateGoldenShovel", Random.Range(180f, 1200f));
			InvokeRepeating ("SaveData", 300f, 300f);
		}
	}
	public void YesReview(){
		SoundManager.Instance.ClickSound();
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.Quatavia.SlimeEvolution");
		reviewPanel.SetActive(false);
	}
	public void NoReview(){
		SoundManager.Instance.ClickSound();
		reviewPanel.SetActive(false);
	}
	/// <summary>
	/// Destroys every shovel and respawns the clamped saved count through the same counter-neutral
	/// loop used in Start; Destroy completes at the end of the frame, so the old and new shovels
	/// exist together until then.
	/// </summary>
	public void PauseAndSetting(){
		Debug.Log("pause");
		GameObject[] shovels = GameObject.FindGameObjectsWithTag("SHOVEL");
		for(int i=0; i<shovels.Length; i++){
			Destroy(shovels[i]);
		}
		if(DataManager.Instance.spawnShovelNum > DataManager.Instance.maxSpawnShovelNum){
			DataManager.Instance.spawnShovelNum = DataManager.Instance.maxSpawnShovelNum;
		}
		for(int i=0; i<DataManager.Instance.spawnShovelNum; i++){
			Debug.Log(i);
			DataManager.Instance.spawnShovelNum--;
			GenerateShovel();
		}
	}
	/// <summary>
	/// Applies the saved music setting at start; AudioListener.volume is global, so 0 silences all
	/// game audio, sound effects included.
	/// </summary>
	void MusicSet(){
		if(DataManager.Instance.musicOFF){
			AudioListener.volume=0;
			musicText.text = "Music OFF";
		}
		else
		{
			AudioListener.volume=1;
			musicText.text = "Music ON";
		}
	}
	/// <summary>
	/// Flips musicOFF in DataManager and sets the global volume to match; the else-if test is
	/// always true when the first branch is skipped.
	/// </summary>
	public void MusicOnOFF(){
		if(!DataManager.Instance.musicOFF){
			AudioListener.volume=0;
			DataManager.Instance.musicOFF=!DataManager.Instance.musicOFF;
			musicText.text = "Music OFF";
		}
		else if(DataManager.Instance.musicOFF){
			AudioListener.volume=1;
			DataManager.Instance.musicOFF=!DataManager.Instance.musicOFF;
			musicText.text = "Music ON";
		}
	}
	public void GoToFanCafe(){
		Application.OpenURL("http://cafe.naver.com/slimeevolution");
	}
	/// <summary>
	/// Each of these calls the login method before opening the platform screen, on every press.
	/// </summary>
	public void SeeRank(){
		GPGSManager.Instance.LoginGPGS();
		GPGSManager.Instance.ShowAllLeaderBoard();
	}
	public void SeeAchievement(){
		GPGSManager.Instance.LoginGPGS();
		GPGSManager.Instance.ShowAchievement();
	}

	/// <summary>
	/// Escape, which Unity also reports for the Android back button, only opens the exit dialog;
	/// quitting happens in GameQuit.
	/// </summary>
	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape)){
			exitDialog.SetActive(true);
		}
	}


	/// <summary>
	/// Repeating autosave: it saves game data and then time data through the object named
	/// TimeManager, which must exist in the scene.
	/// </summary>
	void SaveData(){
		//게임 Save 
		SaveAndLoad.Save();
		GameObject.Find("TimeManager").GetComponent<CalculateInfo>().SaveTimeData();
	}
	//게임 나가기

	public void GameQuit(){

		//게임 Save 
		SaveAndLoad.Save();
		GameObject.Find("TimeManager").GetComponent<CalculateInfo>().SaveTimeData();
		GameManager.isGameSaved = true;
		Application.Quit();
	}

	public void NoExit(){
		SoundManager.Instance.ClickSound();
		exitDialog.SetActive(false);
	}


	/// <summary>
	/// Shows the offline-earnings panel with CalculateInfo's total earned, formatted by
	/// TranslateNumberUnit, with localized text and font chosen from the system language; nothing
	/// is shown when earnGoldPanelOpen is false.
	/// </summary>
	public void OpenEarnGoldPanel(){
		if(earnGoldPanelOpen){
			if(Application.systemLanguage == SystemLanguage.Korean){
				earnGoldText.text = "당신의 슬라임은\n그동안 " + TranslateNumberUnit (CalculateInfo.Instance.sumOfEarn) + " 골드를\n벌었습니다.";
			}else if (Application.systemLanguage == SystemLanguage.Japanese){
				earnGoldText.font = japFont;
				earnGoldText.text = "あなたのスライムは\nこれまで " + TranslateNumberUnit (CalculateInfo.Instance.sumOfEarn) + " goldを稼ぎました";
			}else if (Application.systemLanguage == SystemLanguage.Thai){
				earnGoldText.font = thaiFont;
				earnGoldText.text = "สไลม์ของคุณได้รับ $" + TranslateNumberUnit (CalculateInfo.Instance.sumOfEarn) + "ขณะที่คุณไม่อยู่";
			}else{
				earnGoldText.text = "Your Slime earned\n" + TranslateNumberUnit (CalculateInfo.Instance.sumOfEarn) + " gold \nin the meantime.";
			}
			earnGoldPanel.SetActive(true);

		}
	}
	public void CloseEarnGoldPanel(){
		SoundManager.Instance.ClickSound();
		earnGoldPanelOpen = false;
		earnGoldPanel.SetActive(false);
	}

	/// <summary>
	/// Adds one shovel only while below the limit and increments the count to match. A random
	/// screen point is converted to world space and clamped to x in [-4, 4] and y in [-6.5, 6], so
	/// a point off the play area is pinned to its edge. It then hides the new shovel as well when
	/// shovels are switched off.
	/// </summary>
	void GenerateShovel(){
		if(DataManager.Instance.spawnShovelNum < DataManager.Instance.maxSpawnShovelNum){
			DataManager.Instance.spawnShovelNum ++;
			Vector3 randomPos = new Vector3 (Random.Range(0f, Screen.width), Random.Range(0f, Screen.height), 0);
			Vector3 shovelPos = Camera.main.ScreenToWorldPoint (randomPos);
			shovelX = Mathf.Clamp(shovelPos.x ,-4, 4);
			shovelY = Mathf.Clamp(shovelPos.y ,-6.5f, 6);
			Instantiate(shovel, new Vector3(shovelX, shovelY,-6f), transform.rotation);
		}
		if(isShovelOff){
			shovelOff();
		}
	}
	/// <summary>
	/// Uses the same random clamped placement as a normal shovel but does not check or change any
	/// counter and places it at z 0 rather than -6.
	/// </summary>
	void GenerateGoldenShovel(){
		Vector3 randomPos = new Vector3 (Random.Range(0f, Screen.width), Random.Range(0f, Screen.height), 0);
		Vector3 shovelPos = Camera.main.ScreenToWorldPoint (randomPos);
		shovelX = Mathf.Clamp(shovelPos.x ,-4, 4);
		shovelY = Mathf.Clamp(shovelPos.y ,-6.5f, 6);
		Instantiate(goldenShovel, new Vector3(shovelX, shovelY,0), transform.rotation);
	}

	/// <summary>
	/// Abbreviates a count to one decimal with a unit letter. Integer division drops the lower
	/// digits before Floor, so 12345 / 100 is 123, and 123 / 10 gives "12.3K", while 1,500,000
	/// gives "1.5M". Values of 10^18 and above, and negative values below 1000, return null or the
	/// plain number respectively.
	/// </summary>
	string TranslateNumberUnit(long number){
		if (number < 1000) {
			return number.ToString ();
		}else if (number >= 1000 && number < 1000000) {
			return (Mathf.Floor (number / 100) / 10).ToString () + "K";
		}else if (number >= 1000000 && number < 1000000000) {
			return (Mathf.Floor (number / 100000) / 10).ToString () + "M";
		}else if (number >= 1000000000 && number < 1000000000000) {
			return (Mathf.Floor (number / 100000000) / 10).ToString () + "G";
		}else if (number >= 1000000000000 && number < 1000000000000000) {
			return (Mathf.Floor (number / 100000000000) / 10).ToString () + "T";
		}else if (number >= 1000000000000000 && number < 1000000000000000000) {
			return (Mathf.Floor (number / 100000000000000) / 10).ToString () + "P";
		}else{
			return null;
		}
	}


	/// <summary>
	/// Refreshes the five currency labels; started every 0.2 seconds, so changes made anywhere to
	/// DataManager values show within that time. Only money is abbreviated, and the other values
	/// are shown as raw numbers.
	/// </summary>
	void UpdateText(){
		moneyText.text = "" + TranslateNumberUnit(DataManager.Instance.currentMoney);
		diamondText.text = "" + DataManager.Instance.currentDiamond;
		blueSeedText.text = "" + DataManager.Instance.currentBlueSeed;
		redSeedText.text = "" + DataManager.Instance.currentRedSeed;
		greenSeedText.text = "" + DataManager.Instance.currentGreenSeed;
	}
	/// <summary>
	/// Ignored during the tutorial or while the hunt select menu is open; opening also sends
	/// UnlockSlimeBook by name to the object named BookManager.
	/// </summary>
	public void SlimeDictionaryClick(){
		if(DataManager.Instance.tutorial || GoToHuntCtrl.openHuntSelectMenu){
			return;
		}
		SoundManager.Instance.ClickSound();
		if(!newSlimeDictionaryOpen){
			newSlimeDictionary.SetActive(true);
			GameObject.Find("BookManager").SendMessage("UnlockSlimeBook");
		}else{
			newSlimeDictionary.SetActive(false);
		}
		newSlimeDictionaryOpen = !newSlimeDictionaryOpen;
	}
	/// <summary>
	/// Grants 2 gems each time it is called and shows the confirmation panel.
	/// </summary>
	public void GetDiamnodbyAd(){
		SoundManager.Instance.AchievementSound();
		DataManager.Instance.currentDiamond += 2;
		DiamondbyAdPanel.SetActive(true);
	}
	public void CloseGetDiamnodbyAd(){
		SoundManager.Instance.ClickSound();
		DiamondbyAdPanel.SetActive(false);
	}

	/// <summary>
	/// Opening asks the HuntFade-tagged object to set slime info, and closing asks it to reset that
	/// info and also hides the world map and clears isWorldMapOpen, so the cure prompt can open
	/// again.
	/// </summary>
	public void HuntClick(){
		if(DataManager.Instance.tutorial){
			return;
		}
		SoundManager.Instance.ClickSound();
		if(!huntMenuOpen){
			GameObject.FindGameObjectWithTag("HuntFade").SendMessage("SetSlimeInfo");
			huntMessage.SetActive(true);

		}else{
			GameObject.FindGameObjectWithTag("HuntFade").SendMessage("ResetSlimeInfo");
			huntMessage.SetActive(false);
			isWorldMapOpen = false;
			worldMap.SetActive(false);
		}
		huntMenuOpen = !huntMenuOpen;
	}
	/// <summary>
	/// While isWorldMapOpen is true, OpenSlimeCurePanel does nothing.
	/// </summary>
	void OpenWorldMap(){
		isWorldMapOpen  = true;
		worldMap.SetActive(true);
	}
	public void UpgradePanelClick(){
		if(DataManager.Instance.tutorial || GoToHuntCtrl.openHuntSelectMenu){
			return;
		}
		SoundManager.Instance.ClickSound();
		if(!upgradePanelOpen){
			upgradePanel.SetActive(true);
		}else{
			upgradePanel.SetActive(false);
		}
		upgradePanelOpen = !upgradePanelOpen;
	}
	public void OptionPanelClick(){
		if(DataManager.Instance.tutorial || GoToHuntCtrl.openHuntSelectMenu){
			return;
		}
		SoundManager.Instance.ClickSound();
		if(!optionPanelOpen){
			optionPanel.SetActive(true);
		}else{
			optionPanel.SetActive(false);
		}
		optionPanelOpen = !optionPanelOpen;
	}

	/// <summary>
	/// Opening fills the three seed counts with localized labels and shows the seed tutorial dialog
	/// the first time only, clearing evolutionTutorial in DataManager. Closing resets the chosen
	/// pair's collision info, clears the special-evolution selection and retags both EVOLUTION and
	/// ANOTHER to SLIME, so both tagged objects must exist when it closes.
	/// </summary>
	public void EvolutionSlime(){
		if (!evolutinPanelOpen) {
			if(Application.systemLanguage == SystemLanguage.Korean){
				specialEvolutionBlueSeedText.text = "보유:" + DataManager.Instance.currentBlueSeed;
				specialEvolutionRedSeedText.text = "보유:" + DataManager.Instance.currentRedSeed;
				specialEvolutionGreenSeedText.text = "보유:" + DataManager.Instance.currentGreenSeed;
			}else if (Application.systemLanguage == SystemLanguage.Japanese){
				specialEvolutionBlueSeedText.font = japFont;
				specialEvolutionRedSeedText.font = japFont;
				specialEvolutionGreenSeedText.font = japFont;
				specialEvolutionBlueSeedText.text = "保有:" + DataManager.Instance.currentBlueSeed;
				specialEvolutionRedSeedText.text = "保有:" + DataManager.Instance.currentRedSeed;
				specialEvolutionGreenSeedText.text = "保有:" + DataManager.Instance.currentGreenSeed;
			}else if (Application.systemLanguage == SystemLanguage.Thai){
				specialEvolutionBlueSeedText.font = thaiFont;
				specialEvolutionRedSeedText.font = thaiFont;
				specialEvolutionGreenSeedText.font = thaiFont;
				specialEvolutionBlueSeedText.text = "จำนวนที่มีอยู่:" + DataManager.Instance.currentBlueSeed;
				specialEvolutionRedSeedText.text = "จำนวนที่มีอยู่:" + DataManager.Instance.currentRedSeed;
				specialEvolutionGreenSeedText.text = "จำนวนที่มีอยู่:" + DataManager.Instance.currentGreenSeed;
			}else{
				specialEvolutionBlueSeedText.text = "Possession:" + DataManager.Instance.currentBlueSeed;
				specialEvolutionRedSeedText.text = "Possession:" + DataManager.Instance.currentRedSeed;
				specialEvolutionGreenSeedText.text = "Possession:" + DataManager.Instance.currentGreenSeed;
			}
			evolutionPanel.SetActive(true);
			if(DataManager.Instance.evolutionTutorial){
				if(Application.systemLanguage == SystemLanguage.Korean){
					tutorialEvolutionDialogText.text = "씨앗은 상점에서 구매하거나,\n탐험에서 획득할 수 있습니다.";
				}else if (Application.systemLanguage == SystemLanguage.Japanese){
					tutorialEvolutionDialogText.font = japFont;
					tutorialEvolutionDialogText.text = "シードは、店で購入したり、\n探索で獲得することができます。";
				}else if (Application.systemLanguage == SystemLanguage.Thai){
					tutorialEvolutionDialogText.font = thaiFont;
					tutorialEvolutionDialogText.text = "คุณสามารถซื้อเมล็ด\nพันธุ์ได้จากร้านค้าหรือ\nจากการผจญภัย";
				}
				else{
					tutorialEvolutionDialogText.text = "Seed can be purchased in the market or\nyou can get it during the adventure.";
				}
				tutorialEvolutionDialog.SetActive(true);
				DataManager.Instance.evolutionTutorial = false;
			}else{
				tutorialEvolutionDialog.SetActive(false);
			}


		} else {
			GameObject.FindGameObjectWithTag("EVOLUTION").SendMessage("ResetCollisionInfo");
			SlimeCtrl.selectedSpecialEvolution = false;
			evolutionPanel.SetActive(false);
			GameObject.FindGameObjectWithTag("EVOLUTION").transform.tag = "SLIME";
			GameObject.FindGameObjectWithTag("ANOTHER").transform.tag = "SLIME";
		}
		evolutinPanelOpen = !evolutinPanelOpen;
	}
	/// <summary>
	/// Sets specialSlimeName only for slime numbers 19, 29, 39, 40, 41 and 42; any other number
	/// leaves the previous name unchanged. Languages other than Korean and Japanese use the English
	/// names.
	/// </summary>
	void ReturnSlimeName(int slimeNum){
		if(Application.systemLanguage == SystemLanguage.Korean){
			if(slimeNum == 19){
				specialSlimeName = "모비";
			}
			else if(slimeNum == 29){
				specialSlimeName = "보케노";
			}
			else if(slimeNum == 39){
				specialSlimeName = "나퓨";
			}
			else if(slimeNum == 40){
				specialSlimeName = "부라더";
			}
			else if(slimeNum == 41){
				specialSlimeName = "포비";
			}
			else if(slimeNum == 42){
				specialSlimeName = "나보";
			}
		}else if (Application.systemLanguage == SystemLanguage.Japanese){
			if(slimeNum == 19){
				specialSlimeName = "モービー";
			}
			else if(slimeNum == 29){
				specialSlimeName = "ボ-ケノ";
			}
			else if(slimeNum == 39){
				specialSlimeName = "ナピュ";
			}
			else if(slimeNum == 40){
				specialSlimeName = "ブラザー";
			}
			else if(slimeNum == 41){
				specialSlimeName = "ポビー";
			}
			else if(slimeNum == 42){
				specialSlimeName = "ナボ";
			}
		}else{
			if(slimeNum == 19){
				specialSlimeName = "Mobi";
			}
			else if(slimeNum == 29){
				specialSlimeName = "Bokeno";
			}
			else if(slimeNum == 39){
				specialSlimeName = "Napue";
			}
			else if(slimeNum == 40){
				specialSlimeName = "Burado";
			}
			else if(slimeNum == 41){
				specialSlimeName = "Pobi";
			}
			else if(slimeNum == 42){
				specialSlimeName = "Nabo";
			}
		}
	}

	/// <summary>
	/// Same mapping as ReturnSlimeName, but it writes anotherSpecialSlimeName so both names of the
	/// pair can be shown in one sentence.
	/// </summary>
	void ReturnAnotherSlimeName(int slimeNum){
		if(Application.systemLanguage == SystemLanguage.Korean){
			if(slimeNum == 19){
				anotherSpecialSlimeName = "모비";
			}
			else if(slimeNum == 29){
				anotherSpecialSlimeName = "보케노";
			}
			else if(slimeNum == 39){
				anotherSpecialSlimeName = "나퓨";
			}
			else if(slimeNum == 40){
				anotherSpecialSlimeName = "부라더";
			}
			else if(slimeNum == 41){
				anotherSpecialSlimeName = "포비";
			}
			else if(slimeNum == 42){
				anotherSpecialSlimeName = "나보";
			}
		}else if (Application.systemLanguage == SystemLanguage.Japanese){
			if(slimeNum == 19){
				anotherSpecialSlimeName = "モービー";
			}
			else if(slimeNum == 29){
				anotherSpecialSlimeName = "ボ-ケノ";
			}
			else if(slimeNum == 39){
				anotherSpecialSlimeName = "ナピュ";
			}
			else if(slimeNum == 40){
				anotherSpecialSlimeName = "ブラザー";
			}
			else if(slimeNum == 41){
				anotherSpecialSlimeName = "ポビー";
			}
			else if(slimeNum == 42){
				anotherSpecialSlimeName = "ナボ";
			}
		}else{
			if(slimeNum == 19){
				anotherSpecialSlimeName = "Mobi";
			}
			else if(slimeNum == 29){
				anotherSpecialSlimeName = "Bokeno";
			}
			else if(slimeNum == 39){
				anotherSpecialSlimeName = "Napue";
			}
			else if(slimeNum == 40){
				anotherSpecialSlimeName = "Burado";
			}
			else if(slimeNum == 41){
				anotherSpecialSlimeName = "Pobi";
			}
			else if(slimeNum == 42){
				anotherSpecialSlimeName = "Nabo";
			}
		}
	}
	/// <summary>
	/// Opening reads the slime numbers of the EVOLUTION and ANOTHER objects to name the pair and
	/// shows the current special seed count; closing undoes the selection in the same way as
	/// EvolutionSlime.
	/// </summary>
	public void Special1EvolutionSlimeOpenPanel(){
		if (!specialEvolutionPanelOpen) {
			ReturnSlimeName(GameObject.FindGameObjectWithTag("EVOLUTION").GetComponent<SlimeCtrl>().slimeNum);
			ReturnAnotherSlimeName(GameObject.FindGameObjectWithTag("ANOTHER").GetComponent<SlimeCtrl>().slimeNum);
			if(Application.systemLanguage == SystemLanguage.Korean){
				specialEvolutionTitleText.text = "진화";
				specialEvolutionExplanationText.text = "씨앗을 사용하여 스페셜 슬라임으로 진화시킬 수 있습니다.\n합칠 슬라임 :"+specialSlimeName+","+anotherSpecialSlimeName;
				specialEvolutionSpecialSeedText.text = "보유:" + DataManager.Instance.currentSpecialSeed;
				specialEvolutionButtonText.text = "진화";
			}else if (Application.systemLanguage == SystemLanguage.Japanese){
				specialEvolutionTitleText.font = japFont;
				specialEvolutionExplanationText.font = japFont;
				specialEvolutionSpecialSeedText.font = japFont;
				specialEvolutionButtonText.font = japFont;
				specialEvolutionTitleText.text = "進化";
				specialEvolutionExplanationText.text = "種を使ってスペシャルスライムへ進化させることができます。\n合わせたいスライム :"+specialSlimeName+","+anotherSpecialSlimeName;
				specialEvolutionSpecialSeedText.text = "保有:" + DataManager.Instance.currentSpecialSeed;
				specialEvolutionButtonText.text = "進化";
			}else if (Application.systemLanguage == SystemLanguage.Thai){
				specialEvolutionTitleText.font = thaiFont;
				specialEvolutionExplanationText.font = thaiFont;
				specialEvolutionSpecialSeedText.font = thaiFont;
				specialEvolutionButtonText.font = thaiFont;
				specialEvolutionTitleText.text = "วิวัฒนาการ";
				specialEvolutionExplanationText.text = "คุณสามารถวิวัฒนาการสไลม์แบบพิเศษได้จากเมล็ดพันธุ์ต่างๆ.\nสไลม์ที่จะใช้รวมร่าง :"+specialSlimeName+","+anotherSpecialSlimeName;
				specialEvolutionSpecialSeedText.text = "จำนวนที่มีอยู่:" + DataManager.Instance.currentSpecialSeed;
				specialEvolutionButtonText.text = "วิวัฒนาการ";
			}
			else{
				specialEvolutionTitleText.text = "Evolution";
				specialEvolutionExplanationText.text = "You can evolve the slime into a special slime by using the seed.\nSlimes to combine :"+specialSlimeName+","+anotherSpecialSlimeName;
				specialEvolutionSpecialSeedText.text = "Possession:" + DataManager.Instance.currentSpecialSeed;
				specialEvolutionButtonText.text = "Evolution";
			}
			specialEvolutionPanel.SetActive(true);
		} else {
			GameObject.FindGameObjectWithTag("EVOLUTION").SendMessage("ResetCollisionInfo");
			SlimeCtrl.selectedSpecialEvolution = false;
			specialEvolutionPanel.SetActive(false);
			GameObject.FindGameObjectWithTag("EVOLUTION").transform.tag = "SLIME";
			GameObject.FindGameObjectWithTag("ANOTHER").transform.tag = "SLIME";
		}
		specialEvolutionPanelOpen = !specialEvolutionPanelOpen;
	}
	/// <summary>
	/// Costs one special seed. It plays the particle at the midpoint of the pair, destroys both
	/// and, for each unordered pair among 19, 29 and 39, spawns 40, 41 or 42 at the special spawn
	/// point and lowers both stored counts. A pair outside these three still consumes the seed and
	/// both slimes but spawns nothing.
	/// </summary>
	public void Special1SlimeEvolution(){
		if(DataManager.Instance.currentSpecialSeed > 0){
			DataManager.Instance.currentSpecialSeed--;
			if(GameObject.FindGameObjectWithTag("EVOLUTION")!=null){
				// The special spawn point is copied into this object's own transform, which is
				// then used as the spawn position below.
				evolutionSlimePosition.position = specialSlimeSpawnPoint.position;
				int evolutionSlimeNum = GameObject.FindGameObjectWithTag("EVOLUTION").GetComponent<SlimeCtrl>().slimeNum;
				int anotherSlimeNum= GameObject.FindGameObjectWithTag("ANOTHER").GetComponent<SlimeCtrl>().slimeNum;
				Vector3 particlePosition = (GameObject.FindGameObjectWithTag("EVOLUTION").transform.position + GameObject.FindGameObjectWithTag("ANOTHER").transform.position)/2;
				evolutionParticle.transform.position = particlePosition;
				// Clearing before playing removes particles left from an earlier evolution so the
				// burst starts fresh.
				evolutionParticle.Clear();
				evolutionParticle.Play();
				Destroy(GameObject.FindGameObjectWithTag("EVOLUTION"));
				Destroy(GameObject.FindGameObjectWithTag("ANOTHER"));
				SoundManager.Instance.EvolutionSound();
				if((evolutionSlimeNum==19 && anotherSlimeNum==29) || (evolutionSlimeNum==29 && anotherSlimeNum==19)){
					Instantiate(BR_evolutionEffect, particlePosition, Quaternion.identity);
					SoundManager.Instance.SpecialEvolutionSound();
					Instantiate(slime[40], evolutionSlimePosition.position, Quaternion.identity);
					DataManager.Instance.slimeCount[19]--;
					DataManager.Instance.slimeCount[29]--;
				}
				else if((evolutionSlimeNum==19 && anotherSlimeNum==39) || (evolutionSlimeNum==39 && anotherSlimeNum==19)){
					Instantiate(BG_evolutionEffect, particlePosition, Quaternion.identity);
					SoundManager.Instance.SpecialEvolutionSound();
					Instantiate(slime[41], evolutionSlimePosition.position, Quaternion.identity);
					DataManager.Instance.slimeCount[19]--;
					DataManager.Instance.slimeCount[39]--;
				}
				else if((evolutionSlimeNum==29 && anotherSlimeNum==39) || (evolutionSlimeNum==39 && anotherSlimeNum==29)){
					Instantiate(RG_evolutionEffect, particlePosition, Quaternion.identity);
					SoundManager.Instance.SpecialEvolutionSound();
					Instantiate(slime[42], evolutionSlimePosition.position, Quaternion.identity);
					DataManager.Instance.slimeCount[29]--;
					DataManager.Instance.slimeCount[39]--;
				}
				specialEvolutionPanel.SetActive(false);
				specialEvolutionPanelOpen = !specialEvolutionPanelOpen;
				SlimeCtrl.selectedSpecialEvolution = false;
				// On the first special slime ever, this stores the flag and switches on the camera
				// mover and special background, which Start also restores on later sessions.
				if(!DataManager.Instance.firstSpecialSlimeGet){
					DataManager.Instance.firstSpecialSlimeGet = true;
					specialTutorialFinger.SetActive(true);
					cameraMoveObject.SetActive(true);
					bgSpriteRenderer.sprite = getSpecialSprite;
				}
				// Tells the object named ShopManager, by name, to refresh its texts so the lower
				// seed count is shown.
				GameObject.Find("ShopManager").GetComponent<ShopManager>().SendMessage("ResetText");
			}
		}else{
			SoundManager.Instance.ErrorSound();
		}
	}
	/// <summary>
	/// Same as Special1EvolutionSlimeOpenPanel but for the second panel, whose text states a cost
	/// of 6 seeds.
	/// </summary>
	public void Special2EvolutionSlimeOpenPanel(){
		if (!specialEvolutionPanelOpen2) {
			ReturnSlimeName(GameObject.FindGameObjectWithTag("EVOLUTION").GetComponent<SlimeCtrl>().slimeNum);
			ReturnAnotherSlimeName(GameObject.FindGameObjectWithTag("ANOTHER").GetComponent<SlimeCtrl>().slimeNum);
			if(Application.systemLanguage == SystemLanguage.Korean){
				specialEvolutionTitleText2.text = "진화";
				specialEvolutionExplanationText2.text = "6개의 씨앗을 사용하여 스페셜 슬라임으로 진화시킬 수 있습니다.\n현재 슬라임 :"+specialSlimeName+","+anotherSpecialSlimeName;
				specialEvolutionSpecialSeedText2.text = "보유:" + DataManager.Instance.currentSpecialSeed;
				specialEvolutionButtonText2.text = "진화";
			}else if (Application.systemLanguage == SystemLanguage.Japanese){
				specialEvolutionTitleText2.font = japFont;
				specialEvolutionExplanationText2.font = japFont;
				specialEvolutionSpecialSeedText2.font = japFont;
				specialEvolutionButtonText2.font = japFont;
				specialEvolutionTitleText2.text = "進化";
				specialEvolutionExplanationText2.text = "6 種を使ってスペシャルスライムへ進化させることができます。\n合わせたいスライム :"+specialSlimeName+","+anotherSpecialSlimeName;
				specialEvolutionSpecialSeedText2.text = "保有:" + DataManager.Instance.currentSpecialSeed;
				specialEvolutionButtonText2.text = "進化";
			}else if (Application.systemLanguage == SystemLanguage.Thai){
				specialEvolutionTitleText2.font = thaiFont;
				specialEvolutionExplanationText2.font = thaiFont;
				specialEvolutionSpecialSeedText2.font = thaiFont;
				specialEvolutionButtonText2.font = thaiFont;
				specialEvolutionTitleText2.text = "วิวัฒนาการ";
				specialEvolutionExplanationText2.text = "คคุณสามารถวิวัฒนาการสไลม์เป็นแบบพิเศษได้โดยใช้เมล็ดพันธุ์ 6 ชิ้น\nสไลม์ที่จะใช้รวมร่าง :"+specialSlimeName+","+anotherSpecialSlimeName;
				specialEvolutionSpecialSeedText2.text = "จำนวนที่มีอยู่:" + DataManager.Instance.currentSpecialSeed;
				specialEvolutionButtonText2.text = "วิวัฒนาการ";
			}
			else{
				specialEvolutionTitleText2.text = "Evolution";
				specialEvolutionExplanationText2.text = "You can evolve the slime into a special slime by using the 6 seed.\nSlimes to combine :"+specialSlimeName+","+anotherSpecialSlimeName;
				specialEvolutionSpecialSeedText2.text = "Possession:" + DataManager.Instance.currentSpecialSeed;
				specialEvolutionButtonText2.text = "Evolution";
			}
			specialEvolutionPanel2.SetActive(true);
		} else {
			GameObject.FindGameObjectWithTag("EVOLUTION").SendMessage("ResetCollisionInfo");
			SlimeCtrl.selectedSpecialEvolution = false;
			specialEvolutionPanel2.SetActive(false);
			GameObject.FindGameObjectWithTag("EVOLUTION").transform.tag = "SLIME";
			GameObject.FindGameObjectWithTag("ANOTHER").transform.tag = "SLIME";
		}
		specialEvolutionPanelOpen2 = !specialEvolutionPanelOpen2;
	}
	/// <summary>
	/// Costs 6 special seeds; pairs among 40, 41 and 42 give 43, 44 or 45, spawned at the pair's
	/// midpoint rather than the spawn point, with no pair effect and no first-time background
	/// change.
	/// </summary>
	public void Special2SlimeEvolution(){
		if(DataManager.Instance.currentSpecialSeed >= 6){
			DataManager.Instance.currentSpecialSeed-=6;
			if(GameObject.FindGameObjectWithTag("EVOLUTION")!=null){
				evolutionSlimePosition.position = specialSlimeSpawnPoint.position;
				int evolutionSlimeNum = GameObject.FindGameObjectWithTag("EVOLUTION").GetComponent<SlimeCtrl>().slimeNum;
				int anotherSlimeNum= GameObject.FindGameObjectWithTag("ANOTHER").GetComponent<SlimeCtrl>().slimeNum;
				Vector3 particlePosition = (GameObject.FindGameObjectWithTag("EVOLUTION").transform.position + GameObject.FindGameObjectWithTag("ANOTHER").transform.position)/2;
				evolutionParticle.transform.position = particlePosition;
				evolutionParticle.Clear();
				evolutionParticle.Play();
				Destroy(GameObject.FindGameObjectWithTag("EVOLUTION"));
				Destroy(GameObject.FindGameObjectWithTag("ANOTHER"));
				SoundManager.Instance.EvolutionSound();
				if((evolutionSlimeNum==40 && anotherSlimeNum==41) || (evolutionSlimeNum==41 && anotherSlimeNum==40)){
					SoundManager.Instance.SpecialEvolutionSound();
					Instantiate(slime[43],particlePosition, Quaternion.identity);
					DataManager.Instance.slimeCount[40]--;
					DataManager.Instance.slimeCount[41]--;
				}
				else if((evolutionSlimeNum==40 && anotherSlimeNum==42) || (evolutionSlimeNum==42 && anotherSlimeNum==40)){
					SoundManager.Instance.SpecialEvolutionSound();
					Instantiate(slime[44],particlePosition, Quaternion.identity);
					DataManager.Instance.slimeCount[40]--;
					DataManager.Instance.slimeCount[42]--;
				}
				else if((evolutionSlimeNum==41 && anotherSlimeNum==42) || (evolutionSlimeNum==42 && anotherSlimeNum==41)){
					SoundManager.Instance.SpecialEvolutionSound();
					Instantiate(slime[45],particlePosition, Quaternion.identity);
					DataManager.Instance.slimeCount[41]--;
					DataManager.Instance.slimeCount[42]--;
				}
				specialEvolutionPanel2.SetActive(false);
				specialEvolutionPanelOpen2 = !specialEvolutionPanelOpen2;
				SlimeCtrl.selectedSpecialEvolution = false;
				GameObject.Find("ShopManager").GetComponent<ShopManager>().SendMessage("ResetText");
			}
		}else{
			SoundManager.Instance.ErrorSound();
		}
	}

	/// <summary>
	/// Costs one blue seed, merges the tagged pair into slime 10 at their midpoint and lowers the
	/// stored count at index 4 by two, one for each destroyed slime. The red and green versions
	/// below differ only in the seed spent and the result, 20 or 30.
	/// </summary>
	public void BlueSlimeEvolution(){
		if(DataManager.Instance.currentBlueSeed > 0){
			DataManager.Instance.currentBlueSeed--;
			if(GameObject.FindGameObjectWithTag("EVOLUTION")!=null){
				evolutionSlimePosition.position = (GameObject.FindGameObjectWithTag("EVOLUTION").transform.position + GameObject.FindGameObjectWithTag("ANOTHER").transform.position)/2;
				evolutionParticle.transform.position = evolutionSlimePosition.position;
				evolutionParticle.Clear();
				evolutionParticle.Play();
				Destroy(GameObject.FindGameObjectWithTag("EVOLUTION"));
				Destroy(GameObject.FindGameObjectWithTag("ANOTHER"));
				SoundManager.Instance.EvolutionSound();
				Instantiate(slime[10], evolutionSlimePosition.position, Quaternion.identity);
				evolutionPanel.SetActive(false);
				evolutinPanelOpen = !evolutinPanelOpen;
				DataManager.Instance.slimeCount[4]--;
				DataManager.Instance.slimeCount[4]--;
				SlimeCtrl.selectedSpecialEvolution = false;
			}
		}else{
			SoundManager.Instance.ErrorSound();
		}
	}
	public void RedSlimeEvolution(){
		if(DataManager.Instance.currentRedSeed > 0){
			DataManager.Instance.currentRedSeed--;
			if(GameObject.FindGameObjectWithTag("EVOLUTION")!=null){
				evolutionSlimePosition.position = (GameObject.FindGameObjectWithTag("EVOLUTION").transform.position + GameObject.FindGameObjectWithTag("ANOTHER").transform.position)/2;
				evolutionParticle.transform.position = evolutionSlimePosition.position;
				evolutionParticle.Clear();
				evolutionParticle.Play();
				Destroy(GameObject.FindGameObjectWithTag("EVOLUTION"));
				Destroy(GameObject.FindGameObjectWithTag("ANOTHER"));
				SoundManager.Instance.EvolutionSound();
				Instantiate(slime[20], evolutionSlimePosition.position, Quaternion.identity);
				evolutionPanel.SetActive(false);
				evolutinPanelOpen = !evolutinPanelOpen;
				DataManager.Instance.slimeCount[4]--;
				DataManager.Instance.slimeCount[4]--;
				SlimeCtrl.selectedSpecialEvolution = false;
			}
		}else{
			SoundManager.Instance.ErrorSound();
		}
	}
	public void GreenSlimeEvolution(){
		if(DataManager.Instance.currentGreenSeed > 0){
			DataManager.Instance.currentGreenSeed--;
			if(GameObject.FindGameObjectWithTag("EVOLUTION")!=null){
				evolutionSlimePosition.position = (GameObject.FindGameObjectWithTag("EVOLUTION").transform.position + GameObject.FindGameObjectWithTag("ANOTHER").transform.position)/2;
				evolutionParticle.transform.position = evolutionSlimePosition.position;
				evolutionParticle.Clear();
				evolutionParticle.Play();
				Destroy(GameObject.FindGameObjectWithTag("EVOLUTION"));
				Destroy(GameObject.FindGameObjectWithTag("ANOTHER"));
				SoundManager.Instance.EvolutionSound();
				Instantiate(slime[30], evolutionSlimePosition.position, Quaternion.identity);
				evolutionPanel.SetActive(false);
				evolutinPanelOpen = !evolutinPanelOpen;
				DataManager.Instance.slimeCount[4]--;
				DataManager.Instance.slimeCount[4]--;
				SlimeCtrl.selectedSpecialEvolution = false;
			}
		}else{
			SoundManager.Instance.ErrorSound();
		}
	}
	/// <summary>
	/// Rebuilds the saved slimes. Numbers below 40 are placed at random in x [-4, 4] and y [-6, 6],
	/// and numbers 40 and up are placed at the special spawn point. Each spawn lowers the stored
	/// count, and the loop bound reads that live value again on every pass.
	/// </summary>
	void InstantiateSlime(){
		for(int i=0; i< DataManager.Instance.slimeCount.Length; i++){

			if(i<40){
				if(DataManager.Instance.slimeCount[i] > 0){
					for(int j=0; j<DataManager.Instance.slimeCount[i]; j++){
						Instantiate (slime[i], new Vector3(Random.Range(-4f, 4f), Random.Range(-6f, 6f), 0), transform.rotation);
						DataManager.Instance.slimeCount[i]--;
					}
				}
			}else if(i>=40){
				if(DataManager.Instance.slimeCount[i] > 0){
					for(int j=0; j<DataManager.Instance.slimeCount[i]; j++){
						Instantiate (slime[i], specialSlimeSpawnPoint.position, transform.rotation);
						DataManager.Instance.slimeCount[i]--;
					}
				}
			}
		}
	}
	//다이렉트 아이콘 초기화
	void InitialFishingIcon(){
		// A missing key counts as 0, so a new install starts with the promo icon shown.
		if (PlayerPrefs.HasKey ("demonInstall")) {
			demonInstall = PlayerPrefs.GetInt ("demonInstall");
		} else {
			demonInstall = 0;
		}
		//셋팅
		if(demonInstall < 2){
			fishingIcon.SetActive(true);
			if(Application.systemLanguage == SystemLanguage.Korean){
				inhouseIntroText.text = "마왕을 키워보자!";
				reallyInstallDialogText.text ="이 게임을 설치하시면 20개의 보석을 드립니다. 설치하시겠습니까?";
				successToInstallText.text = "성공적으로 보석 20개를 얻었습니다!";
			}
			else{
				inhouseIntroText.text = "BE THE DEMON KING!";
				reallyInstallDialogText.text = "You will receive 20 free gems for installing the game!\nWill you install it?";
				successToInstallText.text= "You have successfully earned 20 gems!\nCongratulations";
			}

			inhouseGemText.text = "+20";
		}
		else{
			fishingIcon.SetActive(false);
		}
		
	}
	public void ClickFishingIcon(){
		reallyInstallDialog.SetActive(true);
		SoundManager.Instance.ClickSound();
	}
	/// <summary>
	/// Opens the store page and then polls once per second, starting after two seconds, until
	/// CheckInstallGame finds the package; the polling continues for as long as the package is not
	/// found.
	/// </summary>
	public void YesInstall(){
		SoundManager.Instance.ClickSound();
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.Quatavia.DemonRPG");
		InvokeRepeating("CheckInstallGame", 2f, 1f);
		reallyInstallDialog.SetActive(false);
	}
	/// <summary>
	/// Each decline is stored; the icon hides once the counter passes 2, for example on the third
	/// decline from 0.
	/// </summary>
	public void NoInstall(){
		SoundManager.Instance.ClickSound();
		demonInstall++;
		PlayerPrefs.SetInt("demonInstall", demonInstall);
		reallyInstallDialog.SetActive(false);  
		if(demonInstall > 2){
			fishingIcon.SetActive(false);
		}
	}

	/// <summary>
	/// The reward is paid only while the counter is below 7; adding 15 lifts it past that limit and
	/// past the icon threshold, so later checks and startups neither pay again nor show the icon.
	/// It also stops the polling.
	/// </summary>
	void CheckInstallGame(){
		if(IsAppInstalled("com.Quatavia.DemonRPG") && demonInstall<7){ 
			successToInstall.SetActive(true);
			DataManager.Instance.currentDiamond += 20;
			SoundManager.Instance.AchievementSound();
			demonInstall += 15;
			PlayerPrefs.SetInt("demonInstall", demonInstall);
			fishingIcon.SetActive(false);
			CancelInvoke("CheckInstallGame");
		}
	}
	/// <summary>
	/// Asks the Android package manager for a launch intent for the bundle ID; a null intent, or an
	/// exception that is caught and logged, gives false. The three Java handles are disposed before
	/// returning.
	/// </summary>
	public bool IsAppInstalled (string bundleID){
		AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");     
		AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");     
		AndroidJavaObject packageManager = currentActivity.Call<AndroidJavaObject>("getPackageManager");     
		Debug.Log(" ********LaunchOtherApp ");     
		AndroidJavaObject launchIntent = null;    
		try{
			launchIntent = packageManager.Call<AndroidJavaObject>("getLaunchIntentForPackage",bundleID);     
		}catch (System.Exception e){        
			Debug.Log("exception"+e.Message);
		}
		unityPlayer.Dispose(); currentActivity.Dispose(); packageManager.Dispose();
		
		if (launchIntent == null)
			return false;
		else
			return true;
	}
}

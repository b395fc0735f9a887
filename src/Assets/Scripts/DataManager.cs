/*
 * Keeps the player's progress in one DataManager that survives scene loads. The first instance to
 * wake becomes Instance and loads the save file over its fields, while any later copy destroys
 * itself. SaveAndLoad stores the serialized fields as JSON, so the initializers below are a new
 * game's values.
 */
using UnityEngine;

public class DataManager : MonoBehaviour {

	private static DataManager instance;

	//튜토리얼
	public bool tutorial = true;
	public bool evolutionTutorial = true;
	public bool sellTutorial = false;

	//재화
	public long currentMoney = 0;
	public int currentDiamond = 0;
	public int currentBlueSeed = 0;
	public int currentRedSeed = 0;
	public int currentGreenSeed = 0;
	public int currentSpecialSeed = 0;

	//슬라임
	public int[] slimeCount = new int[46];
	public bool[] unlockSlime = new bool[46];
	public float[] slimeRestTime = new float[46];
	public int slimeCurrentLevel = 0;
	public int slimeMaxLevel = 0;
	public int BBLevel = 0;
	public int RRLevel = 0;
	public int GGLevel = 0;
	public bool firstSpecialSlimeGet = false;

	//삽
	public float shovelSpawnDelay = 10f;
	public long shovelUpgradePrice = 100;
	public int shovelUpgradeLevel = 0;
	public int spawnShovelNum = 0;
	public int maxSpawnShovelNum = 3;
	public int maxSpawnShovelPrice = 10;
	public int maxSpawnShovelLevel = 0;

	//물방울
	public float pooDelay = 15f;
	public long pooUpgradePrice = 100;
	public int pooUpgradeLevel = 0;

	//씨앗
	public long blueSeedPrice = 1000;
	public long redSeedPrice = 1000;
	public long greenSeedPrice = 1000;
	public int blueSeedNumber = 0;
	public int redSeedNumber = 0;
	public int greenSeedNumber = 0;

	//트랙터 (오프라인 최대 시간, 초)
	public int maxTotalSpendTime = 3600;
	public int maxTotalSpendTimeDiamondPrice = 10;
	public int maxTotalSpendTimeLevel = 0;

	//사냥
	public int choicedSlimeNum = 0;
	public int choicedEnemySpace = 0;
	public int gotohuntCount = 0;
	public int rankScore = 0;

	//옵션
	public bool musicOFF = false;
	public bool reviewPanel = false;

	public static DataManager Instance {
		get {
			return instance;
		}
	}

	void Awake(){
		if(instance == null){
			DontDestroyOnLoad(this.gameObject);
			instance = this;
			// This runs after instance is set, because Load overwrites DataManager.Instance.
			SaveAndLoad.Load();
		}else{
			DestroyObject(this.gameObject);
		}
	}

	//새로운 슬라임 단계에 도달하면 업적
	void CompareSlimeLevel(){
		// Only a new high pays. During the tutorial the high still rises, so that level never
		// gives its gems.
		if(slimeCurrentLevel > slimeMaxLevel){
			slimeMaxLevel = slimeCurrentLevel;
			if(!tutorial){
				currentDiamond += 5;
				SoundManager.Instance.AchievementSound();
				GameObject.Find("GameManager").SendMessage("ShowAchievementDialog");
			}
		}
	}
}

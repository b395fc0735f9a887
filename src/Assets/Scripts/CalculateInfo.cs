using System;
using UnityEngine;

public class CalculateInfo : MonoBehaviour {

	public static CalculateInfo Instance;
	//게임을 떠나 있던 동안 번 골드
	public long sumOfEarn;
	//게임을 떠나 있던 시간(초)
	float differenceTime;
	//슬라임 종류별 물방울 가격(도감)
	int[] pooPrice = new int[46];

	void Awake(){
		if(Instance == null){
			DontDestroyOnLoad(this.gameObject);
			Instance = this;
			SetPooPrice();
			if(PlayerPrefs.HasKey("SaveTime")){
				CalculateDifferenceTime();
				//떠나 있던 시간은 시작할 때만 쉬는 시간에서 뺀다
				Rest(differenceTime);
				CalculateSum();
				GameManager.earnGoldPanelOpen = true;
			}
		}else{
			DestroyObject(this.gameObject);
		}
	}

	//사냥 씬에는 GameManager가 없으므로 시작할 때 프리팹에서 읽어 둔다
	void SetPooPrice(){
		GameObject[] slime = GameObject.Find("GameManager").GetComponent<GameManager>().slime;
		for(int i=0; i<pooPrice.Length && i<slime.Length; i++){
			if(slime[i] != null){
				pooPrice[i] = slime[i].GetComponent<SlimeCtrl>().pooPrice;
			}
		}
	}

	//게임 중에는 (사냥 씬에서도) 게임 시간만큼 쉰다
	void Update(){
		Rest(Time.deltaTime);
	}

	void Rest(float seconds){
		for(int i=0; i<DataManager.Instance.slimeRestTime.Length; i++){
			if(DataManager.Instance.slimeRestTime[i] > 0){
				DataManager.Instance.slimeRestTime[i] = Mathf.Max(0f, DataManager.Instance.slimeRestTime[i] - seconds);
			}
		}
	}

	public void SaveTimeData(){
		PlayerPrefs.SetString("SaveTime", DateTime.Now.ToBinary().ToString());
		PlayerPrefs.Save();
	}

	public void CalculateDifferenceTime(){
		DateTime saveTime = DateTime.FromBinary(Convert.ToInt64(PlayerPrefs.GetString("SaveTime")));
		differenceTime = Mathf.Clamp((float)(DateTime.Now - saveTime).TotalSeconds, 0f, DataManager.Instance.maxTotalSpendTime);
	}

	public void CalculateSum(){
		sumOfEarn = 0;
		for(int i=0; i<DataManager.Instance.slimeCount.Length; i++){
			long price = pooPrice[i];
			if(i == 43){
				price *= DataManager.Instance.BBLevel + 1;
			}else if(i == 44){
				price *= DataManager.Instance.RRLevel + 1;
			}else if(i == 45){
				price *= DataManager.Instance.GGLevel + 1;
			}
			sumOfEarn += (long)(DataManager.Instance.slimeCount[i] * price * (double)differenceTime / DataManager.Instance.pooDelay);
		}
		DataManager.Instance.currentMoney += sumOfEarn;
		//번 골드와 시간을 함께 저장해야 다음 시작에 잃거나 두 번 받지 않는다
		SaveAndLoad.Save();
		SaveTimeData();
	}
}

/*
 * Runs the farm's hunt menu. Opening it shows the timer on each active SLIME that is still resting
 * and makes the others selectable, and closing it clears both. A world map button saves progress
 * and loads scene 1. The static flags tell other scripts which menu is open.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GoToHuntCtrl : MonoBehaviour {

	//사냥 선택 중
	public static bool openHuntSelectMenu;
	//월드맵이 열림
	public static bool openWorldMap;

	//사냥 선택 열기: 쉬는 슬라임은 남은 시간을, 나머지는 선택 가능
	void SetSlimeInfo(){
		openHuntSelectMenu = true;
		GameObject[] slimes = GameObject.FindGameObjectsWithTag("SLIME");
		for(int i=0; i<slimes.Length; i++){
			SlimeCtrl slimeCtrl = slimes[i].GetComponent<SlimeCtrl>();
			if(DataManager.Instance.slimeRestTime[slimeCtrl.slimeNum] > 0){
				slimes[i].SendMessage("SetRestTimeForHunt");
			}else{
				slimeCtrl.huntSelected = true;
			}
		}
	}

	//사냥 선택 닫기
	void ResetSlimeInfo(){
		openHuntSelectMenu = false;
		openWorldMap = false;
		GameObject[] slimes = GameObject.FindGameObjectsWithTag("SLIME");
		for(int i=0; i<slimes.Length; i++){
			slimes[i].GetComponent<SlimeCtrl>().huntSelected = false;
			slimes[i].GetComponent<SlimeCtrl>().CancelInvoke("ResetRestTimeText");
			// Turns off the slime's first active Canvas, where its rest time is shown, so that
			// text drops out of view.
			slimes[i].GetComponentInChildren<Canvas>().enabled = false;
			slimes[i].GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
		}
	}

	//월드맵 지역 버튼 (0~6 지역, 7 랭크)
	public void GoToHunt(int space){
		DataManager.Instance.choicedEnemySpace = space;
		DataManager.Instance.gotohuntCount++;
		CalculateInfo.Instance.SaveTimeData();
		SaveAndLoad.Save();
		openHuntSelectMenu = false;
		openWorldMap = false;
		SceneManager.LoadScene(1);
	}
}

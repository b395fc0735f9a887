/*
 * Bounces changeGauge by one step per repeating invoke between 0 and maxGauge and writes the ratio
 * into gaugeImage's fill; the other two methods stop or restart that invoke.
 */
using UnityEngine;
using UnityEngine.UI;

public class Gauge : MonoBehaviour {

	public Image gaugeImage;
	public int changeGauge = 0;
	public int maxGauge = 100;
	//한 칸 움직이는 시간(초), 적을 쓰러뜨릴수록 빨라진다
	public float guageSpeed = 0.02f;
	bool isUp = true;

	void Start(){
		InvokeRepeating("ChangeGauge", 0f, guageSpeed);
	}

	//0 → max → 0 반복
	void ChangeGauge(){
		if(isUp){
			changeGauge++;
			if(changeGauge >= maxGauge){
				isUp = false;
			}
		}else{
			changeGauge--;
			if(changeGauge <= 0){
				isUp = true;
			}
		}
		gaugeImage.fillAmount = (float)changeGauge / maxGauge;
	}

	void CancelChangeGauge(){
		CancelInvoke("ChangeGauge");
	}

	void RestartChangeGauge(){
		CancelInvoke("ChangeGauge");
		// The interval comes from guageSpeed only when an invoke starts, so a changed speed
		// applies from this restart on.
		InvokeRepeating("ChangeGauge", 0f, guageSpeed);
	}
}

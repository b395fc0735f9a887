using UnityEngine;

public class PooCtrl : MonoBehaviour {

	//물방울 가격 (슬라임이 떨어뜨릴 때 정해짐)
	public int _pooPrice;

	//물방울을 누르면 골드를 얻고 풀로 돌아간다
	void OnMouseDown(){
		SoundManager.Instance.BuySound();
		DataManager.Instance.currentMoney += _pooPrice;
		this.gameObject.SetActive(false);
	}
}

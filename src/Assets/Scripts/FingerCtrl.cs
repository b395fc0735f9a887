using UnityEngine;

public class FingerCtrl : MonoBehaviour {

	//삽을 누른 뒤 손가락이 남아 있는 시간
	public float destroyDelay = 0.5f;

	void DestroyItself(){
		Destroy(this.gameObject, destroyDelay);
	}

	void DestroyItselfInstantly(){
		Destroy(this.gameObject);
	}
}

/*
 * Clicking this object toggles the option panel, using a local flag that starts false so the first
 * click opens it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class SettingCtrl : MonoBehaviour {


	bool optionPanelOpen = false;

	public GameObject optionPanel;
	private void OnMouseDown(){

		if(optionPanelOpen == false){
			optionPanel.SetActive(true);
		}
		else{
			optionPanel.SetActive(false);
		}
		optionPanelOpen = !optionPanelOpen;

	}

}

using UnityEngine;
using UnityEngine.UI;

public class HoverShow : MonoBehaviour {

	public Image info;

	// Use this for initialization
	void Start () {	}
	
	// Update is called once per frame
	void Update () {	}
	
	public void buttonEnter(Button button){
		// Info only appears for interactable buttons, but exit always hides it.
		if(button.interactable == true){
			info.enabled = true;
		}
	}
	public void buttonExit(Button button){


			info.enabled = false;

	}
}

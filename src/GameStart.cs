using UnityEngine;
using UnityEngine.UI;

public class GameStart : MonoBehaviour {
	
	public Image image;
	
	// Use this for initialization
	void Start () {
		

	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void ChallengeMode(){
		// A static flag, so the chosen mode carries over into the newly loaded scene.
		CameraScript.challengeMode = true;
		image.enabled = true;
		// Both modes load scene index 1, so the scene order in the build settings must keep the
		// game scene at that index.
		Application.LoadLevel(1);
		
	}
	
	public void ExploreMode(){
		CameraScript.challengeMode = false;
		image.enabled = true;
		Application.LoadLevel(1);
		
	}
}

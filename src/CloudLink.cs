/*
 * Highlights and pulses a cloud while the pointer is over it and the camera is unlocked, and shows
 * its checkmark once OriginalCloud's ObjectTip reports a click. Each pulse scales scaleGrp up at
 * 0.1 s and back down at 0.3 s. A new pulse cannot start until 0.2 s after the shrink begins.
 */
using UnityEngine;

public class CloudLink : MonoBehaviour {

	public GameObject scaleGrp;
	public GameObject highlight;
	public GameObject checkmark;
	public float scaleFactor = 100f;
	
	private GameObject originalCloud;
	private CameraScript camScript;
	/// <summary>
	/// Keeps HoverAnimation, which repeats every 0.6 s, from starting a pulse before the last one
	/// has reset.
	/// </summary>
	private bool finishAnimation;
	
	// Use this for initialization
	void Start () {
		
		finishAnimation = true;
		originalCloud = GameObject.Find ("OriginalCloud");
		camScript = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<CameraScript>();
		
	}			 	
	
	// Update is called once per frame
	void Update () {
		
		//To Check whether specific cloud has been clicked or not
		if(originalCloud.GetComponent<ObjectTip>().clicked ){		
			checkmark.GetComponent<Renderer>().enabled = true;		
		}
	}
	
	//Hover Related Function
	void HoverAnimation(){	
		if(finishAnimation){
			finishAnimation = false;
			Invoke ("ScaleAdd", 0.1f);
			Invoke ("ScaleMinus", 0.3f);
		}
	}
	
	void ScaleAdd(){
		if(highlight != null && scaleGrp != null){
			// With the default scaleFactor of 100, each axis grows by 0.01, which ScaleMinus then
			// removes.
			iTween.ScaleAdd (scaleGrp, new Vector3(scaleFactor/10000, scaleFactor/10000, scaleFactor/10000), 0.2f);	
		}		
	}
	
	void ScaleMinus(){
		if(highlight != null && scaleGrp != null){
			iTween.ScaleAdd (scaleGrp, new Vector3(-scaleFactor/10000, -scaleFactor/10000, -scaleFactor/10000), 0.2f);
			Invoke("ChangeAnimation", 0.2f);
		}
	}
	
	void ChangeAnimation(){
		if(highlight != null || scaleGrp != null){
			finishAnimation = true;
		}
	}	 	
	
	//Mouse Related Function
	void OnMouseEnter() {
	
		if(!camScript.camLock){
			if(highlight != null && scaleGrp != null){
				InvokeRepeating("HoverAnimation", 0f, 0.6f);
				highlight.GetComponent<Renderer>().enabled = true;
			}
		}
	}
	
	void OnMouseExit(){
		if(highlight != null && scaleGrp != null){
			// Unlike entry, exit ignores camLock, so the highlight is cleared even while the
			// camera is locked.
			CancelInvoke("HoverAnimation");
			highlight.GetComponent<Renderer>().enabled = false;
		}
	}
	
	//Exteral Functions
	//Access OriginalCloud Variable
	public GameObject getCloud(){
		return originalCloud;
	}	

}

using UnityEngine;

public class Highlight : MonoBehaviour {

	public GameObject highlight;
	public CameraScript cam;
	
	// Use this for initialization
	void Start () {
		
		cam = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<CameraScript>();
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnMouseEnter() {
		// Hover has no effect while a card is open; the exit check also means a highlight shown
		// before locking can stay on.
		if(!cam.camLock){
			highlight.GetComponent<Renderer>().enabled = true;
		}
	}
	
	void OnMouseExit(){
		if(!cam.camLock){
			highlight.GetComponent<Renderer>().enabled = false;
		}
	}
}

/*
 * Endlessly spawns a copy of cloud at this object's position, turned 180 degrees about y, slides
 * it distance units along x linearly over time seconds, then destroys it and spawns the next.
 */
using UnityEngine;
using System.Collections;

public class CloudAnimation : MonoBehaviour {

	public float distance;
	public float time;
	public GameObject cloud;

	private Transform obj;
	
	// Use this for initialization
	void Start () {
		
		obj = transform;
		StartCoroutine("startAnimation");
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	IEnumerator startAnimation(){
		while(true){
			GameObject c = (GameObject) Instantiate (cloud, new Vector3(obj.position.x, obj.position.y, obj.position.z), Quaternion.Euler (0, 180, 0));
			iTween.MoveAdd(c , iTween.Hash("x", distance, "time", time, "easeType", iTween.EaseType.linear));
			yield return new WaitForSeconds(time);
			Destroy(c);
		}		
	}
}

/*
 * Repeatedly spawns a copy of the bus prefab at this object's position, slides it along x in two
 * timed legs, then destroys it. Each frame, Update sets the copy's audio volume to
 * TopUI.scrollValue while MapUI.roomIndex is 3, and to 0 otherwise. The coroutine and Update share
 * tempAudio, which holds the live copy's sources and is nulled just before the copy is destroyed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

//moves the bus across x axis
public class BusAnimation : MonoBehaviour {

    public float distance;
    public float time;
    public float waitTime; 
    public GameObject bus;
    public float busVolume;
    private Transform obj;
    private MapUI map;
    private TopUI topui;
    private AudioSource[] tempAudio;

	// Use this for initialization
	void Start () {
        obj = this.transform;
        map = GameObject.Find("Canvas").GetComponent < MapUI > ();
        topui = GameObject.FindGameObjectWithTag("TopUI").GetComponent < TopUI > ();
        StartCoroutine("startAnimation");	
	}
	
	// Update is called once per frame
	void Update () {
		

        if ( map.roomIndex == 3 ) {
            busVolume = topui.scrollValue;

        } else {
            busVolume = 0.0f;
        }

        // tempAudio is null before the first spawn and after each destroy, so those frames are
        // skipped.
        if ( tempAudio != null ) {
            for ( int i = 0; i < tempAudio.Length; i++ ) {
                tempAudio[i].volume = busVolume;
                if ( tempAudio == null ) break;
            }   
        }   
	}

    IEnumerator startAnimation() {
        while (true) { 
        yield return new WaitForSeconds(waitTime);
        GameObject bussy_copy = (GameObject) Instantiate(bus, new Vector3(obj.position.x,obj.position.y,obj.position.z),Quaternion.Euler(0f, 180f, 0f));
        AudioSource[] audio = bussy_copy.GetComponentsInChildren<AudioSource>();
        tempAudio = bussy_copy.GetComponentsInChildren<AudioSource>();

        for ( int i = 0 ; i < audio.Length ; i++ ) {
            audio[i].volume = busVolume;
        }
            iTween.MoveAdd(bussy_copy, iTween.Hash("x", distance, "time", time, "easeType", iTween.EaseType.linear));
       
            // One cycle lasts waitTime + time + 4 + 2.5 s; with waitTime 5 and time 3, a new bus
            // appears every 14.5 s.
            yield return new WaitForSeconds(time);
            yield return new WaitForSeconds(4.0f);
            
            iTween.MoveAdd(bussy_copy, iTween.Hash("x", distance, "time", time, "easeType", iTween.EaseType.linear));
            yield return new WaitForSeconds( 2.5f);
            tempAudio = null;
            Destroy(bussy_copy);
        }
    }
}

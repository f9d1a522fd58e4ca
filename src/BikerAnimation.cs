using System.Collections;
using System.Collections.Generic;
using UnityEngine;

//this script animates the biker moving back and fourth
public class BikerAnimation : MonoBehaviour {

    public bool flip;
    public GameObject bike;
    public float speed;
    public float time;

    // Use this for initialization
    void Start () {
        // Started by string name, so StopCoroutine("startAnimation") is the only way to halt the
        // loop by name.
        StartCoroutine("startAnimation");    
    }
	
    //controls movement with speed
	void Update () {
        // Moves along local left every frame; the coroutine only flips the sign of speed, so a
        // speed of 0 means the rider never moves.
        gameObject.transform.Translate(Vector3.left * Time.deltaTime * speed);
    }
    
    //animates the flip, flips the object causing it to switch direction in another direction
   IEnumerator startAnimation() {
        
        // Each pass is two legs of time seconds, e.g. time 5 gives 5 s one way, 5 s back, and the
        // rider ends each pass where it began.
        while ( true ) {
            yield return new WaitForSeconds(time);
            speed *= -1;

            // When flip is true the sprite keeps its facing and only the direction changes.
            if ( flip == false ) {
                bike.transform.localScale = new Vector3(bike.transform.localScale.x * -1, bike.transform.localScale.y, bike.transform.localScale.z);
            }
            yield return new WaitForSeconds(time);
            speed *= -1;
            if ( flip == false ) {
                bike.transform.localScale = new Vector3(bike.transform.localScale.x * -1, bike.transform.localScale.y, bike.transform.localScale.z);

            }
        }

    }
}

/*
 * Paces this object back and forth, with each leg lasting `time` seconds: the plane material shows
 * plane1 on one leg and plane2 on the other. Update moves the object by speed, and the coroutine
 * reverses speed and mirrors the sprites between legs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PlaneAnimation : MonoBehaviour
{
    public bool flip;

    public Texture plane1;
    public Texture plane2;
    public Material planeTexture;

    public GameObject plane;
    public GameObject checkmark;

    public float speed;
    public float time;

    // Start is called before the first frame update
    void Start()
    {
        // Negated once because Translate uses Vector3.left, so a positive inspector speed moves
        // the object right on the first leg.
        speed *= -1;
        StartCoroutine("startAnimation");
    }

    // Update is called once per frame
    void Update()
    {
        this.gameObject.transform.Translate(Vector3.left * Time.deltaTime * speed);
    }

    IEnumerator startAnimation()
    {
        while(true)
        {
            planeTexture.mainTexture = plane1;
            yield return new WaitForSeconds(time);
            planeTexture.mainTexture = plane2;

            speed *= -1;

            // When flip is set the plane is not mirrored, but the checkmark always is.
            if (!flip)
                plane.transform.localScale = new Vector3(plane.transform.localScale.x * -1, plane.transform.localScale.y, plane.transform.localScale.z);
            checkmark.transform.localScale = new Vector3(checkmark.transform.localScale.x * -1, checkmark.transform.localScale.y, checkmark.transform.localScale.z);
            yield return new WaitForSeconds(time);

            // The second reversal restores the starting speed and scales, so each loop starts from
            // the same state.
            speed *= -1;

            if (!flip)
                plane.transform.localScale = new Vector3(plane.transform.localScale.x * -1, plane.transform.localScale.y, plane.transform.localScale.z);
            checkmark.transform.localScale = new Vector3(checkmark.transform.localScale.x * -1, checkmark.transform.localScale.y, checkmark.transform.localScale.z);
        }

    }

}

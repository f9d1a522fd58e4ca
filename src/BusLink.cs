/*
 * Makes a hoverable link for the bus: while the camera is unlocked, hovering shows a highlight and
 * pulses scaleGrp, and a checkmark appears once the object named OriginalBus reports clicked.
 * CameraScript reads getBus to open that bus's tip. InvokeRepeating calls HoverAnimation every 0.6
 * s, and finishAnimation keeps pulses from overlapping.
 */
using UnityEngine;

public class BusLink : MonoBehaviour {
    
    public GameObject scaleGrp;
    public GameObject highlight;
    public GameObject checkmark;
    //scale factor
    public float scaleFactor = 100;
    //original bus game object
    private GameObject originalBus;
    //camsricpts
    private CameraScript camScript;
    
    //checkers
    private bool finishAnimation;

    // Use this for initialization
    void Start () {
        finishAnimation = true;
        originalBus = GameObject.Find("OriginalBus");
        camScript = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<CameraScript>();
    }

    // Update is called once per frame
    void Update()
    {
        // Checked every frame; nothing here hides the checkmark again.
        if (originalBus.GetComponent<ObjectTip>().clicked)
        {
            checkmark.GetComponent<Renderer>().enabled = true;
        }
        
    }
    //animates itself wih the scale to look life like
    private void HoverAnimation()
    {
        if (finishAnimation)
        {
            finishAnimation = false;
            // One pulse grows from 0.1 s, shrinks from 0.3 s and clears the flag at 0.5 s, before
            // the next 0.6 s call.
            Invoke("ScaleAdd", 0.1f);
            Invoke("ScaleMinus", 0.3f);

        }
    }
    //scales the image using itween
    void ScaleAdd()
    {

        if (highlight != null && scaleGrp != null)
        {

            // A scaleFactor of 100 adds 0.01 to each axis over 0.2 s; ScaleMinus removes the same
            // amount.
            iTween.ScaleAdd(scaleGrp, new Vector3(scaleFactor / 10000, scaleFactor / 10000, scaleFactor / 10000), 0.2f);

        }
    }
    //scales the image using itween
    void ScaleMinus()
    {
        if (highlight != null && scaleGrp != null)
        {
            iTween.ScaleAdd(scaleGrp, new Vector3((scaleFactor / 10000) * -1, (scaleFactor / 10000) * -1, (scaleFactor / 10000) * -1), 0.2f);
            Invoke("ChangeAnimation", 0.2f);
        }
    }
    void ChangeAnimation()
    {
        if (highlight != null || scaleGrp != null)
        {
            finishAnimation = true;
        }
    }

    //starts the hover animation and shows the highlight
    void OnMouseEnter()
    {
        if (camScript.camLock == false)
        {
            if (highlight != null && scaleGrp != null)
            {

                InvokeRepeating("HoverAnimation", 0.0f, 0.6f);
                highlight.GetComponent<Renderer>().enabled = true;
            }
        }
    }
    void OnMouseExit()
    {
        if (highlight != null && scaleGrp != null)
        {
            // Only HoverAnimation is cancelled; an already scheduled ScaleAdd or ScaleMinus still
            // runs, so the size returns.
            CancelInvoke("HoverAnimation");
            highlight.GetComponent<Renderer>().enabled = false;
        }
    }

    public GameObject getBus() {
        return originalBus;
    }
}

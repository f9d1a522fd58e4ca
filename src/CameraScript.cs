using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class CameraScript : MonoBehaviour {

    //objClicked
    private ObjectTip objTip;

    //map UI script
    private MapUI map;

    //checkers
    private int first = -1, third = -1, second = -1;
    private bool windowRoom1, windowRoom2;

    //ray 
    private Ray ray = new Ray();
    private RaycastHit hit = new RaycastHit();
    private float range = 200.0f;

    //public variables

    //which mode
    public static bool challengeMode;

    //leftbounds
    public float leftTolerance = 0.08f;
    public float rightTolerance = 0.92f;
    public float botTolerance = 0.08f;
    public float topTolerance = 0.92f;
    public float resistance = 10f;

    //power of motion
    public float acceleration = 3.2f;

    //audio scripts
    private AudioSource defaultAudio;

    // camera screen space to rest the view
    private GameObject cam;

    public Font font;

    //max value
    public double max = 20;
    //max height
    public float heightMax = 5;

    //original x
    private double originalPos;

    //original y
    private double originalPosY;

    //ts
    private Transform t;
    //whether or not to lock view
    public bool camLock;
    //click audio
    public AudioSource clickSound;
    
    public bool canMoveUp;

    public AudioSource[] random;

    //shader used for the ui so that it does not get hiddenby other objects in view
    public Material uiMaterial;

    private Quiz quiz;
    
	// Use this for initialization
	void Start () {
        
        //set time scale to normal so quiz can be played
        Time.timeScale = 1.0f;

        //delete all player's pref
        PlayerPrefs.DeleteAll();

        //initialized the checkers
        windowRoom1 = false;
        windowRoom2 = false;

        //sorting material
        uiSortingMat();


        //sets the transparency sort mode to perspective
        cam = GameObject.FindGameObjectWithTag("MainCamera");
        cam.GetComponent<Camera>().transparencySortMode = TransparencySortMode.Perspective;

        //sets access to the map UI
        map = GameObject.Find("Canvas").GetComponent < MapUI > ();
        //gets positions
        originalPos = cam.transform.position.x;
        originalPosY = cam.transform.position.y;
        t = cam.transform;
        //default audio
        defaultAudio = GameObject.Find("Click_Default").GetComponent < AudioSource > ();

        //access to the Quiz script
        quiz = GameObject.Find("Quiz").GetComponent<Quiz>();
    }
	
	// Update is called once per frame
	void Update() {

        //ray                        
        ray = Camera.main.ScreenPointToRay(Input.mousePosition);

        //actual ray
        if ( Physics.Raycast(ray, out hit, range)) {

            //ray checks
            if ( Input.GetMouseButtonDown(0) && hit.collider.GetComponent < ObjectTip > () != null && camLock == false && hit.collider.GetComponent < ObjectTip > ().isNPC == false ) {
                
                //set the object tip
                objTip = hit.collider.GetComponent < ObjectTip > ();
                randomAudio();

                // AudioSource converts to bool through Unity's object check, so a missing or
                // destroyed clickAudio falls back to the default sound.
                if ( objTip.clickAudio == false ) {
                    clickSound = defaultAudio;
                } else {
                    //sets the clikc soun
                    clickSound = objTip.clickAudio;
                }

                //plays the audio
                StartCoroutine("PlaySound");

                //locks the camera
                camLock = true;
                
                //clicked the object
                objTip.ClickedObject(objTip.tipName, objTip.numberOfTips);
                objTip.highlight.GetComponent < Renderer > ().enabled = false;
                objTip.MoveTipCard();
            }

            //Change left Room
            else if ( Input.GetMouseButtonDown(0) && hit.collider.tag == "LeftDoor" && camLock == false ) {
                // Moves when either room's quiz is done or challenge mode is off; otherwise the
                // quiz for the current room is started and the room stays the same.
                if (quiz.ReturnDoneRoom (map.roomIndex) == true|| quiz.ReturnDoneRoom(map.roomIndex - 1) == true || CameraScript.challengeMode == false)//loads other, if check == true, quiz is complete
                {
                    map.roomIndex--;
                    map.LoadRoom(map.roomIndex);
                }
                else if( quiz.ReturnDoneRoom(map.roomIndex) == false)//starts quiz the first time it loads.
                {
                    quiz.StartQuiz(map.roomIndex);
                }

                // Hides the door highlight whether or not the room changed.
                hit.collider.GetComponent < Highlight > ().highlight.GetComponent < Renderer > ().enabled = false;
            }

            //Change Right Room
            else if ( Input.GetMouseButtonDown(0) && hit.collider.tag == "RightDoor" && camLock == false ) {
                // Same rule as the left door, checking the next room instead of the previous one.
                if (quiz.ReturnDoneRoom(map.roomIndex) == true || quiz.ReturnDoneRoom(map.roomIndex + 1) == true || CameraScript.challengeMode == false)//loads other, if check == true, quiz is complete
                {
                    map.roomIndex++;
                    map.LoadRoom(map.roomIndex);
                }
                else if (quiz.ReturnDoneRoom(map.roomIndex) == false)//starts quiz the first time it loads.
                {
                    quiz.StartQuiz(map.roomIndex);
                }
                hit.collider.GetComponent < Highlight > ().highlight.GetComponent < Renderer > ().enabled = false;
            }

            //Click Cloud
            else if ( Input.GetMouseButtonDown(0) && hit.collider.GetComponent < CloudLink > () != null && camLock == false ) {

                //show data based on file name
                objTip = hit.collider.GetComponent < CloudLink > ().getCloud().GetComponent < ObjectTip > ();
                

                //set the object tip
                if ( objTip.clickAudio == false ) {
                    clickSound = defaultAudio;
                }
                else {
                    //sets the clikc soun
                    clickSound = objTip.clickAudio;
                }

                //plays the audio
                StartCoroutine("PlaySound");

                //set cam lock to true
                camLock = true;
                //call this cloud objtip to clicked object
                objTip.ClickedObject(objTip.tipName, objTip.numberOfTips);
                // Clouds, the bus and trees may have no highlight, so it is null-checked here
                // unlike the plain tip case.
                if ( objTip.highlight != null )
                    objTip.highlight.GetComponent < Renderer > ().enabled = false;
                objTip.MoveTipCard();
            }

            else if ( Input.GetMouseButtonDown(0) && hit.collider.GetComponent < BusLink > () != null && camLock == false ) {

                
                objTip = hit.collider.GetComponent < BusLink > ().getBus().GetComponent < ObjectTip > ();


                //set the object tip
                if ( objTip.clickAudio == false ) {
                    clickSound = defaultAudio;
                }
                else {
                    //sets the clikc soun
                    clickSound = objTip.clickAudio;
                }

                //plays the audio
                StartCoroutine("PlaySound");

                //set cam lock to true
                camLock = true;
                //call this cloud objtip to clicked object
                objTip.ClickedObject(objTip.tipName, objTip.numberOfTips);

                if ( objTip.highlight != null )
                    objTip.highlight.GetComponent < Renderer > ().enabled = false;
                objTip.MoveTipCard();
            }

            //click Tree
            else if ( Input.GetMouseButtonDown(0) && hit.collider.GetComponent < TreeLink > () != null && camLock == false ) {

                
                objTip = hit.collider.GetComponent < TreeLink > ().getTree().GetComponent < ObjectTip > ();


                //set the object tip
                if ( objTip.clickAudio == false ) {
                    clickSound = defaultAudio;
                }
                else {
                    //sets the clikc soun
                    clickSound = objTip.clickAudio;
                }

                //plays the audio
                StartCoroutine("PlaySound");

                //set cam lock to true
                camLock = true;
                //call this cloud objtip to clicked object
                objTip.ClickedObject(objTip.tipName, objTip.numberOfTips);

                if ( objTip.highlight != null )
                    objTip.highlight.GetComponent < Renderer > ().enabled = false;
                objTip.MoveTipCard();
            }

            else if ( Input.GetMouseButtonDown(0) && hit.collider.GetComponent < OpenDoor > () != null && camLock == false ) {

                hit.collider.GetComponent < OpenDoor > ().animateDoor();

            }

            //clicked NPC
            else if ( Input.GetMouseButtonDown(0) && hit.collider.GetComponent < ObjectTip > () != null && camLock == false && hit.collider.GetComponent < ObjectTip > ().isNPC == true ) {

                //set the object tip
                objTip = hit.collider.GetComponent < ObjectTip > ();
                // Marks the NPC as visited before the greeting so checks on clicked see it at
                // once.
                objTip.clicked = true;
                randomAudio();

                if ( objTip.clickAudio == false ) {
                    clickSound = defaultAudio;
                }
                else {
                    //sets the clikc soun
                    clickSound = objTip.clickAudio;
                }

                //plays the audio
                StartCoroutine("PlaySound");

                //locks the camera
                camLock = true;
                Debug.Log("NPC is clicked");
                hit.collider.GetComponent < NpcDialogue > ().greetingText();
            }

            else if ( Input.GetMouseButtonDown(0) && hit.collider.GetComponent < OpenDoor > () != null && camLock == false ) {
                hit.collider.GetComponent < OpenDoor > ().animateDoor();
            }

            }

        //defaukt case
        if ( camLock == false ) {
            // Panning runs only when unlocked; each axis is tested on its own so corners pan
            // diagonally.
            if ( Input.mousePosition.x / Screen.width < leftTolerance ) {
                if ( cam.transform.position.x > originalPos - max ) {
                    // The step grows with how far the cursor is past the edge: at x = 0 it is
                    // (1/0.92)^3.2 / 10, about 0.13 units per frame, and it depends on frame rate.
                    cam.transform.Translate( -1.0f * ( Mathf.Pow(((( 1.0f - Input.mousePosition.x / Screen.width ) / rightTolerance)), acceleration) / resistance ), 0.0f, 0.0f);
                    if ( cam.transform.position.x < originalPos - max ) {
                        // Clamps overshoot so x stays within originalPos plus or minus max.
                        cam.transform.position = new Vector3((float)( originalPos - max ), cam.transform.position.y, cam.transform.position.z);
                    }
                }
            }

            if ( Input.mousePosition.x / Screen.width > rightTolerance ) {
                if ( cam.transform.position.x < originalPos + max ) {
                    cam.transform.Translate(Mathf.Pow((Input.mousePosition.x / Screen.width) / rightTolerance, acceleration) / resistance, 0.0f, 0.0f);
                    if ( cam.transform.position.x > originalPos + max ) {
                        cam.transform.position = new Vector3((float)( originalPos + max ), cam.transform.position.y, cam.transform.position.z);
                    }
                }
            }

            if ( Input.mousePosition.y / Screen.height < botTolerance ) {
                // Vertical panning needs canMoveUp and is held between originalPosY and heightMax.
                if ( cam.transform.position.y > originalPosY && canMoveUp == true ) {
                    cam.transform.Translate(0.0f, -1.0f * ( Mathf.Pow(((( 1.0f - Input.mousePosition.y / Screen.height ) / rightTolerance)), acceleration) / resistance ), 0.0f);
                    if ( cam.transform.position.y < originalPosY ) {
                        cam.transform.position = new Vector3(cam.transform.position.x, (float)originalPosY, cam.transform.position.z);
                    }
                }
            }

            if ( Input.mousePosition.y / Screen.height > topTolerance ) {
                if ( cam.transform.position.y < heightMax && canMoveUp == true ) {
                    cam.transform.Translate(0.0f, Mathf.Pow((Input.mousePosition.y / Screen.height) / rightTolerance, acceleration) / resistance, 0.0f);
                    if ( cam.transform.position.y > heightMax ) {
                        cam.transform.position = new Vector3(cam.transform.position.x, heightMax, cam.transform.position.z);
                    }
                }
            }

        }
	}

    //play sound
    IEnumerator PlaySound() {
        // Only one click sound coroutine runs at a time; a new click restarts it by name.
        StopCoroutine("PlaySound");
        bool play = false;
        float duration = 0.0f;
        while ( play == false ) {
            clickSound.Play();
            // Needs a clip on clickSound; the loop body runs once, playing for the clip's full
            // length then stopping.
            duration = clickSound.clip.length;
            yield return new WaitForSeconds(duration);
            clickSound.Stop();
            yield return null;
            play = true;
        }

        StopCoroutine("PlaySound");
    }

    public void setOriginalPos( double pos ) {
        originalPos = pos;
    }

    public double getOriginalPosY() {
        return originalPosY;
    }

    public void setWindowRoom( int x ) {
        if ( x == 1 ) {
            windowRoom1 = true;
        }
        else {
            windowRoom2 = true;
        }
    }

    public bool returnWindowRoom( int x ) {
        if ( x == 1 ) {
            return windowRoom1;
        }
        else {
            return windowRoom2;
        }
    }

    public Transform getCamTransform() {
        return t;
    }

    void randomAudio() {

        // Range(1, n + 1) gives 1..n, and the decrement maps that to 0..n-1, so any clip but the
        // last three chosen can play.
        int rand = Random.Range(1, random.Length);

        do {
            rand = Random.Range(1, random.Length + 1);
            rand--;
            defaultAudio = random[ rand ];

            Debug.Log("Change Music = Playing : " + rand + " First : " + first + " Second : " + second + " Third : " + third);
        } while ( rand == first || rand == second || rand == third );
        // Shifts the history so the newest pick is first and the oldest drops off.
        third = second;
        second = first;
        first = rand;

        
    }

    //Shaped UI Setup
    private void uiSortingMat() {

        GameObject[] arrayUI = GameObject.FindGameObjectsWithTag("UI");

        for (int i = 0; i < arrayUI.Length; i++)
        {
            Image[] img = arrayUI[i].GetComponentsInChildren<Image>();
            for (int j = 0; j < img.Length; j++)
            {
                // Gives every Image and Text under objects tagged UI the same material so they
                // draw over the scene.
                img[j].material = uiMaterial;
            }

            Text[] txt = arrayUI[i].GetComponentsInChildren<Text>();

            for (int j = 0; j < txt.Length; j++)
            {
                txt[j].material = uiMaterial;
            }

        }
    }
}

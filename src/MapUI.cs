/*
 * Drives an eight-room map menu. Each room button calls a loadScene method, or LoadRoom with an
 * index from 0 to 7. When the camera is not locked and the room is unlocked, that method slides
 * the main camera sideways to the room's target object and updates camera limits, ambient audio,
 * the window shadow overlay, the button highlight and the score's current room. CameraScript's
 * camLock flag keeps moves from overlapping: each move sets it, and a delayed DelayLock call
 * clears it when the 2-second tween ends. If the camera is off its original height, the method
 * first tweens it back and retries through a loadSceneNNLock callback, while Update mirrors
 * isUnlocked onto the buttons every frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class MapUI : MonoBehaviour
{
    
    /// <summary>
    /// Room target objects, one per room, whose x position is the camera's destination. Start
    /// overwrites these with lookups by name, so values set in the Inspector are replaced.
    /// </summary>
    public GameObject roomTarget1;
    public GameObject roomTarget2;
    public GameObject roomTarget3;
    public GameObject roomTarget4;
    public GameObject roomTarget5;
    public GameObject roomTarget6;
    public GameObject roomTarget7;
    public GameObject roomTarget8;
    /// <summary>
    /// Sprites swapped onto the Room01–Room08 button images: selectedIMG marks the room last moved
    /// to, unselectedIMG goes on every other button.
    /// </summary>
    public Sprite selectedIMG;
    public Sprite unselectedIMG;
    /// <summary>
    /// Index (0–7) of the room last moved to, matching its isUnlocked slot and its LoadRoom
    /// argument; reset to 0 in Start.
    /// </summary>
    public int roomIndex;
    /// <summary>
    /// One flag per room button, eight in total, allocated in Start and read by Update and every
    /// loadScene method. Any use before Start runs meets a null array.
    /// </summary>
    private bool[] isUnlocked;
    private Score score;
    private CameraScript cam;
    private AudioScript aud;

    // Use this for initialization
    void Start()
    {
       
        // Both the CameraScript and the Score are taken from the object tagged MainCamera, which
        // is also the object the tweens move.
        cam = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<CameraScript>();
        score = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Score>();
        // Fades the shadow overlay to fully transparent within 0.1 s; the final true makes the
        // fade ignore Time.timeScale.
        GameObject.Find("WindowShadow").GetComponent<Image>().CrossFadeAlpha(0, .1f, true);
        aud = GameObject.Find("AudioMaster").GetComponent<AudioScript>();
        isUnlocked = new bool[8];
        // In challenge mode every room starts locked and must be opened through SetIsUnlocked;
        // otherwise every room starts open.
        if (CameraScript.challengeMode)
        {
            for (int i = 0; i < isUnlocked.Length; i++)
            {
                isUnlocked[i] = false;
            }
        }
        else
        {
            for (int i = 0; i < isUnlocked.Length; i++)
            {
                isUnlocked[i] = true;
            }
        }
        // Slot 0 is forced open after either loop, so the first room is always selectable at
        // start, even in challenge mode.
        isUnlocked[0] = true;
        roomTarget1 = GameObject.Find("Room_Target_1");
        roomTarget2 = GameObject.Find("Room_Target_2");
        roomTarget3 = GameObject.Find("Room_Target_3");
        roomTarget4 = GameObject.Find("Room_Target_4");
        roomTarget5 = GameObject.Find("Room_Target_5");
        roomTarget6 = GameObject.Find("Room_Target_6");
        roomTarget7 = GameObject.Find("Room_Target_7");
        roomTarget8 = GameObject.Find("Room_Target_8");
        roomIndex = 0;

    }

    // Update is called once per frame
    void Update()
    {
        // Button state is rewritten from isUnlocked every frame, so a change made by SetIsUnlocked
        // shows on the next Update. Each line finds its button by name, so a renamed or missing
        // RoomNN object makes Find return null and this line throw a NullReferenceException.
        GameObject.Find("Room01").GetComponent<Button>().interactable = isUnlocked[0];
        GameObject.Find("Room02").GetComponent<Button>().interactable = isUnlocked[1];
        GameObject.Find("Room03").GetComponent<Button>().interactable = isUnlocked[2];
        GameObject.Find("Room04").GetComponent<Button>().interactable = isUnlocked[3];
        GameObject.Find("Room05").GetComponent<Button>().interactable = isUnlocked[4];
        GameObject.Find("Room06").GetComponent<Button>().interactable = isUnlocked[5];
        GameObject.Find("Room07").GetComponent<Button>().interactable = isUnlocked[6];
        GameObject.Find("Room08").GetComponent<Button>().interactable = isUnlocked[7];
    }

    /// <summary>
    /// Moves to room 1, doing nothing while camLock is set or the room is locked. Heights are
    /// compared as two-decimal strings: an original y of 3.004 and a camera y of 2.996 both format
    /// as "3.00", so the move goes ahead, while 3.004 against 3.006 ("3.00" vs "3.01") takes the
    /// else branch.
    /// </summary>
    public void loadScene01()
    {
        if (!cam.camLock && isUnlocked[0])
        {
            if (cam.getOriginalPosY().ToString("F2") == GameObject.FindGameObjectWithTag("MainCamera").transform.position.y.ToString("F2"))
            {
                Debug.Log("Load Campus Scene");
                aud.stopAmbient();
                aud.startAmbient(1);
                // camLock is raised before the tween starts, so further button presses are ignored
                // until DelayLock clears it two seconds later, the same length as the tween.
                cam.camLock = true;
                roomIndex = 0;
                cam.canMoveUp = true; GameObject.Find("WindowShadow").GetComponent<Image>().CrossFadeAlpha(0, 1, true);
                // All buttons are reset to unselectedIMG before the chosen one is highlighted;
                // swapping these two steps would leave no button highlighted.
                ChangeSelectImg();
                GameObject.Find("Room01").GetComponent<Image>().sprite = selectedIMG;
                // Only the x coordinate is tweened, so the camera keeps the height that the check
                // above required.
                iTween.MoveTo(GameObject.FindGameObjectWithTag("MainCamera"), iTween.Hash("x", roomTarget1.transform.position.x, "time", 2, "easeType", iTween.EaseType.easeOutExpo));
                // Invoke looks the method up by its name string, so renaming DelayLock or any
                // loadSceneNNLock method breaks these calls without a compile error.
                Invoke("DelayLock", 2f);
                // Camera limits for this room; room 1 sets both max and heightMax before handing
                // the target's x to setOriginalPos.
                cam.max = 26.8f;
                cam.heightMax = 22.9f;
                cam.setOriginalPos(roomTarget1.transform.position.x);
                score.room = Score.Room.Campus;
                score.CheckItems();
            }
            else
            {
                 // Camera is off its original height: lock input, tween y back over 0.5 s, then
                 // after 0.6 s loadScene01Lock clears the lock and calls this method again. If y
                 // still differs at two decimals, this branch runs again and schedules another
                 // retry.
                 cam.camLock = true;
                iTween.MoveTo(GameObject.FindGameObjectWithTag("MainCamera"), iTween.Hash("y", cam.getOriginalPosY(), "time", .5f, "easeType", iTween.EaseType.easeOutExpo));
                Invoke("loadScene01Lock", .6f);
            }
        }
    }

    /// <summary>
    /// Same flow as loadScene01 for room 2, but it stops ambient audio without starting another,
    /// sets canMoveUp to false and leaves heightMax at whatever an earlier move set.
    /// </summary>
    public void loadScene02()
    {
        if (!cam.camLock && isUnlocked[1])
        {
            if (cam.getOriginalPosY().ToString("F2") == GameObject.FindGameObjectWithTag("MainCamera").transform.position.y.ToString("F2"))
            {
                Debug.Log("Load Classroom Scene");
                aud.stopAmbient();
                cam.camLock = true;
                roomIndex = 1;
                cam.canMoveUp = false; GameObject.Find("WindowShadow").GetComponent<Image>().CrossFadeAlpha(0, 1, true);
                ChangeSelectImg();
                GameObject.Find("Room02").GetComponent<Image>().sprite = selectedIMG;
                iTween.MoveTo(GameObject.FindGameObjectWithTag("MainCamera"), iTween.Hash("x", roomTarget2.transform.position.x, "time", 2, "easeType", iTween.EaseType.easeOutExpo));
                Invoke("DelayLock", 2f);
                cam.max = 8.1;
                cam.setOriginalPos(roomTarget2.transform.position.x);
                score.room = Score.Room.Classroom;
                score.CheckItems();
            }
            else
            {
                cam.camLock = true;
                iTween.MoveTo(GameObject.FindGameObjectWithTag("MainCamera"), iTween.Hash("y", cam.getOriginalPosY(), "time", .5f, "easeType", iTween.EaseType.easeOutExpo));
                Invoke("loadScene02Lock", .6f);
            }
        }
    }

    /// <summary>
    /// Room 3 flow; sets heightMax, turns canMoveUp on and calls startAmbient(4).
    /// </summary>
    public void loadScene03()
    {
        if (!cam.camLock && isUnlocked[2])
        {
            if (cam.getOriginalPosY().ToString("F2") == GameObject.FindGameObjectWithTag("MainCamera").transform.position.y.ToString("F2"))
            {
                Debug.Log("Load EBuilding Scene");
                aud.stopAmbient();
                aud.startAmbient(4);
                cam.camLock = true;
                roomIndex = 2;
                cam.heightMax = 15.6f;
                GameObject.Find("WindowShadow").GetComponent<Image>().CrossFadeAlpha(0, 1, true);
                cam.canMoveUp = true;
                ChangeSelectImg();
                GameObject.Find("Room03").GetComponent<Image>().sprite = selectedIMG;
                iTween.MoveTo(GameObject.FindGameObjectWithTag("MainCamera"), iTween.Hash("x", roomTarget3.transform.position.x, "time", 2, "easeType", iTween.EaseType.easeOutExpo));
                Invoke("DelayLock", 2f);
                cam.max = 11.0f;
                cam.setOriginalPos(roomTarget3.transform.position.x);
                score.room = Score.Room.EBuilding;
                score.CheckItems();
            }
            else
            {
                cam.camLock = true;
                iTween.MoveTo(GameObject.FindGameObjectWithTag("MainCamera"), iTween.Hash("y", cam.getOriginalPosY(), "time", .5f, "easeType", iTween.EaseType.easeOutExpo));
                Invoke("loadScene03Lock", .6f);
            }
        }
    }

    /// <summary>
    /// Room 4 flow; sets heightMax, turns canMoveUp on and calls startAmbient(3).
    /// </summary>
    public void loadScene04()
    {
        if (!cam.camLock && isUnlocked[3])
        {
            if (cam.getOriginalPosY().ToString("F2") == GameObject.FindGameObjectWithTag("MainCamera").transform.position.y.ToString("F2"))
            {
                Debug.Log("Load Outdoor Scene");
                aud.stopAmbient();
                aud.startAmbient(3);
                cam.camLock = true;
                roomIndex = 3;
                cam.heightMax = 24.5f;
                GameObject.Find("WindowShadow").GetComponent<Image>().CrossFadeAlpha(0, 1, true);
                cam.canMoveUp = true;
                ChangeSelectImg();
                GameObject.Find("Room04").GetComponent<Image>().sprite = selectedIMG;
                iTween.MoveTo(GameObject.FindGameObjectWithTag("MainCamera"), iTween.Hash("x", roomTarget4.transform.position.x, "time", 2, "easeType", iTween.EaseType.easeOutExpo));
                Invoke("DelayLock", 2f);
                cam.max = 8.78f;
                cam.setOriginalPos(roomTarget4.transform.position.x);
                score.room = Score.Room.Outdoor;
                score.CheckItems();
            }
            else
            {
                cam.camLock = true;
                iTween.MoveTo(GameObject.FindGameObjectWithTag("MainCamera"), iTween.Hash("y", cam.getOriginalPosY(), "time", .5f, "easeType", iTween.EaseType.easeOutExpo));
                Invoke("loadScene04Lock", .6f);
            }
        }
    }

    /// <summary>
    /// Room 5 flow, like room 2: no new ambient, canMoveUp false, heightMax unchanged.
    /// </summary>
    public void loadScene05()
    {
        if (!cam.camLock && isUnlocked[4])
        {
            if (cam.getOriginalPosY().ToString("F2") == GameObject.FindGameObjectWithTag("MainCamera").transform.position.y.ToString("F2"))
            {
                Debug.Log("Load Living Room Scene");
                aud.stopAmbient();
                cam.camLock = true;
                roomIndex = 4;
                cam.canMoveUp = false; GameObject.Find("WindowShadow").GetComponent<Image>().CrossFadeAlpha(0, 1, true);
                ChangeSelectImg();
                GameObject.Find("Room05").GetComponent<Image>().sprite = selectedIMG;
                iTween.MoveTo(GameObject.FindGameObjectWithTag("MainCamera"), iTween.Hash("x", roomTarget5.transform.position.x, "time", 2, "easeType", iTween.EaseType.easeOutExpo));
                Invoke("DelayLock", 2f);
                cam.max = 7.9f;
                cam.setOriginalPos(roomTarget5.transform.position.x);
                score.room = Score.Room.LivingRoom;
                score.CheckItems();
            }
            else
            {
                cam.camLock = true;
                iTween.MoveTo(GameObject.FindGameObjectWithTag("MainCamera"), iTween.Hash("y", cam.getOriginalPosY(), "time", .5f, "easeType", iTween.EaseType.easeOutExpo));
                Invoke("loadScene05Lock", .6f);
            }
        }
    }

    /// <summary>
    /// Room 6 flow, like room 2, with the same max value.
    /// </summary>
    public void loadScene06()
    {
        if (!cam.camLock && isUnlocked[5])
        {
            if (cam.getOriginalPosY().ToString("F2") == GameObject.FindGameObjectWithTag("MainCamera").transform.position.y.ToString("F2"))
            {
                Debug.Log("Load Kitchen Scene");
                aud.stopAmbient();
                cam.camLock = true;
                roomIndex = 5;
                cam.canMoveUp = false; GameObject.Find("WindowShadow").GetComponent<Image>().CrossFadeAlpha(0, 1, true);
                ChangeSelectImg();
                GameObject.Find("Room06").GetComponent<Image>().sprite = selectedIMG;
                iTween.MoveTo(GameObject.FindGameObjectWithTag("MainCamera"), iTween.Hash("x", roomTarget6.transform.position.x, "time", 2, "easeType", iTween.EaseType.easeOutExpo));
                Invoke("DelayLock", 2f);
                cam.max = 8.1;
                cam.setOriginalPos(roomTarget6.transform.position.x);
                score.room = Score.Room.Kitchen;
                score.CheckItems();
            }
            else
            {
                cam.camLock = true;
                iTween.MoveTo(GameObject.FindGameObjectWithTag("MainCamera"), iTween.Hash("y", cam.getOriginalPosY(), "time", .5f, "easeType", iTween.EaseType.easeOutExpo));
                Invoke("loadScene06Lock", .6f);
            }
        }
    }

    /// <summary>
    /// Room 7 flow. Unlike rooms 1–6, the shadow overlay's target alpha depends on
    /// cam.returnWindowRoom(1).
    /// </summary>
    public void loadScene07()
    {
        if (!cam.camLock && isUnlocked[6])
        {
            if (cam.getOriginalPosY().ToString("F2") == GameObject.FindGameObjectWithTag("MainCamera").transform.position.y.ToString("F2"))
            {
                Debug.Log("Load Office Scene");
                aud.stopAmbient();
                cam.camLock = true;
                roomIndex = 6;
                cam.canMoveUp = false;
                // When returnWindowRoom(1) is false, the shadow fades to full opacity over one
                // second; when it is true, the shadow fades out.
                if (!cam.returnWindowRoom(1))
                {
                    GameObject.Find("WindowShadow").GetComponent<Image>().CrossFadeAlpha(1, 1, true);
                }
                else
                {
                    GameObject.Find("WindowShadow").GetComponent<Image>().CrossFadeAlpha(0, 1, true);
                }
                ChangeSelectImg();
                GameObject.Find("Room07").GetComponent<Image>().sprite = selectedIMG;
                iTween.MoveTo(GameObject.FindGameObjectWithTag("MainCamera"), iTween.Hash("x", roomTarget7.transform.position.x, "time", 2, "easeType", iTween.EaseType.easeOutExpo));
                Invoke("DelayLock", 2f);
                cam.max = 6.3;
                cam.setOriginalPos(roomTarget7.transform.position.x);
                score.room = Score.Room.Office;
                score.CheckItems();
            }
            else
            {
                cam.camLock = true;
                iTween.MoveTo(GameObject.FindGameObjectWithTag("MainCamera"), iTween.Hash("y", cam.getOriginalPosY(), "time", .5f, "easeType", iTween.EaseType.easeOutExpo));
                Invoke("loadScene07Lock", .6f);
            }
        }
    }

    /// <summary>
    /// Room 8 flow, the same as room 7 but checking returnWindowRoom(2).
    /// </summary>
    public void loadScene08()
    {
        if (!cam.camLock && isUnlocked[7])
        {
            if (cam.getOriginalPosY().ToString("F2") == GameObject.FindGameObjectWithTag("MainCamera").transform.position.y.ToString("F2"))
            {
                Debug.Log("Load Bedroom Scene");
                aud.stopAmbient();
                cam.camLock = true;
                roomIndex = 7;
                cam.canMoveUp = false;
                if (!cam.returnWindowRoom(2))
                {
                    GameObject.Find("WindowShadow").GetComponent<Image>().CrossFadeAlpha(1, 1, true);
                }
                else
                {
                    GameObject.Find("WindowShadow").GetComponent<Image>().CrossFadeAlpha(0, 1, true);
                }
                ChangeSelectImg();
                GameObject.Find("Room08").GetComponent<Image>().sprite = selectedIMG;
                iTween.MoveTo(GameObject.FindGameObjectWithTag("MainCamera"), iTween.Hash("x", roomTarget8.transform.position.x, "time", 2, "easeType", iTween.EaseType.easeOutExpo));
                Invoke("DelayLock", 2f);
                cam.max = 7.3;
                cam.setOriginalPos(roomTarget8.transform.position.x);
                score.room = Score.Room.Bedroom;
                score.CheckItems();
            }
            else
            {
                 cam.camLock = true;
                iTween.MoveTo(GameObject.FindGameObjectWithTag("MainCamera"), iTween.Hash("y", cam.getOriginalPosY(), "time", .5f, "easeType", iTween.EaseType.easeOutExpo));
                Invoke("loadScene08Lock", .6f);
            }
        }
    }

    /// <summary>
    /// Invoked two seconds after a move starts to reopen input. Apart from the retry callbacks, it
    /// is the only place in this class that clears camLock.
    /// </summary>
    void DelayLock()
    {
        cam.camLock = false;
    }

    /// <summary>
    /// Puts unselectedIMG on all eight room buttons; each loadScene method calls it and then sets
    /// selectedIMG on its own button.
    /// </summary>
    void ChangeSelectImg()
    {
        GameObject.Find("Room01").GetComponent<Image>().sprite = unselectedIMG;
        GameObject.Find("Room02").GetComponent<Image>().sprite = unselectedIMG;
        GameObject.Find("Room03").GetComponent<Image>().sprite = unselectedIMG;
        GameObject.Find("Room04").GetComponent<Image>().sprite = unselectedIMG;
        GameObject.Find("Room05").GetComponent<Image>().sprite = unselectedIMG;
        GameObject.Find("Room06").GetComponent<Image>().sprite = unselectedIMG;
        GameObject.Find("Room07").GetComponent<Image>().sprite = unselectedIMG;
        GameObject.Find("Room08").GetComponent<Image>().sprite = unselectedIMG;
    }

    /// <summary>
    /// Maps index 0–7 to loadScene01–loadScene08; any other value, negative or 8 and up, does
    /// nothing. Example: LoadRoom(3) calls loadScene04, which on success sets roomIndex to 3.
    /// </summary>
    public void LoadRoom(int index)
    {
        if (index == 0)
        {
            loadScene01();
        }
        else if (index == 1)
        {
            loadScene02();
        }
        else if (index == 2)
        {
            loadScene03();
        }
        else if (index == 3)
        {
            loadScene04();
        }
        else if (index == 4)
        {
            loadScene05();
        }
        else if (index == 5)
        {
            loadScene06();
        }
        else if (index == 6)
        {
            loadScene07();
        }
        else if (index == 7)
        {
            loadScene08();
        }
    }

    /// <summary>
    /// Retry callback scheduled by loadScene01's else branch. The lock must be cleared first,
    /// because loadScene01 returns at once while camLock is set.
    /// </summary>
    public void loadScene01Lock()
    {
        Debug.Log("Cam Position : " + GameObject.FindGameObjectWithTag("MainCamera").transform.position.y.ToString("F2") + "Original Position : " + cam.getOriginalPosY().ToString("F2"));
        cam.camLock = false;
        loadScene01();
    }

    /// <summary>
    /// Room 2 retry; it logs raw float heights rather than the two-decimal strings the comparison
    /// uses, so a logged mismatch can still compare equal.
    /// </summary>
    public void loadScene02Lock()
    {
        Debug.Log("Cam Position : " + GameObject.FindGameObjectWithTag("MainCamera").transform.position.y + "Original Position : " + cam.getOriginalPosY());
        cam.camLock = false;
        loadScene02();
    }

    public void loadScene03Lock()
    {
        Debug.Log("Cam Position : " + GameObject.FindGameObjectWithTag("MainCamera").transform.position.y + "Original Position : " + cam.getOriginalPosY());
        cam.camLock = false;
        loadScene03();
    }

    public void loadScene04Lock()
    {
        Debug.Log("Lock Load Scene 04");
        Debug.Log("Cam Position : " + GameObject.FindGameObjectWithTag("MainCamera").transform.position.y + "Original Position : " + cam.getOriginalPosY());
        cam.camLock = false;
        loadScene04();
    }

    /// <summary>
    /// Room 5 retry; this and the later retry callbacks log an extra line naming the room before
    /// the heights.
    /// </summary>
    public void loadScene05Lock()
    {
        Debug.Log("Lock Load Scene 05");
        Debug.Log("Cam Position : " + GameObject.FindGameObjectWithTag("MainCamera").transform.position.y.ToString("F2") + "Original Position : " + cam.getOriginalPosY().ToString("F2"));
        cam.camLock = false;
        loadScene05();
    }

    public void loadScene06Lock()
    {
        Debug.Log("Lock Load Scene 06");
        Debug.Log("Cam Position : " + GameObject.FindGameObjectWithTag("MainCamera").transform.position.y.ToString("F2") + "Original Position : " + cam.getOriginalPosY().ToString("F2"));
        cam.camLock = false;
        loadScene06();
    }

    public void loadScene07Lock()
    {
        Debug.Log("Lock Load Scene 07");
        Debug.Log("Cam Position : " + GameObject.FindGameObjectWithTag("MainCamera").transform.position.y.ToString("F2") + "Original Position : " + cam.getOriginalPosY().ToString("F2"));
        cam.camLock = false;
        loadScene07();
    }

    public void loadScene08Lock()
    {
        Debug.Log("Lock Load Scene 08");
        Debug.Log("Cam Position : " + GameObject.FindGameObjectWithTag("MainCamera").transform.position.y.ToString("F2") + "Original Position : " + cam.getOriginalPosY().ToString("F2"));
        cam.camLock = false;
        loadScene08();
    }

    /// <summary>
    /// Marks room lvl (0–7) as unlocked, and its button turns interactable on the next Update.
    /// Unlocking a room twice changes nothing. A lvl outside 0–7 throws IndexOutOfRangeException,
    /// and a call before Start throws NullReferenceException.
    /// </summary>
    public void SetIsUnlocked(int lvl)
    {
        isUnlocked[lvl] = true;
    }

}

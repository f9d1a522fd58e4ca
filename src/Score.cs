/*
 * Tracks how many tagged clickable items in the current room have been clicked, shows that count,
 * and runs the award and prize-entry UI. CheckItems recounts the items. When a room is complete,
 * it sets that room's done flag and loads its award sprite. checkAward then shows at most one new
 * award card through showAward. Closing a card runs HideTipCard, which after a delay calls
 * DelayHide to unlock the camera and test whether all eight rooms are done. If they are, the final
 * award appears, and its close button opens the email form, whose values SendEmail stores for Send
 * (SMTP) or SendAsyncEmail (a web request beside the game page).
 */
using System;
using System.Net.Mail;
using System.Net;
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;

public class Score : MonoBehaviour {

    private GameObject[] clickableObj;
    /// <summary>
    /// Clicked state of each object in clickableObj at the same index. Only CheckItems refreshes
    /// it.
    /// </summary>
    private bool[] isClicked;
    private Text scoreText;
    private GameObject categoryCard;
    private CameraScript camScript;
    private Image uiBG;
    private GameObject tipCardTarget;
    private Button closeButton;
    /// <summary>
    /// Award sprite for the room most recently found complete. CheckItems sets it and showAward
    /// displays it, so it keeps the old value if the current room is not finished.
    /// </summary>
    private Sprite sprt;
    private GameObject emailCard;
    private Button emailCloseButton;
    private string firstName = string.Empty;
    private string lastName = string.Empty;
    private string email = string.Empty;
    public enum Room
    {
        Bedroom, Office, Outdoor, EBuilding, Classroom, LivingRoom, Kitchen, Campus
    };

    /// <summary>
    /// Start overwrites this from CameraScript.challengeMode, so the inspector value does not
    /// survive into play.
    /// </summary>
    public bool emailEnabled  = true;
    public string smtpHost = "smtp.gmail.com";
    public int smtpPort = 587;

    private bool finalDoneOnce;

    /// <summary>
    /// Each room has a pair of flags. doneX is set by CheckItems when all of that room's items are
    /// clicked, and doneXOnce is set by checkAward once that room's card has been shown.
    /// </summary>
    public bool doneBedroom;
    public bool doneBedroomOnce;
    public bool doneOffice;
    public bool doneOfficeOnce;
    public bool doneOutdoor;
    public bool doneOutdoorOnce;
    public bool doneEbuilding;
    public bool doneEbuildingOnce;
    public bool doneClassroom;
    public bool doneClassroomOnce;
    public bool doneLivingroom;
    public bool doneLivingroomOnce;
    public bool doneKitchen;
    public bool doneKitchenOnce;
    public bool doneCampus;
    public bool doneCampusOnce;

    public AudioSource finalAwardSound;
    public AudioSource roomAwardSound;
    public bool challengeMode;

    /// <summary>
    /// showEmail asks Update to open the form. showedEmail is set by HideEmail and blocks any later
    /// request.
    /// </summary>
    public bool showEmail;
    public bool showedEmail;

    public Room room;
	// Use this for initialization
	void Start () {

        emailEnabled = (CameraScript.challengeMode) ? true : false;

        // Starts on Campus, and CheckItems counts only items whose room matches this value.
        room = Room.Campus; 
        clickableObj = GameObject.FindGameObjectsWithTag("Clickable");

        isClicked = new bool[clickableObj.Length];

        scoreText = GameObject.Find("ScoreText").GetComponent<Text>();
        categoryCard = GameObject.Find("CategoryAward");
        emailCard = GameObject.Find("Email");

        tipCardTarget = GameObject.Find("TipCardTarget");

        uiBG = GameObject.Find("UIBackground").GetComponent<Image>();
        camScript = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<CameraScript>();
        

        closeButton = GameObject.Find("CategoryCloseButton").GetComponent<Button>();

        // Runs only after the clickable list and the score text are cached, because CheckItems
        // reads both.
        CheckItems();
    }
	
	// Update is called once per frame
	private void Update () {

        // The flag is cleared at once, so ShowEmail starts its tweens and fades only once.
        if (showEmail && !showedEmail) 
        {
            ShowEmail();
            showEmail = false;
        }
	}

    public void CheckItems() {
        int saveProgress = 0;
        int roomTotal = 0;

        // Items in other rooms are still copied into isClicked but are not counted.
        for(int i = 0; i < clickableObj.Length; i++) {

            isClicked[i] = clickableObj[i].GetComponent<ObjectTip>().clicked;

            // Rooms are compared by name, so ObjectTip.room only needs members spelled the same as
            // Room.
            if (clickableObj[i].GetComponent<ObjectTip>().room.ToString() == room.ToString()) {
                roomTotal++;
                if (isClicked[i]) {
                    saveProgress++;
                }
            }
        }

        // For example, 3 of 5 bedroom items clicked shows 3/5.
        scoreText.text = saveProgress + "/" + roomTotal;

        //Check if all items are complete in a room.
        if (saveProgress == roomTotal) {

            // A room with no items gives 0/0, which also counts as complete. Completion only sets
            // the flag and sprite; checkAward is what shows the card.
            if(room == Room.Bedroom) {
                doneBedroom = true;
                sprt = Resources.Load("Award/bedroomAward", typeof(Sprite)) as Sprite;
            } else if(room == Room.Outdoor) {
                doneOutdoor = true; 
                sprt = Resources.Load("Award/outdoorsAward", typeof(Sprite)) as Sprite;
            } else if (room == Room.Classroom) {
                doneClassroom = true;
                sprt = Resources.Load("Award/classroomAward", typeof(Sprite)) as Sprite;
            } else if (room == Room.Office) {
                doneOffice = true;
                sprt = Resources.Load("Award/officeAward", typeof(Sprite)) as Sprite;
            } else if (room == Room.EBuilding) {
                doneEbuilding = true;
                sprt = Resources.Load("Award/eBuildingAward", typeof(Sprite)) as Sprite;
            } else if(room == Room.LivingRoom) {
                doneLivingroom = true;
                sprt = Resources.Load("Award/livingRoomAward", typeof(Sprite)) as Sprite;
            } else if (room == Room.Kitchen) {
                doneKitchen = true;
                sprt = Resources.Load("Award/kitchenAward", typeof(Sprite)) as Sprite;
            } else if (room == Room.Campus) {
                doneCampus = true;
                sprt = Resources.Load("Award/campusAward", typeof(Sprite)) as Sprite;
            }
        }
    }

    public void ShowEmail() 
    {
        if (emailEnabled) {
            // Clears the handlers first, including the close-button handler that calls this method
            // after the final award, so further clicks do not rerun it.
            closeButton.onClick.RemoveAllListeners();
            GameObject.Find("UIBackground").GetComponent<Button>().onClick.RemoveAllListeners();

            // The award card slides off to y -10 while the email card slides in to the tip-card
            // target's height over one second.
            iTween.MoveTo(categoryCard, iTween.Hash("y", -10, "time", .5f, "easeType", iTween.EaseType.easeInOutExpo));

            camScript.camLock = true;

            uiBG.enabled = true;
            // Fades the background to 0.7 alpha over one second, ignoring time scale.
            uiBG.CrossFadeAlpha(0.7f, 1, true);
            

            iTween.MoveTo(emailCard, iTween.Hash("y", tipCardTarget.transform.position.y, "time", 1, "easeType", iTween.EaseType.easeInOutExpo));


        }

    }

    public void SendEmail(GameObject warning)
    {
        if (emailEnabled) {
            firstName = string.Empty;
            lastName = string.Empty;
            email = string.Empty;

            // The values are kept in fields because Send and SendAsyncEmail read them later.
            firstName = GameObject.Find("FirstName_Value").GetComponent<Text>().text;
            lastName = GameObject.Find("LastName_Value").GetComponent<Text>().text;
            email = GameObject.Find("ACEmail_Value").GetComponent<Text>().text;

            if (!String.IsNullOrEmpty(firstName) && !String.IsNullOrEmpty(lastName) && !String.IsNullOrEmpty(email))
            {
                // Only activates the given object when all three values are non-empty. Nothing is
                // sent here.
                warning.SetActive(true);
            }
        }
    }

    public void Cancel(GameObject window)
    {
        window.SetActive(false);
    }

    //SMTP SEND METHOD
    public void Send(GameObject window)
    {
        // Hiding the form first also schedules DelayHide.
        HideEmail(window);
        MailMessage message = new MailMessage();
        message.From = new MailAddress("prize.winner@mail.example");
        message.To.Add("firstgeneration@college.example");
        message.To.Add("prize.winner@mail.example");
        message.Subject = "AC First Gen e-MENTOR prize winner";
        // Uses the names stored by the last SendEmail call.
        message.Body ="AC First Gen e_Mentor Winner, " 
                    + "\n\nName : " + firstName + " " + lastName
                    + "\nEmail : " + email;

        SmtpClient smtp = new SmtpClient(smtpHost);
        smtp.Port = smtpPort;

        smtp.Credentials = new NetworkCredential("prize.winner@mail.example", "YOUR_SMTP_PASSWORD");
        smtp.EnableSsl = true;

        // Returns before delivery. The handler reports a failure and releases the message and client.
        smtp.SendCompleted += (sender, e) => {
            if (e.Error != null) {
                Debug.Log("Email not sent : " + e.Error.Message);
            }
            message.Dispose();
            smtp.Dispose();
        };
        // The empty string is the user token handed back in the completion event.
        smtp.SendAsync(message, string.Empty);
    }

    public void showAward() {
        // Adds to any existing close-button handlers rather than replacing them. HideTipCard
        // clears them all.
        closeButton.onClick.AddListener(() => HideTipCard());

        // The background click handler is attached 0.85 s later, while the card takes one second
        // to arrive, so an early background click does not close it. HideTipCard cancels this if
        // the card closes sooner.
        Invoke("AddListener", 0.85f);
        // Shows the sprite left by the last CheckItems call that found a completed room.
        categoryCard.GetComponent<Image>().sprite = sprt;

            camScript.camLock = true;

            uiBG.enabled = true;
            uiBG.CrossFadeAlpha(0.7f, 1, true);
            roomAwardSound.Play();
            
            categoryCard.GetComponent<RectTransform>().sizeDelta = new Vector2(460, 170);
            categoryCard.GetComponent<Image>().enabled = true;
        iTween.MoveTo(categoryCard, iTween.Hash("y", tipCardTarget.transform.position.y, "time", 1, "easeType", iTween.EaseType.easeInOutExpo));
    }

    public void checkAward() {
        // The else-if chain shows at most one new award per call, in this order. A second room
        // completed at the same time gets its card on a later call.
        if (doneOffice && !doneOfficeOnce) {
            doneOfficeOnce = true;
            showAward();
        } else if(doneBedroom && !doneBedroomOnce) {
            doneBedroomOnce = true;
            showAward();
        } else if(doneOutdoor && !doneOutdoorOnce) {
            doneOutdoorOnce = true;
            showAward();
        } else if (doneEbuilding && !doneEbuildingOnce) {
            doneEbuildingOnce = true;
            showAward();
        } else if (doneClassroom && !doneClassroomOnce) {
            doneClassroomOnce = true;
            showAward();
        } else if (doneLivingroom && !doneLivingroomOnce) {
            doneLivingroomOnce = true;
            showAward();
        } else if (doneKitchen && !doneKitchenOnce) {
            doneKitchenOnce = true;
            showAward();
        } else if (doneCampus && !doneCampusOnce) {
            doneCampusOnce = true;
            showAward();
        }
    }

    public void HideTipCard() {
        closeButton.onClick.RemoveAllListeners();
        GameObject.Find("UIBackground").GetComponent<Button>().onClick.RemoveAllListeners();
        // Cancelling the pending AddListener stops the background from gaining a HideTipCard
        // handler after the card is gone.
        CancelInvoke("AddListener");


        uiBG.enabled = false;
        uiBG.CrossFadeAlpha(0f, 1, true);
        uiBG.GetComponent<Image>().enabled = false;

        // The camera stays locked while the card slides out in 0.5 s. DelayHide then unlocks it at
        // 0.65 s and checks for the final award.
        camScript.camLock = true;

        iTween.MoveTo(categoryCard, iTween.Hash("y", -10, "time", .5f, "easeType", iTween.EaseType.easeInOutExpo));
        Invoke("DelayHide", 0.65f);
    }

    public void HideEmail(GameObject window)
    {
        Debug.Log("Hide Email");
        window.SetActive(false);

        uiBG.enabled = false;
        uiBG.CrossFadeAlpha(0f, 1, true);
        // Marks the form as shown so Update will not open it again.
        showedEmail = true;
        uiBG.GetComponent<Image>().enabled = false;

        camScript.camLock = true;

        iTween.MoveTo(emailCard, iTween.Hash("y", -10, "time", .5f, "easeType", iTween.EaseType.easeInOutExpo));
        Invoke("DelayHide", 0.65f);
        Debug.Log("End Email");
    }

    public void DelayHide() {
        camScript.camLock = false;

        checkForFinal();
    }

    private void checkForFinal() 
    {
        // Requires all eight rooms to be done and the final card not yet shown. Because
        // finalDoneOnce is set at the end, the card appears only once.
        if(doneBedroom && doneOffice && doneOutdoor && doneEbuilding && doneClassroom && doneLivingroom && !finalDoneOnce && doneCampus && doneKitchen)
        {
            // Closing the final card calls ShowEmail, which removes this handler before sliding
            // the card away.
            closeButton.onClick.AddListener(() => ShowEmail());

            categoryCard.GetComponent<Image>().sprite = Resources.Load("Award/Final_award", typeof(Sprite)) as Sprite;

            camScript.camLock = true;

            uiBG.enabled = true;
            uiBG.CrossFadeAlpha(0.7f, 1, true);
            finalAwardSound.Play();
            
            // The final card is larger than a room card: 580 by 440 against 460 by 170.
            categoryCard.GetComponent<RectTransform>().sizeDelta = new Vector2(580, 440);
            categoryCard.GetComponent<Image>().enabled = true;
            iTween.MoveTo(categoryCard, iTween.Hash("y", tipCardTarget.transform.position.y, "time", 1, "easeType", iTween.EaseType.easeInOutExpo));

            finalDoneOnce = true;
        }
        
    }

    /// <summary>
    /// Invoked by name from showAward and cancelled by name in HideTipCard, so renaming it breaks
    /// both strings.
    /// </summary>
    private void AddListener() {
        GameObject.Find("UIBackground").GetComponent<Button>().onClick.AddListener(() => HideTipCard());
    }

    IEnumerator SendAsyncEmail()
    {
        // Takes the game page's address up to its last slash as the folder. For a/b/index.html,
        // the request goes to a/b/sendmail.php with the three values in the query.
        int index = Application.absoluteURL.LastIndexOf("/");
        string baseUrl = Application.absoluteURL.Remove(index) + "/sendmail.php?firstName=%firstName%&lastName=%lastName%&email=%email%";

        string url = baseUrl;
        // Each value is escaped before insertion, so Ann Lee becomes Ann%20Lee. A literal %
        // becomes %25, so user text cannot form one of the later placeholders.
        url = url.Replace("%firstName%", Uri.EscapeDataString(firstName ?? string.Empty));
        url = url.Replace("%lastName%", Uri.EscapeDataString(lastName ?? string.Empty));
        url = url.Replace("%email%", Uri.EscapeDataString(email ?? string.Empty));

        WWW www = new WWW(url);
        // Yielding the WWW object suspends the coroutine until the request finishes. The response
        // is not read.
        yield return www;
    }
}

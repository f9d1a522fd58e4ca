/*
 * Tracks, per category, how many tagged clickable objects the player has clicked, fills the
 * matching progress images, and shows an award card the first time a category is complete. Start
 * sorts every Clickable-tagged object into one list per ObjectTip category. UpdateProgressBar
 * recounts a list through CheckClicked, which adds into the shared curVal field. A full category
 * goes to CategoryCount, which either opens the card through showAward or unlocks the camera.
 * HideTipCard and DelayHide slide the card away, then release the camera lock and call
 * score.checkAward. The class also toggles a volume slider and applies its value to the audio
 * sources found at start.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Events;

public class TopUI : MonoBehaviour
{
    /// <summary>
    /// One list per category, filled once in Start, so objects tagged after Start are not counted.
    /// </summary>
    private List<GameObject> finances;
    private List<GameObject> motivation;
    private List<GameObject> academics;
    private List<GameObject> social;
    private List<GameObject> quotes;
    private List<GameObject> family;
    private List<GameObject> lifestyle;
    private List<GameObject> mentoring;
    private GameObject[] clickable;
    /// <summary>
    /// Images whose fillAmount shows clicked/total for each category.
    /// </summary>
    public GameObject academicsProgress;
    public GameObject financesProgress;
    public GameObject motivationProgress;
    public GameObject socialProgress;
    public GameObject quotesProgress;
    public GameObject familyProgress;
    public GameObject lifestyleProgress;
    public GameObject mentoringProgress;
    
    /// <summary>
    /// Set true when every object in the category has been clicked. These flags are private and are
    /// only ever set to true.
    /// </summary>
    private bool academicsDone;
    private bool financesDone;
    private bool motivationDone;
    private bool socialDone;
    private bool quotesDone;
    private bool familyDone;
    private bool lifestyleDone;
    private bool mentoringDone;
    

    /// <summary>
    /// Copy of the Scrollbar value, refreshed every frame in Update.
    /// </summary>
    public float scrollValue;
    /// <summary>
    /// True means the next ShowSlider call shows the slider; the value flips on each call.
    /// </summary>
    private bool showSlider = true;

    /// <summary>
    /// Set true once the category's award card has been shown, so a completed category triggers its
    /// award a single time. Start resets them to false.
    /// </summary>
    public bool academicsDoneOnce;
    public bool financesDoneOnce;
    public bool motivationDoneOnce;
    public bool socialDoneOnce;
    public bool quotesDoneOnce;
    public bool familyDoneOnce;
    public bool lifestyleDoneOnce;
    public bool mentoringDoneOnce;
    
    public Image scrollbar;
    public Image handle;

    public AudioSource categoryAwardSound;

    private GameObject categoryCard;
    private GameObject tipCardTarget;
    /// <summary>
    /// Award sprite loaded from Resources for the category whose card is being shown.
    /// </summary>
    private Sprite catSprite;
    private CameraScript camScript;
    private Image uiBG;
    private RectTransform tipCard;
    
    
    /// <summary>
    /// Scratch counters shared by UpdateProgressBar, CategoryCount and CheckClicked; each caller
    /// zeroes curVal before counting.
    /// </summary>
    private float max;
    private float curVal;

    private Score score;
    private Button closeButton;
    /// <summary>
    /// Every AudioSource present when Start ran; VolumeChange sets only these.
    /// </summary>
    private AudioSource[] masterSound;
    void Start()
    {
       academicsDoneOnce = false;
       financesDoneOnce = false;
       motivationDoneOnce = false;
       socialDoneOnce = false;
       quotesDoneOnce = false;
       familyDoneOnce = false;
       lifestyleDoneOnce = false;
       mentoringDoneOnce = false;
       
       
       finances = new List<GameObject>();
       motivation = new List<GameObject>();
       academics = new List<GameObject>();
       social = new List<GameObject>();
       quotes = new List<GameObject>();
       family = new List<GameObject>();
       lifestyle = new List<GameObject>();
       mentoring = new List<GameObject>();
       // Each object with this tag must carry an ObjectTip, since the loop below reads it without
       // a check.
       clickable = GameObject.FindGameObjectsWithTag("Clickable");

       categoryCard = GameObject.Find("CategoryAward");
       tipCardTarget = GameObject.Find ("TipCardTarget");
       uiBG = GameObject.Find ("UIBackground").GetComponent<Image> ();
       camScript = GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<CameraScript>();
       score = GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<Score>();
       closeButton = GameObject.Find ("CategoryCloseButton").GetComponent<Button>();
       masterSound = FindObjectsOfType(typeof(AudioSource)) as AudioSource[];
       // Puts each clickable in the list for its ObjectTip category; a category matching none of
       // the eight branches is left out of every list.
       for (int i = 0; i < clickable.Length; i++)
       {
         if(clickable[i].GetComponent<ObjectTip>().cat == ObjectTip.Category.finances)
         {
            finances.Add(clickable[i]);
         }
         
         else if(clickable[i].GetComponent<ObjectTip>().cat == ObjectTip.Category.motivation)
         {
            motivation.Add(clickable[i]);
         }
         
         else if(clickable[i].GetComponent<ObjectTip>().cat == ObjectTip.Category.academics)
         {
            academics.Add(clickable[i]);
         }
         
         else if(clickable[i].GetComponent<ObjectTip>().cat == ObjectTip.Category.social)
         {
            social.Add(clickable[i]);
         }
         
         else if(clickable[i].GetComponent<ObjectTip>().cat == ObjectTip.Category.quotes)
         {
            quotes.Add(clickable[i]);
         }
         
         else if(clickable[i].GetComponent<ObjectTip>().cat == ObjectTip.Category.family)
         {
            family.Add(clickable[i]);
         }
         
         else if(clickable[i].GetComponent<ObjectTip>().cat == ObjectTip.Category.lifestyle)
         {
            lifestyle.Add(clickable[i]);
         }
         
         else if(clickable[i].GetComponent<ObjectTip>().cat == ObjectTip.Category.mentoring)
         {
            mentoring.Add(clickable[i]);
         }
         
       }
    }

	void Update () 
    {
        // Looks the Scrollbar up by name every frame, so scrollValue follows the slider even while
        // it is hidden.
        scrollValue = GameObject.Find("Scrollbar").GetComponent<Scrollbar>().value;
       
	}

    /// <summary>
    /// Recounts one category, given by its lowercase name, and updates its progress fill. A full
    /// category goes to CategoryCount; otherwise the camera is unlocked and Score is asked to check
    /// awards. Any other string does nothing. Example: 3 of 4 finances objects clicked gives a
    /// fillAmount of 0.75 and takes the else branch.
    /// </summary>
    public void UpdateProgressBar(string cat)
    {

        if(cat == "finances")
        {
            curVal = 0;
            max = finances.Count;
            finances.ForEach(CheckClicked);
           
            // curVal and max are floats, so the division keeps its fraction.
            financesProgress.GetComponent<Image>().fillAmount = curVal / max;
            Debug.Log("Finances : " + curVal + " / " + max);
            
            // An empty list also lands here, since 0 equals 0.
            if(curVal == max)
           {
              financesDone = true;
              // The returned count string is not used here; CategoryCount handles the award or the
              // unlock itself.
              CategoryCount(cat);
              
           }
           else
           {
             camScript.camLock =  false;
             score.checkAward();
           }
        }
        // Same steps for each remaining category; the ifs are separate, but only one name can
        // match.
        if(cat == "motivation")
        {
            curVal = 0;
            max = motivation.Count;
            motivation.ForEach(CheckClicked);
           
            motivationProgress.GetComponent<Image>().fillAmount = curVal / max;    
            Debug.Log("Motivation : " + curVal + " / " + max);
           if(curVal == max)
           {
              motivationDone = true;
              CategoryCount(cat);
           }
           else
           {
             camScript.camLock =  false;
             score.checkAward();
           }
        }    
        
        if(cat == "academics")
        {
            curVal = 0;
            max = academics.Count;
            academics.ForEach(CheckClicked);
           
            academicsProgress.GetComponent<Image>().fillAmount = curVal / max;   
            Debug.Log("Academics : " + curVal + " / " + max); 
           if(curVal == max)
           {
              academicsDone = true;
              CategoryCount(cat);
           }
           else
           {
             camScript.camLock =  false;
             score.checkAward();
           }
        }
        
        if(cat == "family")
        {
            curVal = 0;
            max = family.Count;
            family.ForEach(CheckClicked);
           
            familyProgress.GetComponent<Image>().fillAmount = curVal / max;   
            Debug.Log("family : " + curVal + " / " + max); 
           if(curVal == max)
           {
              familyDone = true;
              CategoryCount(cat);
           }
           else
           {
             camScript.camLock =  false;
             score.checkAward();
           }
        }
        
        if(cat == "social")
        {
            curVal = 0;
            max = social.Count;
            social.ForEach(CheckClicked);
           
            socialProgress.GetComponent<Image>().fillAmount = curVal / max;  
            Debug.Log("social : " + curVal + " / " + max); 
           if(curVal == max)
           {
              socialDone = true;
              CategoryCount(cat);
           }
           else
           {
              camScript.camLock =  false;
              score.checkAward();
           }
        }
        
        if(cat == "quotes")
        {
            curVal = 0;
            max = quotes.Count;
            quotes.ForEach(CheckClicked);
           
            quotesProgress.GetComponent<Image>().fillAmount = curVal / max;   
            Debug.Log("quotes : " + curVal + " / " + max);
           if(curVal == max)
           {
              quotesDone = true;
              CategoryCount(cat);
           }
           else
           {
            camScript.camLock =  false;
            score.checkAward();
           }
        }
        
        if(cat == "lifestyle")
        {
            curVal = 0;
            max = lifestyle.Count;
            lifestyle.ForEach(CheckClicked);
           
            lifestyleProgress.GetComponent<Image>().fillAmount = curVal / max; 
            Debug.Log("lifestyle : " + curVal + " / " + max);  
           if(curVal == max)
           {
              lifestyleDone = true;
              CategoryCount(cat);
           }
           else
           {
             camScript.camLock =  false;
             score.checkAward();
           }
        }
        
        if(cat == "mentoring")
        {
            curVal = 0;
            max = mentoring.Count;
            mentoring.ForEach(CheckClicked);

            mentoringProgress.GetComponent<Image>().fillAmount = curVal / max; 
            Debug.Log("mentoring : " + curVal + " / " + max);   
           if(curVal == max)
           {
              mentoringDone = true;
              CategoryCount(cat);
           }
           else
           {
              camScript.camLock =  false;
              score.checkAward();
           }
           
        }
    }

    /// <summary>
    /// Adds to the shared curVal instead of returning a value, so the count is correct only if the
    /// caller set curVal to 0 first.
    /// </summary>
    void CheckClicked(GameObject o)
    {
        if(o.GetComponent<ObjectTip>().clicked)
        {
            curVal++;
        
        }
    }

    /// <summary>
    /// For a completed category whose award has not been shown yet, marks it awarded, loads its
    /// sprite, shows the card and returns an empty string. Otherwise it unlocks the camera,
    /// recounts into curVal and returns "clicked/total", such as "2/5". An unknown name returns an
    /// empty string. Because the once flag is set, a later call for the same category takes the
    /// count branch.
    /// </summary>
    public string CategoryCount(string cat)
    {
    string count = string.Empty;
      if(cat == "finances")
      {
         if(financesDone && financesDoneOnce == false)
         {
            financesDoneOnce = true;
            catSprite = Resources.Load("Award/Finances_award", typeof(Sprite)) as Sprite; 
            showAward(cat);
         }
         else
         {
            camScript.camLock =  false;
            curVal = 0;
            finances.ForEach(CheckClicked);
            count = curVal+"/"+finances.Count;
         }
      }
      else if(cat == "motivation")
      {
         if(motivationDone && motivationDoneOnce == false)
         {
            motivationDoneOnce = true;
            catSprite = Resources.Load("Award/Motivation_award", typeof(Sprite)) as Sprite; 
            showAward(cat);
         }
         else
         {
            camScript.camLock =  false;
            curVal = 0;
            motivation.ForEach(CheckClicked);
            count = curVal+"/"+motivation.Count;
         }
      }
      else if(cat == "academics")
      {
         if(academicsDone && academicsDoneOnce == false)
         {
            academicsDoneOnce = true;
            catSprite = Resources.Load("Award/Academics_award", typeof(Sprite)) as Sprite;
            showAward(cat);
         }
         else
         {
            camScript.camLock =  false;
            curVal = 0;
            academics.ForEach(CheckClicked);
            count = curVal+"/"+academics.Count;
         }
      }
      else if(cat == "family")
      {
         if(familyDone && familyDoneOnce == false)
         {
            // Here the flag is set after showAward rather than before; showAward does not read it,
            // so the result is the same.
            catSprite = Resources.Load("Award/Family_award", typeof(Sprite)) as Sprite; 
            showAward(cat);
            familyDoneOnce = true;
         }
         else
         {
            camScript.camLock =  false;
            curVal = 0;
            family.ForEach(CheckClicked);
            count = curVal+"/"+family.Count;
         }
      }
      else if(cat == "social")
      {
         if(socialDone && socialDoneOnce == false)
         {
            socialDoneOnce = true;
            catSprite = Resources.Load("Award/Social_award", typeof(Sprite)) as Sprite;
            showAward(cat);
         }
         else
         {
            camScript.camLock =  false;
            curVal = 0;
            social.ForEach(CheckClicked);
            count = curVal+"/"+social.Count;
         }
      }
      else if(cat == "quotes")
      {
         if(quotesDone && quotesDoneOnce == false)
         {
            quotesDoneOnce = true;
            catSprite = Resources.Load("Award/Quotes_award", typeof(Sprite)) as Sprite; 
            showAward(cat);
         }
          else
         {
            camScript.camLock =  false;
            curVal = 0;
            quotes.ForEach(CheckClicked);
            count = curVal+"/"+quotes.Count;
         }
      }
      else if(cat == "lifestyle")
      {
          if(lifestyleDone && lifestyleDoneOnce == false)
         {
            lifestyleDoneOnce = true;
            catSprite = Resources.Load("Award/Lifestyle_award", typeof(Sprite)) as Sprite; 
            showAward(cat);
         }
         else
         {
            camScript.camLock =  false;
            curVal = 0;
            lifestyle.ForEach(CheckClicked);
            count = curVal+"/"+lifestyle.Count;
         }
          
      }
      else if(cat == "mentoring")
      {
         if(mentoringDone && mentoringDoneOnce == false)
         {
            mentoringDoneOnce = true;
            catSprite = Resources.Load("Award/Mentoring_award", typeof(Sprite)) as Sprite; 
            showAward(cat);
         }
         else
         {
            camScript.camLock =  false;
            curVal = 0;
            mentoring.ForEach(CheckClicked);
            count = curVal+"/"+mentoring.Count;
        }
      }
      return count;
    }

    /// <summary>
    /// Opens the award card for cat. It locks the camera, fades the background to 0.7 alpha over
    /// one second and plays the award sound. It then sets the card to 620x450 with the category
    /// sprite and eases it up to the height of TipCardTarget over one second.
    /// </summary>
    public void showAward(string cat)
    { 
      
       // Makes the background a close target only after 0.85 s, near the end of the one-second
       // slide in; HideTipCard cancels this if the card is closed first.
       Invoke("AddListener",0.85f);   

        
       // Added on every show; HideTipCard removes all listeners, so they do not pile up across
       // awards.
       closeButton.onClick.AddListener(() => { HideTipCard(); });
       
       camScript.camLock = true;
       uiBG.enabled = true;
       uiBG.CrossFadeAlpha(0.7f, 1.0f, true);
       // Reloads catSprite from cat, so the card shows the sprite for this category whatever was
       // loaded before.
       changeCategorySprite(cat);
       categoryAwardSound.Play();
       categoryCard.GetComponent<RectTransform>().sizeDelta=new Vector2(620f,450f);
       categoryCard.GetComponent<Image>().sprite = catSprite;
       categoryCard.GetComponent<Image>().enabled = true;
       iTween.MoveTo(categoryCard, iTween.Hash("y", tipCardTarget.transform.position.y, "time", 1, "easeType", iTween.EaseType.easeOutExpo));
    }

    /// <summary>
    /// Closes the award card. It clears the listeners on both close targets and cancels any pending
    /// background listener. It hides the background and slides the card to y -10 in 0.5 s. The
    /// camera stays locked until DelayHide runs 0.65 s later, after the slide has ended.
    /// </summary>
    public void HideTipCard()
    {
       closeButton.onClick.RemoveAllListeners();
       GameObject.Find ("UIBackground").GetComponent<Button>().onClick.RemoveAllListeners();
       CancelInvoke("AddListener");
       camScript.camLock = true;
       uiBG.enabled = false;
       uiBG.CrossFadeAlpha(0.0f, 1.0f, true);
       uiBG.GetComponent<Image>().enabled = false;
       iTween.MoveTo(categoryCard, iTween.Hash("y", -10, "time", 0.5f, "easeType", iTween.EaseType.easeOutExpo));
       Invoke("DelayHide",0.65f);
    }
    /// <summary>
    /// Runs 0.65 s after HideTipCard to release the camera and let Score check awards once the card
    /// is out of view.
    /// </summary>
    public void DelayHide()
    {
          camScript.camLock =  false;
          score.checkAward();
    }

    /// <summary>
    /// Returns the Done flag for cat; an unknown name gives false.
    /// </summary>
    public bool isCategoryDone(string cat)
    {
      bool done = false;
      Debug.Log("Check if category is done : "+cat);
      if (cat == "finances")
        {
         done = financesDone;
        } else if (cat == "motivation")
        {
         done =  motivationDone;
        } else if (cat == "academics")
        {
         done =  academicsDone;
        } else if (cat == "family")
        {
         done =  familyDone;
        } else if (cat == "social")
        {
         done =   socialDone;
        } else if (cat == "quotes")
        {
         done =  quotesDone;
        } else if (cat == "lifestyle")
        {
         done =  lifestyleDone;
        } else if (cat == "mentoring")
        {
         done =  mentoringDone;
        }
      return done;
    }

    /// <summary>
    /// Toggles the volume slider; the camera is locked while the slider is visible and unlocked
    /// when it is hidden again.
    /// </summary>
    public void ShowSlider()
    {
        if(showSlider)
        {
            scrollbar.enabled = true; 
            handle.enabled = true;
            showSlider = false;
            camScript.camLock = true;
        }
        else
        {
            scrollbar.enabled = false; 
            handle.enabled = false;
            showSlider = true;
            camScript.camLock = false;
        }
    }

    /// <summary>
    /// Sets every sound to the value that the Scrollbar holds now.
    /// </summary>
    public void VolumeChange()
    {
        // masterSound was filled in Start, so sources created later keep their own volume; the
        // Scrollbar is looked up again for each source.
        for (int i = 0; i < masterSound.Length; i++)
        {
            masterSound[i].volume = GameObject.Find("Scrollbar").GetComponent<Scrollbar>().value;
        }
    }

     /// <summary>
     /// Loads the award sprite for cat into catSprite; an unknown name leaves the previous sprite
     /// in place.
     /// </summary>
     private void changeCategorySprite(string cat)
    {
          if(cat == "finances")
          {
             catSprite = Resources.Load("Award/Finances_award", typeof(Sprite)) as Sprite;
          }
          else if(cat == "motivation")
          {
             catSprite = Resources.Load("Award/Motivation_award", typeof(Sprite)) as Sprite;
          }
          else if(cat == "academics")
          {
             catSprite = Resources.Load("Award/Academics_award", typeof(Sprite)) as Sprite;
          }
          else if(cat == "family")
          {
            catSprite = Resources.Load("Award/Family_award", typeof(Sprite)) as Sprite; 
          }
          else if(cat == "social")
          {
            catSprite = Resources.Load("Award/Social_award", typeof(Sprite)) as Sprite;
          }
          else if(cat == "quotes")
          {
            catSprite = Resources.Load("Award/Quotes_award", typeof(Sprite)) as Sprite;
          }
          else if(cat == "lifestyle")
          {
            catSprite = Resources.Load("Award/Lifestyle_award", typeof(Sprite)) as Sprite;
          }
          else if(cat == "mentoring")
          {
            catSprite = Resources.Load("Award/Mentoring_award", typeof(Sprite)) as Sprite;
          }
    }

    /// <summary>
    /// Called by name through Invoke in showAward and cancelled by name in HideTipCard, so renaming
    /// it breaks both.
    /// </summary>
    private void AddListener()
    {
        GameObject.Find ("UIBackground").GetComponent<Button>().onClick.AddListener(() => { HideTipCard(); });
    }


}

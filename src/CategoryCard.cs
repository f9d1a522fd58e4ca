/*
 * Drives the shared tip card for one category. When the camera is not locked, MoveTipCard fills
 * the card with this category's text and its header, footer and body sprites, then slides the card
 * to the target. If the category is already done, it asks TopUI to show the category's award
 * instead. Both paths lock the camera through CameraScript.camLock, which the hover scripts read.
 * The close button closes the card at once, and the background starts doing so after a delay;
 * HideTipCard slides the card away and DelayHide fades it and unlocks the camera.
 */
using UnityEngine;
using UnityEngine.UI;

public class CategoryCard : MonoBehaviour {


	
	/// <summary>
	/// Set per instance; its enum name is passed as a string to TopUI for the count, the done check
	/// and the award.
	/// </summary>
	public CategoryCard.Category cat;
	public enum Category {finances, motivation, academics, social, quotes, family, lifestyle, mentoring};

	/// <summary>
	/// Header, footer and body images of the card, whose sprites are swapped for each category.
	/// </summary>
	private Image topUi;
	private Image botUi;
	private Image bodyUi;
	
	private TopUI topui;
	/// <summary>
	/// The card group that iTween slides between the target height and y = -10.
	/// </summary>
	private RectTransform tipCard;
	private RectTransform tipCardBg;
	private CameraScript camScript;
	private GameObject tipCardTarget;
	private GameObject backObj;
	private GameObject nextObj;
	
	private Button closeButton;
	private Button nextButton;
	private Button backButton;
		
	private Text tipText;
	private Text numberOfTipCard;
	private Text categoryText;
	private Text foundText;
	
	private Image uiBG;


	// Use this for initialization
	void Start () 
	{
		// Every reference is looked up once by name or tag, so these objects must exist and be
		// active when Start runs, because GameObject.Find skips inactive objects.
		camScript = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<CameraScript>();
		
		topui = GameObject.FindGameObjectWithTag("TopUI").GetComponent<TopUI>();
		
		tipCardBg = GameObject.Find("TipCardBackground").GetComponent<RectTransform>();
		tipCard = GameObject.Find("TipCardGrp").GetComponent<RectTransform>();
		
		closeButton = GameObject.Find("CloseButton").GetComponent<Button>();
		nextButton = GameObject.Find("NextButton").GetComponent<Button>();
		backButton = GameObject.Find("BackButton").GetComponent<Button>();
		
		numberOfTipCard = GameObject.Find("NumberOfTip").GetComponent<Text>();
		
		tipText = GameObject.Find("TipCardText").GetComponent<Text>();
		categoryText = GameObject.Find("CategoryText").GetComponent<Text>();
		foundText = GameObject.Find("FoundText").GetComponent<Text>();
		
		uiBG = GameObject.Find("UIBackground").GetComponent<Image>();
		
		bodyUi = GameObject.Find("TipCardBackground").GetComponent<Image>();
		botUi = GameObject.Find("TipCardBot").GetComponent<Image>();
		topUi = GameObject.Find("TipCardTop").GetComponent<Image>();
		
		tipCardTarget = GameObject.Find("TipCardTarget");
		
		// Cached here because the Find checks in MoveTipCard stop finding these buttons once they
		// are deactivated.
		nextObj = GameObject.Find("NextButton");
		backObj = GameObject.Find("BackButton");
		
		// A zero duration makes the background transparent at once; MoveTipCard later fades it to
		// 0.7 over one second.
		uiBG.CrossFadeAlpha(0f, 0f, true);
		
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Runs every frame so the background height keeps up with the text, which changes per
		// category.
		ResizeCard();
	}
		
	public void MoveTipCard()
	{
	
		// A locked camera means a card or award is already showing, so clicks are ignored until
		// DelayHide unlocks it.
		if(!camScript.camLock)
		{
			// The background only starts closing the card after 0.85 s; HideTipCard cancels this
			// call if the card is closed before it fires.
			Invoke("AddListener", 0.85f);		//To Remove Faulty Behaviours
		
			// HideTipCard removes all listeners again, so each open adds exactly one close
			// handler.
			closeButton.onClick.AddListener(() => {
				HideTipCard();
			});
			
			CancelInvoke("HoverAnimation");
		
			uiBG.enabled = true;
			uiBG.CrossFadeAlpha(0.7f,1f, true);			
			tipCard.GetComponent<Image>().CrossFadeAlpha(1f, 0f, true);
			
			// Shows the count TopUI reports for this category's enum name.
			categoryText.text = string.Empty + topui.CategoryCount(cat.ToString());
			
			Debug.Log("I Clicked this category : " + cat);
			
			// Each of the eight enum values has its own branch below; sprites load from Resources
			// by name, and a missing asset leaves a null sprite.
			if(!topui.isCategoryDone(cat.ToString()))
			{
				if(cat == CategoryCard.Category.academics)
				{
					
				
					tipText.text = "The college experience may afford you with more freedom and responsibility than you experienced in high school, but it's important that you review and reinforce your study habits, note taking and preferred learning style. Some students may require additional academic support to succeed. Consider the various academic supports available to you on campus, including Peer Tutoring and the Student Learning Centre.";
					
					topUi.sprite = Resources.Load("Academics_header", typeof(Sprite)) as Sprite;
					botUi.sprite = Resources.Load("Academics_footer", typeof(Sprite)) as Sprite;
					bodyUi.sprite = Resources.Load("Academics_body", typeof(Sprite)) as Sprite;
				}
				
				
				else if(cat == CategoryCard.Category.family)
				{
					
				
					tipText.text = "Having the support of family and friends is vital to academic and personal success. Keep in mind that if your parents did not attend post-secondary school, they may not know how much effort is required to succeed in this environment. Don’t let those feelings deter you from sharing your experiences and successes with your family and friends.";
					
					topUi.sprite = Resources.Load("Family_header", typeof(Sprite)) as Sprite;
					botUi.sprite = Resources.Load("Family_footer", typeof(Sprite)) as Sprite;
					bodyUi.sprite = Resources.Load("Family_body", typeof(Sprite)) as Sprite;
				}
				
				else if(cat == CategoryCard.Category.finances)
				{
					
				
					tipText.text = "Attending College can mean having to finance your own education without the support of parents or guardians. Students often resort to various options including credit cards, student loans, scholarships, and bursaries to finance their education. Understanding how to effectively manage finances is important to personal success.";
					
					// The sprite prefix here is Finance, not the enum name finances.
					topUi.sprite = Resources.Load("Finance_header", typeof(Sprite)) as Sprite;
					botUi.sprite = Resources.Load("Finance_footer", typeof(Sprite)) as Sprite;
					bodyUi.sprite = Resources.Load("Finance_body", typeof(Sprite)) as Sprite;
				}
				
				else if(cat == CategoryCard.Category.lifestyle)
				{
					
				
					tipText.text = "For many students, going to college means adjusting and maintaining a healthy balance of course work, part-time employment, and social activities. Making smart choices about nutrition, exercise, sleep, and learning how to manage your time are all part of a successful college lifestyle.";
					
					topUi.sprite = Resources.Load("Lifestyle_header", typeof(Sprite)) as Sprite;
					botUi.sprite = Resources.Load("Lifestyle_footer", typeof(Sprite)) as Sprite;
					bodyUi.sprite = Resources.Load("Lifestyle_body", typeof(Sprite)) as Sprite;
				}
				
				else if(cat == CategoryCard.Category.mentoring)
				{
					
				
					tipText.text = "The transition from high school to post-secondary can be a challenging time. Consider finding a mentor. Mentors can be Peers (other students within the college) and /or Faculty or Staff members who are able to assist you during your academic transition and provide valuable guidance.";
					
					topUi.sprite = Resources.Load("Mentoring_header", typeof(Sprite)) as Sprite;
					botUi.sprite = Resources.Load("Mentoring_footer", typeof(Sprite)) as Sprite;
					bodyUi.sprite = Resources.Load("Mentoring_body", typeof(Sprite)) as Sprite;
				}
				
				else if(cat == CategoryCard.Category.motivation)
				{
					
				
					tipText.text = "Students who have made the decision to attend post-secondary school and pursue a promising career have to constantly manage long-term goals over short term rewards. Finding the motivation to stay on task and keep up with the assigned course load is critical to academic and personal success.";
					
					topUi.sprite = Resources.Load("Motivation_header", typeof(Sprite)) as Sprite;
					botUi.sprite = Resources.Load("Motivation_footer", typeof(Sprite)) as Sprite;
					bodyUi.sprite = Resources.Load("Motivation_body", typeof(Sprite)) as Sprite;
				}
				
				else if(cat == CategoryCard.Category.quotes)
				{
					
				
					tipText.text = "Managing a college course load and the challenges of everyday life can be stressful and overwhelming. Daily affirmations of your self-worth and long-term goals can be an effective way to keep your morale up. If you have a favorite mantra or quote, keep them in mind when the going gets tough.";
					
					topUi.sprite = Resources.Load("Quotes_header", typeof(Sprite)) as Sprite;
					botUi.sprite = Resources.Load("Quotes_footer", typeof(Sprite)) as Sprite;
					bodyUi.sprite = Resources.Load("Quotes_body", typeof(Sprite)) as Sprite;
				}
				
				else if(cat == CategoryCard.Category.social)
				{
					
				
					tipText.text = "Research shows that many students leave school prematurely due to homesickness and lack of social and personal attachment to their school and peers. Consider taking advantage of the wide range of social events organized by the Students’ Association, Campus Connect, and the First Generation Network throughout the school year. Participating in the social aspect of post-secondary is an important part of the college experience.";
					
					topUi.sprite = Resources.Load("Social_header", typeof(Sprite)) as Sprite;
					botUi.sprite = Resources.Load("Social_footer", typeof(Sprite)) as Sprite;
					bodyUi.sprite = Resources.Load("Social_body", typeof(Sprite)) as Sprite;
				}						
				
				// Blocks the hover highlights and further card clicks while the card is shown.
				camScript.camLock = true;
				
				// Only y changes; the card eases to the target's height over one second.
				iTween.MoveTo(tipCard.gameObject, iTween.Hash("y", tipCardTarget.transform.position.y, "time", 1, "easeType", iTween.EaseType.easeOutQuint));
			
				// Handlers from earlier uses are cleared, and both buttons are hidden below.
				nextButton.onClick.RemoveAllListeners();
				backButton.onClick.RemoveAllListeners();
				
				categoryText.CrossFadeAlpha(1f, 0f, true);
				foundText.CrossFadeAlpha(1f, 0f, true);
				// Alpha 0 hides the tip number; a zero duration applies it instantly.
				numberOfTipCard.CrossFadeAlpha(0f, 0f, true);
				
				
				
				// Find returns only active objects, so the deactivation is skipped when a button
				// is already inactive.
				if(GameObject.Find("NextButton")){
					nextObj.SetActive(false);
				}
				if(GameObject.Find("BackButton")){
					backObj.SetActive(false);
				}
				
			}
			else 
			{
				// A done category skips the tip, but the background fade and close handler set
				// above still apply.
				topui.showAward(""+cat);		//Show award instead of Tips
			}
			
			// Set on both paths, so the award view also keeps the camera locked until HideTipCard
			// and DelayHide run.
			camScript.camLock = true;
		}
	}
	
	private void HideTipCard()
	{
		
		// Clearing both handlers keeps them from stacking across opens, and cancelling the pending
		// AddListener stops a late call from re-arming the background after the card closes.
		closeButton.onClick.RemoveAllListeners();
		GameObject.Find("UIBackground").GetComponent<Button>().onClick.RemoveAllListeners();
		CancelInvoke("AddListener");
		
		
		uiBG.CrossFadeAlpha(0f, 0.6f, true);
		// Disabling the image hides it at once and stops it from catching clicks.
		uiBG.GetComponent<Image>().enabled = false;
		
		
		// The camera stays locked during the 0.5 s slide; DelayHide unlocks it 0.65 s later, just
		// after the move ends.
		camScript.camLock = true;		
				
		iTween.MoveTo(tipCard.gameObject, iTween.Hash("y", -10, "time", 0.5f, "easeType", iTween.EaseType.easeOutQuint));
		
		Invoke("DelayHide", 0.65f);
		
	}
	
	private void DelayHide()
	{
	
		tipCard.GetComponent<Image>().CrossFadeAlpha(0f, 0.6f, true);
		camScript.camLock = false;
	}
	
	private void ResizeCard()
	{
		// The height is the text height times 5.5, so a text height of 40 gives 220; the width is
		// kept.
		tipCardBg.sizeDelta = new Vector2(tipCardBg.sizeDelta.x, tipText.rectTransform.sizeDelta.y * 5.5f);

	}
	
	private void AddListener()
	{
		
		// Looked up by name on each call, so UIBackground must be active when this runs.
		GameObject.Find("UIBackground").GetComponent<Button>().onClick.AddListener(() => 
			{
				HideTipCard();
			});
			
	}
	
}

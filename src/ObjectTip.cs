/*
 * Runs a clickable scene object that opens a shared tip card showing one or more text tips.
 * ClickedObject fills the tip array for an object name and arms the close button. MoveTipCard then
 * applies the category art, slides the card in and wires the next and back arrows. HideTipCard
 * slides the card out, plays the object's animation once and schedules DelayHide, which updates
 * the score and the progress bar. Every instance uses the same UI objects, found by name in Start,
 * so each open overwrites what the previous card put there. While the camera is unlocked, hovering
 * runs a timed iTween pulse on scaleGrp.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Attached to each interactive scene object. Public fields are set per object in the Inspector,
/// while the card UI references are looked up in Start and are the same objects for every instance.
/// </summary>
public class ObjectTip : MonoBehaviour 
{
	
	// Setup Rooms
	public enum Room
	{
		/// <summary>
		/// Bedroom is the only room that HideTipCard tests: it sends window room 2 to the camera,
		/// and every other room sends 1.
		/// </summary>
		Bedroom,
		Office,
		Outdoor,
		EBuilding,
		Classroom,
		LivingRoom,
		Kitchen,
		Campus
	};

	// Setup Cagetories
	public enum Category
	{
		/// <summary>
		/// Each category except NPC has a branch in MoveTipCard that loads header, footer and body
		/// sprites. DelayHide also passes the member name as text through ToString, so renaming a
		/// member changes the string the progress bar receives.
		/// </summary>
		finances,
		motivation,
		academics,
		social,
		quotes,
		family,
		lifestyle,
		mentoring,
		/// <summary>
		/// NPC has no art branch, so a card opened for it keeps whatever sprites the previous card
		/// loaded.
		/// </summary>
		NPC
	};

	/// <summary>
	/// Header, footer and body images of the card. Start replaces these serialized values with the
	/// objects named TipCardTop, TipCardBot and TipCardBackground, so whatever the Inspector holds
	/// is overwritten before first use.
	/// </summary>
	[SerializeField] private Image topUi;
	[SerializeField] private Image botUi;
	[SerializeField] private Image bodyUi;
	/// <summary>
	/// Chooses the card art in MoveTipCard and names the progress bar entry updated in DelayHide.
	/// </summary>
	public Category cat;
	/// <summary>
	/// TopUI component on the object tagged TopUI; it is used here only for the progress bar update
	/// in DelayHide.
	/// </summary>
	private TopUI topui;
	/// <summary>
	/// Read only in HideTipCard, when a window object's animation plays, to choose the window room
	/// number sent to the camera.
	/// </summary>
	public Room room;
    /// <summary>
    /// Divided by 10000 to get the per-axis step of the hover pulse; the default of 100 gives 0.01,
    /// added and then removed again.
    /// </summary>
    public float scaleFactor = 100f;
			
	// ObjectTip variables
    public string 			tipName;
	/// <summary>
	/// Zero-based index of the tip on screen. MoveTipCard resets it to 0 and ChangeTip wraps it at
	/// both ends.
	/// </summary>
	private int              tipPosition = 0;
	public int 				numberOfTips;
	/// <summary>
	/// Tip texts for this object, built by ClickedObject. Until then it is null, and MoveTipCard
	/// replaces null with a one-slot array.
	/// </summary>
	private string[]		tip;
    /// <summary>
    /// False after Start and set true when the card opens; nothing in this class clears it again.
    /// </summary>
    public bool             clicked;
    /// <summary>
    /// Raised by ClickedObject for the two window objects. It is consumed on the first hide that
    /// plays the object's animation.
    /// </summary>
    private bool            window;
    /// <summary>
    /// True after an open with an Animation assigned; cleared once HideTipCard plays that
    /// animation.
    /// </summary>
    private bool            animated;
    /// <summary>
    /// Once true, HideTipCard skips the animation and window effects on every later close.
    /// </summary>
    private bool            alreadyPlayed = false;
    /// <summary>
    /// Optional marker object. MoveTipCard tags it Checked so HideTipCard can find it, turn its
    /// renderer on and untag it.
    /// </summary>
    public GameObject       checkmark;
    /// <summary>
    /// Object whose scale the hover pulse changes. Hover effects run only when both this and
    /// highlight are assigned.
    /// </summary>
    public GameObject       scaleGrp;
    /// <summary>
    /// Object whose Renderer is shown while the pointer is over this object and hidden when it
    /// leaves.
    /// </summary>
    public GameObject       highlight;
    /// <summary>
    /// When assigned, HideTipCard plays its default clip on the first close after an open.
    /// </summary>
    public Animation        anim;
    public AudioSource 		clickAudio;
    public  bool isNPC = false;
    /// <summary>
    /// Shared card group that iTween slides between the target height and y of -10; its Image is
    /// faded in on open and out in DelayHide.
    /// </summary>
    private RectTransform 	tipCard;
	/// <summary>
	/// Background rect that ResizeCard stretches every frame to fit the tip text.
	/// </summary>
	private RectTransform 	tipCardBg;
	/// <summary>
	/// CameraScript on the main camera. Its camLock flag gates hover effects and it receives the
	/// window room number.
	/// </summary>
	private CameraScript 	camScript;
	/// <summary>
	/// Only its world y position is read, as the slide-in destination for the card.
	/// </summary>
	private GameObject 		tipCardTarget;
	/// <summary>
	/// Cached in Start because GameObject.Find cannot locate these buttons again after a single-tip
	/// card has deactivated them.
	/// </summary>
	private GameObject      backObj;
	private GameObject      nextObj;
    /// <summary>
    /// Shared close button. ClickedObject adds a hide listener to it and HideTipCard removes every
    /// listener from it.
    /// </summary>
    private Button      	closeButton;
	/// <summary>
	/// Shared arrow buttons, rewired on each multi-tip open so they page this object's tips.
	/// </summary>
	private Button  		nextButton;
	private Button  		backButton;
	/// <summary>
	/// Shows the current tip; its rect height also drives ResizeCard.
	/// </summary>
	private Text 			tipText;
	/// <summary>
	/// Shows the one-based "current/total" counter for multi-tip cards.
	/// </summary>
	private Text 			numberOfTipCard;
	private Text 			categoryText;
	private Text 			foundText;
	/// <summary>
	/// Full-screen dimming image behind the card. AddListener makes its Button close the card.
	/// </summary>
	private Image 			uiBG;
	/// <summary>
	/// Score component on the main camera, rechecked in DelayHide after each close.
	/// </summary>
	private Score			score;
    /// <summary>
    /// Award icon whose Image MoveTipCard turns off when a card opens.
    /// </summary>
    private GameObject      award;
    /// <summary>
    /// Window-open sound played once by the WindowSound coroutine.
    /// </summary>
    private AudioSource     windowSound;
    /// <summary>
    /// Gate for the hover pulse: a new grow and shrink cycle starts only after ChangeAnimation
    /// marks the last one done. Start sets it true so the first hover can begin.
    /// </summary>
    private bool            finishAnimation;

    // Start
    private void Start()
    {
        // Every lookup uses a tag or an exact object name. GameObject.Find only returns active
        // objects, so each named object must exist and be active when Start runs, or the chained
        // GetComponent call throws.
        camScript       	    = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<CameraScript>();    	
        topui               	= GameObject.FindGameObjectWithTag("TopUI").GetComponent<TopUI>();
    	// Score sits on the same object as CameraScript, the one tagged MainCamera.
    	score 			    	= GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Score>();
        tipCardBg           	= GameObject.Find("TipCardBackground").GetComponent<RectTransform>();
        tipCard             	= GameObject.Find("TipCardGrp").GetComponent<RectTransform>();
        // Close, next and back are scene-wide buttons shared by every ObjectTip, which is why each
        // open replaces their listeners.
        closeButton         	= GameObject.Find("CloseButton").GetComponent<Button>();
		nextButton          	= GameObject.Find("NextButton").GetComponent<Button>();
		backButton          	= GameObject.Find("BackButton").GetComponent<Button>();
		numberOfTipCard     	= GameObject.Find("NumberOfTip").GetComponent<Text>();
		tipText             	= GameObject.Find("TipCardText").GetComponent<Text>();
		categoryText        	= GameObject.Find("CategoryText").GetComponent<Text>();
		foundText           	= GameObject.Find("FoundText").GetComponent<Text>();
		// The dimming background is looked up here and again by name in HideTipCard and
		// AddListener to reach its Button component.
		uiBG                	= GameObject.Find("UIBackground").GetComponent<Image>();
        // bodyUi and tipCardBg both come from TipCardBackground, so the body sprite and the
        // resized rect belong to the same object.
        bodyUi          		= GameObject.Find("TipCardBackground").GetComponent<Image>();
        botUi           		= GameObject.Find("TipCardBot").GetComponent<Image>();
        topUi           		= GameObject.Find("TipCardTop").GetComponent<Image>();
        windowSound     		= GameObject.Find("Click_Window_Open").GetComponent<AudioSource>();
		// Kept as a GameObject because only its transform position is needed when the card slides
		// in.
		tipCardTarget       	= GameObject.Find("TipCardTarget");
		// Found while still active at Start, so these references stay usable after
		// SetActive(false) hides the buttons.
		nextObj              	= GameObject.Find("NextButton");
		backObj              	= GameObject.Find("BackButton");
        // The award object's Image is switched off at each open; nothing here turns it back on.
        award                   = GameObject.Find("CategoryAward");

        // A zero-duration fade makes the dim background fully transparent at once. The last
        // argument makes the fade ignore time scale.
        uiBG.CrossFadeAlpha(0f,0f,true);
        clicked = false;
        // Lets the first hover start a pulse cycle.
        finishAnimation = true;
    }

    /// <summary>
    /// Runs every frame so the card background follows the height of the current tip text,
    /// including after ChangeTip swaps the text.
    /// </summary>
    private void Update()
    {
        ResizeCard();
    }

    // Setup Tip Cards
    public void ClickedObject(string n, int number)
    {
        // The delegate finds the ObjectTip on this same GameObject and hides its card. HideTipCard
        // removes every close-button listener, so after a hide the button has none until the next
        // ClickedObject call.
        closeButton.onClick.AddListener( 
            delegate { this.gameObject.GetComponent<ObjectTip>().HideTipCard(); } 
        );
    
        // The array length comes from the caller, not from the branch. number must be at least one
        // more than the highest index the matching branch writes, such as 8 for "ESign" or 4 for
        // "Bed". Extra slots stay null but still count toward the "x/y" counter in MoveTipCard.
        tip = new string[number];

        // Names are compared exactly, case included. A name with no branch leaves every entry
        // null. Only the "Window" and "BedroomWindow" branches set the window flag.
        if(n == "Books")
        {
            tip[0] = "Auditory learners learn best when they hear information. Consider reading your notes and textbooks out loud or record yourself reading the material and play it back as you study.";
        }
        else if(n == "Desk")
        {
            tip[0] = "Try to keep your work area clean and organized. Tidying up your desk is a quick chore and a great way to motivate yourself to get off the couch and into your office chair so the work can begin.";
        }
        else if(n == "Chair")
        {
            tip[0] = "If your office chair is where you must be seated to get your school work done, you might be more motivated to spend time there if you make your office space a comfortable and inspiring environment.";
            // Two entries, so number must be at least 2, and MoveTipCard will show the arrows and
            // a 1/2 counter.
            tip[1] = "When you do find yourself with increased energy and interest in doing course work, take advantage of being motivated and try to get as much done as possible.";
        }
        else if(n == "Notebook")
        {
            // Three slots are written here; the first is shown on open and ChangeTip cycles
            // through the other two.
            tip[0] = "Actively listening and taking notes by hand in class is one of the best tools a student can use to learn course material and prepare for tests and exams.";
            tip[1] = "Rereading and rewriting your notes periodically reinforces the the neural pathways in the brain and improves your chances of being able to recall the information at a later date.";
            tip[2] = "Taking notes by hand is slower and more cumbersome than typing on a laptop or computer. Students must listen, digest, and summarize so they can succinctly capture the essence of the information. All of this activity forces the brain to make more of an effort than merely typing what the instructor is saying. The mental effort involved in taking notes by hand fosters comprehension and retention.";

        }
        else if(n == "Calendar")
        {
            tip[0] = "Make sure you check Ralvaria’s website for upcoming events and mark them on your calendar. Participating in school social events is a great way to meet new people, make friends and enjoy your time at college.";
        }
        else if(n == "Computer")
        {
            tip[0] = "Make sure to monitor your Ralvaria college email account for correspondence from your instructors and news about upcoming activities and social events.";
        }
        else if(n == "Monitor")
        {
            tip[0] = "Close any unrelated tabs on your browser and refrain from chatting or texting friends while you’re doing course work or studying.";
        }
        else if(n == "Laptop")
        {
            tip[0] = "Use the internet to maintain a strong connection with family and friends.";
            tip[1] = "Whether you’re new to Canada or just new to the college, you may find that being at Ralvaria can be full of new experiences and stresses. Maintaining a connection with family and friends back home can provide an important part of your support system and help you get used to college life.";
        }
        else if(n == "Diplomas")
        {
            tip[0] = "Display some of your school diplomas, certificates or transcripts as a reminder of your achievements and reaching your goals.";
        }
        else if(n == "Clock")
        {
            tip[0] = "You should chose a time to study when you are most awake. In general, the most effective time for studying is between the time you wake up and the time you eat dinner.";
            tip[1] = "30 to 60 minutes is an appropriate period of time for studying before taking a break. Breaks only need to be 5-10 minutes but it’s important to take an intellectual breather to help refresh your mind and stay motivated.";

        }
        else if(n == "Calculator")
        {
            tip[0] = "Ralvaria’s First to Attend College App is free to download and has a budget calculator and lot’s of information on how to manage your finances.";
            tip[1] = "If this is the first time you’ve lived away from home, creating and maintaining a budget might be a new experience. In order to succeed at school you have to pay bills on time and live within your means. You’ll have to make some hard choices about how best to spend your money and ensure you have enough to see you through each semester.";
        }
        else if(n == "Camera")
        {
            tip[0] = "If you’re a visual learner, try asking your instructor if you can record lectures and demonstrations. Play them back later to reinforce what you’ve learned.";
        }
        else if(n == "TrashCan")
        {
            // Quote cards use the same array as plain tips; only the chosen category, set
            // separately per object, decides the card art.
            tip[0] = "“Success consists of going from failure to failure without loss of enthusiasm.” –Winston Churchill";
            tip[1] = "“Our greatest weakness lies in giving up. The most certain way to succeed is always to try just one more time.” –Thomas A. Edison";
            tip[2] = "“Failure is the key to success; each mistake teaches us something.” – Morihei Ueshiba";
        }
        else if(n == "Highlighters")
        {
            tip[0] = "If you’re a visual learner, your brain is hard-wired to remember the things you see. You can use high lighters to add colour and visual interest to your course notes and handouts. Create your own colour code to make the important bits stand out.";
        }
        else if(n == "BulletinBoard")
        {
            tip[0] = "You’ve heard the expression: “out of sight, out of mind”. Post important papers, motivational material and items you can’t afford to forget where you can see them daily. ";
        }
        else if(n == "Window")
        {
            tip[0] = "Natural sunlight increases alertness and reduces stress.";
            // Marks this as a window object. The first hide that plays its animation then also
            // plays the window sound, reports the window room to the camera and fades the window
            // shadow.
            window = true;
        }
        else if(n == "Phone")
        {
            tip[0] = "Turn off your phone during the times you’ve set aside for study and coursework.";
            tip[1] = "Research shows that on average people take 23 minutes to regain the level of focus they had prior to an interruption.";
        }
        else if(n == "StereoShelf")
        {
            tip[0] = "While listening to music might be an effective way to relax and reduce stress levels, research shows that silence may be best for studying.";
            tip[1] = "Whether listening to music helps or hinders your ability to focus and learn is difficult to determine. The type of music, volume level, type of work and personality of the listener are all factors to consider.";
        }
        else if(n == "Shoes")
        {
            tip[0] = "Kinesthetic learners need to keep active while they study. This may involve something as simple as walking back and forth as they memorize important facts.";
        }
        else if(n == "Weights")
        {
            tip[0] = "Adding a little workout before study can  increase concentration and improve your reading and comprehension.";
            tip[1] = "Being physically fit can help you score up to 30% higher on tests than other students who don’t work out.";
        }

        else if(n == "ToDoList")
        {
            tip[0] = "To-do lists are a useful external memory aid that allow you to forget everything you have to do. As long as your tasks are recorded on the list, all you have to remember is to check it on a daily basis. ";
            tip[1] = "Crossing items off your to-do list will give you a sense of progress and accomplishment. Seeing how much you’ve done will keep you motivated and prevent you from feeling overwhelmed.";
        }
        else if(n == "Pencils")
        {
            tip[0] = "Kinesthetic learners need to stay active when they study. Even something as simple as tapping a pencil can keep your hands busy while you focus on your studies.";
        }

        // Bedroom
        else if(n == "Bed")
        {
            // Four tips, indexes 0 to 3, so the caller must pass at least 4.
            tip[0] = "Make sure that your bedroom is a relaxing environment and that your bed is only used for sleeping or for sex. Your bed should be a place associated with relaxation and pleasure.";
            tip[1] = "If you get into a routine of doing homework or studying on your bed, your mind will continue working when you go to bed at night and reduce the quality of your sleep.";
            tip[2] = "College students are among the most sleep deprived people on the planet but if they knew how important sleep was to the brain’s ability to think and learn, they’d almost certainly cut back on the late night parties and refrain from pulling ‘all-nighters’ to study or complete assignments.";
            tip[3] = "Lack of sleep impairs attention, alertness, concentration, reasoning and problem solving all of which are required to learn efficiently. While you’re sleeping your brain goes through different sleep cycles which play a role in consolidating memories in the mind. If you don’t get enough sleep at night, you won’t be able to remember what you learned during the day.";
        }
        else if(n == "BedWeights")
        {
            tip[0] = "Not only can regular exercise improve overall health by increasing your metabolism and boosting your immune system, but it can also increase your self-esteem, improve the quality of your sleep and is highly effective in reducing anxiety and symptoms of depression among adults and college-age students.";
        }
        else if(n == "YogaMat")
        {
            tip[0] = "Yoga is a great way to clear your mind, relax your body and prepare yourself to deal with the many pressures of being a college student.";
            tip[1] = "Every college student will undergo some amount of stress from time to time. Whether it’s completing course work, taking exams, adjusting to living away from home or making new friends, stress is bound to find all of us eventually. Make sure you make it a priority to stay healthy and monitor your ‘self-care’ so you can cope with the rigors of college life.";

        }
        else if(n == "Bicycle")
        {
            tip[0] = "Regular exercise offers a variety of benefits such as improved memory retention, increases focus and concentration, boosts your mood and makes you healthier.";
            tip[1] = "Maybe the most important aspect of including some form of exercise at various times during your stay at college is to reduce stress which can seriously impede your chances of success.";
            tip[2] = "If you start to feel stressed out or overwhelmed, the easiest thing for you to do is to go for a brisk walk. While you’re out, enjoy the fresh air and commune with nature. Take along some of your favorite music to occupy your mind and know that while you exercise, your body is creating endorphins which will make you feel more positive and energized - sort of like recharging your batteries. ";
        }
        else if(n == "CoffeeCup")
        {
            tip[0] = "Studies show that consuming caffeine as long as 6 hours before bedtime can significantly disrupt your sleep. Try setting a 2 pm. cut off time for consuming caffeinated products.";
            tip[1] = "Alcohol, caffeine and tobacco all impact your ability to get a good night sleep. Try to abstain from these substances if you are struggling with your sleep patterns.";
        }
        else if(n == "DayPlanner")
        {
            tip[0] = "Use a monthly planner or calendar software on your computer to keep track of major assignments, tests and exams.";
            // A single tip built from concatenated lines: each \n starts a new line and \t•\t
            // indents a bullet. The whole list counts as one tip on the counter, so this object
            // shows "2/2" while it is displayed.
            tip[1] = "Tips for getting projects done on time and without stress:"
                +"\n\t•\tGet started right away"
                +"\n\t•\tIdentify your major tasks"
                +"\n\t•\tPredict how long each task will take"
                +"\n\t•\tBreak large tasks into multiple parts"
                +"\n\t•\tDecide in what order the tasks must be completed"
                +"\n\t•\tCreate a schedule"
                +"\n\t•\tAdjust task durations if your predictions were wrong"
                +"\n\t•\tRefer to your schedule each day"
                +"\n\t•\tComplete tasks on time";
        }
        else if(n == "Mirror")
        {
            tip[0] = "Take time each day to acknowledge how far you’ve come on your journey to realize your goal of obtaining a college degree and a rewarding career.";
            tip[1] = "We hope that when you do look in the mirror, you see all of our faculty and staff as well as your family and friends standing behind you cheering you on! We’re happy you’re here and hope you’ll reach out to us if you need any help or encouragement - remember, you’re not in this alone!";
        }
        else if(n == "Trophies1")
        {
            tip[0] = "In order to stay in the game and not lose hope during your time here at Ralvaria you should: set goals, establish rewards, ask for help when the going gets tough, use positive thinking and imagery, be disciplined and reflect on your past performances.";
        }
        else if(n == "Trophies2")
        {
            tip[0] = "You may have had the experience of being a part of a team at some point in your life and been instructed and guided by a coach. Given the importance of your success here at Ralvaria College, it would be wise to get some coaching in the form of a mentor.";
            tip[1] = "A mentor is both a friend and a role model who supports and encourages a younger partner in his/her academic and personal growth. As the mentee, you must drive the process and determine what you’d like to achieve from the arrangement.";

        }

        // Office (Finance)
        else if(n == "Syllabus")
        {
            tip[0] = "Use your course syllabi to plan for exceptionally busy times during the school year.";
            tip[1] = "If you have multiple assignments due at the same time or many exams to prepare for, cut back on your social activities and take steps to reduce stress and maintain a healthy lifestyle to help you cope.";
        }

        // Outside
        else if(n == "Sun")
        {
            tip[0] = "Stress is an inevitable fact of college life. However, you can relieve stress naturally: simply step outside on a sunny day. Research shows that even indirect exposure to sunlight can improve your mood. ";
            tip[1] = "Since most college courses are taken during the fall and winter months, students are prone to experience lower levels of serotonin - a neurotransmitter that regulates appetite, sleep, memory, and mood. Make sure you get outside for brief exposure to natural sunlight between classes and on your days off in the winter.";
        }
        else if(n == "Market")
        {
            tip[0] = "Buying local and in season is a great way to save money, eat fresh and get great tasting food. Try venturing to a local farmer’s market or ask about local produce at your neighbourhood grocer.";
        }
        else if(n == "Bank")
        {
            tip[0] = "Banks usually cater to college students by offering free checking and saving accounts, which allows students to avoid fees on withdrawals or fund transfers.";
            tip[1] = "Shop around to find a bank with convenient ATMs near campus to eliminate out-of-network charges. Keep in mind that when an out-of-town check arrives (say, from grandma), it may take a few days to clear, so keep an eye on the account balance before spending against it.";

        }
        else if(n == "BookStore")
        {
            tip[0] = "Ralvaria’s Student Association web site has a used books section. Purchase e-books or used textbooks and sell them back at the end of each semester.";
            tip[1] = "E-books, sharing, rented, free PDF forms or an earlier editions of the texts are often significantly lower in price. Before you decide to go that route however, make sure they will work for your course.";
            tip[2] = "It’s important to go to class to make sure you’re not planning to drop the course before you buy the textbook. This is key because you will not get the same value when you sell the book. Additionally, professors will often let you know which books are absolutely necessary and which books aren’t. From there, you can make educated decisions on which texts to purchase.";
        }
        else if(n == "StudentDiscount")
        {
            tip[0] = "It would be in your best interest to become a master at exploring the ways your educational status can save you money. Vendors, local venues, restaurants, and services near college campuses often offer student discounts that could save you big money during your time at school.";
        }

        // Campus
        else if(n == "Downtown")
        {
            tip[0] = "Ottawa is a vibrant city with lot’s going on all year round. We have many cultural events and festivals such as the Buskerfest, Bluesfest and Winterlude.";
            tip[1] = "As the nation’s capital, we have the some of the finest museums and art galleries in the country. College students will enjoy the exciting nightlife of the Byward market and professional sports teams.";
            tip[2] = "Besides having the world’s longest outdoor skating rink, the Rideau canal, we also have some of the region’s finest beaches, golf courses, ski hills and whitewater rafting spots.";

        }
        else if(n == "City")
        {
            tip[0] = "If you’re an international student and have moved away from home to attend college, you should be aware that you will experience a period of cultural adjustment. Connecting with your native cultural community here in Ottawa will help you alleviate the stress of culture shock until you begin to identify and relate to our culture here in Canada.";
        }

        // Family Values
        else if(n == "ACSign")
        {
            tip[0] = "First Generation Students are more likely to succeed if they have a network of support around them as they find their way through college. Get the support you need to succeed at Ralvaria College. Join the First Generation Learning Network today.";
            tip[1] = "Our new Learning Network membership is made up of students, faculty, staff and alumni from Ralvaria College. The network will support students online and in person throughout the academic year.";
            tip[2] = "First Generation Initiative’s at Ralvaria College include promotional kits, monthly events, and services that aim to provide networking, mentoring and support toward student success.";
        }

        //      // Lifestyle Choice
        else if(n == "BedroomWindow")
        {
            tip[0] = "Try to incorporate some time each day to be outside in daylight. This will help preserve your body’s sleep and wake cycles.";
            tip[1] = "Brief exposure to sunlight is one of the only ways your body can obtain vitamin D which is important for bone growth and regulating the immune system. Sunlight can also combat depression - especially during winter months when the days are shorter and much of your time might be spent indoors.";
            // Sets the same flag as "Window". Because room is read at hide time, an object whose
            // room is Bedroom sends window room 2.
            window = true;
        }
        else if(n == "Balloon")
        {
            tip[0] = "“Without goals, and plans to reach them, you are like a ship that has set sail with no destination.” — Fitzhugh Dodson";
            tip[1] = "“If you have built castles in the air, your work need not be lost; that is where they should be. Now put the foundations under them.” ― Henry David Thoreau";
            tip[2] = "“I can’t change the direction of the wind, but I can adjust my sails to always reach my destination.” — Jimmy Dean";
        }
        else if(n == "Trail")
        {
            tip[0] = "There are many bike paths close to the campus that you can walk or bike on safely. These activities are free and have the added benefit of getting you out in the fresh air. This can be a welcome break from studies and help to clear your head.";
        }
        else if(n == "Clouds")
        {
            tip[0] = "“Sometimes I go about pitying myself and all the while I am being carried across the sky by beautiful clouds.” - Ojibway Indian Poem";
            // The \n escapes break the quote into lines on the card. ResizeCard grows the
            // background to match the taller text.
            tip[1] = "“May the stars carry your sadness away,\nMay the flowers fill your heart with beauty,\nMay hope forever wipe away your tears,\nAnd, above all, may silence make you strong.” - Chief Dan George";
            tip[2] = "“If you want to relax, watch the clouds pass by if you're laying on the grass, or sit in front of the creek; just doing nothing and having those still moments is what really rejuvenates the body.” - Miranda Kerr";
        }
        //      // Mentoring Programs
        else if(n == "Plane")
        {
            tip[0] = "If you are the first in your family to attend college, congratulations on all of your achievements so far! We are honored you have chosen Ralvaria College for your post-secondary education and we hope to see you at our upcoming events and workshops in the term ahead. You belong here! Contact Us at: firstgen@school.example";
        }

        //      // Motivation
        else if(n == "AlarmClock")
        {
            tip[0] = "The old adage that most people need at least eight hours of sleep each night is absolutely true - especially for college students.";
            tip[1] = "Try to go to sleep and wake up at the same time everyday. You might think you can catch up on sleep on the weekends but ideally, you want to try to maintain a regular sleep pattern as much as possible and try not to sleep in any later than one hour longer than your latest weekday wake up time.";
            tip[2] = "Pulling an all-nighter will give you more time to study or complete projects for school but that kind of disruption to your sleep pattern may actually hurt you in the long run. It’s better to get a good night’s sleep before an exam rather than stay up and study for a few extra hours. As far as projects are concerned, your goal should be to learn to manage your time so you can complete your work at a stress-free pace.";
        }
        else if(n == "PiggyBank")
        {
            tip[0] = "Saving money for a rainy day is good advice. Skip the pizza and beer and put something aside in case you have unexpected expenses or need extra money later.";
        }
        else if(n == "Uniform")
        {
            tip[0] = "Many first generation students may find it necessary to work full or part-time while they’re in college. Try to limit amount of time at work to no more than 10 to 12 hours per week.";
        }
        else if(n == "Kite")
        {
            tip[0] = "College life can be very stressful at times. Schedule free time for participating in enjoyable activities that have nothing to do with your course load at school.";
        }
        else if(n == "Bus")
        {
            tip[0] = "If you commute to school on public transportation, you can make use of that time by reviewing your notes, reading course materials, creating and updating your to-do list or making plans for upcoming assignments. You might also spend some time relaxing by listening to music, catching up on social media or playing a few quick games.";
        }
        else if(n == "ESign")
        {
            // Eight quotes, the largest set in this method, so number must be at least 8.
            // ChangeTip wraps from the eighth back to the first.
            tip[0] = "“You learn something every day if you pay attention.” — Ray LeBlond";
            tip[1] = "“Learning is a treasure that will follow its owner everywhere.” — Chinese Proverb";
            tip[2] = "“The important thing is to never stop questioning.” — Albert Einstein";
            tip[3] = "“Learn as much as you can while you are young, since life becomes too busy later.” — Dana Stewart Scott";
            tip[4] = "“Always walk through life as if you have something new to learn and you will.” — Vernon Howard";
            tip[5] = "“Education is our passport to the future, for tomorrow belongs to the people who prepare for it today.” — Malcolm X";
            tip[6] = "“You can never be overdressed or overeducated!” — Oscar Wilde";
            tip[7] = "“Education’s purpose is to replace an empty mind with an open one!” — Malcolm S. Forbes";
        }
        else if(n == "Parking")
        {
            tip[0] = "You might find it difficult to fit regular exercise into your daily routine while you’re in school. Look for ways to become a little more active every day like parking your car farther away from your destination or by always electing to use the stairs instead of the elevator or escalator.";
        }
        else if(n == "ClosetJunk")
        {
            tip[0] = "There are plenty of thrift stores and web sites like Craigslist or UsedOttawa where you can sell your used clothing, tech items or collectables to make a few extra dollars.";
        }
        else if(n == "Residence")
        {
            tip[0] = "If you have chosen to live in residence you’ll be assigned a residence advisor (RA). The RA will try to involve each student in social activities and make connections to relevant clubs and communities on campus. You should think of your RA as one of the many informal mentors you’ll have while attending Ralvaria college.";
        }
        else if(n == "Tree"){
            tip[0] = "Part of a balanced lifestyle includes some form of spiritual health. Some might find inspiration or solace in an organized religion while others might enjoy communing with nature.";
            tip[1] = "“I have learned a lot from trees;\nSometimes about the weather,\nSometimes about animals,\nSometimes about the Great Spirits.” — Tatanga Mani “Walking Buffalo” ";
        }

        //      // Social Activity
        else if(n == "BusStop")
        {
            tip[0] = "Any kind of movement during the day is beneficial. If you use public transportation, try getting off the bus a stop or two early and walking briskly the rest of the way.";
        }
        else if(n == "Park")
        {
            tip[0] = "Connecting with fellow students from different family, cultural and academic backgrounds helps build good interpersonal skills and gives first generation students a sense of community and involvement. These skills can also translate into important career skills.";
        }

        //      // Star Scene
        else if(n == "BedroomBooks")
        {
            tip[0] = "Stop using technology 30 minutes before bedtime - no cell phone, no laptop, no e-readers. The light blocks melatonin which can help you fall asleep. Try a 30 minute wind down of relaxing music or reading a paper book to train your mind to slow down for the night.";
        }
        else if(n == "BedroomPhone")
        {
            tip[0] = "Making the adjustment to college life can be tough, so don’t be afraid to reach out for support and guidance if you are in need.";
            tip[1] = "You may not realize this, but you have been participating in an informal mentoring arrangement since the day you were born. Your parents and family members have been guiding your development as a person all of your life.";
        }
        else if(n == "BedroomPhoto")
        {
            tip[0] = "In order for you to cope with the rigors of school and the new experience of living on your own, it’s important for you to keep in touch with family and friends.";
            tip[1] = "Keeping some photos of familiar faces will be a good reminder to call  home once in a while to let them know how you’re doing and get some moral support.";
        }
        else if(n == "ClosetDoor")
        {
            tip[0] = "“There is no elevator to success. You have to take the stairs.” - Zig Ziglar";
            tip[1] = "Success is not final, failure is not fatal: it is the courage to continue that counts.” - Winston Churchill";
            tip[2] = "“Success is not the key to happiness. Happiness is the key to success. If you love what you are doing, you will be successful.” - Albert Schweitzer";
        }

    	//      // E-building
        else if(n == "Elevator")
        {
            tip[0] = "According to the fitness pyramid, in addition to aerobic, flexibility and strength exercise, you should look for ways to increase your physical activity daily such as taking the stairs instead of the elevator.";
        }
        else if(n == "EbuildBulletinBoard")
        {
            tip[0] = "Keep your eyes open for posters and fliers about college events, activities and services displayed on bulletin boards, walls and floors throughout the campus.";
        }
        // Student Service
        else if(n == "WaterFountain")
        {
            tip[0] = "Not only is good old natural H2O essential to life and thirst-quenching, it’s also a whole lot cheaper than buying sugary sodas or caffeinated energy drinks. Carry a stainless steel water bottle around with you and fill it up whenever it’s empty.";
        }
    	else if(n == "ScDoor")
        {
            tip[0] = "The Spiritual Centre at Ralvaria College exists to provide a collaborative environment of positive spiritual and religious engagement, diversity and respect. The Spiritual Centre strives to serve, support, nurture and celebrate the spiritual and religious well-being of all people within the Ralvaria College community.";
        }
    	else if(n == "SsDoor")
        {
            tip[0] = "Need a quiet place to study? The Students' Association has provided students with a silent, comfortable place to relax and study. The Silent Study Lounges are located in A-118 across from the Ralvaria Fitness Zone and E210 in the new student commons building. The Silent Study Lounges are open Monday to Friday from 7:00 a.m. to 9:00 p.m. and Saturday to Sunday 10:00 a.m. to 6:00 p.m.";
        }
    	else if(n == "CcDoor")
        {
            tip[0] = "The Students' Association will help fund clubs and communities on campus. To receive Club Funding, you must first have your group recognized by the Students' Association. The updated registration forms are available at the start of each school term.";
        }    
    	else if(n == "EbuildClock")
        {
        	// Assigned out of order, but display order follows the index, so the index 0 text is
        	// still shown first.
        	tip[1]  = "Social integration is an important part of the college experience. Participating in student clubs or organizations, attending campus programs and developing friendships with other students can greatly increase your chances of achieving success in college.";
            tip[0] = "Many First-generation students are more likely to live and work off-campus and may take classes part-time while working full-time which may limit the amount of time they spend on campus. See if you qualify for financial aid, grants or scholarships so you can spend less time working and more time enjoying your experience here at Ralvaria. ";
        }
    	else if(n == "WcDoor")
        {
            tip[0] = "The Welcome Centre is your one-stop shop for Student Support Services. We’re here to help students face the challenge of college. Stop by to schedule an appointment";
        }
    	else if(n == "CsDoor")
        {
            tip[0] = "When you need to talk, we’re here to listen. Counselling Services offers caring, confidential, professional help at no cost. If you’re experiencing distress, confusion, career indecision or disappointing grades, you might be interested in relief, clarity, hope and understanding.";
        }
    	else if(n == "CsdDoor")
        {
            tip[0] = "The team at the Centre for Accessible Learning (CAL) is delighted that you’re considering or have chosen Ralvaria College for your post-secondary education. We’re committed to ensuring that you have equal access to all educational opportunities and hope that you will take advantage of our excellent services and resources.";
            tip[1] = "The CAL provides academic accommodations and educational support services for students with documented disabilities applying to or attending Ralvaria College. With close to 10% of the student population registering for services, our goal is to provide the necessary accommodations to equalize the opportunity for students to meet their essential course or program requirements.";
            tip[2] = "Services are confidential, free and voluntary. Students are, however, required to self identify in order to access services. We are mandated by the Human Rights Commission’s Guidelines for Accommodating Persons with Disabilities, the Ontario Human Rights Code and Ralvaria College Policy AC01.";
        }

    	//  Classroom
    	else if(n == "ClassroomBulletinBoard")
        {
            // Seven entries, indexes 0 to 6, so the counter runs from 1/7 to 7/7.
            tip[0] = "“I am not a teacher, but an awakener.” ― Robert Frost";
            tip[1] = "“The love of learning, the sequestered nooks, And all the sweet serenity of books” ― Henry Wadsworth Longfellow";
            tip[2] = "“Live as if you were to die tomorrow. Learn as if you were to live forever.” ― Mahatma Gandhi";
            tip[3] = "“Education is the kindling of a flame, not the filling of a vessel.” ― Socrates";
            tip[4] = "“In learning you will teach, and in teaching you will learn.” ― Phil Collins";
            tip[5] = "“Any fool can know. The point is to understand.” ― Albert Einstein";
            tip[6] = "“The more that you read, the more things you will know. The more that you learn, the more places you'll go.” ― Dr. Seuss, I Can Read With My Eyes Shut!";
        }
    	else if(n == "Chalkboard01")
        {
            // Seven test-taking tips here, so the caller must pass at least 7 for this name.
            tip[0] = "Keep a positive attitude throughout the whole test and try to stay relaxed. If you start to feel nervous take a few deep breaths to relax.";
            tip[1] = "When you first receive your test, do a quick survey of the entire test so that you know how to efficiently budget your time.";
            tip[2] = "Do the easiest problems first. Don't stay on a problem that you are stuck on, especially when time is a factor.";
            tip[3] = "Do the problems that have the greatest point values next.";
            tip[4] = "Pace yourself, don't rush . Read the entire question and pay attention to the details.";
            tip[5] = "If you don't know an answer, skip it. Go on with the rest of the test and come back to it later. Other parts of the test may have some information that will help you out with that question.";
            tip[6] = "If you have time left when you are finished, look over your test. Make sure that you have answered all the questions.";
        }
    	else if(n == "Chalkboard02")
        {
            tip[0] = "Assignment handouts are like your contract with the professor. They tell you why you’re about to do the work, what to actually do, what to submit and how to hand the material in, when it’s due and how much of your grade the assignment is worth.";
            tip[1] = "To ensure you receive full marks, read the handout carefully and thoroughly, ask your professor to clarify any details or instructions you don’t understand and check your work against the handout before you submit it for grading.";
        }
    	else if(n == "ClassroomComputer")
        {
            tip[0] = "Your professor knows that each student is hardwired to receive, process and store information in their brain differently - we call these modalities ‘learning styles’. The best way for professors to make sure they reach every student is to provide the course material in a variety of media such as slide shows, videos, photos, diagrams and charts, discussions and hands on activities.";
            tip[1] = "Adapt to your instructor’s teaching style by converting their course material to your preferred learning style. Download Ralvaria college’s MindWorks App to learn more about learning styles and study aids.";
        }
    	else if(n == "TeacherStation")
        {
            tip[0] = "Begin professional networking by getting to know your instructor. Many of Ralvaria college’s instructors also work in their field of expertise. Some may be willing to write letters of recommendation based on your scholastic achievement and work ethic, others may even recommend you for a job when contacted by local businesses looking to hire senior students or recent graduates.";
        }
    	else if(n == "ClassroomLaptop")
        {
            tip[0] = "Using your laptop is a fast and simple way to take notes, view digital course materials and look up key information for discussion. Try not to abuse the fact that you’re seated in front of a computer to engage in social media or other non course-related material. If you know you can’t resist the temptation to stray from the subject at hand, leave the laptop at home, disable your wi-fi or take notes by hand.";    
        }
    	else if(n == "ClassroomNotebook")
        {
            tip[0] = "Develop your own system for taking notes. You might try creating an outline or numbering your paragraphs, using a mind-map or charts and graphs. Experiment with the way that best reflects how you listen, think and process the information.";
            tip[1] = "Review your notes after each lecture. Try summarizing the information in your own words to ensure you understand it. Not only will this activity help you remember the material but frequently reviewing your course material over a long period of time is the best way to prepare for tests and exams.";
        }
    	else if(n == "ClassroomPhone")
        {
            tip[0] = "You might think you are a good multitasker but the truth is if you’re using your mobile phone during class lectures to text, surf the web or visit social media sites, you will take fewer notes, remember less information and perform worse on tests. Do yourself a favor and lock your phone during class time and focus on getting the education you paid for.";
        }
    	else if(n == "ClassroomScreen")
        {
            tip[0] = "You can access your course websites through Ralvaria College’s Learning Management System ‘Blackboard’ by logging in from www.school.example/current-students.";
            tip[1] = "Here you will find invaluable information for each of your credit courses such as the instructor’s contact information, approved course outline, announcements including course updates, class cancellations, room changes, assessment dates and other relevant information.";
            tip[2] = "Your course website will also contain course notes, materials, presentations and other resources required by students to be successful in the course.";
            tip[3] = "On Blackboard you can also find up-to-date progress and assessment results through the use of the Grade Centre. You’ll also find links to eText if applicable, course assignments and online quizzes, tests or exams where applicable.";
        }
    	else if(n == "DvdPlayer")
        {
            tip[0] = "It’s no joke, laughter really is a great way to relieve stress. The next time you begin feeling the pressure of deadlines or evaluations, take a break and watch one of your favourite comedic films.";
            tip[1] = "Having a good laugh enhances your intake of oxygen-rich air which stimulates your heart, lungs and muscles and increases endorphins that are released by your brain - all of which help to reduce some of the physical symptoms of stress.";
        }

    	//  LivingRoom
    	else if(n == "BoardGames")
        {
            tip[0] = "It’s important to maintain a healthy balance of work and play while you’re in school. Hosting a game night is a great way to socialize with old and new friends from school - it’s entertaining and free!";
        }
    	else if(n == "AshTray")
        { 
            tip[0] = "Not only is smoking incredibly bad for your health, it’s also a very expensive habit to maintain on a student’s budget. If you’re a smoker who is interested in quitting, ask your doctor or visit the Health Services Centre on campus for guidance and support. Remember, it’s never too late to stop and you can reverse most of the adverse affects of smoking once you quit. ";
        }
    	else if(n == "CableBox")
        {
            tip[0] = "Most college students have to live on a tight budget. One way to save a few dollars each month is to opt for a less expensive cable package, at least while you’re in school. Once you graduate and land your dream job, you’ll easily be able to afford the deluxe package!";
        }
    	else if(n == "GameConsole")
        {
            tip[0] = "If you have course work on your agenda and feel the urge to play your favorite game, try limiting yourself to two lives or two levels then get  back to work. Using game time as a reward for completing tasks for school might work well as a motivator.";
        }
    	else if(n == "Headphone")
        {	
            tip[0] = "Music has a unique link to our emotions so it makes sense that listening to slow, quiet relaxing music can have a beneficial effect on our minds and bodies.";
            tip[1] = "The calming effect of listening to music can slow the heart rate, lower blood pressure and decrease levels of stress hormones. When you’re less stressed, you’re more productive so try to incorporate some time for music into your busy life and reap the rewards.";
        }
    	else if(n == "TV")
        {
            tip[0] = "Just like your favorite television show is scheduled for the same time each time of day or day of the week, you should try to schedule regular time periods for doing homework and studying. Having a regular routine and sticking to it is a great strategy for staying motivated!";
        }
    	else if(n == "Vacuum")
        {
            tip[0] = "The physical fitness pyramid suggests that you accumulate at least 30 minutes of physical activity most days of the week through methods such as gardening, raking leaves, mowing the lawn and even cleaning your house. Next time you have to vacuum, remember you’ll be getting a workout at the same time!";
        }
    	else if(n == "Backpack")
        {
            tip[0] = "Be prepared! Have a dedicated notebook or binder for each subject. Always bring writing implements in addition to your laptop in case the instructor requires you to write as part of an in-class assignment.";
        }
    	else if(n == "ClassroomDesk")
        {
            tip[0] = "If your instructor allows you time in class to begin working on homework, assignments and projects, try to take advantage of that time to get started right away. It might be tempting to leave class early if you’re given the option but take advantage of the fact that you’re already in class with the tools and materials at hand to make some progress on your coursework.";
        }
    	else if(n == "ClassroomClock")
        {
            tip[0] = "Give yourself enough time in the morning and between classes to arrive on time. If you’re a little early, use the time to ask the professor questions, get to know some of your classmates and get your materials together so you’re fully prepared and not distracted when the class starts. On those rare occasions where you are late, enter the class quietly and  try not to make a big scene.";
        }

    	//  Hallway
    	else if(n == "VendingMachine01")
        {
            tip[0] = "Plan ahead for times when you’re hungry and the campus restaurants and cafeteria are closed. Keep some healthy snack choices in your backpack or locker to tide you over until you can get a proper meal.";
            tip[1] = "If you do have to purchase snacks from vending machines, try to choose those which are high in fibre and protein and low in sugar, fat and sodium. Bottom line, avoid candy and potato chips, opt for products with nuts and seeds, granola bars or baked chips and pretzels instead.";
        }
    	else if(n == "VendingMachine02")
        {
            tip[0] = "If you’re thirsty, do yourself, your wallet and the environment a favor and drink water from the water fountain - or bring a stainless steel water bottle from home and fill it up as needed while on campus.";
            tip[1] = "Caffeinated soft drinks do not deliver the same antioxidants as tea and coffee and contain lot’s of sugar which increases risk of hypertension and high blood pressure.";
            tip[2] = "Many so called ‘energy’ drinks have five times the amount of caffeine found in a single cup of coffee along with other herbal stimulants and an unhealthy amount of sugar. The short-term burst of energy from these drinks is outweighed by the harm to your health from long-term overuse of caffeine and consumption of sugar.";
        }
    	else if(n == "CampusMap")
        {
            tip[0] = "You can contact the Student Recruitment office to arrange for an orientation tour of any of Ralvaria’s campuses before school starts or anytime afterwards!";
            tip[1] = "You can even arrange for a custom tour for your program to explore the buildings and locations that matter most to you.";
            tip[2] = "Invite your family to join you in touring the campus. Getting familiar with Ralvaria’s campuses will give your family a frame of reference when you share your experiences about school.";
        }
    	else if(n == "CampusBulletinBoard01")
        {
            // The <b> tags are rich-text markup. A UI Text with rich text enabled shows them as
            // bold rather than as literal characters.
            tip[0] = "<b>Campus Recreational Sports</b> are organized for students within a fair play environment. The Athletic Department offers a wide variety of leagues, tournaments and off campus activities throughout the academic year.";
        }
    	else if(n == "CampusBulletinBoard02")
        {
            tip[0] = "<b>The Fitness Zone</b> is a state-of-the-art fitness centre, located on the Woodroffe Campus, dedicated to enhancing your quality of life through physical fitness. Certified Personal Trainers are available to help you reach your fitness goals, and push you to the next level. Memberships are available to students, Ralvaria College employees, and the community.";
        }
    	else if(n == "ThunderPoster")
        {
            tip[0] = "Ralvaria College also has a varsity sports program called <b>Thunder Varsity Sports</b>. If you enjoy watching sports and are looking for ways to socialize and enhance your college experience, come out and support the Thunder!";
        }
    	else if(n == "DisplayCase")
        {
            tip[0] = "The Ralvaria Commons Theatre on the Ralvaria College Woodroffe campus hosts student events, a mix of theatre, live music, guest speakers, dance and more.";
        }
    	else if(n == "Atm")
        {
            tip[0] = "It’s important to balance the convenience of a credit, debit or AC Card with the costs or using them and risks involved in losing them or having someone use them without authorization.";
            tip[1] = "If your debit card allows you to access bank accounts with money for tuition and living expenses, you’ll have to exercise some restraint when making withdrawals so as not to put yourself in financial jeopardy.";
            tip[2] = "Fees can be steep and frequent for students using credit and debit cards, including a variety of per-swipe fees, inactivity fees, overdraft fees, ATM fees, and fees related to reloading prepaid cards.";
            // Fourth entry, so the caller must pass at least 4 for "Atm".
            tip[3] = "Be careful to shield your PIN number from those behind you when using ATM machines, and be on the lookout for 'skimmers', or fake card readers attached to the machine that retain cardholder account information for thieves.";
        }
    	else if(n == "ItsHelpCentre")
        {
            tip[0] = "New students can access the Student Survival Guide online library of computer tutorial videos at: www.school.example/itshelp/new-students.";
            tip[1] = "The ITS Help Centre can answer important questions about network accounts and passwords, downloading eTextbooks, using Blackboard and connecting to the college’s wireless network using ACSecure.";
        }
        //  AcademicValue
            		else if(n == "ProgramDoor")
        {
            tip[0] = "You should get to know your program coordinator and consider them as one of your Academic Advisors and mentors during your time here at Ralvaria College.";
            tip[1] = "Often, parents of first generation students find their child’s education a mystery. In many situations it becomes the responsibility of the program coordinator to help these first generation parents identify the best ways to support their students.";
        }
    	else if(n == "PtSign")
        {
            tip[0] = "The Ralvaria Peer Tutoring Centre matches current students who are having academic difficulties with trained students for one-to-one tutoring.";
            tip[1] = "If a match is available, sessions could start within as little as 48 hours. The Peer Tutoring Centre is designed to help students with course-specific difficulties. This service offered to all Ralvaria College students and is located in room C102.";
            tip[2] = "The hourly tutoring fee is $6.00 per hour. Students with severe financial hardship can apply to the Peer Tutoring Centre for financial support. The First Generation Network sponsors First Gen students with up to 20 hours of free peer tutoring services per semester.";
            // PtSign also fills four slots, 0 through 3.
            tip[3] = "All tutors must have graduated with at least a B+ grade in the course they are tutoring and receive a recommendation from their professor stating the student has a strong understanding of the course material. If you’re qualified to be a peer tutor, you can earn $12.00 per hour.";
        }
    	else if(n == "LibraryFrontWall")
        {
            tip[0] = "All of Ralvaria College’s campus libraries serve Students, Faculty, Staff and community members by providing designated study areas, collections of reserves including; select textbooks, laptops, periodicals, audio-visual resources and books.";
        }
    	else if(n == "LockerBuddy")
        {
            tip[0] = "The College makes lockers available to students to facilitate the daily storage of their learning materials and items related to their studies. Keep it organized and tidy and consider getting a small  locker-sized whiteboard to write yourself reminders of important information.";
        }
    	else if(n == "FaSign")
        {
            tip[0] = "Ralvaria College’s Financial Aid and Student Awards staff are available to answer your questions, guide you with applications and forms, provide information about assistance programs and listen to your concerns about financing your education. We can help you in-person, or by telephone, e-mail, fax or mail.";
            tip[1] = "We administer federal and provincial student loan programs, scholarships and bursaries, which include general and program-related bursary funding from money donated by the College, individuals, companies and other organizations.";
            tip[2] = "In partnership with the provincial government, Financial Aid administers the Student Access Guarantee, which ensures students in financial need have assistance to cover the cost of their tuition, books and mandatory college fees. This financial aid is provided through bursaries, scholarships and campus employment programs.";

        }
    
    	//  Kitchen
    	else if(n == "KitchenMicrowave")
        {
            tip[0] = "Frozen prepared meals may be cheap and convenient but are not as healthy as home cooked meals. If you do opt for these frozen meals, select those that provide at least one serving of vegetables and contain a source of lean protein such as chicken breast or fish and a whole grain such as brown rice or whole-wheat pasta. Read the nutrition facts label and avoid items high in sodium, sugar and saturated fat.";
        }
    	else if(n == "Cookbooks")
        {
            tip[0] = "Cooking your own food is always going to be cheaper and healthier than the alternatives. If you’re new to making your own meals, find someone who also likes to cook and take turns preparing meals."; 
        }
    	else if(n == "KitchenTablet")
        {
            tip[0] = "There are a host of websites with recipes that are perfect for college students on tight budgets.";    
        }
    	else if(n == "ShoppingList")
        {
            tip[0] = "If you’ve ever gone shopping while you’re hungry, you know that you have a tendency to overbuy. Planning meals ahead of time and bringing a shopping list will limit your spending to just what you need for the week and get your shopping done is less time.";
        }
    	else if(n == "KitchenTable")
        {
            tip[0] = "Mealtime is a great opportunity for you to share the experiences of the day with family. Building and maintaining strong family communication will benefit everyone.";
            tip[1] = "If your parents did not attend college or university, they may not realize how stressful post-secondary schooling is. They may not even understand the terminology associated with campus life. If you live with your parents, use mealtime as an opportunity to tell them about what’s going on at school and give them the chance to share your college experience.";
        }
    	else if(n == "WaterBottle")
        {
            tip[0] = "Your brain is 90% water and so it’s very important that you stay hydrated to maintain effective brain function. A good tip is to purchase a stainless steel water bottle that you can bring to school and refill throughout the day. It’s cheaper than buying water and is better for the environment.";
        }
    	else if(n == "CoffeeMachine")
        {
            tip[0] = "Most of us can’t begin our day without a strong cup of coffee. Did you know that scientists have found that caffeine has a positive effect on long-term memory? Studies suggest that consuming as little as one strong cup of coffee a day can have cognitive-enhancing effects, strengthen memories and make them resistant to forgetting.";
        }
    	else if(n == "Kettle")
        {
        	tip[0] = "All teas contain beneficial antioxidants which can work wonders on your gray matter. Green tea has higher levels of these antioxidants and has been shown to improve short-term working memory and increase the production of new brain cells. Besides that, tea has a calming effect and may be a better choice than coffee for staying alert without disrupting sleep patterns.";
        }
    	else if(n == "KitchenCoffeeMug")
        {
            tip[0] = "Make your own coffee. While coffee shops are convenient, they charge hefty prices that really add up over time."; 
        }
    	else if(n == "KitchenCalendar")
        {
            tip[0] = "Very few college students make it through their programs without some kind of calendaring system. It doesn’t matter whether you use a paper calendar, a PDA or some calendaring software as long as it works for you and your schedule.";
        }
    	else if(n == "GroundMail")
        {
            tip[0] = "Always pay your bills on time to avoid interest and late fees.";
            tip[1] = "If you have a credit card, pay it off as quickly as possible. It’s good to establish credit, but a bad credit score follows you everywhere.";
        }
    	else if(n == "CouponBoard")
        {
            tip[0] = "Watch for advertised specials and grocery coupons in your weekly neighborhood flyer.";
        }    
    	else if(n == "KitchenClock")
        {
            tip[0] = "The word breakfast literally means to “break the fast”. If you eat dinner about 6 p.m. and breakfast at around 7 a.m. your body has been fasting for over 12 hours. In order for your body and mind to be properly prepared to do it’s job for you at school, take the time to start your day off with a nutritional meal.";
        }
    	else if(n == "VitaminBottle")
        {
            tip[0] = "If you’re like most college students, you might find yourself living on ramen noodles or other ‘just add water’ meal-in-a-box products. While these types of meals are certainly inexpensive, they may not offer much in the way of nutrition. If your diet is missing key nutrients and essential vitamins, consider taking a daily vitamin supplement in addition to your regular meals.";

        }
    	else if(n == "KitchenBlender")
        {
            tip[0] = "Too pressed for time to sit down for a proper meal? Try throwing some frozen or fresh fruit, milk or juice, protein powder or liquid egg substitute into a blender for a healthy meal on the run.";
        }

    	//  LivingArea
    	else if(n == "LivingRoomClock")
        {
            tip[0] = "Schedule time for relaxing and socializing as well. If you make sure that all of your tasks for college are scheduled during the week, the remainder of the time is yours to do with as you please. This ‘structured’ down-time will be even more enjoyable knowing that you’re not supposed to be doing anything else.";
        }
    	else if(n == "CupboardSnacks")
        {
            tip[0] = "Choose snack foods that are lower in fat, sugar or salt (sodium). Select snacks with lots of fibre (like whole-grain breads and nuts) to help you feel full longer.";
            tip[1] = "Smart snacks will keep you energized and satisfied throughout the day. Try to build each snack from at least two of the four food groups: vegetables and fruit, grainproducts, milk and alternatives, meat and alternatives.";
            tip[2] = "Bringing healthy snacks from home is not only good for you but is less expensive than buying them from a vending machines. You might be tempted to leave campus early if you’re starving so plan ahead and make sure you make smart nutrition choices.";
        }
    	else if(n == "Freezer")
        {
            tip[0] = "If you find it too time consuming to prepare home cooked meals every night, try making a big batch of something like soup, spaghetti or lasagna and freeze individual meal sized portions for later.";
        }
    	else if(n == "FridgeTopShelf")
        {
            tip[0] = "Please drink responsibly and in moderation!";
            tip[1] = "Reaching the age of majority, increased freedom and socializing with friends are all factors that might contribute to an increase in alcohol consumption while young adults are in college.";
            tip[2] = "An alarming number of college students engage in binge drinking and may be at a particular risk for experiencing a blackout which may put them in dangerous situations.";
            // FridgeTopShelf fills four slots, so number must be at least 4 for it.
            tip[3] = "Binge drinking for a typical adult is defined as consuming five or more drinks in about 2 hours for men, or four or more drinks for women.";
        }
    	else if(n == "FridgeMiddleShelf")
        {
            tip[0] = "Research shows that brain cells change with age so eating dietary antioxidants can help minimize the free radicals that may cause cell damage. Some common antioxidants fruits and vegetables are blueberries, blackberries, broccoli and red bell peppers.";
        }
    	else if(n == "FridgeBottomShelf")
        {
            tip[0] = "Of the solid matter in the brain, 60% is fat. These polyunsaturated fats help maintain flexible dynamic membranes that are able to transmit and receive information as well as other vital brain functions. The best fats to consume are omega-3 oils from fish and dark leafy greens.";
        }
    }

	/// <summary>
	/// Opens the card for this object and must follow ClickedObject, which fills tip and arms the
	/// close button. It locks the camera, tags the checkmark, fades in the dim background and shows
	/// the first tip. It then applies the category art, slides the card up to the target and sets
	/// up the arrows when there is more than one tip.
	/// </summary>
	public void MoveTipCard()
    {
    	// Background clicks close the card only after 0.85 s. HideTipCard cancels this pending
    	// call, so closing early never leaves a background listener pointing at this card.
    	Invoke("AddListener", 0.85f);

    	// Disable Award Icon
    	award.GetComponent<Image>().enabled = false;

        // Blocks the hover checks in OnMouseEnter for every ObjectTip using this camera; this
        // class never sets the lock back to false.
        camScript.camLock = true;

        // Only objects with an Animation assigned get animated set, which HideTipCard needs before
        // it plays anything.
        if(anim != null)
        {
            animated = true;
        }

        // Stops the repeating hover pulse that OnMouseEnter started, so the object stops pulsing
        // while its card is open.
        CancelInvoke ("HoverAnimation");

        clicked = true;

        // Tagging lets HideTipCard find this checkmark among all objects tagged Checked.
        if(checkmark != null)
        {
            checkmark.tag = "Checked";
        }

        // Turn UI on
        uiBG.enabled = true;
        // Fades the background from transparent to 70% opacity over one second, ignoring time
        // scale.
        uiBG.CrossFadeAlpha(0.7f, 1f, true);

		// Tip setup
		if(tip != null)
		{
			// Every open restarts at the first tip, whatever position the card was left on last
			// time.
			tipPosition = 0;
			tipText.text = tip[0];
		}
		else
		{
			// With no tips built, a one-slot array holds a null entry. Its length of 1 sends the
			// code below down the single-tip path, and tipText keeps the text it had before.
			tip = new string[1];
		}
		
		// UI stuff
		tipCard.GetComponent<Image>().CrossFadeAlpha(1f,0f,true);

        // Set card art by category
        if(cat == Category.academics)
        {
			// Sprites are loaded by name from a Resources folder on every open. If a name is
			// missing, Load returns null and the as-cast leaves the image with no sprite.
			topUi.sprite = Resources.Load("Academics_header", typeof(Sprite)) as Sprite;
			botUi.sprite = Resources.Load("Academics_footer", typeof(Sprite)) as Sprite;
			bodyUi.sprite = Resources.Load("Academics_body", typeof(Sprite)) as Sprite;
        }
        else if(cat == Category.family)
        {
			topUi.sprite = Resources.Load("Family_header", typeof(Sprite)) as Sprite;
			botUi.sprite = Resources.Load("Family_footer", typeof(Sprite)) as Sprite;
			bodyUi.sprite = Resources.Load("Family_body", typeof(Sprite)) as Sprite;
        }
        else if(cat == Category.finances)
        {
			topUi.sprite = Resources.Load("Finance_header", typeof(Sprite)) as Sprite;
			botUi.sprite = Resources.Load("Finance_footer", typeof(Sprite)) as Sprite;
			bodyUi.sprite = Resources.Load("Finance_body", typeof(Sprite)) as Sprite;
        }
        else if(cat == Category.lifestyle)
        {
			topUi.sprite = Resources.Load("Lifestyle_header", typeof(Sprite)) as Sprite;
			botUi.sprite = Resources.Load("Lifestyle_footer", typeof(Sprite)) as Sprite;
			bodyUi.sprite = Resources.Load("Lifestyle_body", typeof(Sprite)) as Sprite;
        }
        else if(cat == Category.mentoring)
        {
			topUi.sprite = Resources.Load("Mentoring_header", typeof(Sprite)) as Sprite;
			botUi.sprite = Resources.Load("Mentoring_footer", typeof(Sprite)) as Sprite;
			bodyUi.sprite = Resources.Load("Mentoring_body", typeof(Sprite)) as Sprite;
        }
        else if(cat == Category.motivation)
        {
			topUi.sprite = Resources.Load("Motivation_header", typeof(Sprite)) as Sprite;
			botUi.sprite = Resources.Load("Motivation_footer", typeof(Sprite)) as Sprite;
			bodyUi.sprite = Resources.Load("Motivation_body", typeof(Sprite)) as Sprite;
        }
        else if(cat == Category.quotes)
        {
			topUi.sprite = Resources.Load("Quotes_header", typeof(Sprite)) as Sprite;
			botUi.sprite = Resources.Load("Quotes_footer", typeof(Sprite)) as Sprite;
			bodyUi.sprite = Resources.Load("Quotes_body", typeof(Sprite)) as Sprite;
        }
        else if(cat == Category.social)
        {
			topUi.sprite = Resources.Load("Social_header", typeof(Sprite)) as Sprite;
			botUi.sprite = Resources.Load("Social_footer", typeof(Sprite)) as Sprite;
			bodyUi.sprite = Resources.Load("Social_body", typeof(Sprite)) as Sprite;
        }

        camScript.camLock = true;

        // iTween moves only the y coordinate to the target's world y, over 1 s with a cubic
        // ease-out; x and z stay where they are.
        iTween.MoveTo(tipCard.gameObject, iTween.Hash("y", tipCardTarget.transform.position.y, "time", 1, "easeType", iTween.EaseType.easeOutCubic));
        // Category and found labels are hidden instantly; nothing in this method fades them back
        // in.
        categoryText.CrossFadeAlpha(0f, 0f, true);
        foundText.CrossFadeAlpha(0f, 0f, true);

        // Change tip arrow depending if there are multiple tips
        if(tip.Length != 1)
        {
            // Shows the counter for the first tip, for example "1/3" for three tips, since
            // tipPosition was reset to 0 above.
            numberOfTipCard.text = (1 + tipPosition) + "/" + tip.Length;
            // The buttons are shared by every instance, so old listeners are removed before new
            // ones are added. Without that, a click would also page the tips of cards opened
            // earlier.
            nextButton.onClick.RemoveAllListeners();
			backButton.onClick.RemoveAllListeners();
			
			// The delegates call this instance's ChangeTip, so the arrows page through this
			// object's tip array.
			nextButton.onClick.AddListener( delegate{ ChangeTip(true); } );
			backButton.onClick.AddListener( delegate{ ChangeTip(false); } );
						
            numberOfTipCard.CrossFadeAlpha(1f,0f,true);
			// Uses the cached references because GameObject.Find, used in the single-tip branch,
			// cannot locate the buttons once they are inactive.
			nextObj.SetActive(true);
			backObj.SetActive(true);
        }
        else
        {
            // Listeners are cleared here too, so arrows left over from a previous multi-tip card
            // cannot page this one.
            nextButton.onClick.RemoveAllListeners();
			backButton.onClick.RemoveAllListeners();
			// Hiding the counter instantly leaves nothing on the card to hint at paging.
			numberOfTipCard.CrossFadeAlpha(0f,0f,true);

            // Find returns null for an inactive object, so this check skips SetActive when an
            // earlier single-tip card already hid the button.
            if(GameObject.Find("NextButton"))
            {
                GameObject.Find("NextButton").SetActive(false);
            }

            if(GameObject.Find("BackButton"))
            {
                GameObject.Find("BackButton").SetActive(false);
            }
        }
    }

    /// <summary>
    /// Closes the card. ClickedObject wires it to the close button and AddListener wires it to a
    /// background click. It clears both sets of listeners, reveals checked markers, slides the card
    /// off screen and schedules DelayHide. On the first close after an animated open, it also plays
    /// the animation and any window effects.
    /// </summary>
    public void HideTipCard()
    {
        // remove close btn listener
        closeButton.onClick.RemoveAllListeners(); 

        // Remove background listener
        GameObject.Find("UIBackground").GetComponent<Button>().onClick.RemoveAllListeners();
        // Cancels a pending AddListener when the card closes within 0.85 s of opening.
        CancelInvoke("AddListener");

        // Turn off UI BG
        uiBG.CrossFadeAlpha(0f,1f,true);
        // Disabling the Image stops it drawing and receiving raycasts, so the background no longer
        // catches clicks meant for the scene.
        uiBG.GetComponent<Image>().enabled = false;

        // Toggle renderer back on
        if(GameObject.FindGameObjectWithTag("Checked"))
        {
            // Every object tagged Checked gets its renderer turned on, not just this object's
            // checkmark. Each of them must carry a Renderer, or GetComponent returns null and the
            // assignment throws.
            GameObject[] go = GameObject.FindGameObjectsWithTag("Checked");
            for (int i = 0; i < go.Length; i++)
            {
                go[i].GetComponent<Renderer>().enabled = true;
            }
            // Untagging means later hides of other cards won't pick this checkmark up again; its
            // renderer simply stays on.
            if(checkmark != null)
            {
                checkmark.tag = "Untagged";
            }
            
        }
        

        // Hide tip
        camScript.camLock = true;
        // Slides the card down to world y of -10 over 0.5 s. DelayHide, scheduled for 0.65 s, runs
        // after the move has finished.
        iTween.MoveTo(tipCard.gameObject, iTween.Hash("y", -10, "time", 0.5f, "easeType", iTween.EaseType.easeOutCubic));
        Invoke("DelayHide", 0.65f);

    // Play Animation
        if(animated && !alreadyPlayed)
        {
            // Plays the default clip once per object. This class only ever sets alreadyPlayed to
            // true, so later opens and closes skip this block.
            anim.Play();
            animated = false;
            alreadyPlayed = true;

            // The window effects depend on the animation: a window object without an Animation
            // never reaches this branch, and its flag stays raised.
            if(window)
            {
                window = false;

                // Started by method name, which StopCoroutine also uses inside WindowSound.
                StartCoroutine("WindowSound");

                // Bedroom rooms report window room 2 to the camera; every other room reports 1.
                if(room == Room.Bedroom)
                {
                    camScript.setWindowRoom(2);
                }
                else
                {
                    camScript.setWindowRoom(1);
                }

                // WindowShadow is looked up by name only at this point and fades to transparent
                // over one second.
                GameObject.Find("WindowShadow").GetComponent<Image>().CrossFadeAlpha(0f,1f, true);
            }
            
        }
    }

    /// <summary>
    /// Plays the window-open clip once and then stops it. The loop body runs a single time because
    /// play becomes true at its end. It waits for the clip's length in scaled time, since
    /// WaitForSeconds follows Time.timeScale, then one more frame before finishing.
    /// </summary>
    IEnumerator WindowSound()
    {
        StopCoroutine("PlaySound");
        bool play = false;
        float duration = 0f;

        while(!play)
        {
            windowSound.Play();
            // Clip length in seconds; a 1.5 s clip, for example, holds the coroutine for 1.5 s
            // before Stop is called.
            duration = windowSound.clip.length;

            yield return new WaitForSeconds(duration);
            windowSound.Stop();
            yield return null;

            play = true;
        }
        
        StopCoroutine("WindowSound");
        
    }

    // Finish hiding the tip card
    void DelayHide()
    {
        // Fade out tip card
        tipCard.GetComponent<Image>().CrossFadeAlpha(0f, 1f, true);
		
    // Update stats
    	score.CheckItems();
		// The score is rechecked first, then the category goes to TopUI as its enum name:
		// Category.lifestyle becomes "lifestyle", matching the lowercase members declared above.
		topui.UpdateProgressBar(this.gameObject.GetComponent<ObjectTip>().cat.ToString());
    }

    /// <summary>
    /// Sets the background height to 5.5 times the tip text rect's height and keeps its width, so a
    /// text height of 40 gives 220. It scales sizeDelta.y, which equals the rect's height only when
    /// its anchors don't stretch vertically.
    /// </summary>
    private void ResizeCard()
    {
        tipCardBg.sizeDelta = new Vector2(tipCardBg.sizeDelta.x, tipText.rectTransform.sizeDelta.y * 5.5f);
    }
    
    // Change tip based on if user wants to go back or forward
    void ChangeTip(bool next)
    {
        // Forward wraps from the last tip to the first: with 3 tips, position 2 goes to 0 and the
        // counter reads "1/3".
        if(next)
        {
            // Moving forward is allowed while a next index exists; with 3 tips that means
            // positions 0 and 1.
            if(tip.Length > tipPosition+1)
            {
                tipPosition = tipPosition+1;
                tipText.text = tip[tipPosition];
            }
            else
            {
                tipPosition = 0;
                tipText.text = tip[tipPosition];
            }
        }
        else
        {
            // Backward wraps from the first tip to the last: with 3 tips, position 0 goes to 2 and
            // the counter reads "3/3".
            if(0 <= tipPosition-1)
            {
                tipPosition = tipPosition-1;
                tipText.text = tip[tipPosition];
            }
            else
            {
                tipPosition = tip.Length-1;
                tipText.text = tip[tipPosition];
            }
        }
        // The counter is one-based while tipPosition is zero-based.
        numberOfTipCard.text = (tipPosition + 1) + "/" + tip.Length;
    }

    /// <summary>
    /// Called every 0.6 s by InvokeRepeating from OnMouseEnter. Each cycle grows scaleGrp at 0.1 s
    /// and shrinks it at 0.3 s. ScaleMinus then schedules ChangeAnimation at 0.5 s to allow the
    /// next cycle, so one cycle fits inside each 0.6 s repeat.
    /// </summary>
    private void HoverAnimation()
    {
        // A repeat that arrives before the previous cycle reopened the gate is skipped, which
        // keeps each grow paired with a shrink.
        if(finishAnimation)
        {
            finishAnimation = false;
            // Plain Invoke calls are not cancelled by the CancelInvoke("HoverAnimation") calls, so
            // a cycle that has started always finishes.
            Invoke("ScaleAdd", 0.1f);
            Invoke("ScaleMinus", 0.3f);
            
        }
    }

    /// <summary>
    /// Adds scaleFactor/10000 to each axis over 0.2 s; with the default of 100 that is 0.01, so a
    /// scale of 1 becomes 1.01.
    /// </summary>
    private void ScaleAdd()
    {
        if(highlight != null && scaleGrp != null)
        {
            iTween.ScaleAdd(scaleGrp, new Vector3(scaleFactor/10000,scaleFactor/10000,scaleFactor/10000), 0.2f);
        }
    }
    /// <summary>
    /// Removes the same amount over 0.2 s, so after both tweens the scale is back where the cycle
    /// started.
    /// </summary>
    private void ScaleMinus()
    {
        if(highlight != null && scaleGrp != null)
        {
            iTween.ScaleAdd(scaleGrp, new Vector3(-scaleFactor/10000,-scaleFactor/10000,-scaleFactor/10000), 0.2f);
            // The only place ChangeAnimation is scheduled; it reopens the gate 0.2 s later, when
            // the shrink tween ends.
            Invoke("ChangeAnimation", 0.2f);
        }      
    }

    /// <summary>
    /// Marks the pulse finished so HoverAnimation may start another cycle.
    /// </summary>
    private void ChangeAnimation()
    {
        if(highlight != null || scaleGrp != null)
        {
            finishAnimation = true;
        }  
    }

    /// <summary>
    /// Unity calls this when the pointer enters the object's collider. Hover starts only while the
    /// camera isn't locked and both highlight and scaleGrp are set. The pulse starts at once and
    /// repeats every 0.6 s.
    /// </summary>
    void OnMouseEnter() 
    {
        if(!camScript.camLock)
        {
            if(highlight != null && scaleGrp != null)
            {
                // Each entry adds another repeating invoke. CancelInvoke by name, in OnMouseExit
                // or MoveTipCard, stops all of them at once.
                InvokeRepeating("HoverAnimation", 0, 0.6f);
                highlight.GetComponent<Renderer>().enabled = true;
            }
        }
    }

    /// <summary>
    /// Stops the pulse schedule and hides the highlight even while the camera is locked. A grow or
    /// shrink already scheduled still runs, so the scale still returns to its start.
    /// </summary>
    void OnMouseExit() 
    {
        if(highlight != null && scaleGrp != null)
        {
            CancelInvoke ("HoverAnimation");
            highlight.GetComponent<Renderer>().enabled = false;
        }
    }

    /// <summary>
    /// Runs 0.85 s after MoveTipCard and makes a click on the dim background close this card.
    /// HideTipCard removes this listener again, along with any others on the background button.
    /// </summary>
    void AddListener()
    {
        GameObject.Find("UIBackground").GetComponent<Button>().onClick.AddListener( 
            delegate { this.gameObject.GetComponent<ObjectTip>().HideTipCard(); } 
        );
    }
}

/*
 * Runs a conversation with a clickable campus character. greetingText locks and moves the camera,
 * writes a greeting into a speech bubble and shows the dialogue canvas. OnClicked then replaces
 * that text with a canned reply picked by the clicked button's name, and quitDialogue reports to
 * the Score and TopUI objects before hiding the canvas. Both text paths pass their string to
 * changeSprite, which measures how many lines it wraps to at the width chosen by bubbleLength and
 * resizes the Answer box to fit. The camLock flag on CameraScript is set when a greeting starts
 * and is read by the hover handlers, so hover icons stay hidden while it is true.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The component goes on a character GameObject. That object needs a Collider for the mouse
/// callbacks, a direct child named Checkmark with a Renderer, and an ObjectTip component for
/// quitDialogue. Every inspector reference used below (aBubble, hoverIcon, pos, canvas) must be
/// assigned, or the method that first touches it throws a NullReferenceException.
/// </summary>
public class NpcDialogue : MonoBehaviour
{
    /// <summary>
    /// Each value selects one character's script. greetingText has a case for every value, but
    /// OnClicked has answer branches for only some of them. Unity stores an enum inspector field as
    /// its integer, so inserting or reordering values here silently changes which character every
    /// already placed NPC is set to. Appending new values at the end keeps existing selections
    /// intact.
    /// </summary>
    public enum NPC { NPC01, NPC02, NPC03, NPC04, NPC05
        , SaNPC //student association
        , ScNPC01, ScNPC02, ScNPC03, ScNPC04, ScNPC05 //student commons
        , McNPC01, McNPC02, McNPC03//mamidosewin
        , AcNPC//ac hub
        , EcNPC01//employment centre
        , EfgNPC02//event calendar
        , CmNPC01//classmanager01
        , CmNPC02
        , CmNPC03
        , CmNPC04
        , CmNPC05
        , CmNPC06
        , CmNPC07
        , LrNPC01//land rovers
        , LrNPC02
        , LrNPC03
        , FgNPC01//first gen
        , FgNPC02
        , FgNPC03
        , FgNPC04
        , FgNPC05
        , SssNPC //student success specialist
        , PtNPC //peer tutor
        , FaNPC //FASA 
        , RmNPC01
        , RmNPC02
        , EwcNPC//Early warning counsellor
        , SlcNPC//student learning centre
        , LNPC //library
        , firstAcNPC//first AC head
    };

    /// <summary>
    /// changeSprite maps narrow, medium, wide and xwide to text widths 216, 268, 331 and 427. The
    /// surrounding box widths are 228, 284, 346 and 447.
    /// </summary>
    public enum AnswerBubbleLength { narrow, medium, wide, xwide};

    /// <summary>
    /// This one value drives both the greeting in greetingText and the set of answers in OnClicked.
    /// It is set per placed character in the inspector.
    /// </summary>
    public NPC npc;
    /// <summary>
    /// Sets only the width of the bubble. The height is always recomputed from the wrapped line
    /// count each time text changes.
    /// </summary>
    public AnswerBubbleLength bubbleLength;
    public Font font;
    public bool flipped;
    /// <summary>
    /// The first Text found on this object or beneath it receives every greeting and answer.
    /// changeSprite also uses that Text's generation settings to measure the wrapped line count.
    /// </summary>
    public GameObject aBubble;
    /// <summary>
    /// Its Renderer is switched on by OnMouseEnter while the camera is unlocked. It is switched off
    /// by OnMouseExit and when a greeting starts.
    /// </summary>
    public GameObject hoverIcon;
    /// <summary>
    /// The camera target. greetingText tweens the main camera to this transform's x and y only, so
    /// the camera keeps its own z.
    /// </summary>
    public Transform pos;
    /// <summary>
    /// Enabling this canvas is what makes the dialogue visible. It must have a child named Answer
    /// with a child named Text, because changeSprite finds and resizes both by those names.
    /// </summary>
    public Canvas canvas;
    public GameObject leave;

    private Sprite answer;
    private GameObject indication;

    private void getSprites()
    {
        switch (bubbleLength)
        {
            case AnswerBubbleLength.narrow:
                break;
            case AnswerBubbleLength.medium:
                break;
            case AnswerBubbleLength.wide:
                break;
            case AnswerBubbleLength.xwide:
                break;
        }
}

    /// <summary>
    /// Starts a conversation. The order is: lock the camera and tween it toward pos over 0.4
    /// seconds with ease-in-out, hide the hover cue, show the checkmark, pick and write the
    /// greeting, then enable the canvas and size the bubble. The tween runs on its own, so the
    /// greeting appears while the camera is still moving. Every enum value has a case below, so
    /// only a value cast from outside the enum would leave the bubble holding an empty string.
    /// </summary>
    public void greetingText()
    {
        // With camLock true, OnMouseEnter on every NPC skips showing its hover icon. No method in
        // this class sets camLock back to false.
        Object.FindObjectOfType<CameraScript>().camLock = true;
        //move the camera to specifc position
        iTween.MoveTo(GameObject.FindGameObjectWithTag("MainCamera"), iTween.Hash("y", pos.position.y, "x", pos.position.x, "time", .4f, "easeType", iTween.EaseType.easeInOutQuad));
        // Hidden here as well as in OnMouseExit, because the cursor can still be over the
        // character when the greeting starts. With camLock now set, OnMouseEnter will not show the
        // icon again.
        hoverIcon.GetComponent<Renderer>().enabled = false;
        // Transform.Find with a plain name searches only direct children, so the child must be
        // named exactly Checkmark. No method in this class hides its Renderer again, so it stays
        // visible after quitDialogue. If the child is missing, this line throws after the camera
        // has already been locked and moved.
        this.gameObject.GetComponent<Transform>().Find("Checkmark").gameObject.GetComponent<Renderer>().enabled = true;
        // Starts empty so that an unmatched case still gives a defined string to the Text and to
        // changeSprite.
        string temp = string.Empty;
        // Cases hold only the greeting. The answers for the same character sit in OnClicked under
        // the same enum value, so renaming or removing a value means changing both switches.
        switch (npc)
        {
            //**************first available script***************
            case NPC.NPC01://First Generation web/app
                // NPC01 has answer buttons A1 to A4 in OnClicked.
                temp = "Hello, my name is Paula and I represent the First Generation Network here at Ralvaria college.";
                break;
            case NPC.NPC02:
                temp = "Test of NPC02 ! Greetings !!!";
                break;
            case NPC.NPC03:
                temp = "Test of NPC03 ! Greetings !!!";
                break;
            case NPC.NPC04:
                temp = "Test of NPC04 ! Greetings !!!";

                break;
            case NPC.NPC05:
                temp = "Test of NPC05 ! Greetings !!!";

                break;
            //**************second available script***************
            case NPC.SaNPC:
                temp = "Hey, welcome to the Student’s Association! This building is dedicated to Student Space and Student Services. We operate the Ralvaria Commons Theatre, Starbucks, Clubs and Community Office, Meeting Rooms, Silent Study and Multi-Purpose Rooms. Stop by our office or visit our website to learn more about the many activities, services and facilities we have to offer.";
                break;
            //***************third available script***************
            case NPC.ScNPC01://studen01
                // Of the five student-commons values, only ScNPC03 has answers in OnClicked (A1 to
                // A4). The other four fall to OnClicked's default and give an empty reply.
                temp = "For some assignments I found that I had to adjust my mental attitude about things I didn’t want to do. I accentuated the positive aspects of the work and found that really helped with my motivation. Also, my fellow classmates created a Facebook page for our section so we could discuss assignments and hear each other’s opinions, questions and comments about the course. I also found inspiration from looking at other people’s work. In fact, our teacher told us students that keep to themselves generally don’t do as well as students that interact and support each other.";
                break;
            case NPC.ScNPC02://student02
                temp = "It might look like everyone else has college figured out and is coasting stress-free through the semester with confidence, but trust me, every student finds it a challenge to make the adjustment from high school to college. Hang in there and do your best. Try taking advantage of some of Ralvaria’s support services if you feel you might need some help.";
                break;
            case NPC.ScNPC03://student03
                temp = "The smartest thing I ever did during my first year here at Ralvaria was to find a mentor. They really helped me stay on track with my school work and network when it came time to find a job.";
                break;
            case NPC.ScNPC04://student04
                temp = "I did pretty well in high school and even worked a part-time job after school and on weekends. I think one reason I’ve doing so well here at Ralvaria is because I cut way back on my hours at work. I really need the time for school work and studying. Plus, I want to hang out a bit more with my new friends and see what’s going on here on campus.";
                break;
            case NPC.ScNPC05://student05
                temp = "One thing that really works for me is to give myself small rewards for studying and doing coursework. I try to work for about an hour or so without checking my phone or email. Then, I give myself a short ten minute break to do some socializing online. It’s a system that keeps me motivated and I still get to keep tabs on my social media.";
                break;
            //***************fourth available script***************
            case NPC.McNPC01://aboriginal services
                // McNPC01 has answers A1 to A5 in OnClicked and McNPC03 has A1 to A4. McNPC02 has
                // no answer branch.
                temp = "Kichi migwech! Welcome!";
                break;
            case NPC.McNPC02://student on aboriginal services
                temp = "I love coming to the centre. It’s a really comfortable place to hang out especially for those who live far away and don’t have the option to go home between classes. It’s not very crowded so I like to hang out and use the computers. We have lots of fun activities and there’s a real sense of community.";
                break;
            case NPC.McNPC03://counsellor on aboriginal services
                temp = "Boozhoo! Biindigen! That’s ojibwe for, Hello! Come on in! My name is Robin, how can I help you?";
                break;
            //***************sixth available script***************
            case NPC.AcNPC://C215_ac hub (ac_hub_welcomeMessage)
                // AcNPC has answers A1 to A4 in OnClicked. Its A4 reply carries its own line
                // breaks.
                temp = "Hi! Welcome to the AC Hub. My name is Dana Lee. How can I help you today?";
                break;
            //***************seventh available script***************
            case NPC.EcNPC01:
                // EcNPC01 has answers A1 to A5 in OnClicked.
                temp = "Hello. Welcome to the Ralvaria College Employment Support Centre (ESC) for Students and Graduates!";
                break;
            //***************eighth available script***************
            case NPC.EfgNPC02:
                // EfgNPC02 has no answer branch. A long greeting like this wraps to many lines,
                // and changeSprite grows the box by 15 units per line.
                temp = "Did you know that nearly a quarter of all the students currently enrolled at Ralvaria College are First Generation students like yourself? Throughout the year we present organized events as a way for the community of First Generation Students, Alumni, Staff, and Faculty to get together to learn, share, and grow. Check out the Calendar of events on our web page at www.campus.example/firstgen/event for upcoming events!";
                break;
            //***************ninth available script***************
            case NPC.CmNPC01://cm1
                // Of the seven CmNPC values, only CmNPC07 has answers in OnClicked (A1 to A4).
                // CmNPC01 to CmNPC06 show a greeting only.
                temp = "Don’t be afraid to ask questions. Asking questions might be intimidating to some students but it will benefit you by making you more engaged with the material and enhancing your understanding of a subject. By actually formulating questions you are furthering your understanding of the material, earning participation credit and creating a favorable impression with the teacher.";
                break;
            case NPC.CmNPC02://cm2
                temp = "Start a FB page for your program, course or class - use it to discuss relevant topics, notify classmates about upcoming events or share links to useful information. ";
                break;
            case NPC.CmNPC03://cm3
                temp = "There’s a saying: 'Tell me, and I will forget. Show me, and I may remember.  Involve me, and I will understand.' It’s so true! I learn best by participating in discussions and activities in class and doing something with the course material like teaching classmates in a study group or making study materials like games and flashcards - it makes studying fun!";
                break;
            case NPC.CmNPC04://cm4
                temp = "Goal setting is extremely important for First Generation students because goals create a vision of what you’re hoping to achieve and therefore make it more likely you’ll attain them. When setting goals, remember the acronym SMART - your goals should be Specific, Measurable, Attainable, Relevant and Time-based.";
                break;
            case NPC.CmNPC05://cm5
                temp = "Make sure you’re getting enough sleep so you can be alert and focused during class. If you experience daytime sleepiness you may not be getting enough sleep or your sleep patterns may be too irregular. It’s important for your body and mind to be well rested so you can receive the course material and recall it later during evaluations.";
                break;
            case NPC.CmNPC06://cm6
                temp = "Did you know that our brains can only remember 5 to 7 things in the short term - it’s called working memory. If you have to remember lots of facts and details you can cluster things into groups or make up a very descriptive story to remember them all. Knowing a little about how your brain learns and remembers will make it easier for you to succeed in school.";
                break;
            case NPC.CmNPC07://cm7
                temp = "Hey, welcome to a new semester here at Ralvaria College!";
                break;
            //***************tenth available script***************
            case NPC.LrNPC01://lr1
                // LrNPC01 to LrNPC03 have no branch in OnClicked. Any answer click on them blanks
                // the bubble.
                temp = "Some students procrastinate because it alleviates the anxiety of having a deadline and some students think that they do their best work under pressure at the last minute. Both strategies offer short term relief of the pressure of a deadline but a healthier approach would be to get started on your course work right away and set and keep a schedule for completing the work at a stress-free pace.";
                break;
            case NPC.LrNPC02://lr2
                temp = "I always say: “Once begun, half done”. For me, getting started on assignments used to be a huge obstacle. Now I use all the time my instructor gives me so I can proofread my materials, get feedback and make changes to my work if needed. Beginning a project and seeing the progress I’m making is a great motivator for me to keep going and complete my work.";
                break;
            case NPC.LrNPC03://lr3
                temp = "The next time you find yourself procrastinating when you know you have work to do try this tip: do the easiest thing you can think of. That’s right, think of an absurdly simple task like opening your text editor and typing the name of the report and save it on your computer. This task is so easy, it’ll only take you a couple of minutes which even the best procrastinator is willing to do. Chances are, once you’re sitting at your desk with the materials at hand, you’ll do more than the little task you agreed to.";
                break;
            //***************11th available script***************
            case NPC.FgNPC01://fgn1
                // All five FgNPC values have answer sets in OnClicked. FgNPC01 has A1 to A5,
                // FgNPC02 has A1 to A6, FgNPC03 has A1 to A7, FgNPC04 has A1 to A4 and FgNPC05 has
                // A1 to A5.
                temp = "Hi My name is Paula, Welcome to Ralvaria College! I am very proud to be a part of the Ralvaria Team that is here to help students achieve their goals at College. I was a First Generation student when I attended post-secondary and I am so glad that there is support for this Generation of First Gens.";
                break;
            case NPC.FgNPC02://fgn2
                temp = "Hi, my name is Sam and I’m an AC First Generation alumni.";
                break;
            case NPC.FgNPC03://fgn3
                temp = "Hi there, welcome to First Gen. I’m Alice";
                break;
            case NPC.FgNPC04://fgn4
                temp = "Hi, my name is Kim and I am the job coach here at the First Generation Network.";
                break;
            case NPC.FgNPC05://fgn5
                temp = "Hi, my name is Laura and I am the Director of Student Support Services here at Ralvaria College.";
                break;
            //***************12th available script***************
            case NPC.SssNPC://student success specialist
                // SssNPC has answers A1 to A5 in OnClicked.
                temp = "Hi, my name is Irina and I am one of the Student Success Specialists here at Ralvaria College.";
                break;
            //***************13th available script***************
            case NPC.PtNPC:
                // PtNPC has answers A1 to A6 in OnClicked.
                temp = "Hi, my name is Marco. How can I help you today?";
                break;
            //***************14th available script***************
            case NPC.FaNPC://fa1
                // FaNPC has answers A1 to A5 in OnClicked.
                temp = "Hi I'm Tom and I work in the Financial Aid and Student Awards (FASA) office.";
                break;
            //***************15th available script***************
            case NPC.RmNPC01:
                // RmNPC01 and RmNPC02 have no branch in OnClicked.
                temp = "A great way to save money while you’re in college is to share an apartment with a roommate. Not only will you be able to split the expense of rent and utilities, but you can share the responsibility of doing chores and take turns cooking meals.";
                break;
            case NPC.RmNPC02:
                temp = "It’s possible that you and your roommate might get along famously and live together cooperatively and stress free. On the other hand, there’s no guarantee that will be the case and the last thing you need is to have drama and problems at home while you attend college. Try to be flexible and learn to compromise. Remember that everyone is different and it might be a good idea to brush up on your conflict resolution skills if you plan to share an apartment while in school.";
                break;
            //***************16th available script***************
            case NPC.EwcNPC:
                // A one-line greeting: changeSprite gives it the minimum box height, 15 + 10 = 25
                // units, at any of the four widths. EwcNPC has answers A1 to A5.
                temp = "Hi, I’m Noor.";
                break;
            //***************17th available script***************
            case NPC.SlcNPC:
                // SlcNPC has answers A1 to A4 in OnClicked.
                temp = "Hi, my name is Helen. Welcome to the Student Learning Centre (SLC). How can I help you today?";
                break;
            //***************18th available script***************
            case NPC.LNPC:
                // LNPC has answers A1 to A5 in OnClicked.
                temp = "Hi, my name is Ruth and I am the Manager the Library, Peer Tutoring and Student Learning Centre at Ralvaria College. I also consider myself to be a lifelong-learner!";
                break;
            //***************19th available script***************
            case NPC.firstAcNPC:
                // firstAcNPC has answers A1 to A6 in OnClicked.
                temp = "Hello! My name is Diane, welcome to Ralvaria College’s e-Mentor.";
                break;
        }
        //set text to temp
        aBubble.GetComponentInChildren<Text>().text = temp;
        //canvas reference to be enabled
        canvas.enabled = true;
        // Sizing runs after the text is written and is given the same string, so the box height
        // matches this greeting. Without this call, the box would keep whatever size the previous
        // text left it.
        changeSprite(temp);
    }

    /// <summary>
    /// Takes the clicked Button and looks up a reply by the pair of npc value and the button's
    /// GameObject name. The name must be exactly A1, A2 and so on, since the match is a
    /// case-sensitive string compare. An unknown name, or a character with no branch, leaves temp
    /// empty, so the bubble is blanked and resized. The canvas is not enabled here, so greetingText
    /// must have run first for the reply to be visible.
    /// </summary>
    public void OnClicked(Button button)
    {
        string temp = string.Empty;
        // Switching off the Button component stops its click events, so the same answer cannot be
        // picked again while it stays off. This and the sprite change happen before the lookup, so
        // a button whose name matches nothing is still used up.
        button.enabled = false;
        // The Image gets the disabledSprite from the button's own SpriteState so the spent answer
        // looks different. A button with no disabled sprite assigned ends up with a null sprite
        // here.
        button.GetComponent<Image>().sprite = button.spriteState.disabledSprite;
        // The outer switch picks the character and the inner switches pick the answer. Case order
        // does not affect which branch matches.
        switch (npc)
        {
            case NPC.NPC01://First Generation (web/app)
                // The buttons shown for NPC01 must be named A1 to A4 for their replies to appear.
                switch (button.name.ToString())
                {
                    case "A1":
                        temp = "The First Generation Network is a supportive system of information and services among Students, Staff, Faculty at Ralvaria College who share the common background of the first in their family to attend or complete a post-secondary education.";
                        break;
                    case "A2":
                        temp = "We offer sponsored peer tutoring and one-on-one professional job coaching. We can help you apply for the Ontario First Generation Bursary or connect you with a student mentor and we also host a variety of events for First Generation students, Alumni, Staff and Faculty to get together to learn, share and grow.";
                        break;
                    case "A3":
                        temp = "Visit our offices on campus or look for us on the web at: www.campus.example/firstgen";
                        break;
                    case "A4":
                        temp = "Yes, if you have an android or iOS mobile device, you can download our first two apps - 1st to Attend and Mind Works - specifically designed to assist First Generation students succeed at college. Download the apps at Google Play or the Apple Store.";
                        break;
                }
                break;
            case NPC.NPC02:
                switch (button.name.ToString())
                {
                    case "A1":
                        
                        break;
                    case "A2":
                        break;
                    case "A3":
                        break;
                    case "A4":
                        break;
                }
                break;
            case NPC.NPC03:
                switch (button.name.ToString())
                {
                    case "A1":
                        break;
                    case "A2":
                        break;
                    case "A3":
                        break;
                    case "A4":
                        break;
                }
                break;
            case NPC.NPC04://First Gen program students
                switch (button.name.ToString())
                {
                    case "A1":
                        break;
                    case "A2":
                        break;
                    case "A3":
                        break;
                    case "A4":
                        break;
                }
                break;
            case NPC.NPC05://second career students
                switch (button.name.ToString())
                {
                    case "A1":
                        break;
                    case "A2":
                        break;
                    case "A3":
                        break;
                    case "A4":
                        break;
                }
                break;
            case NPC.SaNPC://student association
                switch (button.name.ToString())
                {
                    default:
                        break;
                }
            break;
            // ScNPC03 is the only student-commons character with replies here. Its four answers
            // are all about mentoring.
            case NPC.ScNPC03://student commons
                switch (button.name.ToString())
                {
                    case "A1":
                        temp = "There are different types of mentoring - formal and informal. Both involve a relationship between you and someone who can offer guidance and helpful advice. Sometimes they act as a sounding board for you to get in touch with your feelings and aspirations.";
                        break;
                    case "A2":
                        temp = "Informal mentoring can happen anywhere anytime with anyone you choose to talk to about your college, work or life experiences. Friends, family, classmates even faculty and staff can fill the role of an informal mentor. Formal mentoring is driven by the mentee and is more structured. You might meet at a specific place at regular times and the focus is on achieving specific goals determined by the mentee.";
                        break;
                    case "A3":
                        temp = "You can check out the peer mentoring service at the AC Hub, if you’re an aboriginal student you can find mentoring services at the Mamidosewin Centre and First Generation Network offers mentoring opportunities for First Generation students. Of course you can ask anyone who is willing to act as your formal mentor.";
                        break;
                    case "A4":
                        temp = "Keep in mind that you may have to establish trust if you don’t know your mentor. Make sure you show up on time, honor your promises and follow through on your commitments. Don’t ask your mentor what they would do in your situation - they can’t possibly know what goes on in your mind and so wouldn’t make the same decisions as you. Don’t use the mentoring sessions to gossip or spread rumors. Stay on task and focus on achieving your goals.";
                        break;
                }
                break;
            // McNPC01 has five answers, so its dialogue needs a fifth button named A5.
            case NPC.McNPC01://mamidosewin aboriginal services
                switch (button.name.ToString())
                {
                    case "A1":
                        temp = "The goal of the Mamidosewin Centre is to empower and support indigenous students at Ralvaria College into the next phase of their lives or mino-biimaadizwin which means “the good way of life” in a way that is respectful and reflective of Aboriginal cultures.";
                        break;
                    case "A2":
                        temp = "We host a variety of student events and activities like our monthly potluck, feasts and celebrations. We invite Elders and guest speakers to visit and share traditional teachings. You can participate in drum circles, art and craft workshops, watch movies, play board games and join us for hockey game nights.";
                        break;
                    case "A3":
                        temp = "Yes, we can help you find information on Aboriginal bursaries, scholarships and other funding. We hold workshops and give individual support with study skills, time management and can provide you with a tutor. You can also meet with counsellors for help with career, academic or personal matters.";
                        break;
                    case "A4":
                        temp = "Yes, absolutely! The Centre is also open to non-Aboriginal students who are interested in learning more about the culture and participating in any events.";
                        break;
                    // A5 appears for McNPC01, FgNPC01, FgNPC02, FgNPC03, FgNPC05, SssNPC, PtNPC,
                    // FaNPC, EcNPC01, EwcNPC, LNPC and firstAcNPC.
                    case "A5":
                        temp = "Mamidosewin is Ralvaria/Ojibwe for “Meeting place” or “Walking together”. The Centre strives to build a community that embodies this sentiment.";
                        break;
                }
                break;
            // McNPC03 has four answers, A1 to A4.
            case NPC.McNPC03://counsellor aboriginal services
                switch (button.name.ToString())
                {
                    case "A1":
                        temp = "I am one of the Aboriginal Counsellors here at Ralvaria College. I take part in Mamidosewin Centre events, and I am also available for drop-in confidential counselling services in a private office connected to the Centre.";
                        break;
                    case "A2":
                        temp = "Some of the issues that we specialize in are stress reduction, mindfulness based anxiety and anti-depression counseling, relationship issues, grief counseling and women’s full moon ceremonies, and other healing ceremonies. All services are offered within an indigenous wholistic worldview.";
                        break;
                    case "A3":
                        temp = "Indigenous wholistic worldview means understanding the world, and our own personal experiences with a focus on how spiritual, emotional, mental and physical impacts us as human beings. It may also include past and future considerations, and may include ceremony and traditional indigenous knowledge.";
                        break;
                    case "A4":
                        temp = "These services are available for all Aboriginal students with academic or personal concerns. All are welcome for full moon ceremonies. Drop by for a visit or make a confidential appointment.";
                        break;
                }
                break;
            // AcNPC has four answers, A1 to A4.
            case NPC.AcNPC://AC Hub
                switch (button.name.ToString())
                {
                    case "A1":
                        temp = "The AC Hub is a modern, open concept space designed to attract open minds. Devised as a one-stop access point for student engagement and a source for information, events, and workshops, the AC Hub welcomes all students to become an integral part of the College’s community.";
                        break;
                    case "A2":
                        temp = "At the AC Hub, students have access to AC Hub Talks and social events, as well as incredible volunteer opportunities through the Volunteer Database, which connects students with their local community and helps create social change which is a key component of the AC Hub.";
                        break;
                    case "A3":
                        temp = "Besides the physical location of the AC Hub, there is also an AC Hub Satellite in the C Building on the second floor and three mobile desks that rotate locations across campus to provide you with info about College supports, services, activities, and events.";
                        break;
                    case "A4":
                        // The \n and \t escapes force line breaks and indents, and TextGenerator
                        // counts each forced break toward lineCount. The eight \n here give at
                        // least nine lines, so changeSprite makes the box at least 15 × 9 + 10 =
                        // 145 tall, and more if any bullet also wraps at the chosen width.
                        temp = "Our friendly and knowledgeable team can assist you by:\n\t• Providing AC Hub event tickets\n\t• Offering directions to services areas, room locations, and buildings\n\t• Providing on-campus maps\n\t• Administering valuable information concerning Orientation, College \n\t  events, and student life\n\t• Servicing Live Chat, found on the College homepage, to grant instant, \n\t  real-time guidance and assistance\n\t• Providing access to volunteer opportunities";
                        break;
                }
                break;
            // CmNPC07 is the only CmNPC value with answers, A1 to A4.
            case NPC.CmNPC07://teacher
                switch (button.name.ToString())
                {
                    case "A1":
                        temp = "I find it incredibly rewarding to help young adults achieve their academic goals. For some of you that means getting the knowledge, skills and credentials to start a career. For others, it might just be a way to enhance an existing skill set or to find out if a particular field is really what they want to pursue as a career. Whatever the goal, I’m proud to be able to help you achieve it!";
                        break;
                    case "A2":
                        temp = "I try to present materials in a variety of mediums to cater to visual, auditory and kinesthetic learners. I also like to give an overview of the material we’ll be learning for the global learners and then get into the particulars for the sequential learners.";
                        break;
                    case "A3":
                        temp = "Absolutely! Full time faculty keep office hours to meet with students. You can find the time and location on the class Blackboard page. Part-time faculty can usually be reached by email outside of class time. If you’re in need of assistance or clarification or if you feel like you might be falling behind in your coursework, please make sure to discuss it with your instructor or coordinator. They’ll do their best to help you succeed or put you in touch with the support services you need.";
                        break;
                    case "A4":
                        temp = "If you’re not really sure about how successful you’ll be on your own or if you’re already experiencing some difficulty, please don’t give up on your goal of graduating from college. I also recommend that you find yourself a mentor who can offer guidance and advice to help you succeed. Remember, there’s always hope if you believe in yourself. You can do it!";
                        break;
                }
                break;
            // FgNPC02 has six answers, so its dialogue needs buttons A1 to A6.
            case NPC.FgNPC02://counsellor
                switch (button.name.ToString())
                {
                    case "A1":
                        temp = "I manage the Counselling Services team, the First Generation and Crown Ward team, and the Spiritual Centre. I also am involved with the Tragic Event Response Team and the Mental Health Steering Committee.";
                        break;
                    case "A2":
                        temp = "Yes, neither of my parents went to college or university. My father became a tea-boy in a graphic design studio when he was 16, and my mother became a secretary at 16, in England where I am from you leave school at 16.";
                        break;
                    case "A3":
                        temp = "Yes, I did a diploma in Counselling & Human Relations, then a degree in Counselling, then a masters in Psychology. I have been lucky enough to work as a counsellor and psychotherapist for the last 18 years, eventually moving into managing counselling services.";
                        break;
                    case "A4":
                        temp = "Study a topic you love, and make your studies a priority.";
                        break;
                    case "A5":
                        temp = "By the time I went college I was married and starting a family, my wife has been my biggest supporter, especially through my degree and masters programs.";
                        break;
                    case "A6":
                        temp = "Hard work and giving studies the time they require. Most of my studies have been completed when I was married with young children, that’s great motivation to succeed.";
                        break;
                }
                break;
            // FgNPC03 has the largest answer set in this method, A1 to A7.
            case NPC.FgNPC03://communications
                switch (button.name.ToString())
                {
                    case "A1":
                        temp = "Well, you could say I’m Ralvaria’s First Gen social media Guru. My job is to manage and make regular contributions to all of our First Gen social media sites like Twitter (@CampusFirstGen), LinkedIn and Instagram. I also maintain the AC 1st Blog and will be working to create additional web content to promote and support First Gen students here at Ralvaria College.";
                        break;
                    case "A2":
                        temp = "I sure was! Being a successful first gen student was all up to me. I created my own success and I proved and continue to prove to myself that I am capable of doing whatever I choose to do.";
                        break;
                    case "A3":
                        temp = "My parents supported me – meaning they did not discourage me, though they really did not understand what I was trying to accomplish. I am the youngest of five and the daughter of immigrant parents who worked tirelessly on our farm. There was very little financial support as my parents were not in a position to help in that way but my parents were the ones who taught me the importance of setting goals and an uncompromising work ethic which helped me tremendously when I got to university.";
                        break;
                    case "A4":
                        temp = "Absolutely! I’ve had a rich and rewarding career and I can honestly say I use my post-secondary education every day.";
                        break;
                    case "A5":
                        temp = "No, I moved away from home to attend Carleton University here in Ottawa and stayed ever since. Initially, I found University to be very lonely. I did not live on campus and the class sizes were intimidating so I went to school and went home.";
                        break;
                    case "A6":
                        temp = "It was music that helped me connect with a small group of friends. I met my roommate at an outdoor music event in-between classes and we are still friends to this day. We supported each other through all of our challenges and as the only first gen of the group, I quickly learned how to adapt. I learned that going to University was about getting an education. I learned how to think not what to think. I learned how to problem solve and how to articulate an idea and back it up with proof. I learned to be curious and question. I found my voice at University.";
                        break;
                    // A7 is matched only for FgNPC03. An A7 button on any other character gives an
                    // empty reply.
                    case "A7":
                        temp = "There is no such thing as a bad question – always ask.";
                        break;
                }
                break;
            // FgNPC04 has four answers, A1 to A4.
            case NPC.FgNPC04://job coach
                switch (button.name.ToString())
                {
                    case "A1":
                        temp = "I work one on one with students to make sure they understand the job market, how to apply for a job and how to create resume and cover letter. We practice behavioural interviewing and work together to create elevator speech to introduce yourself at a career fair!";
                        break;
                    case "A2":
                        temp = "I am not a First gen. Imagine, my grandmother graduated from University of Ottawa! I realize how important it is to have a support network and guidance. ";
                        break;
                    case "A3":
                        temp = "As a newcomer to the Canadian workforce I can’t emphasize enough the importance of the social aspect of job hunting and interviewing. Without guidance regarding the interview and networking process you will be at a disadvantage. Working with a job coach can help you ease into the process smoothly and land that coveted job!";
                        break;
                    case "A4":
                        // The <b> tags are rich-text markup. If the Text has rich text enabled,
                        // they render as bold and are not drawn as characters.
                        // GetGenerationSettings in changeSprite carries that same setting, so the
                        // measurement treats the tags the same way.
                        temp = "Yes, no matter how difficult things may seem, there’s always a solution. For instance, if you are failing a course, you can get tutoring. If you find yourself getting stressed out, you can take yoga and meditation classes. If you have nothing to wear for formal business, I can refer you to <b>Dress for Success</b> for new interview wardrobe. If you’re worried about making a good first impression, I can provide one-on-one interviewing to practice for those future employer interviews.";
                        break;
                }
                break;
            // FgNPC05 has five answers, A1 to A5.
            case NPC.FgNPC05://director
                switch (button.name.ToString())
                {
                    case "A1":
                        temp = "Yes, I took the Social Service Worker Program. I went on to work in that field for a number of years and then after furthering my education, I became a professor in the Ralvaria Social Service Worker Program. Today, I oversee student supports at AC.";
                        break;
                    case "A2":
                        temp = "Yes, I was the first person in my family to attend post-secondary education.";
                        break;
                    case "A3":
                        temp = "There was not a mentorship program when I attended college many years ago.";
                        break;
                    case "A4":
                        temp = "My network of peers was critical to my success. Many of these folks are still close friends today.";
                        break;
                    case "A5":
                        temp = "Reach out, get involved in your college community and maximize the experience.";
                        break;
                }
                break;
            // SssNPC has five answers, A1 to A5.
            case NPC.SssNPC://student success specialist
                switch (button.name.ToString())
                {
                    case "A1":
                        temp = "Student Success Specialists provide students with support and resources to achieve their academic and personal goals. Our aim is to improve student retention and graduation, develop strategies and identify best practices that foster the success of Ralvaria College students.";
                        break;
                    case "A2":
                        temp = "We provide day to day guidance and advice to students. Collaborate with all student support services. Make appropriate referrals to College support services and external services. Monitor and track academic progress of students who are participating in student success activities.";
                        break;
                    case "A3":
                        temp = "Please visit our website at www.campus.example/student-success/student-success-specialist and make an appointment by sending us an e-mail.";
                        break;
                    case "A4":
                        temp = "Yes, I am a proud Ralvaria College grad. I graduated from Office Administration – General program. I had amazing professors. They were very supporting and caring. With the skills and knowledge I gained, I was able to find an employment even before graduation.";
                        break;
                    case "A5":
                        temp = "Attend classes. Ask for help. Do your best every day. Build close relationships with your professors, Program Coordinator and Student Success Specialist.";
                        break;
                }
                break;
            // PtNPC has six answers, A1 to A6.
            case NPC.PtNPC://peer tutor
                switch (button.name.ToString())
                {
                    case "A1":
                        temp = "I help people find academic tutors and book coaching sessions for the Student Learning Centre.";
                        break;
                    case "A2":
                        temp = "No, but I love working at Ralvaria College and this is where I want to be for my career. I went to university because I wanted career options. I got my degree in Education Counselling from the University of Ottawa. ";
                        break;
                    case "A3":
                        temp = "Yes! My parents came from a generation where you could get a job right out of high school or before you even finished high school! But they knew that times have changed and it’s now necessary to get a post-secondary education. It was a no-brainer for me to decide to pursue a degree.";
                        break;
                    case "A4":
                        temp = "Absolutely! Not only did they set up an education fund for me which paid for my first year of school, I lived at home and found the encouragement they provided to be invaluable.";
                        break;
                    case "A5":
                        temp = "I didn’t have a formal mentor per se but I used to visit my professors during their office hours and spend time with them learning about their careers. They had real-world experience and I found it useful to learn about different jobs and career choices to help me determine what I wanted to do. In some cases, I completely changed my mind about a certain career choice after they shared their experiences with me.";
                        break;
                    case "A6":
                        temp = "Don’t be shy, ask for help if you are in need. Many of the college services are free and the faculty and staff are here to support your academic success.";
                        break;
                }
                break;
            // FaNPC has five answers, A1 to A5.
            case NPC.FaNPC://FASA i.e. financial aid and student awards
                switch (button.name.ToString())
                {
                    case "A1":
                        temp = "We do more than just hand out money all day or work on OSAP applications. When I came to The Campus I had no idea what FASA did. I get to help students with all sorts of financial stuff. The best part is my buddies and I at FASA will help anybody we can. From bursaries to budgeting, financial literacy to OSAP updates we want to make the Ralvaria experience a positive one. Drop in to C225 for a quick question or email us to set up an appointment. We're Here 2 Help!";
                        break;
                    case "A2":
                        temp = "I sure was. My folks never did go to college or university so there were lots of things they couldn't help me with like budgeting for school or how to study for all the different tests and complete all the homework.";
                        break;
                    case "A3":
                        temp = "Luckily my teachers and academic adviser helped me a lot. There were also ‘success seminars’ on time management, coping with stress, study skills even ones on budgeting and how to save money.";
                        break;
                    case "A4":
                        temp = "The biggest single piece of advice I can give is 'you get out what you put in'. I was in the culinary program and we had some students who were really eager to learn about certain types of food or different styles of cuisine. The teachers were always happy to incorporate these requests into the curriculum. Other students who didn't say anything to the teacher didn't get to learn those extra things.";
                        break;
                    case "A5":
                        temp = "We have a program at AC called co-curricular record.  It can really help fill in some weak areas of a resume and helps you network.";
                        break;
                }
                break;
            // EcNPC01 has five answers, A1 to A5.
            case NPC.EcNPC01://esc employment core
                switch (button.name.ToString())
                {
                    case "A1":
                        temp = "The ESC is available to support students and graduates from the College who are looking for employment or have questions about job searching and labour market trends.  Hope to see you soon!";
                        break;
                    case "A2":
                        temp = "The ESC provides job search assistance to students and graduates. We provide assistance with résumé and cover letter review, interview preparation, networking tips and many more job search strategies. We host a variety of recruitment and networking events and career fairs, as well as maintain an up-to-date electronic job posting board exclusive to Ralvaria students and graduates called, HireAC.";
                        break;
                    case "A3":
                        temp = "Yes! I studied as a part-time student for 7-8 years while working at my full-time job, raising a family, and housing over 20 International students in our home since 2006. I graduated from the 3-year Business Administration Program majoring in Human Resources in December 2012. What a great feeling!";
                        break;
                    case "A4":
                        temp = "Yes, I was. My parents thought it was very important for me to pursue a post-secondary education so they were involved and guided my efforts throughout high school. As a result, I was a very good student and well prepared for college. The structure they provided helped develop my work ethic which has followed me throughout my career! ";
                        break;
                    case "A5":
                        temp = "Successful students schedule their time and stick to their schedule and are not afraid to ask for help.";
                        break;
                }
                break;
            // EwcNPC has five answers, A1 to A5.
            case NPC.EwcNPC://early warning and counsellor
                switch (button.name.ToString())
                {
                    case "A1":
                        temp = "I’m a full time student in the Police Foundation program, and also the mentor for First Generation Students at the Student Support Services. I can help with time management, note taking skills, exam preparations, stress management, and writing skills.";
                        break;
                    case "A2":
                        temp = "Absolutely! And let me tell you that it could feel quite isolating at times. That is why I always advise students to never take the support systems that they have for granted, because they can be very helpful.";
                        break;
                    case "A3":
                        temp = "Yes, one of my first instructors was a strong-willed, kind but firm woman whose spirit and wisdom I admired. I owe her greatly for helping me through thick and thin. We are still in touch today and she always wants to know how I am doing.";
                        break;
                    case "A4":
                        temp = "Not being afraid to ask questions and sitting right in the front row! You can ask all my past teachers, they will all agree and know me as ''Noor, the girl with a lot of questions''. I am not afraid to ask when I don't understand something. I do genuinely believe that knowledge is power, and it did help put me on the Dean's List after all!";
                        break;
                    case "A5":
                        temp = "Do not be afraid to reach out and ask for support, whatever that support may be. Also, one day when you are well-established and more settled in your life, make time to BE that support for someone else.";
                        break;
                }
                break;
            // FgNPC01's answers sit after the other characters' blocks rather than beside FgNPC02
            // to FgNPC05. A switch matches by value, so this placement changes nothing.
            case NPC.FgNPC01://first gen program manager
                switch (button.name.ToString())
                {
                    case "A1":
                        temp = "I am the Manager of the First Generation program and lead a great team of staff and volunteers who care deeply about student success.";
                        break;
                    case "A2":
                        temp = "I had an older sister who was strong academically and very goal-oriented to achieve a post-secondary degree. She not only encouraged me but expected me to achieve as well.";
                        break;
                    case "A3":
                        temp = "Get involved at the college, make it your priority, and make the role of ‘student’ your first and main role in life while you are here.";
                        break;
                    case "A4":
                        temp = "Structuring my weekdays on a regular schedule of activities helped me to focus and manage my time. ";
                        break;
                    case "A5":
                        temp = "As a lifelong learner I have taken online courses in business, and two certificates at Ralvaria College; Teaching Adult Lifelong Learners, and Project Management. The teachers, facilitators and colleagues in these classes offered me a broad, rich learning experience that I am grateful for.";
                        break;
                }
                break;
            // SlcNPC has four answers, A1 to A4.
            case NPC.SlcNPC://student learning centre
                switch (button.name.ToString())
                {
                    case "A1":
                        temp = "The SLC is a Student Support Services project offered through the Library. The Student Learning Centre will provide students with academic coaches who provide support in English, math, and computer skills.";
                        break;
                    case "A2":
                        temp = "The coaches are collaborators who provide constructive feedback in a friendly environment. Coaches support students in their course work through individual coaching and small group workshops with an emphasis on empowering students, not correcting student work.";
                        break;
                    case "A3":
                        temp = "I always got to school early. I talked to my teachers outside of class. I used the library to study and do course work. I started my assignments the day I got them. I made sure I got about eight hours of sleep every day. I planned activities with my friends every weekend. Being successful in school is a commitment; you have to decide to take care of yourself and fully dedicate your time to your studies.";
                        break;
                    case "A4":
                        temp = "Please come and see us! Having a dedicated hour every week or so to go over your school work can make a huge difference. Sharing the load will make your life easier. You are not alone in this! We are here for you, and so are all the lovely employees who work at Ralvaria! To book an appointment at the SLC, go to: www.campus.example/slc/book-an-appointment.";
                        break;
                    }
                break;
            // LNPC has five answers, A1 to A5.
            case NPC.LNPC://library
                switch (button.name.ToString())
                {
                    case "A1":
                        temp = "The library staff here at Ralvaria College are dedicated to supporting students in achieving their success in learning and research. We offer many services on all our campuses and invite you to visit us in person or on our website at: www.campus.example/library.";
                        break;
                    case "A2":
                        temp = "Yes, I’ve had many mentors in my life, while I was in school and afterwards in my career. I’ve had both formal and informal mentors and would say I benefited by getting guidance, encouragement, support and trust. A mentor can help you keep up your enthusiasm and build your self-confidence.";
                        break;
                    case "A3":
                        temp = "Yes I was. I supported myself financially while I attended college and university and later, I continued my education while I worked and raised a family. I was fortunate to have a very supportive family to help me realize my goals.";
                        break;
                    case "A4":
                        temp = "No, but I’ve worked here at Ralvaria College for 27 years and am happy to help out future generations of First Gen students.";
                        break;
                    case "A5":
                        temp = "Try to take things day by day. It’s good to have long term goals but if you look too far into the future you might feel overwhelmed about all the steps you have to take to get there. Focus on taking one day at a time and you’ll get there in the end. The other thing I would suggest is that you not feel afraid to ask questions or for advice and support.";
                        break;
                } 
                break;
            // firstAcNPC has six answers, A1 to A6.
            case NPC.firstAcNPC://first Ralvaria
                switch (button.name.ToString())
                {
                    case "A1":
                        temp = "I’m the President and chief Executive Officer.";
                        break;
                    case "A2":
                        temp = "I was the first in my family to attend postsecondary and I remember the feeling – being very nervous and unsure of what lay ahead.";
                        break;
                    case "A3":
                        temp = "No I wouldn’t say I had a mentor – but I did have a close network of friends. We would study together, help each other along, and celebrate our successes!";
                        break;
                    case "A4":
                        temp = "First, be very proud of yourself for having the courage to be the first in your family to enter a postsecondary institution. It will be hard work but it will be worth every step of the journey. My advice is to make some friends – the friendships you make in college often last a lifetime.";
                        break;
                    case "A5":
                        temp = "Work hard. Ask lots of questions – of your professors, student support specialists and your student association reps – don’t be afraid to ask until you are satisfied with the answer. And, very importantly, have some fun. Participate in activities. You may think you are too busy to take the time, but you will be better for it.";
                        break;
                    case "A6":
                        temp = "We welcome all of our students at the college – you are the reason we are here. We are so very proud of our First Generation Students – nothing makes us happier than your success. I look forward to shaking hands with each and every one of our First Generation Students when they walk across the stage at their Convocation ceremony!";
                        break;
                }
                break;

               // Reached by characters with no answer branch here, such as the LrNPC, RmNPC and
               // first six CmNPC values. temp stays empty for them.
               default:
                break;
        }
        
        // Replaces the greeting or the previous answer. When temp is empty, the bubble goes blank.
        aBubble.GetComponentInChildren<Text>().text = temp;
        // Resizes for the new reply, so a short answer shown after a long one shrinks the box
        // again.
        changeSprite(temp);
    }
    /// <summary>
    /// Fits the Answer box to the text's wrapped height; no sprite is assigned despite the method
    /// name. It lays the string out with a TextGenerator at the text width for bubbleLength, using
    /// the bubble Text's own settings, and reads back the line count. It then sets a height of 15
    /// units per line plus 10 on both the Answer box and its Text child, giving the box a slightly
    /// larger width than the text.
    /// </summary>
    private void changeSprite(string s)
    {
        Vector2 size = Vector2.zero;
        if (bubbleLength == AnswerBubbleLength.narrow)
        {
            // Each width equals the inner Text width set further down, so wrapping is measured at
            // the width the text will actually have. The 500 height only bounds the layout area.
            // If the Text truncates vertical overflow, lines beyond 500 units would go uncounted.
            size = new Vector2(216, 500);
        }
        else if (bubbleLength == AnswerBubbleLength.medium)
        {
            size = new Vector2(268, 500);
        }
        else if (bubbleLength == AnswerBubbleLength.wide)
        {
            size = new Vector2(331, 500);
        }
        else if (bubbleLength == AnswerBubbleLength.xwide)
        {
            size = new Vector2(427, 500);
        }
        // A new generator on each call, used only to measure. Its generated vertices are never
        // drawn.
        TextGenerator gen = new TextGenerator();
        // GetGenerationSettings copies the component's font, size, line spacing, alignment,
        // rich-text flag and wrap modes for the given extents. The line count therefore reflects
        // how this Text will wrap at that width.
        gen.Populate(s, aBubble.GetComponentInChildren<Text>().GetGenerationSettings(size));
        // Counts both the wrapped lines and the lines started by explicit newlines.
        float i = gen.lineCount;
        // These logs run on every greeting and answer.
        Debug.Log("Number of line : " + gen.lineCount);
        Debug.Log("Character Counts : " + gen.characterCount);

        // Found by name under the canvas rather than through aBubble. The measurement above used
        // aBubble's Text, so this Answer/Text pair must be that same text, or share its font
        // settings, for the height to fit. If either name is missing, Find returns null and the
        // sizeDelta assignment below throws.
        Transform c = canvas.transform.Find("Answer");
        Transform d = canvas.transform.Find("Answer").Find("Text");
        float y = 0;
        // 15 units per line plus 10 of padding: 1 line gives 25, 4 lines give 70 and 10 lines give
        // 160. The 15 is not read from the font, so changing the Text's font size or line spacing
        // means changing this constant to match.
        y = 15F * i;
        y += 10F;
        Debug.Log("Y : " + y);
        // The box is wider than its text by 12, 16, 15 and 20 units for the four widths, which
        // leaves side margins. Both the box and the text get the same height.
        if (bubbleLength == AnswerBubbleLength.narrow)
        {
            c.GetComponent<RectTransform>().sizeDelta = new Vector2(228F, y);
            d.GetComponent<RectTransform>().sizeDelta = new Vector2(216, y);
        }
        else if (bubbleLength == AnswerBubbleLength.medium)
        {
            c.GetComponent<RectTransform>().sizeDelta = new Vector2(284F, y);
            d.GetComponent<RectTransform>().sizeDelta = new Vector2(268, y);
        }
        else if (bubbleLength == AnswerBubbleLength.wide)
        {
            c.GetComponent<RectTransform>().sizeDelta = new Vector2(346F, y);
            d.GetComponent<RectTransform>().sizeDelta = new Vector2(331, y);
        }
        else if (bubbleLength == AnswerBubbleLength.xwide)
        {
            c.GetComponent<RectTransform>().sizeDelta = new Vector2(447F, y);
            d.GetComponent<RectTransform>().sizeDelta = new Vector2(427, y);
        }

    }
    /// <summary>
    /// Ends a conversation. It first calls CheckItems on the scene's Score, then passes this NPC's
    /// ObjectTip category, converted with ToString, to TopUI's progress bar, and finally hides the
    /// canvas. If the ObjectTip, Score or TopUI is missing, a call throws before the canvas is
    /// hidden. camLock and the Checkmark set by greetingText are left unchanged.
    /// </summary>
    public void quitDialogue()
    {
        // FindObjectOfType searches the loaded scene on each call and returns null when no such
        // object exists.
        Object.FindObjectOfType<Score>().CheckItems();
        // Requires an ObjectTip on this same GameObject. Its cat value is turned into a string
        // before TopUI receives it.
        Object.FindObjectOfType<TopUI>().UpdateProgressBar(this.gameObject.GetComponent<ObjectTip>().cat.ToString());
        //canvas reference to be disabled
        canvas.enabled = false;
    }
    /// <summary>
    /// Unity calls this when the cursor enters this object's collider. The icon appears only while
    /// camLock is false, so during a conversation hovering over any character shows nothing.
    /// </summary>
    void OnMouseEnter()
    {
        if (!Object.FindObjectOfType<CameraScript>().camLock)
        {
            hoverIcon.GetComponent<Renderer>().enabled = true;
        }
    }
    /// <summary>
    /// Unity calls this when the cursor leaves the collider.
    /// </summary>
    void OnMouseExit()
    {
        // Hides the icon whether or not the camera is locked, so an icon shown before a lock is
        // still cleared when the cursor moves away.
        hoverIcon.GetComponent<Renderer>().enabled = false;
    }
}

/*
 * Builds the campus scene in code. Build clears the name registry, places the room targets, and
 * then runs the builders in a fixed order: sound, camera, map, top bar, cards, quiz, room props,
 * outdoor props and the NPC. Every object comes from the Scenes helpers, which register it by
 * name. Game components are wired by assigning their fields and adding listeners. A room index
 * from 0 to 7 picks both the x offset, through RoomX, and the ObjectTip.Room, through the rooms
 * table. BuildCamera must run before BuildCards, and smtpPort must be set before Build runs.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using static Scenes;

/// <summary>
/// Scene 1: the campus. The eight rooms stand 100 units apart along x, each round its
/// Room_Target, with the UI that the scripts find by name or tag.
/// </summary>
public static class Campus
{
    public const float RoomSpacing = 100f;

    /// <summary>
    /// Indexed by the room number that Clickable receives, so the order matters. Room 3 reads
    /// Outdoor, and an index outside 0 to 7 throws IndexOutOfRangeException.
    /// </summary>
    private static readonly ObjectTip.Room[] rooms = { ObjectTip.Room.Campus, ObjectTip.Room.Classroom, ObjectTip.Room.EBuilding, ObjectTip.Room.Outdoor, ObjectTip.Room.LivingRoom, ObjectTip.Room.Kitchen, ObjectTip.Room.Office, ObjectTip.Room.Bedroom };

    /// <summary>
    /// The port of the mail server that Score sends through.
    /// </summary>
    public static int smtpPort;

    /// <summary>
    /// Gives the centre x of a room; for example, RoomX(3) is 300. Props are placed as offsets from
    /// this centre.
    /// </summary>
    public static float RoomX(int room)
    {
        return room * RoomSpacing;
    }

    public static void Build()
    {
        // Emptying the registry first means lookups by name see only this scene's objects, not
        // names left over from the start menu.
        built.Clear();
        for (int i = 0; i < 8; i++)
        {
            // Builds root markers at x 0, 100, … 700, numbered from 1, so Room_Target_1 belongs to
            // room index 0.
            Make("Room_Target_" + (i + 1), null, RoomX(i), 0);
        }
        BuildSound();
        BuildCamera();
        BuildMap();
        BuildTopUI();
        // BuildCards finds the Score through the MainCamera tag that BuildCamera sets, so that
        // builder has to come earlier.
        BuildCards();
        BuildQuiz();
        BuildRooms();
        BuildOutdoors();
        BuildCharacter();
    }

    private static void BuildSound()
    {
        AudioScript audio = Make("AudioMaster", null, 0, 0, typeof(AudioScript)).GetComponent<AudioScript>();
        audio.campusGRP = Make("CampusAmbience", audio.gameObject, 0, 0);
        audio.ebuildingGRP = Make("EBuildingAmbience", audio.gameObject, 0, 0);
        audio.outdoorGrp = Make("OutdoorAmbience", audio.gameObject, 0, 0);
        foreach (GameObject group in new[] { audio.campusGRP, audio.ebuildingGRP, audio.outdoorGrp })
        {
            // Each group gets one looping clip of length 30 named after it, such as
            // CampusAmbienceLoop. Sound places the clip at the origin whatever the parent's
            // position.
            Sound(group.name + "Loop", group, 30, true);
        }
        Sound("Click_Default", null);
        Sound("Click_Window_Open", null, 2);
    }

    private static void BuildCamera()
    {
        GameObject camera = Make("Main Camera", null, RoomX(0), 0, typeof(Camera), typeof(CameraScript), typeof(Score));
        camera.tag = "MainCamera";
        // Make left the camera at z 0. Moving it to z -10 puts everything built at z 0 ten units
        // in front of a camera looking along +z, which is Unity's default.
        camera.transform.position = new Vector3(RoomX(0), 0, -10);
        CameraScript script = camera.GetComponent<CameraScript>();
        // Makes five clips, Click_Random1 to Click_Random5, each of length 0.5 and each a child of
        // the camera.
        script.random = Enumerable.Range(1, 5).Select(i => Sound("Click_Random" + i, camera, 0.5f)).ToArray();
        script.uiMaterial = new Material { name = "UIMaterial" };
        Score score = camera.GetComponent<Score>();
        score.roomAwardSound = Sound("RoomAwardSound", camera, 2);
        score.finalAwardSound = Sound("FinalAwardSound", camera, 3);
        // Score mails to localhost on the port that Player took from its local mail server. That
        // host name matches the CN=localhost certificate the server presents.
        score.smtpHost = "localhost";
        score.smtpPort = smtpPort;
    }

    private static void BuildMap()
    {
        GameObject canvas = Ui("Canvas", null, typeof(MapUI));
        canvas.tag = "UI";
        MapUI map = canvas.GetComponent<MapUI>();
        map.selectedIMG = Sprite("MapSelected");
        map.unselectedIMG = Sprite("MapUnselected");
        // Button i is wired to the i-th loader, so Room01 calls loadScene01 and Room08 calls
        // loadScene08.
        UnityAction[] loads = { map.loadScene01, map.loadScene02, map.loadScene03, map.loadScene04, map.loadScene05, map.loadScene06, map.loadScene07, map.loadScene08 };
        for (int i = 0; i < loads.Length; i++)
        {
            string name = "Room0" + (i + 1);
            Button button = Button(name, canvas, loads[i]);
            button.GetComponent<Image>().sprite = map.unselectedIMG;
            // hover and button are declared inside the loop, so each pair of listeners below
            // captures its own button rather than the last one made.
            HoverShow hover = button.gameObject.AddComponent<HoverShow>();
            hover.info = Image(name + "Info", button.gameObject, false);
            PointerEvents events = button.gameObject.AddComponent<PointerEvents>();
            events.enter.AddListener(() => hover.buttonEnter(button));
            events.exit.AddListener(() => hover.buttonExit(button));
        }
        Image("WindowShadow", canvas);
    }

    private static void BuildTopUI()
    {
        GameObject top = Ui("TopUI", null, typeof(TopUI));
        top.tag = "TopUI";
        TopUI topUI = top.GetComponent<TopUI>();
        topUI.academicsProgress = Progress("AcademicsProgress", top);
        topUI.financesProgress = Progress("FinancesProgress", top);
        topUI.motivationProgress = Progress("MotivationProgress", top);
        topUI.socialProgress = Progress("SocialProgress", top);
        topUI.quotesProgress = Progress("QuotesProgress", top);
        topUI.familyProgress = Progress("FamilyProgress", top);
        topUI.lifestyleProgress = Progress("LifestyleProgress", top);
        topUI.mentoringProgress = Progress("MentoringProgress", top);
        topUI.categoryAwardSound = Sound("CategoryAwardSound", top, 2);

        GameObject bar = Ui("Scrollbar", top, typeof(Image), typeof(Scrollbar));
        Scrollbar scrollbar = bar.GetComponent<Scrollbar>();
        // The value 1 is set before the listener is added, so this starting value does not call
        // VolumeChange. Later moves, such as Player's slide command, call VolumeChange and discard
        // the new value.
        scrollbar.value = 1;
        scrollbar.onValueChanged.AddListener(value => topUI.VolumeChange());
        topUI.scrollbar = bar.GetComponent<Image>();
        topUI.scrollbar.enabled = false;
        topUI.handle = Image("Handle", bar, false);
        Button("VolumeButton", top, topUI.ShowSlider);

        foreach (CategoryCard.Category category in Enum.GetValues(typeof(CategoryCard.Category)))
        {
            // Upper-cases the first letter of the enum name and appends Icon, so a value named
            // social would give SocialIcon.
            string name = char.ToUpper(category.ToString()[0]) + category.ToString().Substring(1) + "Icon";
            Button icon = Button(name, top, null);
            CategoryCard card = icon.gameObject.AddComponent<CategoryCard>();
            card.cat = category;
            // Each icon has its own CategoryCard set to that category, and a click calls that
            // card's MoveTipCard.
            icon.onClick.AddListener(card.MoveTipCard);
        }
    }

    /// <summary>
    /// Starts the bar with nothing filled (0 on the 0 to 1 scale of fillAmount) and returns the
    /// GameObject that the TopUI field takes.
    /// </summary>
    private static GameObject Progress(string name, GameObject top)
    {
        Image image = Image(name, top);
        image.fillAmount = 0;
        return image.gameObject;
    }

    private static void BuildCards()
    {
        GameObject card = Ui("TipCardGrp", null, typeof(Image));
        // The group is moved to y -10 before its children are made, because Ui places each child
        // at its parent's current position. If the order were swapped, the children would stay at
        // the origin. Award, Email and Quiz follow the same order.
        card.transform.position = new Vector3(0, -10, 0);
        Image("TipCardBackground", card).rectTransform.sizeDelta = new Vector2(400, 550);
        Image("TipCardTop", card);
        Image("TipCardBot", card);
        Text("TipCardText", card);
        Text("NumberOfTip", card);
        Text("CategoryText", card);
        Text("FoundText", card);
        Button("CloseButton", card, null);
        Button("NextButton", card, null);
        Button("BackButton", card, null);
        Make("TipCardTarget", null, 0, 0);

        GameObject background = Ui("UIBackground", null, typeof(Image), typeof(Button));
        background.GetComponent<Image>().enabled = false;

        GameObject award = Ui("CategoryAward", null, typeof(Image));
        award.transform.position = new Vector3(0, -10, 0);
        award.GetComponent<Image>().enabled = false;
        Button("CategoryCloseButton", award, null);
        Text("ScoreText", null);

        // This lookup relies on BuildCamera having run. With no MainCamera-tagged object there is
        // no camera to call GetComponent on, and the build fails here.
        Score score = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Score>();
        GameObject email = Ui("Email", null, typeof(Image));
        email.transform.position = new Vector3(0, -10, 0);
        Text("FirstName_Value", email);
        Text("LastName_Value", email);
        Text("ACEmail_Value", email);
        GameObject confirm = Ui("Confirm", email, typeof(Image));
        // All three buttons receive the same Confirm panel, which holds Send and Cancel.
        Button("Submit", email, () => score.SendEmail(confirm));
        Button("Send", confirm, () => score.Send(confirm));
        Button("Cancel", confirm, () => score.Cancel(confirm));
        // Confirm is deactivated after its buttons are made, so Send and Cancel are inactive in
        // the hierarchy. Player's press command finds only active objects, so it cannot reach them
        // until Confirm is activated.
        confirm.SetActive(false);
    }

    private static void BuildQuiz()
    {
        GameObject card = Ui("Quiz", null, typeof(Image), typeof(Quiz));
        card.transform.position = new Vector3(0, -10, 0);
        Quiz quiz = card.GetComponent<Quiz>();
        quiz.numberOfQuestions = 5;
        // Four answers per question matches the four answer groups made in the loop below.
        quiz.numberOfAnswers = 4;
        quiz.campusNumber = 10;
        quiz.classroomNumber = 12;
        quiz.ebuildingNumber = 16;
        quiz.outdoorsNumber = 10;
        quiz.livingroomNumber = 10;
        quiz.kitchenNumber = 13;
        quiz.officeNumber = 12;
        quiz.bedroomNumber = 1;
        Text("Quiz_Title_Text", card);
        Text("Quiz_Number_Text", card);
        Text("Quiz_Question_Text", card);
        Text("Quiz_Done_Text", card);
        Image("Quiz_Emoticon", card, false);
        Button("Quiz_NextPage", card, null);
        Button("Quiz_BackPage", card, null);
        Button("Quiz_DoneButton", card, null);
        Button("Quiz_Close_Button", card, null);
        for (int i = 1; i <= 4; i++)
        {
            // Each group, Quiz_Answer01_GRP to Quiz_Answer04_GRP, holds a Toggle named just 1 to
            // 4. The Checkmark image under its Background is the toggle's graphic.
            GameObject group = Ui("Quiz_Answer0" + i + "_GRP", card);
            Toggle toggle = Ui(i.ToString(), group, typeof(Toggle)).GetComponent<Toggle>();
            GameObject background = Image("Background", toggle.gameObject).gameObject;
            toggle.graphic = Image("Checkmark", background);
            Text("Label", toggle.gameObject);
        }
    }

    /// <summary>
    /// Places a prop x units from the centre of the given room, at height y. For example,
    /// Chalkboard02 (room 1, x -2, y 1) stands at (98, 1). The prop is tagged Clickable, gets its
    /// ObjectTip filled in, and receives a model child at the same spot plus hidden highlight and
    /// checkmark markers.
    /// </summary>
    private static ObjectTip Clickable(string name, int room, float x, float y, int numberOfTips, ObjectTip.Category category)
    {
        GameObject go = Make(name, null, RoomX(room) + x, y, typeof(BoxCollider), typeof(ObjectTip));
        go.tag = "Clickable";
        ObjectTip tip = go.GetComponent<ObjectTip>();
        tip.tipName = name;
        tip.numberOfTips = numberOfTips;
        tip.room = rooms[room];
        tip.cat = category;
        tip.scaleGrp = Make(name + "Model", go, go.transform.position.x, y);
        tip.highlight = Marker(name + "Highlight", go);
        tip.checkmark = Marker(name + "Checkmark", go);
        return tip;
    }

    private static void Door(string name, string tag, float x)
    {
        GameObject door = Make(name, null, x, 0, typeof(BoxCollider), typeof(Highlight));
        door.tag = tag;
        // The 1×2×1 box is what a click hits. The tag, LeftDoor or RightDoor, is what tells the
        // two directions apart.
        door.GetComponent<BoxCollider>().size = new Vector3(1, 2, 1);
        door.GetComponent<Highlight>().highlight = Marker(name + "Highlight", door);
    }

    private static void BuildRooms()
    {
        // Room 0 gets no left door and room 7 no right door, so the row is closed at both ends.
        // Doors stand 5.3 either side of the centre; room index 2, for example, has LeftDoor3 at
        // 194.7 and RightDoor3 at 205.3.
        for (int room = 0; room < 8; room++)
        {
            if (room > 0)
            {
                Door("LeftDoor" + (room + 1), "LeftDoor", RoomX(room) - 5.3f);
            }
            if (room < 7)
            {
                Door("RightDoor" + (room + 1), "RightDoor", RoomX(room) + 5.3f);
            }
        }
        // The props made here belong to rooms 0 to 2 and 4 to 7. The outdoor room 3 gets its
        // clickables in BuildOutdoors.
        ObjectTip map = Clickable("CampusMap", 0, -3, 0, 3, ObjectTip.Category.academics);
        map.clickAudio = Sound("CampusMapClick", map.gameObject);
        Clickable("VendingMachine01", 0, 0, -2, 2, ObjectTip.Category.finances);
        Clickable("Chalkboard02", 1, -2, 1, 2, ObjectTip.Category.academics);
        Clickable("ClassroomPhone", 1, 2, -2, 1, ObjectTip.Category.social);
        Clickable("EbuildClock", 2, -2, 2, 2, ObjectTip.Category.social);
        Clickable("Elevator", 2, 2, -1, 1, ObjectTip.Category.lifestyle);
        Clickable("Headphone", 4, -2, 1, 2, ObjectTip.Category.motivation);
        Clickable("BoardGames", 4, 1, -2, 1, ObjectTip.Category.social);
        Clickable("ShoppingList", 5, -2, 0, 1, ObjectTip.Category.finances);
        Clickable("KitchenCalendar", 5, 2, 1, 1, ObjectTip.Category.family);
        ObjectTip window = Clickable("Window", 6, -2, 2, 1, ObjectTip.Category.lifestyle);
        // Of the props made here, only Window and BedroomWindow get an Animation, which is stored
        // in the tip's anim field.
        window.anim = window.gameObject.AddComponent<Animation>();
        ObjectTip calculator = Clickable("Calculator", 6, 2, -1, 2, ObjectTip.Category.finances);
        calculator.clickAudio = Sound("CalculatorClick", calculator.gameObject);
        ObjectTip bedroomWindow = Clickable("BedroomWindow", 7, -2, 2, 2, ObjectTip.Category.lifestyle);
        bedroomWindow.anim = bedroomWindow.gameObject.AddComponent<Animation>();
        Clickable("BedroomPhoto", 7, 2, -1, 2, ObjectTip.Category.family);

        // FrontDoor stands in room index 4 at (403.5, -2.5). It is not a Clickable; OpenDoor
        // drives it through its own Animation and two sounds.
        GameObject door = Make("FrontDoor", null, RoomX(4) + 3.5f, -2.5f, typeof(BoxCollider), typeof(Animation), typeof(OpenDoor));
        OpenDoor openDoor = door.GetComponent<OpenDoor>();
        openDoor.door = door.GetComponent<Animation>();
        openDoor.openSound = Sound("DoorOpenSound", door);
        openDoor.closeSound = Sound("DoorCloseSound", door);
    }

    /// <summary>
    /// The originals whose tips the moving cloud and bus copies and the tree open, the spawners
    /// with the copies' originals kept out of the scene, the biker, the plane and the sky.
    /// </summary>
    private static void BuildOutdoors()
    {
        float x = RoomX(3);
        // The originals stand at (300, 6) with no collider, model or markers. They carry only the
        // tip name, count, category and the Outdoor room.
        Original("OriginalCloud", "Clouds", 3, ObjectTip.Category.quotes);
        Original("OriginalBus", "Bus", 1, ObjectTip.Category.motivation);
        Original("OriginalTree", "Tree", 2, ObjectTip.Category.lifestyle);

        GameObject cloud = Make("Cloud", null, 0, 0, typeof(BoxCollider), typeof(CloudLink));
        // The cloud template is complete before KeepOutOfScene takes it: a 3×1.5×1 collider, a
        // model and both markers. Each copy the spawner makes carries all of it.
        cloud.GetComponent<BoxCollider>().size = new Vector3(3, 1.5f, 1);
        CloudLink cloudLink = cloud.GetComponent<CloudLink>();
        cloudLink.scaleGrp = Make("CloudModel", cloud, 0, 0);
        cloudLink.highlight = Marker("CloudHighlight", cloud);
        cloudLink.checkmark = Marker("CloudCheckmark", cloud);
        SceneManager.KeepOutOfScene(cloud);
        // The cloud spawner stands 5 units left of the outdoor centre, at (295, 2.5). The bus
        // spawner below stands at (295, -3).
        CloudAnimation clouds = Make("CloudSpawner", null, x - 5, 2.5f, typeof(CloudAnimation)).GetComponent<CloudAnimation>();
        clouds.cloud = cloud;
        clouds.distance = 10;
        clouds.time = 20;

        GameObject bus = Make("Bus", null, 0, 0, typeof(BoxCollider), typeof(BusLink), typeof(AudioSource));
        bus.GetComponent<BoxCollider>().size = new Vector3(2, 1, 1);
        BusLink busLink = bus.GetComponent<BusLink>();
        busLink.scaleGrp = Make("BusModel", bus, 0, 0);
        busLink.highlight = Marker("BusHighlight", bus);
        busLink.checkmark = Marker("BusCheckmark", bus);
        AudioSource engine = bus.GetComponent<AudioSource>();
        // The bus template's looping engine clip, of length 5, is set to play on awake, so that
        // setting travels with every copy.
        engine.clip = new AudioClip { name = "BusEngine", length = 5 };
        engine.loop = true;
        engine.playOnAwake = true;
        SceneManager.KeepOutOfScene(bus);
        BusAnimation buses = Make("BusSpawner", null, x - 5, -3, typeof(BusAnimation)).GetComponent<BusAnimation>();
        buses.bus = bus;
        buses.distance = 4;
        buses.time = 2;
        buses.waitTime = 2;

        // The tree is made directly at (304, 0) and has no ObjectTip. Its TreeLink gets a model
        // and markers like the cloud and bus links.
        GameObject tree = Make("Tree", null, x + 4, 0, typeof(BoxCollider), typeof(TreeLink));
        TreeLink treeLink = tree.GetComponent<TreeLink>();
        treeLink.scaleGrp = Make("TreeModel", tree, x + 4, 0);
        treeLink.highlight = Marker("TreeHighlight", tree);
        treeLink.checkmark = Marker("TreeCheckmark", tree);

        BikerAnimation biker = Make("Biker", null, x - 2, -1.5f, typeof(BikerAnimation)).GetComponent<BikerAnimation>();
        biker.bike = Make("Bike", biker.gameObject, x - 2, -1.5f);
        biker.speed = 1;
        biker.time = 2;

        // The plane is an ordinary clickable of room 3 at (302, 3.8). PlaneAnimation is handed the
        // model and checkmark that Clickable created, so it can only be added after Clickable
        // returns.
        ObjectTip plane = Clickable("Plane", 3, 2, 3.8f, 1, ObjectTip.Category.mentoring);
        PlaneAnimation flight = plane.gameObject.AddComponent<PlaneAnimation>();
        flight.plane = plane.scaleGrp;
        flight.checkmark = plane.checkmark;
        flight.plane1 = new Texture { name = "Plane1" };
        flight.plane2 = new Texture { name = "Plane2" };
        flight.planeTexture = new Material { name = "PlaneMaterial" };
        flight.speed = 1;
        flight.time = 2;

        GameObject sky = Make("Sky", null, x, 4.5f, typeof(Renderer), typeof(UvScrolling));
        // Player's show command reports the texture offset of materials[0], so this single sky
        // material is the one it reads.
        sky.GetComponent<Renderer>().materials = new[] { new Material { name = "SkyMaterial" } };
    }

    private static void Original(string name, string tipName, int numberOfTips, ObjectTip.Category category)
    {
        GameObject go = Make(name, null, RoomX(3), 6, typeof(ObjectTip));
        go.tag = "Clickable";
        ObjectTip tip = go.GetComponent<ObjectTip>();
        tip.tipName = tipName;
        tip.numberOfTips = numberOfTips;
        tip.room = ObjectTip.Room.Outdoor;
        tip.cat = category;
    }

    private static void BuildCharacter()
    {
        // Paula stands at (3, -1) in room 0. She gets a collider, an ObjectTip marked as an NPC
        // with the mentoring category, and no tipName or numberOfTips.
        GameObject paula = Make("Paula", null, RoomX(0) + 3, -1, typeof(BoxCollider), typeof(ObjectTip), typeof(NpcDialogue));
        paula.tag = "Clickable";
        ObjectTip tip = paula.GetComponent<ObjectTip>();
        tip.isNPC = true;
        tip.room = ObjectTip.Room.Campus;
        tip.cat = ObjectTip.Category.mentoring;
        NpcDialogue dialogue = paula.GetComponent<NpcDialogue>();
        dialogue.npc = NpcDialogue.NPC.NPC01;
        dialogue.bubbleLength = NpcDialogue.AnswerBubbleLength.medium;
        dialogue.hoverIcon = Marker("PaulaHoverIcon", paula);
        dialogue.pos = Make("PaulaView", null, RoomX(0) + 3, 0.5f).transform;
        Marker("Checkmark", paula);
        GameObject canvas = Ui("PaulaDialogue", paula, typeof(Canvas));
        dialogue.canvas = canvas.GetComponent<Canvas>();
        // The dialogue canvas sits at Paula's position because Ui places it there, and it starts
        // disabled.
        dialogue.canvas.enabled = false;
        dialogue.aBubble = Image("Answer", canvas).gameObject;
        Text("Text", dialogue.aBubble);
        for (int i = 1; i <= 4; i++)
        {
            // answer is declared inside the loop, so each listener passes its own button, A1 to
            // A4, to OnClicked. A disabled answer shows the AnswerUsed sprite.
            Button answer = Button("A" + i, canvas, null);
            answer.spriteState = new SpriteState { disabledSprite = Sprite("AnswerUsed") };
            answer.onClick.AddListener(() => dialogue.OnClicked(answer));
        }
        dialogue.leave = Button("Leave", canvas, dialogue.quitDialogue).gameObject;
    }
}

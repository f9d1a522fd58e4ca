/*
 * Runs an eight-room multiple-choice quiz card in a Unity scene. It keeps a hard-coded bank of
 * questions for each room, draws a random set the first time a room's quiz opens, and drives a
 * shared card UI that it finds by object name. StartQuiz is the entry point: on a room's first
 * visit it goes through GenerateQuiz, and on later visits straight to ShowQuiz, which wires the
 * toggles and buttons and calls MoveQuiz to slide the card in. The fields page, level, answer and
 * answerPos hold the state of the card on screen; ChooseAnswer updates them on toggle changes, and
 * RefreshAnswerPos updates them before paging or grading. DoneQuiz grades against the mark stored
 * as the last character of each answer string, and HideQuiz clears that state, removes listeners
 * and slides the card away.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

/// <summary>
/// Unity calls Start once before the first frame. The public methods all use the arrays and
/// component references that Start sets up, so they assume it has already run.
/// </summary>
public class Quiz : MonoBehaviour {

	//--------Component-----
	private CameraScript camScript;
	/// <summary>
	/// Dimming overlay behind the card: MoveQuiz enables it and fades it up, and HideQuiz fades it
	/// and disables it again.
	/// </summary>
	private Image uiBG;
	/// <summary>
	/// Only its y position is read, as the height that MoveQuiz tweens the card to.
	/// </summary>
	private GameObject tipCardTarget;
	/// <summary>
	/// Receives level + 1 through SetIsUnlocked when DoneQuiz grades a pass.
	/// </summary>
	private MapUI map;

	//---Question and Answer---
	[Header ("Quiz Card")]
	public int numberOfQuestions;
	/// <summary>
	/// Each quiz row holds numberOfAnswers + 1 strings, with the question in column 0. The four
	/// answer groups read columns 1 to 4 and answerPos columns 0 to 3, so this value must be at
	/// least 4.
	/// </summary>
	public int numberOfAnswers;

	[Header ("Room Total Questions")]
	public int campusNumber;
	public int classroomNumber;
	public int ebuildingNumber;
	public int outdoorsNumber;
	public int livingroomNumber;
	public int kitchenNumber;
	public int officeNumber;
	public int bedroomNumber;

	/// <summary>
	/// One string[,] per room, indexed by room number. Start fills it with blank placeholders, and
	/// GenerateQuiz replaces a room's entry with its drawn questions, which every later visit to
	/// that room reuses.
	/// </summary>
	private ArrayList quiz;
	/// <summary>
	/// Set for a room when DoneQuiz grades a pass; from then on StartQuiz no longer opens that
	/// room's card.
	/// </summary>
	private bool[] doneRoom;
	/// <summary>
	/// Set for a room the first time its questions are drawn, so a revisit shows the same questions
	/// instead of drawing new ones.
	/// </summary>
	private bool[] quizRoom;
	/// <summary>
	/// Zero-based index of the question on screen. The wraparound in ChangeQuestion keeps it within
	/// 0 to numberOfQuestions - 1.
	/// </summary>
	private int page;
	/// <summary>
	/// Room number of the card on screen. It is used to fetch that room's questions and to compute
	/// the room that a pass unlocks.
	/// </summary>
	private int level;
	/// <summary>
	/// Per page, the mark character of the answer most recently switched on, either "O" or "X".
	/// HideQuiz resets every entry to empty.
	/// </summary>
	private string[] answer;
	/// <summary>
	/// Per page and answer group, whether that group's toggle was on when the page was last left or
	/// graded. ChangeQuestion restores the toggles from it and DoneQuiz checks it.
	/// </summary>
	private bool[,] answerPos;

	//--------All Quesitons-------
	private string[,] campusQuestions;
	/// <summary>
	/// Banks in the same row shape as the quiz entries, built by CreateAllQuestions and picked from
	/// by ChooseQuestionsAndAnswers in room order.
	/// </summary>
	private string[,] classroomQuestions;
	private string[,] ebuildingQuestions;
	private string[,] outdoorsQuestions;
	private string[,] livingroomQuestions;
	private string[,] kitchenQuestions;
	private string[,] officeQuestions;
	private string[,] bedroomQuestions;

	/// <summary>
	/// Finds the shared UI objects by name and tag. Each must exist in the scene when Start runs,
	/// otherwise GetComponent is called on null and throws.
	/// </summary>
	void Start () {
		map = GameObject.Find ("Canvas").GetComponent<MapUI>();
		camScript = GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<CameraScript>();
		uiBG = GameObject.Find ("UIBackground").GetComponent<Image>();
		tipCardTarget = GameObject.Find ("TipCardTarget");

		// The eight rooms are fixed here and match room numbers 0 to 7, which the ShowQuiz titles
		// and the bank order in ChooseQuestionsAndAnswers also use.
		doneRoom = new bool[8];
		quizRoom = new bool[8];
		quiz = new ArrayList();
		// Sized from the inspector values, so numberOfQuestions and numberOfAnswers must be set
		// before play starts; changing them later does not resize these arrays.
		answer = new string[numberOfQuestions];
		answerPos = new bool[numberOfQuestions, numberOfAnswers];

		for (int i = 0; i < doneRoom.Length; i ++) {
			doneRoom[i] = false;
			quizRoom[i] = false;
			// Placeholders give quiz one slot per room so that GenerateQuiz can assign by index. A
			// room's slot is not shown until quizRoom marks that its real questions were stored.
			string[,] array2D = new string[numberOfQuestions, numberOfAnswers+1];
			quiz.Add(array2D);
		}

		// Runs after the room counts are available, because each bank array is sized from them.
		CreateAllQuestions ();
	}

	/*
	This function has no effect in the code
	*/
	void Update () { }

	/*
	This function determines whether the quiz from the room has been done
	@param room - room that contained the quiz
	@return bool value whether the player has finished the quiz and received reward for it
	*/
	public bool StartQuiz(int room) {
		// A passed room skips both branches, so no card opens and only true is returned.
		if (doneRoom [room] == false) {
			if (quizRoom [room] == false) {
				// The first visit draws a new set; every later visit before a pass goes to
				// ShowQuiz with the stored set, so retries face the same questions.
				GenerateQuiz (room);
			} else {
				ShowQuiz (room);
			}
		}

		// Grading happens later on a button press, so the value returned on the call that opens
		// the card is the state from before; for example, a first visit returns false.
		return doneRoom [room];
	}

	/*
	This function creates a quiz card based on room. This function generates new quesions and answers for quiz and shows the quiz card
	@param room - room that has the quiz card
	*/
	private void GenerateQuiz(int room) {
		// Marked before the draw, so any later StartQuiz for this room reuses the questions stored
		// on the next line.
		quizRoom [room] = true;

		//Create quiz based on room
		quiz[room] = ChooseQuestionsAndAnswers (room);
		// Shows the newly stored questions through the same path that a revisit uses.
		ShowQuiz (room);
	}

	/*
	This function sets the quiz ccard in proper UI and moves the quiz card to appropriate position on the stage
	@param room - room that contained the quiz
	*/
	private void ShowQuiz(int room) {
		// This local shadows the field of the same name; this.quiz still refers to the per-room
		// list.
		var quiz = (string[,])this.quiz [room];

		//Set initial values
		page = 0;
		// Every showing restarts at the first question. The answer and answerPos records are not
		// reset here; HideQuiz clears them when the card closes.
		level = room;

		//Set strings based on room
		if (room == 0) {
			// Titles follow room order. Room 2 is titled Student Commons while its rows come from
			// ebuildingQuestions, and a room outside 0 to 7 keeps whatever title was there before.
			GameObject.Find ("Quiz_Title_Text").GetComponent<Text>().text = "Campus Quiz";
		} else if (room == 1) {
			GameObject.Find ("Quiz_Title_Text").GetComponent<Text>().text = "Classroom Quiz";
		} else if (room == 2) {
			GameObject.Find ("Quiz_Title_Text").GetComponent<Text>().text = "Student Commons Quiz";
		} else if (room == 3) {
			GameObject.Find ("Quiz_Title_Text").GetComponent<Text>().text = "Outdoor Quiz";
		} else if (room == 4) {
			GameObject.Find ("Quiz_Title_Text").GetComponent<Text>().text = "Living Room Quiz";
		} else if (room == 5) {
			GameObject.Find ("Quiz_Title_Text").GetComponent<Text>().text = "Kitchen Quiz";
		} else if (room == 6) {
			GameObject.Find ("Quiz_Title_Text").GetComponent<Text>().text = "Office Quiz";
		} else if (room == 7) {
			GameObject.Find ("Quiz_Title_Text").GetComponent<Text>().text = "Bedroom Quiz";
		}

		//Set question and answer UI
		GameObject.Find ("Quiz_Number_Text").GetComponent<Text>().text = (page+1) + "/" + numberOfQuestions;
		// Column 0 of the row is the question text; answers follow in columns 1 to 4.
		GameObject.Find ("Quiz_Question_Text").GetComponent<Text>().text = quiz [page, 0];
		GameObject grp01 = GameObject.Find ("Quiz_Answer01_GRP");
		GameObject grp02 = GameObject.Find ("Quiz_Answer02_GRP");
		GameObject grp03 = GameObject.Find ("Quiz_Answer03_GRP");
		GameObject grp04 = GameObject.Find ("Quiz_Answer04_GRP");

		// Each answer string ends with its mark, which is cut off for display: "Candy and potato
		// chips. X" shows as "Candy and potato chips. " with the trailing space kept.
		grp01.GetComponentInChildren<Text>().text = quiz [page, 1].Substring (0, quiz [page, 1].Length - 1);
		grp02.GetComponentInChildren<Text>().text = quiz [page, 2].Substring (0, quiz [page, 2].Length - 1);
		grp03.GetComponentInChildren<Text>().text = quiz [page, 3].Substring (0, quiz [page, 3].Length - 1);
		grp04.GetComponentInChildren<Text>().text = quiz [page, 4].Substring (0, quiz [page, 4].Length - 1);

		// Listeners are added on every ShowQuiz call. HideQuiz removes them along with those of the
		// page and done buttons, so each toggle calls ChooseAnswer once.
		grp01.GetComponentInChildren<Toggle>().onValueChanged.AddListener(delegate {
			// ChooseAnswer receives the group's Toggle, and it parses that Toggle's object name as
			// the answer column.
			ChooseAnswer(grp01.GetComponentInChildren<Toggle>());
		});

		grp02.GetComponentInChildren<Toggle>().onValueChanged.AddListener(delegate {
			ChooseAnswer(grp02.GetComponentInChildren<Toggle>());
		});

		grp03.GetComponentInChildren<Toggle>().onValueChanged.AddListener(delegate {
			ChooseAnswer(grp03.GetComponentInChildren<Toggle>());
		});

		grp04.GetComponentInChildren<Toggle>().onValueChanged.AddListener(delegate {
			ChooseAnswer(grp04.GetComponentInChildren<Toggle>());
		});

		// The four image arrays are walked with one shared index, so every group must have the
		// same image children in the same order.
		Image[] img01 = grp01.GetComponentsInChildren<Image>();
		Image[] img02 = grp02.GetComponentsInChildren<Image>();
		Image[] img03 = grp03.GetComponentsInChildren<Image>();
		Image[] img04 = grp04.GetComponentsInChildren<Image>();

		//Set rest of the UI
		GameObject.Find ("Quiz_NextPage").GetComponent<Image>().enabled = true;
		GameObject.Find ("Quiz_BackPage").GetComponent<Image>().enabled = true;
		GameObject.Find ("Quiz_DoneButton").GetComponent<Image>().enabled = true;
		// DoneQuiz leaves its result message and emoticon in place, so they are cleared here
		// before the card is shown again.
		GameObject.Find ("Quiz_Done_Text").GetComponent<Text>().text = string.Empty;
		GameObject.Find ("Quiz_Emoticon").GetComponent<Image>().enabled = false;

		// Turns back on the images that DoneQuiz disabled. Check mark images are instead faded to
		// zero alpha almost at once, so no answer looks chosen when the card opens.
		for (int i = 0; i < img01.Length; i ++) {
			if (img01 [i].name != "Checkmark") {
				img01 [i].enabled = true;
				img02 [i].enabled = true;
				img03 [i].enabled = true;
				img04 [i].enabled = true;
			} else {
				img01 [i].CrossFadeAlpha (0, 0.01f, true);
				img02 [i].CrossFadeAlpha (0, 0.01f, true);
				img03 [i].CrossFadeAlpha (0, 0.01f, true);
				img04 [i].CrossFadeAlpha (0, 0.01f, true);
			}
		}

		//Set buttons
		GameObject.Find ("Quiz_NextPage").GetComponent<Button> ().onClick.AddListener (() => {
			// Next moves forward and back moves backward, and both wrap around through
			// ChangeQuestion.
			ChangeQuestion (true);});

		GameObject.Find ("Quiz_BackPage").GetComponent<Button> ().onClick.AddListener (() => {
			ChangeQuestion (false);});

		// Done grades the current answers but leaves the card open; only the close button or a
		// background click hides it.
		GameObject.Find ("Quiz_DoneButton").GetComponent<Button> ().onClick.AddListener (() => {
			DoneQuiz ();});

		// The close button is wired at once, while the background click is wired later by
		// MoveQuiz's delayed AddListener.
		GameObject.Find ("Quiz_Close_Button").GetComponent<Button> ().onClick.AddListener (() => {
			HideQuiz ();});

		//Move the card
		MoveQuiz ();
	}

	/*
	This function chooses random questions from all questions of the room and copies each with its answers.
	@param room - room that contained the quiz card
	@return 2 dim array that has the question and its answers in each row
	*/
	private string[,] ChooseQuestionsAndAnswers(int room) {
		// Output rows have the bank row shape: the question in column 0 and the marked answers in
		// columns 1 to numberOfAnswers.
		string[,] array2D = new string[numberOfQuestions, numberOfAnswers+1];
		var length = 0;
		// Banks are gathered in room order so that num[room] picks the right one; this order must
		// match the title order in ShowQuiz.
		ArrayList num = new ArrayList ();

		num.Add (campusQuestions);
		num.Add (classroomQuestions);
		num.Add (ebuildingQuestions);
		num.Add (outdoorsQuestions);
		num.Add (livingroomQuestions);
		num.Add (kitchenQuestions);
		num.Add (officeQuestions);
		num.Add (bedroomQuestions);

		//Set number of questions
		if (room == 0) {
			// length is the room's row count and becomes the exclusive upper bound of the random
			// draw below.
			length = campusNumber;
		} else if (room == 1) {
			length = classroomNumber;
		} else if (room == 2) {
			length = ebuildingNumber;
		} else if (room == 3) {
			length = outdoorsNumber;
		} else if (room == 4) {
			length = livingroomNumber;
		} else if (room == 5) {
			length = kitchenNumber;
		} else if (room == 6) {
			length = officeNumber;
		} else if (room == 7) {
			length = bedroomNumber;
		}

		//Create random index between number of questions in the room
		int[] random = new int[numberOfQuestions];
		for (int i = 0; i < random.Length; i ++) {
			// Random.Range with int arguments excludes the maximum, so indices run from 0 to
			// length - 1. With length 10 and five questions, five distinct rows out of 0 to 9 are
			// picked.
			random [i] = Random.Range (0, length);
			// On a clash the index is drawn again and j is reset to -1 so the check restarts from
			// 0 against every slot filled so far.
			for (int j = 0; j < i; j ++) {
				if (i != j && random [i] == random [j]) {
					random [i] = Random.Range (0, length);
					j = -1;
				}
			}
		}

		// Bank rows are copied cell by cell into a new array, so the stored quiz does not share
		// its array with the bank. The strings themselves are shared, but they are immutable.
		var source = (string[,])num [room];
		for (int i = 0; i < random.Length; i ++) {
			for (int j = 0; j < numberOfAnswers + 1; j ++) {
				array2D [i, j] = source [random [i], j];
			}
		}

		// Row i of the result is bank row random[i], so the questions appear in the order they
		// were drawn.
		return array2D;
	}

	/*
	This function reads the chosen answer from a toggle and saves its mark (O or X) to the global array variable
	@param toggle - answer button
	*/
	private void ChooseAnswer(Toggle toggle) {
		// Only a toggle switching on records an answer. Switching off leaves answer[page] as it
		// was, which is why DoneQuiz also checks answerPos.
		if (toggle.isOn) {
			// Toggle objects are named by their answer column, 1 to 4, so the name serves directly
			// as the column index into the question row.
			var index = int.Parse (toggle.name);
			var quiz = (string[,])this.quiz [level];

			// Keeps only the final character, the mark: for "Blackboard. X", answer[page] becomes
			// "X". A later toggle on the same page overwrites it.
			answer [page] = quiz [page, index].Substring (quiz [page, index].Length - 1);
		}
	}

	/*
	This function changes the question depending on the direction of the arrow and changes the status of the answer
	@param next - direction of the arrow
	*/
	private void ChangeQuestion(bool next) {
		// Saves the toggles of the page being left before page changes, because RefreshAnswerPos
		// writes at the current page index.
		RefreshAnswerPos ();
		var quiz = (string[,])this.quiz [level];

		//Set page
		if(next == true) {
			// Paging wraps around: with five questions, next from page 4 goes to 0 and back from
			// page 0 goes to 4.
			if (numberOfQuestions > page + 1) {
				page ++;
			} else {
				page = 0;
			}
		} else {
			if (0 <= page - 1) {
				page --;
			} else {
				page = numberOfQuestions - 1;
			}
		}
			
		//Set question and answer UI
		GameObject.Find ("Quiz_Question_Text").GetComponent<Text>().text = quiz [page, 0];
		// Keeps the counter in step with the wrapped page, shown one-based, for example "3/5" on
		// page 2.
		GameObject.Find ("Quiz_Number_Text").GetComponent<Text>().text = (page+1) + "/" + numberOfQuestions;

		GameObject grp01 = GameObject.Find ("Quiz_Answer01_GRP");
		GameObject grp02 = GameObject.Find ("Quiz_Answer02_GRP");
		GameObject grp03 = GameObject.Find ("Quiz_Answer03_GRP");
		GameObject grp04 = GameObject.Find ("Quiz_Answer04_GRP");

		// Restores this page's saved toggle states. A toggle that changes state here fires its
		// listener, and ChooseAnswer then works on the new page because page has already been
		// updated.
		grp01.GetComponentInChildren<Toggle>().isOn = answerPos [page, 0];
		grp02.GetComponentInChildren<Toggle>().isOn = answerPos [page, 1];
		grp03.GetComponentInChildren<Toggle>().isOn = answerPos [page, 2];
		grp04.GetComponentInChildren<Toggle>().isOn = answerPos [page, 3];

		// Uses the same display trimming as ShowQuiz: the final mark character is dropped from
		// each label.
		grp01.GetComponentInChildren<Text>().text = quiz [page, 1].Substring (0, quiz [page, 1].Length - 1);
		grp02.GetComponentInChildren<Text>().text = quiz [page, 2].Substring (0, quiz [page, 2].Length - 1);
		grp03.GetComponentInChildren<Text>().text = quiz [page, 3].Substring (0, quiz [page, 3].Length - 1);
		grp04.GetComponentInChildren<Text>().text = quiz [page, 4].Substring (0, quiz [page, 4].Length - 1);
	}

	/*
	This function counts correct answers and notifies the player of the result
	*/
	private void DoneQuiz() {
		// Captures the current page's toggles first, since paging away is the only other place
		// they get saved.
		RefreshAnswerPos ();
		var pass = true;
		var count = 0;

		// All answer must have value
		for (int i = 0; i < answer.Length; i ++) {
			// A pass needs every page's mark to be "X": "O", null or empty fails it. count tallies
			// the "X" marks that the failure message reports.
			if (answer [i] == "O" || answer [i] == null || answer [i] == string.Empty) {
				pass = false;
			} else if (answer [i] == "X") {
				count ++;
			}
		}

		//One of answer position must be chosen
		for (int i = 0; i < answerPos.GetLength(0); i ++) {
			// Also fails if any page has all four toggles off in answerPos, for example when a
			// chosen answer was later unticked but its mark is still held in answer.
			if (answerPos [i, 0] == false && answerPos [i, 1] == false && answerPos [i, 2] == false && answerPos [i, 3] == false) {
				pass = false;
				// Setting i to the row count ends the loop after the first empty page, since one
				// such page is enough to fail.
				i = answerPos.GetLength (0);
			}
		}

		//Answer is correct when passed and not when failed
		if (pass) {
			GameObject.Find ("Quiz_Done_Text").GetComponent<Text> ().text = "Well done! You may now access the next scene by clicking on the door or the map.";
			GameObject.Find ("Quiz_Emoticon").GetComponent<Image> ().sprite = Resources.Load ("Quiz/pass", typeof(Sprite)) as Sprite;
			// Forwards the next room number to the map (passing room 2 sends 3) and marks this
			// room done, so StartQuiz no longer opens its card.
			map.SetIsUnlocked (level + 1);
			doneRoom[level] = true;
		} else {
			// count is the number of pages whose recorded mark was "X", even when other pages
			// failed the check.
			GameObject.Find ("Quiz_Done_Text").GetComponent<Text>().text = "You answered " 
				+ count + " questions correctly. Try exploring the content some more and try again.";
			GameObject.Find ("Quiz_Emoticon").GetComponent<Image>().sprite = Resources.Load ("Quiz/fail", typeof(Sprite)) as Sprite;
		}

		//Set remaining UI
		GameObject.Find ("Quiz_Emoticon").GetComponent<Image>().enabled = true;

		GameObject grp01 = GameObject.Find ("Quiz_Answer01_GRP");
		GameObject grp02 = GameObject.Find ("Quiz_Answer02_GRP");
		GameObject grp03 = GameObject.Find ("Quiz_Answer03_GRP");
		GameObject grp04 = GameObject.Find ("Quiz_Answer04_GRP");

		Image[] img01 = grp01.GetComponentsInChildren<Image>();
		Image[] img02 = grp02.GetComponentsInChildren<Image>();
		Image[] img03 = grp03.GetComponentsInChildren<Image>();
		Image[] img04 = grp04.GetComponentsInChildren<Image>();
		Text[] txt01 = grp01.GetComponentsInChildren<Text>();
		Text[] txt02 = grp02.GetComponentsInChildren<Text>();
		Text[] txt03 = grp03.GetComponentsInChildren<Text>();
		Text[] txt04 = grp04.GetComponentsInChildren<Text>();

		// Switching the toggles off can fire ChooseAnswer, which records nothing on switch-off, so
		// the graded answers stay intact until HideQuiz clears them.
		grp01.GetComponentInChildren<Toggle>().isOn = false;
		grp02.GetComponentInChildren<Toggle>().isOn = false;
		grp03.GetComponentInChildren<Toggle>().isOn = false;
		grp04.GetComponentInChildren<Toggle>().isOn = false;

		// Leaves only the result text, the emoticon and the close button visible; the next
		// ShowQuiz enables these images again.
		GameObject.Find ("Quiz_NextPage").GetComponent<Image>().enabled = false;
		GameObject.Find ("Quiz_BackPage").GetComponent<Image>().enabled = false;
		GameObject.Find ("Quiz_DoneButton").GetComponent<Image>().enabled = false;

		GameObject.Find ("Quiz_Number_Text").GetComponent<Text>().text = string.Empty;
		GameObject.Find ("Quiz_Question_Text").GetComponent<Text>().text = string.Empty;

		// Check mark images keep their current state; every other image in the four groups is
		// turned off.
		for (int i = 0; i < img01.Length; i ++) {
			if (img01 [i].name != "Checkmark") {
				img01 [i].enabled = false;
				img02 [i].enabled = false;
				img03 [i].enabled = false;
				img04 [i].enabled = false;
			}
		}

		// Blanks every Text under the groups, including the answer labels, which ShowQuiz or
		// ChangeQuestion fill again from the quiz row.
		for (int i = 0; i < txt01.Length; i ++) {
			txt01 [i].text = string.Empty;
			txt02 [i].text = string.Empty;
			txt03 [i].text = string.Empty;
			txt04 [i].text = string.Empty;
		}
	}

	/*
	This function records whether the answer position is filled and saves it to global 2 dim array variable
	*/
	private void RefreshAnswerPos() {
		// Records the four toggles for the current page only, so callers must call it before page
		// changes to keep each page's row correct.
		GameObject grp01 = GameObject.Find ("Quiz_Answer01_GRP");
		GameObject grp02 = GameObject.Find ("Quiz_Answer02_GRP");
		GameObject grp03 = GameObject.Find ("Quiz_Answer03_GRP");
		GameObject grp04 = GameObject.Find ("Quiz_Answer04_GRP");

		// Positions 0 to 3 here stand for groups 01 to 04, while the quiz row holds the same
		// answers in columns 1 to 4.
		answerPos [page, 0] = grp01.GetComponentInChildren<Toggle>().isOn;
		answerPos [page, 1] = grp02.GetComponentInChildren<Toggle>().isOn;
		answerPos [page, 2] = grp03.GetComponentInChildren<Toggle>().isOn;
		answerPos [page, 3] = grp04.GetComponentInChildren<Toggle>().isOn;
	}

	/*
	This function adds listener to background and moves the quiz card to the center of the background
	*/
	public void MoveQuiz(){
		// The background click that closes the card is wired 0.85 seconds in, near the end of the
		// one-second slide, so a click during the move does not hide it. HideQuiz cancels this
		// call if it runs first.
		Invoke ("AddListener", 0.85f);
		// Locks the camera while the card is shown; DelayHide releases it after the card leaves.
		camScript.camLock = true;
		uiBG.enabled = true;
		// Fades the overlay to 0.7 alpha over one second, ignoring the time scale.
		uiBG.CrossFadeAlpha(0.7f, 1f, true);
		// iTween moves only the y coordinate, over one second with ease-in-out.
		iTween.MoveTo (gameObject, iTween.Hash ("y", tipCardTarget.transform.position.y, "time", 1, "easeType", iTween.EaseType.easeInOutQuad));
	}

	/*
	This function removes listener from all buttons, clears all global array variables, fades out the background
	and hides the quiz card from the stage
	*/
	public void HideQuiz() {
		// Removes every listener on these buttons, not just the ones that ShowQuiz and AddListener
		// added.
		GameObject.Find ("Quiz_NextPage").GetComponent<Button> ().onClick.RemoveAllListeners();
		GameObject.Find ("Quiz_BackPage").GetComponent<Button> ().onClick.RemoveAllListeners();
		GameObject.Find ("Quiz_DoneButton").GetComponent<Button> ().onClick.RemoveAllListeners();
		GameObject.Find ("Quiz_Close_Button").GetComponent<Button> ().onClick.RemoveAllListeners();
		GameObject.Find ("UIBackground").GetComponent<Button> ().onClick.RemoveAllListeners();
		// Stops a pending AddListener from wiring the background after the card has begun closing.
		CancelInvoke ("AddListener");

		//Clear global array variable values
		for (int i = 0; i < answer.Length; i ++) {
			// Answers and toggle records are cleared so the next showing of any room starts blank,
			// while the drawn questions kept in quiz remain for revisits.
			answer [i] = string.Empty;
		}
		for (int i = 0; i < answerPos.GetLength (0); i ++) {
			for (int j = 0; j < answerPos.GetLength(1); j ++) {
				answerPos[i, j] = false;
			}
		}

		GameObject grp01 = GameObject.Find ("Quiz_Answer01_GRP");
		GameObject grp02 = GameObject.Find ("Quiz_Answer02_GRP");
		GameObject grp03 = GameObject.Find ("Quiz_Answer03_GRP");
		GameObject grp04 = GameObject.Find ("Quiz_Answer04_GRP");

		// The toggles are switched off while their listeners are still attached; ChooseAnswer
		// ignores switch-off, so this writes no answers.
		grp01.GetComponentInChildren<Toggle>().isOn = false;
		grp02.GetComponentInChildren<Toggle>().isOn = false;
		grp03.GetComponentInChildren<Toggle>().isOn = false;
		grp04.GetComponentInChildren<Toggle>().isOn = false;
		grp01.GetComponentInChildren<Toggle>().onValueChanged.RemoveAllListeners();
		grp02.GetComponentInChildren<Toggle>().onValueChanged.RemoveAllListeners();
		grp03.GetComponentInChildren<Toggle>().onValueChanged.RemoveAllListeners();
		grp04.GetComponentInChildren<Toggle>().onValueChanged.RemoveAllListeners();
		uiBG.CrossFadeAlpha(0, 1f, true);
		uiBG.GetComponent<Image>().enabled = false;
		// The camera stays locked during the half-second slide out; DelayHide unlocks it 0.65
		// seconds later, after the tween has finished.
		camScript.camLock = true;
		// Sends the card down to y = -10 over half a second.
		iTween.MoveTo (this.gameObject, iTween.Hash ("y", -10, "time", 0.5f, "easeType", iTween.EaseType.easeInOutQuad));
		Invoke ("DelayHide", 0.65f);
	}

	/*
	This function turns off the camera lock after card is hid
	*/
	private void DelayHide() {
		// Called by name through Invoke in HideQuiz, so that string must match this method's name.
		camScript.camLock = false;
	}

	/*
	This function adds listener to the button during the move
	*/
	private void AddListener() {
		// Called by name through Invoke in MoveQuiz. Clicking the dimmed background then hides the
		// card the same way the close button does.
		GameObject.Find ("UIBackground").GetComponent<Button> ().onClick.AddListener (() => {
			HideQuiz ();
		});
	}

	/*
	This function returns the status of done/undone of the room
	@param room - room that contained the quiz
	@return the value of whether the room has been done the quiz
	*/
	public bool ReturnDoneRoom(int room) {
		// Reports the same flag that StartQuiz returns, without opening any card.
		return doneRoom [room];
	}

	/*
	This function hardcodes all questions
	*/
	private void CreateAllQuestions() {
		//------------------------ Quiz Room --------------------------
		campusQuestions = new string[campusNumber, numberOfAnswers + 1];

		// Each row holds the question in column 0 and four answers in columns 1 to 4. Every answer
		// ends with a space and its mark: X for the answer DoneQuiz counts as correct, O for the
		// others. The mark must be the very last character, because display trimming and
		// ChooseAnswer both depend on its position. This bank fills rows 0 to 9, so campusNumber
		// must be at least 10.
		campusQuestions [0, 0] = "Which of the following are the least healthy snacks?";
		campusQuestions [0, 1] = "Candy and potato chips. X";
		campusQuestions [0, 2] = "Nuts and seeds. O";
		campusQuestions [0, 3] = "Granola bars. O";
		campusQuestions [0, 4] = "Baked chips and pretzels. O";

		campusQuestions [1, 0] = "What is the name of the Ralvaria College varsity sports program?";
		campusQuestions [1, 1] = "The Thunder. X";
		campusQuestions [1, 2] = "The Lighting. O";
		campusQuestions [1, 3] = "The Storm. O";
		campusQuestions [1, 4] = "The Fog. O";

		campusQuestions [2, 0] = "Which of the following fees can be associated with credit and debit cards?";
		campusQuestions [2, 1] = "Per-swipe fees. O";
		campusQuestions [2, 2] = "Inactivity fees. O";
		campusQuestions [2, 3] = "ATM fees. O";
		campusQuestions [2, 4] = "All of the above. X";

		campusQuestions [3, 0] = "Which of the following is not a function of a job coach?";
		campusQuestions [3, 1] = "Helping students understand the job market and how to apply for a job. O";
		campusQuestions [3, 2] = "Teaching students how to create a resume and cover letter. O";
		campusQuestions [3, 3] = "Practicing behavioural interviewing and creating elevator speech for job fairs. O";
		campusQuestions [3, 4] = "Conducting job searches and applying for positions. X";

		campusQuestions [4, 0] = "What is the name of the program a job coach can refer you to for a new interview wardrobe?";
		campusQuestions [4, 1] = "Dress to Impress. O";
		campusQuestions [4, 2] = "Dress for Success. X";
		campusQuestions [4, 3] = "Wear for Flare. O";
		campusQuestions [4, 4] = "Vestments for Investments. O";

		campusQuestions [5, 0] = "How many hours of free tutoring does the First Generation Network sponsor students with each semester?";
		campusQuestions [5, 1] = "Up to 30 hours. O";
		campusQuestions [5, 2] = "Up to 25 hours. O";
		campusQuestions [5, 3] = "Up to 20 hours. X";
		campusQuestions [5, 4] = "Up to 15 hours. O";

		campusQuestions [6, 0] = "Which support service provides students with academic coaches in English, Math and Computer skills?";
		campusQuestions [6, 1] = "The Student Coaching Centre. O";
		campusQuestions [6, 2] = "The Coaching and Learning Centre. O";
		campusQuestions [6, 3] = "The Student Learning Centre. X";
		campusQuestions [6, 4] = "The Learning and Coaching Centre. O";

		campusQuestions [7, 0] = "What services are provided by Ralvaria College’s Financial Aid and Student Award staff?";
		campusQuestions [7, 1] = "Guide students with applications and forms. O";
		campusQuestions [7, 2] = "Provide information about assistance programs. O";
		campusQuestions [7, 3] = "Listen to student concerns about financing and education. O";
		campusQuestions [7, 4] = "All of the above. X";

		campusQuestions [8, 0] = "Which of the following services it not provided by the ITS Help Centre?";
		campusQuestions [8, 1] = "Answering questions about network accounts and passwords. O";
		campusQuestions [8, 2] = "Help in downloading e Textbooks. O";
		campusQuestions [8, 3] = "Help in using Blackboard and connecting to the college’s wireless network using ACSecure. O";
		campusQuestions [8, 4] = "Installing and maintaining software on student computers and laptops. X";

		campusQuestions [9, 0] = "What advice does Dana, the First Generation Program Manager have to offer?";
		campusQuestions [9, 1] = "Plan your time for homework and spending socializing with friends. O";
		campusQuestions [9, 2] = "Get involved at the college, make it your priority and make the role of ‘student’ your first and main goal in life. X";
		campusQuestions [9, 3] = "Structure your weekdays on a regular schedule of activities to help you focus and manage your time. O";
		campusQuestions [9, 4] = "Be persistent and don’t lose sight of your goals. O";

		//------------------------ Classroom --------------------------
		classroomQuestions = new string[classroomNumber, numberOfAnswers + 1];

		// Fills rows 0 to 11, so classroomNumber must be at least 12; a smaller value makes these
		// writes go out of range.
		classroomQuestions [0, 0] = "What is the name of Ralvaria College’s Learning Management System?";
		classroomQuestions [0, 1] = "Chalkboard. O";
		classroomQuestions [0, 2] = "Blackboard. X";
		classroomQuestions [0, 3] = "Chessboard. O";
		classroomQuestions [0, 4] = "Schoolboard. O";

		classroomQuestions [1, 0] = "What resources can be found on your course website?";
		classroomQuestions [1, 1] = "Instructor’s contact information. O";
		classroomQuestions [1, 2] = "Approved course outline. O";
		classroomQuestions [1, 3] = "Announcements. O";
		classroomQuestions [1, 4] = "All of the above. X";

		classroomQuestions [2, 0] = "What is the best way to prepare for tests and exams?";
		classroomQuestions [2, 1] = "Studying by yourself. O";
		classroomQuestions [2, 2] = "Cramming at the last minute. O";
		classroomQuestions [2, 3] = "Frequently reviewing course material over a long period of time. X";
		classroomQuestions [2, 4] = "Just take the test and hope you’ve absorbed the material. O";

		classroomQuestions [3, 0] = "What should you use your laptop for in class?";
		classroomQuestions [3, 1] = "Taking notes, viewing digital course materials and researching information for discussion. X";
		classroomQuestions [3, 2] = "Surfing the web, updating social media and checking email. O";
		classroomQuestions [3, 3] = "Playing games, watching videos and listening to music. O";
		classroomQuestions [3, 4] = "Hiding behind while you catch up on your sleep. O";

		classroomQuestions [4, 0] = "Which of the following are effective strategies while taking a test?";
		classroomQuestions [4, 1] = "Do a quick survey of the entire test so you know how to budget your time. O";
		classroomQuestions [4, 2] = "Do the easiest problems first followed by questions with the greatest point values. O";
		classroomQuestions [4, 3] = "Review your answers if you have time left over. O";
		classroomQuestions [4, 4] = "All of the above. X";

		classroomQuestions [5, 0] = "What do you call the different modalities people use to receive, " +
			"process and store information?";
		classroomQuestions [5, 1] = "Teaching styles. O";
		classroomQuestions [5, 2] = "Memorization techniques. O";
		classroomQuestions [5, 3] = "Learning styles. X";
		classroomQuestions [5, 4] = "Study aids. O";

		classroomQuestions [6, 0] = "Who said, “Education is the kindling of a flame, not the filling of a vessel.”?";
		classroomQuestions [6, 1] = "Mahatma Gandhi. O";
		classroomQuestions [6, 2] = "Albert Einstein. O";
		classroomQuestions [6, 3] = "Henry Wadsworth Longfellow. O";
		classroomQuestions [6, 4] = "Socrates. X";

		classroomQuestions [7, 0] = "What is another name for short-term memory?";
		classroomQuestions [7, 1] = "Temporary memory. O";
		classroomQuestions [7, 2] = "Working memory. X";
		classroomQuestions [7, 3] = "Fleeting memory. O";
		classroomQuestions [7, 4] = "Clustering memory. O";

		classroomQuestions [8, 0] = "What should you do if you arrive early for class?";
		classroomQuestions [8, 1] = "Socialize with your classmates. O";
		classroomQuestions [8, 2] = "Ask the professor questions about the course material. O";
		classroomQuestions [8, 3] = "Get your class materials ready. O";
		classroomQuestions [8, 4] = "All of the above. X";

		classroomQuestions [9, 0] = "What does the acronym SMART mean when referring to goals setting?";
		classroomQuestions [9, 1] = "Serious, motivated, active, reasonable and tangible. O";
		classroomQuestions [9, 2] = "Small, manageable, actionable, reachable and thorough. O";
		classroomQuestions [9, 3] = "Specific, measurable, attainable, relevant and time-based. X";
		classroomQuestions [9, 4] = "Selective, meaningful, achievable, radical and transferable. O";

		classroomQuestions [10, 0] = "Which of the following is not a valid reason for asking questions in class?";
		classroomQuestions [10, 1] = "To further your understanding of the material. O";
		classroomQuestions [10, 2] = "To make the time in class pass more quickly. X";
		classroomQuestions [10, 3] = "To earn participation credit. O";
		classroomQuestions [10, 4] = "To create a favorable impression with the teacher. O";

		classroomQuestions [11, 0] = "Who said: “Live as if you were to die tomorrow. Learn as if you were to live forever.”?";
		classroomQuestions [11, 1] = "Mahatma Gandhi. X";
		classroomQuestions [11, 2] = "Phil Collins. O";
		classroomQuestions [11, 3] = "Socrates. O";
		classroomQuestions [11, 4] = "Robert Frost. O";

		//------------------------ E Building --------------------------
		ebuildingQuestions = new string[ebuildingNumber, numberOfAnswers + 1];

		// Fills rows 0 to 15, so ebuildingNumber must be at least 16.
		ebuildingQuestions [0, 0] = "What do all First Generation students have in common?";
		ebuildingQuestions [0, 1] = "They all pay their own way through school. O";
		ebuildingQuestions [0, 2] = "They are all between the ages of 19 and 35. O";
		ebuildingQuestions [0, 3] = "They are all the first in their family to attend or complete a post-secondary education. X";
		ebuildingQuestions [0, 4] = "They are all the oldest in their family to attend college or university. O";

		ebuildingQuestions [1, 0] = "Which of the following services is not offered by the First Generation Network?";
		ebuildingQuestions [1, 1] = "Peer tutoring and one-on-one professional job coaching. O";
		ebuildingQuestions [1, 2] = "Help applying for Ontario First Generation Bursary and connecting with student mentors. O";
		ebuildingQuestions [1, 3] = "Hosting events for FG students, Alumni, Staff and Faculty to get together. O";
		ebuildingQuestions [1, 4] = "Making sure FG students attend classes and complete coursework on time. X";

		ebuildingQuestions [2, 0] = "What is the web address for the First Generation Network?";
		ebuildingQuestions [2, 1] = "www.campus.example/firstgen. X";
		ebuildingQuestions [2, 2] = "www.campus.example/fgn. O";
		ebuildingQuestions [2, 3] = "www.campus.example/firstgennetwork. O";
		ebuildingQuestions [2, 4] = "www.campus.example/firstgenrule. O";

		ebuildingQuestions [3, 0] = "What are the names of the first two Apps AC has developed for FG students?";
		ebuildingQuestions [3, 1] = "First to Succeed and How to Learn. O";
		ebuildingQuestions [3, 2] = "First to Graduate and Brain Games. O";
		ebuildingQuestions [3, 3] = "1st to Attend and MindWorks. X";
		ebuildingQuestions [3, 4] = "1st to Complete and MindGames. O";

		ebuildingQuestions [4, 0] = "Why should you carry a stainless steel water bottle and refill it throughout the day?";
		ebuildingQuestions [4, 1] = "Because it’s cheaper than buying canned or bottled drinks. O";
		ebuildingQuestions [4, 2] = "Because using a refillable container is better for the environment. O";
		ebuildingQuestions [4, 3] = "Because drinking water is essential to life and thirst-quenching. O";
		ebuildingQuestions [4, 4] = "All of the above. X";

		ebuildingQuestions [5, 0] = "How can you spend less time working and more time enjoying your experience at AC?";
		ebuildingQuestions [5, 1] = "By giving your shifts to other workers. O";
		ebuildingQuestions [5, 2] = "By skipping classes and not doing course work. O";
		ebuildingQuestions [5, 3] = "By using your credit cards to pay for your expenses. O";
		ebuildingQuestions [5, 4] = "By seeing if you qualify for financial aid, grants or scholarships. X";

		ebuildingQuestions [6, 0] = "What is the difference between formal and informal mentoring?";
		ebuildingQuestions [6, 1] = "The style of clothes you wear. O";
		ebuildingQuestions [6, 2] = "The atmosphere of the meeting room. O";
		ebuildingQuestions [6, 3] = "Formal mentoring happens at regular times in a specific place and is focused on achieving specific goals. X";
		ebuildingQuestions [6, 4] = "All of the above. O";

		ebuildingQuestions [7, 0] = "Which of the following Ralvaria College facilities offer formal mentoring on campus?";
		ebuildingQuestions [7, 1] = "The AC Hub. O";
		ebuildingQuestions [7, 2] = "The Mamidosewin Centre. O";
		ebuildingQuestions [7, 3] = "The First Generation Network. O";
		ebuildingQuestions [7, 4] = "All of the above. X";

		ebuildingQuestions [8, 0] = "Which of the following Mentee behavior is not acceptable in a formal mentoring situation?";
		ebuildingQuestions [8, 1] = "Asking for guidance and helpful advice. O";
		ebuildingQuestions [8, 2] = "Using the mentor as a sounding board. O";
		ebuildingQuestions [8, 3] = "Gossiping about friends and classmates. X";
		ebuildingQuestions [8, 4] = "Showing up on time and following through on commitments. O";

		ebuildingQuestions [9, 0] = "Who is responsible for driving the process in a formal mentoring situation?";
		ebuildingQuestions [9, 1] = "The Mentee. X";
		ebuildingQuestions [9, 2] = "The Mentor. O";
		ebuildingQuestions [9, 3] = "Both the mentee and mentor equally. O";
		ebuildingQuestions [9, 4] = "Whoever has the stronger personality. O";

		ebuildingQuestions [10, 0] = "Which of the following student events and activities are hosted by the Mamidosewin Centre?";
		ebuildingQuestions [10, 1] = "Monthly potluck, feasts and celebrations. O";
		ebuildingQuestions [10, 2] = "Guest speakers and Elder visits. O";
		ebuildingQuestions [10, 3] = "Drum circles, art and craft workshops. O";
		ebuildingQuestions [10, 4] = "All of the above. X";

		ebuildingQuestions [11, 0] = "Which of the following services are offered at the AC Hub?";
		ebuildingQuestions [11, 1] = "Offering directions to service areas, room locations and buildings. O";
		ebuildingQuestions [11, 2] = "Administering information concerning Orientation, College events and student life. O";
		ebuildingQuestions [11, 3] = "Servicing Live Chat on the College homepage and providing volunteer opportunities. O";
		ebuildingQuestions [11, 4] = "All of the above. X";

		ebuildingQuestions [12, 0] = "How much does it cost for confidential professional counselling help at AC’s Counselling Services?";
		ebuildingQuestions [12, 1] = "It depends on how much money each student can afford. O";
		ebuildingQuestions [12, 2] = "Usually less than $100 per session. O";
		ebuildingQuestions [12, 3] = "There is no cost for these services. X";
		ebuildingQuestions [12, 4] = "$10 per hour. O";

		ebuildingQuestions [13, 0] = "What percentage of AC students register for free services with the Centre for Accessible Learning?";
		ebuildingQuestions [13, 1] = "5%. O";
		ebuildingQuestions [13, 2] = "10%. X";
		ebuildingQuestions [13, 3] = "15%. O";
		ebuildingQuestions [13, 4] = "20%. O";

		ebuildingQuestions [14, 0] = "What is the name of the electronic job board maintained by AC’s Employment Support Centre (ESC)?";
		ebuildingQuestions [14, 1] = "MyJobArea. O";
		ebuildingQuestions [14, 2] = "MyEmploymentSearch. O";
		ebuildingQuestions [14, 3] = "HireAC. X";
		ebuildingQuestions [14, 4] = "MyProfessionFinder. O";

		ebuildingQuestions [15, 0] = "What percentage of students currently enrolled at Ralvaria College self-identify as First Gen?";
		ebuildingQuestions [15, 1] = "Nearly 15%. O";
		ebuildingQuestions [15, 2] = "Nearly 20%. O";
		ebuildingQuestions [15, 3] = "Nearly 25%. X";
		ebuildingQuestions [15, 4] = "Nearly 30%. O";

		//------------------------ Outdoor --------------------------
		outdoorsQuestions = new string[outdoorsNumber, numberOfAnswers + 1];

		// Fills rows 0 to 9, so outdoorsNumber must be at least 10. Strings split with + are still
		// single strings whose last character is the mark.
		outdoorsQuestions [0, 0] = "Why is connecting with fellow students from different family, " +
			"cultural and academic backgrounds helpful?";
		outdoorsQuestions [0, 1] = "Because it helps build good interpersonal skills. O";
		outdoorsQuestions [0, 2] = "Because it gives First Gen students a sense of community " +
			"and involvement. O";
		outdoorsQuestions [0, 3] = "Because these skills can also translate into important career skills. O";
		outdoorsQuestions [0, 4] = "All of the above. X";

		outdoorsQuestions [1, 0] = "Which of the following is an effective method of alleviating stress?";
		outdoorsQuestions [1, 1] = "Getting direct or indirect exposure to sunlight. X";
		outdoorsQuestions [1, 2] = "Screaming at the top of your lungs. O";
		outdoorsQuestions [1, 3] = "Drinking until you forget why you were stressed in the first place. O";
		outdoorsQuestions [1, 4] = "Bottling up your feelings until they go away. O";

		outdoorsQuestions [2, 0] = "How can you save money on textbooks?";
		outdoorsQuestions [2, 1] = "By purchasing used books on Ralvaria’s Student Association web site. O";
		outdoorsQuestions [2, 2] = "By using E-books. O";
		outdoorsQuestions [2, 3] = "By sharing, renting or using free PDF forms of books. O";
		outdoorsQuestions [2, 4] = "All of the above. X";

		outdoorsQuestions [3, 0] = "What is the name of the individual who acts as an informal mentor for students who live in residence?";
		outdoorsQuestions [3, 1] = "Residence mentor (RM). O";
		outdoorsQuestions [3, 2] = "Residence buddy (RB). O";
		outdoorsQuestions [3, 3] = "Residence advisor (RA). X";
		outdoorsQuestions [3, 4] = "Residence counsellor (RC). O";

		outdoorsQuestions [4, 0] = "Which of the following is not an effective strategy for becoming more active every day?";
		outdoorsQuestions [4, 1] = "Parking your car further away from your destination. O";
		outdoorsQuestions [4, 2] = "Using the stairs instead of the elevator or escalator. O";
		outdoorsQuestions [4, 3] = "Getting off the bus a few stops early and walking the rest of the way. O";
		outdoorsQuestions [4, 4] = "Skipping class to play sports. X";

		outdoorsQuestions [5, 0] = "Who said: “I can’t change the direction of the wind, " +
			"but I can adjust my sails to always reach my destination.”?";
		outdoorsQuestions [5, 1] = "Jimmy Dean. X";
		outdoorsQuestions [5, 2] = "Captain Jack Sparrow. O";
		outdoorsQuestions [5, 3] = "Captain Cook. O";
		outdoorsQuestions [5, 4] = "Henry David Thoreau. O";

		outdoorsQuestions [6, 0] = "What is the email address for Ralvaria College’s First Generation Network?";
		outdoorsQuestions [6, 1] = "1stgen@campus.example. O";
		outdoorsQuestions [6, 2] = "firstgen@cc.example. O";
		outdoorsQuestions [6, 3] = "firstgeneration@campus.example. X";
		outdoorsQuestions [6, 4] = "fg@1stgen@campus.example. O";

		outdoorsQuestions [7, 0] = "Who makes up Ralvaria College’s First Generation Learning Network?";
		outdoorsQuestions [7, 1] = "Students only. O";
		outdoorsQuestions [7, 2] = "Faculty and staff. O";
		outdoorsQuestions [7, 3] = "Students, faculty, staff and alumni from Ralvaria College. X";
		outdoorsQuestions [7, 4] = "Alumni from Ralvaria College, faculty and staff. O";

		outdoorsQuestions [8, 0] = "Who said: “You can never be overdressed or overeducated!”?";
		outdoorsQuestions [8, 1] = "Yves Saint Laurent. O";
		outdoorsQuestions [8, 2] = "Chris Brown. O";
		outdoorsQuestions [8, 3] = "Oscar Wilde. X";
		outdoorsQuestions [8, 4] = "Heidi Klum. O";

		outdoorsQuestions [9, 0] = "What are some things you can do while commuting to school on public transportation?";
		outdoorsQuestions [9, 1] = "Reviewing notes and reading course material. O";
		outdoorsQuestions [9, 2] = "Creating and updating to-do lists and making plans for upcoming assignments. O";
		outdoorsQuestions [9, 3] = "Taking a power nap, listening to music, playing games or managing social media. O";
		outdoorsQuestions [9, 4] = "All of the above. X";

		//------------------------ LivingRoom --------------------------
		livingroomQuestions = new string[livingroomNumber, numberOfAnswers + 1];

		// Fills rows 0 to 9, so livingroomNumber must be at least 10.
		livingroomQuestions [0, 0] = "Why should you try to maintain a regular routine for homework and studying?";
		livingroomQuestions [0, 1] = "So you don’t have to remember what to do next. O";
		livingroomQuestions [0, 2] = "In order to stay motivated. X";
		livingroomQuestions [0, 3] = "So you won’t get spend too much time socializing. O";
		livingroomQuestions [0, 4] = "Because school work needs to be done at the same time each day. O";

		livingroomQuestions [1, 0] = "When is the best time to play video games?";
		livingroomQuestions [1, 1] = "Any day that ends in the letter ‘y’. O";
		livingroomQuestions [1, 2] = "Whenever a new game comes out. O";
		livingroomQuestions [1, 3] = "While you’re procrastinating instead of doing school work. O";
		livingroomQuestions [1, 4] = "As a reward for completing school work or during short breaks from studying. X";

		livingroomQuestions [2, 0] = "Why is watching a funny movie a good idea when students are stressed out?";
		livingroomQuestions [2, 1] = "Because it keeps them from crying. O";
		livingroomQuestions [2, 2] = "Because it makes them look like their coping better than they are. O";
		livingroomQuestions [2, 3] = "Because laughter increases endorphins which reduce the physical symptoms of stress. X";
		livingroomQuestions [2, 4] = "Because avoiding doing homework and studying is a long term solution for feeling stressed. O";

		livingroomQuestions [3, 0] = "Why is listening to slow, quiet, relaxing music beneficial for the mind and body?";
		livingroomQuestions [3, 1] = "Because it can slow the heart rate. O";
		livingroomQuestions [3, 2] = "Because it can lower blood pressure. O";
		livingroomQuestions [3, 3] = "Because it can decrease levels of stress hormones. O";
		livingroomQuestions [3, 4] = "All of the above. X";

		livingroomQuestions [4, 0] = "Why should you schedule your tasks for college?";
		livingroomQuestions [4, 1] = "Because scheduling time for relaxing and socializing is important. O";
		livingroomQuestions [4, 2] = "Because it allows you to see when you have time off. O";
		livingroomQuestions [4, 3] = "Because knowing that school task are scheduled allows you to enjoy your " +
			"time off more. O";
		livingroomQuestions [4, 4] = "All of the above. X";

		livingroomQuestions [5, 0] = "How long does the physical fitness pyramid suggest you perform household " +
			"chores most days of the week?";
		livingroomQuestions [5, 1] = "At least one hour. O";
		livingroomQuestions [5, 2] = "At least 30 minutes. X";
		livingroomQuestions [5, 3] = "Until your house is clean. O";
		livingroomQuestions [5, 4] = "None if you can get your roommate to do them instead. O";

		livingroomQuestions [6, 0] = "Why do students procrastinate when they know they have to study or do course work?";
		livingroomQuestions [6, 1] = "Because procrastinating alleviates the anxiety of having a deadline. O";
		livingroomQuestions [6, 2] = "Because some students believe they do their best work at the last minute. O";
		livingroomQuestions [6, 3] = "Because some students focus on short-term rewards more than long-term goals. O";
		livingroomQuestions [6, 4] = "All of the above. X";

		livingroomQuestions [7, 0] = "What does the expression “Once begun, half done.” mean?";
		livingroomQuestions [7, 1] = "That you should always divide your projects into two large tasks. O";
		livingroomQuestions [7, 2] = "That getting motivated to start a project is hard to do. X";
		livingroomQuestions [7, 3] = "That once you start a project you should keep working until you finish half " +
			"the work. O";
		livingroomQuestions [7, 4] = "That once you begin a task you should take a break when it’s half done. O";

		livingroomQuestions [8, 0] = "Which of the following is not a valid reason for getting started on a project right away?";
		livingroomQuestions [8, 1] = "So you can proofread your materials. O";
		livingroomQuestions [8, 2] = "So you can get it done as quickly as possible. X";
		livingroomQuestions [8, 3] = "So you can get feedback from your professor and classmates. O";
		livingroomQuestions [8, 4] = "So you can make changes to your work if necessary. O";

		livingroomQuestions [9, 0] = "Why is motivating yourself by doing the simplest task possible an effective way to avoid procrastinating?";
		livingroomQuestions [9, 1] = "Because it’s best to keep your work periods to less than five minutes at a time. O";
		livingroomQuestions [9, 2] = "Because too much work and not enough play make Jack a dull boy. O";
		livingroomQuestions [9, 3] = "Because most of your work should be done during commercials while you’re watching TV. O";
		livingroomQuestions [9, 4] = "Because chances are while you’ll do more than the bare minimum once you begin working. X";

		//------------------------ Kitchen --------------------------
		kitchenQuestions = new string[kitchenNumber, numberOfAnswers + 1];

		// Fills rows 0 to 12, so kitchenNumber must be at least 13.
		kitchenQuestions [0, 0] = "Which of the following fruits and vegetables do not have a beneficial antioxidant effect on the human brain?";
		kitchenQuestions [0, 1] = "Blueberries and blackberries. O";
		kitchenQuestions [0, 2] = "Broccoli. O";
		kitchenQuestions [0, 3] = "Red bell peppers. O";
		kitchenQuestions [0, 4] = "Pepperoni pizza. X";

		kitchenQuestions [1, 0] = "What is the best form of fat to consume to promote healthy brain function?";
		kitchenQuestions [1, 1] = "Omega-3 oils from fish and dark leafy greens. X";
		kitchenQuestions [1, 2] = "The kind that comes in a double bacon cheeseburger. O";
		kitchenQuestions [1, 3] = "The kind they put in potato chips. O";
		kitchenQuestions [1, 4] = "Any kind as long as it’s dipped in chocolate. O";

		kitchenQuestions [2, 0] = "Which of the following is not a factor contributing to increased alcohol consumption for young adults in school?";
		kitchenQuestions [2, 1] = "Reaching the age of majority. O";
		kitchenQuestions [2, 2] = "Increased freedom. O";
		kitchenQuestions [2, 3] = "Inexperience playing beer pong. X";
		kitchenQuestions [2, 4] = "Socializing with friends. O";

		kitchenQuestions [3, 0] = "What is considered binge drinking for a typical adult male?";
		kitchenQuestions [3, 1] = "Any amount if it makes you vomit. O";
		kitchenQuestions [3, 2] = "Any amount if it makes you pass out. O";
		kitchenQuestions [3, 3] = "5 or more drinks in about 2 hours. X";
		kitchenQuestions [3, 4] = "4 or more drinks in about an hour. O";

		kitchenQuestions [4, 0] = "What is considered binge drinking for a typical adult female?";
		kitchenQuestions [4, 1] = "Any amount that makes you feel out of control. O";
		kitchenQuestions [4, 2] = "Any amount if it makes you forget where you live. O";
		kitchenQuestions [4, 3] = "4 or more drinks in about 2 hours. X";
		kitchenQuestions [4, 4] = "More than 2 drinks per hour. O";

		kitchenQuestions [5, 0] = "What should you look for when choosing frozen prepared meals?";
		kitchenQuestions [5, 1] = "Ones that cost less than a meal at a fast-food restaurant. O";
		kitchenQuestions [5, 2] = "Ones that take less than 3 minutes to prepare. O";
		kitchenQuestions [5, 3] = "Ones that come with a delicious brownie for dessert. O";
		kitchenQuestions [5, 4] = "Ones that provide at least one serving of vegetables, contain a source " +
			"of lean protein and a whole grain. X";

		kitchenQuestions [6, 0] = "What ingredients should you avoid when choosing healthy snacks?";
		kitchenQuestions [6, 1] = "Fat. O";
		kitchenQuestions [6, 2] = "Sugar. O";
		kitchenQuestions [6, 3] = "Salt. O";
		kitchenQuestions [6, 4] = "All of the above. X";

		kitchenQuestions [7, 0] = "What sort of snacks should you choose to help you feel full longer?";
		kitchenQuestions [7, 1] = "Ones that come in big boxes or bags. O";
		kitchenQuestions [7, 2] = "Ones with lots of fibre. X";
		kitchenQuestions [7, 3] = "Ones that are really inexpensive. O";
		kitchenQuestions [7, 4] = "Anything that is covered in chocolate. O";

		kitchenQuestions [8, 0] = "Why is staying hydrated with water important for effective brain function?";
		kitchenQuestions [8, 1] = "Because most college students drink and water is good for a hangover. O";
		kitchenQuestions [8, 2] = "Because the human brain is 90% water. X";
		kitchenQuestions [8, 3] = "Because the water fountain is a great place to meet people. O";
		kitchenQuestions [8, 4] = "Because water is cheaper than soda and beer. O";

		kitchenQuestions [9, 0] = "Why is drinking green tea a better choice than drinking coffee?";
		kitchenQuestions [9, 1] = "Because coffee is more expensive. O";
		kitchenQuestions [9, 2] = "Because it has a calming effect and is better for staying alert without disrupting sleep patterns. X";
		kitchenQuestions [9, 3] = "Because you don’t have to add cream and sugar. O";
		kitchenQuestions [9, 4] = "Because green tea doesn’t have caffeine in it. O";

		kitchenQuestions [10, 0] = "Which of the following is not an effective method of keeping track of important dates and events?";
		kitchenQuestions [10, 1] = "A paper calendar. O";
		kitchenQuestions [10, 2] = "A personal digital assistant (PDA). O";
		kitchenQuestions [10, 3] = "Any calendaring software. O";
		kitchenQuestions [10, 4] = "A string tied around your finger. X";

		kitchenQuestions [11, 0] = "Why should you always pay your bills on time?";
		kitchenQuestions [11, 1] = "So you won’t be tempted to spend your money on other things. O";
		kitchenQuestions [11, 2] = "To avoid paying interest and late fees. X";
		kitchenQuestions [11, 3] = "Because most companies offer discounts for paying on time. O";
		kitchenQuestions [11, 4] = "Because it’s the right thing to do. O";

		kitchenQuestions [12, 0] = "What does the word ‘breakfast’ mean?";
		kitchenQuestions [12, 1] = "To take a quick break between waking up and going to work. O";
		kitchenQuestions [12, 2] = "To break the fast your body has been on since dinner the day before. X";
		kitchenQuestions [12, 3] = "To eat as fast as you can so you can on with your day. O";
		kitchenQuestions [12, 4] = "To break open a loaf of bread or whatever food is being shared at the first meal of the day. O";

		//------------------------ Office --------------------------
		officeQuestions = new string[officeNumber, numberOfAnswers + 1];

		// Fills rows 0 to 11, so officeNumber must be at least 12.
		officeQuestions [0, 0] = "Why is tidying up your desk a good chore to do?";
		officeQuestions [0, 1] = "Because it makes you look like you’re organized. O";
		officeQuestions [0, 2] = "Because it is a good way to motivate you to go to your desk. X";
		officeQuestions [0, 3] = "Because cleaning up is better than doing nothing. O";
		officeQuestions [0, 4] = "Because if anyone sees you it’ll look like you’re doing school work. O";

		officeQuestions [1, 0] = "Why do visual learners use highlighters and coloured markers on their course notes?";
		officeQuestions [1, 1] = "To make their notes look nicer. O";
		officeQuestions [1, 2] = "To give them something to do while the teacher is talking. O";
		officeQuestions [1, 3] = "To add visual interest and make important information stand out. X";
		officeQuestions [1, 4] = "To give them something to do when they don’t feel like studying. O";

		officeQuestions [2, 0] = "Why is taking notes by hand better than typing them on a keyboard?";
		officeQuestions [2, 1] = "Because some students are slow typists. O";
		officeQuestions [2, 2] = "Because there’s always a chance the power may go out. O";
		officeQuestions [2, 3] = "Because listening and summarizing information is better for learning than just " +
			"typing what the teacher is saying. X";
		officeQuestions [2, 4] = "Because not all students own laptops. O";

		officeQuestions [3, 0] = "Which of the following is not a tip for getting projects done on time and without stress?";
		officeQuestions [3, 1] = "Get started right away. O";
		officeQuestions [3, 2] = "Create a schedule. O";
		officeQuestions [3, 3] = "Complete tasks on time. O";
		officeQuestions [3, 4] = "Try to be satisfied with a lower grade. X";

		officeQuestions [4, 0] = "Why is it a good idea to create and maintain a to-do list?";
		officeQuestions [4, 1] = "Because they allow you to forget everything you have to do – " +
			"except check the list every day. O";
		officeQuestions [4, 2] = "Because crossing items off your to-do list will give you a sense of " +
			"progress and encouragement. O";
		officeQuestions [4, 3] = "Because seeing how much you’ve done will keep you motivated and prevent you from " +
			"feeling overwhelmed. O";
		officeQuestions [4, 4] = "All of the above. X";

		officeQuestions [5, 0] = "What is the benefit of using a course syllabus or time table?";
		officeQuestions [5, 1] = "So you’ll know which days you can afford to skip classes. O";
		officeQuestions [5, 2] = "So you can see when you can take a holiday during the semester. O";
		officeQuestions [5, 3] = "So you can see when you’ll be exceptionally busy and cut back on your social activities. X";
		officeQuestions [5, 4] = "So you can see when you’ll have the most time to engage in social activities. O";

		officeQuestions [6, 0] = "Why is it important to keep in touch with your family once you begin college?";
		officeQuestions [6, 1] = "Because family and friends are an important part of your support system. O";
		officeQuestions [6, 2] = "Because family can help you get used to college life. O";
		officeQuestions [6, 3] = "Because regular contact with family can keep you from getting homesick. O";
		officeQuestions [6, 4] = "All of the above. X";

		officeQuestions [7, 0] = "What should auditory learners do with their course notes and textbooks?";
		officeQuestions [7, 1] = "Read them out loud, record themselves and playback the recording while they study. X";
		officeQuestions [7, 2] = "Read to themselves on a regular basis. O";
		officeQuestions [7, 3] = "Find someone else to read them. O";
		officeQuestions [7, 4] = "Skip the words and focus on the pictures. O";

		officeQuestions [8, 0] = "What is the best time to study?";
		officeQuestions [8, 1] = "The night before the exam. O";
		officeQuestions [8, 2] = "Right before bedtime. O";
		officeQuestions [8, 3] = "Between the time you wake up and the time you eat dinner. X";
		officeQuestions [8, 4] = "Whenever there’s nothing better to do. O";

		officeQuestions [9, 0] = "How long does it take a person to regain the level of focus they had before they were interrupted?";
		officeQuestions [9, 1] = "An average of 37 minutes. O";
		officeQuestions [9, 2] = "Less than 12 minutes. O";
		officeQuestions [9, 3] = "At least 21 minutes. O";
		officeQuestions [9, 4] = "An average of 23 minutes. X";

		officeQuestions [10, 0] = "Is it beneficial to listen to music while you study?";
		officeQuestions [10, 1] = "Only if you’re an auditory learner. O";
		officeQuestions [10, 2] = "Only if the music doesn’t have lyrics. O";
		officeQuestions [10, 3] = "It depends on the type of music, volume level, the type of work and " +
			"personality of the listener. X";
		officeQuestions [10, 4] = "Not if it doesn’t annoy your roommate. O";

		officeQuestions [11, 0] = "Who said: “Failure is the key to success; each mistake teaches us something.”?";
		officeQuestions [11, 1] = "Winston Churchill. O";
		officeQuestions [11, 2] = "Stephen Hawking. O";
		officeQuestions [11, 3] = "Lance Armstrong. O";
		officeQuestions [11, 4] = "Morihei Ueshiba. X";

		//------------------------ Bedroom --------------------------
		bedroomQuestions = new string[bedroomNumber, numberOfAnswers + 1];

		bedroomQuestions [0, 0] = "";
		bedroomQuestions [0, 1] = ". O";
		bedroomQuestions [0, 2] = ". X";
		bedroomQuestions [0, 3] = ". O";
		bedroomQuestions [0, 4] = ". O";
	}
}

/*
 * Opens the first door's quiz in challenge mode and answers it through Session.Answer, using
 * CorrectAnswers to find each page's right column. Five right answers pass and unlock only the
 * next room, and any wrong or blank answer fails. The five pages wrap round in both directions and
 * keep their choices, and reopening the quiz shows the same questions.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class QuizTests
{
    private static Session OpenQuiz()
    {
        Session game = Session.Challenge();
        game.Run("click RightDoor1", "wait 1.2");
        return game;
    }

    private static string Question(Session game)
    {
        return game.Show("Quiz_Question_Text");
    }

    [Fact]
    public void AllCorrectPassesAndOpensTheNextRoom()
    {
        Session game = OpenQuiz();
        game.Answer(game.CorrectAnswers());
        Assert.Contains("\"Well done! You may now access the next scene by clicking on the door or the map.\"", game.Show("Quiz_Done_Text"));
        Assert.Contains("Image pass enabled True", game.Show("Quiz_Emoticon"));
        Assert.Contains("Button interactable True", game.Show("Room02"));
        Assert.Contains("Button interactable False", game.Show("Room03"));
    }

    [Fact]
    public void OneWrongAnswerFails()
    {
        Session game = OpenQuiz();
        int[] answers = game.CorrectAnswers();
        // This maps each column 1 to 4 onto the next one, wrapping round, so the answer is always
        // wrong: 2 becomes 3 and 4 becomes 1.
        answers[2] = answers[2] % 4 + 1;
        game.Answer(answers);
        // One changed answer out of five leaves four correct, which the message reports.
        Assert.Contains("\"You answered 4 questions correctly. Try exploring the content some more and try again.\"", game.Show("Quiz_Done_Text"));
        Assert.Contains("Image fail enabled True", game.Show("Quiz_Emoticon"));
        Assert.Contains("Button interactable False", game.Show("Room02"));
    }

    [Fact]
    public void AnUnansweredQuestionFails()
    {
        Session game = OpenQuiz();
        int[] answers = game.CorrectAnswers();
        // Answer waits instead of pressing when it is given 0, so page five is left blank.
        answers[4] = 0;
        game.Answer(answers);
        Assert.Contains("Image fail enabled True", game.Show("Quiz_Emoticon"));
        Assert.Contains("Button interactable False", game.Show("Room02"));
    }

    [Fact]
    public void FiveDistinctQuestionsPageRoundAndKeepTheirAnswers()
    {
        Session game = OpenQuiz();
        List<string> questions = new List<string>();
        for (int page = 1; page <= 5; page++)
        {
            Assert.Contains("\"" + page + "/5\"", game.Show("Quiz_Number_Text"));
            questions.Add(Question(game));
            game.Run("press Quiz_NextPage");
        }
        Assert.Equal(5, questions.Distinct().Count());
        Assert.Equal(questions[0], Question(game));
        game.Run("press Quiz_BackPage");
        Assert.Equal(questions[4], Question(game));

        // Toggle 3 is picked and then the page turns; the next page shows it off, and going back
        // shows it on again.
        game.Run("press 3", "press Quiz_NextPage");
        Assert.Contains("isOn False", game.Show("3"));
        game.Run("press Quiz_BackPage");
        Assert.Contains("isOn True", game.Show("3"));

        // After closing and reopening, the same first question appears, so the drawn quiz is kept.
        game.Run("press Quiz_Close_Button", "wait 1", "click RightDoor1", "wait 1.2");
        Assert.Equal(questions[0], Question(game));
    }
}

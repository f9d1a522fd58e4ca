/*
 * Drives a Session through rooms and cards and checks the awards shown in CategoryAward and the
 * score text. A CategoryAward position.y of 0 is what these tests take as the award being on
 * screen.
 */
using Xunit;

public class AwardTests
{
    [Fact]
    public void ARoomsAwardFollowsItsLastCardAndAnyCategoryAward()
    {
        Session game = Session.Explore();
        game.Visit(2);
        game.Open("Chalkboard02");
        game.Close();
        game.Open("ClassroomPhone");
        game.Run("press CloseButton", "wait 2");
        Assert.Contains("Image classroomAward", game.Show("CategoryAward"));
        Assert.Equal(0f, game.Object("CategoryAward").transform.position.y, 3);
        game.Run("press CategoryCloseButton", "wait 2");

        game.Visit(4);
        foreach (string name in new[] { "Bus(Clone)", "Tree", "Plane" })
        {
            game.Open(name);
            game.Close();
        }
        // The cloud is the fourth card opened in room 4, so closing it finishes the room. The
        // assertions that follow show the quotes award coming before the room's own award.
        game.Open("Cloud(Clone)");
        game.Run("press CloseButton", "wait 2");
        Assert.Contains("Image Quotes_award", game.Show("CategoryAward"));
        game.Run("press CategoryCloseButton", "wait 2");
        Assert.Contains("Image outdoorsAward", game.Show("CategoryAward"));
        Assert.Equal(0f, game.Object("CategoryAward").transform.position.y, 3);
    }

    [Fact]
    public void ScoreCountsOnlyTheCurrentRoom()
    {
        Session game = Session.Explore();
        game.Open("CampusMap");
        game.Close();
        game.Visit(2);
        Assert.Contains("\"0/2\"", game.Show("ScoreText"));
        Assert.False(game.Object("Main Camera").GetComponent<Score>().doneClassroom);
        // Back in room 1, the CampusMap card opened before leaving still counts, which gives 1/3.
        game.Visit(1);
        Assert.Contains("\"1/3\"", game.Show("ScoreText"));
    }

    [Fact]
    public void AwardsComeOneACallInTheirOrder()
    {
        Session game = Session.Explore();
        Score score = game.Object("Main Camera").GetComponent<Score>();
        score.doneBedroom = true;
        score.doneOffice = true;
        // With both flags set, one call gives only the office award. The bedroom award waits for
        // the next call.
        score.checkAward();
        Assert.True(score.doneOfficeOnce);
        Assert.False(score.doneBedroomOnce);
        score.checkAward();
        Assert.True(score.doneBedroomOnce);
    }
}

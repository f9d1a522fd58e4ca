/*
 * Checks category progress: the tip card opened from a category icon, the progress fill, and the
 * award shown the first time a category fills. It also checks the camera lock that the award holds
 * until it is closed.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class CategoryTests
{
    [Fact]
    public void CategoriesFillAndShowTheirAwardOnce()
    {
        Session game = Session.Explore();
        game.Run("press AcademicsIcon", "wait 1.2");
        Assert.Contains("Text \"The college experience may afford you", game.Show("TipCardText"));
        Assert.Contains("\"0/2\"", game.Show("CategoryText"));
        Assert.Contains("Image Academics_header", game.Show("TipCardTop"));
        game.Run("press CloseButton", "wait 1");

        game.Visit(4);
        game.Open("Cloud(Clone)");
        game.Run("press CloseButton", "wait 2");
        // Quotes fills to 1.00 from a single cloud card, while Lifestyle below reaches only 0.25
        // after one card.
        Assert.Contains("fill 1.00", game.Show("QuotesProgress"));
        Assert.Contains("Image Quotes_award", game.Show("CategoryAward"));
        Assert.Equal(0f, game.Object("CategoryAward").transform.position.y, 3);
        game.Run("press CategoryCloseButton", "wait 2");
        game.Open("Cloud(Clone)");
        game.Run("press CloseButton", "wait 2");
        // Opening the cloud a second time leaves the award at -10, so the award is not shown
        // again.
        Assert.Equal(-10f, game.Object("CategoryAward").transform.position.y, 3);

        game.Open("Tree");
        game.Run("press CloseButton", "wait 2");
        Assert.Contains("fill 0.25", game.Show("LifestyleProgress"));
        game.Run("press QuotesIcon", "wait 1.2");
        // Once a category is full, pressing its icon shows the award again.
        Assert.Equal(0f, game.Object("CategoryAward").transform.position.y, 3);
    }

    [Theory]
    [InlineData("finances")]
    [InlineData("motivation")]
    [InlineData("academics")]
    [InlineData("social")]
    [InlineData("quotes")]
    [InlineData("family")]
    [InlineData("lifestyle")]
    [InlineData("mentoring")]
    public void ACategoryGivesItsAwardFirstThenItsCount(string category)
    {
        Session game = Session.Explore();
        TopUI top = game.Object("TopUI").GetComponent<TopUI>();
        CameraScript camera = game.Object("Main Camera").GetComponent<CameraScript>();
        // Every Clickable object is read through its ObjectTip. Marking each tip of the category
        // as clicked takes the place of opening its cards one by one.
        ObjectTip[] tips = GameObject.FindGameObjectsWithTag("Clickable").Select(o => o.GetComponent<ObjectTip>()).Where(t => t.cat.ToString() == category).ToArray();
        foreach (ObjectTip tip in tips)
        {
            tip.clicked = true;
        }
        top.UpdateProgressBar(category);
        game.Run("wait 1.2");
        Assert.Contains("Image " + char.ToUpper(category[0]) + category.Substring(1) + "_award", game.Show("CategoryAward"));
        Assert.True(camera.camLock);
        game.Run("press CategoryCloseButton", "wait 1");
        Assert.False(camera.camLock);

        // The lock is set again by hand so that the next assertion shows CategoryCount clearing it
        // for a full category.
        camera.camLock = true;
        Assert.Equal(tips.Length + "/" + tips.Length, top.CategoryCount(category));
        Assert.False(camera.camLock);
    }

    [Fact]
    public void ClosingASocialCardOnceTheCategoryIsDoneFreesTheCamera()
    {
        Session game = Session.Explore();
        foreach (int room in new[] { 2, 3, 5 })
        {
            game.Visit(room);
            // Rooms is indexed from zero, so room n's objects are at n - 1. One social card is
            // opened in each of rooms 2, 3 and 5.
            game.Open(Session.Rooms[room - 1].First(o => game.Object(o).GetComponent<ObjectTip>().cat == ObjectTip.Category.social));
            game.Close();
        }
        game.Open("BoardGames");
        game.Run("press CloseButton", "wait 1", "click Headphone", "wait 1.5");
        // The Headphone card opening after BoardGames is closed shows that the camera was freed.
        Assert.Equal(0f, game.Object("TipCardGrp").transform.position.y, 3);
        Assert.Contains("\"1/2\"", game.Show("NumberOfTip"));
    }
}

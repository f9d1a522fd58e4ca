/*
 * Checks the outdoor room's moving scenery, its links and hover effects. Spawned bus and cloud
 * copies move steadily, the bike and plane flip their x scale to turn round, and the sky texture
 * offset scrolls with time. Each link opens its own tips and sets a checkmark on close, hovering
 * pulses the model's scale and lights a highlight, and hovering must not throw when either field
 * is null.
 */
using System.Globalization;
using UnityEngine;
using Xunit;

public class OutdoorTests
{
    [Fact]
    public void SceneryMovesAndTurnsRound()
    {
        Session game = Session.Explore();
        game.Visit(4);
        game.Run("wait 1.5");
        Transform bus = GameObject.Find("Bus(Clone)").transform;
        // The bus copy is expected at 299 after 1.5 s and at 303 after 5.6 s more.
        Assert.Equal(299f, bus.position.x, 3);
        game.Run("wait 5.6");
        Assert.Equal(303f, bus.position.x, 3);

        Transform cloud = GameObject.Find("Cloud(Clone)").transform;
        float x = cloud.position.x;
        game.Run("wait 2");
        // The cloud drifts one unit every two seconds, checked to two decimals.
        Assert.Equal(x + 1f, cloud.position.x, 2);

        Transform bike = game.Object("Bike").transform;
        Transform plane = game.Object("PlaneModel").transform;
        float bikeScale = bike.localScale.x, planeScale = plane.localScale.x;
        string sky = game.Show("Sky");
        game.Run("wait 2");
        // A negated x scale is the turn round, so after two more seconds both models must face the
        // other way.
        Assert.Equal(-bikeScale, bike.localScale.x);
        Assert.Equal(-planeScale, plane.localScale.x);
        // The offset is the last space-separated value on the sky's show line; it must advance by
        // 2 over the two-second wait, printed with two decimals.
        float offset = float.Parse(sky.Substring(sky.LastIndexOf(' ')), CultureInfo.InvariantCulture);
        Assert.EndsWith(" texture offset " + (offset + 2).ToString("F2", CultureInfo.InvariantCulture), game.Show("Sky"));
    }

    [Fact]
    public void LinksOpenTheOriginalsTips()
    {
        Session game = Session.Explore();
        game.Visit(4);
        // The bus and cloud are spawned copies, so they are found by their clone names.
        game.Open("Bus(Clone)");
        Assert.Contains("If you commute to school", game.Show("TipCardText"));
        game.Close();
        Assert.Contains("Renderer enabled True", game.Show("BusCheckmark"));
        game.Open("Cloud(Clone)");
        Assert.Contains("Sometimes I go about pitying myself", game.Show("TipCardText"));
        game.Close();
        Assert.Contains("Renderer enabled True", game.Show("CloudCheckmark"));
        game.Open("Tree");
        // The tree's card has two tips and opens on the first.
        Assert.Contains("\"1/2\"", game.Show("NumberOfTip"));
        game.Close();
        Assert.Contains("Renderer enabled True", game.Show("TreeCheckmark"));
    }

    [Fact]
    public void HoveringPulsesAndHighlights()
    {
        Session game = Session.Explore();
        game.Point("CampusMap");
        game.Run("wait 0.25");
        Assert.Contains("Renderer enabled True", game.Show("CampusMapHighlight"));
        Assert.True(game.Object("CampusMapModel").transform.localScale.x > 1.001f);
        // Moving the pointer to 512, 384 takes it off the map, which must end the highlight and
        // ease the scale back to exactly 1.
        game.Run("mouse 512 384", "wait 1");
        Assert.Contains("Renderer enabled False", game.Show("CampusMapHighlight"));
        Assert.Equal(1f, game.Object("CampusMapModel").transform.localScale.x, 4);

        game.Visit(4);
        game.Point("Tree");
        game.Run("wait 0.25");
        Assert.Contains("Renderer enabled True", game.Show("TreeHighlight"));
        Assert.True(game.Object("TreeModel").transform.localScale.x > 1.001f);
        game.Run("mouse 512 384", "wait 1");
        Assert.Equal(1f, game.Object("TreeModel").transform.localScale.x, 4);

        // A link with only one of its highlight and scale group set hovers without errors.
        CloudLink cloud = GameObject.Find("Cloud(Clone)").GetComponent<CloudLink>();
        // The highlight is kept so it can be restored before the scale group is cleared.
        GameObject highlight = cloud.highlight;
        cloud.highlight = null;
        // Point's output and the wait's output are joined so an exception printed in either is
        // caught.
        Assert.DoesNotContain("Exception", game.Point("Cloud(Clone)") + game.Run("wait 0.5", "mouse 512 384"));
        cloud.highlight = highlight;
        cloud.scaleGrp = null;
        Assert.DoesNotContain("Exception", game.Point("Cloud(Clone)") + game.Run("wait 0.5", "mouse 512 384"));
    }
}

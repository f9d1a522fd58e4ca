/*
 * Plays challenge mode to the final award and checks that the email card rises only after it, or
 * at once when the score's email flag is set. The confirm panel activates only once first name,
 * last name and email are all typed, and cancelling it sends nothing. Sending writes a prize mail
 * naming the player, while a send to a port with no listener prints an error.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

public class MailTests
{
    [Fact]
    public void TheFinalAwardLeadsToThePrizeMail()
    {
        Session game = Session.Challenge();
        game.PlayThrough();
        Assert.Contains("Image Final_award", game.Show("CategoryAward"));
        Assert.Equal(-10f, game.Object("CategoryAward").transform.position.y, 3);
        Assert.Equal(0f, game.Object("Email").transform.position.y, 3);

        // First name is left out here, so the confirm panel must stay inactive until it is typed.
        game.Run("type LastName_Value Lee", "type ACEmail_Value ann@mail.example", "press Submit");
        Assert.Contains("Confirm inactive", game.Show("Confirm"));
        game.Run("type FirstName_Value Ann", "press Submit");
        Assert.Contains("Confirm active", game.Show("Confirm"));
        game.Run("press Cancel");
        Assert.Contains("Confirm inactive", game.Show("Confirm"));
        // Finish returns only what the player prints while finishing, so this proves that
        // cancelling queued no mail.
        Assert.DoesNotContain("Mail from", game.Finish());

        // Submit reopens the confirm panel, and Send moves the email card down to -10.
        game.Run("press Submit", "press Send", "wait 1");
        Assert.Contains("Confirm inactive", game.Show("Confirm"));
        Assert.Equal(-10f, game.Object("Email").transform.position.y, 3);
        string mail = game.Finish();
        Assert.Contains("Mail from prize.winner@mail.example to firstgeneration@college.example, prize.winner@mail.example\nSubject: AC First Gen e-MENTOR prize winner\n", mail);
        Assert.Contains("Name : Ann Lee\nEmail : ann@mail.example", mail);
    }

    [Fact]
    public void TheEmailCardShownByItsFlagArrivesAndAFailedSendIsReported()
    {
        Session game = Session.Challenge();
        Score score = UnityEngine.Object.FindObjectOfType<Score>();
        score.showEmail = true;
        game.Run("wait 1.5");
        Assert.Equal(0f, game.Object("Email").transform.position.y, 3);

        // Binding to port 0 makes the system pick a free port; stopping the listener leaves that
        // port with nothing listening, so the send is refused.
        TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
        closed.Start();
        score.smtpPort = ((IPEndPoint)closed.LocalEndpoint).Port;
        closed.Stop();
        game.Run("type FirstName_Value Ann", "type LastName_Value Lee", "type ACEmail_Value ann@mail.example", "press Submit", "press Send");
        // The failure is printed later and can come from another thread, so Printed is polled for
        // up to ten seconds rather than read once.
        Assert.True(SpinWait.SpinUntil(() => game.Printed.Contains("Email not sent"), TimeSpan.FromSeconds(10)));
    }
}

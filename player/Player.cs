/*
 * Runs the game from text commands. The constructor starts one local mail server per process,
 * hands its port to the campus builder, registers both scene builders and loads scene 0. Each
 * handler then either sets Input and runs one PlayerLoop frame, invokes UI events directly, or
 * prints an object's state. Any failure, in a command or in a listener, prints as type and message
 * and does not end the run.
 */
using System;
using System.Globalization;
using System.Net;
using System.Net.Security;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Does what the Unity host would: registers the game's two scenes, starts in scene 0, and turns
/// each typed command into input, frames of the player loop, or a line saying what is shown.
/// </summary>
public class Player
{
    /// <summary>
    /// The mail server is static, so it is created and started by the first Player only, and later
    /// instances share it.
    /// </summary>
    private static SmtpServer mailServer;
    /// <summary>
    /// Records the mail count at construction, so Finish waits only for a mail sent after this
    /// Player was created.
    /// </summary>
    private readonly int mailsBefore;

    public Player()
    {
        if (mailServer == null)
        {
            mailServer = new SmtpServer();
            mailServer.Start();
            // The mail client trusts the stand-in server's own certificate and no other.
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) =>
                errors == SslPolicyErrors.None || certificate.GetCertHashString() == mailServer.Certificate.GetCertHashString();
        }
        mailsBefore = mailServer.Received;
        // The port must be stored before scene 1 is built, because BuildCamera copies it into
        // Score at that point.
        Campus.smtpPort = mailServer.Port;
        SceneManager.AddScene(0, StartMenu.Build);
        SceneManager.AddScene(1, Campus.Build);
        // Places the pointer at the screen centre using integer division, so a width of 801 gives
        // x 400.
        Input.mousePosition = new Vector3(Screen.width / 2, Screen.height / 2, 0);
        SceneManager.LoadScene(0);
    }

    public void Execute(string line)
    {
        // Splits off only the verb. For example, "type FirstName_Value Ann Lee" gives "type" and
        // "FirstName_Value Ann Lee"; a blank line gives nothing and is ignored.
        string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return;
        }
        string rest = words.Length > 1 ? words[1] : string.Empty;
        try
        {
            switch (words[0])
            {
                case "press": Press(rest); break;
                case "click": Click(rest); break;
                case "mouse": Mouse(rest); break;
                case "enter": Pointer(rest, true); break;
                case "exit": Pointer(rest, false); break;
                case "type": Type(rest); break;
                case "slide": Slide(rest); break;
                case "wait": PlayerLoop.Run(Number(rest)); break;
                case "show": Show(rest); break;
                default: Console.WriteLine("Unknown command: " + words[0]); break;
            }
        }
        catch (Exception e)
        {
            // A failed command, such as "No active object named X", is printed, and reading
            // continues with the next line.
            Console.WriteLine(e.GetType().Name + ": " + e.Message);
        }
    }

    /// <summary>
    /// Once Score.Send has run (it hides the e-mail card through HideEmail, which alone sets
    /// showedEmail), waits until the mail server has received the mail.
    /// </summary>
    public void Finish()
    {
        Score score = UnityEngine.Object.FindObjectOfType<Score>();
        if (score != null && score.showedEmail)
        {
            // Gives up silently after 30 seconds if no new mail has arrived.
            SpinWait.SpinUntil(() => mailServer.Received > mailsBefore, TimeSpan.FromSeconds(30));
        }
    }

    private static float Number(string text)
    {
        // Parses with the invariant culture, so "0.5" works in any locale and "0,5" throws, which
        // Execute reports.
        return float.Parse(text, CultureInfo.InvariantCulture);
    }

    private static GameObject Named(string name, bool activeOnly = true)
    {
        GameObject go = GameObject.Find(name);
        // Inactive objects are reached only through the name registry, and only when activeOnly is
        // false, which is the show command's case.
        if (go == null && !activeOnly && Scenes.built.TryGetValue(name, out GameObject built) && built != null)
        {
            go = built;
        }
        if (go == null)
        {
            throw new ArgumentException("No " + (activeOnly ? "active " : string.Empty) + "object named " + name);
        }
        return go;
    }

    private void Press(string name)
    {
        GameObject go = Named(name);
        Button button = go.GetComponent<Button>();
        Toggle toggle = go.GetComponent<Toggle>();
        if (button == null && toggle == null)
        {
            throw new ArgumentException(name + " is neither a Button nor a Toggle");
        }
        // A disabled or non-interactable control is skipped silently, but a frame still runs. An
        // object with both a Button and a Toggle gets both fired.
        if (button != null && button.enabled && button.interactable)
        {
            Guard(button.onClick.Invoke);
        }
        if (toggle != null && toggle.enabled && toggle.interactable)
        {
            Guard(() => toggle.isOn = !toggle.isOn);
        }
        PlayerLoop.Frame();
    }

    private void Click(string name)
    {
        Vector3 point = Camera.main.WorldToScreenPoint(Named(name).transform.position);
        // The bounds test includes the screen edges, so a point at exactly x 0 or x Screen.width
        // still counts as on screen.
        if (point.x < 0 || point.x > Screen.width || point.y < 0 || point.y > Screen.height)
        {
            throw new ArgumentException(name + " is off screen");
        }
        Input.mousePosition = new Vector3(point.x, point.y, 0);
        // The button is held down for exactly one frame and then released. The pointer stays at
        // the clicked point afterwards.
        Input.leftButtonDown = true;
        PlayerLoop.Frame();
        Input.leftButtonDown = false;
    }

    private void Mouse(string position)
    {
        string[] xy = position.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // Fewer than two numbers throws IndexOutOfRangeException, which Execute prints.
        Input.mousePosition = new Vector3(Number(xy[0]), Number(xy[1]), 0);
        PlayerLoop.Frame();
    }

    private void Pointer(string name, bool enter)
    {
        PointerEvents events = Named(name).GetComponent<PointerEvents>();
        if (events == null)
        {
            throw new ArgumentException(name + " has no pointer events");
        }
        // Invokes the enter or exit event directly and runs no frame.
        Guard((enter ? events.enter : events.exit).Invoke);
    }

    private void Type(string rest)
    {
        string[] parts = rest.Split(' ', 2);
        // Everything after the object name becomes the text, spaces included. A name with nothing
        // after it empties the Text.
        Named(parts[0]).GetComponent<Text>().text = parts.Length > 1 ? parts[1] : string.Empty;
    }

    /// <summary>
    /// Drags the handle to the value a frame at a time, as a pointer would, 0.05 of the bar a frame.
    /// </summary>
    private void Slide(string rest)
    {
        string[] parts = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        Scrollbar bar = Named(parts[0]).GetComponent<Scrollbar>();
        float target = Number(parts[1]);
        float start = bar.value;
        // Uses one step per 0.05 of travel, rounded up. Going from 1 to 0.5 takes 10 steps, and an
        // unchanged value still takes 1.
        int steps = Math.Max(1, (int)Math.Ceiling(Math.Abs(target - start) / 0.05f));
        for (int i = 1; i <= steps; i++)
        {
            // The lambda runs at once inside Guard, so it reads the current i even though i is
            // shared by the loop.
            Guard(() => bar.value = start + (target - start) * i / steps);
            PlayerLoop.Frame();
        }
    }

    private static void Guard(Action action)
    {
        // A listener that throws is reported without stopping the frame or steps that follow it.
        try
        {
            action();
        }
        catch (Exception e)
        {
            Console.WriteLine(e.GetType().Name + ": " + e.Message);
        }
    }

    private void Show(string name)
    {
        GameObject go = Named(name, false);
        // Prints the name, active state and world position, then one segment for each recognised
        // component. Components that are not recognised, such as BoxCollider, add nothing.
        string line = name + (go.activeInHierarchy ? " active " : " inactive ") + go.transform.position;
        foreach (Component c in go.GetComponents<Component>())
        {
            line += Describe(c);
        }
        Console.WriteLine(line);
    }

    private static string Describe(Component c)
    {
        string F(float f) => f.ToString("F2", CultureInfo.InvariantCulture);
        switch (c)
        {
            case Text t: return " | Text \"" + t.text + "\" alpha " + F(t.alpha);
            case Image i: return " | Image " + (i.sprite != null ? i.sprite.name : "none") + " enabled " + i.enabled + " alpha " + F(i.alpha) + " fill " + F(i.fillAmount);
            case Button b: return " | Button interactable " + b.interactable + " enabled " + b.enabled;
            case Toggle t: return " | Toggle isOn " + t.isOn;
            case Scrollbar s: return " | Scrollbar value " + F(s.value);
            // Reports only the x of the first material's _MainTex offset; for example, the Sky
            // shows its scroll this way.
            case Renderer r: return " | Renderer enabled " + r.enabled + (r.materials.Length > 0 ? " texture offset " + F(r.materials[0].GetTextureOffset("_MainTex").x) : string.Empty);
            case Animation n: return " | Animation playing " + n.isPlaying;
            case AudioSource a: return " | AudioSource playing " + a.isPlaying + " volume " + F(a.volume);
            case Canvas v: return " | Canvas enabled " + v.enabled;
            default: return string.Empty;
        }
    }
}

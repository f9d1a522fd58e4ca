using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// The pointer events of a UI element, as an event trigger in a Unity scene holds them.
/// </summary>
public class PointerEvents : MonoBehaviour
{
    public UnityEvent enter = new UnityEvent();
    public UnityEvent exit = new UnityEvent();
}

/// <summary>
/// Helpers that build scene objects in code, in place of Unity's scene files.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Every object of the loaded scene by name, inactive ones included, for the show command.
    /// </summary>
    public static readonly Dictionary<string, GameObject> built = new Dictionary<string, GameObject>();

    public static GameObject Make(string name, GameObject parent, float x, float y, params Type[] types)
    {
        GameObject go = new GameObject(name, types);
        if (parent != null)
        {
            go.transform.parent = parent.transform;
        }
        go.transform.position = new Vector3(x, y, 0);
        built[name] = go;
        return go;
    }

    /// <summary>
    /// A UI object, standing where its parent stands.
    /// </summary>
    public static GameObject Ui(string name, GameObject parent, params Type[] types)
    {
        Vector3 at = parent != null ? parent.transform.position : Vector3.zero;
        return Make(name, parent, at.x, at.y, types.Prepend(typeof(RectTransform)).ToArray());
    }

    public static Image Image(string name, GameObject parent, bool enabled = true)
    {
        Image image = Ui(name, parent, typeof(Image)).GetComponent<Image>();
        image.enabled = enabled;
        return image;
    }

    public static Text Text(string name, GameObject parent)
    {
        Text text = Ui(name, parent, typeof(Text)).GetComponent<Text>();
        text.rectTransform.sizeDelta = new Vector2(300, 100);
        return text;
    }

    public static Button Button(string name, GameObject parent, UnityAction onClick)
    {
        Button button = Ui(name, parent, typeof(Image), typeof(Button)).GetComponent<Button>();
        if (onClick != null)
        {
            button.onClick.AddListener(onClick);
        }
        return button;
    }

    public static AudioSource Sound(string name, GameObject parent, float length = 1f, bool loop = false)
    {
        AudioSource source = Make(name, parent, 0, 0, typeof(AudioSource)).GetComponent<AudioSource>();
        source.clip = new AudioClip { name = name + "Clip", length = length };
        source.loop = loop;
        return source;
    }

    /// <summary>
    /// A hidden marker, such as a highlight or a checkmark, on its parent.
    /// </summary>
    public static GameObject Marker(string name, GameObject parent)
    {
        GameObject marker = Make(name, parent, parent.transform.position.x, parent.transform.position.y, typeof(Renderer));
        marker.GetComponent<Renderer>().enabled = false;
        return marker;
    }

    public static Sprite Sprite(string name)
    {
        return new Sprite { name = name };
    }
}

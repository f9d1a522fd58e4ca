// Replacement for the iTween library, written from its callers in the game's scripts: tweens that
// move or scale a GameObject on only the axes they are given, over "time" seconds, with the named
// easeType, one step a frame in the player loop, ending exactly on the target.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType
    {
        linear,
        easeOutExpo,
        easeOutQuint,
        easeOutCubic,
        easeInOutExpo,
        easeInOutQuad
    }

    private static readonly string[] axisNames = { "x", "y", "z" };

    private bool scale;
    private bool[] axes = new bool[3];
    private Vector3 from;
    private Vector3 to;
    private float duration;
    private float elapsed;
    private EaseType easeType;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable hash = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            hash[args[i]] = args[i + 1];
        }
        return hash;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        Launch(target, false, args, false);
    }

    public static void MoveAdd(GameObject target, Hashtable args)
    {
        Launch(target, false, args, true);
    }

    public static void ScaleAdd(GameObject target, Vector3 amount, float time)
    {
        Launch(target, true, Hash("x", amount.x, "y", amount.y, "z", amount.z, "time", time), true);
    }

    private static void Launch(GameObject target, bool scale, Hashtable args, bool add)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.scale = scale;
        tween.from = scale ? target.transform.localScale : target.transform.position;
        float[] end = { tween.from.x, tween.from.y, tween.from.z };
        for (int i = 0; i < 3; i++)
        {
            if (args.ContainsKey(axisNames[i]))
            {
                float value = Convert.ToSingle(args[axisNames[i]]);
                tween.axes[i] = true;
                end[i] = add ? end[i] + value : value;
            }
        }
        tween.to = new Vector3(end[0], end[1], end[2]);
        tween.duration = args.ContainsKey("time") ? Convert.ToSingle(args["time"]) : 1f;
        tween.easeType = args.ContainsKey("easeType") ? (EaseType)args["easeType"] : EaseType.linear;
        if (!add)
        {
            // A new MoveTo takes over the axes of an earlier one still running on the object.
            foreach (iTween other in target.GetComponents<iTween>().Where(t => t != tween && !t.scale && t.axes.Where((a, i) => a && tween.axes[i]).Any()))
            {
                other.enabled = false;
                Destroy(other);
            }
        }
    }

    void Update()
    {
        elapsed += Time.deltaTime;
        // A tween of n frames' time ends on its nth frame, whatever the rounding of the sum.
        float t = elapsed >= duration - 1e-4f ? 1 : elapsed / duration;
        float k = t >= 1 ? 1 : Ease(t);
        Vector3 now = scale ? transform.localScale : transform.position;
        Vector3 eased = from + (to - from) * k;
        Vector3 next = new Vector3(axes[0] ? eased.x : now.x, axes[1] ? eased.y : now.y, axes[2] ? eased.z : now.z);
        if (scale)
        {
            transform.localScale = next;
        }
        else
        {
            transform.position = next;
        }
        if (t >= 1)
        {
            Destroy(this);
        }
    }

    private float Ease(float t)
    {
        switch (easeType)
        {
            case EaseType.easeOutExpo:
                return 1 - (float)Math.Pow(2, -10 * t);
            case EaseType.easeOutQuint:
                return 1 - (float)Math.Pow(1 - t, 5);
            case EaseType.easeOutCubic:
                return 1 - (float)Math.Pow(1 - t, 3);
            case EaseType.easeInOutExpo:
                return t < 0.5f ? (float)Math.Pow(2, 20 * t - 10) / 2 : (2 - (float)Math.Pow(2, 10 - 20 * t)) / 2;
            case EaseType.easeInOutQuad:
                return t < 0.5f ? 2 * t * t : 1 - (float)Math.Pow(2 - 2 * t, 2) / 2;
            default:
                return t;
        }
    }
}

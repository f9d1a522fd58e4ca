// Stand-in for the Unity engine: the UI components, holding what a player would see, with fades
// that run on the game clock.
using System;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        private float fromAlpha = 1f, toAlpha = 1f;
        private double fadeStart, fadeDuration;

        public Material material { get; set; }

        public RectTransform rectTransform
        {
            get { return (RectTransform)transform; }
        }

        /// <summary>
        /// The alpha that the fades have reached by now.
        /// </summary>
        public float alpha
        {
            get
            {
                double t = fadeDuration <= 0 ? 1 : Math.Min(1, (Time.clock - fadeStart) / fadeDuration);
                return (float)(fromAlpha + (toAlpha - fromAlpha) * t);
            }
        }

        /// <summary>
        /// ignoreTimeScale is ignored here, so fades always follow the scaled game clock, unlike
        /// Unity, where true makes the fade run on unscaled time.
        /// </summary>
        public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
        {
            fromAlpha = this.alpha;
            toAlpha = alpha;
            fadeStart = Time.clock;
            fadeDuration = duration;
        }
    }

    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
        public float fillAmount { get; set; } = 1f;
    }

    public class Text : Graphic
    {
        public string text { get; set; } = string.Empty;
        internal int fontSize = 14;

        public TextGenerationSettings GetGenerationSettings(Vector2 extents)
        {
            return new TextGenerationSettings { generationExtents = extents, fontSize = fontSize };
        }
    }

    public struct TextGenerationSettings
    {
        public Vector2 generationExtents;
        public int fontSize;
    }

    /// <summary>
    /// Lays text out with every character half the font size wide, wrapping at word breaks to the
    /// width of the settings and at line breaks.
    /// </summary>
    public class TextGenerator
    {
        public int lineCount { get; private set; }
        public int characterCount { get; private set; }

        public bool Populate(string str, TextGenerationSettings settings)
        {
            int perLine = Math.Max(1, (int)(settings.generationExtents.x / (settings.fontSize * 0.5f)));
            lineCount = 0;
            characterCount = str.Length;
            if (str.Length == 0)
            {
                return true;
            }
            foreach (string paragraph in str.Split('\n'))
            {
                int used = -1;
                lineCount++;
                foreach (string word in paragraph.Split(' '))
                {
                    if (used >= 0 && used + 1 + word.Length > perLine)
                    {
                        lineCount++;
                        used = -1;
                    }
                    used += 1 + word.Length;
                    while (used > perLine)
                    {
                        lineCount++;
                        used -= perLine;
                    }
                }
            }
            return true;
        }
    }

    public class Selectable : Behaviour
    {
        public bool interactable { get; set; } = true;
    }

    public struct SpriteState
    {
        public Sprite disabledSprite;
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent
        {
        }

        public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();
        public SpriteState spriteState;
    }

    public class Toggle : Selectable
    {
        public class ToggleEvent : UnityEvent<bool>
        {
        }

        private bool on;

        /// <summary>
        /// The checkmark, faded in and out as the toggle changes.
        /// </summary>
        public Graphic graphic;
        public ToggleEvent onValueChanged { get; } = new ToggleEvent();

        public bool isOn
        {
            get { return on; }
            set
            {
                if (on == value)
                {
                    return;
                }
                on = value;
                if (graphic != null)
                {
                    graphic.CrossFadeAlpha(value ? 1f : 0f, 0.1f, true);
                }
                onValueChanged.Invoke(value);
            }
        }
    }

    public class Scrollbar : Selectable
    {
        public class ScrollEvent : UnityEvent<float>
        {
        }

        private float current;

        public ScrollEvent onValueChanged { get; } = new ScrollEvent();

        public float value
        {
            get { return current; }
            set
            {
                // The value is stored and passed on without clamping, unlike Unity's Scrollbar,
                // which clamps it to the range 0 to 1.
                if (current != value)
                {
                    current = value;
                    onValueChanged.Invoke(value);
                }
            }
        }
    }
}

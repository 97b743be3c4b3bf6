// Stand-in for Unity's UI components (UnityEngine.UI) and UnityEvent (UnityEngine.Events):
// nothing is drawn, each component keeps what code writes so it can be read back.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color { get; set; } = Color.white;

        // The alpha the last CrossFadeAlpha faded to (Unity fades the renderer, not color).
        public float crossFadeAlpha { get; private set; } = 1f;

        public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
        {
            crossFadeAlpha = alpha;
        }
    }

    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
    }

    public class Text : Graphic
    {
        public string text { get; set; } = "";
    }

    public class Selectable : Behaviour
    {
        public bool interactable { get; set; } = true;
    }

    public class Button : Selectable { }

    public class Slider : Selectable
    {
        public float value { get; set; }
    }

    public class Toggle : Selectable
    {
        public class ToggleEvent : UnityEvent<bool> { }

        bool on;

        public ToggleEvent onValueChanged = new ToggleEvent();

        // Setting a different value tells the listeners, as in Unity.
        public bool isOn
        {
            get { return on; }
            set
            {
                if (on == value) return;
                on = value;
                onValueChanged.Invoke(value);
            }
        }
    }

    public class InputField : Selectable
    {
        public string text { get; set; } = "";
    }

    public class ScrollRect : Behaviour { }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction<T0>(T0 arg0);

    public class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call)
        {
            listeners.Add(call);
        }

        public void RemoveListener(UnityAction<T0> call)
        {
            listeners.Remove(call);
        }

        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> call in listeners.ToArray()) call(arg0);
        }
    }
}

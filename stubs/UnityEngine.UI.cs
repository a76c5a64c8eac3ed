// Stand-in for Unity's UI package: the widgets' values, kept in memory; nothing is drawn.
using System;

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text { get; set; }
    }

    public class Slider : MonoBehaviour
    {
        public float value { get; set; }
    }

    public class Image : MonoBehaviour
    {
        public Sprite sprite { get; set; }
    }

    public class Button : MonoBehaviour
    {
        public readonly ButtonClickedEvent onClick = new ButtonClickedEvent();

        public class ButtonClickedEvent
        {
            private Action _listeners;

            public void AddListener(Action listener)
            {
                _listeners += listener;
            }

            /// <summary>
            /// Stands for a tap on the button.
            /// </summary>
            public void Invoke()
            {
                _listeners?.Invoke();
            }
        }
    }
}

/*
 * Stores a bulb's on/off state and color and applies both to a Light. Awake and every write to
 * State or SetColor call Show, which enables the light only while the state is On. SetStateOn and
 * SetStateOff are coroutines that set the state and end at once.
 */
using System.Collections;
using UnityEngine;
using Varwin.Public;

namespace Varwin.Types.TutorialBulb_db12326f1dc545ebb78d6d5e29e2518b
{
    /// <summary>The bulb: while On its light glows in SetColor, while Off it is dark.</summary>
    public class TutorialBulb : VarwinObject
    {
        public enum States
        {
            On,
            Off
        }

        [SerializeField] private Light _light;

        /// <summary>
        /// These defaults make the first Show in Awake light the bulb yellow.
        /// </summary>
        private States _state = States.On;
        private Color _color = Color.yellow;

        public States State
        {
            get => _state;
            set
            {
                _state = value;
                Show();
            }
        }

        public Color SetColor
        {
            get => _color;
            set
            {
                _color = value;
                Show();
            }
        }

        private void Awake() => Show();

        public bool IsOn() => State == States.On;

        public IEnumerator SetStateOn()
        {
            State = States.On;
            yield break;
        }

        public IEnumerator SetStateOff()
        {
            State = States.Off;
            yield break;
        }

        /// <summary>
        /// Needs _light assigned, since every call dereferences it.
        /// </summary>
        private void Show()
        {
            _light.enabled = IsOn();
            // The color is copied even while off, so turning on later shows the last color set.
            _light.color = _color;
        }
    }
}

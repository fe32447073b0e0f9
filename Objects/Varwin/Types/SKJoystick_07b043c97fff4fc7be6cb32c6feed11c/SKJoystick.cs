/*
 * Awake ties each button's press and release events to the matching bool, and Update polls the
 * handle every frame. The _handleHeld flag records that the handle was grabbed on an earlier
 * frame. Because of it, the upright reset and zeroed axes happen once, on the first frame after
 * release, rather than on every idle frame.
 */
using System;
using UnityEngine;
using Varwin.Public;

namespace Varwin.Types.SKJoystick_07b043c97fff4fc7be6cb32c6feed11c
{
    /// <summary>
    /// The joystick: its four buttons set the button values while pressed, and its handle, while
    /// grabbed, sets the axes from its tilt (-1 to 1 at the maximum tilt); let go, the handle
    /// returns upright and the axes to 0.
    /// </summary>
    public class SKJoystick : VarwinObject
    {
        /// <summary>
        /// All five references must be assigned; a missing button makes Awake throw when Bind
        /// subscribes to its events.
        /// </summary>
        [SerializeField] private JoystickHandle _handle;
        [SerializeField] private JoystickButtonBehaviour _redButton;
        [SerializeField] private JoystickButtonBehaviour _yellowButton;
        [SerializeField] private JoystickButtonBehaviour _greenButton;
        [SerializeField] private JoystickButtonBehaviour _blueButton;
        [SerializeField] private float _maxTilt = 30f;

        private bool _handleHeld;

        public float AxisX { get; set; }
        public float AxisY { get; set; }
        public bool RedButtonPressedValue { get; set; }
        public bool YellowButtonPressedValue { get; set; }
        public bool GreenButtonPressedValue { get; set; }
        public bool BlueButtonPressedValue { get; set; }

        private void Awake()
        {
            Bind(_redButton, value => RedButtonPressedValue = value);
            Bind(_yellowButton, value => YellowButtonPressedValue = value);
            Bind(_greenButton, value => GreenButtonPressedValue = value);
            Bind(_blueButton, value => BlueButtonPressedValue = value);
        }

        private void Update()
        {
            if (_handle.IsGrabbed)
            {
                var tilt = _handle.transform.localEulerAngles;
                // The z angle is negated before conversion, so AxisX takes the opposite sign of
                // the handle's z tilt.
                AxisX = Tilt(-tilt.z);
                AxisY = Tilt(tilt.x);
                _handleHeld = true;
            }
            else if (_handleHeld)
            {
                _handle.transform.localRotation = Quaternion.identity;
                AxisX = 0;
                AxisY = 0;
                _handleHeld = false;
            }
        }

        /// <summary>
        /// localEulerAngles run from 0 to 360, so DeltaAngle first folds them into -180..180. For
        /// example, 345 becomes -15, which with _maxTilt 30 gives -0.5; 50 gives 1.67, which is
        /// clamped to 1.
        /// </summary>
        private float Tilt(float angle) => Mathf.Clamp(Mathf.DeltaAngle(0, angle) / _maxTilt, -1, 1);

        private static void Bind(JoystickButtonBehaviour button, Action<bool> setValue)
        {
            button.OnPress += () => setValue(true);
            button.OnRelease += () => setValue(false);
        }
    }
}

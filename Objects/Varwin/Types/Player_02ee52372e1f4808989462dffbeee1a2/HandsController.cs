/*
 * Routes hand-touch and controller-connection signals to subscribers, and drives controller
 * vibration. Hand colliders report touches through OnCollision, which turns the touching transform
 * into a left or right hand and raises AnyHandCollided. The input adapter's static connect and
 * disconnect events are hooked only while the component is enabled, and are raised again as
 * ControllerEnabled and ControllerDisabled. Every vibration entry point returns a coroutine that
 * ends in VibrateWithIntervals, which pulses the controllers that Controllers picks. Nothing
 * vibrates unless a caller runs the returned enumerator, for example with StartCoroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Varwin.PlatformAdapter;
using Varwin.Public;

namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
    /// <summary>
    /// The player's hands: which hand touched an object, the controllers' connection, the hand
    /// colliders' radius and the controllers' vibration.
    /// </summary>
    public class HandsController : MonoBehaviour
    {
        public delegate void HandCollided(Player.PlayerHand hand, Wrapper wrapper);

        public delegate void ControllerStateHandler(Player.PlayerHand hand);

        public event HandCollided AnyHandCollided;
        public event ControllerStateHandler ControllerEnabled;
        public event ControllerStateHandler ControllerDisabled;

        [SerializeField] private HandCollider _leftHand;
        [SerializeField] private HandCollider _rightHand;

        [Obsolete]
        public float SetRadius
        {
            // Takes the radius in hundredths of the value SetHandsRadius uses, so 5 becomes 0.05.
            set => SetHandsRadius = value / 100;
        }

        public float SetHandsRadius
        {
            // Both hand colliders always get the same radius, and each hand object must carry a
            // SphereCollider.
            set
            {
                _leftHand.GetComponent<SphereCollider>().radius = value;
                _rightHand.GetComponent<SphereCollider>().radius = value;
            }
        }

        /// <summary>
        /// Subscribing here and unsubscribing in OnDisable keeps the static input events from
        /// calling into a disabled or destroyed component.
        /// </summary>
        private void OnEnable()
        {
            InputAdapter.ControllerConnected += OnControllerConnected;
            InputAdapter.ControllerDisconnected += OnControllerDisconnected;
        }

        private void OnDisable()
        {
            InputAdapter.ControllerConnected -= OnControllerConnected;
            InputAdapter.ControllerDisconnected -= OnControllerDisconnected;
        }

        public void OnCollision(Transform hand, Wrapper wrapper)
        {
            // Any transform other than the left hand's is reported as the right hand.
            AnyHandCollided?.Invoke(hand == _leftHand.transform ? Player.PlayerHand.LeftHand : Player.PlayerHand.RightHand, wrapper);
        }

        public IEnumerator VibrateWithParamsForLeftHand(float strength, float duration)
        {
            return VibrateWithIntervals(Player.PlayerHand.LeftHand, strength, duration, 0, 1);
        }

        public IEnumerator VibrateWithParamsForRightHand(float strength, float duration)
        {
            return VibrateWithIntervals(Player.PlayerHand.RightHand, strength, duration, 0, 1);
        }

        [Obsolete]
        public IEnumerator VibrateWithParamsForLeftHand(float strength, float duration, float interval)
        {
            return VibrateEvery(Player.PlayerHand.LeftHand, strength, duration, interval);
        }

        [Obsolete]
        public IEnumerator VibrateWithParamsForRightHand(float strength, float duration, float interval)
        {
            return VibrateEvery(Player.PlayerHand.RightHand, strength, duration, interval);
        }

        public IEnumerator VibrateWithPresetForLeftHand(Player.VibrationPreset preset)
        {
            return VibrateWithPreset(Player.PlayerHand.LeftHand, preset);
        }

        public IEnumerator VibrateWithPresetForRightHand(Player.VibrationPreset preset)
        {
            return VibrateWithPreset(Player.PlayerHand.RightHand, preset);
        }

        /// <summary>Sends count pulses of the strength and duration, the interval apart.</summary>
        public IEnumerator VibrateWithIntervals(Player.PlayerHand hand, float strength, float duration, float interval, int count)
        {
            // The coroutine runs for count times duration, plus one interval between each pair of
            // pulses. With count 3, duration 0.2 and interval 0.1, that is 0.8 seconds. A count of
            // zero or less sends nothing.
            for (var i = 0; i < count; i++)
            {
                if (i > 0)
                {
                    yield return new WaitForSeconds(interval);
                }

                foreach (var controller in Controllers(hand))
                {
                    controller.Vibrate(strength, duration);
                }

                // Waiting out the pulse keeps the next pulse, or the end of the coroutine, from
                // starting while the controller is still vibrating.
                yield return new WaitForSeconds(duration);
            }
        }

        /// <summary>Pulses every interval for the duration; with no interval, one pulse for the duration.</summary>
        private IEnumerator VibrateEvery(Player.PlayerHand hand, float strength, float duration, float interval)
        {
            // Each pulse lasts one interval and the pulses follow with no gap, rounded up to cover
            // the duration. Duration 1 with interval 0.3 gives CeilToInt(3.33) = 4 pulses, 1.2
            // seconds in all.
            return interval > 0
                ? VibrateWithIntervals(hand, strength, interval, 0, Mathf.CeilToInt(duration / interval))
                : VibrateWithIntervals(hand, strength, duration, 0, 1);
        }

        private IEnumerator VibrateWithPreset(Player.PlayerHand hand, Player.VibrationPreset preset)
        {
            // Any preset other than Strong gets the weak pulse.
            return preset == Player.VibrationPreset.Strong
                ? VibrateWithIntervals(hand, 1f, 0.3f, 0, 1)
                : VibrateWithIntervals(hand, 0.3f, 0.1f, 0, 1);
        }

        private static IEnumerable<ControllerHand> Controllers(Player.PlayerHand hand)
        {
            // BothHands passes both checks, so it yields the left controller and then the right; a
            // single hand yields only its own controller.
            if (hand != Player.PlayerHand.RightHand)
            {
                yield return InputAdapter.Left;
            }

            if (hand != Player.PlayerHand.LeftHand)
            {
                yield return InputAdapter.Right;
            }
        }

        private void OnControllerConnected(ControllerSide side) => ControllerEnabled?.Invoke(ToHand(side));

        private void OnControllerDisconnected(ControllerSide side) => ControllerDisabled?.Invoke(ToHand(side));

        private static Player.PlayerHand ToHand(ControllerSide side)
        {
            // Any side other than Left maps to RightHand.
            return side == ControllerSide.Left ? Player.PlayerHand.LeftHand : Player.PlayerHand.RightHand;
        }
    }
}

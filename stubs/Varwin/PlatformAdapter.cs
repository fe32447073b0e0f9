// Stand-in for the VR devices and the platform's input (Varwin.PlatformAdapter): two controller
// hands that grab, release, use and stop using an object (calling its IGrabStartAware,
// IGrabEndAware, IUseStartAware and IUseEndAware components and remembering what each hand holds),
// connect and disconnect, and record the haptic pulses sent to them; and the pointer, whose beam
// settings the player sets and whose teleport arc aims and teleports the player's rig. The host
// plays the user through these members.
using System;
using System.Collections.Generic;
using UnityEngine;
using Varwin.Public;

namespace Varwin.PlatformAdapter
{
    public enum ControllerSide
    {
        Left,
        Right
    }

    public class HapticPulse
    {
        public float Strength;
        public float Duration;
        public float Time;
    }

    public class ControllerHand
    {
        internal ControllerHand(ControllerSide side) => Side = side;

        public ControllerSide Side { get; }
        public bool InteractionAllowed { get; set; } = true;
        public GameObject GrabbedObject { get; private set; }
        public GameObject UsedObject { get; private set; }
        public List<HapticPulse> Pulses { get; } = new List<HapticPulse>();

        public bool Grab(GameObject target)
        {
            if (!InteractionAllowed)
            {
                return false;
            }

            GrabbedObject = target;
            Notify<IGrabStartAware>(target, aware => aware.OnGrabStart(new GrabingContext()));
            return true;
        }

        public void Release()
        {
            var released = GrabbedObject;
            GrabbedObject = null;
            Notify<IGrabEndAware>(released, aware => aware.OnGrabEnd());
        }

        public bool Use(GameObject target)
        {
            if (!InteractionAllowed)
            {
                return false;
            }

            UsedObject = target;
            Notify<IUseStartAware>(target, aware => aware.OnUseStart(new UsingContext()));
            return true;
        }

        public void StopUsing()
        {
            var used = UsedObject;
            UsedObject = null;
            Notify<IUseEndAware>(used, aware => aware.OnUseEnd());
        }

        public void Connect() => InputAdapter.RaiseConnection(Side, true);

        public void Disconnect() => InputAdapter.RaiseConnection(Side, false);

        public void Vibrate(float strength, float duration)
        {
            Pulses.Add(new HapticPulse { Strength = strength, Duration = duration, Time = UnityEngine.Time.time });
        }

        private static void Notify<T>(GameObject target, Action<T> call)
        {
            foreach (var aware in target.GetComponents<T>())
            {
                call(aware);
            }
        }
    }

    public class Pointer
    {
        private Vector3 _target;

        public float Length { get; set; } = 3;
        public bool AlwaysDraw { get; set; }
        public float BeginWidth { get; set; } = 0.01f;
        public float EndWidth { get; set; } = 0.01f;
        public Color BeginColor { get; set; } = Color.white;
        public Color EndColor { get; set; } = Color.white;

        public bool TeleportAllowed { get; set; } = true;
        public bool HideArcOnDisabledTeleport { get; set; }
        public bool ArcVisible { get; private set; }

        /// <summary>The player's rig, which a teleport moves.</summary>
        public Transform Rig { get; set; }

        public void Aim(Vector3 point)
        {
            _target = point;
            ArcVisible = TeleportAllowed || !HideArcOnDisabledTeleport;
        }

        public bool Teleport()
        {
            if (!TeleportAllowed)
            {
                return false;
            }

            Rig.position = _target;
            return true;
        }
    }

    public static class InputAdapter
    {
        public static ControllerHand Left { get; private set; }
        public static ControllerHand Right { get; private set; }
        public static Pointer Pointer { get; private set; }

        public static event Action<ControllerSide> ControllerConnected;
        public static event Action<ControllerSide> ControllerDisconnected;

        static InputAdapter() => Reset();

        /// <summary>New devices: nothing held, nothing recorded, every permission as at start.</summary>
        public static void Reset()
        {
            Left = new ControllerHand(ControllerSide.Left);
            Right = new ControllerHand(ControllerSide.Right);
            Pointer = new Pointer();
        }

        internal static void RaiseConnection(ControllerSide side, bool connected)
        {
            (connected ? ControllerConnected : ControllerDisconnected)?.Invoke(side);
        }
    }
}

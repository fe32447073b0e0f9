// Stand-in for the Unity engine's player loop, Time and coroutines. The host (the example or a
// test) drives it: each Tick runs Start once for new behaviours, FixedUpdate, Update, steps the
// coroutines, then finishes the frame (WaitForEndOfFrame, then FrameEnded, where the network
// stand-in sends its changes).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; } = FrameLoop.DefaultDeltaTime;
        public static int frameCount { get; internal set; }
    }

    public static class FrameLoop
    {
        public const float DefaultDeltaTime = 1f / 60;

        private static readonly List<Coroutine> Coroutines = new List<Coroutine>();

        public static event Action FrameEnded;

        public static void Tick(float deltaTime = DefaultDeltaTime)
        {
            // Any deltaTime the host passes is used as it is, unlike Unity, which caps
            // Time.deltaTime at Time.maximumDeltaTime.
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            Time.frameCount++;
            foreach (var behaviour in ActiveBehaviours().Where(x => !x.Started))
            {
                behaviour.Started = true;
                behaviour.Send("Start");
            }

            foreach (var behaviour in ActiveBehaviours())
            {
                // FixedUpdate runs exactly once per Tick, whatever deltaTime is, unlike Unity,
                // which runs it zero or more times per frame on its own fixed timestep.
                behaviour.Send("FixedUpdate");
            }

            foreach (var behaviour in ActiveBehaviours())
            {
                behaviour.Send("Update");
            }

            Step(false);
            InEndOfFrame = true;
            Step(true);
            InEndOfFrame = false;
            FrameEnded?.Invoke();
        }

        public static void Tick(int frames, float deltaTime = DefaultDeltaTime)
        {
            for (var i = 0; i < frames; i++)
            {
                Tick(deltaTime);
            }
        }

        /// <summary>Destroys every object and coroutine and sets the clock back: a new scene.</summary>
        public static void Reset()
        {
            foreach (var gameObject in GameObject.All.Where(x => x.transform.parent == null).ToList())
            {
                gameObject.Destroy();
            }

            Coroutines.Clear();
            Time.time = 0;
            Time.frameCount = 0;
        }

        internal static Coroutine StartCoroutine(IEnumerator routine, MonoBehaviour owner)
        {
            var coroutine = new Coroutine(routine, owner);
            Coroutines.Add(coroutine);
            coroutine.MoveNext();
            return coroutine;
        }

        private static List<MonoBehaviour> ActiveBehaviours()
        {
            return Object.FindObjectsOfType<MonoBehaviour>().Where(x => x.enabled).ToList();
        }

        private static void Step(bool endOfFrame)
        {
            foreach (var coroutine in Coroutines.ToList())
            {
                if (coroutine.IsDone || !coroutine.Owner)
                {
                    Coroutines.Remove(coroutine);
                }
                else if (coroutine.WaitsForEndOfFrame == endOfFrame && coroutine.Ready())
                {
                    coroutine.MoveNext();
                }
            }
        }

        internal static bool InEndOfFrame { get; private set; }
    }

    public class Coroutine
    {
        private readonly IEnumerator _routine;
        private Func<bool> _ready;

        internal Coroutine(IEnumerator routine, MonoBehaviour owner)
        {
            _routine = routine;
            Owner = owner;
        }

        public bool IsDone { get; private set; }
        internal MonoBehaviour Owner { get; }
        internal bool WaitsForEndOfFrame { get; private set; }
        internal bool Ready() => _ready();

        internal void MoveNext()
        {
            bool running;
            try
            {
                running = _routine.MoveNext();
            }
            catch (Exception exception)
            {
                Debug.LogException(exception);
                running = false;
            }

            if (!running)
            {
                IsDone = true;
                return;
            }

            var frame = Time.frameCount;
            WaitsForEndOfFrame = false;
            switch (_routine.Current)
            {
                case WaitForSeconds wait:
                    var until = Time.time + wait.Seconds - 1e-4f;
                    _ready = () => Time.time >= until;
                    break;
                case WaitForEndOfFrame:
                    var endFrame = FrameLoop.InEndOfFrame ? frame + 1 : frame;
                    WaitsForEndOfFrame = true;
                    _ready = () => Time.frameCount >= endFrame;
                    break;
                case Coroutine other:
                    _ready = () => other.IsDone;
                    break;
                case IEnumerator nested:
                    var child = FrameLoop.StartCoroutine(nested, Owner);
                    _ready = () => child.IsDone;
                    break;
                default:
                    _ready = () => Time.frameCount > frame;
                    break;
            }
        }
    }

    public class WaitForSeconds
    {
        public WaitForSeconds(float seconds) => Seconds = seconds;
        internal float Seconds { get; }
    }

    public class WaitForEndOfFrame
    {
    }
}

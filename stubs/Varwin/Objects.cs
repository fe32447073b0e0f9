// Small working replacement for the platform SDK's object model (Varwin.Public): the wrapper that
// the runtime builds for each object, the descriptor that holds the object's named component
// references, the project modes and their subscribers, and the input-aware interfaces.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace Varwin.Public
{
    public class Wrapper
    {
        private static readonly ConditionalWeakTable<GameObject, Wrapper> Wrappers = new ConditionalWeakTable<GameObject, Wrapper>();
        private readonly GameObject _gameObject;

        public Wrapper(GameObject gameObject)
        {
            _gameObject = gameObject;
            if (!(this is NullWrapper))
            {
                Wrappers.AddOrUpdate(gameObject, this);
            }
        }

        public GameObject GetGameObject() => _gameObject;

        internal static Wrapper Of(GameObject gameObject) => Wrappers.TryGetValue(gameObject, out var wrapper) ? wrapper : null;

        public override string ToString() => _gameObject.name;
    }

    public class NullWrapper : Wrapper
    {
        public NullWrapper(GameObject gameObject) : base(gameObject)
        {
        }
    }

    public static class WrapperExtensions
    {
        /// <summary>The wrapper of the object that this GameObject belongs to, or a NullWrapper.</summary>
        public static Wrapper GetWrapper(this GameObject gameObject)
        {
            for (var current = gameObject.transform; current != null; current = current.parent)
            {
                var wrapper = Wrapper.Of(current.gameObject);
                if (wrapper != null)
                {
                    return wrapper;
                }
            }

            return new NullWrapper(gameObject);
        }
    }

    public class ComponentReference
    {
        public string Name;
        public Component Component;
    }

    public class VarwinObjectDescriptor : MonoBehaviour
    {
        public List<ComponentReference> Components = new List<ComponentReference>();
    }

    public class VarwinObject : MonoBehaviour
    {
    }

    public class SpawnPoint : MonoBehaviour
    {
    }

    public class VirtualObject : MonoBehaviour
    {
    }

    public class InteractableObjectBehaviour : MonoBehaviour
    {
    }

    public class NonOverlayHighlighter : MonoBehaviour
    {
    }

    public enum GameMode
    {
        Edit,
        Preview,
        View
    }

    public enum PlatformMode
    {
        Desktop,
        Vr
    }

    public interface ISwitchModeSubscriber
    {
        void OnSwitchMode(GameMode newMode, GameMode oldMode);
    }

    public interface ISwitchPlatformModeSubscriber
    {
        void OnSwitchPlatformMode(PlatformMode newPlatformMode, PlatformMode oldPlatformMode);
    }

    public static class ProjectData
    {
        private static GameMode _gameMode;
        private static PlatformMode _platformMode;

        public static GameMode GameMode
        {
            get => _gameMode;
            set
            {
                var old = _gameMode;
                _gameMode = value;
                foreach (var subscriber in Subscribers<ISwitchModeSubscriber>())
                {
                    subscriber.OnSwitchMode(value, old);
                }
            }
        }

        public static PlatformMode PlatformMode
        {
            get => _platformMode;
            set
            {
                var old = _platformMode;
                _platformMode = value;
                foreach (var subscriber in Subscribers<ISwitchPlatformModeSubscriber>())
                {
                    subscriber.OnSwitchPlatformMode(value, old);
                }
            }
        }

        private static IEnumerable<T> Subscribers<T>()
        {
            return Object.FindObjectsOfType<MonoBehaviour>().Where(x => x.enabled).OfType<T>();
        }
    }

    public interface IVarwinInputAware
    {
    }

    public class UsingContext
    {
    }

    public class GrabingContext
    {
    }

    public interface IUseStartAware : IVarwinInputAware
    {
        void OnUseStart(UsingContext context);
    }

    public interface IUseEndAware : IVarwinInputAware
    {
        void OnUseEnd();
    }

    public interface IGrabStartAware : IVarwinInputAware
    {
        void OnGrabStart(GrabingContext context);
    }

    public interface IGrabEndAware : IVarwinInputAware
    {
        void OnGrabEnd();
    }
}

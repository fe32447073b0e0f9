// Stand-in for the network library (Unity.Netcode) that does its work in one process. The host
// builds an object twice, spawns one copy as the server's (Spawn) and the other as a client's copy
// of it (SpawnAsClientOf); OnNetworkSpawn runs on both, IsServer is true only on the server's. At
// the end of each frame (the network tick) every server-side NetworkVariable whose value changed is
// sent to the client copy, where OnValueChanged fires.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Unity.Netcode
{
    public enum NetworkVariableReadPermission
    {
        Everyone,
        Owner
    }

    public enum NetworkVariableWritePermission
    {
        Server,
        Owner
    }

    public abstract class NetworkVariableBase
    {
        internal bool IsDirty;
        internal abstract void SendTo(NetworkVariableBase receiver);
    }

    public class NetworkVariable<T> : NetworkVariableBase
    {
        public delegate void OnValueChangedDelegate(T previousValue, T newValue);

        private T _value;

        public OnValueChangedDelegate OnValueChanged;

        public NetworkVariable(T value = default, NetworkVariableReadPermission readPerm = NetworkVariableReadPermission.Everyone, NetworkVariableWritePermission writePerm = NetworkVariableWritePermission.Server)
        {
            _value = value;
        }

        public T Value
        {
            get => _value;
            set
            {
                if (EqualityComparer<T>.Default.Equals(_value, value))
                {
                    return;
                }

                var previous = _value;
                _value = value;
                IsDirty = true;
                OnValueChanged?.Invoke(previous, value);
            }
        }

        internal override void SendTo(NetworkVariableBase receiver)
        {
            ((NetworkVariable<T>)receiver).Value = _value;
            receiver.IsDirty = false;
        }
    }

    public class NetworkObject : MonoBehaviour
    {
        private static readonly List<(NetworkObject Server, NetworkObject Client)> Copies = new List<(NetworkObject, NetworkObject)>();

        static NetworkObject() => FrameLoop.FrameEnded += NetworkTick;

        public bool IsServer { get; private set; }

        /// <summary>Spawns this copy as the server's.</summary>
        public void Spawn()
        {
            IsServer = true;
            SpawnHere();
        }

        /// <summary>Spawns this copy as a client's copy of the server's object.</summary>
        public void SpawnAsClientOf(NetworkObject server)
        {
            Copies.Add((server, this));
            SpawnHere();
        }

        private void SpawnHere()
        {
            foreach (var behaviour in GetComponents<NetworkBehaviour>())
            {
                behaviour.OnNetworkSpawn();
            }
        }

        private static void NetworkTick()
        {
            Copies.RemoveAll(x => !x.Server || !x.Client);
            foreach (var (server, client) in Copies)
            {
                var clientBehaviours = client.GetComponents<NetworkBehaviour>();
                foreach (var (serverBehaviour, index) in server.GetComponents<NetworkBehaviour>().Select((x, i) => (x, i)))
                {
                    foreach (var field in Variables(serverBehaviour.GetType()))
                    {
                        var variable = (NetworkVariableBase)field.GetValue(serverBehaviour);
                        if (variable.IsDirty)
                        {
                            variable.SendTo((NetworkVariableBase)field.GetValue(clientBehaviours[index]));
                        }
                    }
                }
            }

            foreach (var (server, _) in Copies)
            {
                foreach (var behaviour in server.GetComponents<NetworkBehaviour>())
                {
                    foreach (var field in Variables(behaviour.GetType()))
                    {
                        ((NetworkVariableBase)field.GetValue(behaviour)).IsDirty = false;
                    }
                }
            }
        }

        private static IEnumerable<FieldInfo> Variables(Type type)
        {
            return type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(x => typeof(NetworkVariableBase).IsAssignableFrom(x.FieldType));
        }
    }

    public class NetworkBehaviour : MonoBehaviour
    {
        public NetworkObject NetworkObject => GetComponent<NetworkObject>();
        public bool IsServer => NetworkObject != null && NetworkObject.IsServer;

        public virtual void OnNetworkSpawn()
        {
        }

        public virtual void OnDestroy()
        {
        }
    }
}

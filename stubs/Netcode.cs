// Stand-in for the network library (Unity.Netcode) that does its work in one process. The host
// builds an object twice, spawns one copy as the server's (Spawn) and the other as a client's copy
// of it (SpawnAsClientOf), which receives the server's current values; OnNetworkSpawn runs on
// both, IsServer is true only on the server's. At the end of each frame (the network tick) every
// server-side NetworkVariable whose value changed is sent to the client copy, where OnValueChanged
// fires.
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
        internal abstract void SendTo(NetworkVariableBase receiver, bool notify);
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

        internal override void SendTo(NetworkVariableBase receiver, bool notify)
        {
            var other = (NetworkVariable<T>)receiver;
            if (notify)
            {
                other.Value = _value;
            }
            else
            {
                other._value = _value;
            }

            other.IsDirty = false;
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

        /// <summary>
        /// Spawns this copy as a client's copy of the server's object: it receives the server's
        /// current values first, without OnValueChanged, as a joining client does.
        /// </summary>
        public void SpawnAsClientOf(NetworkObject server)
        {
            Copies.Add((server, this));
            VariablePairs(server, this, (serverVariable, clientVariable) => serverVariable.SendTo(clientVariable, false));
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
                VariablePairs(server, client, (serverVariable, clientVariable) =>
                {
                    if (serverVariable.IsDirty)
                    {
                        serverVariable.SendTo(clientVariable, true);
                    }
                });
            }

            foreach (var (server, _) in Copies)
            {
                VariablePairs(server, server, (variable, _) => variable.IsDirty = false);
            }
        }

        private static void VariablePairs(NetworkObject server, NetworkObject client, Action<NetworkVariableBase, NetworkVariableBase> action)
        {
            var clientBehaviours = client.GetComponents<NetworkBehaviour>();
            foreach (var (serverBehaviour, index) in server.GetComponents<NetworkBehaviour>().Select((x, i) => (x, i)))
            {
                foreach (var field in Variables(serverBehaviour.GetType()))
                {
                    action((NetworkVariableBase)field.GetValue(serverBehaviour), (NetworkVariableBase)field.GetValue(clientBehaviours[index]));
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

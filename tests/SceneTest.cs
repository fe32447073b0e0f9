using System;
using System.Collections.Generic;
using Unity.Netcode;
using UnityEngine;
using Varwin.PlatformAdapter;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Each test starts in a new scene and sees the errors that the code logs.</summary>
    public abstract class SceneTest : IDisposable
    {
        protected readonly List<string> Errors = new List<string>();

        protected SceneTest()
        {
            FrameLoop.Reset();
            InputAdapter.Reset();
            Application.logMessageReceived += OnLog;
        }

        protected static void AssertNear(Vector3 expected, Vector3 actual)
        {
            Assert.True(expected == actual, $"Expected {expected}, got {actual}");
        }

        /// <summary>
        /// Spawns the server's copy, lets <paramref name="change"/> act on it for a frame, then
        /// spawns a client's copy, as a client that joins after the change.
        /// </summary>
        protected static (GameObject Server, GameObject Client) JoinLate(Func<GameObject> build, Action<GameObject> change)
        {
            var server = build();
            server.GetComponent<NetworkObject>().Spawn();
            change(server);
            FrameLoop.Tick();
            var client = build();
            client.GetComponent<NetworkObject>().SpawnAsClientOf(server.GetComponent<NetworkObject>());
            return (server, client);
        }

        public void Dispose() => Application.logMessageReceived -= OnLog;

        private void OnLog(string condition, string stackTrace, LogType type)
        {
            if (type == LogType.Error || type == LogType.Exception)
            {
                Errors.Add(condition);
            }
        }
    }
}

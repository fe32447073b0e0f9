// ReSharper disable InconsistentNaming

using Unity.Netcode;
using UnityEngine;

namespace Varwin.Types.TutorialBulb_db12326f1dc545ebb78d6d5e29e2518b
{
    /// <summary>
    /// Mirrors a TutorialBulb's color and state over Netcode: the server publishes the bulb's
    /// values and clients apply what the server sends.
    /// </summary>
    public class TutorialBulbNetwork : NetworkBehaviour
    {
        public NetworkVariable<Color> BulbColor = new NetworkVariable<Color>();
        public NetworkVariable<TutorialBulb.States> State = new NetworkVariable<TutorialBulb.States>(TutorialBulb.States.On);
        private TutorialBulb _tutorialBulb;

        public override void OnNetworkSpawn()
        {
            // Expects a TutorialBulb on the same GameObject, since every later member dereferences
            // this reference.
            _tutorialBulb = GetComponent<TutorialBulb>();

            // The server owns both values and pushes them; clients take the current values at
            // spawn and then listen, so changes a client makes locally are overwritten on the next
            // server update.
            if (IsServer)
            {
                BulbColor.Value = _tutorialBulb.SetColor;
                State.Value = _tutorialBulb.State;
            }
            else
            {
                BulbColor.OnValueChanged += OnSetColorChanged;
                State.OnValueChanged += OnStateChanged;
                // Apply the spawn-time values directly, because the handlers subscribed above
                // react only to later changes.
                _tutorialBulb.SetColor = BulbColor.Value;
                _tutorialBulb.State = State.Value;
            }
        }
        
        public override void OnDestroy()
        {
            base.OnDestroy();

            // Only clients subscribed in OnNetworkSpawn, so the server has nothing to unsubscribe.
            if (IsServer) return;

            BulbColor.OnValueChanged -= OnSetColorChanged;
            State.OnValueChanged -= OnStateChanged;
        }

        /// <summary>
        /// Server-side changes to the bulb are not pushed when they happen but picked up here on
        /// the next fixed step.
        /// </summary>
        private void FixedUpdate()
        {
            if (!IsServer) return;
            // Write only on a difference, so unchanged values cause no NetworkVariable update.
            if (BulbColor.Value != _tutorialBulb.SetColor)
            {
                BulbColor.Value = _tutorialBulb.SetColor;
            }

            if (State.Value != _tutorialBulb.State)
            {
                State.Value = _tutorialBulb.State;
            }
        }

        private void OnSetColorChanged(Color oldValue, Color newValue)
        {
            // The bulb's setter calls Show, so the client's light changes immediately.
            _tutorialBulb.SetColor = newValue;
        }

        private void OnStateChanged(TutorialBulb.States oldValue, TutorialBulb.States newValue)
        {
            _tutorialBulb.State = newValue;
        }
    }
}

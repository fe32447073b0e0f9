/*
 * Each Sync call pairs one network variable with a reader and a writer on the VText and sets up
 * one direction of flow, depending on the side. On the server it seeds the variable and queues a
 * refresh closure that FixedUpdate re-runs every physics step. On a client it subscribes a
 * handler, applies the current value and queues the matching unsubscribe for OnDestroy.
 */
using System;
using System.Collections.Generic;
using Unity.Netcode;
using UnityEngine;

namespace Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30
{
    /// <summary>
    /// The panel's sync: the server copies its VText's values into the network variables at spawn
    /// and whenever they change; clients write the current values at spawn, then the values they
    /// receive, into their VText.
    /// </summary>
    public class NetworkVText : NetworkBehaviour
    {
        /// <summary>
        /// These use the library's default permissions, so the server writes them and every peer
        /// reads them; each has exactly one Sync call at spawn.
        /// </summary>
        public NetworkVariable<string> Text = new NetworkVariable<string>();
        public NetworkVariable<float> Size = new NetworkVariable<float>();
        public NetworkVariable<float> MaxFontSize = new NetworkVariable<float>();
        public NetworkVariable<float> MinFontSize = new NetworkVariable<float>();
        public NetworkVariable<bool> Bold = new NetworkVariable<bool>();
        public NetworkVariable<bool> Italic = new NetworkVariable<bool>();
        public NetworkVariable<bool> Underline = new NetworkVariable<bool>();
        public NetworkVariable<bool> Strikethrough = new NetworkVariable<bool>();
        public NetworkVariable<FontsContainer.Fonts> Font = new NetworkVariable<FontsContainer.Fonts>();
        public NetworkVariable<VText.HorizontalAlignment> HorizontalAlignment = new NetworkVariable<VText.HorizontalAlignment>();
        public NetworkVariable<VText.VerticalAlignment> VerticalAlignment = new NetworkVariable<VText.VerticalAlignment>();
        public NetworkVariable<int> LeftPadding = new NetworkVariable<int>();
        public NetworkVariable<int> RightPadding = new NetworkVariable<int>();
        public NetworkVariable<int> TopPadding = new NetworkVariable<int>();
        public NetworkVariable<int> BottomPadding = new NetworkVariable<int>();
        public NetworkVariable<Color> TextColor = new NetworkVariable<Color>();
        public NetworkVariable<Color> PanelColor = new NetworkVariable<Color>();
        public NetworkVariable<int> SortingOrder = new NetworkVariable<int>();
        public NetworkVariable<VText.KeepProportionOptions> KeepTextProportions = new NetworkVariable<VText.KeepProportionOptions>();

        /// <summary>
        /// Filled only on the server, with one refresh closure per synced variable, nineteen in
        /// all.
        /// </summary>
        private readonly List<Action> _serverUpdates = new List<Action>();
        /// <summary>
        /// Filled only on clients. On the server it stays empty, so OnDestroy unsubscribes nothing
        /// there.
        /// </summary>
        private readonly List<Action> _clientUnsubscribes = new List<Action>();
        private VText _text;

        public override void OnNetworkSpawn()
        {
            // Must be assigned before the Sync calls, because each Sync runs its reader or writer
            // at once.
            _text = GetComponent<VText>();
            // Text goes through the VText's Blockly getter and setter methods instead of a
            // property, but syncs the same way.
            Sync(Text, () => _text.GetTextBlockly(), value => _text.SetTextBlockly(value));
            Sync(Size, () => _text.Size, value => _text.Size = value);
            Sync(MaxFontSize, () => _text.SetMaxFontSize, value => _text.SetMaxFontSize = value);
            Sync(MinFontSize, () => _text.SetMinFontSize, value => _text.SetMinFontSize = value);
            Sync(Bold, () => _text.Bold, value => _text.Bold = value);
            Sync(Italic, () => _text.Italic, value => _text.Italic = value);
            Sync(Underline, () => _text.Underline, value => _text.Underline = value);
            Sync(Strikethrough, () => _text.Strikethrough, value => _text.Strikethrough = value);
            Sync(Font, () => _text.Font, value => _text.Font = value);
            Sync(HorizontalAlignment, () => _text.HorizontalTextAlignment, value => _text.HorizontalTextAlignment = value);
            Sync(VerticalAlignment, () => _text.VerticalTextAlignment, value => _text.VerticalTextAlignment = value);
            Sync(LeftPadding, () => _text.SetLeftPadding, value => _text.SetLeftPadding = value);
            Sync(RightPadding, () => _text.SetRightPadding, value => _text.SetRightPadding = value);
            Sync(TopPadding, () => _text.SetTopPadding, value => _text.SetTopPadding = value);
            Sync(BottomPadding, () => _text.SetBottomPadding, value => _text.SetBottomPadding = value);
            Sync(TextColor, () => _text.TextColor, value => _text.TextColor = value);
            Sync(PanelColor, () => _text.PanelColor, value => _text.PanelColor = value);
            Sync(SortingOrder, () => _text.SortingOrder, value => _text.SortingOrder = value);
            Sync(KeepTextProportions, () => _text.KeepTextProportions, value => _text.KeepTextProportions = value);
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            // Removes every handler a client added in Sync, using the exact delegate instances it
            // stored.
            _clientUnsubscribes.ForEach(unsubscribe => unsubscribe());
        }

        private void FixedUpdate()
        {
            // Clients never write the variables; only the server polls the VText and pushes its
            // values.
            if (IsServer)
            {
                _serverUpdates.ForEach(update => update());
            }
        }

        /// <summary>
        /// The direction is chosen once, at registration: IsServer decides whether the VText feeds
        /// the variable or the variable feeds the VText.
        /// </summary>
        private void Sync<T>(NetworkVariable<T> variable, Func<T> read, Action<T> write)
        {
            if (IsServer)
            {
                variable.Value = read();
                // Reassigns the variable from the VText every physics step, so a change made on
                // the server reaches clients without any change event.
                _serverUpdates.Add(() => variable.Value = read());
                return;
            }

            // Kept in a local so the same delegate instance can be removed later; the previous
            // value is ignored.
            NetworkVariable<T>.OnValueChangedDelegate onChanged = (previous, current) => write(current);
            variable.OnValueChanged += onChanged;
            // Applies the value already held at spawn, since the handler only fires on later
            // changes.
            write(variable.Value);
            _clientUnsubscribes.Add(() => variable.OnValueChanged -= onChanged);
        }
    }
}

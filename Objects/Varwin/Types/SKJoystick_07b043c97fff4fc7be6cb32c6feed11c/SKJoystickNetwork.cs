/*
 * Mirrors a joystick's two axes and four button states across the network, with the server as the
 * only writer. On spawn, the server seeds the axis variables from its local SKJoystick component.
 * Clients instead subscribe to change events and copy the already replicated values into their own
 * component. On each fixed step the server compares its component with the network variables and
 * writes only what differs, and each client's callbacks then push those new values into its
 * component. Clients remove their handlers on destroy.
 */
using Unity.Netcode;
using UnityEngine;
namespace Varwin.Types.SKJoystick_07b043c97fff4fc7be6cb32c6feed11c
{
    public class SKJoystickNetwork : NetworkBehaviour
    {
        /// <summary>
        /// Read by every peer but writable only by the server, so the server's SKJoystick is the
        /// source that clients follow.
        /// </summary>
        public NetworkVariable<float> AxisX = new NetworkVariable<float>(0f, NetworkVariableReadPermission.Everyone, NetworkVariableWritePermission.Server);
        public NetworkVariable<float> AxisY = new NetworkVariable<float>(0f, NetworkVariableReadPermission.Everyone, NetworkVariableWritePermission.Server);

        public NetworkVariable<bool> RedButtonPressedValue =
            new NetworkVariable<bool>(false, NetworkVariableReadPermission.Everyone, NetworkVariableWritePermission.Server);

        public NetworkVariable<bool> YellowButtonPressedValue =
            new NetworkVariable<bool>(false, NetworkVariableReadPermission.Everyone, NetworkVariableWritePermission.Server);

        public NetworkVariable<bool> GreenButtonPressedValue =
            new NetworkVariable<bool>(false, NetworkVariableReadPermission.Everyone, NetworkVariableWritePermission.Server);

        public NetworkVariable<bool> BlueButtonPressedValue =
            new NetworkVariable<bool>(false, NetworkVariableReadPermission.Everyone, NetworkVariableWritePermission.Server);

        /// <summary>
        /// Smallest axis difference the server sends. For example, a move from 0.5000 to 0.5008
        /// (difference 0.0008) is not sent, while a move to 0.5020 is.
        /// </summary>
        private const float FloatTolerance = 0.001f;
        private SKJoystick _joystick;

        public override void OnNetworkSpawn()
        {
            _joystick = GetComponent<SKJoystick>();

            // The server only seeds the axes here and needs no callbacks. The button variables
            // keep their false default until the first FixedUpdate copies the component's states.
            if (IsServer)
            {
                AxisX.Value = _joystick.AxisX;
                AxisY.Value = _joystick.AxisY;

                return;
            }

            AxisX.OnValueChanged += OnAxisXChanged;

            AxisY.OnValueChanged += OnAxisYChanged;

            RedButtonPressedValue.OnValueChanged += OnRedButtonPressedChanged;

            YellowButtonPressedValue.OnValueChanged += OnYellowButtonPressedChanged;

            GreenButtonPressedValue.OnValueChanged += OnGreenButtonPressedChanged;

            BlueButtonPressedValue.OnValueChanged += OnBlueButtonPressedChanged;

            // Takes the values that were already replicated when the object spawned, since the
            // handlers above react only to later changes.
            _joystick.AxisX = AxisX.Value;
            _joystick.AxisY = AxisY.Value;
            _joystick.RedButtonPressedValue = RedButtonPressedValue.Value;
            _joystick.YellowButtonPressedValue = YellowButtonPressedValue.Value;
            _joystick.GreenButtonPressedValue = GreenButtonPressedValue.Value;
            _joystick.BlueButtonPressedValue = BlueButtonPressedValue.Value;
        }

        public override void OnDestroy()
        {
            base.OnDestroy();

            // The server never subscribed in OnNetworkSpawn, so it has no handlers to remove.
            if (IsServer)
            {
                return;
            }

            AxisX.OnValueChanged -= OnAxisXChanged;

            AxisY.OnValueChanged -= OnAxisYChanged;

            RedButtonPressedValue.OnValueChanged -= OnRedButtonPressedChanged;

            YellowButtonPressedValue.OnValueChanged -= OnYellowButtonPressedChanged;

            GreenButtonPressedValue.OnValueChanged -= OnGreenButtonPressedChanged;

            BlueButtonPressedValue.OnValueChanged -= OnBlueButtonPressedChanged;
        }

        private void FixedUpdate()
        {
            // Only the server writes the variables; clients get updates through the change
            // handlers instead.
            if (IsServer == false)
            {
                return;
            }

            // Axes are compared with the tolerance, so jitter under 0.001 is not replicated and
            // the networked value can differ from the server's component by up to that amount.
            // Buttons are compared exactly.
            if (Mathf.Abs(AxisX.Value - _joystick.AxisX) > FloatTolerance)
            {
                AxisX.Value = _joystick.AxisX;
            }

            if (Mathf.Abs(AxisY.Value - _joystick.AxisY) > FloatTolerance)
            {
                AxisY.Value = _joystick.AxisY;
            }

            if (RedButtonPressedValue.Value != _joystick.RedButtonPressedValue)
            {
                RedButtonPressedValue.Value = _joystick.RedButtonPressedValue;
            }

            if (YellowButtonPressedValue.Value != _joystick.YellowButtonPressedValue)
            {
                YellowButtonPressedValue.Value = _joystick.YellowButtonPressedValue;
            }

            if (GreenButtonPressedValue.Value != _joystick.GreenButtonPressedValue)
            {
                GreenButtonPressedValue.Value = _joystick.GreenButtonPressedValue;
            }

            if (BlueButtonPressedValue.Value != _joystick.BlueButtonPressedValue)
            {
                BlueButtonPressedValue.Value = _joystick.BlueButtonPressedValue;
            }
        }

        /// <summary>
        /// Each client handler ignores the old value and assigns the new one to the matching field
        /// of the local component.
        /// </summary>
        private void OnAxisXChanged(float oldValue, float newValue)
        {
            _joystick.AxisX = newValue;
        }

        private void OnAxisYChanged(float oldValue, float newValue)
        {
            _joystick.AxisY = newValue;
        }

        private void OnRedButtonPressedChanged(bool oldValue, bool newValue)
        {
            _joystick.RedButtonPressedValue = newValue;
        }

        private void OnYellowButtonPressedChanged(bool oldValue, bool newValue)
        {
            _joystick.YellowButtonPressedValue = newValue;
        }

        private void OnGreenButtonPressedChanged(bool oldValue, bool newValue)
        {
            _joystick.GreenButtonPressedValue = newValue;
        }

        private void OnBlueButtonPressedChanged(bool oldValue, bool newValue)
        {
            _joystick.BlueButtonPressedValue = newValue;
        }
    }
}

/*
 * Mirrors six float control values of the drone component between server and clients. On spawn,
 * the server seeds the network variables from the drone, while each client subscribes to change
 * events and copies the current values into its local drone. From then on, every physics step on
 * the server pushes any value that moved by more than a small tolerance. Each client handler
 * writes the new value straight back into its drone. Clients remove their handlers on destroy.
 */
using Unity.Netcode;
using UnityEngine;

namespace Varwin.Types.SKFlyingDrone_669de83692eb4abb900d478148968e7e
{
    /// <summary>
    /// Expects an SKFlyingDrone component on the same GameObject, since the reference is taken with
    /// GetComponent.
    /// </summary>
    public class SKFlyingDroneSync : NetworkBehaviour
    {
        // Синхронизируемые переменные (каждая float на 4 байта)
        public NetworkVariable<float> RightLeft = new NetworkVariable<float>(0.0f);
        public NetworkVariable<float> ForwardBackward = new NetworkVariable<float>(0.0f);
        public NetworkVariable<float> UpDown = new NetworkVariable<float>(0.0f);
        public NetworkVariable<float> Rotation = new NetworkVariable<float>(0.0f);
        public NetworkVariable<float> MovementSpeed = new NetworkVariable<float>(0.0f);
        public NetworkVariable<float> RotationSpeed = new NetworkVariable<float>(0.0f);
 
        /// <summary>
        /// A server write happens only when the difference exceeds 0.001. For example, a stored 0.5
        /// against a drone value of 0.5008 gives 0.0008, so nothing is sent. A drone value of 0.502
        /// gives 0.002, so it is sent.
        /// </summary>
        private const float FloatTolerance = 0.001f;
        /// <summary>
        /// Set in OnNetworkSpawn. Every handler and FixedUpdate dereference it, so none of them may
        /// run before spawn.
        /// </summary>
        private SKFlyingDrone _flyingDrone;
 
        public override void OnNetworkSpawn()
        {
            // Получаем ссылку на компонент, управляющий дроном
            _flyingDrone = GetComponent<SKFlyingDrone>();
 
            // On the server the drone component is the source of truth. Seeding here makes the
            // first state clients receive match the drone.
            if (IsServer)
            {
                // Инициализация значений с сервера
                RightLeft.Value = _flyingDrone.RightLeft;
                ForwardBackward.Value = _flyingDrone.ForwardBackward;
                UpDown.Value = _flyingDrone.UpDown;
                Rotation.Value = _flyingDrone.Rotation;
                MovementSpeed.Value = _flyingDrone.MovementSpeed;
                RotationSpeed.Value = _flyingDrone.RotationSpeed;
            }
            else
            {
                // Для клиентов: обработка изменений синхронизируемых переменных
                RightLeft.OnValueChanged += OnRightLeftChanged;
                ForwardBackward.OnValueChanged += OnForwardBackwardChanged;
                UpDown.OnValueChanged += OnUpDownChanged;
                Rotation.OnValueChanged += OnRotationChanged;
                MovementSpeed.OnValueChanged += OnMovementSpeedChanged;
                RotationSpeed.OnValueChanged += OnRotationSpeedChanged;

                // Клиент, подключившийся позже, сразу получает текущие значения сервера
                _flyingDrone.RightLeft = RightLeft.Value;
                _flyingDrone.ForwardBackward = ForwardBackward.Value;
                _flyingDrone.UpDown = UpDown.Value;
                _flyingDrone.Rotation = Rotation.Value;
                _flyingDrone.MovementSpeed = MovementSpeed.Value;
                _flyingDrone.RotationSpeed = RotationSpeed.Value;
            }
        }
        
        // Обработчики изменений
        private void OnRightLeftChanged(float oldValue, float newValue)
        {
            // Each handler ignores oldValue and overwrites one drone field with the server value,
            // so clients never keep their own edits to these fields.
            _flyingDrone.RightLeft = newValue;
        }
 
        private void OnForwardBackwardChanged(float oldValue, float newValue)
        {
            _flyingDrone.ForwardBackward = newValue;
        }
 
        private void OnUpDownChanged(float oldValue, float newValue)
        {
            _flyingDrone.UpDown = newValue;
        }
 
        private void OnRotationChanged(float oldValue, float newValue)
        {
            _flyingDrone.Rotation = newValue;
        }
 
        private void OnMovementSpeedChanged(float oldValue, float newValue)
        {
            _flyingDrone.MovementSpeed = newValue;
        }
 
        private void OnRotationSpeedChanged(float oldValue, float newValue)
        {
            _flyingDrone.RotationSpeed = newValue;
        }
 
        private void FixedUpdate()
        {
            // Only the server writes the variables. Clients just receive them through the
            // handlers.
            if (!IsServer)
            {
                return;
            }
 
            // Обновление переменных с использованием порогового сравнения
            if (Mathf.Abs(RightLeft.Value - _flyingDrone.RightLeft) > FloatTolerance)
            {
                // The comparison is against the last sent value, not the previous frame. Slow
                // drift below 0.001 per step therefore still adds up and is sent once the total
                // passes the tolerance.
                RightLeft.Value = _flyingDrone.RightLeft;
            }
            if (Mathf.Abs(ForwardBackward.Value - _flyingDrone.ForwardBackward) > FloatTolerance)
            {
                ForwardBackward.Value = _flyingDrone.ForwardBackward;
            }
            if (Mathf.Abs(UpDown.Value - _flyingDrone.UpDown) > FloatTolerance)
            {
                UpDown.Value = _flyingDrone.UpDown;
            }
            if (Mathf.Abs(Rotation.Value - _flyingDrone.Rotation) > FloatTolerance)
            {
                Rotation.Value = _flyingDrone.Rotation;
            }
            if (Mathf.Abs(MovementSpeed.Value - _flyingDrone.MovementSpeed) > FloatTolerance)
            {
                MovementSpeed.Value = _flyingDrone.MovementSpeed;
            }
            if (Mathf.Abs(RotationSpeed.Value - _flyingDrone.RotationSpeed) > FloatTolerance)
            {
                RotationSpeed.Value = _flyingDrone.RotationSpeed;
            }
        }
        
        public override void OnDestroy()
        {
            // The base NetworkBehaviour cleanup runs before the handlers are removed.
            base.OnDestroy();

            // Отписываемся от событий для клиентов
            if (IsServer == false)
            {
                // These removals match the subscriptions made only in the client branch of
                // OnNetworkSpawn.
                RightLeft.OnValueChanged -= OnRightLeftChanged;
                ForwardBackward.OnValueChanged -= OnForwardBackwardChanged;
                UpDown.OnValueChanged -= OnUpDownChanged;
                Rotation.OnValueChanged -= OnRotationChanged;
                MovementSpeed.OnValueChanged -= OnMovementSpeedChanged;
                RotationSpeed.OnValueChanged -= OnRotationSpeedChanged;
            }
        }
    }
}

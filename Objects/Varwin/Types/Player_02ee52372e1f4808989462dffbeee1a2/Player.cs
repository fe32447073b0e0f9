/*
 * Moves and turns the player's rig from keyboard and mouse input each frame, and offers commands
 * to teleport, glide, rotate and check what the hands hold. Update runs walking, mouse turning,
 * jumping and falling in that order. The jump and Fall share the airborne flag, the ground height
 * and the vertical speed. The movement permission lives in a local flag, while the teleport
 * permission lives on the platform pointer. The coroutine methods move the rig only while a caller
 * runs them each frame.
 */
using System.Collections;
using UnityEngine;
using Varwin.PlatformAdapter;
using Varwin.Public;

namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
    /// <summary>
    /// The player's rig: its transform is where the player stands and faces; the head (the camera)
    /// is a child at PlayerNormalHeight above it. In Desktop mode W/A/S/D walk, Left Shift runs,
    /// Space jumps and the mouse turns the player; what belongs to the VR devices goes to the
    /// platform's input.
    /// </summary>
    public class Player : VarwinObject
    {
        public enum MovementType
        {
            Locomotion,
            Teleport,
            All
        }

        public enum RotationTypes
        {
            ToObject,
            SameAsObject
        }

        public enum Gravity
        {
            GravityOn,
            GravityOff
        }

        public enum AllowedStates
        {
            Allowed,
            Prohibited
        }

        public enum SwitchStateTypes
        {
            Enabled,
            Disabled
        }

        public enum VibrationPreset
        {
            Weak,
            Strong
        }

        public enum PlayerHand
        {
            RightHand,
            LeftHand,
            BothHands
        }

        private const float FreeFallAcceleration = 9.81f;
        private const float RotationSpeed = 180f;

        [SerializeField] private Transform _head;

        private float _playerNormalHeight;
        private bool _gravityOn = true;
        private bool _locomotionAllowed = true;
        private bool _mouseLookAllowed = true;
        /// <summary>
        /// Captured once in Start, so TeleportToStartPosition returns to where the rig stood at
        /// that moment, not to where it was moved later.
        /// </summary>
        private Vector3 _startPosition;
        /// <summary>
        /// Set by a jump and cleared by landing in Fall or by any teleport. While it is set, Space
        /// cannot start another jump.
        /// </summary>
        private bool _airborne;
        private float _groundHeight;
        private float _verticalSpeed;

        public float WalkingSpeed { get; set; } = 2f;
        public float SprintSpeed { get; set; } = 4f;
        public float JumpHeight { get; set; } = 1f;

        public float PlayerNormalHeight
        {
            get => _playerNormalHeight;
            set
            {
                _playerNormalHeight = value;
                // Places the head straight above the rig origin and resets any local X or Z offset
                // to zero.
                _head.localPosition = new Vector3(0, value, 0);
            }
        }

        public Gravity GravitySetter
        {
            set => _gravityOn = value == Gravity.GravityOn;
        }

        public SwitchStateTypes CursorIsVisible
        {
            set => Cursor.visible = value == SwitchStateTypes.Enabled;
        }

        public AllowedStates IsMouseLookEnabled
        {
            set => _mouseLookAllowed = value == AllowedStates.Allowed;
        }

        public AllowedStates ObjectInteraction
        {
            set => InputAdapter.Left.InteractionAllowed = InputAdapter.Right.InteractionAllowed = value == AllowedStates.Allowed;
        }

        [System.Obsolete]
        public AllowedStates IsTeleportationAllowed
        {
            set => InputAdapter.Pointer.TeleportAllowed = value == AllowedStates.Allowed;
        }

        [System.Obsolete]
        public AllowedStates IsWasdMovementAllowed
        {
            set => _locomotionAllowed = value == AllowedStates.Allowed;
        }

        public bool IsArcIsHiddenOnDisabledTeleport
        {
            set => InputAdapter.Pointer.HideArcOnDisabledTeleport = value;
        }

        public Vector3 HeadPosition => _head.position;
        public Vector3 HeadRotation => _head.eulerAngles;

        private void Awake()
        {
            // Reads the height from the scene, so the getter reports the head's real offset before
            // anything sets it.
            _playerNormalHeight = _head.localPosition.y;
        }

        private void Start()
        {
            _startPosition = transform.position;
            InputAdapter.Pointer.Rig = transform;
        }

        private void Update()
        {
            if (_locomotionAllowed)
            {
                Walk();
            }

            if (_mouseLookAllowed)
            {
                // Turns the rig about its own vertical axis by the Mouse X value in degrees each
                // frame, without scaling by frame time.
                transform.Rotate(0, Input.GetAxis("Mouse X"), 0);
            }

            // A jump lifts the rig by JumpHeight at once and records the takeoff height as the
            // ground; Fall then pulls the rig down from rest. With JumpHeight 1 the drop takes
            // about sqrt(2 × 1 / 9.81) ≈ 0.45 seconds. While gravity is off the rig stays raised
            // and cannot jump again.
            if (Input.GetKey(KeyCode.Space) && !_airborne)
            {
                _groundHeight = transform.position.y;
                _verticalSpeed = 0;
                _airborne = true;
                transform.position += Vector3.up * JumpHeight;
            }

            if (_airborne && _gravityOn)
            {
                Fall();
            }
        }

        public void AllowMovementType(MovementType type) => SetMovementAllowed(type, true);

        public void ProhibitMovementType(MovementType type) => SetMovementAllowed(type, false);

        public void TeleportToStartPosition() => TeleportToVector(_startPosition);

        public void TeleportToObject(Wrapper target) => TeleportToVector(target.GetGameObject().transform.position);

        public void TeleportToVector(Vector3 position)
        {
            transform.position = position;
            // Clearing the airborne flag cancels any fall in progress, so the rig stays at the
            // teleport height even with gravity on.
            _airborne = false;
        }

        public void RotateTo(RotationTypes type, Wrapper target)
        {
            var targetTransform = target.GetGameObject().transform;
            // Both cases keep only the yaw, so the rig stays upright even when the target is
            // above, below or tilted.
            var yaw = type == RotationTypes.ToObject
                ? Quaternion.LookRotation(targetTransform.position - transform.position).eulerAngles.y
                : targetTransform.eulerAngles.y;
            transform.rotation = Quaternion.Euler(0, yaw, 0);
        }

        public IEnumerator MoveToPointWithSpeed(Vector3 point, float speed)
        {
            // MoveTowards lands exactly on the point, which ends the loop, but only if speed is
            // positive. Each step waits a frame first, so the first move happens on the next
            // frame.
            while (transform.position != point)
            {
                yield return null;
                transform.position = Vector3.MoveTowards(transform.position, point, speed * Time.deltaTime);
            }
        }

        public IEnumerator MoveToObjectWithSpeed(Wrapper target, float speed)
        {
            var targetTransform = target.GetGameObject().transform;
            // The target's position is read again each frame, so the rig follows a moving target
            // until it reaches it.
            while (transform.position != targetTransform.position)
            {
                yield return null;
                transform.position = Vector3.MoveTowards(transform.position, targetTransform.position, speed * Time.deltaTime);
            }
        }

        public IEnumerator Rotate(float angle)
        {
            // Turns at once, and the coroutine finishes on its first step.
            transform.Rotate(0, angle, 0);
            yield break;
        }

        public IEnumerator SetRotation(Vector3 eulerAngles)
        {
            var target = Quaternion.Euler(eulerAngles);
            // Turns at RotationSpeed degrees per second on every axis, so a 90 degree change takes
            // 0.5 seconds.
            while (Quaternion.Angle(transform.rotation, target) > 0)
            {
                yield return null;
                transform.rotation = Quaternion.RotateTowards(transform.rotation, target, RotationSpeed * Time.deltaTime);
            }
        }

        public bool CheckHoldAnyObject() => InputAdapter.Left.GrabbedObject || InputAdapter.Right.GrabbedObject;

        public bool CheckObjectInAnyHand(Wrapper target) => CheckObjectInLeftHand(target) || CheckObjectInRightHand(target);

        public bool CheckObjectInLeftHand(Wrapper target) => Holds(InputAdapter.Left, target);

        public bool CheckObjectInRightHand(Wrapper target) => Holds(InputAdapter.Right, target);

        private static bool Holds(ControllerHand hand, Wrapper target) => hand.GrabbedObject && hand.GrabbedObject.GetWrapper() == target;

        private void SetMovementAllowed(MovementType type, bool allowed)
        {
            // All passes both checks and changes both settings. Locomotion changes only the
            // walking flag, and Teleport changes only the pointer.
            if (type != MovementType.Teleport)
            {
                _locomotionAllowed = allowed;
            }

            if (type != MovementType.Locomotion)
            {
                InputAdapter.Pointer.TeleportAllowed = allowed;
            }
        }

        private void Walk()
        {
            var input = new Vector3(Axis(KeyCode.D, KeyCode.A), 0, Axis(KeyCode.W, KeyCode.S));
            if (input == Vector3.zero)
            {
                return;
            }

            // The key vector is turned to the rig's facing, then flattened and normalized. A
            // diagonal such as W+D, (1, 0, 1), therefore moves as fast as one key: 2 m/s walking,
            // or 4 m/s with Left Shift, at the defaults.
            var direction = transform.rotation * input;
            direction.y = 0;
            var speed = Input.GetKey(KeyCode.LeftShift) ? SprintSpeed : WalkingSpeed;
            transform.position += direction.normalized * speed * Time.deltaTime;
        }

        private static float Axis(KeyCode positive, KeyCode negative)
        {
            // Pressing both keys cancels to 0.
            return (Input.GetKey(positive) ? 1 : 0) - (Input.GetKey(negative) ? 1 : 0);
        }

        private void Fall()
        {
            // Speed is updated before position each frame. Reaching the ground height or going
            // below it snaps the rig back to that height and ends the fall, so the rig never sinks
            // below its takeoff height.
            _verticalSpeed -= FreeFallAcceleration * Time.deltaTime;
            var position = transform.position;
            position.y += _verticalSpeed * Time.deltaTime;
            if (position.y <= _groundHeight)
            {
                position.y = _groundHeight;
                _airborne = false;
            }

            transform.position = position;
        }
    }
}

/*
 * Tests the player through PlayerWrapper on a rig built fresh for each test, with a balls box at
 * (3, 0, 4) as the target of teleports, moves, turns, grabs and collisions. Keys and the mouse go
 * through Input, and the hands and the pointer go through InputAdapter. Time passes only with
 * FrameLoop.Tick, so expected distances are speed × frames / 60. Coroutine blocks run through
 * Prefabs.RunBlock, which returns how many frames they took.
 */
using System;
using System.Linq;
using Example;
using UnityEngine;
using Varwin.PlatformAdapter;
using Varwin.Public;
using Varwin.Types.BallsBox_9e5b0f3e9b1a4da5b66ec3789876049c;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;
using Xunit;

namespace Tests
{
    public class PlayerTests : SceneTest
    {
        private readonly PlayerWrapper _player;
        private readonly Transform _rig;
        private readonly BallsBoxWrapper _box;

        /// <summary>
        /// xUnit creates the class anew for each test, so every test gets its own rig and box; the
        /// closing tick lets the new objects run one frame first.
        /// </summary>
        public PlayerTests()
        {
            _player = new PlayerWrapper(Prefabs.PlayerRig());
            _rig = _player.VarwinObjectDescriptor.transform;
            _box = new BallsBoxWrapper(Prefabs.BallsBox());
            _box.VarwinObjectDescriptor.transform.position = new Vector3(3, 0, 4);
            FrameLoop.Tick();
        }

        /// <summary>
        /// Presses all the given keys together for that many frames and then releases them, so each
        /// call is a separate stretch of held input.
        /// </summary>
        private void Hold(int frames, params KeyCode[] keys)
        {
            Array.ForEach(keys, x => Input.SetKey(x, true));
            FrameLoop.Tick(frames);
            Array.ForEach(keys, x => Input.SetKey(x, false));
        }

        private int Run(System.Collections.IEnumerator block) => Prefabs.RunBlock(_rig.gameObject, block);

        [Fact]
        public void WalkingAndRunningFollowTheSpeedsWhileLocomotionIsAllowed()
        {
            _player.WalkingSpeed = 2;
            _player.SprintSpeed = "5";
            // A walking speed of 2 for 60 frames of W moves the rig 2 along z. With Shift held,
            // the sprint speed of 5, given as a string that must convert, adds another 5 in 60
            // frames, ending at 7.
            Hold(60, KeyCode.W);
            Assert.Equal(2, _rig.position.z, 2);
            Hold(60, KeyCode.W, KeyCode.LeftShift);
            Assert.Equal(7, _rig.position.z, 2);

            // D is held twice with no effect: once with locomotion prohibited, then once with only
            // WASD prohibited. Either switch alone must stop movement.
            _player.ProhibitMovementType(Player.MovementType.Locomotion);
            Hold(60, KeyCode.D);
            _player.AllowMovementType(Player.MovementType.All);
            _player.IsWasdMovementAllowed = Player.AllowedStates.Prohibited;
            Hold(60, KeyCode.D);
            Assert.Equal(0, _rig.position.x, 2);

            _player.IsWasdMovementAllowed = Player.AllowedStates.Allowed;
            Hold(30, KeyCode.D);
            // Thirty frames of D at speed 2 move the rig 1 along x and leave z at 7.
            AssertNear(new Vector3(1, 0, 7), _rig.position);
        }

        [Fact]
        public void JumpingRisesToTheJumpHeightAndGravityBringsThePlayerBack()
        {
            _player.JumpHeight = 2;
            _player.PlayerNormalHeight = 1.5f;
            Hold(1, KeyCode.Space);
            // A single frame with Space already lifts the rig to nearly the jump height of 2.
            Assert.InRange(_rig.position.y, 1.9f, 2f);
            FrameLoop.Tick(60);
            Assert.Equal(0, _rig.position.y);
            // Once the rig has landed, the head sits at PlayerNormalHeight above it.
            Assert.Equal(1.5f, ((Vector3)_player.HeadPosition).y, 3);

            _player.GravitySetter = Player.Gravity.GravityOff;
            Hold(1, KeyCode.Space);
            FrameLoop.Tick(60);
            Assert.Equal(2, _rig.position.y);
        }

        [Fact]
        public void InteractivitySettingsReachTheCursorMouseHandsPointerAndColliders()
        {
            _player.CursorIsVisible = Player.SwitchStateTypes.Disabled;
            Assert.False(Cursor.visible);
            _player.CursorIsVisible = Player.SwitchStateTypes.Enabled;
            Assert.True(Cursor.visible);

            Input.SetAxis("Mouse X", 10);
            FrameLoop.Tick();
            _player.IsMouseLookEnabled = Player.AllowedStates.Prohibited;
            FrameLoop.Tick();
            Input.SetAxis("Mouse X", 0);
            // One frame of Mouse X 10 turns the rig 10 degrees; after mouse look is prohibited,
            // the next frame adds nothing even though the axis is still 10.
            Assert.Equal(10, _rig.eulerAngles.y, 3);

            _player.ObjectInteraction = Player.AllowedStates.Prohibited;
            Assert.False(InputAdapter.Left.Grab(_box.VarwinObjectDescriptor.gameObject));
            _player.ObjectInteraction = Player.AllowedStates.Allowed;
            Assert.True(InputAdapter.Right.Grab(_box.VarwinObjectDescriptor.gameObject));

            _player.PointerSettings_0_PointerLenght = 5;
            _player.PointerSettings_0_AlwaysDrawRay = true;
            // The length arrives as an int and the widths as a double and a float; each must reach
            // the pointer as a float.
            _player.PointerSettings_0_BeginWidth = 0.02;
            _player.PointerSettings_0_EndWidth = 0.04f;
            _player.PointerSettings_0_BeginColor = Color.red;
            _player.PointerSettings_0_EndColor = Color.blue;
            Assert.Equal(5f, _player.PointerSettings_0_PointerLenght);
            Assert.Equal(true, _player.PointerSettings_0_AlwaysDrawRay);
            var pointer = InputAdapter.Pointer;
            Assert.Equal((0.02f, 0.04f, Color.red, Color.blue), (pointer.BeginWidth, pointer.EndWidth, pointer.BeginColor, pointer.EndColor));

            _player.HandsController_1_SetHandsRadius = 0.1f;
            Assert.Equal(0.1f, _player.HandCollider_1.GetComponent<SphereCollider>().radius);
            _player.HandsController_1_SetRadius = 20;
            // SetRadius 20 gives a radius of 0.2, one hundredth of the value, and is checked on
            // HandCollider_0, while SetHandsRadius is checked on HandCollider_1.
            Assert.Equal(0.2f, _player.HandCollider_0.GetComponent<SphereCollider>().radius, 5);
        }

        [Fact]
        public void TeleportPermissionAndHiddenArcRuleThePointer()
        {
            var pointer = InputAdapter.Pointer;
            // A movement type can be named by a string; with Teleport prohibited the arc still
            // shows, but Teleport fails.
            _player.ProhibitMovementType("Teleport");
            pointer.Aim(new Vector3(5, 0, 5));
            Assert.True(pointer.ArcVisible);
            Assert.False(pointer.Teleport());

            _player.IsArcIsHiddenOnDisabledTeleport = true;
            pointer.Aim(new Vector3(5, 0, 5));
            // With the hide flag set, the arc disappears while teleport is prohibited.
            Assert.False(pointer.ArcVisible);

            _player.IsTeleportationAllowed = Player.AllowedStates.Allowed;
            pointer.Aim(new Vector3(5, 0, 5));
            Assert.True(pointer.Teleport());
            AssertNear(new Vector3(5, 0, 5), _rig.position);
            // An integer movement type is accepted as well, and teleport must still be allowed
            // afterwards.
            _player.AllowMovementType(1);
            Assert.True(pointer.TeleportAllowed);
        }

        [Fact]
        public void HeadPositionAndRotationAreTheHeadsInTheWorld()
        {
            _rig.position = new Vector3(1, 2, 3);
            _rig.rotation = Quaternion.Euler(0, 90, 0);

            // The head sits 1.7 above the rig, so a rig at (1, 2, 3) puts it at (1, 3.7, 3); the
            // rig's 90-degree yaw shows in HeadRotation.
            AssertNear(new Vector3(1, 3.7f, 3), (Vector3)_player.HeadPosition);
            Assert.Equal(90, ((Vector3)_player.HeadRotation).y, 3);
        }

        [Fact]
        public void TeleportsGoToCoordinatesToAnObjectAndBackToTheStart()
        {
            _player.TeleportToVector(new Vector3(1, 0, 1));
            AssertNear(new Vector3(1, 0, 1), _rig.position);
            _player.TeleportToObject(_box);
            AssertNear(new Vector3(3, 0, 4), _rig.position);
            _player.TeleportToStartPosition();
            // The start position is the origin, where the rig was built.
            AssertNear(Vector3.zero, _rig.position);
        }

        [Fact]
        public void MovingWithSpeedEndsOnArrivalAndNotBefore()
        {
            var frames = Run(_player.MoveToPointWithSpeed(new Vector3(0, 0, 2), 1));
            // Two units at speed 1 take 2 seconds, or 120 frames, with a frame or two of slack.
            Assert.InRange(frames, 119, 122);
            AssertNear(new Vector3(0, 0, 2), _rig.position);

            // From (0, 0, 2) the box at (3, 0, 4) is √13 ≈ 3.61 away, about 72 frames at speed 3,
            // so the move is still running after 60 frames and done by 75.
            var move = _rig.GetComponent<MonoBehaviour>().StartCoroutine(_player.MoveToObjectWithSpeed(_box, 3));
            FrameLoop.Tick(60);
            Assert.False(move.IsDone);
            Assert.False(new Vector3(3, 0, 4) == _rig.position);
            FrameLoop.Tick(15);
            Assert.True(move.IsDone);
            AssertNear(new Vector3(3, 0, 4), _rig.position);
        }

        [Fact]
        public void RotationBlocksTurnTheRig()
        {
            // Rotate completes within one frame.
            Assert.Equal(1, Run(_player.Rotate(45)));
            Assert.Equal(45, _rig.eulerAngles.y, 3);

            _player.RotateTo(Player.RotationTypes.ToObject, _box);
            // Seen from the origin, the box at (3, 0, 4) lies at a yaw of atan2(3, 4) ≈ 36.87
            // degrees.
            Assert.Equal(Mathf.Atan2(3, 4) * Mathf.Rad2Deg, _rig.eulerAngles.y, 3);
            _box.VarwinObjectDescriptor.transform.rotation = Quaternion.Euler(0, 200, 0);
            _player.RotateTo(Player.RotationTypes.SameAsObject, _box);
            Assert.Equal(200, _rig.eulerAngles.y, 3);

            // SetRotation turns over time and takes about a second, 55 to 62 frames.
            Assert.InRange(Run(_player.SetRotation(new Vector3(0, 20, 0))), 55, 62);
            Assert.Equal(20, _rig.eulerAngles.y, 3);
        }

        [Fact]
        public void VibrationBlocksSendTheirPulsesAndEndWithThem()
        {
            Run(_player.HandsController_1_VibrateWithParamsForLeftHand(0.5f, 0.2f));
            Run(_player.HandsController_1_VibrateWithParamsForRightHand(0.4f, 0.3f));
            Run(_player.HandsController_1_VibrateWithParamsForLeftHand(1f, 0.5f, 0.1f));
            Run(_player.HandsController_1_VibrateWithParamsForRightHand(1f, 0.2f, 0.1f));
            Run(_player.HandsController_1_VibrateWithPresetForLeftHand(Player.VibrationPreset.Weak));
            Run(_player.HandsController_1_VibrateWithPresetForRightHand("Strong"));
            // Left hand: (0.5, 0.2) sends one pulse of 0.5, (1, 0.5, 0.1) sends five pulses of 1
            // (0.5 / 0.1), and Weak sends one pulse of 0.3 with duration 0.1. Right hand: one
            // pulse of 0.4, then two pulses of 1 (0.2 / 0.1), then one for Strong with duration
            // 0.3.
            Assert.Equal(new[] { 0.5f, 1, 1, 1, 1, 1, 0.3f }, InputAdapter.Left.Pulses.Select(x => x.Strength));
            Assert.Equal(new[] { 0.4f, 1, 1, 1 }, InputAdapter.Right.Pulses.Select(x => x.Strength));
            Assert.Equal((0.1f, 0.3f), (InputAdapter.Left.Pulses.Last().Duration, InputAdapter.Right.Pulses.Last().Duration));

            InputAdapter.Right.Pulses.Clear();
            // Three pulses of 0.1 with 0.2 between them last 3 × 0.1 + 2 × 0.2 = 0.7 seconds,
            // about 42 frames, and start 0.3 apart.
            Assert.InRange(Run(_player.HandsController_1_VibrateWithIntervals(Player.PlayerHand.BothHands, 0.7f, 0.1f, 0.2f, 3)), 42, 44);
            Assert.Equal(3, InputAdapter.Right.Pulses.Count);
            Assert.Equal(0.3f, InputAdapter.Right.Pulses[1].Time - InputAdapter.Right.Pulses[0].Time, 2);
            Run(_player.HandsController_1_VibrateWithIntervals(Player.PlayerHand.RightHand, 0.7f, 0.1f, 0.2f, 2));
            // BothHands gave each hand 3 pulses, and the RightHand call gave the right hand 2
            // more: the left has 7 + 3 = 10, and the right, cleared before, has 3 + 2 = 5.
            Assert.Equal((10, 5), (InputAdapter.Left.Pulses.Count, InputAdapter.Right.Pulses.Count));
        }

        [Fact]
        public void HandCollisionsAndControllerStatesRaiseTheLogicEvents()
        {
            var seen = new System.Collections.Generic.List<string>();
            _player.HandsController_1_AnyHandCollided += (hand, wrapper) => seen.Add($"{hand} {wrapper}");
            _player.HandsController_1_ControllerEnabled += hand => seen.Add($"{hand} on");
            _player.HandsController_1_ControllerDisabled += hand => seen.Add($"{hand} off");

            _player.HandCollider_0.SendMessage("OnTriggerEnter", _box.VarwinObjectDescriptor.gameObject.AddComponent<SphereCollider>());
            // A collision with the box's Ball child is reported as the box itself; the bare wall
            // object that follows raises no event.
            _player.HandCollider_1.SendMessage("OnCollisionEnter", new Collision(Prefabs.Child(_box.VarwinObjectDescriptor.gameObject, "Ball")));
            _player.HandCollider_1.SendMessage("OnCollisionEnter", new Collision(new GameObject("Wall")));
            InputAdapter.Left.Connect();
            InputAdapter.Right.Disconnect();

            // HandCollider_0 reports as LeftHand and HandCollider_1 as RightHand, and the events
            // arrive in the order they were sent.
            Assert.Equal(new[] { "LeftHand BallsBox", "RightHand BallsBox", "LeftHand on", "RightHand off" }, seen);
        }

        [Fact]
        public void CheckersAnswerFromWhatTheHandsHold()
        {
            var coin = new BallsBoxWrapper(Prefabs.BallsBox());
            Assert.False(_player.CheckHoldAnyObject());

            InputAdapter.Right.Grab(_box.VarwinObjectDescriptor.gameObject);
            Assert.True(_player.CheckHoldAnyObject());
            Assert.True(_player.CheckObjectInAnyHand(_box));
            Assert.True(_player.CheckObjectInRightHand(_box));
            Assert.False(_player.CheckObjectInLeftHand(_box));
            Assert.False(_player.CheckObjectInAnyHand(coin));

            InputAdapter.Right.Release();
            InputAdapter.Left.Grab(coin.VarwinObjectDescriptor.gameObject);
            Assert.True(_player.CheckObjectInLeftHand(coin));
            Assert.False(_player.CheckObjectInRightHand(coin));
        }

        [Fact]
        public void SortingOrderFixerTurnsItsTargetOffForOneFrameOnAModeSwitch()
        {
            var target = _player.VirtualObject_0;
            ProjectData.GameMode = GameMode.View;
            // Switching the game mode disables VirtualObject_0 at once, and the next frame enables
            // it again; a platform mode switch does the same.
            Assert.False(target.enabled);
            FrameLoop.Tick();
            Assert.True(target.enabled);

            ProjectData.PlatformMode = PlatformMode.Vr;
            Assert.False(target.enabled);
            FrameLoop.Tick();
            Assert.True(target.enabled);
        }

        [Fact]
        public void EveryPlayerChoiceIsInTheValueLists()
        {
            foreach (var type in typeof(Player).GetNestedTypes().Where(x => x.IsEnum))
            {
                foreach (var value in Enum.GetValues(type))
                {
                    // The key is the enum's full type name with '+' turned into '.', followed by
                    // the value name, and it must give back that same enum value.
                    Assert.Equal(value, DynamicValueDictionary.Get($"{type.FullName.Replace('+', '.')}.{value}"));
                }
            }
        }

        [Fact]
        public void ValuesThatDoNotConvertAreLoggedAndChangeNothing()
        {
            _player.WalkingSpeed = "fast";
            // A number is not an object, so the teleport is refused and the refusal is logged.
            _player.TeleportToObject(5);
            Run(_player.MoveToPointWithSpeed(Vector3.one, "quick"));

            // 2 is the walking speed the rig starts with; the failed set left it unchanged.
            Assert.Equal(2f, _player.WalkingSpeed);
            AssertNear(Vector3.zero, _rig.position);
            Assert.Collection(Errors,
                x => Assert.Contains("\"WalkingSpeed\" of object \"Player\" can't take the value \"fast\"", x),
                x => Assert.Contains("Argument 0 of method \"TeleportToObject\"", x),
                x => Assert.Contains("Argument 1 of method \"MoveToPointWithSpeed\"", x));
        }
    }
}

/*
 * Tests the joystick component by pressing its four buttons and tilting its handle with
 * InputAdapter's hands. The handle is child 0, and the buttons are children 1 to 4 in the Red,
 * Yellow, Green, Blue order that Buttons reads them in. The axes follow the handle only while it
 * is grabbed. Pressed buttons and axes are copied to networked clients, including one that joins
 * later.
 */
using System.Linq;
using Example;
using UnityEngine;
using Varwin.PlatformAdapter;
using Varwin.Types.SKJoystick_07b043c97fff4fc7be6cb32c6feed11c;
using Xunit;

namespace Tests
{
    public class JoystickTests : SceneTest
    {
        private static GameObject Part(GameObject joystick, int index) => joystick.transform.GetChild(index).gameObject;

        private static bool[] Buttons(SKJoystick joystick)
        {
            return new[] { joystick.RedButtonPressedValue, joystick.YellowButtonPressedValue, joystick.GreenButtonPressedValue, joystick.BlueButtonPressedValue };
        }

        [Fact]
        public void UsingAButtonPressesItAndEndingTheUseReleasesIt()
        {
            var gameObject = Prefabs.Joystick();
            var joystick = gameObject.GetComponent<SKJoystick>();
            FrameLoop.Tick();
            for (var i = 0; i < 4; i++)
            {
                var button = Part(gameObject, i + 1);
                InputAdapter.Right.Use(button);
                // Only button i may read as pressed; after the left hand also uses it and the
                // right hand stops, the animator must have seen one Press and one Release, and
                // every button must read false.
                Assert.Equal(Enumerable.Range(0, 4).Select(x => x == i), Buttons(joystick));
                InputAdapter.Left.Use(button);
                InputAdapter.Right.StopUsing();
                Assert.Equal(new[] { "Press", "Release" }, button.GetComponent<Animator>().Triggers);
                Assert.Equal(new bool[4], Buttons(joystick));
            }
        }

        [Fact]
        public void TiltingTheGrabbedHandleSetsTheAxesAndLettingGoResetsThem()
        {
            var gameObject = Prefabs.Joystick();
            var joystick = gameObject.GetComponent<SKJoystick>();
            var handle = Part(gameObject, 0).transform;
            handle.localRotation = Quaternion.Euler(15, 0, 0);
            FrameLoop.Tick();
            // The tilt is ignored while the handle is not grabbed, so both axes stay 0.
            Assert.Equal((0f, 0f), (joystick.AxisX, joystick.AxisY));

            InputAdapter.Left.Grab(handle.gameObject);
            handle.localRotation = Quaternion.Euler(-15, 0, 45);
            FrameLoop.Tick();
            Assert.Equal(-1, joystick.AxisX, 3);
            // A pitch of -15 gives AxisY -0.5 and a roll of 45 gives AxisX -1. With pitch 6 giving
            // 0.2 and roll -3 giving 0.1 in the networked test, both axes scale at 1 per 30
            // degrees, AxisX with the opposite sign, and 45 degrees is held at -1.
            Assert.Equal(-0.5f, joystick.AxisY, 3);

            InputAdapter.Left.Release();
            FrameLoop.Tick();
            Assert.Equal((0f, 0f), (joystick.AxisX, joystick.AxisY));
            // Release zeroes the axes and returns the handle to its rest rotation.
            AssertNear(Vector3.zero, handle.localEulerAngles);
        }

        [Fact]
        public void TheServersAxesAndButtonsReachTheClientAndStay()
        {
            var (server, client) = Prefabs.Networked(Prefabs.Joystick);
            var clientJoystick = client.GetComponent<SKJoystick>();
            FrameLoop.Tick();
            // Child 3 is the third button, so the green flag at index 2 is the one expected on the
            // client.
            InputAdapter.Right.Use(Part(server, 3));
            InputAdapter.Left.Grab(Part(server, 0));
            Part(server, 0).transform.localRotation = Quaternion.Euler(6, 0, -3);
            FrameLoop.Tick(2);

            Assert.Equal(new[] { false, false, true, false }, Buttons(clientJoystick));
            Assert.Equal(0.1f, clientJoystick.AxisX, 3);
            Assert.Equal(0.2f, clientJoystick.AxisY, 3);
            FrameLoop.Tick(10);
            Assert.Equal(0.1f, clientJoystick.AxisX, 3);
            // Ten more frames must not change the values copied to the client.
            Assert.True(clientJoystick.GreenButtonPressedValue);
        }

        [Fact]
        public void AClientThatJoinsLaterStartsWithTheServersButtons()
        {
            var client = JoinLate(Prefabs.Joystick, server =>
            {
                FrameLoop.Tick();
                InputAdapter.Right.Use(Part(server, 3));
            }).Client;

            Assert.Equal(new[] { false, false, true, false }, Buttons(client.GetComponent<SKJoystick>()));
        }
    }
}

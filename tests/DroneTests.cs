/*
 * Tests the flying drone through its wrapper by setting its six control and speed values by name
 * and reading them back from both the wrapper and the SKFlyingDrone component. Movement is checked
 * frame by frame with FrameLoop.Tick. The same values are checked on a networked client, both live
 * and after a late join. A value that is not a number must be logged once and leave the old value
 * in place.
 */
using Example;
using UnityEngine;
using Varwin.Types.SKFlyingDrone_669de83692eb4abb900d478148968e7e;
using Xunit;

namespace Tests
{
    public class DroneTests : SceneTest
    {
        /// <summary>
        /// These property names exist on both the wrapper and the component; the tests give the
        /// entry at index i the value i + 1, so every variable gets a different number.
        /// </summary>
        private static readonly string[] Variables = { "RightLeft", "ForwardBackward", "UpDown", "Rotation", "MovementSpeed", "RotationSpeed" };

        /// <summary>
        /// Creates the derived wrapper type and hands it out as SKFlyingDroneWrapper, the type on
        /// which Set looks up the properties.
        /// </summary>
        private static SKFlyingDroneWrapper Wrap(GameObject gameObject) => new SKFlyingDrone_669de83692eb4abb900d478148968e7e_a0afe460(gameObject);

        private static void Set(SKFlyingDroneWrapper drone, string variable, object value)
        {
            typeof(SKFlyingDroneWrapper).GetProperty(variable).SetValue(drone, value);
        }

        /// <summary>
        /// The unboxing cast works only if the getter returns a boxed float, so the ints that Set
        /// passes in must be stored as floats.
        /// </summary>
        private static float Get(object target, string variable) => (float)target.GetType().GetProperty(variable).GetValue(target);

        [Fact]
        public void EachVariableSetsTheDronesValueAndReadsItBack()
        {
            var drone = Wrap(Prefabs.Drone());
            for (var i = 0; i < Variables.Length; i++)
            {
                Set(drone, Variables[i], i + 1);
            }

            for (var i = 0; i < Variables.Length; i++)
            {
                Assert.Equal(i + 1, Get(drone, Variables[i]));
                Assert.Equal(i + 1, Get(drone.SKFlyingDrone, Variables[i]));
            }
        }

        [Fact]
        public void TheDroneFliesByItsControlsAndSpeeds()
        {
            var drone = Wrap(Prefabs.Drone());
            var transform = drone.SKFlyingDrone.transform;
            drone.MovementSpeed = 2;
            drone.ForwardBackward = 1;
            FrameLoop.Tick(60);
            drone.ForwardBackward = 0;
            drone.UpDown = -1;
            FrameLoop.Tick(30);
            drone.UpDown = 0;
            drone.RightLeft = 0.5;
            FrameLoop.Tick(60);
            // At speed 2, 60 ticks forward give z 2, 30 ticks down give y -1, and 60 ticks at
            // RightLeft 0.5 give x 1; this fits distance = control × speed × ticks / 60.
            AssertNear(new Vector3(1, -1, 2), transform.position);

            drone.RightLeft = 0;
            drone.Rotation = 1;
            drone.RotationSpeed = 90;
            FrameLoop.Tick(60);
            // Rotation 1 at speed 90 for 60 ticks turns the yaw by 90 degrees, the same
            // ticks-over-60 scale as movement.
            Assert.Equal(90, transform.eulerAngles.y, 2);
        }

        [Fact]
        public void ValuesSetOnTheServersDroneReachTheClientsDrone()
        {
            var (server, client) = Prefabs.Networked(Prefabs.Drone);
            var drone = Wrap(server);
            var clientDrone = Wrap(client);
            for (var i = 0; i < Variables.Length; i++)
            {
                Set(drone, Variables[i], i + 1);
            }

            FrameLoop.Tick();
            for (var i = 0; i < Variables.Length; i++)
            {
                Assert.Equal(i + 1, Get(clientDrone, Variables[i]));
            }

            FrameLoop.Tick();
            // The first tick carries the values to the client; the second lets the client's own
            // drone move away from the origin.
            Assert.True(client.transform.position.magnitude > 0);
        }

        [Fact]
        public void AClientThatJoinsLaterStartsWithTheServersValues()
        {
            var client = JoinLate(Prefabs.Drone, server =>
            {
                for (var i = 0; i < Variables.Length; i++)
                {
                    Set(Wrap(server), Variables[i], i + 1);
                }
            }).Client;

            for (var i = 0; i < Variables.Length; i++)
            {
                Assert.Equal(i + 1, Get(Wrap(client), Variables[i]));
            }
        }

        [Fact]
        public void AValueThatIsNoNumberIsLoggedAndLeavesTheDroneAsItWas()
        {
            var drone = Wrap(Prefabs.Drone());
            drone.UpDown = 0.5f;
            drone.UpDown = "up";

            Assert.Equal(0.5f, drone.SKFlyingDrone.UpDown);
            Assert.Contains("\"UpDown\" of object \"SKFlyingDrone\" can't take the value \"up\"", Assert.Single(Errors));
        }
    }
}

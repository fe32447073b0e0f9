/*
 * Drives the tutorial bulb through its wrapper and checks the Light under it. The tests cover the
 * colour property, the on and off blocks run as coroutines, and the copy to a networked client,
 * both live and for a client that joins later. A colour that does not convert must be logged.
 */
using Example;
using UnityEngine;
using Varwin.Types.TutorialBulb_db12326f1dc545ebb78d6d5e29e2518c;
using Xunit;

namespace Tests
{
    public class BulbTests : SceneTest
    {
        /// <summary>
        /// Reads the first Light under the bulb component, where the colour and the on state become
        /// visible.
        /// </summary>
        private static Light LightOf(TutorialBulbWrapper bulb) => bulb.BulbComponent.GetComponentInChildren<Light>();

        [Fact]
        public void TheGlowColourIsSetReadBackAndShown()
        {
            var bulb = new TutorialBulbWrapper(Prefabs.Bulb());
            bulb.SetColor = Color.red;

            Assert.Equal(Color.red, bulb.SetColor);
            Assert.Equal(Color.red, LightOf(bulb).color);
            Assert.True(LightOf(bulb).enabled);
        }

        [Fact]
        public void TurningOffAndOnEndsInTheNewState()
        {
            var bulb = new TutorialBulbWrapper(Prefabs.Bulb());
            // SetStateOff returns an enumerator, so it only takes effect once RunBlock drives it
            // on the bulb's game object.
            Prefabs.RunBlock(bulb.BulbComponent.gameObject, bulb.SetStateOff());
            Assert.False(bulb.IsOn());
            Assert.False(LightOf(bulb).enabled);

            Prefabs.RunBlock(bulb.BulbComponent.gameObject, bulb.SetStateOn());
            Assert.True(bulb.IsOn());
            Assert.True(LightOf(bulb).enabled);
        }

        [Fact]
        public void TheServersColourAndStateReachTheClientsBulb()
        {
            var (server, client) = Prefabs.Networked(Prefabs.Bulb);
            var bulb = new TutorialBulbWrapper(server);
            var clientBulb = new TutorialBulbWrapper(client);
            bulb.SetColor = Color.blue;
            Prefabs.RunBlock(server, bulb.SetStateOff());
            // One frame lets the server's colour and state reach the client copy before it is
            // read.
            FrameLoop.Tick();

            Assert.False(clientBulb.IsOn());
            Assert.Equal(Color.blue, clientBulb.SetColor);
            Assert.False(LightOf(clientBulb).enabled);
            Assert.Equal(Color.blue, LightOf(clientBulb).color);
        }

        [Fact]
        public void AClientThatJoinsLaterStartsWithTheServersColourAndState()
        {
            var client = JoinLate(Prefabs.Bulb, server =>
            {
                var bulb = new TutorialBulbWrapper(server);
                bulb.SetColor = Color.blue;
                Prefabs.RunBlock(server, bulb.SetStateOff());
            }).Client;

            var clientBulb = new TutorialBulbWrapper(client);
            Assert.False(clientBulb.IsOn());
            Assert.Equal(Color.blue, clientBulb.SetColor);
            Assert.False(LightOf(clientBulb).enabled);
        }

        [Fact]
        public void AColourThatDoesNotConvertIsLoggedAndLeavesTheColour()
        {
            var bulb = new TutorialBulbWrapper(Prefabs.Bulb());
            bulb.SetColor = Color.green;
            // The setter takes the string, but the string cannot convert to a colour; green must
            // stay, and exactly one error must name the property, the object and the value.
            bulb.SetColor = "purple";

            Assert.Equal(Color.green, bulb.SetColor);
            Assert.Contains("\"SetColor\" of object \"TutorialBulb\" can't take the value \"purple\"", Assert.Single(Errors));
        }
    }
}

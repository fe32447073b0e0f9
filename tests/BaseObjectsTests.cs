/*
 * Builds each base object from its prefab, wraps it, and checks by reference equality that the
 * wrapper's typed fields point at the very components on that game object. The empty-object test
 * switches the global ProjectData.GameMode and then reads wrappers built earlier, so a mode change
 * has to reach objects that already exist.
 */
using Example;
using Varwin.Public;
using Varwin.Types.BallsBox_9e5b0f3e9b1a4da5b66ec3789876049c;
using Varwin.Types.DefaultSpawnPoint_7c6e2eb4e611426e9f6e55adc07c6649;
using Varwin.Types.SKCoin_5889cf1d50844e7c9666a5e063348217;
using Varwin.Types.VEmptyObject_c4fb24282d184af6b794d36116457969;
using Xunit;

namespace Tests
{
    public class BaseObjectsTests : SceneTest
    {
        [Fact]
        public void BallsBoxWrapperFindsItsParts()
        {
            var gameObject = Prefabs.BallsBox();
            var wrapper = new BallsBoxWrapper(gameObject);

            Assert.Same(gameObject.GetComponent<VarwinObjectDescriptor>(), wrapper.VarwinObjectDescriptor);
            Assert.Same(gameObject.GetComponent<VarwinObject>(), wrapper.VarwinObject_0);
            Assert.Same(gameObject.GetComponent<BallsBox>(), wrapper.BallsBox_0);
            // The wrapper built above must be the exact instance that GetWrapper returns, so the
            // test expects construction to attach it to the game object.
            Assert.Same(wrapper, gameObject.GetWrapper());
        }

        [Fact]
        public void DefaultSpawnPointWrapperFindsTheRegisteredSpawnPointOrLeavesItNull()
        {
            var gameObject = Prefabs.DefaultSpawnPoint();
            var wrapper = new DefaultSpawnPointWrapper(gameObject);
            // An unregistered spawn point still gets a wrapper; only its SpawnPoint field stays
            // null, while VarwinObject is still found.
            var unregistered = new DefaultSpawnPointWrapper(Prefabs.DefaultSpawnPoint(registered: false));

            Assert.Same(gameObject.GetComponent<SpawnPoint>(), wrapper.SpawnPoint_0);
            Assert.Same(gameObject.GetComponent<VarwinObject>(), wrapper.VarwinObject_0);
            Assert.Null(unregistered.SpawnPoint_0);
            Assert.NotNull(unregistered.VarwinObject_0);
        }

        [Fact]
        public void VEmptyObjectShowsItsModelAndColliderOnlyInEditMode()
        {
            ProjectData.GameMode = GameMode.Edit;
            var inEdit = new VEmptyObjectWrapper(Prefabs.VEmptyObject());
            Assert.True(inEdit.VEmptyObject.Model.activeSelf);
            Assert.NotNull(inEdit.NetworkObject_0);

            ProjectData.GameMode = GameMode.View;
            var inView = new VEmptyObjectWrapper(Prefabs.VEmptyObject());
            Assert.False(inView.VEmptyObject.Model.activeSelf);
            // inEdit was built in Edit mode, yet after the switch to View its collider is off, so
            // objects built earlier follow the mode change too.
            Assert.False(inEdit.VEmptyObject.Collider.enabled);

            ProjectData.GameMode = GameMode.Edit;
            Assert.True(inView.VEmptyObject.Model.activeSelf);
            Assert.True(inView.VEmptyObject.Collider.enabled);

            // Preview hides the model and disables the collider, just as View does.
            ProjectData.GameMode = GameMode.Preview;
            Assert.False(inEdit.VEmptyObject.Model.activeSelf);
            Assert.False(inEdit.VEmptyObject.Collider.enabled);
        }

        [Fact]
        public void SKCoinWrapperFindsTheCoinAndItsHighlighter()
        {
            var gameObject = Prefabs.SKCoin();
            var wrapper = new SKCoinWrapper(gameObject);

            Assert.Same(gameObject.GetComponent<SKCoin>(), wrapper.SKCoin_0);
            Assert.Same(gameObject.GetComponent<NonOverlayHighlighter>(), wrapper.NonOverlayHighlighter_0);
        }
    }
}

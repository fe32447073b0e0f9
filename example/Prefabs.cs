/*
 * Assembles test objects in code, component by component, mirroring prefabs whose wrappers find
 * parts by registered name. Build creates the root with a VarwinObjectDescriptor first, so every
 * Register call made inside a setup callback finds the descriptor's Components list. Most
 * factories combine Child, Register and SetField, and several later steps find children by index,
 * so the order in which children are created matters. RunBlock drives coroutines through
 * FrameLoop.Tick rather than real frames, and Networked pairs a server copy with a client copy of
 * the same build.
 */
using System;
using System.Collections;
using System.Reflection;
using OutlineLibrary;
using TMPro;
using Unity.Netcode;
using UnityEngine;
using UnityEngine.UI;
using Varwin.Public;
using Varwin.Types.BallsBox_9e5b0f3e9b1a4da5b66ec3789876049c;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;
using Varwin.Types.SKCoin_5889cf1d50844e7c9666a5e063348217;
using Varwin.Types.SKFlyingDrone_669de83692eb4abb900d478148968e7e;
using Varwin.Types.SKJoystick_07b043c97fff4fc7be6cb32c6feed11c;
using Varwin.Types.TutorialBulb_db12326f1dc545ebb78d6d5e29e2518b;
using Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30;
using Varwin.Types.VEmptyObject_c4fb24282d184af6b794d36116457969;

namespace Example
{
    /// <summary>
    /// Builds each object as its prefab would: the GameObjects and components, the references that
    /// the prefab sets (private serialized ones by reflection, as the engine's loader does), and the
    /// descriptor entries under the names that the wrapper looks up. The object is built inactive
    /// and then activated, so Awake and OnEnable see the references set, as on instantiation.
    /// </summary>
    public static class Prefabs
    {
        public static GameObject Build(string name, Action<GameObject> setup)
        {
            var root = new GameObject(name);
            root.SetActive(false);
            // The descriptor must exist before setup runs, because Register looks it up with
            // GetComponent and would get null without it.
            root.AddComponent<VarwinObjectDescriptor>();
            setup(root);
            root.SetActive(true);
            return root;
        }

        public static GameObject Child(GameObject parent, string name)
        {
            var child = new GameObject(name);
            // Passing false keeps the child's local transform at its defaults, so it sits at the
            // parent's origin until a caller moves it.
            child.transform.SetParent(parent.transform, false);
            return child;
        }

        public static T Register<T>(GameObject root, string name, T component) where T : Component
        {
            // The root must carry a VarwinObjectDescriptor, as roots from Build do. Names are
            // appended as given, with no check for duplicates.
            root.GetComponent<VarwinObjectDescriptor>().Components.Add(new ComponentReference { Name = name, Component = component });
            return component;
        }

        public static void SetField(object target, string field, object value)
        {
            // GetField returns null for an unknown name, and SetValue then throws a
            // NullReferenceException. Private fields declared on a base class are not found with
            // these flags, so the name must match a field on the runtime type itself.
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
        }

        /// <summary>Runs a block's coroutine in the frame loop, as a scene's logic does, until it ends.</summary>
        public static int RunBlock(GameObject gameObject, IEnumerator block, int maxFrames = 10000)
        {
            // The coroutine is hosted on the first MonoBehaviour that GetComponent finds, so the
            // object needs at least one.
            var coroutine = gameObject.GetComponent<MonoBehaviour>().StartCoroutine(block);
            var frames = 0;
            // The loop never throws on a block that does not end. A returned count equal to
            // maxFrames tells the caller that the limit was reached.
            for (; !coroutine.IsDone && frames < maxFrames; frames++)
            {
                FrameLoop.Tick();
            }

            return frames;
        }

        /// <summary>Builds the object twice and spawns one copy as the server's, the other as a client's.</summary>
        public static (GameObject Server, GameObject Client) Networked(Func<GameObject> build)
        {
            var server = build();
            var client = build();
            // The server copy is spawned first because the client copy attaches to the server's
            // NetworkObject. Both builds must add a NetworkObject, or GetComponent returns null
            // here.
            server.GetComponent<NetworkObject>().Spawn();
            client.GetComponent<NetworkObject>().SpawnAsClientOf(server.GetComponent<NetworkObject>());
            return (server, client);
        }

        public static GameObject BallsBox() => Build("BallsBox", root =>
        {
            root.AddComponent<VarwinObject>();
            Register(root, "BallsBox_0", root.AddComponent<BallsBox>());
        });

        public static GameObject DefaultSpawnPoint(bool registered = true) => Build("DefaultSpawnPoint", root =>
        {
            root.AddComponent<VarwinObject>();
            var spawnPoint = root.AddComponent<SpawnPoint>();
            // With registered set to false, the spawn point is added but left off the descriptor's
            // list, so a lookup by name does not find it.
            if (registered)
            {
                Register(root, "SpawnPoint_0", spawnPoint);
            }
        });

        public static GameObject PhotonNull() => Build("PhotonRealtime", root => root.AddComponent<Photon.Realtime.PhotonRealtimeNull>());

        public static GameObject VEmptyObject() => Build("VEmptyObject", root =>
        {
            root.AddComponent<SphereCollider>();
            Register(root, "NetworkObject_0", root.AddComponent<NetworkObject>());
            root.AddComponent<VEmptyObject>().Model = Child(root, "Model");
        });

        public static GameObject SKCoin() => Build("SKCoin", root =>
        {
            root.AddComponent<SKCoin>();
            Register(root, "NonOverlayHighlighter_0", root.AddComponent<NonOverlayHighlighter>());
        });
    
        public static GameObject PlayerRig() => Build("Player", root =>
        {
            var player = root.AddComponent<Player>();
            var head = Child(root, "Head");
            head.transform.localPosition = new Vector3(0, 1.7f, 0);
            // The string must match the private field name on Player exactly, or SetField throws.
            SetField(player, "_head", head.transform);
            Register(root, "PointerSettings_0", root.AddComponent<PointerSettings>());
            var hands = Register(root, "HandsController_1", root.AddComponent<HandsController>());
            SetField(hands, "_leftHand", HandCollider(root, hands, "LeftHand", "HandCollider_0"));
            SetField(hands, "_rightHand", HandCollider(root, hands, "RightHand", "HandCollider_1"));
            Register(root, "VirtualObject_0", head.AddComponent<VirtualObject>());
            Register(root, "VirtualObject_1", root.transform.GetChild(1).gameObject.AddComponent<VirtualObject>());
            Register(root, "VirtualObject_2", root.transform.GetChild(2).gameObject.AddComponent<VirtualObject>());
            var fixer = Register(root, "SortingOrderFixer_0", root.AddComponent<SortingOrderFixer>());
            SetField(fixer, "_targetComponent", head.GetComponent<VirtualObject>());
        });

        private static HandCollider HandCollider(GameObject root, HandsController hands, string name, string registeredAs)
        {
            var hand = Child(root, name);
            // Each hand is a child of the root, not of the head, with a 0.05 radius sphere
            // collider. The collider gets a back reference to the controller that registered it.
            hand.AddComponent<SphereCollider>().radius = 0.05f;
            var collider = Register(root, registeredAs, hand.AddComponent<HandCollider>());
            collider.Hands = hands;
            return collider;
        }
    
        public static GameObject Drone() => Build("SKFlyingDrone", root =>
        {
            root.AddComponent<SKFlyingDrone>();
            Register(root, "SKFlyingDroneSync_0", root.AddComponent<SKFlyingDroneSync>());
            Register(root, "NetworkObject_0", root.AddComponent<NetworkObject>());
        });
    
        /// <summary>The joystick; its children are the handle, then the red, yellow, green and blue buttons.</summary>
        public static GameObject Joystick() => Build("SKJoystick", root =>
        {
            var joystick = root.AddComponent<SKJoystick>();
            root.AddComponent<SKJoystickNetwork>();
            root.AddComponent<NetworkObject>();
            SetField(joystick, "_handle", Child(root, "Handle").AddComponent<JoystickHandle>());
            // The field names are built from the colour, for example "_redButton". The buttons
            // become children 1 to 4 after the handle at index 0.
            foreach (var color in new[] { "red", "yellow", "green", "blue" })
            {
                var button = Child(root, color + "Button");
                button.AddComponent<SphereCollider>();
                button.AddComponent<Animator>();
                SetField(joystick, $"_{color}Button", button.AddComponent<JoystickButtonBehaviour>());
            }
        });
    
        public static GameObject Bulb() => Build("TutorialBulb", root =>
        {
            var bulb = root.AddComponent<TutorialBulb>();
            Register(root, "InteractableObjectBehaviour_0", root.AddComponent<InteractableObjectBehaviour>());
            Register(root, "TutorialBulbSync_0", root.AddComponent<TutorialBulbNetwork>());
            Register(root, "NetworkObject_0", root.AddComponent<NetworkObject>());
            // The light sits on its own child object, so the bulb's reference points to a
            // component that is not on the root.
            SetField(bulb, "_light", Child(root, "Light").AddComponent<Light>());
        });
    
        /// <summary>The text panel: the canvas on the root, the panel's image on a child, the text inside it.</summary>
        public static GameObject TextPanel() => Build("VText", root =>
        {
            var vText = root.AddComponent<VText>();
            SetField(vText, "_canvas", root.AddComponent<Canvas>());
            Register(root, "CanvasScaler_0", root.AddComponent<CanvasScaler>());
            Register(root, "GraphicRaycaster_0", root.AddComponent<GraphicRaycaster>());
            Register(root, "VTextSync_0", root.AddComponent<NetworkVText>());
            Register(root, "NetworkObject_0", root.AddComponent<NetworkObject>());
            Register(root, "OutlineHighligher_0", root.AddComponent<OutlineHighligher>());
            var panel = Child(root, "Panel");
            // Register returns its component, so the image is both registered and assigned to the
            // private field in one step.
            SetField(vText, "_panel", Register(root, "Image_0", panel.AddComponent<Image>()));
            Register(root, "Mask_0", panel.AddComponent<Mask>());
            SetField(vText, "_text", Register(root, "TextMeshProUGUI_f54dafb8", Child(panel, "Text").AddComponent<TextMeshProUGUI>()));
            // Text and Placeholder are children of the panel, so they do not shift the root's
            // child indices used below.
            Register(root, "TextMeshProUGUI_0", Child(panel, "Placeholder").AddComponent<TextMeshProUGUI>());
            foreach (var name in new[] { "Image_1", "Image_2", "Image_3", "Image_4" })
            {
                Register(root, name, Child(root, name).AddComponent<Image>());
            }

            // The root's children are Panel (0) and then Image_1 to Image_4 (1 to 4), so
            // GetChild(3) is the Image_3 object. Likewise GetChild(1) and GetChild(2) below are
            // Image_1 and Image_2. Adding a root child before the loop would move all of these
            // targets.
            Register(root, "Mask_1", root.transform.GetChild(3).gameObject.AddComponent<Mask>());
            Register(root, "OutlineImage_3", panel.AddComponent<OutlineImage>());
            Register(root, "OutlineImageBehaviour_0", panel.AddComponent<OutlineImageRenderer>());
            Register(root, "OutlineImage_4", root.transform.GetChild(1).gameObject.AddComponent<OutlineImage>());
            Register(root, "OutlineImageBehaviour_1", root.transform.GetChild(1).gameObject.AddComponent<OutlineImageRenderer>());
            Register(root, "OutlineImage_5", root.transform.GetChild(2).gameObject.AddComponent<OutlineImage>());
        });
    }
}

/*
 * Runs one scripted pass over the project's packages, one after another. For each, it builds
 * objects through the Prefabs helpers, wraps them in their wrapper classes, sets properties and
 * calls blocks, then prints what changed. Time moves only when FrameLoop.Tick is called, so every
 * step that needs Start, Update, a coroutine or the network tick is followed by a Tick before its
 * printout. Networked objects come as a server copy and a client copy: values are written on the
 * server copy and read back on the client copy once a frame has ended.
 */
using System;
using UnityEngine;
using Varwin.Public;
using Varwin.Types.BallsBox_9e5b0f3e9b1a4da5b66ec3789876049c;
using Varwin.PlatformAdapter;
using Varwin.Types.DefaultSpawnPoint_7c6e2eb4e611426e9f6e55adc07c6649;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;
using Varwin.Types.SKCoin_5889cf1d50844e7c9666a5e063348217;
using Varwin.Types.SKJoystick_07b043c97fff4fc7be6cb32c6feed11c;
using Varwin.Types.TutorialBulb_db12326f1dc545ebb78d6d5e29e2518c;
using Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30;
using Varwin.Types.VEmptyObject_c4fb24282d184af6b794d36116457969;
using static Example.Prefabs;

namespace Example
{
    /// <summary>
    /// Plays the host's part: builds a small scene with one object of each package, creates each
    /// wrapper as the runtime would, calls its blocks as a scene's logic would, and prints what it
    /// sees.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            ProjectData.GameMode = GameMode.Edit;
            var box = new BallsBoxWrapper(BallsBox());
            Console.WriteLine($"BallsBox: found {box.BallsBox_0.GetType().Name} and {box.VarwinObject_0.GetType().Name}");

            var spawnPoint = new DefaultSpawnPointWrapper(DefaultSpawnPoint());
            Console.WriteLine($"DefaultSpawnPoint: SpawnPoint_0 {(spawnPoint.SpawnPoint_0 ? "found" : "missing")}");

            PhotonNull();
            var photonPlayer = new Photon.Realtime.Player { NickName = "Guest", UserId = "1" };
            Console.WriteLine($"Photon player: {photonPlayer.NickName} ({photonPlayer.UserId})");

            var empty = new VEmptyObjectWrapper(VEmptyObject());
            var model = empty.VEmptyObject.Model;
            // The model is read once in Edit mode and kept, so the next printout shows the same
            // object after the mode switch.
            Console.WriteLine($"VEmptyObject in Edit: model shown {model.activeSelf}");
            // No Tick runs between this switch and the next printout, so any change it shows comes
            // from setting ProjectData.GameMode itself.
            ProjectData.GameMode = GameMode.View;
            Console.WriteLine($"VEmptyObject in View: model shown {model.activeSelf}, collider on {empty.VEmptyObject.Collider.enabled}");

            var coin = new SKCoinWrapper(SKCoin());
            Console.WriteLine($"SKCoin: found {coin.SKCoin_0.GetType().Name} and {coin.NonOverlayHighlighter_0.GetType().Name}");

            var player = new PlayerWrapper(PlayerRig());
            var playerObject = player.VarwinObjectDescriptor.gameObject;
            // The handler is subscribed before the first Tick, so it is in place when the
            // collision message is sent further down.
            player.HandsController_1_AnyHandCollided += (hand, wrapper) => Console.WriteLine($"Player: {hand} collided with {wrapper}");
            // One frame runs Start on the player's newly built behaviours before any key is
            // pressed.
            FrameLoop.Tick();
            player.WalkingSpeed = 3;
            Input.SetKey(KeyCode.W, true);
            // An int argument picks the frames overload: 60 frames of the default 1/60 s, so W is
            // held for one second of game time.
            FrameLoop.Tick(60);
            Input.SetKey(KeyCode.W, false);
            Console.WriteLine($"Player walked to {playerObject.transform.position}, head at {player.HeadPosition}");
            player.TeleportToVector(new Vector3(0, 0, 10));
            RunBlock(playerObject, player.MoveToObjectWithSpeed(box, 5));
            RunBlock(playerObject, player.Rotate(90));
            Console.WriteLine($"Player moved to the box at {playerObject.transform.position}, facing {playerObject.transform.eulerAngles.y}");
            // Delivers a collision with the box's object to the hand collider by message, in place
            // of a physics contact.
            player.HandCollider_0.SendMessage("OnCollisionEnter", new Collision(box.VarwinObjectDescriptor.gameObject));
            // The box is grabbed through the left input adapter so that the left-hand check below
            // has something to find.
            InputAdapter.Left.Grab(box.VarwinObjectDescriptor.gameObject);
            Console.WriteLine($"Player holds the box in the left hand: {player.CheckObjectInLeftHand(box)}");
            RunBlock(playerObject, player.HandsController_1_VibrateWithPresetForRightHand(Player.VibrationPreset.Strong));
            // The right controller records each pulse it is asked for, so the count shows how many
            // the vibration preset produced.
            Console.WriteLine($"Right controller pulses: {InputAdapter.Right.Pulses.Count}");
            player.WalkingSpeed = "fast";

            var (droneServer, droneClient) = Networked(Drone);
            // Only the server copy is wrapped and written to; the client copy is only read, after
            // the ticks.
            var drone = new SKFlyingDrone_669de83692eb4abb900d478148968e7e_a0afe460(droneServer);
            drone.ForwardBackward = 1;
            drone.MovementSpeed = 2;
            drone.Rotation = "0.5";
            drone.RotationSpeed = 90;
            // Sixty frames at the default 1/60 s give one second of flight; each frame end carries
            // changed network variables to the client copy.
            FrameLoop.Tick(60);
            Console.WriteLine($"Drone flew to {droneServer.transform.position}, turned {droneServer.transform.eulerAngles.y:F1}; its client copy to {droneClient.transform.position}");

            var (joystickServer, joystickClient) = Networked(Joystick);
            // One frame lets the joystick's behaviours start before the buttons and handle are
            // touched.
            FrameLoop.Tick();
            var handle = joystickServer.transform.GetChild(0);
            InputAdapter.Right.Use(joystickServer.transform.GetChild(1).gameObject);
            InputAdapter.Left.Grab(handle.gameObject);
            handle.localRotation = Quaternion.Euler(15, 0, -30);
            // Two frames pass, so the server copy can read the input and a frame end can carry its
            // values to the client copy.
            FrameLoop.Tick(2);
            var clientJoystick = joystickClient.GetComponent<SKJoystick>();
            Console.WriteLine($"Joystick: red pressed {clientJoystick.RedButtonPressedValue}, axes ({clientJoystick.AxisX}, {clientJoystick.AxisY}) on the client");
            InputAdapter.Right.StopUsing();
            InputAdapter.Left.Release();
            // Two more frames let the released state reach the client copy before it is printed.
            FrameLoop.Tick(2);
            Console.WriteLine($"Joystick let go: red pressed {clientJoystick.RedButtonPressedValue}, axes ({clientJoystick.AxisX}, {clientJoystick.AxisY}) on the client");

            var (bulbServer, bulbClient) = Networked(Bulb);
            var bulb = new TutorialBulbWrapper(bulbServer);
            var clientLight = bulbClient.GetComponentInChildren<Light>();
            RunBlock(bulbServer, bulb.SetStateOff());
            // The colour is set while the bulb is off, so the next printout shows whether it
            // reaches the client's light before the bulb is switched on.
            bulb.SetColor = Color.green;
            FrameLoop.Tick();
            Console.WriteLine($"Bulb off: on {bulb.IsOn()}; client light on {clientLight.enabled}");
            RunBlock(bulbServer, bulb.SetStateOn());
            FrameLoop.Tick();
            Console.WriteLine($"Bulb on: on {bulb.IsOn()}, colour {bulb.SetColor}; client light on {clientLight.enabled}, colour {clientLight.color}");

            var (textServer, textClient) = Networked(TextPanel);
            var text = new VTextWrapper(textServer);
            // The client wrapper is only read, to show which of the server's settings arrived.
            var clientText = new VTextWrapper(textClient);
            text.SetTextBlockly("Hello, world");
            text.Size = 48;
            text.Bold = true;
            text.Font = "RobotoMono";
            text.HorizontalTextAlignment = VText.HorizontalAlignment.Center;
            text.TextColor = Color.red;
            FrameLoop.Tick();
            Console.WriteLine($"Text: \"{text.GetTextBlockly()}\", size {text.Size}, bold {text.Bold}, font {text.Font}, centred {text.HorizontalTextAlignment}");
            Console.WriteLine($"Text on the client: \"{clientText.GetTextBlockly()}\", size {clientText.Size}, font {clientText.TextMeshProUGUI_f54dafb8.font}, colour {clientText.TextColor}");

            // frameCount has never been reset in this run, so it counts every frame ticked since
            // the start.
            FrameLoop.Tick(3);
            Console.WriteLine($"Ran {Time.frameCount} frames");
        }
    }
}

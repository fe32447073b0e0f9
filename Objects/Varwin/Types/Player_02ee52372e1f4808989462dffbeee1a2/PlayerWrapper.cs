/*
 * Wraps a Player object's root GameObject so logic code can reach its components and settings by
 * name. The constructor gets the descriptor, finds the Player behaviour and the named components
 * in the descriptor's component list, subscribes to three hand-controller events, and registers
 * the Player enum values in DynamicValueDictionary under string keys. WalkingSpeed and SprintSpeed
 * expose the Player's float speeds as object-typed values. Reads go through DebugUtils' try-catch
 * helper. Writes first validate and convert the value to float, and log an error instead of
 * assigning when conversion fails.
 */
using Varwin.Types.GenericWrapper_f23423fc494b4eada1a477cf2e17681e_211a7af4;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;
using System;
using Varwin.PlatformAdapter;
using Varwin.UI;
using Varwin.UI.Runtime;
using Varwin.Public;
using Varwin.WWW;
using Varwin;
using UnityEngine;
using System.Linq;
using Object = UnityEngine.Object;
using Random = System.Random;
using Varwin.Types.Varwinlogicdata_0ffb929e9d5640a79cdfcaedd28f40b3_3e35d692;
namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
    public partial class PlayerWrapper : Wrapper
    {
        /// <summary>
        /// Taken from the root object and used by everything else, including as the context object
        /// for the try-catch helpers. If the root has no descriptor, the constructor throws at the
        /// next statement.
        /// </summary>
        public readonly Varwin.Public.VarwinObjectDescriptor VarwinObjectDescriptor;
        public readonly Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player Player;
        /// <summary>
        /// Resolved from the entry named "PointerSettings_0", so the field name and the lookup key
        /// differ.
        /// </summary>
        public readonly Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.PointerSettings BeamSettings;
        /// <summary>
        /// Resolved from the entry named "HandsController_1". It is the only component whose events
        /// the constructor subscribes to.
        /// </summary>
        public readonly Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.HandsController Hands;
        public readonly Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.HandCollider HandCollider_0;
        public readonly Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.HandCollider HandCollider_1;
        public readonly Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.SortingOrderFixer SortingOrderFixer_0;
        public readonly Varwin.Public.VirtualObject VirtualObject_0;
        public readonly Varwin.Public.VirtualObject VirtualObject_1;
        public readonly Varwin.Public.VirtualObject VirtualObject_2;
        public PlayerWrapper(UnityEngine.GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<Varwin.Public.VarwinObjectDescriptor>();
            // Passing true lets the search include inactive children. The first VarwinObject found
            // is explicitly cast to Player, so a different VarwinObject subtype there raises
            // InvalidCastException.
            Player = (Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player)VarwinObjectDescriptor.GetComponentInChildren<Varwin.Public.VarwinObject>(true);
            // FirstOrDefault with ?. yields null when no entry has the name, and casting null
            // succeeds, so each of these fields may stay null. With duplicate names, the first
            // matching entry wins.
            BeamSettings = (Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.PointerSettings)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "PointerSettings_0")?.Component;
            Hands = (Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.HandsController)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "HandsController_1")?.Component;
            HandCollider_0 = (Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.HandCollider)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "HandCollider_0")?.Component;
            HandCollider_1 = (Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.HandCollider)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "HandCollider_1")?.Component;
            SortingOrderFixer_0 = (Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.SortingOrderFixer)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "SortingOrderFixer_0")?.Component;
            VirtualObject_0 = (Varwin.Public.VirtualObject)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "VirtualObject_0")?.Component;
            VirtualObject_1 = (Varwin.Public.VirtualObject)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "VirtualObject_1")?.Component;
            VirtualObject_2 = (Varwin.Public.VirtualObject)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "VirtualObject_2")?.Component;
            // Hands is dereferenced without a null check. If "HandsController_1" is absent, a
            // NullReferenceException is thrown here, after the fields are set but before any enum
            // value is registered.
            Hands.AnyHandCollided += HandsController_1_AnyHandCollidedInvoke;
            Hands.ControllerEnabled += HandsController_1_ControllerEnabledInvoke;
            Hands.ControllerDisabled += HandsController_1_ControllerDisabledInvoke;
            // Each key is the enum's full type path plus the member name, so a lookup by the
            // string "...Player.MovementType.Teleport" yields the Teleport value. These
            // registrations run once per constructed wrapper.
            DynamicValueDictionary.Set("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.MovementType.Locomotion", Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.MovementType.Locomotion);
            DynamicValueDictionary.Set("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.MovementType.Teleport", Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.MovementType.Teleport);
            DynamicValueDictionary.Set("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.MovementType.All", Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.MovementType.All);
            DynamicValueDictionary.Set("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.RotationTypes.ToObject", Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.RotationTypes.ToObject);
            DynamicValueDictionary.Set("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.RotationTypes.SameAsObject", Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.RotationTypes.SameAsObject);
            DynamicValueDictionary.Set("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.Gravity.GravityOn", Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.Gravity.GravityOn);
            DynamicValueDictionary.Set("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.Gravity.GravityOff", Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.Gravity.GravityOff);
            DynamicValueDictionary.Set("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.AllowedStates.Allowed", Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.AllowedStates.Allowed);
            DynamicValueDictionary.Set("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.AllowedStates.Prohibited", Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.AllowedStates.Prohibited);
            DynamicValueDictionary.Set("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.SwitchStateTypes.Enabled", Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.SwitchStateTypes.Enabled);
            DynamicValueDictionary.Set("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.SwitchStateTypes.Disabled", Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.SwitchStateTypes.Disabled);
            DynamicValueDictionary.Set("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.VibrationPreset.Weak", Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.VibrationPreset.Weak);
            DynamicValueDictionary.Set("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.VibrationPreset.Strong", Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.VibrationPreset.Strong);
            DynamicValueDictionary.Set("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.PlayerHand.RightHand", Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.PlayerHand.RightHand);
            DynamicValueDictionary.Set("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.PlayerHand.LeftHand", Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.PlayerHand.LeftHand);
            DynamicValueDictionary.Set("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.PlayerHand.BothHands", Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.PlayerHand.BothHands);
        }
        /// <summary>
        /// The property is typed object so the logic editor can pass any value. SourceTypeContainer
        /// marks float as the real type, and the LogicGroup, Variable and ArgsFormat attributes
        /// carry the localized labels and the unit text shown around the value.
        /// </summary>
        [IgnoreLogicEditorGetter]
        [LogicGroup("Motion", "Орын ауыстыру", null, null, null, null, null, null, "動作", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "움직임", null, null, null, null, null, null, "Перемещение", null, null, null, null, null, null, null, null, null, null, null)]
        [Variable("walking speed in Desktop view mode", "ДК-да қарау режиміндегі жүру жылдамдығы", null, null, null, null, null, null, "PC查看模式下的步行速度", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이(가) 데스크톱 보기 모드일 때 걷는 속도", null, null, null, null, null, null, "cкорость ходьбы в режиме просмотра на ПК", null, null, null, null, null, null, null, null, null, null, null)]
        [ArgsFormat("{%} m/s", "{%} м/с", null, null, null, null, null, null, "{%} 米/秒", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "{%} m/s", null, null, null, null, null, null, "{%} м/с", null, null, null, null, null, null, null, null, null, null, null)]
        [SourceTypeContainer(typeof(float))]
        public object WalkingSpeed
        {
            get
            {
                // The read runs inside the try-catch helper with the descriptor's GameObject as
                // context. The float result is boxed when returned as object.
                return DebugUtils.ExecuteFunctionWithTryCatch<float>(new System.Func<float>(() => { return Player.WalkingSpeed; }), VarwinObjectDescriptor.gameObject);
            }
            set
            {
                // Filled by ValidateAndConvert through ref. It is dynamic so that the assignment
                // to the float property binds at runtime to whatever the converter produced.
                dynamic __converted_value = null;
                // Casting to dynamic makes the validator's overload resolution use the value's
                // runtime type rather than object. For example, an int such as 3 can be converted
                // to 3f here.
                if (Validation.ValidateAndConvert((dynamic)value, typeof(float), ref __converted_value))
                {
                    // The assignment also runs inside the try-catch helper, so an exception thrown
                    // by the Player's setter is handled there rather than propagating to the
                    // caller.
                    DebugUtils.ExecuteActionWithTryCatch(new System.Action(() =>
                    {
                        Player.WalkingSpeed = __converted_value;
                    }), VarwinObjectDescriptor.gameObject);
                }
                else
                {
                    // When validation fails, WalkingSpeed is left unchanged. The message is built
                    // from this wrapper, the rejected value and the property name.
                    UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, (dynamic)value, "WalkingSpeed"));
                }
            }
        }
        /// <summary>
        /// Uses the same attribute set as WalkingSpeed, with the running-speed labels.
        /// SourceTypeContainer again declares float as the real type behind the object property.
        /// </summary>
        [IgnoreLogicEditorGetter]
        [LogicGroup("Motion", "Орын ауыстыру", null, null, null, null, null, null, "動作", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "움직임", null, null, null, null, null, null, "Перемещение", null, null, null, null, null, null, null, null, null, null, null)]
        [Variable("running speed", "жүгіру жылдамдығы", null, null, null, null, null, null, "運行速度", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 달리기 속도", null, null, null, null, null, null, "скорость бега", null, null, null, null, null, null, null, null, null, null, null)]
        [ArgsFormat("{%} m/s", "{%} м/с", null, null, null, null, null, null, "{%} 米/秒", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "{%} m/s", null, null, null, null, null, null, "{%} м/с", null, null, null, null, null, null, null, null, null, null, null)]
        [SourceTypeContainer(typeof(float))]
        public object SprintSpeed
        {
            get
            {
                // Reads Player.SprintSpeed through the same try-catch helper, with the
                // descriptor's GameObject as context.
                return DebugUtils.ExecuteFunctionWithTryCatch<float>(new System.Func<float>(() => { return Player.SprintSpeed; }), VarwinObjectDescriptor.gameObject);
            }
            set
            {
                dynamic __converted_value = null;
                // Uses the same runtime conversion as the WalkingSpeed setter. Only a value
                // convertible to float reaches the Player.
                if (Validation.ValidateAndConvert((dynamic)value, typeof(float), ref __converted_value))
                {
                    DebugUtils.ExecuteActionWithTryCatch(new System.Action(() =>
                    {
                        // Receives the dynamically converted value, so binding to the float setter
                        // happens at runtime.
                        Player.SprintSpeed = __converted_value;
                    }), VarwinObjectDescriptor.gameObject);
                }
                else
                {
                    // Logs the failure under the name "SprintSpeed" and leaves the current speed
                    // untouched.
                    UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, (dynamic)value, "SprintSpeed"));
                }
            }
        }
    }
}

/*
 * Exposes six float settings of a drone component as dynamic properties tagged with Variable
 * attributes. The constructor looks up the descriptor, the drone and two named components on the
 * GameObject once, and every accessor afterwards works through the drone field found there.
 * Getters route the read through DebugUtils together with the object's GameObject. Setters first
 * check the incoming value and convert it to float; when that fails they log an error and leave
 * the drone untouched. The attributes sort the four movement axes into a "controls" group and the
 * two speeds into an "options" group.
 */
using System.Linq;
using UnityEngine;
using Varwin.Public;

namespace Varwin.Types.SKFlyingDrone_669de83692eb4abb900d478148968e7e
{
    public class SKFlyingDroneWrapper : Wrapper
    {
        /// <summary>
        /// Every other lookup starts from this field, and the constructor dereferences it at once,
        /// so the GameObject must carry a VarwinObjectDescriptor.
        /// </summary>
        public readonly VarwinObjectDescriptor VarwinObjectDescriptor;
        /// <summary>
        /// Every property below reads and writes through this field. It is set only once, in the
        /// constructor, so a drone component swapped in later is not seen here.
        /// </summary>
        public readonly SKFlyingDrone SKFlyingDrone;
        /// <summary>
        /// Holds null when the descriptor lists no component named "SKFlyingDroneSync_0".
        /// NetworkObject_0 follows the same rule for its own name.
        /// </summary>
        public readonly SKFlyingDroneSync SKFlyingDroneSync_0;
        public readonly Unity.Netcode.NetworkObject NetworkObject_0;

        public SKFlyingDroneWrapper(GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            // Passing true makes Unity search inactive children as well. The first VarwinObject
            // found is cast to SKFlyingDrone: the cast throws if it is a different VarwinObject
            // type, and yields null if none exists.
            SKFlyingDrone = (SKFlyingDrone)VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
            // The name match takes the first registered entry. The ?. operator turns a missing
            // entry into null instead of throwing, and casting that null still gives null.
            SKFlyingDroneSync_0 = (SKFlyingDroneSync)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "SKFlyingDroneSync_0")?.Component;
            NetworkObject_0 = (Unity.Netcode.NetworkObject)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "NetworkObject_0")?.Component;
        }

        /// <summary>
        /// The four "controls" properties follow one pattern. The getter returns the drone's float
        /// as dynamic, and the setter accepts any value that Validation can convert to float.
        /// </summary>
        [VariableGroup("controls")]
        [Variable("right-left movement", "оңға-солға қозғалыс", null, null, null, null, null, null, "左右移動", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 오른쪽-왼쪽 이동", null, null, null, null, null, null, "движение вправо-влево", null, null, null, null, null, null, null, null, null, null, null)]
        [SourceTypeContainer(typeof(float))]
        public dynamic RightLeft
        {
            get
            {
                // The lambda defers the read so that it runs inside DebugUtils, which also
                // receives the descriptor's GameObject.
                return DebugUtils.ExecuteFunctionWithTryCatch<float>(() => SKFlyingDrone.RightLeft, VarwinObjectDescriptor.gameObject);
            }
            set
            {
                dynamic convertedValue = default;
                // ValidateAndConvert reports success through its return value and hands the float
                // back through convertedValue. On failure that out value is never used.
                if (!Validation.ValidateAndConvert(value, typeof(float), out convertedValue))
                {
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "RightLeft"));
                    // Returning early means a rejected value leaves RightLeft at its previous
                    // value rather than writing a default.
                    return;
                }

                // The explicit cast is needed because convertedValue is dynamic while the drone
                // field is float.
                DebugUtils.ExecuteActionWithTryCatch(() => SKFlyingDrone.RightLeft = (float)convertedValue, VarwinObjectDescriptor.gameObject);
            }
        }

        [SourceTypeContainer(typeof(float))]
        [Variable("forward-backward movement", "алға-артқа қозғалыс", null, null, null, null, null, null, "前後移動", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 전후 이동", null, null, null, null, null, null, "движение вперед-назад", null, null, null, null, null, null, null, null, null, null, null)]
        [VariableGroup("controls")]
        public dynamic ForwardBackward
        {
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch<float>(() => SKFlyingDrone.ForwardBackward, VarwinObjectDescriptor.gameObject);
            }
            set
            {
                dynamic convertedValue = default;
                if (!Validation.ValidateAndConvert(value, typeof(float), out convertedValue))
                {
                    // The string passed to GetSetterValidateError names the property in the logged
                    // error. It is the only part that differs between these setters, so it must
                    // match the property when the block is copied.
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "ForwardBackward"));
                    return;
                }

                DebugUtils.ExecuteActionWithTryCatch(() => SKFlyingDrone.ForwardBackward = (float)convertedValue, VarwinObjectDescriptor.gameObject);
            }
        }

        [VariableGroup("controls")]
        [Variable("up-down movement", "жоғары-төмен қозғалыс", null, null, null, null, null, null, "上下移動", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "상하 이동", null, null, null, null, null, null, "движение вверх-вниз", null, null, null, null, null, null, null, null, null, null, null)]
        [SourceTypeContainer(typeof(float))]
        public dynamic UpDown
        {
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch<float>(() => SKFlyingDrone.UpDown, VarwinObjectDescriptor.gameObject);
            }
            set
            {
                dynamic convertedValue = default;
                if (!Validation.ValidateAndConvert(value, typeof(float), out convertedValue))
                {
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "UpDown"));
                    return;
                }

                // The converted value goes straight to the drone. Nothing here clamps the axis, so
                // any float that passes conversion is handed on.
                DebugUtils.ExecuteActionWithTryCatch(() => SKFlyingDrone.UpDown = (float)convertedValue, VarwinObjectDescriptor.gameObject);
            }
        }

        /// <summary>
        /// Rotation is the turning input in "controls". How fast the drone turns is set separately
        /// by RotationSpeed in the "options" group.
        /// </summary>
        [VariableGroup("controls")]
        [Variable("rotation", "айналу", null, null, null, null, null, null, "旋轉", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 회전", null, null, null, null, null, null, "вращение", null, null, null, null, null, null, null, null, null, null, null)]
        [SourceTypeContainer(typeof(float))]
        public dynamic Rotation
        {
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch<float>(() => SKFlyingDrone.Rotation, VarwinObjectDescriptor.gameObject);
            }
            set
            {
                dynamic convertedValue = default;
                if (!Validation.ValidateAndConvert(value, typeof(float), out convertedValue))
                {
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "Rotation"));
                    return;
                }

                DebugUtils.ExecuteActionWithTryCatch(() => SKFlyingDrone.Rotation = (float)convertedValue, VarwinObjectDescriptor.gameObject);
            }
        }

        /// <summary>
        /// The two "options" properties set speeds on the drone rather than movement inputs. They
        /// use the same steps as the controls: validate, convert, then write.
        /// </summary>
        [VariableGroup("options")]
        [Variable("movement speed", "қозғалыс жылдамдығы", null, null, null, null, null, null, "移動速度", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 이동 속도", null, null, null, null, null, null, "скорость передвижения", null, null, null, null, null, null, null, null, null, null, null)]
        [SourceTypeContainer(typeof(float))]
        public dynamic MovementSpeed
        {
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch<float>(() => SKFlyingDrone.MovementSpeed, VarwinObjectDescriptor.gameObject);
            }
            set
            {
                dynamic convertedValue = default;
                if (!Validation.ValidateAndConvert(value, typeof(float), out convertedValue))
                {
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "MovementSpeed"));
                    return;
                }

                // A value that fails conversion only produces a log entry, so MovementSpeed keeps
                // its last valid value.
                DebugUtils.ExecuteActionWithTryCatch(() => SKFlyingDrone.MovementSpeed = (float)convertedValue, VarwinObjectDescriptor.gameObject);
            }
        }

        [VariableGroup("options")]
        [Variable("rotation speed", "айналу жылдамдығы", null, null, null, null, null, null, "旋轉速度", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 회전 속도", null, null, null, null, null, null, "скорость поворота", null, null, null, null, null, null, null, null, null, null, null)]
        [SourceTypeContainer(typeof(float))]
        public dynamic RotationSpeed
        {
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch<float>(() => SKFlyingDrone.RotationSpeed, VarwinObjectDescriptor.gameObject);
            }
            set
            {
                dynamic convertedValue = default;
                if (!Validation.ValidateAndConvert(value, typeof(float), out convertedValue))
                {
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "RotationSpeed"));
                    return;
                }

                // Like the other setters, this one ends once the write has been handed to
                // DebugUtils and returns nothing to the caller.
                DebugUtils.ExecuteActionWithTryCatch(() => SKFlyingDrone.RotationSpeed = (float)convertedValue, VarwinObjectDescriptor.gameObject);
            }
        }
    }
}

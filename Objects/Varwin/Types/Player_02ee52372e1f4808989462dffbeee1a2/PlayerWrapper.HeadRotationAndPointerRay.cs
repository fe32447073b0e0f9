/*
 * Exposes the player's head rotation and two pointer beam settings as object-typed properties,
 * with localized attributes describing each one. Every getter reads from Player or BeamSettings
 * through DebugUtils.ExecuteFunctionWithTryCatch, passing VarwinObjectDescriptor.gameObject. Every
 * setter first runs the incoming value through Validation.ValidateAndConvert against the declared
 * type, and assigns only when that check succeeds.
 */
using System;
using Object = UnityEngine.Object;

using System.Runtime.CompilerServices;
using UnityEngine;
using Varwin;
using Varwin.WWW;
using Varwin.Public;
using Types = Varwin.Types;
using Varwin.Data.ServerData;

namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
    public partial class PlayerWrapper : Wrapper
    {
        /// <summary>
        /// SourceTypeContainer records Vector3 as the real type, even though the property is
        /// declared as object. The value comes straight from Player.HeadRotation, and this property
        /// has no setter.
        /// </summary>
        [SourceTypeContainer(typeof(Vector3))]
        [LogicGroup("Rotation", "Айналу", null, null, null, null, null, null, "旋轉", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "회전", null, null, null, null, null, null, "Вращение", null, null, null, null, null, null, null, null, null, null, null)]
        [LogicTooltip("Returns the rotation of the player's head as a vector in world coordinates.", "Ойыншының басының орналасуын әлемдік координаттардағы вектор түрінде қайтарады.", null, null, null, null, null, null, "回傳玩家頭部的旋轉角度", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "세계좌표에서 플레이어의 머리 회전을 벡터 값으로 반환합니다", null, null, null, null, null, null, "возвращает вращение головы игрока в виде вектора в мировых координатах.", null, null, null, null, null, null, null, null, null, null, null)]
        [Variable("head rotation", "бастың айналуы", null, null, null, null, null, null, "頭部旋轉角度", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 머리 회전", null, null, null, null, null, null, "вращение головы", null, null, null, null, null, null, null, null, null, null, null)]
        public object HeadRotation
        {
            // The lambda defers the read until DebugUtils runs it. The descriptor's game object is
            // passed along with the read.
            get => DebugUtils.ExecuteFunctionWithTryCatch(() => Player.HeadRotation, VarwinObjectDescriptor.gameObject);
        }

        /// <summary>
        /// This property is declared as object but carries float. The ArgsFormat attribute puts the
        /// value into a "{%} m" template, so 2.5 would read "2.5 m" in English.
        /// </summary>
        [SourceTypeContainer(typeof(float))]
        [LogicGroup("Interactivity", "Интерактивтілік", null, null, null, null, null, null, "互動性", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "상호작용", null, null, null, null, null, null, "Интерактивность", null, null, null, null, null, null, null, null, null, null, null)]
        [Variable("pointer beam length to", "көрсеткіш сәулесінің ұзындығы", null, null, null, null, null, null, "指示線長度", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 포인터 빔 길이", null, null, null, null, null, null, "длина луча указки", null, null, null, null, null, null, null, null, null, null, null)]
        [ArgsFormat("{%} m", "{%} м", null, null, null, null, null, null, "{%} 米", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "{%} m", null, null, null, null, null, null, "{%} м", null, null, null, null, null, null, null, null, null, null, null)]
        public object PointerSettings_0_PointerLenght
        {
            // Reads BeamSettings.PointerLenght through the same DebugUtils wrapper that the head
            // rotation getter uses.
            get => DebugUtils.ExecuteFunctionWithTryCatch(() => BeamSettings.PointerLenght, VarwinObjectDescriptor.gameObject);
            
            set {
                // The setter accepts any object but only passes on values that ValidateAndConvert
                // reports as convertible to float. The converted result comes back as dynamic.
                if (!Validation.ValidateAndConvert(value, typeof(float), out dynamic value_converted))
                {
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "PointerSettings_0_PointerLenght"));
                    // When validation fails, the setter logs an error built from this wrapper, the
                    // rejected value and the property name. It then returns, so the current beam
                    // length stays unchanged.
                    return;
                }
                // Because value_converted is dynamic, the assignment to PointerLenght is bound at
                // runtime rather than checked by the compiler.
                DebugUtils.ExecuteActionWithTryCatch(() => BeamSettings.PointerLenght = value_converted, VarwinObjectDescriptor.gameObject);
            }
        }

        /// <summary>
        /// This bool property carries IgnoreLogicEditorGetter, while still having both a getter and
        /// a setter in code.
        /// </summary>
        [SourceTypeContainer(typeof(bool))]
        [LogicGroup("Interactivity", "Интерактивтілік", null, null, null, null, null, null, "互動性", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "상호작용", null, null, null, null, null, null, "Интерактивность", null, null, null, null, null, null, null, null, null, null, null)]
        [Variable("constantly display pointer beam", "көрсеткіш сәулесін үнемі көрсету", null, null, null, null, null, null, "持續顯示指針光束", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "로부터 지속적으로 표시되는 포인터 빔", null, null, null, null, null, null, "постоянно отображать луч указателя", null, null, null, null, null, null, null, null, null, null, null)]
        [IgnoreLogicEditorGetter]
        public object PointerSettings_0_AlwaysDrawRay
        {
            get => DebugUtils.ExecuteFunctionWithTryCatch(() => BeamSettings.AlwaysDrawRay, VarwinObjectDescriptor.gameObject);
            
            set {
                // The setter follows the same pattern as the beam length setter, but checks
                // against bool. A value that fails the check is logged and leaves AlwaysDrawRay
                // unchanged.
                if (!Validation.ValidateAndConvert(value, typeof(bool), out dynamic value_converted))
                {
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "PointerSettings_0_AlwaysDrawRay"));
                    return;
                }
                // The converted value is assigned inside the action wrapper, passing the same game
                // object that the getters use.
                DebugUtils.ExecuteActionWithTryCatch(() => BeamSettings.AlwaysDrawRay = value_converted, VarwinObjectDescriptor.gameObject);
            }
        }
    }
}

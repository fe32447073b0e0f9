/*
 * Exposes two player actions as localized logic blocks: moving to another object at a given speed,
 * and turning instantly in the horizontal plane. Each action takes dynamic arguments and checks
 * and converts each one with Validation.ValidateAndConvert. If a check fails, it logs an error
 * naming the method and the argument's index, and the coroutine ends without acting. Validated
 * values are cast and passed to the matching Player coroutine, which the wrapper yields on.
 */
using System;
using System.Collections;
using Varwin.Public;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;
using UnityEngine;
using Varwin;

namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
    public partial class PlayerWrapper : Wrapper
    {
        #region Motion
        [ArgsFormat(
            en: "{%} at a speed of {%} m/s",
            kk: "{%} м/с жылдамдығымен {%}",
            ru: "{%} со скоростью {%} м/с",
            ko: "{%} 속도: {%} m/s",
            zh: "{%}以每秒{%}公尺的速度"
        )]
        [LogicGroup("Motion", "Орын ауыстыру", "Перемещение", "움직임", "動作")]
        [Action("move to object", "объектіге орын ауыстыру", "перемещаться к объекту", "이(가) 다음 객체로 이동", "移動至物件")]
        public IEnumerator MoveToObjectWithSpeed([SourceTypeContainer(typeof(Wrapper))] dynamic targetWrapper, [SourceTypeContainer(typeof(float))] dynamic speed)
        {
            // The index 0 in the error message is the target's parameter position, and the speed
            // check uses 1, so a logged error points at the argument that failed.
            if (!Validation.ValidateAndConvert(targetWrapper, typeof(Wrapper), out dynamic convertedTargetWrapper)) {
                Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, targetWrapper, "MoveToObjectWithSpeed", 0));
                yield break;
            }
            if (!Validation.ValidateAndConvert(speed, typeof(float), out dynamic convertedSpeed)) {
                Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, speed, "MoveToObjectWithSpeed", 1));
                yield break;
            }
            // The casts turn the dynamic converted values into the Wrapper and float types that
            // Player.MoveToObjectWithSpeed takes, and the descriptor's GameObject is passed
            // alongside the coroutine.
            yield return DebugUtils.StartCoroutineWithTryCatch(Player.MoveToObjectWithSpeed((Wrapper)convertedTargetWrapper, (float)convertedSpeed), VarwinObjectDescriptor.gameObject);
        }
        #endregion

        #region Rotation
        [ArgsFormat(
            en: "{%} degrees",
            kk: "{%} градус",
            ru: "{%} градусов",
            ko: "{%}˚",
            zh: "{%}度"
        )]
        [LogicGroup("Rotation", "Айналу", "Вращение", "회전", "旋轉")]
        [Action("instantly rotate horizontally by", "көлденең жазықтықта лезде бұрылу", "мгновенно повернуться в горизонтальной плоскости на", "을(를) 다음 각도로 즉시 수평 회전", "旋轉")]
        public IEnumerator Rotate([SourceTypeContainer(typeof(float))] dynamic angle)
        {
            // A non-float angle is reported as argument 0, and no rotation is attempted.
            if (!Validation.ValidateAndConvert(angle, typeof(float), out dynamic convertedAngle)) {
                Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, angle, "Rotate", 0));
                yield break;
            }
            yield return DebugUtils.StartCoroutineWithTryCatch(Player.Rotate((float)convertedAngle), VarwinObjectDescriptor.gameObject);
        }
        #endregion
    }
}

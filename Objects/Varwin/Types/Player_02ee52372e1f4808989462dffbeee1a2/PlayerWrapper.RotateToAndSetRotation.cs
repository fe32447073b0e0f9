/*
 * Exposes two rotation actions of the player to the visual logic layer, taking loosely typed
 * object arguments. Each action converts its arguments with Validation.ValidateAndConvert, logs an
 * indexed error and stops at the first failure, and otherwise hands the typed values to Player.
 * RotateTo runs synchronously inside a DebugUtils try/catch helper. SetRotation is a coroutine
 * that yields Player's own rotation coroutine through a similar helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Varwin;
using Varwin.Public;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Varwin_Debug;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Wrappers;
using Varwin.WWW;

using UnityEngine;
using Varwin.Data.ServerData;
using Varwin.PublicRequestResponse;


namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
    public partial class PlayerWrapper: Wrapper
    {
 
 
        /// <summary>
        /// The LogicGroup and Action attributes hold the labels shown for this action, one slot per
        /// language; unused language slots are null.
        /// </summary>
        [LogicGroup("Rotation", "Айналу", null, null, null, null, null, null, "旋轉", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "회전", null, null, null, null, null, null, "Вращение", null, null, null, null, null, null, null, null, null, null, null)]
        [Action("instantly rotate", "лезде бұрылу", null, null, null, null, null, null, "旋轉", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "을(를) 다음 기준으로 즉시 회전", null, null, null, null, null, null, "мгновенно повернуться", null, null, null, null, null, null, null, null, null, null, null)]
        public void RotateTo([SourceTypeContainer(typeof(Player.RotationTypes))][UseValueList("RotationTypes")] object rotationType, [SourceTypeContainer(typeof(Wrapper))] object target)
        {
            object _rotationType = null;
            // rotationType is checked before target, so a bad rotationType returns at once and
            // only one error is logged; the 0 passed to GetMethodValidateError marks the first
            // parameter.
            object _target = null;if (!Validation.ValidateAndConvert(rotationType, typeof(Player.RotationTypes), ref _rotationType))
            { global::UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, rotationType,"RotateTo",0));
            return;
            }
            
            // The index 1 tells the error message that the second parameter, target, failed
            // conversion.
            if (!Validation.ValidateAndConvert(target, typeof(Wrapper), ref _target))
            { global::UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, target,"RotateTo",1));
            return;
            }
            
            // The call runs inside ExecuteActionWithTryCatch, with this object's gameObject passed
            // along to the helper.
            DebugUtils.ExecuteActionWithTryCatch(() =>
            {
            Player.RotateTo((Player.RotationTypes)_rotationType, (Wrapper)_target);return;
            }, VarwinObjectDescriptor.gameObject);
        }
 
 
        [LogicGroup("Rotation", "Айналу", null, null, null, null, null, null, "旋轉", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "회전", null, null, null, null, null, null, "Вращение", null, null, null, null, null, null, null, null, null, null, null)]
        [Action("set rotation", "бұрылысты белгілеу", null, null, null, null, null, null, "設定旋轉角度", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "을(를) 다음 좌표로 회전", null, null, null, null, null, null, "задать поворот", null, null, null, null, null, null, null, null, null, null, null)]
        public IEnumerator SetRotation([SourceTypeContainer(typeof(global::UnityEngine.Vector3))] object targetAngle)
        {
            // Because this returns IEnumerator, nothing runs until a caller drives it as a
            // coroutine; yield break ends it without rotating.
            object _targetAngle = null;if (!Validation.ValidateAndConvert(targetAngle, typeof(global::UnityEngine.Vector3), ref _targetAngle))
            { global::UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, targetAngle,"SetRotation",0));
            yield break;
            }
            // Player.SetRotation's enumerator is started through StartCoroutineWithTryCatch, and
            // that result is yielded back to whoever runs this coroutine.
            yield return DebugUtils.StartCoroutineWithTryCatch(Player.SetRotation((global::UnityEngine.Vector3)_targetAngle), VarwinObjectDescriptor.gameObject);
        }
    }
}

/*
 * Offers a right-hand controller vibration action to visual logic. The coroutine takes a preset as
 * an untyped object, checks it and converts it to Player.VibrationPreset, then runs the hands'
 * right-hand vibration routine for that preset under an exception-catching wrapper bound to the
 * object's game object. Input that fails the check is logged and ends the coroutine with no
 * vibration.
 */
using System;
using UnityEngine;
using Varwin;
using Varwin.Models.Data;
using System.Collections.Generic;
using Varwin.Public;

namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
    public partial class PlayerWrapper : Wrapper
    {
        [ActionGroup("VibrateSimple")]
        [ArgsFormat("with intensity {%}", "қарқындылығы {%}", null, null, null, null, null, null, "以強度{%}", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "강도는 {%}", null, null, null, null, null, null, "с интенсивностью {%}", null, null, null, null, null, null, null, null, null, null, null)]
        [LogicGroup("Controllers vibration", "Контроллердің дірілі", null, null, null, null, null, null, "控制器振動", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "컨트롤러 진동", null, null, null, null, null, null, "Вибрации контроллеров", null, null, null, null, null, null, null, null, null, null, null)]
        [Action("Vibrate for the right hand", "Оң қол үшін дірілдету", null, null, null, null, null, null, "震動右手", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 오른손 컨트롤러가 진동", null, null, null, null, null, null, "Завибрировать для правой руки", null, null, null, null, null, null, null, null, null, null, null)]
        public System.Collections.IEnumerator HandsController_1_VibrateWithPresetForRightHand([UseValueList(new string[] { "VibrationPreset" }), SourceTypeContainer(typeof(Player.VibrationPreset))] object vibrationPreset)
        {
            dynamic _VibrationPreset = null;
            // The converted value comes back through the ref argument, so _VibrationPreset is only
            // meaningful when this check succeeds.
            if (!Validation.ValidateAndConvert((dynamic)vibrationPreset, typeof(Player.VibrationPreset), ref _VibrationPreset))
            {
                Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, (dynamic)vibrationPreset, "HandsController_1_VibrateWithPresetForRightHand", 0));
                // Stopping here means an invalid preset never reaches the hands controller.
                yield break;
            }
            // The explicit cast is needed because the converted preset is held as dynamic.
            yield return DebugUtils.StartCoroutineWithTryCatch(Hands.VibrateWithPresetForRightHand((Player.VibrationPreset)_VibrationPreset), VarwinObjectDescriptor.gameObject);
        }
    }
}

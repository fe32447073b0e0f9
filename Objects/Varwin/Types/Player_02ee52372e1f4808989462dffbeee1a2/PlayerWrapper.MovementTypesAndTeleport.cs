/*
 * Exposes the player's movement controls as logic actions: allowing or prohibiting a movement
 * type, returning to the start position, and teleporting to another object. Each action that takes
 * an argument first converts its dynamic argument with Validation.ValidateAndConvert. If
 * conversion fails, it logs an error and returns without touching the player. Otherwise it
 * forwards the converted value to the matching Player method inside
 * DebugUtils.ExecuteActionWithTryCatch, passing the descriptor's gameObject. The attributes supply
 * localized labels, and the allow and prohibit actions share one action group.
 */
using System;
using Varwin;
using Varwin.Data;
using Varwin.Models.Data;
using Varwin.Public;
using UnityEngine;
using Varwin.PUN;
using Varwin.WWW;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;
namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2 {
public partial class PlayerWrapper : Wrapper
{

    /// <summary>
    /// Shares the ActionGroup name "AllowMovementType" with ProhibitMovementType below, which ties
    /// the two actions together under one group.
    /// </summary>
    [ActionGroup("AllowMovementType")]
    [LogicGroup("Motion", "Орын ауыстыру", null, null, null, null, null, null, "動作", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "움직임", null, null, null, null, null, null, "Перемещение", null, null, null, null, null, null, null, null, null, null, null)]
    [Action("allow", "рұқсат ету", null, null, null, null, null, null, "許", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "허용", null, null, null, null, null, null, "разрешить", null, null, null, null, null, null, null, null, null, null, null)]
    public void AllowMovementType([UseValueList("MovementType")][SourceTypeContainer(typeof(Player.MovementType))] dynamic type) {
        // Stays at its default value unless ValidateAndConvert succeeds and fills it through the
        // ref parameter, so it is only read after a successful conversion.
        dynamic __converted_type = default;
        // On a failed conversion, the error is logged and the method returns, so
        // Player.AllowMovementType never receives a value that is not a MovementType.
        if(!Validation.ValidateAndConvert(type, typeof(Player.MovementType), ref __converted_type)) {
            UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, type, "AllowMovementType", 0));
            return;
        }
        DebugUtils.ExecuteActionWithTryCatch(() => {
            // The cast from dynamic to Player.MovementType holds because the conversion above
            // targeted that exact type.
            Player.AllowMovementType((Player.MovementType)__converted_type);
        }, VarwinObjectDescriptor.gameObject);
    }



    [ActionGroup("AllowMovementType")]
    [LogicGroup("Motion", "Орын ауыстыру", null, null, null, null, null, null, "動作", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "움직임", null, null, null, null, null, null, "Перемещение", null, null, null, null, null, null, null, null, null, null, null)]
    [Action("prohibit", "тыйым салу", null, null, null, null, null, null, "禁止", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "금지", null, null, null, null, null, null, "запретить", null, null, null, null, null, null, null, null, null, null, null)]
    public void ProhibitMovementType([UseValueList("MovementType")][SourceTypeContainer(typeof(Player.MovementType))] dynamic type) {
        dynamic __converted_type = default;
        // Mirrors AllowMovementType step for step. The method name passed into the error message
        // lets the log tell which of the two actions rejected the argument.
        if(!Validation.ValidateAndConvert(type, typeof(Player.MovementType), ref __converted_type)) {
            UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, type, "ProhibitMovementType", 0));
            return;
        }
        DebugUtils.ExecuteActionWithTryCatch(() => {
            Player.ProhibitMovementType((Player.MovementType)__converted_type);
        }, VarwinObjectDescriptor.gameObject);
    }



    [LogicGroup("Motion", "Орын ауыстыру", null, null, null, null, null, null, "動作", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "움직임", null, null, null, null, null, null, "Перемещение", null, null, null, null, null, null, null, null, null, null, null)]
    [Action("return to the starting position", "бастапқы позицияға қайтару", null, null, null, null, null, null, "返回初始位置", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "을(를) 시작 위치로 돌려보냄", null, null, null, null, null, null, "вернуть в начальную позицию", null, null, null, null, null, null, null, null, null, null, null)]
    public void TeleportToStartPosition() {
        // There is no argument here, so there is no validation step, and the call goes straight
        // into the try-catch wrapper.
        DebugUtils.ExecuteActionWithTryCatch(() => {
            Player.TeleportToStartPosition();
        }, VarwinObjectDescriptor.gameObject);
    }



    [LogicGroup("Motion", "Орын ауыстыру", null, null, null, null, null, null, "動作", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "움직임", null, null, null, null, null, null, "Перемещение", null, null, null, null, null, null, null, null, null, null, null)]
    [Action("teleport to object", "объектіге телепортациялану", null, null, null, null, null, null, "傳送至物件", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "을(를) 다음 객체로 텔레포트", null, null, null, null, null, null, "телепортироваться к объекту", null, null, null, null, null, null, null, null, null, null, null)]
    public void TeleportToObject([SourceTypeContainer(typeof(Wrapper))] dynamic targetObj) {
        dynamic __converted_targetObj = default;
        // The target must convert to Wrapper. Any other value is logged through
        // GetMethodValidateError, and the teleport is skipped entirely.
        if(!Validation.ValidateAndConvert(targetObj, typeof(Wrapper), ref __converted_targetObj)) {
            UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, targetObj, "TeleportToObject", 0));
            return;
        }
        DebugUtils.ExecuteActionWithTryCatch(() => {
            // The cast to Wrapper relies on the successful conversion above.
            Player.TeleportToObject((Wrapper)__converted_targetObj);
        }, VarwinObjectDescriptor.gameObject);
    }


}
}

/*
 * Exposes three write-only player movement settings (teleportation, hiding the arc when teleport
 * is disabled, and WASD movement in Desktop mode) as dynamic properties. Each setter checks and
 * converts the incoming value to its declared type, logs an error and stops if that fails, and
 * otherwise hands the converted value to the matching Player property.
 */
using Varwin.Public;
namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
     public partial class PlayerWrapper : Wrapper
	{
		[Variable("teleportation is", kk:"телепортация", ru:"телепортация", zh:"允許傳送", ko:"의 텔레포트 가능 여부")]
		[System.Obsolete]
		[SourceTypeContainer(typeof(Player.AllowedStates))]
		public dynamic IsTeleportationAllowed
		{
			// There is only a setter, so these values can be assigned but not read back through
			// this wrapper.
			set
			{
				if(!Validation.ValidateAndConvert(value, typeof(Player.AllowedStates), out dynamic __converted_value)){
				UnityEngine.Debug.LogError(
				TypeValidationUtils.GetSetterValidateError(this, value, "IsTeleportationAllowed")
				);
				// Returning here leaves the Player's current setting unchanged when the value
				// cannot be converted.
				return;
				}
				// The converted value is assigned, not the raw input, and the Player call runs
				// through DebugUtils.ExecuteActionWithTryCatch with this object's gameObject.
				DebugUtils.ExecuteActionWithTryCatch(() => {Player.IsTeleportationAllowed = __converted_value;}, VarwinObjectDescriptor.gameObject);
			}
		}
		[LogicGroup("Motion", kk:"Орын ауыстыру", zh:"動作", ko:"움직임", ru:"Перемещение")]
		[Variable("hide arc on disabled teleport", kk:"телепорт өшірілген кезде сәулені жасыру", zh:"不啟用傳送時隱藏弧線", ko:"이(가) 텔레포트 불가능 시 원 숨기기", ru:"скрывать луч при отключённом телепорте")]
		[SourceTypeContainer(typeof(bool))]
		public dynamic IsArcIsHiddenOnDisabledTeleport
		{
			set
			{
				// Only values that convert to bool get past this check.
				if(!Validation.ValidateAndConvert(value, typeof(bool), out dynamic __converted_value)){
				UnityEngine.Debug.LogError(
				TypeValidationUtils.GetSetterValidateError(this, value, "IsArcIsHiddenOnDisabledTeleport")
				);
				return;
				}
				DebugUtils.ExecuteActionWithTryCatch(() => {Player.IsArcIsHiddenOnDisabledTeleport = __converted_value;}, VarwinObjectDescriptor.gameObject);
			}
		}
		[Variable("moving via WASD buttons in Desktop-play mode is", kk:"WASD пернелерінің көмегімен Desktop режимінде орын ауыстыру", zh:"允許以WASD按鍵在桌面版播放模式移動", ko:"이(가) 데스크톱 플레이 모드에서 WASD 버튼을 사용해서 이동가능 여부", ru:"перемещение с помощью клавиш WASD в режиме Desktop")]
		[System.Obsolete]
		[SourceTypeContainer(typeof(Player.AllowedStates))]
		public dynamic IsWasdMovementAllowed
		{
			set
			{
				// This uses the same check as IsTeleportationAllowed, against
				// Player.AllowedStates.
				if(!Validation.ValidateAndConvert(value, typeof(Player.AllowedStates), out dynamic __converted_value)){
				UnityEngine.Debug.LogError(
				TypeValidationUtils.GetSetterValidateError(this, value, "IsWasdMovementAllowed")
				);
				return;
				}
				DebugUtils.ExecuteActionWithTryCatch(() => {Player.IsWasdMovementAllowed = __converted_value;}, VarwinObjectDescriptor.gameObject);
			}
		}
    }
}

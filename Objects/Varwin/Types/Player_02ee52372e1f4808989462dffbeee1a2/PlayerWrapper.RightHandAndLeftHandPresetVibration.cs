/*
 * Exposes two controller vibration actions on the player wrapper: one vibrates the right hand with
 * a strength and a duration, the other vibrates the left hand with a preset chosen from the
 * VibrationPreset value list. Each action is a coroutine that validates and converts its dynamic
 * arguments, logs an error and ends at the first one that fails, and otherwise yields to the
 * matching Hands coroutine. That inner coroutine is started through
 * DebugUtils.StartCoroutineWithTryCatch on the descriptor's game object. The attributes give each
 * action its group, label and argument format in several languages.
 */
using Varwin.Public;
using System;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;

namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
	public partial class PlayerWrapper : Wrapper
	{
		#region Actions
		/// <summary>
		/// Vibrate with parameters for the right hand
		/// </summary>
		/// <param name="strength">Strength</param>
		/// <param name="duration">Duration, sec</param>
		[Varwin.Public.ActionGroup("VibrateWithParamsNew")]
		[Varwin.Public.LogicGroup("Controllers vibration", "Контроллердің дірілі",
		 null, null, null, null, null, null,
		 "控制器振動",
		 null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
		 "컨트롤러 진동",
		 null, null, null, null, null, null,
		 "Вибрации контроллеров",
		 null, null, null, null, null, null, null, null, null, null, null)]
		[Varwin.Public.ArgsFormat("and strength [0-1] to {%} duration {%} s.", "күші [0-1] {%} ұзақтығы {%} с.",
		 null, null, null, null, null, null,
		 "且強度為 [0-1] {%}；持續 {%} 秒",
		 null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
		 "그리고 강도 [0-1] 사이 값: {%} 지속 시간: {%} s",
		 null, null, null, null, null, null,
		 "с силой [0-1] {%} продолжительностью {%} с.",
		 null, null, null, null, null, null, null, null, null, null, null)]
		[Varwin.Public.Action("Vibrate with parameters for the right hand", "Оң қол теңшеулерімен дірілдету",
		 null, null, null, null, null, null,
		 "以指定的參數震動右手",
		 null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
		 "의 오른손과 상호작용한 매개변수에 대해 진동",
		 null, null, null, null, null, null,
		 "Завибрировать с настройками для правой руки",
		 null, null, null, null, null, null, null, null, null, null, null)]
		public System.Collections.IEnumerator HandsController_1_VibrateWithParamsForRightHand([SourceTypeContainer(typeof(float))] dynamic strength, [SourceTypeContainer(typeof(float))] dynamic duration)
		{
			// Strength is checked before duration, so when both are invalid only the strength
			// error is logged.
			if (!Validation.ValidateAndConvert(strength, typeof(float), out dynamic convertedStrength))
			{
				// The last argument is the position of the bad parameter: 0 here for strength, 1
				// below for duration.
				UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, strength, nameof(HandsController_1_VibrateWithParamsForRightHand), 0));
				// Ending the coroutine here means no vibration starts when an argument is invalid.
				yield break;
			}
			// The converted value stays dynamic, so the explicit float casts below are still
			// needed to pick the typed Hands overload.
			if (!Validation.ValidateAndConvert(duration, typeof(float), out dynamic convertedDuration))
			{
				UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, duration, nameof(HandsController_1_VibrateWithParamsForRightHand), 1));
				// Nothing vibrates when only the duration fails.
				yield break;
			}
			// Yielding the started coroutine keeps this action running until the right-hand
			// vibration coroutine completes, with the descriptor's game object passed as its
			// context.
			yield return DebugUtils.StartCoroutineWithTryCatch(
				Hands.VibrateWithParamsForRightHand((float)convertedStrength, (float)convertedDuration)
				, VarwinObjectDescriptor.gameObject);
		}

		/// <summary>
		/// The action group differs from the right-hand action's "VibrateWithParamsNew", so the two
		/// actions are grouped separately.
		/// </summary>
		[Varwin.Public.ArgsFormat("with intensity {%}", "қарқындылығы {%}",
		 null, null, null, null, null, null,
		 "以強度{%}",
		 null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
		 "강도는 {%}",
		 null, null, null, null, null, null,
		 "с интенсивностью {%}",
		 null, null, null, null, null, null, null, null, null, null, null)]
		[Varwin.Public.LogicGroup("Controllers vibration", "Контроллердің дірілі",
		 null, null, null, null, null, null,
		 "控制器振動",
		 null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
		 "컨트롤러 진동",
		 null, null, null, null, null, null,
		 "Вибрации контроллеров",
		 null, null, null, null, null, null, null, null, null, null, null)]
		[Varwin.Public.Action("Vibrate for the left hand", "Сол қол үшін дірілдету",
		 null, null, null, null, null, null,
		 "震動左手",
		 null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
		 "의 왼손 컨트롤러가 진동",
		 null, null, null, null, null, null,
		 "Завибрировать для левой руки",
		 null, null, null, null, null, null, null, null, null, null, null)]
		[Varwin.Public.ActionGroup("VibrateSimple")]
		public System.Collections.IEnumerator HandsController_1_VibrateWithPresetForLeftHand([Varwin.Public.UseValueList("VibrationPreset")] [SourceTypeContainer(typeof(Player.VibrationPreset))] dynamic vibrationPreset)
		{
			// The preset arrives as a dynamic value from the VibrationPreset list and must convert
			// to the Player.VibrationPreset enum before use.
			if (!Validation.ValidateAndConvert(vibrationPreset, typeof(Player.VibrationPreset), out dynamic convertedPreset))
			{
				// Index 0 names the only parameter, vibrationPreset.
				UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, vibrationPreset, nameof(HandsController_1_VibrateWithPresetForLeftHand), 0));
				// Returning early means no vibration starts for an unconvertible preset.
				yield break;
			}
			// The cast back to the enum is needed because the converted value is dynamic; the
			// left-hand coroutine then runs the same way as the right-hand action.
			yield return DebugUtils.StartCoroutineWithTryCatch(
				Hands.VibrateWithPresetForLeftHand((Player.VibrationPreset)convertedPreset)
				, VarwinObjectDescriptor.gameObject);
		}
		#endregion
	}
}

/*
 * Exposes an obsolete logic action that vibrates the left-hand controller with a given strength,
 * duration and interval. Each dynamic argument is validated and converted to float in turn. The
 * first one that fails logs an error carrying its parameter index and ends the coroutine without
 * vibrating. When all three pass, control goes to Hands.VibrateWithParamsForLeftHand, run through
 * DebugUtils.StartCoroutineWithTryCatch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Varwin.PUN;
using Varwin.Public;
using Random = System.Random;
using Varwin;
namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
	public partial class PlayerWrapper: Wrapper
	{
		/// <summary>
		/// The {%} placeholders in each localized format string fill in order with strength,
		/// duration and interval, matching the parameter order.
		/// </summary>
		[ActionGroupAttribute("VibrateWithParams")]
		[ArgsFormatAttribute("and strength [0-1] to {%} duration {%} s. interval {%}", null, null, null, null, null, null, null, "且強度為 [0-1] {%}；持續 {%} 秒；間隔{%}", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "그리고 강도 [0-1] {%} 지속 시간 {%} 초 시간 간격 {%}", null, null, null, null, null, null, "с силой [0-1] {%} продолжительностью {%} с. интервалом {%}", null, null, null, null, null, null, null, null, null, null, null)]
		[LogicGroupAttribute("Controllers vibration", null, null, null, null, null, null, null, "控制器振動", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "컨트롤러 진동", null, null, null, null, null, null, "Вибрации контроллеров", null, null, null, null, null, null, null, null, null, null, null)]
		[ObsoleteAttribute]
		[ActionAttribute("Vibrate with parameters for the left hand", null, null, null, null, null, null, null, "以指定的參數震動左手", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "왼손과 상호작용한 매개변수에 대해 진동합니다.", null, null, null, null, null, null, "Завибрировать с настройками для левой руки", null, null, null, null, null, null, null, null, null, null, null)]
		public IEnumerator HandsController_1_VibrateWithParamsForLeftHand ([SourceTypeContainerAttribute(typeof(float))] dynamic strength,[SourceTypeContainerAttribute(typeof(float))] dynamic duration,[SourceTypeContainerAttribute(typeof(float))] dynamic interval)
		{
			// Checks run strength, then duration, then interval. If several arguments are invalid,
			// only the first one's error is logged.
			if (!Validation.ValidateAndConvert(strength, typeof(float), out dynamic convertedStrength))
			{
				// Index 0 marks strength as the failing argument in the error message.
				Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, strength, "HandsController_1_VibrateWithParamsForLeftHand", 0));
				// Ending here means no vibration starts and the caller's wait completes at once.
				yield break;
			}
			if (!Validation.ValidateAndConvert(duration, typeof(float), out dynamic convertedDuration))
			{
				// Index 1 marks duration.
				Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, duration, "HandsController_1_VibrateWithParamsForLeftHand", 1));
				yield break;
			}
			// Only type conversion is checked here. Values outside the labelled [0-1] range pass
			// through unchanged.
			if (!Validation.ValidateAndConvert(interval, typeof(float), out dynamic convertedInterval))
			{
				// Index 2 marks interval.
				Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, interval, "HandsController_1_VibrateWithParamsForLeftHand", 2));
				yield break;
			}
			// The converted values are still dynamic, so they are cast to float in the
			// typed vibration call.
			// Runs the vibration as a coroutine on this object's game object and waits for it, so
			// the block finishes only when the vibration does.
			yield return DebugUtils.StartCoroutineWithTryCatch(Hands.VibrateWithParamsForLeftHand ((float)convertedStrength,(float)convertedDuration,(float)convertedInterval),VarwinObjectDescriptor.gameObject);
		}
	}
}

/*
 * Adds a visual-logic action to the player wrapper that vibrates the left-hand controller. It
 * validates and converts the strength and duration arguments to float, logs an error and stops if
 * a check fails, and otherwise runs the hand vibration coroutine and waits for it to finish.
 */
using System.Collections;
using Varwin;
using Varwin.Logic.Conditions;
using Varwin.PublicLogic;
using UnityEngine;
using Varwin.Data;
using Varwin.Data.ServerData;
using Varwin.WWW;
using Varwin.UI;
using UnityEngine.UI;
using Varwin.Core.UI;
using Varwin.UI.Runtime;
using Varwin.Models.Data;
using Varwin.Public;

namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
	public partial class PlayerWrapper : Wrapper
	{
		/// <summary>
		/// These attributes list the method as an action in the controllers vibration group. Each
		/// attribute takes one text per language slot, with null where no text is given, and
		/// ArgsFormat places the two arguments at its {%} markers in order.
		/// </summary>
		[
		ArgsFormat("and strength [0-1] to {%} duration {%} s.", "күші [0-1] {%} ұзақтығы {%} с.", null, null, null, null, null, null, "且強度為 [0-1] {%}；持續 {%} 秒", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "그리고 강도 [0-1] 사이 값: {%} 지속 시간: {%} s", null, null, null, null, null, null, "с силой [0-1] {%} продолжительностью {%} с.", null, null, null, null, null, null, null, null, null, null, null),
		ActionGroup("VibrateWithParamsNew"),
		LogicGroup("Controllers vibration", "Контроллердің дірілі", null, null, null, null, null, null, "控制器振動", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "컨트롤러 진동", null, null, null, null, null, null, "Вибрации контроллеров", null, null, null, null, null, null, null, null, null, null, null),
		Action("Vibrate with parameters for the left hand", "Сол қол теңшеулерімен дірілдету", null, null, null, null, null, null, "以指定的參數震動左手", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 왼손과 상호작용한 매개변수에 대해 진동", null, null, null, null, null, null, "Завибрировать с настройками для левой руки", null, null, null, null, null, null, null, null, null, null, null)
		]
		public IEnumerator HandsController_1_VibrateWithParamsForLeftHand([SourceTypeContainer(typeof(float))] dynamic strength,  [SourceTypeContainer(typeof(float))] dynamic duration )
		{
			// Strength is checked first, so when both arguments are invalid only the strength
			// error is logged.
			if(!(Validation.ValidateAndConvert(strength, typeof(float),out dynamic convertedStrength)))
			{
				// The final 0 is the argument position of strength, matching the 1 passed for
				// duration below.
				UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, strength, nameof(HandsController_1_VibrateWithParamsForLeftHand), 0));
				// yield break ends the coroutine without vibrating, so a caller waiting on it
				// resumes at once.
				yield break;
			}
			if(!(Validation.ValidateAndConvert(duration, typeof(float),out dynamic convertedDuration)))
			{
				UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, duration, nameof(HandsController_1_VibrateWithParamsForLeftHand), 1));
				yield break;
			}
			// The casts are valid only because the checks above succeeded; strength is meant to
			// lie in 0 to 1 and duration is in seconds.
			// The vibration coroutine runs wrapped so an exception inside it is caught rather than
			// ending this action, and this action waits until it finishes.
			yield return DebugUtils.StartCoroutineWithTryCatch(Hands.VibrateWithParamsForLeftHand((float)convertedStrength, (float)convertedDuration), VarwinObjectDescriptor.gameObject);
		}
	}
}

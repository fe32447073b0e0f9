/*
 * Exposes right-hand controller vibration to the logic editor as a coroutine. It converts each of
 * its three dynamic arguments to float in turn. At the first one that fails, it logs an error and
 * stops. Otherwise it yields to the Hands vibration routine, started through DebugUtils with the
 * object's game object.
 */
using Varwin.Public;
namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
	public partial class PlayerWrapper : Wrapper
	{
		/// <summary>
		/// The argument template has one {%} slot per parameter, in declaration order. The null
		/// entries leave those caption positions without text.
		/// </summary>
		[ActionGroup("VibrateWithParams")]
		[ArgsFormat("and strength [0-1] to {%} duration {%} s. interval {%}", null, null, null, null, null, null, null, "且強度為 [0-1] {%}；持續 {%} 秒；間隔{%}", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "그리고 강도 [0-1] {%} 지속 시간 {%} 초 시간 간격 {%}", null, null, null, null, null, null, "с силой [0-1] {%} продолжительностью {%} с. интервалом {%}", null, null, null, null, null, null, null, null, null, null, null)]
		[Action("Vibrate with parameters for the right hand", null, null, null, null, null, null, null, "以指定的參數震動右手", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "오른손과 상호작용한 매개변수에 대해 진동합니다.", null, null, null, null, null, null, "Завибрировать с настройками для правой руки", null, null, null, null, null, null, null, null, null, null, null)]
		[LogicGroup("Controllers vibration", null, null, null, null, null, null, null, "控制器振動", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "컨트롤러 진동", null, null, null, null, null, null, "Вибрации контроллеров", null, null, null, null, null, null, null, null, null, null, null)]
		[System.Obsolete()]
		public System.Collections.IEnumerator HandsController_1_VibrateWithParamsForRightHand([SourceTypeContainer(typeof(float))] dynamic strength, [SourceTypeContainer(typeof(float))] dynamic duration, [SourceTypeContainer(typeof(float))] dynamic interval)
		{
			dynamic convertedStrength;
			// Checks run in declaration order, so a bad strength ends the coroutine before
			// duration or interval are examined. In that case no vibration starts.
			if (!Validation.ValidateAndConvert(strength, typeof(float), out convertedStrength))
			{
				// The final argument is the zero-based parameter index (0 strength, 1 duration, 2
				// interval) that identifies the failing parameter in the message.
				UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, strength, "HandsController_1_VibrateWithParamsForRightHand", 0));
				yield break;
			}
			dynamic convertedDuration;
			if (!Validation.ValidateAndConvert(duration, typeof(float), out convertedDuration))
			{
				UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, duration, "HandsController_1_VibrateWithParamsForRightHand", 1));
				yield break;
			}
			dynamic convertedInterval;
			if (!Validation.ValidateAndConvert(interval, typeof(float), out convertedInterval))
			{
				UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, interval, "HandsController_1_VibrateWithParamsForRightHand", 2));
				yield break;
			}
			// The float casts rely on the three successful conversions above.
			yield return DebugUtils.StartCoroutineWithTryCatch(Hands.VibrateWithParamsForRightHand((float)convertedStrength, (float)convertedDuration, (float)convertedInterval), VarwinObjectDescriptor.gameObject);
		}
	}
}

/*
 * Exposes a player-hand vibration action as a coroutine that accepts five loosely typed arguments
 * (hand, strength, duration, interval, count). It checks and converts them one at a time, in
 * parameter order, and then passes the typed values to Hands.VibrateWithIntervals. The first
 * argument that fails conversion logs an error and ends the coroutine before any vibration call is
 * made.
 */
using Varwin.Public;
using System;
using System.Collections;
using System.Collections.Generic;
using static Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player;
using UnityEngine;

namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
    public partial class PlayerWrapper : Wrapper
    {
        /// <summary>
        /// The format string has one {%} placeholder for each of the five parameters. Strength is
        /// labelled as a 0 to 1 range, but this method passes it through without clamping.
        /// </summary>
        [ArgsFormat("{%} and strength [0-1] to {%} duration {%} s. interval {%} s. vibration amount {%}", "Күші [0-1] {%} дірілдеу ұзақтығы {%} с. интервалы {%} с. дірілдеу саны {%} болатын {%}", null, null, null, null, null, null, "{%}和力量 [0-1] 至 {%} 持續時間 {%} s. 間隔 {%} s.振動量 {%}", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "{%} 및 강도 [0-1]:{%} 지속 시간:{%} s. 진동사이 간격: {%} s. 진동량 {%}", null, null, null, null, null, null, "{%} с силой [0-1] {%} продолжительностью вибрации {%} с. интервалом {%} с. количеством вибраций {%}", null, null, null, null, null, null, null, null, null, null, null)]
        [LogicGroup("Controllers vibration", "Контроллердің дірілі", null, null, null, null, null, null, "控制器振動", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "컨트롤러 진동", null, null, null, null, null, null, "Вибрации контроллеров", null, null, null, null, null, null, null, null, null, null, null)]
        [LogicTooltip("Start vibration for a selected controller. Duration determines the duration of one vibration. Interval determines the time between vibrations. Vibration duration is supported only with 'Oculus'", "Таңдалған контроллер үшін дірілді қосу. Ұзақтық бір дірілдің ұзақтығымен анықталады. Интервал тербелістер арасындағы уақытпен анықталады. Дірілдің ұзақтығы тек 'Oculus' шлемдерінде ғана сақталады", null, null, null, null, null, null, "啟動選定控制器的振動。持續時間決定一次振動的持續時間。間隔決定振動之間的時間間隔。振動持續時間僅支援 \"Oculus\"。", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "선택한 컨트롤러에 대한 진동을 시작합니다. 지속 시간은 진동 한 번의 지속 시간을 결정합니다. 간격은 진동 사이의 시간을 결정합니다. 진동 지속 시간은 '메타퀘스트'에서만 지원됩니다.", null, null, null, null, null, null, "Включить вибрацию для выбранного контроллера. Продолжительность определяет длительность одной вибрации. Интервал определяет время между вибрациями. Продолжительность вибрации поддерживается только на шлемах 'Oculus'", null, null, null, null, null, null, null, null, null, null, null)]
        [Action("Vibrate for", "Үшін дірілдету", null, null, null, null, null, null, "振動用於", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 다음 손에서 진동:", null, null, null, null, null, null, "Завибрировать для ", null, null, null, null, null, null, null, null, null, null, null)]
        public IEnumerator HandsController_1_VibrateWithIntervals([UseValueList("PlayerHand")][SourceTypeContainer(typeof(PlayerHand))]object hand,[SourceTypeContainer(typeof(float))]object strength,[SourceTypeContainer(typeof(float))]object duration,[SourceTypeContainer(typeof(float))]object interval,[SourceTypeContainer(typeof(int))]object vibrationCount)
        {
            // ValidateAndConvert returns false when the value cannot become the target type. On
            // success, the converted value comes back as dynamic, so the explicit casts in the
            // final call are still needed.
            if(!Validation.ValidateAndConvert(hand, typeof(PlayerHand), out dynamic handLocal))
            {
                // The trailing number is the zero-based parameter position, so a failure on hand
                // is reported as index 0 and one on vibrationCount as index 4.
                Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, hand, "HandsController_1_VibrateWithIntervals", 0));
                // Ending here skips the checks on the remaining arguments, so only the first bad
                // argument is ever reported.
                yield break;
            }
            if(!Validation.ValidateAndConvert(strength, typeof(float), out dynamic strengthLocal))
            {
                Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, strength, "HandsController_1_VibrateWithIntervals", 1));
                yield break;
            }
            // Duration is converted to float like strength and interval. Any range check on these
            // values is left to the callee.
            if(!Validation.ValidateAndConvert(duration, typeof(float), out dynamic durationLocal))
            {
                Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, duration, "HandsController_1_VibrateWithIntervals", 2));
                yield break;
            }
            if(!Validation.ValidateAndConvert(interval, typeof(float), out dynamic intervalLocal))
            {
                Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, interval, "HandsController_1_VibrateWithIntervals", 3));
                yield break;
            }
            // Count is converted to int and passed on as is, so zero or negative values are not
            // rejected at this level.
            if(!Validation.ValidateAndConvert(vibrationCount, typeof(int), out dynamic vibrationCountLocal))
            {
                Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, vibrationCount, "HandsController_1_VibrateWithIntervals", 4));
                yield break;
            }
            // The inner coroutine runs through DebugUtils.StartCoroutineWithTryCatch, with the
            // wrapper object's gameObject as the host. This method yields that helper's result.
            yield return DebugUtils.StartCoroutineWithTryCatch(Hands.VibrateWithIntervals((PlayerHand)handLocal, (float)strengthLocal, (float)durationLocal, (float)intervalLocal, (int)vibrationCountLocal), VarwinObjectDescriptor.gameObject);
        }
    }
}

/*
 * Exposes the text object's sorting order and text to the logic editor as loosely typed members.
 * Each member forwards to VText inside a DebugUtils try/catch helper, passing the descriptor's
 * game object. The setter and the set-text action first pass the incoming object through
 * Validation.ValidateAndConvert. When that conversion fails, they log an error instead of calling
 * VText.
 */
using UnityEngine;
using Varwin.PUN;
using Varwin.Public;
using Varwin.WWW;
using Varwin.Data;
using Varwin;

namespace Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30
{
    public partial class VTextWrapper : Wrapper
    {
        /// <summary>
        /// The value is handled as object but declared to the editor as int. The attribute hides
        /// its getter from the logic editor.
        /// </summary>
        [IgnoreLogicEditorGetterAttribute]
        [VariableAttribute(new[]{ "sorting order", "суретін салу тәртібі", null, null, null, null, null, null, "排序", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "정렬 순서", null, null, null, null, null, null, "порядок отрисовки", null, null, null, null, null, null, null, null, null, null, null})]
        [SourceTypeContainerAttribute(typeof(int))]
        public object SortingOrder
        {
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch(() => { return VText.SortingOrder; }, VarwinObjectDescriptor.gameObject);
            }
            set
            {
                dynamic __converted_value = null;
                // VText is assigned only when the value converts to int. On failure the sorting
                // order stays as it was and only an error is logged.
                if (Validation.ValidateAndConvert(value, typeof(int), out __converted_value))
                {
                    DebugUtils.ExecuteActionWithTryCatch(() => { VText.SortingOrder = __converted_value; }, VarwinObjectDescriptor.gameObject);
                }
                else
                {
                    global::UnityEngine.Debug.LogError(global::TypeValidationUtils.GetSetterValidateError(this, value, "SortingOrder"));
                }
            }
        }
        [ActionAttribute(new[]{ "set text", "мәтінді белгілеп беру", null, null, null, null, null, null, "設定文字", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "텍스트 설정", null, null, null, null, null, null, "задать текст", null, null, null, null, null, null, null, null, null, null, null})]
        public void SetTextBlockly([SourceTypeContainerAttribute(typeof(string))] object value)
        {
            dynamic __converted_value = null;
            // The same validate-then-forward pattern as the setter, here converting to string. The
            // explicit cast fixes which VText overload is called on the dynamic result.
            if (Validation.ValidateAndConvert(value, typeof(string), out __converted_value))
            {
                DebugUtils.ExecuteActionWithTryCatch(() => { VText.SetTextBlockly((string)__converted_value); }, VarwinObjectDescriptor.gameObject);
            }
            else
            {
                global::UnityEngine.Debug.LogError(global::TypeValidationUtils.GetMethodValidateError(this, value, "SetTextBlockly", 0));
            }
        }
        [FunctionAttribute(new[]{ "get text", "мәтін алу", null, null, null, null, null, null, "獲取文字", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "텍스트 가져오기", null, null, null, null, null, null, "получить текущий текст", null, null, null, null, null, null, null, null, null, null, null})]
        public string GetTextBlockly()
        {
            // No validation is needed because there is no input, so the call goes straight to
            // VText through the helper.
            return DebugUtils.ExecuteFunctionWithTryCatch(() => { return VText.GetTextBlockly(); }, VarwinObjectDescriptor.gameObject);
        }
    }
}

/*
 * Exposes the underline, strikethrough and horizontal-alignment settings of the wrapped VText as
 * object-typed properties for the logic editor. Each getter reads the matching VText property
 * through DebugUtils.ExecuteFunctionWithTryCatch, passing the descriptor's game object. Each
 * setter first runs the incoming value through Validation.ValidateAndConvert against the type
 * named in its SourceTypeContainer attribute, and only a converted value is ever assigned to
 * VText.
 */
using UnityEngine;
using Varwin;
using Varwin.Public;

namespace Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30
{
    /// <summary>
    /// Компонент Текст
    /// </summary>
    public partial class VTextWrapper : Wrapper
    {
        /// <summary>
        /// underline font style to
        /// </summary>
        /// <param name="value">bool</param>
        /// <returns>bool</returns>
        [SourceTypeContainer(typeof(bool))]
        [Variable(en: "underline font style to", kk: "асты сызылған шрифт стилі", zh: "為文字加上底線", ko: "에(게) 밑줄을(를) 적용", ru: "подчеркнутый стиль шрифта")]
        [IgnoreLogicEditorGetter]
        public object Underline
        {
            // The property is typed object, so callers get the bool back as object and must cast
            // or convert it themselves.
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch(() => VText.Underline, VarwinObjectDescriptor.gameObject);
            }
            set
            {
                // Casting to dynamic makes the ValidateAndConvert overload be chosen from the
                // value's runtime type. When it returns false, the converted output is never used.
                if (Validation.ValidateAndConvert((dynamic)value, typeof(bool), out dynamic __converted_value) == false)
                {
                    UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, (dynamic)value, "Underline"));
                    // An invalid value is logged and dropped, so the current underline setting
                    // stays unchanged.
                    return;
                }
                // Assigning the dynamic converted value to VText.Underline is resolved at runtime,
                // so it depends on the conversion above having produced a bool.
                DebugUtils.ExecuteActionWithTryCatch(() => VText.Underline = __converted_value, VarwinObjectDescriptor.gameObject);
            }
        }
        /// <summary>
        /// strikethrough font style to
        /// </summary>
        /// <param name="value">bool</param>
        /// <returns>bool</returns>
        [SourceTypeContainer(typeof(bool))]
        [Variable(en: "strikethrough font style to", kk: "сызылған шрифт стилі", zh: "刪除線字體樣式", ko: "에(게) 취소선을(를) 적용", ru: "зачеркнутый стиль шрифта")]
        [IgnoreLogicEditorGetter]
        public object Strikethrough
        {
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch(() => VText.Strikethrough, VarwinObjectDescriptor.gameObject);
            }
            set
            {
                // Same validate-then-assign pattern as Underline, with bool as the target type.
                if (Validation.ValidateAndConvert((dynamic)value, typeof(bool), out dynamic __converted_value) == false)
                {
                    UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, (dynamic)value, "Strikethrough"));
                    return;
                }
                DebugUtils.ExecuteActionWithTryCatch(() => VText.Strikethrough = __converted_value, VarwinObjectDescriptor.gameObject);
            }
        }
        /// <summary>
        /// horizontal alignment
        /// </summary>
        /// <param name="value">HorizontalAlignment</param>
        /// <returns>HorizontalAlignment</returns>
        [SourceTypeContainer(typeof(VText.HorizontalAlignment))]
        [Variable(en: "horizontal alignment", kk: "көлденеңінен туралау", zh: "水平對齊", ko: "의 수평 정렬", ru: "горизонтальное выравнивание")]
        [IgnoreLogicEditorGetter]
        public object HorizontalTextAlignment
        {
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch(() => VText.HorizontalTextAlignment, VarwinObjectDescriptor.gameObject);
            }
            set
            {
                // Here the target is the VText.HorizontalAlignment enum, so the value must convert
                // to that enum type before the assignment below runs.
                if (Validation.ValidateAndConvert((dynamic)value, typeof(VText.HorizontalAlignment), out dynamic __converted_value) == false)
                {
                    UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, (dynamic)value, "HorizontalTextAlignment"));
                    return;
                }
                // This line is reached only after a successful conversion. A rejected value
                // returns early above, and the alignment stays as it was.
                DebugUtils.ExecuteActionWithTryCatch(() => VText.HorizontalTextAlignment = __converted_value, VarwinObjectDescriptor.gameObject);
            }
        }
    }
}

/*
 * Exposes the text's font size and its max and min bounds to the logic editor as object-typed
 * properties declared as float. Each getter reads the matching VText member through
 * DebugUtils.ExecuteFunctionWithTryCatch, passing the descriptor's game object. Each setter first
 * runs Validation.ValidateAndConvert against Single. On success the converted value is assigned,
 * and on failure VText keeps its old value and an error naming the property is logged. The max and
 * min entries share the FontSizeOptions group.
 */
using System;
using UnityEngine;
using Varwin;
using Varwin.Public;

namespace Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30
{
    public partial class VTextWrapper : Wrapper
    {
        /// <summary>
        /// Размер шрифта
        /// </summary>
        [Variable(ru: "Размер шрифта", en: "Size font", kk: "Шрифт өлшемі", zh: "字型大小", ko: "글꼴 크기")]
        [SourceTypeContainer(typeof(float)), IgnoreLogicEditorGetter]
        public object Size
        {
            get { return DebugUtils.ExecuteFunctionWithTryCatch(() => VText.Size, VarwinObjectDescriptor.gameObject); }
            set
            {
                object validated_value_to_set;
                // The incoming value can be any object, and only one that ValidateAndConvert
                // accepts for Single reaches VText, in its converted form.
                if (Validation.ValidateAndConvert(value, typeof(System.Single), out validated_value_to_set))
                {
                    // validated_value_to_set is typed object, so the dynamic cast lets the runtime
                    // bind the assignment to VText.Size's own type without a compile-time cast.
                    DebugUtils.ExecuteActionWithTryCatch(() => VText.Size = (dynamic)validated_value_to_set, VarwinObjectDescriptor.gameObject);
                }
                else
                {
                    // The rejected value is not applied. The "Size" string must match the property
                    // name for the log to point at the right member.
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "Size"));
                }
            }
        }

        /// <summary>
        /// максимальный
        /// </summary>
        [VariableGroup("FontSizeOptions")]
        [ArgsFormat("font size {%}", "шриф өлшемі {%}", null, null, null, null, null, null, "字型大小{%}", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "글꼴 크기 {%}", null, null, null, null, null, null, "размер шрифта {%}")]
        [Variable(ru: "максимальный", en: "max", kk: "максималды", zh: "最大字體", ko: "최대")]
        [SourceTypeContainer(typeof(float)), IgnoreLogicEditorGetter]
        public object SetMaxFontSize
        {
            get { return DebugUtils.ExecuteFunctionWithTryCatch(() => VText.SetMaxFontSize, VarwinObjectDescriptor.gameObject); }
            set
            {
                object validated_value_to_set;
                if (Validation.ValidateAndConvert(value, typeof(System.Single), out validated_value_to_set))
                {
                    // This follows the same validate-then-assign path as Size, and nothing here
                    // compares the new maximum with the current minimum or size.
                    DebugUtils.ExecuteActionWithTryCatch(() => VText.SetMaxFontSize = (dynamic)validated_value_to_set, VarwinObjectDescriptor.gameObject);
                }
                else
                {
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "SetMaxFontSize"));
                }
            }
        }

        /// <summary>
        /// минимальный
        /// </summary>
        [VariableGroup("FontSizeOptions")]
        [ArgsFormat("{%} font size", "{%} шриф өлшемі", null, null, null, null, null, null, "{%}字型大小", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "{%} 글꼴 크기", null, null, null, null, null, null, "{%} размер шрифта")]
        [Variable(ru: "минимальный", en: "min", kk: "минималды", zh: "最小字體", ko: "최소")]
        [SourceTypeContainer(typeof(float)), IgnoreLogicEditorGetter]
        public object SetMinFontSize
        {
            get { return DebugUtils.ExecuteFunctionWithTryCatch(() => VText.SetMinFontSize, VarwinObjectDescriptor.gameObject); }
            set
            {
                object validated_value_to_set;
                if (Validation.ValidateAndConvert(value, typeof(System.Single), out validated_value_to_set))
                {
                    // As with the maximum, the new minimum goes to VText without any comparison to
                    // the other bounds.
                    DebugUtils.ExecuteActionWithTryCatch(() => VText.SetMinFontSize = (dynamic)validated_value_to_set, VarwinObjectDescriptor.gameObject);
                }
                else
                {
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "SetMinFontSize"));
                }
            }
        }
    }
}

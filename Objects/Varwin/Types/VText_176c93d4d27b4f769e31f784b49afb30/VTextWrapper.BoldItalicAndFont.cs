/*
 * Exposes the bold, italic and font settings of the wrapped VText as untyped object properties for
 * the logic editor. Each getter hands a lambda that reads the VText member to
 * DebugUtils.ExecuteFunctionWithTryCatch, together with the descriptor's gameObject. Each setter
 * first runs the incoming value through Validation.ValidateAndConvert for the declared source
 * type. If that fails, it logs an error; otherwise it assigns the converted value through
 * DebugUtils.ExecuteActionWithTryCatch.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using Varwin;
using Varwin.Public;
using Varwin.Models.Data;
using Varwin.WWW;
using Varwin.Types;
using Varwin.PlatformAdapter;
using Object = UnityEngine.Object;
using Varwin.PlatformAdapter.XR;
using Varwin.UI;

namespace Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30
{
    /// <summary>
    /// Объект для управления объектом сцены: VText
    /// </summary>
    public partial class VTextWrapper : Wrapper
    {
        /// <summary>
        /// жирный стиль шрифта
        /// </summary>
        [Variable("bold font style", "қалың шрифт стилі", null, null, null, null, null, null, "將文字變成粗體", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "굵은 글꼴 스타일", null, null, null, null, null, null, "жирный стиль шрифта", null, null, null, null, null, null, null, null, null, null, null)]
        [IgnoreLogicEditorGetter]
        [SourceTypeContainer(typeof(System.Boolean))]
        public object Bold
        {
            // The Boolean read from VText.Bold comes back typed as object, matching the
            // SourceTypeContainer declaration above.
            get => DebugUtils.ExecuteFunctionWithTryCatch( () =>   VText.Bold, VarwinObjectDescriptor.gameObject);
            set 
            { 
            // The cast to dynamic makes the ValidateAndConvert overload bind at run time on the
            // value's actual type. When validation returns false, only the error naming "Bold" is
            // logged and VText.Bold keeps its old value. When it succeeds, the dynamic
            // __converted_value is assigned.
            if(Validation.ValidateAndConvert((dynamic)value, typeof(Boolean), out dynamic __converted_value) == false) { UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "Bold")); } else { DebugUtils.ExecuteActionWithTryCatch(() => VText.Bold =  __converted_value, VarwinObjectDescriptor.gameObject);}
            }
        }
        /// <summary>
        /// шрифтінің курсив стилі
        /// </summary>
        [Variable("italic font style to", "шрифтінің курсив стилі", null, null, null, null, null, null, "將文字變為斜體", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "에(게) 이텔릭체을(를) 적용", null, null, null, null, null, null, "курсивный стиль шрифта", null, null, null, null, null, null, null, null, null, null, null)]
        [IgnoreLogicEditorGetter]
        [SourceTypeContainer(typeof(System.Boolean))]
        public object Italic
        {
            get => DebugUtils.ExecuteFunctionWithTryCatch( () =>   VText.Italic, VarwinObjectDescriptor.gameObject);
            set 
            { 
            // Same validate-then-assign flow as Bold, so a value that fails Boolean validation
            // only logs an error and leaves VText.Italic unchanged.
            if(Validation.ValidateAndConvert((dynamic)value, typeof(Boolean), out dynamic __converted_value) == false) { UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "Italic")); } else { DebugUtils.ExecuteActionWithTryCatch(() => VText.Italic =  __converted_value, VarwinObjectDescriptor.gameObject);}
            }
        }
        /// <summary>
        /// шрифт
        /// </summary>
        [Variable("font", "шрифт", null, null, null, null, null, null, "字型", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "글꼴", null, null, null, null, null, null, "шрифт", null, null, null, null, null, null, null, null, null, null, null)]
        [IgnoreLogicEditorGetter]
        [SourceTypeContainer(typeof(FontsContainer.Fonts))]
        public object Font
        {
            get => DebugUtils.ExecuteFunctionWithTryCatch( () =>   VText.Font, VarwinObjectDescriptor.gameObject);
            set 
            { 
            // Here the target type is FontsContainer.Fonts rather than Boolean. A value that fails
            // to convert to it leaves VText.Font as it was.
            if(Validation.ValidateAndConvert((dynamic)value, typeof(FontsContainer.Fonts), out dynamic __converted_value) == false) { UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "Font")); } else { DebugUtils.ExecuteActionWithTryCatch(() => VText.Font =  __converted_value, VarwinObjectDescriptor.gameObject);}
            }
        }
    }
}

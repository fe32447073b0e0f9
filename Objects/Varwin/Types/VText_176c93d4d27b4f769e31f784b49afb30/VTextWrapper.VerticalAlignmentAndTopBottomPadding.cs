/*
 * Exposes the wrapped VText's vertical text alignment and its top and bottom padding as dynamic
 * properties for the logic editor. Each getter reads the VText value through
 * DebugUtils.ExecuteFunctionWithTryCatch, passing the object's gameObject. Each setter first runs
 * Validation.ValidateAndConvert against the type named in its SourceTypeContainer attribute. On
 * failure it logs an error and returns without touching VText. On success it casts the converted
 * value and assigns it through DebugUtils.ExecuteActionWithTryCatch.
 */
using UnityEngine;
using System;
using Varwin;
using Varwin.Public;

namespace Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30
{
    public partial class VTextWrapper : Wrapper
    {
        /// <summary>
        /// The Variable attribute carries one display label per language slot, with null for slots
        /// that have none, and SourceTypeContainer names the VText.VerticalAlignment enum that the
        /// setter converts to.
        /// </summary>
        [Variable("vertical alignment", "тігінен туралау", null, null, null, null, null, null, "垂直對齊", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 수직 정렬", null, null, null, null, null, null, "вертикальное выравнивание", null, null, null, null, null, null, null, null, null, null, null)]
        [SourceTypeContainer(typeof(Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30.VText.VerticalAlignment))]
        [IgnoreLogicEditorGetter]
        public dynamic VerticalTextAlignment
        {
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch(() => VText.VerticalTextAlignment, VarwinObjectDescriptor.gameObject);
            }
            set
            {
                // Validation must come first because the property is dynamic, so any value type
                // can arrive from the caller.
                if (!Validation.ValidateAndConvert(value, typeof(Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30.VText.VerticalAlignment), out dynamic __converted_value))
                {
                    UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, nameof(VerticalTextAlignment)));
                    // Returning here leaves the current alignment unchanged; the error message
                    // names this property through nameof.
                    return;
                }
                // The explicit cast is needed because __converted_value is still typed dynamic
                // after conversion.
                DebugUtils.ExecuteActionWithTryCatch(() => VText.VerticalTextAlignment = (Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30.VText.VerticalAlignment)__converted_value, VarwinObjectDescriptor.gameObject);
            }
        }
        /// <summary>
        /// This property and SetBottomPadding share the "Padding Setters" group and both convert to
        /// Int32.
        /// </summary>
        [Variable("Set top padding to", "Мәтіннің жоғарғы шегінісі", null, null, null, null, null, null, "設定上邊界", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "상단 내부여백 설정", null, null, null, null, null, null, "отступ текста сверху", null, null, null, null, null, null, null, null, null, null, null)]
        [SourceTypeContainer(typeof(System.Int32))]
        [VariableGroup("Padding Setters")]
        [IgnoreLogicEditorGetter]
        public dynamic SetTopPadding
        {
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch(() => VText.SetTopPadding, VarwinObjectDescriptor.gameObject);
            }
            set
            {
                if (!Validation.ValidateAndConvert(value, typeof(System.Int32), out dynamic __converted_value))
                {
                    UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, nameof(SetTopPadding)));
                    // A value that fails Int32 conversion is logged and dropped, so the top
                    // padding keeps its previous value.
                    return;
                }
                DebugUtils.ExecuteActionWithTryCatch(() => VText.SetTopPadding = (System.Int32)__converted_value, VarwinObjectDescriptor.gameObject);
            }
        }
        [Variable("Set bottom padding to", "мәтіннің төменгі шегінісі", null, null, null, null, null, null, "設定下邊界", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "하단 내부여백 설정", null, null, null, null, null, null, "отступ текста снизу", null, null, null, null, null, null, null, null, null, null, null)]
        [SourceTypeContainer(typeof(System.Int32))]
        [VariableGroup("Padding Setters")]
        [IgnoreLogicEditorGetter]
        public dynamic SetBottomPadding
        {
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch(() => VText.SetBottomPadding, VarwinObjectDescriptor.gameObject);
            }
            set
            {
                if (!Validation.ValidateAndConvert(value, typeof(System.Int32), out dynamic __converted_value))
                {
                    UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, nameof(SetBottomPadding)));
                    // As with top padding, a rejected value never reaches VText.SetBottomPadding.
                    return;
                }
                DebugUtils.ExecuteActionWithTryCatch(() => VText.SetBottomPadding = (System.Int32)__converted_value, VarwinObjectDescriptor.gameObject);
            }
        }
    }
}

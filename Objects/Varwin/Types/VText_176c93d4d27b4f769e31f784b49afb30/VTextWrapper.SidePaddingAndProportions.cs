/*
 * Exposes three VText settings as object-typed properties: left padding, right padding and how
 * text proportions behave when the panel's proportions change. Each getter returns the matching
 * VText member. Each setter first validates and converts the incoming value to the type given in
 * SourceTypeContainer. On failure it logs an error and returns, so VText keeps its old value;
 * otherwise it assigns the converted value. Reads and writes both pass through DebugUtils
 * try-catch helpers, along with the descriptor's gameObject.
 */
using Varwin.Public;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Varwin;

namespace Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30
{
    public partial class VTextWrapper : Wrapper
    {
	    /// <summary>
	    /// The property is typed object, so SourceTypeContainer is the only place the real int type
	    /// is declared. Its setter must match that type when converting.
	    /// </summary>
	    [Varwin.Public.Variable("Set left padding to", "мәтіннің сол жақ шегінісі", null, null, null, null, null, null, "設定左邊界", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "왼쪽 내부여백 설정", null, null, null, null, null, null, "отступ текста слева", null, null, null, null, null, null, null, null, null, null, null)]
	    [Varwin.Public.VariableGroup("Padding Setters")]
        [Varwin.Public.IgnoreLogicEditorGetter]
        [Varwin.Public.SourceTypeContainer(typeof(int))]
	    public object SetLeftPadding
		{
			get
			{
				// The getter returns whatever VText holds, boxed as object.
				return DebugUtils.ExecuteFunctionWithTryCatch(() => 
				{
					return this.VText.SetLeftPadding;
				},
				this.VarwinObjectDescriptor.gameObject);
			}
			set
			{
				// Any value ValidateAndConvert rejects stops here, and the error text names the
				// property.
				if (Validation.ValidateAndConvert(value, typeof(int), out object __converted_value) == false)
				{
                Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "SetLeftPadding"));
					return;
				}
				DebugUtils.ExecuteActionWithTryCatch(() => 
				{
				// Unboxing needs the exact type, so this cast works only because the conversion
				// asked for int.
				this.VText.SetLeftPadding = (int)__converted_value;
				},
				this.VarwinObjectDescriptor.gameObject);
			}
		}
	    /// <summary>
	    /// This mirrors SetLeftPadding: same group, same int validation, but it forwards to VText's
	    /// right padding.
	    /// </summary>
	    [Varwin.Public.Variable("Set right padding to", "мәтіннің оң жақ шегінісі", null, null, null, null, null, null, "設定右邊界", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "오른쪽 내부여백 설정", null, null, null, null, null, null, "отступ текста справа", null, null, null, null, null, null, null, null, null, null, null)]
	    [Varwin.Public.VariableGroup("Padding Setters")]
        [Varwin.Public.IgnoreLogicEditorGetter]
        [Varwin.Public.SourceTypeContainer(typeof(int))]
	    public object SetRightPadding
		{
			get
			{
				return DebugUtils.ExecuteFunctionWithTryCatch(() => 
				{
					return this.VText.SetRightPadding;
				},
				this.VarwinObjectDescriptor.gameObject);
			}
			set
			{
				if (Validation.ValidateAndConvert(value, typeof(int), out object __converted_value) == false)
				{
                Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "SetRightPadding"));
					return;
				}
				DebugUtils.ExecuteActionWithTryCatch(() => 
				{
				this.VText.SetRightPadding = (int)__converted_value;
				},
				this.VarwinObjectDescriptor.gameObject);
			}
		}
	    /// <summary>
	    /// The label comes from the ArgsFormat text around its {%} slot, because the Variable label
	    /// is empty.
	    /// </summary>
	    [Varwin.Public.ArgsFormat("{%} the text proportions when changing the panel proportions", "{%} панель пропорцияларын өзгерткен кездегі мәтін пропорциялары", null, null, null, null, null, null, "{%}文字比例當更改面板比例時", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 패널 비율을 변경할 때 텍스트 비율을 {%}", null, null, null, null, null, null, "{%} пропорции текста при изменении пропорций панели", null, null, null, null, null, null, null, null, null, null, null)]
	    [Varwin.Public.Variable("", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null)]
        [Varwin.Public.IgnoreLogicEditorGetter]
        [Varwin.Public.SourceTypeContainer(typeof(VText.KeepProportionOptions))]
	    public object KeepTextProportions
		{
			get
			{
				return DebugUtils.ExecuteFunctionWithTryCatch(() => 
				{
					return this.VText.KeepTextProportions;
				},
				this.VarwinObjectDescriptor.gameObject);
			}
			set
			{
				// The value is converted to the VText.KeepProportionOptions enum rather than to
				// int.
				if (Validation.ValidateAndConvert(value, typeof(VText.KeepProportionOptions), out object __converted_value) == false)
				{
                Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "KeepTextProportions"));
					return;
				}
				DebugUtils.ExecuteActionWithTryCatch(() => 
				{
				// The cast targets the same enum type that the conversion produced.
				this.VText.KeepTextProportions = (VText.KeepProportionOptions)__converted_value;
				},
				this.VarwinObjectDescriptor.gameObject);
			}
		}
    }
}

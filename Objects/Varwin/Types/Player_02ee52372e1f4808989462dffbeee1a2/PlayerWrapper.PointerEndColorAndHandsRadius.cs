/*
 * Exposes three write-only dynamic properties on the player wrapper that set the pointer beam's
 * end color and the hands' collider radius. Attributes give each property its localized labels, a
 * format string, a logic group and the expected source type. Each setter follows the same path. It
 * validates and converts the incoming dynamic value to that type, and on failure it logs an error
 * and returns. On success it assigns the converted value to a member of BeamSettings or Hands,
 * inside DebugUtils.ExecuteActionWithTryCatch with the descriptor's game object passed alongside.
 */
using System;
using UnityEngine;
using Varwin;
using Varwin.Public;
using Varwin.WWW;
using Varwin.Data;
using Varwin.Types;
using Varwin.PlatformAdapter;
using Varwin.UI;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;
using Varwin.Types.Varwin_bafc53f74cb7467985c4285a720da0f9;
using Varwin.Types.Varwin_6a9c704e23e242b8b074b06a48c654e9;
using Varwin.Types.Varwin_a722f03db5414780917dc38d761f3a49;
using Varwin.Types.Varwin_4adc5f2ca3f64880a15415f8a36738d8;
using Varwin.Types.Varwin_4684d02451c64b55acfb9d04350b32cd;
using Varwin.Types.Varwin_854e1bcc5106473ab97f6e3c7e569dff;
using Varwin.Types.Varwin_cce5c2154edf4cbc90bb1721b5771b36;
using Varwin.Types.Varwin_583a9c49f80d4cf08ba5967470451709;
using Varwin.Types.Varwin_f7b27afa52ed4b27a8a903bf09462932;
using Varwin.Types.Varwin_7cef20b2e4a24368bd4d046b0555fa81;

namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2 
{
	public partial class PlayerWrapper : Wrapper
	{
		/// <summary>
		/// SourceTypeContainer declares Color as the accepted input, and VariableGroup places the
		/// property in the PointerColor group.
		/// </summary>
		[VariableAttribute("final", "соңғы", null, null, null, null, null, null, "最終寬度", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 포인터 빔 마지막 부분", null, null, null, null, null, null, "конечный", null, null, null, null, null, null, null, null, null, null, null)]
		[ArgsFormatAttribute("pointer beam color to {%}", "көрсеткіш сәулесінің түсі {%}", null, null, null, null, null, null, "指向 {%} 的指針光束顏色", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "색상 {%}", null, null, null, null, null, null, "цвет луча указки {%}", null, null, null, null, null, null, null, null, null, null, null)]
		[SourceTypeContainerAttribute(typeof(Color))]
		[VariableGroupAttribute("PointerColor")]
		[LogicGroupAttribute("Interactivity", "Интерактивтілік", null, null, null, null, null, null, "互動性", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "상호작용", null, null, null, null, null, null, "Интерактивность", null, null, null, null, null, null, null, null, null, null, null)]
		public dynamic PointerSettings_0_EndColor
		{
			// Only a setter exists, so the current end color cannot be read back through this
			// property.
			set
			{
				object __converted_value = default;
				// __converted_value starts as default and is read only after ValidateAndConvert
				// returns true.
				if (!Validation.ValidateAndConvert(value, typeof(Color), ref __converted_value))
				{
					Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, nameof(PointerSettings_0_EndColor)));
					// Returning here leaves BeamSettings.EndColor unchanged when the input cannot
					// become a Color.
					return;
				}

				// The lambda captures the converted object and unboxes it with a Color cast; the
				// assignment runs inside the try-catch helper, with the descriptor's game object
				// passed along.
				DebugUtils.ExecuteActionWithTryCatch(() =>  BeamSettings.EndColor = (Color)__converted_value, VarwinObjectDescriptor.gameObject);
			}
		}
		/// <summary>
		/// This property is marked Obsolete and its format string reads "{%} sm", while the setter
		/// below uses "{%} m"; the two write to different Hands members.
		/// </summary>
		[LogicGroupAttribute("Interactivity", "Интерактивтілік", null, null, null, null, null, null, "互動性", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "상호작용", null, null, null, null, null, null, "Интерактивность", null, null, null, null, null, null, null, null, null, null, null)]
		[VariableAttribute("hand collider radius", null, null, null, null, null, null, null, "手部的碰撞器半徑", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "손 콜라이더 반지름", null, null, null, null, null, null, "радиус коллайдера рук", null, null, null, null, null, null, null, null, null, null, null)]
		[Obsolete]
		[ArgsFormatAttribute("{%} sm", null, null, null, null, null, null, null, "{%} cm", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "{%} cm", null, null, null, null, null, null, "{%} см", null, null, null, null, null, null, null, null, null, null, null)]
		[SourceTypeContainerAttribute(typeof(float))]
		public dynamic HandsController_1_SetRadius
		{
			set
			{
				object __converted_value = default;
				// The validation target here is float, so the converted object must hold a float
				// for the later cast.
				if (!Validation.ValidateAndConvert(value, typeof(float), ref __converted_value))
				{
					Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, nameof(HandsController_1_SetRadius)));
					// On failure nothing is assigned to Hands.
					return;
				}

				// The value goes to Hands.SetRadius, wrapped by the same try-catch helper as the
				// other setters.
				DebugUtils.ExecuteActionWithTryCatch(() =>  Hands.SetRadius = (float)__converted_value, VarwinObjectDescriptor.gameObject);
			}
		}
		/// <summary>
		/// Labeled in meters and not marked Obsolete, this property writes to Hands.SetHandsRadius
		/// rather than SetRadius.
		/// </summary>
		[VariableAttribute("hand collider radius", "қол коллайдерінің радиусы", null, null, null, null, null, null, "手部的碰撞器半徑", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 손 충돌 반경", null, null, null, null, null, null, "радиус коллайдера рук", null, null, null, null, null, null, null, null, null, null, null)]
		[LogicGroupAttribute("Interactivity", "Интерактивтілік", null, null, null, null, null, null, "互動性", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "상호작용", null, null, null, null, null, null, "Интерактивность", null, null, null, null, null, null, null, null, null, null, null)]
		[SourceTypeContainerAttribute(typeof(float))]
		[ArgsFormatAttribute("{%} m", "{%} м", null, null, null, null, null, null, "{%} 米", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "{%} m", null, null, null, null, null, null, "{%} м", null, null, null, null, null, null, null, null, null, null, null)]
		public dynamic HandsController_1_SetHandsRadius
		{
			set
			{
				object __converted_value = default;
				if (!Validation.ValidateAndConvert(value, typeof(float), ref __converted_value))
				{
					Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, nameof(HandsController_1_SetHandsRadius)));
					return;
				}

				// No range check happens here, so a zero or negative float that passes validation
				// reaches Hands.SetHandsRadius as is.
				DebugUtils.ExecuteActionWithTryCatch(() =>  Hands.SetHandsRadius = (float)__converted_value, VarwinObjectDescriptor.gameObject);
			}
		}
	}
	
}

/*
 * Sets the player's pointer beam through three write-only properties: the starting width, the
 * ending width and the starting color. Each setter checks the incoming object with
 * Validation.ValidateAndConvert against the type named in its SourceTypeContainer attribute. If
 * the check passes, it assigns the converted value to BeamSettings inside
 * DebugUtils.ExecuteActionWithTryCatch, passing the descriptor's game object. If it fails, it logs
 * an error and leaves BeamSettings unchanged. The attributes carry the localized phrasing, logic
 * group and variable group for each property.
 */
using System;
using System.Diagnostics;
using UnityEngine;
using Varwin;
using Varwin.Data;
using Varwin.Data.ServerData;
using Varwin.PUN;
using Varwin.Public;
using Varwin.WWW;
using Object = System.Object;
namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
	public partial class PlayerWrapper : Wrapper
	{
		/// <summary>
		/// VariableGroup "PointerWidth" ties this property to EndWidth below. The two share the
		/// same ArgsFormat and LogicGroup text and differ only in their Variable label.
		/// </summary>
		[ArgsFormat("pointer beam width to {%} m", "көрсеткіш сәулесінің ені {%} м", null, null, null, null, null, null, "指向 {%} 米 的指針光束寬度", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "폭 {%} m", null, null, null, null, null, null, "ширина луча указки {%} м")]
		[LogicGroup("Interactivity", "Интерактивтілік", null, null, null, null, null, null, "互動性", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "상호작용", null, null, null, null, null, null, "Интерактивность")]
		[Variable("initial", "бастапқы", null, null, null, null, null, null, "起始寬度", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 포인터 빔 처음 부분", null, null, null, null, null, null, "начальная")]
		[VariableGroup("PointerWidth")]
		[SourceTypeContainer(typeof(float))]
		public object PointerSettings_0_BeginWidth
		{
			// There is no getter, so a value written here cannot be read back through this
			// property.
			set
			{
				// The converted value comes out as dynamic, so the float cast in the delegate sets
				// its runtime type before it is stored.
				if (Validation.ValidateAndConvert(value, typeof(float), out dynamic repackedValue))
				{
					DebugUtils.ExecuteActionWithTryCatch(() =>
					{
						BeamSettings.BeginWidth = (float) repackedValue;
					}, VarwinObjectDescriptor.gameObject);
				}
				else
				{
					// The property name passed as a string must match the property for the message
					// to name the right setter.
					UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "PointerSettings_0_BeginWidth"));
				}
				
			}

		}

		/// <summary>
		/// This follows the BeginWidth pattern but writes EndWidth, so either end of the beam can
		/// be set alone.
		/// </summary>
		[Variable("final", "соңғы", null, null, null, null, null, null, "最終寬度", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 포인터 빔 마지막 부분", null, null, null, null, null, null, "конечная")]
		[VariableGroup("PointerWidth")]
		[SourceTypeContainer(typeof(float))]
		[ArgsFormat("pointer beam width to {%} m", "көрсеткіш сәулесінің ені {%} м", null, null, null, null, null, null, "指向 {%} 米 的指針光束寬度", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "폭 {%} m", null, null, null, null, null, null, "ширина луча указки {%} м")]
		[LogicGroup("Interactivity", "Интерактивтілік", null, null, null, null, null, null, "互動性", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "상호작용", null, null, null, null, null, null, "Интерактивность")]
		public object PointerSettings_0_EndWidth
		{
			set
			{
				if (Validation.ValidateAndConvert(value, typeof(float), out dynamic repackedValue))
				{
					DebugUtils.ExecuteActionWithTryCatch(() =>
					{
						BeamSettings.EndWidth = (float) repackedValue;
					}, VarwinObjectDescriptor.gameObject);
				}
				else
				{
					UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "PointerSettings_0_EndWidth"));
				}
				
			}

		}

		/// <summary>
		/// The color counterpart is grouped under "PointerColor" rather than "PointerWidth".
		/// </summary>
		[ArgsFormat("pointer beam color to {%}", "көрсеткіш сәулесінің түсі {%}", null, null, null, null, null, null, "指向 {%} 的指針光束顏色", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "색상 {%}", null, null, null, null, null, null, "цвет луча указки {%}")]
		[LogicGroup("Interactivity", "Интерактивтілік", null, null, null, null, null, null, "互動性", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "상호작용", null, null, null, null, null, null, "Интерактивность")]
		[Variable("initial", "бастапқы", null, null, null, null, null, null, "起始寬度", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 포인터 빔 처음 부분", null, null, null, null, null, null, "начальный")]
		[VariableGroup("PointerColor")]
		[SourceTypeContainer(typeof(Color))]
		public object PointerSettings_0_BeginColor
		{
			set
			{
				// It validates against Color, matching its SourceTypeContainer, so a float
				// accepted by the width setters is not assumed to pass here.
				if (Validation.ValidateAndConvert(value, typeof(Color), out dynamic repackedValue))
				{
					DebugUtils.ExecuteActionWithTryCatch(() =>
					{
						BeamSettings.BeginColor = (Color) repackedValue;
					}, VarwinObjectDescriptor.gameObject);
				}
				else
				{
					UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "PointerSettings_0_BeginColor"));
				}
				
			}

		}

	}
}

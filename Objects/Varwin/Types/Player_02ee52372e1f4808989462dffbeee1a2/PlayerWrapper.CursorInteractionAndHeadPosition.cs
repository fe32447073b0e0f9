/*
 * Exposes four player settings to the logic editor as loosely typed properties, each forwarding to
 * the wrapped Player object. The three setters share one path: validate and convert the incoming
 * object to the enum named in the property's SourceTypeContainer attribute, log an error and stop
 * if that fails, otherwise assign the converted value through a try-catch helper tied to the
 * descriptor's game object. The setters are write-only and the head position is read-only, so the
 * editor can push values but not read back these settings.
 */
using UnityEngine;

using Varwin;
using Varwin.Core;
using Varwin.Data;
using Varwin.Data.ServerData;
using Varwin.WWW;
using Varwin.Models;
using Varwin.PlatformAdapter;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;
using Varwin.Public;

namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
	public partial class PlayerWrapper : Varwin.Public.Wrapper
	{
		/// <summary>
		/// The attribute arguments are one label per language slot, with null for slots that have
		/// no translation; the SourceTypeContainer type must match the enum the setter converts to,
		/// or valid editor values would fail validation.
		/// </summary>
		[LogicGroup("Interactivity", "Интерактивтілік", null, null, null, null, null, null, "互動性", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "상호작용", null, null, null, null, null, null, "Интерактивность")]
		[Variable("cursor visibility in Desktop-play mode", "курсорды Desktop режимінде көрсету", null, null, null, null, null, null, "桌面播放模式下的光標可見性", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이(가) 데스크톱 플레이 모드일 때 커서 보이기", null, null, null, null, null, null, "отображение курсора в режиме Desktop")]
		[SourceTypeContainer(typeof(Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.SwitchStateTypes))]
		public object CursorIsVisible
		{
			// A value that fails conversion only produces a log entry and leaves
			// Player.CursorIsVisible unchanged. The assignment runs inside
			// ExecuteActionWithTryCatch, so an exception thrown by the Player setter is caught
			// there rather than propagating into the caller's logic.
			set { if (!Validation.ValidateAndConvert(value, typeof(Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.SwitchStateTypes), out var convertedValue)) { Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "CursorIsVisible")); return; } else { DebugUtils.ExecuteActionWithTryCatch(() => { Player.CursorIsVisible = (Player.SwitchStateTypes) convertedValue; }, this.VarwinObjectDescriptor.gameObject); } }
		}

		/// <summary>
		/// Typed by AllowedStates, unlike the cursor property, which uses SwitchStateTypes, so the
		/// two accept different enum values.
		/// </summary>
		[LogicGroup("Rotation", "Айналу", null, null, null, null, null, null, "旋轉", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "회전", null, null, null, null, null, null, "Вращение")]
		[Variable("rotate camera with mouse in Desktop-play mode", "Desktop режимінде тінтуірдің көмегімен камераны бұру", null, null, null, null, null, null, "在桌面播放模式下用鼠標旋轉相機", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이(가) 데스크톱 플레이 모드일 때 마우스로 카메라 회전하기", null, null, null, null, null, null, "поворот камеры с помощью мыши в режиме Desktop")]
		[SourceTypeContainer(typeof(Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.AllowedStates))]
		public object IsMouseLookEnabled
		{
			// Same validate-then-assign pattern as CursorIsVisible. If validation fails, the
			// previous mouse-look state stays in effect.
			set { if (!Validation.ValidateAndConvert(value, typeof(Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.AllowedStates), out var convertedValue)) { Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "IsMouseLookEnabled")); return; } else { DebugUtils.ExecuteActionWithTryCatch(() => { Player.IsMouseLookEnabled = (Player.AllowedStates) convertedValue; }, this.VarwinObjectDescriptor.gameObject); } }
		}

		/// <summary>
		/// Grouped with the cursor setting under Interactivity even though it takes the same
		/// AllowedStates type as mouse look.
		/// </summary>
		[LogicGroup("Interactivity", "Интерактивтілік", null, null, null, null, null, null, "互動性", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "상호작용", null, null, null, null, null, null, "Интерактивность")]
		[SourceTypeContainer(typeof(Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.AllowedStates))]
		[Variable("interaction with object is", "объектілермен өзара әрекеттесу", null, null, null, null, null, null, "允許與物件互動", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "와 객체의 상호작용", null, null, null, null, null, null, "взаимодействие с объектами")]
		public object ObjectInteraction
		{
			// Converts to Player.AllowedStates and writes Player.ObjectInteraction only after
			// validation succeeds. A failed conversion logs an error naming "ObjectInteraction"
			// and returns without calling the Player.
			set { if (!Validation.ValidateAndConvert(value, typeof(Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.AllowedStates), out var convertedValue)) { Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "ObjectInteraction")); return; } else { DebugUtils.ExecuteActionWithTryCatch(() => { Player.ObjectInteraction = (Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.AllowedStates) convertedValue; }, this.VarwinObjectDescriptor.gameObject); } }
		}

		/// <summary>
		/// Read-only: the getter returns Player.HeadPosition boxed as an object, evaluated through
		/// ExecuteFunctionWithTryCatch with the descriptor's game object. The Vector3 in
		/// SourceTypeContainer tells the editor what type to expect.
		/// </summary>
		[LogicGroup("Motion", "Орын ауыстыру", null, null, null, null, null, null, "動作", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "움직임", null, null, null, null, null, null, "Перемещение")]
		[LogicTooltip("Returns the position of the player's head as a vector in world coordinates.", "Ойыншының басының орналасуын әлемдік координаттардағы вектор түрінде қайтарады.", null, null, null, null, null, null, "回傳玩家頭部的座標位置", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "세계좌표에서 플레이어의 머리 위치를 벡터 값으로 반환합니다", null, null, null, null, null, null, "возвращает положение головы игрока в виде вектора в мировых координатах.")]
		[Variable("head position", "бастың орналасуы", null, null, null, null, null, null, "頭部位置", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 머리 위치", null, null, null, null, null, null, "положение головы")]
		[SourceTypeContainer(typeof(UnityEngine.Vector3))]
		public object HeadPosition
		{ 			get { return DebugUtils.ExecuteFunctionWithTryCatch(() => { return Player.HeadPosition; }, this.VarwinObjectDescriptor.gameObject); } 		}

	}
}

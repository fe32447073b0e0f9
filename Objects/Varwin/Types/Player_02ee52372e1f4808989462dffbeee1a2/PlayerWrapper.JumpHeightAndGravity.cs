/*
 * Exposes three movement settings of the player component to the visual logic editor as untyped
 * object properties: jump height, standing height in desktop view, and a gravity mode. Each setter
 * first passes the incoming value to Validation.ValidateAndConvert, using the type named in the
 * property's SourceTypeContainer attribute. If that fails, it logs an error and leaves the player
 * unchanged; otherwise it casts the value and forwards it to the matching Player member. Both
 * reads and writes go through DebugUtils try-catch helpers that also receive the wrapper's
 * descriptor game object.
 */
using System;
using UnityEngine;
using Varwin;
using Varwin.Public;
using Varwin.WWW;
using Object = UnityEngine.Object;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;
using Varwin.ApiParameters;

namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
    public partial class PlayerWrapper : Wrapper
    {
            /// <summary>
            /// Puts the property in the same motion group as the other two members here; these
            /// attributes carry label text in several languages, with null filling the slots that
            /// have no text.
            /// </summary>
            [LogicGroup("Motion", "Орын ауыстыру",
                null, null, null, null, null, null,
                "動作",
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                "움직임",
                null, null, null, null, null, null,
                "Перемещение",
                null, null, null, null, null, null, null, null, null, null, null)]
            [Variable("jump height", "секіру биіктігі",
                null, null, null, null, null, null,
                "跳躍高度",
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                "도약 높이",
                null, null, null, null, null, null,
                "высота прыжка",
                null, null, null, null, null, null, null, null, null, null, null)]
            [ArgsFormat("{%} m", "{%} м",
                null, null, null, null, null, null,
                "{%} 米",
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                "{%} m",
                null, null, null, null, null, null,
                "{%} м",
                null, null, null, null, null, null, null, null, null, null, null)]
            [SourceTypeContainer(typeof(float))]
            [IgnoreLogicEditorGetter]
            public object JumpHeight
            {
                // The getter boxes Player.JumpHeight as object and runs the read through the
                // try-catch helper, together with the descriptor's game object.
                get => DebugUtils.ExecuteFunctionWithTryCatch(() => Player.JumpHeight, VarwinObjectDescriptor.gameObject);
            
                set
                {
                    // The property is typed object while SourceTypeContainer records float, so any
                    // input is converted here first and the cast below only runs on a converted
                    // value.
                    if (!Validation.ValidateAndConvert(value, typeof(float), out object converted))
                    {
                        // The message is built from this wrapper, the rejected value and the
                        // property name, so the log shows which setter refused which input.
                        Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "JumpHeight"));
                        // Returning early keeps the previous jump height instead of writing any
                        // default.
                        return;
                    }
                    // The cast sits inside the lambda, so it runs under the same try-catch as the
                    // assignment to Player.JumpHeight.
                    DebugUtils.ExecuteActionWithTryCatch(() => Player.JumpHeight = (float)converted, VarwinObjectDescriptor.gameObject);
                }
            }
        
            /// <summary>
            /// Shares the group, the metre format and the float container with JumpHeight; only the
            /// label and the target Player member differ.
            /// </summary>
            [LogicGroup("Motion", "Орын ауыстыру",
                null, null, null, null, null, null,
                "動作",
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                "움직임",
                null, null, null, null, null, null,
                "Перемещение",
                null, null, null, null, null, null, null, null, null, null, null)]
            [Variable("player height in Desktop view mode", "ДК-да қарау режиміндегі ойыншы биіктігі",
                null, null, null, null, null, null,
                "PC 视图模式下的玩家高度",
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                "의 데스트톱 보기 모드에서 플레이어의 키",
                null, null, null, null, null, null,
                "высота игрока в режиме просмотра на ПК",
                null, null, null, null, null, null, null, null, null, null, null)]
            [ArgsFormat("{%} m", "{%} м",
                null, null, null, null, null, null,
                "{%} 米",
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                "{%} m",
                null, null, null, null, null, null,
                "{%} м",
                null, null, null, null, null, null, null, null, null, null, null)]
            [SourceTypeContainer(typeof(float))]
            [IgnoreLogicEditorGetter]
            public object PlayerNormalHeight
            {
                // Mirrors the JumpHeight getter but reads Player.PlayerNormalHeight.
                get => DebugUtils.ExecuteFunctionWithTryCatch(() => Player.PlayerNormalHeight, VarwinObjectDescriptor.gameObject);
            
                set
                {
                    // Same contract as JumpHeight: input that cannot be converted to float logs an
                    // error naming "PlayerNormalHeight" and returns without touching the player.
                    if (!Validation.ValidateAndConvert(value, typeof(float), out object converted))
                    {
                        Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "PlayerNormalHeight"));
                        return;
                    }
                    DebugUtils.ExecuteActionWithTryCatch(() => Player.PlayerNormalHeight = (float)converted, VarwinObjectDescriptor.gameObject);
                }
            }
        
            /// <summary>
            /// This property has no getter, so the logic editor can assign a gravity mode through
            /// this wrapper but cannot read one back.
            /// </summary>
            [LogicGroup("Motion", "Орын ауыстыру",
                null, null, null, null, null, null,
                "動作",
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                "움직임",
                null, null, null, null, null, null,
                "Перемещение",
                null, null, null, null, null, null, null, null, null, null, null)]
            [LogicTooltip("Sets whether gravity affects the player.", "Ауырлық күшінің ойыншыға әсер ететін-етпейтінін анықтайды.",
                null, null, null, null, null, null,
                "設定玩家受重力影響",
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                "중력이 플레이어에 영향을 미치는지 설정합니다",
                null, null, null, null, null, null,
                "Задает, воздействует ли гравитация на игрока.",
                null, null, null, null, null, null, null, null, null, null, null)]
            [Variable("physical property", "физикалық қасиет",
                null, null, null, null, null, null,
                "物理屬性",
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                "물리적 특성",
                null, null, null, null, null, null,
                "физическое свойство",
                null, null, null, null, null, null, null, null, null, null, null)]
            [SourceTypeContainer(typeof(Player.Gravity))]
            public object GravitySetter
            {
                set
                {
                    // Validates against the nested Player.Gravity type instead of float, so only
                    // values convertible to that type reach the cast below.
                    if (!Validation.ValidateAndConvert(value, typeof(Player.Gravity), out object converted))
                    {
                        Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "GravitySetter"));
                        // On failure the player's gravity setting stays as it was.
                        return;
                    }
                    // Forwards the converted value to Player.GravitySetter inside the same
                    // try-catch helper the other setters use.
                    DebugUtils.ExecuteActionWithTryCatch(() => Player.GravitySetter = (Player.Gravity)converted, VarwinObjectDescriptor.gameObject);
                }
            }
    }
}

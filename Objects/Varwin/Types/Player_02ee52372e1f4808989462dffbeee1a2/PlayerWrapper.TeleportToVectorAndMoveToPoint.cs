/*
 * Exposes two player motion actions to a logic layer: an instant teleport to a point, and a move
 * to a point at a given speed. Each action takes dynamic arguments and checks and converts them
 * with Validation.ValidateAndConvert. If a check fails, it logs an error naming the method and the
 * argument's index; otherwise it forwards the converted values to Player. The teleport runs
 * through ExecuteActionWithTryCatch, while the move is a coroutine that yields the coroutine
 * Player returns. The attributes carry labels in several languages and place both actions in the
 * "Motion" group.
 */
#pragma warning disable
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Networking;
using VarwinUnityEvents;
using Varwin;
using Varwin.Public;
using Varwin.PlatformAdapter;
using Varwin.UI;
using Varwin.WWW;
using Varwin.Types;
using Object = UnityEngine.Object;
using Debug = UnityEngine.Debug;
using Random = UnityEngine.Random;
using static Varwin.DebugUtils;
namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
    public partial class PlayerWrapper : Wrapper
    {
        /// <summary>
        /// teleport to coordinates
        /// </summary>
        [Varwin.Public.LogicGroup("Motion", "Орын ауыстыру", null, null, null, null, null, null, "動作", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "움직임", null, null, null, null, null, null, "Перемещение", null, null, null, null, null, null, null, null, null, null, null, null), Varwin.Public.Action("teleport to coordinates", "координаттарға телепортациялану", null, null, null, null, null, null, "傳送至指定座標", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "을(를) 다음 좌표로 텔레포트", null, null, null, null, null, null, "телепортироваться к координатам", null, null, null, null, null, null, null, null, null, null, null, null)]
        public  void TeleportToVector([Varwin.Public.SourceTypeContainer(typeof(UnityEngine.Vector3))] dynamic targetVector) 
        {
            // The dynamic argument may hold a value that is not a Vector3. ValidateAndConvert
            // reports whether it can be converted and puts the result in proxy_targetVector, which
            // is used from here on instead of the raw argument.
            if (!Validation.ValidateAndConvert(targetVector, typeof(UnityEngine.Vector3), out dynamic proxy_targetVector))
            {
                // The 0 is the argument's position in the parameter list, so the logged message
                // refers to targetVector.
                Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, targetVector, "TeleportToVector", 0));
                
                // When the check fails, Player is never called and the player stays where it is.
                return;
            }
            
            // The cast back to Vector3 is needed because proxy_targetVector is typed dynamic.
            // Wrapping the call lets ExecuteActionWithTryCatch handle an exception from Player,
            // with this object's game object passed along.
            ExecuteActionWithTryCatch(() => Player.TeleportToVector(
                 (UnityEngine.Vector3) proxy_targetVector
            ), VarwinObjectDescriptor.gameObject);
        }
        
        /// <summary>
        /// move to coordinates
        /// </summary>
        [Varwin.Public.ArgsFormat("{%} at a speed of {%} m/s", "{%} м/с жылдамдығымен {%}", null, null, null, null, null, null, "{%}以每秒{%}公尺的速度", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "{%} 속도: {%} m/s", null, null, null, null, null, null, "{%} со скоростью {%} м/с", null, null, null, null, null, null, null, null, null, null, null, null), Varwin.Public.Action("move to coordinates", "координаттарға орын ауыстыру", null, null, null, null, null, null, "移動至指定座標", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이(가) 다음 좌표로 이동", null, null, null, null, null, null, "перемещаться к координатам", null, null, null, null, null, null, null, null, null, null, null, null), Varwin.Public.LogicGroup("Motion", "Орын ауыстыру", null, null, null, null, null, null, "動作", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "움직임", null, null, null, null, null, null, "Перемещение", null, null, null, null, null, null, null, null, null, null, null, null)]
        public  IEnumerator MoveToPointWithSpeed([Varwin.Public.SourceTypeContainer(typeof(UnityEngine.Vector3))] dynamic target, [Varwin.Public.SourceTypeContainer(typeof(float))] dynamic speed) 
        {
            // Target is checked before speed, so if both are invalid, only the target error is
            // logged.
            if (!Validation.ValidateAndConvert(target, typeof(UnityEngine.Vector3), out dynamic proxy_target))
            {
                Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, target, "MoveToPointWithSpeed", 0));
                
                // yield break ends the coroutine at once, so a caller waiting on it resumes
                // without any movement having started.
                yield break;
            }

            // Speed must convert to float. The index 1 in the error below marks it as the second
            // argument.
            if (!Validation.ValidateAndConvert(speed, typeof(float), out dynamic proxy_speed))
            {
                Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, speed, "MoveToPointWithSpeed", 1));
                
                yield break;
            }
            
            // The coroutine returned by Player is run through StartCoroutineWithTryCatch
            // and yielded, so this block waits until the move ends, and an exception inside it is
            // caught with this object's game object passed along.
            yield return StartCoroutineWithTryCatch(Player.MoveToPointWithSpeed(
                 (UnityEngine.Vector3) proxy_target,
                 (System.Single) proxy_speed
            ), VarwinObjectDescriptor.gameObject);
        }
        
    }
    
}

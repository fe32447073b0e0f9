#pragma warning disable CS1591
using VarwinCore.Attributes;
using Varwin;
using Varwin.Data.ServerData;
using Varwin.Public;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;
using UnityEngine;
using Varwin.WWW;
using VarwinCore;
using Varwin.PublicScripts;

namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
    public partial class PlayerWrapper : Wrapper
    {
        /// <summary>
        /// The argument format has two placeholders, and the handler receives two values, the hand
        /// and the wrapper. The sender caption names the player as the source of the event.
        /// </summary>
        [ArgsFormat("{%} with object {%}", "{%} объектімен {%}", null, null, null, null, null, null, "{%} 與對象 {%}", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "{%} 상호작용 할 객체 {%}", null, null, null, null, null, null, "{%} с объектом {%}", null, null, null, null, null, null, null, null, null, null, null)]
        [LogicGroup("Interactivity", "Интерактивтілік", null, null, null, null, null, null, "互動性", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "상호작용", null, null, null, null, null, null, "Интерактивность", null, null, null, null, null, null, null, null, null, null, null)]
        [LogicEvent("hand collided", "қол соқтығысты", null, null, null, null, null, null, "手部被碰撞", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "손이 충돌하였을 때", null, null, null, null, null, null, "рука столкнулась", null, null, null, null, null, null, null, null, null, null, null)]
        [EventCustomSender("player", "ойыншы", null, null, null, null, null, null, "玩家", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "플레이어", null, null, null, null, null, null, "игрок", null, null, null, null, null, null, null, null, null, null, null)]
        public event HandsController.HandCollided HandsController_1_AnyHandCollided;
        /// <summary>
        /// Called with the hand that collided and the wrapper of the object it hit; both are passed
        /// on unchanged, so a null wrapper reaches handlers as null.
        /// </summary>
        public void HandsController_1_AnyHandCollidedInvoke(Player.PlayerHand hand, Wrapper wrapperObject)
        {
            // The null-conditional call reads the delegate once, so with no subscribers nothing
            // happens and no NullReferenceException is thrown.
            HandsController_1_AnyHandCollided?.Invoke(hand, wrapperObject);
        }

        /// <summary>
        /// The enabled and disabled events share the ControllerState event group and the same
        /// handler type, which takes only the hand.
        /// </summary>
        [EventGroup("ControllerState")]
        [LogicGroup("Interactivity", "Интерактивтілік", null, null, null, null, null, null, "互動性", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "상호작용", null, null, null, null, null, null, "Интерактивность", null, null, null, null, null, null, null, null, null, null, null)]
        [LogicEvent("controller enabled", "контроллер қосылған", null, null, null, null, null, null, "控制器已啟用", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "컨트롤러 사용", null, null, null, null, null, null, "контроллер включен", null, null, null, null, null, null, null, null, null, null, null)]
        public event HandsController.ControllerStateHandler HandsController_1_ControllerEnabled;
        /// <summary>
        /// Raises the enabled event for the given hand; no state is kept here, so calling it twice
        /// raises the event twice.
        /// </summary>
        public void HandsController_1_ControllerEnabledInvoke(Player.PlayerHand hand)
        {
            HandsController_1_ControllerEnabled?.Invoke(hand);
        }

        [EventGroup("ControllerState")]
        [LogicGroup("Interactivity", "Интерактивтілік", null, null, null, null, null, null, "互動性", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "상호작용", null, null, null, null, null, null, "Интерактивность", null, null, null, null, null, null, null, null, null, null, null)]
        [LogicEvent("controller disabled", "контроллер өшірулі", null, null, null, null, null, null, "控制器停用", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "컨트롤러 비활성화", null, null, null, null, null, null, "контроллер выключен", null, null, null, null, null, null, null, null, null, null, null)]
        public event HandsController.ControllerStateHandler HandsController_1_ControllerDisabled;
        /// <summary>
        /// Works like the enabled invoker; nothing here checks that an enabled event came first, so
        /// the order of calls is left to the caller.
        /// </summary>
        public void HandsController_1_ControllerDisabledInvoke(Player.PlayerHand hand)
        {
            HandsController_1_ControllerDisabled?.Invoke(hand);
        }
    }
}
#pragma warning restore CS1591

/*
 * Exposes four yes-or-no checks on whether the player is holding objects, for use as Checker
 * blocks in visual logic. Each check forwards to the matching method on Player inside
 * DebugUtils.ExecuteFunctionWithTryCatch, tied to this object's game object. The three checks that
 * take a target object first pass it through Validation.ValidateAndConvert to obtain a Wrapper. If
 * that fails, they log an error and return false without asking Player. The attributes give each
 * block its localized labels and group.
 */
using Varwin;
using Varwin.Public;
using UnityEngine;

namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
    public partial class PlayerWrapper : Wrapper
    {
        /// <summary>
        /// The LogicGroup and Checker attributes supply labels in several languages, with null in
        /// the slots that have no text. This method has no CheckerGroup attribute, so it is not
        /// placed in the "Hold object" group that the three checks below share.
        /// </summary>
        [LogicGroup("Interactivity", "Интерактивтілік",
            null, null, null, null, null, null,
            "互動性",
            null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
            "상호작용",
            null, null, null, null, null, null,
            "Интерактивность",
            null, null, null, null, null, null, null, null, null, null, null)]
        [Checker("is holding any object", "қолында қандай да бір объект ұстап тұр",
            null, null, null, null, null, null,
            "持有任何物體",
            null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
            "이(가) 어떠한 객체를 들고 있다면",
            null, null, null, null, null, null,
            "держит в руках какой-нибудь объект",
            null, null, null, null, null, null, null, null, null, null, null)]
        public bool CheckHoldAnyObject()
        {
            // The call runs through ExecuteFunctionWithTryCatch with this object's game object, so
            // a failure inside Player is reported against this object instead of escaping
            // into the visual script.
            return DebugUtils.ExecuteFunctionWithTryCatch(() => Player.CheckHoldAnyObject(), VarwinObjectDescriptor.gameObject);
        }

        /// <summary>
        /// The "Hold object" group collects the any-hand, left-hand and right-hand checks. All
        /// three take a target object and follow the same validate-then-delegate steps.
        /// </summary>
        [CheckerGroup("Hold object")]
        [LogicGroup("Interactivity", "Интерактивтілік",
            null, null, null, null, null, null,
            "互動性",
            null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
            "상호작용",
            null, null, null, null, null, null,
            "Интерактивность",
            null, null, null, null, null, null, null, null, null, null, null)]
        [Checker("is holding in any hand", "қолдарының бірінде ұстап тұр",
            null, null, null, null, null, null,
            "任何一隻手都握著",
            null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
            "이(가) 다음 객체를 어떤 손에 들고 있다면",
            null, null, null, null, null, null,
            "держит в какой-либо из рук",
            null, null, null, null, null, null, null, null, null, null, null)]
        public bool CheckObjectInAnyHand([SourceTypeContainer(typeof(Wrapper))] object otherObject)
        {
            // The parameter is typed object, with SourceTypeContainer naming Wrapper as the
            // expected source. ValidateAndConvert both tests the value and produces the converted
            // value used in the call below.
            if (!Validation.ValidateAndConvert(otherObject, typeof(Wrapper), out var __converted_otherObject))
            {
            	// The error text is built from this wrapper, the rejected value, the method name
            	// and 0, the position of otherObject among the parameters.
            	Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, otherObject, "CheckObjectInAnyHand", 0));
            	// default for bool is false, so a rejected argument reads as "not holding" and
            	// Player is never called.
            	return default;
            }
            // The cast applies to the converted value, not to the raw otherObject, so any
            // conversion done during validation carries into the Player call.
            return DebugUtils.ExecuteFunctionWithTryCatch(() => Player.CheckObjectInAnyHand((Wrapper) __converted_otherObject), VarwinObjectDescriptor.gameObject);
        }

        /// <summary>
        /// This is the left-hand form of the any-hand check. Only the Player method it calls and
        /// the name in the error message differ.
        /// </summary>
        [Checker("is holding in left hand", "сол қолында ұстап тұр",
            null, null, null, null, null, null,
            "正在被左手拿取",
            null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
            "이(가) 다음 객체를 왼손에 들고 있다면",
            null, null, null, null, null, null,
            "держит в левой руке",
            null, null, null, null, null, null, null, null, null, null, null)]
        [CheckerGroup("Hold object")]
        [LogicGroup("Interactivity", "Интерактивтілік",
            null, null, null, null, null, null,
            "互動性",
            null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
            "상호작용",
            null, null, null, null, null, null,
            "Интерактивность",
            null, null, null, null, null, null, null, null, null, null, null)]
        public bool CheckObjectInLeftHand([SourceTypeContainer(typeof(Wrapper))] object otherObject)
        {
            // An argument that does not validate stops here, before Player is consulted.
            if (!Validation.ValidateAndConvert(otherObject, typeof(Wrapper), out var __converted_otherObject))
            {
            	// The method name passed here must match this method so the logged error points to
            	// the right block.
            	Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, otherObject, "CheckObjectInLeftHand", 0));
            	// A value that fails validation yields false, the same result as "not in left
            	// hand".
            	return default;
            }
            // Player decides which hand holds the object, and this wrapper adds only validation
            // and error capture.
            return DebugUtils.ExecuteFunctionWithTryCatch(() => Player.CheckObjectInLeftHand((Wrapper) __converted_otherObject), VarwinObjectDescriptor.gameObject);
        }

        /// <summary>
        /// This is the right-hand counterpart of the left-hand check, with the same structure.
        /// </summary>
        [Checker("is holding in right hand", "оң қолында ұстап тұр",
            null, null, null, null, null, null,
            "正在被右手拿取",
            null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
            "이(가) 다음 객체를 오른손에 들고 있다면",
            null, null, null, null, null, null,
            "держит в правой руке",
            null, null, null, null, null, null, null, null, null, null, null)]
        [CheckerGroup("Hold object")]
        [LogicGroup("Interactivity", "Интерактивтілік",
            null, null, null, null, null, null,
            "互動性",
            null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
            "상호작용",
            null, null, null, null, null, null,
            "Интерактивность",
            null, null, null, null, null, null, null, null, null, null, null)]
        public bool CheckObjectInRightHand([SourceTypeContainer(typeof(Wrapper))] object otherObject)
        {
            // Validation runs before any Player call, as in the other two target checks.
            if (!Validation.ValidateAndConvert(otherObject, typeof(Wrapper), out var __converted_otherObject))
            {
            	// Reports a validation failure under this method's name with argument position 0.
            	Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, otherObject, "CheckObjectInRightHand", 0));
            	// Returns false for a rejected argument instead of throwing.
            	return default;
            }
            // The converted Wrapper is passed to Player.CheckObjectInRightHand, and any failure
            // there is caught and reported against this object.
            return DebugUtils.ExecuteFunctionWithTryCatch(() => Player.CheckObjectInRightHand((Wrapper) __converted_otherObject), VarwinObjectDescriptor.gameObject);
        }
    }
}

/*
 * Exposes a TutorialBulb through attributed members with localized labels: a color variable, an
 * on-check and two actions in the State group. The constructor resolves the bulb and related
 * components once from the VarwinObjectDescriptor on the given GameObject and keeps them in
 * read-only fields. Each member forwards to the bulb through a DebugUtils helper, which is handed
 * the descriptor's GameObject along with the call.
 */
using UnityEngine;
using Varwin.Public;
using Varwin.Types.TutorialBulb_db12326f1dc545ebb78d6d5e29e2518b;
using System.Collections;
using System.Linq;

namespace Varwin.Types.TutorialBulb_db12326f1dc545ebb78d6d5e29e2518c
{
    public class TutorialBulbWrapper : Wrapper
    {
        public readonly VarwinObjectDescriptor VarwinObjectDescriptor;
        public readonly TutorialBulb BulbComponent;
        public readonly InteractableObjectBehaviour InteractableBehaviour;
        public readonly TutorialBulbNetwork NetworkSync;
        public readonly Unity.Netcode.NetworkObject NetworkEntity;

        public TutorialBulbWrapper(GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            // Takes the first VarwinObject on the descriptor's object or its children, inactive
            // ones included. The cast throws if that object is not a TutorialBulb.
            BulbComponent = (TutorialBulb) VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
            // These three lookups match descriptor components by registered name. A missing name
            // leaves the field null, and a match of another type makes the cast throw.
            InteractableBehaviour = (InteractableObjectBehaviour) VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "InteractableObjectBehaviour_0")?.Component;
            NetworkSync = (TutorialBulbNetwork) VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "TutorialBulbSync_0")?.Component;
            NetworkEntity = (Unity.Netcode.NetworkObject) VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "NetworkObject_0")?.Component;
        }

		[Variable("glow color", "жарық шығару түсі", null, null, null, null, null, null, "顏色", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 불빛 색", null, null, null, null, null, null, "цвет свечения", null, null, null, null, null, null, null, null, null, null, null)]
        [SourceTypeContainer(typeof(UnityEngine.Color))] public dynamic SetColor
        {
            get
            {
                // Returns the bulb's stored color, not a value read back from the Light.
                return DebugUtils.ExecuteFunctionWithTryCatch(() =>  BulbComponent.SetColor, VarwinObjectDescriptor.gameObject);
            }
            set
            {
		        // Incoming values can be of any type, so they are first checked and converted to
		        // Color. On success the bulb's setter stores the value and refreshes the light. On
		        // failure nothing is changed and an error naming SetColor is logged.
		        if (Validation.ValidateAndConvert(value, typeof(UnityEngine.Color), out dynamic __converted_value))
				{
		            DebugUtils.ExecuteActionWithTryCatch(() =>  BulbComponent.SetColor = __converted_value, VarwinObjectDescriptor.gameObject);
				}
				else
				{
					UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "SetColor"));
                }
            }
        }

        [Checker("is on at the moment", "қазіргі уақытта қосулы", null, null, null, null, null, null, "點亮中", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이(가) 켜져 있다면", null, null, null, null, null, null, "включена в данный момент", null, null, null, null, null, null, null, null, null, null, null)]
        public bool IsOn()
        {
            return DebugUtils.ExecuteFunctionWithTryCatch(() => BulbComponent.IsOn(), VarwinObjectDescriptor.gameObject);
        }

        [ActionGroup("State")]
        [Action("turn on", "қосу", null, null, null, null, null, null, "點亮", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "을(를) 켜기", null, null, null, null, null, null, "включить", null, null, null, null, null, null, null, null, null, null, null)]
        public IEnumerator SetStateOn()
        {
            // The bulb's coroutine sets the state and ends. On a networked server the new state
            // reaches clients on the next FixedUpdate poll.
            yield return DebugUtils.StartCoroutineWithTryCatch(BulbComponent.SetStateOn(), VarwinObjectDescriptor.gameObject);
        }

        [ActionGroup("State")]
        [Action("turn off", "өшіру", null, null, null, null, null, null, "熄滅", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "을(를) 끄기", null, null, null, null, null, null, "выключить", null, null, null, null, null, null, null, null, null, null, null)]
        public IEnumerator SetStateOff()
        {
            // Same flow as SetStateOn, setting the state to Off so Show disables the light.
            yield return DebugUtils.StartCoroutineWithTryCatch(BulbComponent.SetStateOff(), VarwinObjectDescriptor.gameObject);
        }
    }
}

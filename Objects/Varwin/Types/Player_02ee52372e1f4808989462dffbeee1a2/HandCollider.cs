/*
 * Forwards collisions and trigger entries to the parent hands controller with this transform and
 * the touched object's wrapper, ignoring null or NullWrapper wrappers.
 */
using UnityEngine;
using Varwin.Public;
using System;
using Varwin;
using Object = UnityEngine.Object; using Varwin.Registry;

namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2 {
 public class HandCollider : MonoBehaviour {
   public HandsController Hands;

   /// <summary>
   /// Unity runs Reset only in the editor, so Hands must already be assigned at runtime.
   /// </summary>
   void Reset() {
     Hands = GetComponentInParent<HandsController>();
   }

   void OnCollisionEnter(Collision other) {
     OnCollision(other.gameObject);
   }

   void OnTriggerEnter(Collider other) {
     OnCollision(other.gameObject);
   }

   void OnCollision(GameObject go) {
     var wrapper = go.GetWrapper();

     if (wrapper == null || wrapper is NullWrapper) return;

     Hands.OnCollision(transform, wrapper);
   }
 }
}

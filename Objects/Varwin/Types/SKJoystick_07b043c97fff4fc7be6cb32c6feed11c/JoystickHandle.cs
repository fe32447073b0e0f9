/*
 * Tracks whether this handle is held: IsGrabbed turns true on Varwin grab start and false on grab
 * end, for other code to read.
 */
using UnityEngine;
using Varwin;
using Varwin.Public;

namespace Varwin.Types.SKJoystick_07b043c97fff4fc7be6cb32c6feed11c
{
    public class JoystickHandle : MonoBehaviour, IGrabStartAware, IVarwinInputAware, IGrabEndAware
    {
        public bool IsGrabbed { get; set; } = false;

        public void OnGrabStart(GrabingContext context)
        {
            IsGrabbed = true;
        }
        public void OnGrabEnd()
        {
            IsGrabbed = false;
        }

      
    }
}

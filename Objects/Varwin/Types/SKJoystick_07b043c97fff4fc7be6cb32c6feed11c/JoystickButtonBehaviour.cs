/*
 * Turns Varwin use input into a pressed state: use start and use end both go through the Pressed
 * setter, which fires the animator's Press or Release trigger and then raises OnPress or
 * OnRelease.
 */
using UnityEngine;
using Varwin;
using Varwin.Public;

namespace Varwin.Types.SKJoystick_07b043c97fff4fc7be6cb32c6feed11c
{
    [RequireComponent(typeof(Collider), typeof(Animator))]
    public class JoystickButtonBehaviour : MonoBehaviour,IUseStartAware, IVarwinInputAware, IUseEndAware 
    {
        public delegate void ButtonEventHandler();
        
        public event ButtonEventHandler OnPress;
        public event ButtonEventHandler OnRelease;

        private Animator _anim;

        private bool _pressed;
        public bool Pressed
        {
            get {return _pressed;}
            set
            {
                // A set to the current value returns here, so a repeated use start fires no second
                // trigger or event.
                if (value == _pressed) return;
                
                _pressed = value;

                if(_pressed)
                {
                    _anim.SetTrigger("Press");
                    OnPress?.Invoke();
                }
                else
                {
                    _anim.SetTrigger("Release");
                    OnRelease?.Invoke();
                }
            }
        }
        
        void Start() 
        {
            // The Pressed setter calls _anim directly, so Pressed must not change before Start has
            // assigned it.
            _anim = GetComponent<Animator>();
        }

        void Update() { }

        public void OnUseStart(UsingContext context)
        {
            Pressed = true;
        }

        public void OnUseEnd()
        {
            Pressed = false;
        }

        
    }
}

/*
 * When the game mode or platform mode changes, switches a chosen component off and back on after
 * the frame ends, so that its enable-time behaviour runs again under the new mode.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Varwin;
using Varwin.Public;
using Varwin.UI;
using Varwin.Data.ServerData;
using Varwin.Data;
using Varwin.Models.Data;

namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
    public class SortingOrderFixer : MonoBehaviour, ISwitchModeSubscriber, ISwitchPlatformModeSubscriber
    {
        [SerializeField] private MonoBehaviour _targetComponent; 
        
        /// <summary>
        /// One instance is reused by every run of the coroutine.
        /// </summary>
        private readonly WaitForEndOfFrame _waitForEndOfFrame = new WaitForEndOfFrame();

        public void OnSwitchMode(GameMode newMode, GameMode oldMode)
        {
            StartCoroutine(FixSorterOrder());
        }
        public void OnSwitchPlatformMode(PlatformMode newPlatformMode, PlatformMode oldPlatformMode)
        {
            StartCoroutine(FixSorterOrder());
        }
        private IEnumerator FixSorterOrder()
        {
            // Disabling for one frame makes Unity call the component's OnDisable and then its
            // OnEnable.
            _targetComponent.enabled = false;
            yield return _waitForEndOfFrame;
            _targetComponent.enabled = true;
        }
    }
}

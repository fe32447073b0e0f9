/*
 * Shows a placeholder's model only in edit mode, also switching its sphere collider when the mode
 * changes, while a wrapper gathers the object, its descriptor and a network component from one
 * game object.
 */
using UnityEngine;
using Varwin;
using Varwin.Public;
using System.Linq;
using Unity.Netcode;

namespace Varwin.Types.VEmptyObject_c4fb24282d184af6b794d36116457969
{
    [ProtectComponent(typeof(Renderer))]
    public class VEmptyObject : VarwinObject,ISwitchModeSubscriber
    {
        SphereCollider _collider;

        public GameObject Model;

        void OnEnable()
        {
            // Matches the model to the current mode on each enable; the collider changes only on
            // mode switches.
            Model.SetActive(ProjectData.GameMode == GameMode.Edit);
        }
        
        /// <summary>
        /// Caches the lookup, and repeats it while the cached collider is missing or destroyed.
        /// </summary>
        public SphereCollider Collider => _collider ? _collider : _collider = gameObject.GetComponent<SphereCollider>();

        public void OnSwitchMode(GameMode newMode, GameMode oldMode)
        {
            var appModeIsEdit = newMode == GameMode.Edit;
            Collider.enabled = appModeIsEdit;
            Model.SetActive(appModeIsEdit);
        }
    }
    
    public class VEmptyObjectWrapper : Wrapper
    {
    	public readonly VarwinObjectDescriptor VarwinObjectDescriptor;
    	public readonly NetworkObject NetworkObject_0;
    	public readonly VEmptyObject VEmptyObject; 
    
    	public VEmptyObjectWrapper(GameObject gameObject) : base(gameObject)
    	{
    		VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
    		// Includes inactive children.
    		VEmptyObject = (VEmptyObject)VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
    		// Null if no component entry has this name.
    		NetworkObject_0 = (NetworkObject)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "NetworkObject_0")?.Component;
    	}
    }
}

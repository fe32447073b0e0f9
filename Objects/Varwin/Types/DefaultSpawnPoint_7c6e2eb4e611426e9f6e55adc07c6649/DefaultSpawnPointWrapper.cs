/*
 * Wraps a spawn-point GameObject, resolving its descriptor, SpawnPoint and VarwinObject once in
 * the constructor into read-only typed fields.
 */
using System.Linq;
using UnityEngine;
using Varwin.Public;

namespace Varwin.Types.DefaultSpawnPoint_7c6e2eb4e611426e9f6e55adc07c6649
{
    public class DefaultSpawnPointWrapper : Wrapper
    {
        public readonly VarwinObjectDescriptor VarwinObjectDescriptor;
        public readonly Varwin.Public.SpawnPoint SpawnPoint_0;
		public readonly Varwin.Public.VarwinObject VarwinObject_0;
        
        public DefaultSpawnPointWrapper(GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            // Looks up the entry registered as "SpawnPoint_0"; no match leaves the field null,
            // while a non-SpawnPoint match makes the cast throw.
            SpawnPoint_0 = (Varwin.Public.SpawnPoint)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "SpawnPoint_0")?.Component;
			// Passing true also searches inactive children.
			VarwinObject_0 = VarwinObjectDescriptor.GetComponentInChildren<Varwin.Public.VarwinObject>(true);
        }
		
    }
}

/*
 * Wraps a game object by resolving, once in the constructor, its descriptor and two components
 * into readonly fields for later use.
 */
using System.Linq;
using Varwin.Public;
using Varwin;
using Unity.Netcode;
using UnityEngine;
namespace Varwin.Types.VHexagon_4b1b96b92dae43758fafed386c338323
{
    public class VHexagonWrapper : Wrapper
    {
        public readonly VarwinObjectDescriptor VarwinObjectDescriptor;
        public readonly Varwin.Public.VarwinObject VarwinObject_0;
        public readonly NetworkObject NetworkObject_0;
        
        public VHexagonWrapper(GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            // Passing true lets the search include inactive children.
            VarwinObject_0 = VarwinObjectDescriptor.GetComponentInChildren<Varwin.Public.VarwinObject>(true);
            // The field stays null when no entry has this name; a direct cast throws if the
            // matching entry holds another component type.
            NetworkObject_0 = (NetworkObject) VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "NetworkObject_0")?.Component;
        }
    }
}

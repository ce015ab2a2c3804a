/*
 * Builds a typed wrapper around a basketball game object. The constructor reads the object's
 * descriptor first, then uses it to cache the VarwinObject child and two components picked by
 * their registered names.
 */
using System;
using System.Linq;
using Varwin;
using Varwin.Public;
using UnityEngine;

namespace Varwin.Types.Basketball_d59bbfc8fd8c4cb58731078aa25d9638
{
    [ProtectComponent(typeof(Renderer))]
    public class Basketball: MonoBehaviour
	{
	}
	
	public class BasketballWrapper: Wrapper
	{
	    public readonly VarwinObjectDescriptor VarwinObjectDescriptor;
    /// <summary>
    /// Interactable Object на модели "Basketball"
    /// </summary>
    public readonly VarwinObject VarwinObject_0;
    /// <summary>
    /// Interact на модели "Basketball"
    /// </summary>
    public readonly InteractableObjectBehaviour InteractableObjectBehaviour_0;
    public readonly Basketball Basketball_0;
    public BasketballWrapper(GameObject gameObject) : base(gameObject)
        {
            // The game object must carry this descriptor, since each later lookup goes through it.
            VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            // Passing true also finds the component on inactive children.
            VarwinObject_0 = VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
            // If no entry has this name, the null-conditional yields null and the field stays
            // null.
            InteractableObjectBehaviour_0 = (InteractableObjectBehaviour)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name=="InteractableObjectBehaviour_0")?.Component;
            Basketball_0 = (Basketball)VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name=="Basketball_0")?.Component;
        }
	}
}

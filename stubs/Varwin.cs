// Stand-in for Varwin's runtime that scene logic and objects are built on: the members that the project's
// files call, written from their callers. Not Varwin's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using UnityEngine;

namespace Varwin
{
    public abstract class SceneLogic : MonoBehaviour
    {
        public Collection Collection { get; internal set; }

        protected virtual IEnumerator PrepareScene()
        {
            yield break;
        }

        protected virtual void Setup()
        {
        }

        protected virtual void Events()
        {
        }

        protected virtual void OnPlatformModeChangedToVr()
        {
        }

        protected virtual void OnPlatformModeChangedToDesktop()
        {
        }

        internal IEnumerator Run()
        {
            yield return StartCoroutine(PrepareScene());
            Setup();
            Events();
        }
    }

    public class Wrapper
    {
        private readonly GameObject gameObject;

        public Wrapper(GameObject gameObject)
        {
            this.gameObject = gameObject;
        }

        public GameObject GetGameObject() => gameObject;

        public T GetBehaviour<T>() => gameObject.GetComponent<T>();

        public override string ToString()
        {
            var physics = GetBehaviour<Core.Behaviours.ConstructorLib.PhysicsBehaviour>();
            return $"{GetType().Name} at {gameObject.transform.position}, scale {gameObject.transform.localScale}, "
                   + $"kinematic {physics.KinematicSetter}, obstacle {physics.ObstacleSetter}";
        }
    }

    public class Collection
    {
        private readonly IDictionary<int, Wrapper> objects;

        public Collection(IDictionary<int, Wrapper> objects)
        {
            this.objects = objects;
        }

        public Wrapper Get(int id) => objects.TryGetValue(id, out var wrapper) ? wrapper : null;
    }

    public static class LogicUtils
    {
        /// <summary>Subscribes the logic's handler to the source's event: raising it starts the handler as a coroutine of the logic.</summary>
        public static void AddEventHandler(SceneLogic logic, object source, string eventName, string handlerName)
        {
            var eventInfo = source.GetType().GetEvent(eventName)
                            ?? throw new MissingMemberException(source.GetType().Name, eventName);
            var handler = logic.GetType().GetMethod(handlerName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                          ?? throw new MissingMethodException(logic.GetType().Name, handlerName);
            var parameters = eventInfo.EventHandlerType.GetMethod("Invoke").GetParameters()
                .Select(parameter => Expression.Parameter(parameter.ParameterType)).ToArray();
            var routine = Expression.Call(Expression.Constant(logic), handler, parameters);
            var start = Expression.Call(Expression.Constant(logic), typeof(MonoBehaviour).GetMethod("StartCoroutine"), routine);
            eventInfo.AddEventHandler(source, Expression.Lambda(eventInfo.EventHandlerType, start, parameters).Compile());
        }
    }

    public interface IBlocklyLogger
    {
        void Log(string blockId);
    }

    public class BlocklyLogger : IBlocklyLogger
    {
        public string Block { get; private set; }

        public static IBlocklyLogger EnterScope(string blockId) => new BlocklyLogger { Block = blockId };

        public static void ExitScope(IBlocklyLogger logger)
        {
        }

        public void Log(string blockId) => Block = blockId;
    }

    public static class DynamicCast
    {
        public static Vector3 ConvertToVector3(double x, double y, double z) => new Vector3((float)x, (float)y, (float)z);
    }

    public static class DynamicValueDictionary
    {
        /// <summary>The enum value named "Type.Full.Name.Value", nested types written with dots.</summary>
        public static dynamic Get(string name)
        {
            var dot = name.LastIndexOf('.');
            var type = typeof(DynamicValueDictionary).Assembly.GetTypes().First(t => t.FullName.Replace('+', '.') == name[..dot]);
            return Enum.Parse(type, name[(dot + 1)..]);
        }
    }

    public static class Random
    {
    }
}

namespace Varwin.Public
{
    public class VarwinObjectDescriptor : MonoBehaviour
    {
        public readonly List<ComponentReference> Components = new List<ComponentReference>();
    }

    public class ComponentReference
    {
        public string Name;
        public Component Component;
    }

    public class VarwinObject : MonoBehaviour
    {
    }

    public class InteractableObjectBehaviour : MonoBehaviour
    {
    }

    public class ProtectComponentAttribute : Attribute
    {
        public ProtectComponentAttribute(Type type)
        {
        }
    }
}

// Namespaces that the project's files only import.
namespace Varwin.Core.ArticyTest { }
namespace Varwin.Core.Logic.ZeroApi.DataObjects { }
namespace Varwin.Core.Behaviours.Helper { }
namespace Varwin.Core.Utils { }
namespace Varwin.PUN { }
namespace Varwin.Presets { }
namespace Varwin.UI { }
namespace Varwin.Data.ServerData { }
namespace Varwin.PlatformAdapter { }
namespace Varwin.WWW { }
namespace Varwin.Log { }
namespace Varwin.XR { }
namespace Varwin.ThirdParty.GifzTechnologies.GIFPlayerForUnity.Scripts { }
namespace VarwinInternal.VarwinCore { }
namespace Valve.VR.InteractionSystem { }
namespace Wizard.AI { }
namespace UnityEngine.AI { }
namespace UnityEngine.Serialization { }
namespace UnityEngine.Android { }
namespace UnityEngine.SceneManagement { }
namespace GifzTechnologies.GIFPlayerForUnity { }

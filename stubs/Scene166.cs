// Stand-in for scene 166 as Varwin keeps and loads it, and for Varwin's part of handing a person's actions
// to it: builds the scene's objects by id, starts LogicOfScene166 on them, raises actions, runs the frames.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Unity.Netcode;
using UnityEngine;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Public;
using Varwin.Types;
using Varwin.Types.Basketball_d59bbfc8fd8c4cb58731078aa25d9638;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;
using Varwin.Types.VHexagon_4b1b96b92dae43758fafed386c338323;

namespace Varwin
{
    public class Scene166
    {
        /// <summary>The most scene time, in seconds, that the frames run for after one action.</summary>
        public const float ActionSeconds = 60;

        private static readonly object Hand = "hand";

        public readonly SortedDictionary<int, Wrapper> Objects = new SortedDictionary<int, Wrapper>();

        public Scene166()
        {
            Frames.Clear();
            Add(gameObject => new PlayerWrapper(gameObject), 2);
            Add(gameObject => new VarwinBot(gameObject), 6);
            Add(gameObject => new ButtonWrapper(gameObject), 12, 17, 22, 24, 33, 49, 72, 74, 76, 77, 106, 173);
            Add(gameObject => new VehicleWrapper(gameObject), 13);
            Add(gameObject => new GamepadWrapper(gameObject), 14);
            Add(gameObject => new LampWrapper(gameObject), 16, 25, 82, 84, 86);
            Add(gameObject => new MediaPlayerWrapper(gameObject, 3), 35);
            Add(gameObject => new SoundWrapper(gameObject), 93, 100, 105);
            Add(Basketball, 18, 36, 90, 91, 95, 97, 99, 155, 156, 157, 158, 159, 160, 170, 171, 172);
            Add(VHexagon, 79, 118, 174);
            Add(gameObject => new Wrapper(gameObject), 11, 15, 20, 26, 27, 28, 30, 32, 50, 51, 52, 81, 87, 92, 101, 103, 104);
            Logic = new GameObject().AddComponent<LogicOfScene166>();
            Logic.Collection = new Collection(Objects);
            Logic.StartCoroutine(Logic.Run());
            Frames.Run(ActionSeconds);
        }

        public LogicOfScene166 Logic { get; }

        /// <summary>How many handlers are subscribed to the events of the scene's objects.</summary>
        public int Subscriptions => Objects.Values.SelectMany(Sources)
            .Sum(source => source.GetType().GetEvents().Sum(e => Subscribers(source, e.Name)?.GetInvocationList().Length ?? 0));

        /// <summary>A person's action: raises the object's event, then runs the frames until nothing is left moving.</summary>
        public void Act(int id, string eventName)
        {
            var wrapper = Logic.Collection.Get(id) ?? throw new ArgumentException($"scene 166 has no object {id}");
            var (source, raised) = Sources(wrapper).Select(s => (s, s.GetType().GetEvent(eventName))).FirstOrDefault(pair => pair.Item2 != null);
            if (raised == null)
                throw new ArgumentException($"object {id} ({wrapper.GetType().Name}) has no event {eventName}");
            var parameters = raised.EventHandlerType.GetMethod("Invoke").GetParameters();
            Subscribers(source, eventName)?.DynamicInvoke(parameters.Select(p => p.ParameterType == typeof(object) ? Hand : wrapper).ToArray());
            Frames.Run(ActionSeconds);
        }

        // Touch and grab events are on the object's InteractionBehaviour, the others on its wrapper.
        private static object[] Sources(Wrapper wrapper) => new object[] { wrapper, wrapper.GetBehaviour<InteractionBehaviour>() };

        private static Delegate Subscribers(object source, string eventName) =>
            (Delegate)source.GetType().GetField(eventName, BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(source);

        // Object N starts at (N, 0, 0) with the four behaviours that every object has.
        private void Add(Func<GameObject, Wrapper> wrap, params int[] ids)
        {
            foreach (var id in ids)
            {
                var gameObject = new GameObject();
                gameObject.transform.position = new Vector3(id, 0, 0);
                gameObject.AddComponent<MotionBehaviour>();
                gameObject.AddComponent<InteractionBehaviour>();
                gameObject.AddComponent<PhysicsBehaviour>();
                gameObject.AddComponent<ScaleBehaviour>();
                Objects.Add(id, wrap(gameObject));
            }
        }

        // The project's own objects, built as their prefabs are: a VarwinObject, and a descriptor that lists the parts.
        private static Wrapper Basketball(GameObject gameObject)
        {
            var descriptor = Describe(gameObject);
            descriptor.Components.Add(new ComponentReference { Name = "InteractableObjectBehaviour_0", Component = gameObject.AddComponent<InteractableObjectBehaviour>() });
            descriptor.Components.Add(new ComponentReference { Name = "Basketball_0", Component = gameObject.AddComponent<Basketball>() });
            return new BasketballWrapper(gameObject);
        }

        private static Wrapper VHexagon(GameObject gameObject)
        {
            Describe(gameObject).Components.Add(new ComponentReference { Name = "NetworkObject_0", Component = gameObject.AddComponent<NetworkObject>() });
            return new VHexagonWrapper(gameObject);
        }

        private static VarwinObjectDescriptor Describe(GameObject gameObject)
        {
            gameObject.AddComponent<VarwinObject>();
            return gameObject.AddComponent<VarwinObjectDescriptor>();
        }
    }
}

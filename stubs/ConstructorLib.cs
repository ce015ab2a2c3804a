// Stand-in for Varwin's behaviours that every object of a scene has (motion, interaction, physics, scale):
// the members that the project's files call, written from their callers. Not Varwin's code.
using System;
using System.Collections;
using UnityEngine;

namespace Varwin.Core.Behaviours.ConstructorLib
{
    public class MotionBehaviour : MonoBehaviour
    {
        public enum Axis
        {
            X,
            Y,
            Z
        }

        public void SetPosition(Vector3 position) => transform.position = position;

        public void TeleportTo(Wrapper target) => SetPosition(target.GetGameObject().transform.position);

        public IEnumerator MoveByAxisAtDistance(Axis axis, float distance, float speed)
        {
            var end = transform.position + Direction(axis) * distance;
            return MoveTo(() => end, speed);
        }

        public IEnumerator MoveToObjectAtSpeed(Wrapper target, float speed) =>
            MoveTo(() => target.GetGameObject().transform.position, speed);

        public void MoveByAxisWithSpeed(Axis axis, float speed) => StartCoroutine(KeepMoving(Direction(axis) * speed));

        private IEnumerator MoveTo(Func<Vector3> target, float speed)
        {
            while ((transform.position = Vector3.MoveTowards(transform.position, target(), speed * Time.deltaTime)) != target())
                yield return null;
        }

        private IEnumerator KeepMoving(Vector3 velocity)
        {
            while (true)
            {
                transform.position += velocity * Time.deltaTime;
                yield return null;
            }
        }

        private static Vector3 Direction(Axis axis) =>
            new Vector3(axis == Axis.X ? 1 : 0, axis == Axis.Y ? 1 : 0, axis == Axis.Z ? 1 : 0);
    }

    // Its events are raised by the host when a person touches or grabs the object.
#pragma warning disable CS0067
    public class InteractionBehaviour : MonoBehaviour
    {
        public event Action<Wrapper> OnObjectTouched;
        public event Action<Wrapper> OnObjectNotTouched;
        public event Action<object, Wrapper> OnObjectGrabbed;
        public event Action<object, Wrapper> OnObjectUnGrabbed;
    }

    public class PhysicsBehaviour : MonoBehaviour
    {
        public enum Kinematic
        {
            On,
            Off
        }

        public enum Obstacle
        {
            On,
            Off
        }

        public Kinematic KinematicSetter { get; set; } = Kinematic.Off;

        public Obstacle ObstacleSetter { get; set; } = Obstacle.Off;
    }

    public class ScaleBehaviour : MonoBehaviour
    {
        public void SetScale(Vector3 scale) => transform.localScale = scale;

        public IEnumerator ScaleUpToForTime(Vector3 scale, float seconds)
        {
            var from = transform.localScale;
            for (var time = 0f; time < seconds; time += Time.deltaTime)
            {
                transform.localScale = Vector3.Lerp(from, scale, (time + Time.deltaTime) / seconds);
                yield return null;
            }
        }
    }
}

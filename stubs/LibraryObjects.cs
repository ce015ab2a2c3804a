// Stand-ins for the Varwin library objects of scene 166 (player, bot, button, vehicle, gamepad, lamp, media
// player, sound): each a small wrapper with the members that the scene's logic calls on it. Not Varwin's code.
using System;
using System.Collections;
using UnityEngine;
using Varwin.Core.Behaviours.ConstructorLib;

namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
    public class Player : MonoBehaviour
    {
        public enum Gravity
        {
            GravityOn,
            GravityOff
        }
    }

    public class PlayerWrapper : Wrapper
    {
        public PlayerWrapper(GameObject gameObject) : base(gameObject)
        {
        }

        public Player.Gravity GravitySetter { get; set; } = Player.Gravity.GravityOn;

        public void TeleportToObject(Wrapper target) => GetBehaviour<MotionBehaviour>().TeleportTo(target);

        public override string ToString() => base.ToString() + $", gravity {GravitySetter}";
    }
}

namespace Varwin.Public
{
    public class VarwinBot : Wrapper
    {
        public enum MovementPace
        {
            Walk,
            Run
        }

        public VarwinBot(GameObject gameObject) : base(gameObject)
        {
        }

        public event Action<Wrapper, Wrapper> VarwinBot_bdf38dd8_BotTargetReached;

        public string Said { get; private set; }

        public void VarwinBot_bdf38dd8_SayText(string text) => Said = text;

        public void VarwinBot_bdf38dd8_MoveTowardsObject(MovementPace pace, Wrapper target) =>
            GetBehaviour<MotionBehaviour>().StartCoroutine(MoveTowards(pace == MovementPace.Run ? 3 : 1.2f, target));

        private IEnumerator MoveTowards(float speed, Wrapper target)
        {
            var motion = GetBehaviour<MotionBehaviour>();
            yield return motion.StartCoroutine(motion.MoveToObjectAtSpeed(target, speed));
            VarwinBot_bdf38dd8_BotTargetReached?.Invoke(target, this);
        }

        public override string ToString() => base.ToString() + $", said «{Said}»";
    }
}

namespace Varwin.Types
{
    // The events of buttons and of the gamepad are raised by the host when a person presses or lets go.
#pragma warning disable CS0067
    public class ButtonWrapper : Wrapper
    {
        public ButtonWrapper(GameObject gameObject) : base(gameObject)
        {
        }

        public event Action<Wrapper> ButtonPressed;
        public event Action<Wrapper> ButtonReleased;
    }

    public class VehicleWrapper : Wrapper
    {
        private float forwardBackward;
        private float rightLeft;
        private bool driving;

        public VehicleWrapper(GameObject gameObject) : base(gameObject)
        {
        }

        public float ForwardBackward
        {
            get => forwardBackward;
            set
            {
                forwardBackward = value;
                Drive();
            }
        }

        public float RightLeft
        {
            get => rightLeft;
            set
            {
                rightLeft = value;
                Drive();
            }
        }

        private void Drive()
        {
            if (!driving)
                GetBehaviour<MotionBehaviour>().StartCoroutine(Driving());
        }

        // Drives along its Z and X axes each frame while a speed is set.
        private IEnumerator Driving()
        {
            driving = true;
            while (forwardBackward != 0 || rightLeft != 0)
            {
                GetGameObject().transform.position += new Vector3(rightLeft, 0, forwardBackward) * Time.deltaTime;
                yield return null;
            }
            driving = false;
        }

        public override string ToString() => base.ToString() + $", forward {forwardBackward}, right {rightLeft}";
    }

    public class GamepadWrapper : Wrapper
    {
        public GamepadWrapper(GameObject gameObject) : base(gameObject)
        {
        }

        public event Action<Wrapper> OnYellowButtonPress;
        public event Action<Wrapper> OnYellowButtonRelease;
        public event Action<Wrapper> OnGreenButtonPress;
        public event Action<Wrapper> OnGreenButtonRelease;
        public event Action<Wrapper> OnRedButtonPress;
        public event Action<Wrapper> OnRedButtonRelease;
        public event Action<Wrapper> OnBlueButtonPress;
        public event Action<Wrapper> OnBlueButtonRelease;
    }

    public class LampWrapper : Wrapper
    {
        public LampWrapper(GameObject gameObject) : base(gameObject)
        {
        }

        public bool On { get; private set; }

        public Color SetColor { get; set; } = new Color(1, 1, 1, 1);

        public IEnumerator SetStateOn()
        {
            On = true;
            yield break;
        }

        public IEnumerator SetStateOff()
        {
            On = false;
            yield break;
        }

        public override string ToString() => base.ToString() + $", lamp {(On ? "on" : "off")}, colour {SetColor}";
    }

    public class MediaPlayerWrapper : Wrapper
    {
        private readonly float clipSeconds;

        public MediaPlayerWrapper(GameObject gameObject, float clipSeconds) : base(gameObject)
        {
            this.clipSeconds = clipSeconds;
        }

        public event Action<Wrapper> OnComplete;

        public bool Playing { get; private set; }

        public float VolumeSetter { get; set; } = 1;

        // Loading takes a frame; then the clip plays on, and OnComplete is raised at its end.
        public IEnumerator LoadAndPlay()
        {
            yield return null;
            GetBehaviour<MotionBehaviour>().StartCoroutine(Play());
        }

        private IEnumerator Play()
        {
            Playing = true;
            for (var time = 0f; time < clipSeconds; time += Time.deltaTime)
                yield return null;
            Playing = false;
            OnComplete?.Invoke(this);
        }

        public override string ToString() => base.ToString() + $", {(Playing ? "playing" : "stopped")}, volume {VolumeSetter}";
    }

    public class SoundWrapper : Wrapper
    {
        public SoundWrapper(GameObject gameObject) : base(gameObject)
        {
        }

        public int Plays { get; private set; }

        public void Play() => Plays++;

        public override string ToString() => base.ToString() + $", played {Plays} times";
    }
}

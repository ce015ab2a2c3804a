// The jobs of scene 166, each run as the example runs it: the scene is loaded, then a person's actions are handed to it.
// The scene's frame loop is one for the process, so these tests stay in one class, which xunit runs in order.
using System;
using System.Linq;
using Varwin;
using Varwin.Public;
using Varwin.Types;
using Varwin.Types.Basketball_d59bbfc8fd8c4cb58731078aa25d9638;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;
using Varwin.Types.VHexagon_4b1b96b92dae43758fafed386c338323;
using Xunit;
using static Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour;

public class Scene166Tests
{
    private const string Basket = "(16.85, -59.07, 14.13)";
    private const string Shelf = "(-18.84, 1.64, 88.37)";

    /// <summary>
    /// xunit builds a new instance of this class for every test, so each test gets a freshly loaded
    /// scene whose objects start where Add puts them: object N at (N, 0, 0).
    /// </summary>
    private readonly Scene166 scene = new Scene166();

    /// <summary>
    /// Positions are compared as the text that Vector3 prints, to two decimals, so small float
    /// drift from frame-by-frame motion does not fail a test.
    /// </summary>
    private string At(int id) => scene.Objects[id].GetGameObject().transform.position.ToString();

    /// <summary>
    /// A wrong T throws InvalidCastException, which fails the test rather than letting it read the
    /// wrong object.
    /// </summary>
    private T Get<T>(int id) where T : Wrapper => (T)scene.Objects[id];

    [Fact]
    public void TheSceneStartsAndBindsEverySubscription()
    {
        // 51 counts every handler on the events of all wrappers and of their InteractionBehaviours
        // once loading has run, so each handler that the logic does not bind lowers it. Objects 36
        // and 118 check that Add used the project's own builders for them.
        Assert.Equal(51, scene.Subscriptions);
        Assert.IsType<BasketballWrapper>(scene.Objects[36]);
        Assert.IsType<VHexagonWrapper>(scene.Objects[118]);
    }

    [Fact]
    public void WhatIsGrabbedIsCollected()
    {
        // Each grab must land the ball at Basket, and sound 93 must play once per grab, three
        // times in all.
        foreach (var id in new[] { 36, 18, 90 })
        {
            scene.Act(id, "OnObjectGrabbed");
            Assert.Equal(Basket, At(id));
        }
        Assert.Equal(3, Get<SoundWrapper>(93).Plays);

        scene.Act(36, "OnObjectUnGrabbed");
        Assert.Equal(Basket, At(36));
        // Object 92 starts at y 0, and -600 is -10 × ActionSeconds, so it is expected to have gone
        // down 10 a second for the whole 60 seconds of frames. The range allows one unit below
        // that.
        Assert.InRange(scene.Objects[92].GetGameObject().transform.position.y, -10 * Scene166.ActionSeconds - 1, -10 * Scene166.ActionSeconds);
    }

    [Fact]
    public void OneThingBringsTheNext()
    {
        // Un-grabbing each item must bring the next one to Shelf. The loop stops one short, so 173
        // is checked only as the last item brought and is never un-grabbed: nine actions in all.
        var chain = new[] { 160, 157, 159, 155, 156, 158, 172, 171, 170, 173 };
        for (var i = 0; i + 1 < chain.Length; i++)
        {
            scene.Act(chain[i], "OnObjectUnGrabbed");
            Assert.Equal(Shelf, At(chain[i + 1]));
        }
    }

    [Fact]
    public void Touching91MovesTheThreeInTurn()
    {
        scene.Act(91, "OnObjectTouched");
        Assert.Equal(Basket, At(91));
        // 101, 103 and 104 start at x 101, 103 and 104, so each is expected to have moved 7 along
        // x. Sounds 100 and 105 must each have played once.
        Assert.Equal(new[] { "(108.00, 0.00, 0.00)", "(110.00, 0.00, 0.00)", "(111.00, 0.00, 0.00)" }, new[] { 101, 103, 104 }.Select(At));
        Assert.Equal(1, Get<SoundWrapper>(100).Plays);
        Assert.Equal(1, Get<SoundWrapper>(105).Plays);

        scene.Act(91, "OnObjectNotTouched");
        // Ending the touch must then lift the same three by 7 along y and leave their x where it
        // was.
        Assert.Equal(new[] { "(108.00, 7.00, 0.00)", "(110.00, 7.00, 0.00)", "(111.00, 7.00, 0.00)" }, new[] { 101, 103, 104 }.Select(At));
    }

    [Fact]
    public void ButtonsSendThePlayer()
    {
        var player = Get<PlayerWrapper>(2);
        // The expected player places are the start places of objects 118, 79, 52 and 174, so each
        // press is checked as sending the player to that object, with gravity switched off and on
        // between them.
        scene.Act(106, "ButtonPressed");
        Assert.Equal(("(118.00, 0.00, 0.00)", Player.Gravity.GravityOff, Shelf), (At(2), player.GravitySetter, At(160)));
        scene.Act(77, "ButtonPressed");
        Assert.Equal(("(79.00, 0.00, 0.00)", Player.Gravity.GravityOn), (At(2), player.GravitySetter));
        scene.Act(49, "ButtonPressed");
        // Button 49 must also switch object 52's kinematic and obstacle settings on. Both start as
        // Off in PhysicsBehaviour.
        var physics = scene.Objects[52].GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour>();
        Assert.Equal(("(52.00, 0.00, 0.00)", Player.Gravity.GravityOff, Kinematic.On, Obstacle.On),
            (At(2), player.GravitySetter, physics.KinematicSetter, physics.ObstacleSetter));
        scene.Act(173, "ButtonPressed");
        Assert.Equal(("(174.00, 0.00, 0.00)", Player.Gravity.GravityOn, "(-61.12, 1.82, -0.05)"), (At(2), player.GravitySetter, At(97)));
    }

    [Fact]
    public void TheBotGuideRunsToThePlayerAndSpeaks()
    {
        scene.Act(12, "ButtonPressed");
        // Pressing 12 must shrink both it and object 11 to zero scale.
        Assert.Equal("(0.00, 0.00, 0.00)", scene.Objects[12].GetGameObject().transform.localScale.ToString());
        Assert.Equal("(0.00, 0.00, 0.00)", scene.Objects[11].GetGameObject().transform.localScale.ToString());
        // The bot must end where the player is. That holds only if its run to the player finished
        // within the frames of this one action.
        Assert.Equal(At(2), At(6));
        // The text is compared exactly, double space included.
        Assert.Equal("Привет, я агент Аня. Собери  монеты и сможешь вступить в отряд юных инспекторов движения.", Get<VarwinBot>(6).Said);
        // 50 starts at (50, 0, 0), so it is expected to move 1 along x and 1 up. 51 must end at
        // object 87's start place.
        Assert.Equal(("(51.00, 1.00, 0.00)", "(87.00, 0.00, 0.00)"), (At(50), At(51)));
    }

    [Fact]
    public void TheGamepadDrivesTheVehicle()
    {
        var vehicle = Get<VehicleWrapper>(13);
        // Each coloured button drives on one axis at speed 5. Forward moves along z and right
        // along x, as VehicleWrapper drives. Math.Sign of 0 is 0, so the axis that is not driven
        // must not move at all.
        foreach (var (button, forward, right) in new[] { ("Yellow", 5f, 0f), ("Green", -5f, 0f), ("Red", 0f, 5f), ("Blue", 0f, -5f) })
        {
            var before = vehicle.GetGameObject().transform.position;
            scene.Act(14, $"On{button}ButtonPress");
            Assert.Equal((forward, right), (vehicle.ForwardBackward, vehicle.RightLeft));
            var moved = vehicle.GetGameObject().transform.position - before;
            Assert.Equal((Math.Sign(forward), Math.Sign(right)), (Math.Sign(moved.z), Math.Sign(moved.x)));
            // Releasing must set both speeds back to 0, which also ends the driving loop before
            // the next button is tried.
            scene.Act(14, $"On{button}ButtonRelease");
            Assert.Equal((0f, 0f), (vehicle.ForwardBackward, vehicle.RightLeft));
        }
    }

    [Fact]
    public void TheTrafficLightAnswers()
    {
        // Pressing 17 must turn lamp 16 on with the colour shown and move 18, 20 and 17 itself.
        // Releasing must turn the lamp off again.
        scene.Act(17, "ButtonPressed");
        Assert.True(Get<LampWrapper>(16).On);
        Assert.Equal("(0.22, 0.83, 0.03)", Get<LampWrapper>(16).SetColor.ToString());
        Assert.Equal(("(20.00, 0.00, 0.00)", "(-87.08, -28.85, 5.15)", "(-87.08, 0.94, 32.68)"), (At(18), At(20), At(17)));
        scene.Act(17, "ButtonReleased");
        Assert.False(Get<LampWrapper>(16).On);

        // Button 74 must do the same for lamp 84 and move itself, ball 36 and object 81. Ball 36
        // ends at object 81's start place, (81, 0, 0).
        scene.Act(74, "ButtonPressed");
        Assert.Equal((true, "(0.22, 0.83, 0.03)"), (Get<LampWrapper>(84).On, Get<LampWrapper>(84).SetColor.ToString()));
        Assert.Equal(("(-89.86, -1.86, 43.89)", "(81.00, 0.00, 0.00)", "(-87.08, -8.03, 28.05)"), (At(74), At(36), At(81)));

        // Each row is a button, the lamp it must turn on, that lamp's colour and where the button
        // must end. Buttons 24 and 22 both drive lamp 25, and 22 is checked after 24 has already
        // turned it on.
        foreach (var (button, lamp, colour, place) in new[]
                 {
                     (24, 25, "(1.00, 0.00, 0.00)", "(-87.08, 0.94, 32.68)"), (76, 86, "(1.00, 0.00, 0.00)", "(-89.86, -1.86, 43.89)"),
                     (72, 82, "(0.83, 0.03, 0.03)", "(-89.86, -1.86, 43.89)"), (22, 25, "(1.00, 0.00, 0.00)", "(-87.08, 0.94, 32.68)")
                 })
        {
            scene.Act(button, "ButtonPressed");
            Assert.Equal((true, colour, place), (Get<LampWrapper>(lamp).On, Get<LampWrapper>(lamp).SetColor.ToString(), At(button)));
        }
    }

    [Fact]
    public void TheFilmEndsInTheReset()
    {
        // The clip of 35 lasts 3 seconds, well inside the 60 seconds of frames that one action
        // runs. Its end, and whatever follows from it, therefore happen within this one Act.
        scene.Act(33, "ButtonPressed");
        Assert.Equal(0.2f, Get<MediaPlayerWrapper>(35).VolumeSetter);
        // 33 starts at (33, 0, 0), so it is expected to have moved 200 along z.
        Assert.Equal("(33.00, 0.00, 200.00)", At(33));
        Assert.Equal(
            new[]
            {
                "(-86.92, 1.27, 19.06)", "(-86.90, 3.62, 18.82)", "(-86.92, 4.00, 18.78)", "(-85.50, 2.44, 19.82)", "(-85.52, 1.25, 19.32)",
                "(-85.58, 2.19, 18.95)", "(-86.08, 2.19, 18.95)", "(-85.08, 2.19, 18.95)", "(-85.06, 2.18, 18.81)", "(-85.56, 2.17, 18.82)",
                "(-86.07, 2.18, 18.82)", "(-86.92, 4.88, 19.06)"
            },
            new[] { 15, 16, 25, 26, 27, 30, 28, 32, 22, 24, 17, 18 }.Select(At));
    }

    [Fact]
    public void TheProjectsOwnObjectsAreBuiltAndWrappedAsThemselves()
    {
        var basketball = Get<BasketballWrapper>(36);
        var gameObject = basketball.GetGameObject();
        // Assert.Same requires the wrapper's fields to hold the very components that Scene166's
        // builders added to the game object, not merely components of the same type.
        Assert.Same(gameObject.GetComponent<Basketball>(), basketball.Basketball_0);
        Assert.Same(gameObject.GetComponent<InteractableObjectBehaviour>(), basketball.InteractableObjectBehaviour_0);
        Assert.Same(gameObject.GetComponent<VarwinObject>(), basketball.VarwinObject_0);
        var hexagon = Get<VHexagonWrapper>(118);
        Assert.Same(hexagon.GetGameObject().GetComponent<Unity.Netcode.NetworkObject>(), hexagon.NetworkObject_0);
        // The hexagon's VarwinObject comes from Describe, like the ball's, so it must be found
        // too.
        Assert.NotNull(hexagon.VarwinObject_0);

        // Grabbing a project object must still send it to Basket, as for the other balls.
        scene.Act(36, "OnObjectGrabbed");
        Assert.Equal(Basket, basketball.GetGameObject().transform.position.ToString());
    }

    [Fact]
    public void AnActionOnWhatTheSceneLacksIsRefused()
    {
        // Both messages come from Act. 999 is not in the scene, and neither object 49's
        // ButtonWrapper nor its InteractionBehaviour has an event named Jump.
        Assert.Equal("scene 166 has no object 999", Assert.Throws<ArgumentException>(() => scene.Act(999, "ButtonPressed")).Message);
        Assert.Equal("object 49 (ButtonWrapper) has no event Jump", Assert.Throws<ArgumentException>(() => scene.Act(49, "Jump")).Message);
    }
}

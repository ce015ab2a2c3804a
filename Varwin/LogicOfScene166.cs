/*
 * Scene logic for one scene: Events subscribes handler coroutines to events of objects fetched
 * from Collection by integer id, and the handlers shown here set motion values on object 13 or
 * switch object 16 off. The colored-button events of object 14 drive object 13: green release sets
 * ForwardBackward to 0, red and blue press set RightLeft to 5 and -5, and their releases set it
 * back to 0. Every handler opens a BlocklyLogger scope, logs once, does its work and closes that
 * scope before ending. Setup and the two platform-mode overrides do nothing, and PrepareScene only
 * yields.
 */
using System.Collections;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;
using static Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour;
using UnityEngine;
using System.Collections.Generic;

namespace Varwin
{
public partial class LogicOfScene166 : SceneLogic
{
    /// <summary>
    /// Bound to object 14's OnGreenButtonRelease in Events. Because of the cast to dynamic, the
    /// ForwardBackward property is resolved at runtime, so a wrong name or type on object 13 fails
    /// only when this handler runs, not at compile time.
    /// </summary>
    private IEnumerator OnGreenButtonReleaseHandler1(Wrapper sender)
    {
        // The logger returned by EnterScope has to be handed back to ExitScope before the
        // coroutine ends, pairing the entry and exit for this call.
        var logger = BlocklyLogger.EnterScope("()U%H(.sAd;yHi-M@[`M");
        logger.Log("6%`Xcdr19$paa;bf:?~z");
        ((dynamic)Collection.Get(13)).ForwardBackward = 0;
        BlocklyLogger.ExitScope(logger);
        // yield break ends the coroutine on its first step, after the scope is closed, so the
        // handler never waits a frame.
        yield break;
    }


    /// <summary>
    /// Red press writes +5 and blue press writes -5 to the same RightLeft property of object 13, so
    /// the two buttons set opposite signs on one axis.
    /// </summary>
    private IEnumerator OnRedButtonPressHandler1(Wrapper sender)
    {
        var logger = BlocklyLogger.EnterScope("T,OmVZw*n-3JVP,$}T{q");
        logger.Log("D[qJNRpy%$%k7Z7/6pKn");
        ((dynamic)Collection.Get(13)).RightLeft = 5;
        BlocklyLogger.ExitScope(logger);
        yield break;
    }


    /// <summary>
    /// Writes 0 unconditionally: the axis keeps whichever value was written last, so releasing red
    /// while blue is still held also leaves RightLeft at 0.
    /// </summary>
    private IEnumerator OnRedButtonReleaseHandler1(Wrapper sender)
    {
        var logger = BlocklyLogger.EnterScope("ZPPb`|JXqqqP*:Y%/Fv_");
        logger.Log("X+-7sp}u]JhrOr18V^7!");
        ((dynamic)Collection.Get(13)).RightLeft = 0;
        BlocklyLogger.ExitScope(logger);
        yield break;
    }


    /// <summary>
    /// Mirror of the red press handler with the sign flipped; bound to OnBlueButtonPress of object
    /// 14.
    /// </summary>
    private IEnumerator OnBlueButtonPressHandler1(Wrapper sender)
    {
        var logger = BlocklyLogger.EnterScope("YK*zCo!K?)_/f%znP@8g");
        logger.Log("^B0|x6$!pU~s^Ttp+e-z");
        ((dynamic)Collection.Get(13)).RightLeft = -5;
        BlocklyLogger.ExitScope(logger);
        yield break;
    }


    /// <summary>
    /// Same reset as the red release; for example press blue (-5), then release blue, and RightLeft
    /// reads 0 again.
    /// </summary>
    private IEnumerator OnBlueButtonReleaseHandler1(Wrapper sender)
    {
        var logger = BlocklyLogger.EnterScope("T4.7[^5F=;BZc7~1T-$k");
        logger.Log("_v[/Y|}QYaA]e2$YehLd");
        ((dynamic)Collection.Get(13)).RightLeft = 0;
        BlocklyLogger.ExitScope(logger);
        yield break;
    }


    /// <summary>
    /// Bound to object 17's ButtonReleased in Events. Unlike the other handlers it waits: yield
    /// return on StartCoroutine suspends this coroutine until object 16's SetStateOff coroutine
    /// finishes, and only then is the logger scope closed.
    /// </summary>
    private IEnumerator ButtonReleasedHandler1(Wrapper sender)
    {
        var logger = BlocklyLogger.EnterScope("wN!%I[[0K-yR-zGlr?vQ");
        logger.Log("qG%(ZXG!0HFGV0RX);r5");
        // SetStateOff is called through dynamic, so its return value must be something
        // StartCoroutine accepts; a mismatch surfaces only at runtime.
        yield return StartCoroutine(((dynamic)Collection.Get(16)).SetStateOff());
        BlocklyLogger.ExitScope(logger);
    }


    /// <summary>
    /// Waits one frame per loop pass while the counter is above zero, then yields true as its last
    /// value.
    /// </summary>
    protected override IEnumerator PrepareScene()
    {
        var runningCoroutinesCounter = 0;
        while (runningCoroutinesCounter > 0)
        {
            yield return null;
        }
        yield return true;
    }

    /// <summary>
    /// Switching to VR needs no action in this scene.
    /// </summary>
    protected override void OnPlatformModeChangedToVr()
    {
    }

    protected override void OnPlatformModeChangedToDesktop()
    {
    }

    /// <summary>
    /// Nothing to initialise here; the event wiring is done in Events.
    /// </summary>
    protected override void Setup()
    {
    }

    /// <summary>
    /// Each registration passes this, the event source, the event name and the handler method name
    /// as strings, then logs a line. Because names are strings, renaming a handler or an event
    /// without updating its string breaks the binding without a compile error.
    /// </summary>
    protected override void Events()
    {
        var logger = BlocklyLogger.EnterScope("`14}!eM6,*lAcLuJ$LD^");
        logger.Log("DIqxp|49zX;m=EIzq;ml");
        // Touch and grab events come from the object's InteractionBehaviour, while button and
        // other events are subscribed on the object returned by Collection.Get itself.
        LogicUtils.AddEventHandler(this, Collection.Get(91).GetBehaviour<InteractionBehaviour>(), "OnObjectTouched", "OnObjectTouchedHandler1");        logger.Log("$+]DVmV8OT!:sra0t_p{");
        LogicUtils.AddEventHandler(this, Collection.Get(90).GetBehaviour<InteractionBehaviour>(), "OnObjectUnGrabbed", "OnObjectUnGrabbedHandler1");        logger.Log("25lUp749`qpw:qjOcs3a");
        LogicUtils.AddEventHandler(this, Collection.Get(106), "ButtonPressed", "ButtonPressedHandler1");        logger.Log("*Wa~IQ;hSe^ttLKa`sBJ");
        LogicUtils.AddEventHandler(this, Collection.Get(91).GetBehaviour<InteractionBehaviour>(), "OnObjectNotTouched", "OnObjectNotTouchedHandler1");        logger.Log("8^hPw?Ky;n[1q1TU_jh=");
        LogicUtils.AddEventHandler(this, Collection.Get(160).GetBehaviour<InteractionBehaviour>(), "OnObjectUnGrabbed", "OnObjectUnGrabbedHandler2");        logger.Log("$q-si*9wEw[AFYydZ=aH");
        LogicUtils.AddEventHandler(this, Collection.Get(157).GetBehaviour<InteractionBehaviour>(), "OnObjectUnGrabbed", "OnObjectUnGrabbedHandler3");        logger.Log("h_TCJj035pIIr9YQ.Xz]");
        LogicUtils.AddEventHandler(this, Collection.Get(18).GetBehaviour<InteractionBehaviour>(), "OnObjectUnGrabbed", "OnObjectUnGrabbedHandler4");        logger.Log("ix|:Kzg=WkvU{YFM${;_");
        LogicUtils.AddEventHandler(this, Collection.Get(90).GetBehaviour<InteractionBehaviour>(), "OnObjectGrabbed", "OnObjectGrabbedHandler1");        logger.Log("6mjt8tz$KE`*g3@2cc.S");
        LogicUtils.AddEventHandler(this, Collection.Get(159).GetBehaviour<InteractionBehaviour>(), "OnObjectUnGrabbed", "OnObjectUnGrabbedHandler5");        logger.Log("h}TXGl7z~=%|0[Y~`0:w");
        LogicUtils.AddEventHandler(this, Collection.Get(36).GetBehaviour<InteractionBehaviour>(), "OnObjectGrabbed", "OnObjectGrabbedHandler2");        logger.Log("CE!6K9/Gi/S9{?}}X=vb");
        LogicUtils.AddEventHandler(this, Collection.Get(18).GetBehaviour<InteractionBehaviour>(), "OnObjectGrabbed", "OnObjectGrabbedHandler3");        logger.Log("1GWv_`s@zWw*-]+jqs6y");
        LogicUtils.AddEventHandler(this, Collection.Get(155).GetBehaviour<InteractionBehaviour>(), "OnObjectUnGrabbed", "OnObjectUnGrabbedHandler6");        logger.Log("R=*4FxVT[=0;UAcZ3%Oa");
        LogicUtils.AddEventHandler(this, Collection.Get(35), "OnComplete", "OnCompleteHandler1");        logger.Log("xMe4xTI-;578ZGypi.=s");
        LogicUtils.AddEventHandler(this, Collection.Get(97).GetBehaviour<InteractionBehaviour>(), "OnObjectUnGrabbed", "OnObjectUnGrabbedHandler7");        logger.Log("EHMbl#{Y0C?~Exwgt`x!");
        LogicUtils.AddEventHandler(this, Collection.Get(77), "ButtonPressed", "ButtonPressedHandler2");        logger.Log("Y=Q^a.q6W7p_Hsk$3@yZ");
        LogicUtils.AddEventHandler(this, Collection.Get(156).GetBehaviour<InteractionBehaviour>(), "OnObjectUnGrabbed", "OnObjectUnGrabbedHandler8");        logger.Log("r]kL#gdwa%[mbkBE`=il");
        LogicUtils.AddEventHandler(this, Collection.Get(36).GetBehaviour<InteractionBehaviour>(), "OnObjectUnGrabbed", "OnObjectUnGrabbedHandler9");        logger.Log("[;AJa[`-|oH.iKz4^-S_");
        // Object 74's ButtonPressed gets three handlers in this method (here and again two more
        // times below), so one press reaches all three.
        LogicUtils.AddEventHandler(this, Collection.Get(74), "ButtonPressed", "ButtonPressedHandler3");        logger.Log("EehnZUiPG$.nABPHTC!g");
        LogicUtils.AddEventHandler(this, Collection.Get(97).GetBehaviour<InteractionBehaviour>(), "OnObjectGrabbed", "OnObjectGrabbedHandler4");        logger.Log("I*iU2WkkIjoq;BErQf/J");
        LogicUtils.AddEventHandler(this, Collection.Get(158).GetBehaviour<InteractionBehaviour>(), "OnObjectUnGrabbed", "OnObjectUnGrabbedHandler10");        logger.Log("Ge^SK^oT2),MQS#hN.z^");
        LogicUtils.AddEventHandler(this, Collection.Get(91).GetBehaviour<InteractionBehaviour>(), "OnObjectUnGrabbed", "OnObjectUnGrabbedHandler11");        logger.Log("F3)M,J~zeK(y5Giu}W/5");
        LogicUtils.AddEventHandler(this, Collection.Get(172).GetBehaviour<InteractionBehaviour>(), "OnObjectUnGrabbed", "OnObjectUnGrabbedHandler12");        logger.Log("{YVh|r?PNk#,f4Odo$pj");
        LogicUtils.AddEventHandler(this, Collection.Get(95).GetBehaviour<InteractionBehaviour>(), "OnObjectUnGrabbed", "OnObjectUnGrabbedHandler13");        logger.Log("N%b1gWj#T~siMQIc]bDy");
        // Object 49's ButtonPressed is registered twice, with ButtonPressedHandler4 here and
        // ButtonPressedHandler7 below.
        LogicUtils.AddEventHandler(this, Collection.Get(49), "ButtonPressed", "ButtonPressedHandler4");        logger.Log("cf~CX}rMX:$AH{}v{U|9");
        LogicUtils.AddEventHandler(this, Collection.Get(95).GetBehaviour<InteractionBehaviour>(), "OnObjectGrabbed", "OnObjectGrabbedHandler5");        logger.Log("l=|drFE*().)SkJ)9v[:");
        LogicUtils.AddEventHandler(this, Collection.Get(171).GetBehaviour<InteractionBehaviour>(), "OnObjectUnGrabbed", "OnObjectUnGrabbedHandler14");        logger.Log("epSkJ8^f/ZC6uON#zB1Q");
        LogicUtils.AddEventHandler(this, Collection.Get(99).GetBehaviour<InteractionBehaviour>(), "OnObjectUnGrabbed", "OnObjectUnGrabbedHandler15");        logger.Log("pCOF~E)MyZfjT3.;6QFS");
        LogicUtils.AddEventHandler(this, Collection.Get(170).GetBehaviour<InteractionBehaviour>(), "OnObjectUnGrabbed", "OnObjectUnGrabbedHandler16");        logger.Log("`DLNKUd7D${%l=!wkwW-");
        LogicUtils.AddEventHandler(this, Collection.Get(99).GetBehaviour<InteractionBehaviour>(), "OnObjectGrabbed", "OnObjectGrabbedHandler6");        logger.Log("^i#Vw$`8YG?wDV{=+feZ");
        LogicUtils.AddEventHandler(this, Collection.Get(12), "ButtonPressed", "ButtonPressedHandler5");        logger.Log("CVX;=}uPcbCiTBtQD@G1");
        LogicUtils.AddEventHandler(this, Collection.Get(173), "ButtonPressed", "ButtonPressedHandler6");        logger.Log("b9w5rV$C$KF)O{4(.1EV");
        // The event name and handler name share the same prefix and must match the names exposed
        // by object 6 exactly, character for character.
        LogicUtils.AddEventHandler(this, Collection.Get(6), "VarwinBot_bdf38dd8_BotTargetReached", "VarwinBot_bdf38dd8_BotTargetReachedHandler1");        logger.Log("w6#1HOlVzcEM,AQjm]Sj");
        LogicUtils.AddEventHandler(this, Collection.Get(49), "ButtonPressed", "ButtonPressedHandler7");        logger.Log("kxP$MZJ^Y7iB|[(C8WM2");
        // Object 14 supplies eight events here, a press and a release for each of yellow, green,
        // red and blue, each pair bound to its own handlers.
        LogicUtils.AddEventHandler(this, Collection.Get(14), "OnYellowButtonPress", "OnYellowButtonPressHandler1");        logger.Log("H*.~d`}Kl,|V?#GcyWa2");
        LogicUtils.AddEventHandler(this, Collection.Get(14), "OnYellowButtonRelease", "OnYellowButtonReleaseHandler1");        logger.Log("-,k!%}Q%Wtt||.Xm|SQp");
        LogicUtils.AddEventHandler(this, Collection.Get(14), "OnGreenButtonPress", "OnGreenButtonPressHandler1");        logger.Log("HoeCKfCJcKPC?e~s*aBo");
        LogicUtils.AddEventHandler(this, Collection.Get(14), "OnGreenButtonRelease", "OnGreenButtonReleaseHandler1");        logger.Log("RSLbyH}$=(NQf.pTK~i|");
        LogicUtils.AddEventHandler(this, Collection.Get(74), "ButtonPressed", "ButtonPressedHandler8");        logger.Log("$7I.6Y~H{(D!65]T83J~");
        LogicUtils.AddEventHandler(this, Collection.Get(14), "OnRedButtonPress", "OnRedButtonPressHandler1");        logger.Log("-5~,g^E!#Ee]7MiyTKVI");
        LogicUtils.AddEventHandler(this, Collection.Get(14), "OnRedButtonRelease", "OnRedButtonReleaseHandler1");        logger.Log("AqnyO2mHif`Z:A{MdD4N");
        LogicUtils.AddEventHandler(this, Collection.Get(14), "OnBlueButtonPress", "OnBlueButtonPressHandler1");        logger.Log("]EQa;/fC8:W|D1I1{r4B");
        LogicUtils.AddEventHandler(this, Collection.Get(72), "ButtonPressed", "ButtonPressedHandler9");        logger.Log("8b#*A}5K1Lb6JYYDFX:E");
        LogicUtils.AddEventHandler(this, Collection.Get(14), "OnBlueButtonRelease", "OnBlueButtonReleaseHandler1");        logger.Log("z4~qKuM}`,lk#e-^YaXV");
        // Object 17 has both ButtonPressed and, a few lines down, ButtonReleased registered; the
        // release goes to ButtonReleasedHandler1, which switches object 16 off.
        LogicUtils.AddEventHandler(this, Collection.Get(17), "ButtonPressed", "ButtonPressedHandler10");        logger.Log("GTQSNzGl]/_O~?*E2TW4");
        LogicUtils.AddEventHandler(this, Collection.Get(74), "ButtonPressed", "ButtonPressedHandler11");        logger.Log("`~A9POyf`jlIHO7@{Vc2");
        LogicUtils.AddEventHandler(this, Collection.Get(24), "ButtonPressed", "ButtonPressedHandler12");        logger.Log("N96,SI91bY:2.iF3@OEH");
        LogicUtils.AddEventHandler(this, Collection.Get(17), "ButtonReleased", "ButtonReleasedHandler1");        logger.Log("rz*IW=~#8j[^ji9M`+#K");
        LogicUtils.AddEventHandler(this, Collection.Get(76), "ButtonPressed", "ButtonPressedHandler13");        logger.Log("~oUt{%Ru`IQrcv/8(;BB");
        LogicUtils.AddEventHandler(this, Collection.Get(22), "ButtonPressed", "ButtonPressedHandler14");        logger.Log("!32aG9IeL0x@H:0Zo~t3");
        // Object 33's ButtonPressed is bound to two handlers, here and on the next line.
        LogicUtils.AddEventHandler(this, Collection.Get(33), "ButtonPressed", "ButtonPressedHandler15");        logger.Log("{)u#5+ebmo/`yH.NhmP#");
        LogicUtils.AddEventHandler(this, Collection.Get(33), "ButtonPressed", "ButtonPressedHandler16");
        // Closes the scope opened at the top of Events once every registration is done.
        BlocklyLogger.ExitScope(logger);
    }
}
}

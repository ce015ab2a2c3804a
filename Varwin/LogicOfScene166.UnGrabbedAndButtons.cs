/*
 * Scene event handlers written as coroutines. Each one opens a logging scope, logs before each
 * action, acts on numbered scene objects fetched from Collection, and then closes the scope. The
 * eight ungrab handlers each put one object at one of two fixed coordinate triples, and the first
 * of them also starts an axis move on another object. The button handlers either teleport object 2
 * and switch its gravity value, or move object 36 toward object 81. As these are iterator methods,
 * none of their body runs until the caller enumerates the returned IEnumerator, for example
 * through StartCoroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Varwin;
using Varwin.UI;
using Varwin.Core.Logic;
using Varwin.Data;
using Varwin.WWW;
using Varwin.PlatformAdapter;
using Object = UnityEngine.Object;
using Varwin.Data.ServerData;

namespace Varwin
{
    public partial class LogicOfScene166 : SceneLogic
    {
        private IEnumerator OnObjectUnGrabbedHandler9(System.Object hand, Varwin.Wrapper sender)
        {
            // Every log call in this method goes through this scope object until it is handed back
            // to ExitScope at the end.
            var logger = BlocklyLogger.EnterScope(@"ch1f#55M7F2ac.xOg(Tl");
            logger.Log(@"0o1MN[=ky*Cw~|jeo4xs");
            // Statements run in order, so this position is set before the move on object 92 is
            // started.
            Collection.Get(36).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(16.85351, -59.06527, 14.12947));
            logger.Log(@"mwSBnr4]O+6zo0/FjAKn");
            // Object 92 differs from the object positioned above, and this is the only ungrab
            // handler here that starts a move as well as setting a position.
            Collection.Get(92).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().MoveByAxisWithSpeed(
                Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour.Axis.Y,
                -10
            );
            BlocklyLogger.ExitScope(logger);
            // yield break ends the iterator without yielding a value, so the whole body runs
            // during the first MoveNext and the coroutine ends in that same step.
            yield break;
        }
        /// <summary>
        /// Handlers 10 to 16 alternate between two targets. The even-numbered ones place objects
        /// 172, 171, 170 and 173 at (-18.8388, 1.639154, 88.37169). The odd-numbered ones place
        /// objects 91, 95 and 99 at (16.85351, -59.06527, 14.12947), the triple handler 9 uses for
        /// object 36.
        /// </summary>
        private IEnumerator OnObjectUnGrabbedHandler10(System.Object hand, Varwin.Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope(@"GX^N.=y1OvCjp0ClN%=H");
            logger.Log(@"b^c|_bCkjWc5_5tdC`:s");
            // DynamicCast.ConvertToVector3 receives three double literals, while a Unity Vector3
            // stores floats.
            Collection.Get(172).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(-18.8388, 1.639154, 88.37169));
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        private IEnumerator OnObjectUnGrabbedHandler11(System.Object hand, Varwin.Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope(@"p:56zXsV.fbpzYWeL_%O");
            logger.Log(@"%wbQuYXcjWopG5pkq^dk");
            Collection.Get(91).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(16.85351, -59.06527, 14.12947));
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        private IEnumerator OnObjectUnGrabbedHandler12(System.Object hand, Varwin.Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope(@"~idJ-wg#tt5K9}}8eoii");
            logger.Log(@"{1*#A]0~S+vHRs}n:e+I");
            Collection.Get(171).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(-18.8388, 1.639154, 88.37169));
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        private IEnumerator OnObjectUnGrabbedHandler13(System.Object hand, Varwin.Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope(@"9iucV+UNYccmL`qt?_ny");
            logger.Log(@"0;^_}QhQP/!b)iL]MLPc");
            Collection.Get(95).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(16.85351, -59.06527, 14.12947));
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        private IEnumerator OnObjectUnGrabbedHandler14(System.Object hand, Varwin.Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope(@",@=G;IfixN8`(au5gE2P");
            logger.Log(@"kU+|i{(5XUc?:e4zxX3x");
            Collection.Get(170).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(-18.8388, 1.639154, 88.37169));
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        private IEnumerator OnObjectUnGrabbedHandler15(System.Object hand, Varwin.Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope(@"]bd35;loJt!4iXvYV^8f");
            logger.Log(@"8*Nr3Q(`6ySi8BSlaDMX");
            Collection.Get(99).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(16.85351, -59.06527, 14.12947));
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        private IEnumerator OnObjectUnGrabbedHandler16(System.Object hand, Varwin.Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope(@"2aK{{/X+O4Rbh_C:n;Bd");
            logger.Log(@";$n5rp=%SIMa{Rr]5i%S");
            Collection.Get(173).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(-18.8388, 1.639154, 88.37169));
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        private IEnumerator ButtonPressedHandler1(Varwin.Wrapper sender)
        {
            // Object 2 is used through dynamic, so TeleportToObject and GravitySetter are bound at
            // runtime, and a missing member throws only when its line runs.
            var logger = BlocklyLogger.EnterScope(@"UT%8)o9yV0~vvtijI,;X");
            logger.Log(@"h~D:X55Ax~aNJWK}:##2");
            (Collection.Get(2) as dynamic).TeleportToObject(Collection.Get(118));
            logger.Log(@"F$KIfe3d067.KK^Rdn~^");
            (Collection.Get(2) as dynamic).GravitySetter = DynamicValueDictionary.Get(@"Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.Gravity.GravityOff");
            logger.Log(@"Hcs4ZegY(T%suQVb}:Ui");
            // Object 160 gets the same triple as the even-numbered ungrab handlers.
            Collection.Get(160).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(-18.8388, 1.639154, 88.37169));
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        private IEnumerator ButtonPressedHandler2(Varwin.Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope(@"`mAr!7LC31vNg$t5FdE(");
            logger.Log(@"Ll#4AJ3(^QPhvkyc|e@d");
            (Collection.Get(2) as dynamic).GravitySetter = DynamicValueDictionary.Get(@"Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.Gravity.GravityOn");
            logger.Log(@"C_c$:se*cOHJHh%0$|lP");
            (Collection.Get(2) as dynamic).TeleportToObject(Collection.Get(79));
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        private IEnumerator ButtonPressedHandler3(Varwin.Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("]?E74?BJb-e5:um+hdVg");
            logger.Log("1JjW@}OzJd-HkW_a3StN");
            // yield return on StartCoroutine suspends this coroutine until the move of object 36
            // toward object 81 at speed 5 finishes, so ExitScope runs only after that. This is the
            // only handler here that can span more than one frame.
            yield return StartCoroutine(Collection.Get(36).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(81), 5)); 
            BlocklyLogger.ExitScope(logger);
        }
    }
}

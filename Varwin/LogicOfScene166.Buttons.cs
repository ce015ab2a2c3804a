/*
 * Button-press handlers for a scene, each written as a coroutine that opens a logger scope, logs a
 * marker before each action, acts on objects fetched from Collection by integer id, and closes the
 * scope. Handlers that yield on a nested coroutine started with StartCoroutine pause there until
 * it completes, so the later steps wait for it. Calls made through dynamic are bound at runtime,
 * so a member missing on the fetched object throws a RuntimeBinderException only when that line
 * runs.
 */
using System.Collections;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Data;

namespace Varwin
{
    public partial class LogicOfScene166 : SceneLogic
    {
        /// <summary>
        /// Finishes in a single step with no waits; the closing yield break is what makes the
        /// method an iterator.
        /// </summary>
        private IEnumerator ButtonPressedHandler4(Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("5MbqFNww+Q7a,Vul++=F");
            logger.Log("t[myI!fXnv+QF[pp_t44"); ((dynamic) Collection.Get(2)).TeleportToObject(Collection.Get(52));
            logger.Log("UL!9Sa[hCTo]t:Qb)?xd"); Collection.Get(52).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour>().KinematicSetter = PhysicsBehaviour.Kinematic.On;
            logger.Log("0|I26)[Q.+E~u2LQy}7I"); Collection.Get(52).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour>().ObstacleSetter = PhysicsBehaviour.Obstacle.On;
            // The gravity value is looked up by its string key rather than typed directly, which
            // is why the dynamic setter is used.
            logger.Log(":9*=kU0CX+KwGiKb?A+f"); ((dynamic) Collection.Get(2)).GravitySetter = DynamicValueDictionary.Get("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.Gravity.GravityOff");
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        private IEnumerator ButtonPressedHandler5(Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("ejSWp|A],+adcdh3aKiF");
            logger.Log("c90Ac2h:@*qvAS$sd_#7"); Collection.Get(12).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().SetScale(DynamicCast.ConvertToVector3(0, 0, 0));
            // Resumes only when the 2-second scaling of object 11 has finished, so object 6 starts
            // moving toward object 2 only after that.
            logger.Log("ncLFty8`vm01^RM=i-kK"); yield return StartCoroutine(Collection.Get(11).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0, 0, 0), 2));
            logger.Log("j-t~lM-i9YHtrZo36@m|"); ((dynamic) Collection.Get(6)).VarwinBot_bdf38dd8_MoveTowardsObject(DynamicValueDictionary.Get("Varwin.Public.VarwinBot.MovementPace.Run"), Collection.Get(2));
            BlocklyLogger.ExitScope(logger);
        }

        private IEnumerator ButtonPressedHandler6(Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("su8=ib_k*#$Z@i0Q2%`v");
            // Gravity is turned back on before the teleport, in the opposite order to handler 4.
            logger.Log("U#{o9*jx@[N3A_Z%E_rf"); ((dynamic) Collection.Get(2)).GravitySetter = DynamicValueDictionary.Get("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.Gravity.GravityOn");
            logger.Log("gP}4jT9s7n!8K)m`t.02"); ((dynamic) Collection.Get(2)).TeleportToObject(Collection.Get(174));
            logger.Log("igM]_/xxnf$srkg%xyk^"); Collection.Get(97).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(-61.116, 1.817245, -0.04712122));
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        private IEnumerator ButtonPressedHandler7(Wrapper sender)
        {
            // Empty handler that ends on its first step without opening a logger scope.
            yield break;
        }

        private IEnumerator ButtonPressedHandler8(Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("B7ssie:*==b-MV{0$Qes");
            // Object 81 is moved only after object 36 reaches it at speed 5, so 36 ends at 81's
            // previous spot.
            logger.Log("DeuJU;NIs?2ziyp!mT*|"); yield return StartCoroutine(Collection.Get(36).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(81), 5));
            logger.Log("G]Tl?{b%xoLZD=kQaMVP"); Collection.Get(81).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(-87.08348, -8.027334, 28.04789));
            BlocklyLogger.ExitScope(logger);
        }

        private IEnumerator ButtonPressedHandler9(Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("%nl3IRqfI6M!}vq$wIg}");
            logger.Log("c;X{.[{+.=?I-]fF~rjt"); yield return StartCoroutine(((dynamic) Collection.Get(82)).SetStateOn());
            // RGBA channels are in the 0 to 1 range, giving a mostly red, fully opaque color.
            logger.Log("v}0%]+5~b2rx!7b5oe=r"); ((dynamic) Collection.Get(82)).SetColor = new UnityEngine.Color(0.83f, 0.03f, 0.03f, 1f);
            logger.Log("-U+5iciFBd|^J$u{BM=|"); Collection.Get(72).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(-89.86168, -1.85841, 43.89088));
            BlocklyLogger.ExitScope(logger);
        }
    }
}

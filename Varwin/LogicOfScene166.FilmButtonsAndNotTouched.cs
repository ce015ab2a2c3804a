/*
 * Scene-logic handlers run as coroutines; each opens a logger scope, logs before every step, acts
 * on scene objects fetched from Collection by integer key through dynamic calls, then closes the
 * scope. Steps that return coroutines are started with StartCoroutine and awaited through yield
 * return, so each later step waits for them.
 */
using System.Collections;
using UnityEngine;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Data;
using Varwin.Public;
using Varwin.WWW;
using Object = System.Object;
namespace Varwin
{
    public partial class LogicOfScene166 : SceneLogic
    {
        private System.Collections.IEnumerator ButtonPressedHandler14(Wrapper sender)
        {
            Varwin.IBlocklyLogger logger = BlocklyLogger.EnterScope("m6~[pk*OpbsnV4,!t)/Y");
            logger.Log("_V2cTC/HP-8XJ@+.I@~-");
            // The handler waits for object 25's state change to finish before recoloring it to
            // opaque red (1, 0, 0, 1).
            yield return this.StartCoroutine(((dynamic)Collection.Get(25)).SetStateOn());
            logger.Log("?)ywM_MWr4/EeR7qn)Ye");
            ((dynamic)Collection.Get(25)).SetColor = new Color(1F, 0F, 0F, 1F);
            logger.Log("YiiXtO4x#R4E%nPa:`G0");
            ((dynamic)Collection.Get(22).GetBehaviour<MotionBehaviour>()).SetPosition(DynamicCast.ConvertToVector3(-87.08348, 0.9438668, 32.6822));
            // Closes the scope opened at the start, once every step above has run.
            Varwin.BlocklyLogger.ExitScope(logger);
        }
        private System.Collections.IEnumerator ButtonPressedHandler15(Wrapper sender)
        {
            Varwin.IBlocklyLogger logger = BlocklyLogger.EnterScope("UugQS*^CsQ`^#PL5N_ah");
            logger.Log("D;NR^8|QT+3h07AAqENq");
            // The volume of 0.2 is applied only after LoadAndPlay's coroutine completes, because
            // yield return suspends this handler until then.
            yield return this.StartCoroutine(((dynamic)Collection.Get(35)).LoadAndPlay());
            logger.Log("5$U84_bZ,!c|p]?T6Zvl");
            ((dynamic)Collection.Get(35)).VolumeSetter = 0.2F;
            Varwin.BlocklyLogger.ExitScope(logger);
        }
        private System.Collections.IEnumerator ButtonPressedHandler16(Wrapper sender)
        {
            Varwin.IBlocklyLogger logger = BlocklyLogger.EnterScope("]^:7Yir8-5[8+}1ZTg4J");
            logger.Log("W~eNw08_uWlk$@OS@e1F");
            // Moves object 33 along Z with arguments 200 and 5, and the handler ends only once
            // that move finishes.
            yield return this.StartCoroutine(((dynamic)Collection.Get(33).GetBehaviour<MotionBehaviour>()).MoveByAxisAtDistance(MotionBehaviour.Axis.Z, 200, 5));
            Varwin.BlocklyLogger.ExitScope(logger);
        }
        private System.Collections.IEnumerator OnObjectNotTouchedHandler1(Wrapper sender)
        {
            Varwin.IBlocklyLogger logger = BlocklyLogger.EnterScope("TbFZ|+*^f{,D{mC~G=K:");
            logger.Log("|8]x6D.vL(PO}(L9D3y|");
            ((dynamic)Collection.Get(91).GetBehaviour<MotionBehaviour>()).SetPosition(DynamicCast.ConvertToVector3(16.85351, -59.06527, 14.12947));
            logger.Log("3Uf-4},zT`p))f!d#apJ");
            // The three Y moves on objects 101, 103 and 104 run one after another, not in
            // parallel: each waits for the previous one to finish, and all use arguments 7 and 2.
            yield return this.StartCoroutine(((dynamic)Collection.Get(101).GetBehaviour<MotionBehaviour>()).MoveByAxisAtDistance(MotionBehaviour.Axis.Y, 7, 2));

            logger.Log("C^SCrp~)hKhNL6-7[S5^");
            yield return this.StartCoroutine(((dynamic)Collection.Get(103).GetBehaviour<MotionBehaviour>()).MoveByAxisAtDistance(MotionBehaviour.Axis.Y, 7, 2));

            logger.Log("k1-]kf.Dd]%?`NRK9SOU");
            yield return this.StartCoroutine(((dynamic)Collection.Get(104).GetBehaviour<MotionBehaviour>()).MoveByAxisAtDistance(MotionBehaviour.Axis.Y, 7, 2));

            Varwin.BlocklyLogger.ExitScope(logger);
        }
        private System.Collections.IEnumerator OnObjectGrabbedHandler1(object hand, Wrapper sender)
        {
            Varwin.IBlocklyLogger logger = BlocklyLogger.EnterScope("!1sH`bY5:v5`$hoB9PP-");
            logger.Log("H,[vb:MO$^V2;%{shfgg");
            ((dynamic)Collection.Get(93)).Play();
            logger.Log("D8`Zd[9[(sNfX|-32)jc");
            ((dynamic)Collection.Get(90).GetBehaviour<MotionBehaviour>()).SetPosition(DynamicCast.ConvertToVector3(16.85351, -59.06527, 14.12947));
            Varwin.BlocklyLogger.ExitScope(logger);
            // yield break keeps this method an iterator despite having no yield return, so all its
            // steps run on the first MoveNext.
            yield break;
        }
    }
}

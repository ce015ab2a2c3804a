/*
 * Five grab handlers, written as coroutines, each move one scene object, fetched from Collection
 * by number, to the same fixed point (16.85351, -59.06527, 14.12947) through its MotionBehaviour
 * and call Play on object 93. Each wraps its steps in a BlocklyLogger scope, logging before each
 * step and closing the scope last. The handlers differ only in the object moved (36, 18, 97, 95 or
 * 99) and, for OnObjectGrabbedHandler2, in doing the move before Play.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;
using Varwin;
using Varwin.Log;
using Varwin.PUN;
using Varwin.Public;
using Varwin.UI;
using Varwin.WWW;
using Varwin.XR;
using Object = UnityEngine.Object;
using Random = Varwin.Random;
using VarwinInternal;
using VarwinInternal.VarwinCore;

namespace Varwin
{
    public partial class LogicOfScene166 : SceneLogic
    {
        /// <summary>
        /// As an iterator, none of this body runs until the first MoveNext. That one call then runs
        /// every step and ends the coroutine, since the only yield is the final yield break.
        /// </summary>
        private IEnumerator OnObjectGrabbedHandler2(dynamic hand, Wrapper sender)
        {
        	var logger = BlocklyLogger.EnterScope("?6#^F7+gKjSP06S1}FuA");
        	logger.Log("?x{/fiEK8o:Qru4.=0Py");
        	Collection.Get(36).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(16.85351, -59.06527, 14.12947));
        	logger.Log("vj4.jf*S{$HpCp=T^28T");
        	((dynamic)Collection.Get(93)).Play();
        	// ExitScope closes the scope opened at the top of the method, so it comes after the
        	// last log call.
        	BlocklyLogger.ExitScope(logger);
        	yield break;
        }
        
        private IEnumerator OnObjectGrabbedHandler3(dynamic hand, Wrapper sender)
        {
        	var logger = BlocklyLogger.EnterScope("Kz/i^m{Ea2M3R[C]iqW-");
        	logger.Log("u0CwAd=-QQGP;amjrv8$");
        	((dynamic)Collection.Get(93)).Play();
        	logger.Log("0g1zG?K7-ov;aNYOtQWD");
        	Collection.Get(18).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(16.85351, -59.06527, 14.12947));
        	BlocklyLogger.ExitScope(logger);
        	yield break;
        }
        
        private IEnumerator OnObjectGrabbedHandler4(dynamic hand, Wrapper sender)
        {
        	var logger = BlocklyLogger.EnterScope("mp7Ts?ayh?uY_c=*kYFu");
        	logger.Log("`(?1z:?|^Sjp}ev^WiTU");
        	((dynamic)Collection.Get(93)).Play();
        	logger.Log("/*47?I7]@Q1DdjApz.mr");
        	Collection.Get(97).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(16.85351, -59.06527, 14.12947));
        	BlocklyLogger.ExitScope(logger);
        	yield break;
        }
        
        private IEnumerator OnObjectGrabbedHandler5(dynamic hand, Wrapper sender)
        {
        	var logger = BlocklyLogger.EnterScope("!DQ}y|[50u_0E1/(:iy(");
        	logger.Log("r_7N1v[%cDvR@{9hZg-w");
        	((dynamic)Collection.Get(93)).Play();
        	logger.Log("H5d$lR;S%:CDr.;?Cxsq");
        	Collection.Get(95).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(16.85351, -59.06527, 14.12947));
        	BlocklyLogger.ExitScope(logger);
        	yield break;
        }
        
        private IEnumerator OnObjectGrabbedHandler6(dynamic hand, Wrapper sender)
        {
        	var logger = BlocklyLogger.EnterScope(";GyHl3iv+Hh3Ux[1![:3");
        	logger.Log("l486`N/lb;e4ZK}9UN?u");
        	((dynamic)Collection.Get(93)).Play();
        	logger.Log("LmP9pL6htrX4c1[]R~Vf");
        	Collection.Get(99).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(16.85351, -59.06527, 14.12947));
        	BlocklyLogger.ExitScope(logger);
        	yield break;
        }
    }
}

/*
 * Scene logic made of nine coroutine handlers: the first plays one object, moves another and then
 * runs three X-axis moves one after another, while the other eight each set one object's position
 * to one of two fixed points. Every handler opens a logger scope, logs a marker before each action
 * and closes the scope before it returns. None reads its hand or sender argument. Objects are
 * looked up by integer key in Collection on every call.
 */
using System.Collections;
using System.Collections.Generic;
using Varwin;
using Varwin.Core.ArticyTest;
using Varwin.Core.Logic;
using UnityEngine;
using System.Dynamic;

using UnityEngine.Serialization;
using Varwin.Public;
using Varwin.PUN;
using Varwin.Core.Behaviours;
using Varwin.Presets;
using Varwin.UI;
using Valve.VR;
using Valve.VR.InteractionSystem;
using Wizard;
using Wizard.AI;
using UnityEngine.AI;
using Varwin.Data;
using Varwin.PlatformAdapter;
using Varwin.WWW;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Core.Behaviours.Helper;

namespace Varwin
{
	public partial class LogicOfScene166 : SceneLogic
	{
		/// <summary>
		/// Runs its steps strictly in order: each move is awaited with yield return StartCoroutine,
		/// so object 103 starts moving only after the move coroutine for object 101 has finished,
		/// and the final Play on object 105 waits for all three moves.
		/// </summary>
		private IEnumerator OnObjectTouchedHandler1(Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("WS.VLYWyLWmaM;kRoI]H");
			logger.Log("jh:x%y@9$2+v~l0a6q`^");
			((dynamic)Collection.Get(100)).Play();
			logger.Log("3Jgmzq7pn/,9YSZxC$wc");
			// Sets object 91 to the same fixed point that handlers 1, 4 and 7 use for objects 90,
			// 18 and 97.
			Collection.Get(91).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(16.85351 , -59.06527 , 14.12947));
			logger.Log("(F1x$@0)C47{h[,]072[");
			yield return StartCoroutine(Collection.Get(101).GetBehaviour<MotionBehaviour>().MoveByAxisAtDistance(MotionBehaviour.Axis.X , 7, 2));
			logger.Log("`5lGA9#%`9uTQh`D=W]f");
			yield return StartCoroutine(Collection.Get(103).GetBehaviour<MotionBehaviour>().MoveByAxisAtDistance(MotionBehaviour.Axis.X , 7, 2));
			logger.Log("nLn:36jTCx-JRZNZ~q%O");
			yield return StartCoroutine(Collection.Get(104).GetBehaviour<MotionBehaviour>().MoveByAxisAtDistance(MotionBehaviour.Axis.X , 7, 2));
			// Play on the next line is bound at run time through dynamic, so an object without a
			// matching Play method raises a runtime binder exception, not a compile error.
			logger.Log("A+4qAOTAHHCW]R_i^*eS");
			((dynamic)Collection.Get(105)).Play();
			BlocklyLogger.ExitScope(logger);
		}

		/// <summary>
		/// Finishes without waiting despite the IEnumerator signature: it does one position set and
		/// then yield break, so its first MoveNext runs it to the end.
		/// </summary>
		private IEnumerator OnObjectUnGrabbedHandler1(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("2;%!=`io*B%^t;_qDV#u");
			logger.Log("SF(=+5lwqy{7bp{*9%D-");
			Collection.Get(90).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(16.85351 , -59.06527 , 14.12947));
			BlocklyLogger.ExitScope(logger);
			yield break;
		}

		/// <summary>
		/// Same pattern as handler 1, but it uses the second fixed point, which handlers 2, 3, 5, 6
		/// and 8 share.
		/// </summary>
		private IEnumerator OnObjectUnGrabbedHandler2(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("+vY}9F?bY`c0+p,~)=7,");
			logger.Log("?%)PV*uLUGC0!=YwkJ[O");
			Collection.Get(157).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(-18.8388 , 1.639154 , 88.37169));
			BlocklyLogger.ExitScope(logger);
			yield break;
		}

		private IEnumerator OnObjectUnGrabbedHandler3(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("NY[+r$sI;$YL2+Ccpvfl");
			logger.Log("I.Li5khlmdY}uB+#+C=y");
			Collection.Get(159).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(-18.8388 , 1.639154 , 88.37169));
			BlocklyLogger.ExitScope(logger);
			yield break;
		}

		private IEnumerator OnObjectUnGrabbedHandler4(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("j{Q+!k[7)hkB2sB}*[ds");
			logger.Log("E(,)4h#?)wAYZrfsqlz8");
			Collection.Get(18).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(16.85351 , -59.06527 , 14.12947));
			BlocklyLogger.ExitScope(logger);
			yield break;
		}

		private IEnumerator OnObjectUnGrabbedHandler5(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("z^6w)E:CKJvV]Y)Ba8=U");
			logger.Log("Sn1p0ujYdoBrI7x_5+ie");
			Collection.Get(155).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(-18.8388 , 1.639154 , 88.37169));
			BlocklyLogger.ExitScope(logger);
			yield break;
		}

		private IEnumerator OnObjectUnGrabbedHandler6(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("F109AdHoC8gG~-YZF$B(");
			logger.Log("_Lfh-]ytfaI5]N6%{g1%");
			Collection.Get(156).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(-18.8388 , 1.639154 , 88.37169));
			BlocklyLogger.ExitScope(logger);
			yield break;
		}

		private IEnumerator OnObjectUnGrabbedHandler7(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("DIdtn=P%YnjOv:NqP`^8");
			logger.Log("=_@sZF_potP?S~4m?:Ww");
			Collection.Get(97).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(16.85351 , -59.06527 , 14.12947));
			BlocklyLogger.ExitScope(logger);
			yield break;
		}

		/// <summary>
		/// Last of the handlers that use the second point. The coordinates are repeated literals,
		/// not a shared value, so moving that point means editing all five copies.
		/// </summary>
		private IEnumerator OnObjectUnGrabbedHandler8(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("r3FmV(tOSkDJRj;QSYDt");
			logger.Log("QrZaeD9toID:CxB-BL43");
			Collection.Get(158).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(-18.8388 , 1.639154 , 88.37169));
			BlocklyLogger.ExitScope(logger);
			yield break;
		}
	}
}

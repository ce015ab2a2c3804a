/*
 * Four coroutine handlers for button presses in the scene logic. Each one opens a logger scope,
 * then switches on an object fetched from Collection by integer key and waits for that to finish.
 * It then sets the object's colour: green in handlers 10 and 11, red in 12 and 13. After that it
 * moves one or two other objects to fixed coordinates through their MotionBehaviour. Each step is
 * preceded by a log call, and the scope is closed at the end.
 */
using UnityEngine;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;

namespace Varwin
{
    /// <summary>
    /// Логика для сцены 
    /// </summary>
    public partial class LogicOfScene166 : SceneLogic
    {
        /// <summary>
        /// Обработчик нажатия кнопки
        /// </summary>
        /// <param name="sender"> Кнопка, вызвавшая событие</param>
        private System.Collections.IEnumerator ButtonPressedHandler10(Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("ErX2Zkca1aW/)NTDr`L[");
            logger.Log(@"UOmT0RD9{anEpeMh)}FZ");
            // Yielding on StartCoroutine suspends this handler until SetStateOn completes, so the
            // colour is set only afterwards. The call goes through dynamic, so the member is
            // resolved at runtime and fails there if the object lacks it.
            yield return StartCoroutine(((dynamic)Collection.Get(16)).SetStateOn());
            logger.Log(@"?e2h#`wTmZCXy}*5D)wu");
            ((dynamic)Collection.Get(16)).SetColor = new Color(0.22f, 0.83f, 0.03f, 1f);
            logger.Log(@"Pgdo7CY7O!5A,kI|Nab^");
            // The handler waits until object 18 reaches object 20 at speed 5. Only then does it
            // teleport 20, so the move targets object 20 at its position before the jump.
            yield return StartCoroutine(Collection.Get(18).GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(20), 5));
            logger.Log(@"CD`;*lbT|$=)J!}gF#:/");
            // The three doubles become a Vector3, giving object 20 an absolute world position.
            Collection.Get(20).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(-87.08348, -28.85149, 5.14699));
            logger.Log(@"+JK2P?C}X|)yvjv/}He#");
            Collection.Get(17).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(-87.08348, 0.9438668, 32.6822));
            // This closes the scope opened at the start. It is reached only if the coroutine runs
            // to completion; if it is stopped earlier, the scope stays open.
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Обработчик нажатия кнопки
        /// </summary>
        /// <param name="sender"> Кнопка, вызвавшая событие</param>
        private System.Collections.IEnumerator ButtonPressedHandler11(Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("qceaw/WvJTs.6IJTMXtZ");
            logger.Log(@"#XtowqqH9wa@0iWRN=d7");
            yield return StartCoroutine(((dynamic)Collection.Get(84)).SetStateOn());
            logger.Log(@"UIJ3Xgl:u**SKvoyuu:j");
            ((dynamic)Collection.Get(84)).SetColor = new Color(0.22f, 0.83f, 0.03f, 1f);
            logger.Log(@"z|[54Mhh72VI5v(C6XMB");
            // Object 74 is placed directly, with no animated move, once the lamp has been switched
            // on.
            Collection.Get(74).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(-89.86168, -1.85841, 43.89088));
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Обработчик нажатия кнопки
        /// </summary>
        /// <param name="sender"> Кнопка, вызвавшая событие</param>
        private System.Collections.IEnumerator ButtonPressedHandler12(Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("yRyx*PGdHK;$39^e%ix^");
            logger.Log(@"B5R6X+(71]}u+[f#3:mi");
            yield return StartCoroutine(((dynamic)Collection.Get(25)).SetStateOn());
            logger.Log(@"w-O-f(2u|6J1%`-/K:F}");
            ((dynamic)Collection.Get(25)).SetColor = new Color(1f, 0f, 0f, 1f);
            logger.Log(@"*^2s!f*Pl((5Kcw6-$FT");
            // This is the same target position that handler 10 gives object 17.
            Collection.Get(24).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(-87.08348, 0.9438668, 32.6822));
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Обработчик нажатия кнопки
        /// </summary>
        /// <param name="sender"> Кнопка, вызвавшая событие</param>
        private System.Collections.IEnumerator ButtonPressedHandler13(Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("GaP,Rp;@d^lQSPj`SmPE");
            logger.Log(@"(vq5wNxI:{L${1aMX_)E");
            yield return StartCoroutine(((dynamic)Collection.Get(86)).SetStateOn());
            logger.Log(@"Pe{}FI%]sCe:NP?a_PRf");
            ((dynamic)Collection.Get(86)).SetColor = new Color(1f, 0f, 0f, 1f);
            logger.Log(@"B|?S}Jxq7QRHssFT@Y-z");
            // This repeats handler 11's coordinates, applied to object 76 instead of 74.
            Collection.Get(76).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(-89.86168, -1.85841, 43.89088));
            BlocklyLogger.ExitScope(logger);
        }
    }
}

/*
 * Fades dialog content in and out. show resets alpha to 0 and tweens it linearly to 1. hide tweens
 * linearly from the current alpha down to 0. Each reports completion through the base class's
 * dispatch method when its tween ends.
 */
using ActionLib.Common.Utils;
using ActionLib.Display;
using ActionLib.Motion;
using ActionLib.Motion.Easing;

namespace BackMyBall.UserInterface.Transitions
{
		class AlphaDialogTransition : TransitionBase {
            private const float MIN_ALPHA = 0f;
            /// <summary>
            /// Leading zeros do not mean octal in C#, so these are 300 and 150.
            /// </summary>
            private const int SHOW_DURATION = 0300;
            private const int HIDE_DURATION = 0150;

            private DisplayContainer _content;

            public AlphaDialogTransition(DisplayContainer content) {
                _content = content;
            }

            public override void show() {
                _content.alpha = MIN_ALPHA;

                // The actual show duration is 0.6 × 300 = 180, rounded to int.
                TweenUtil.tweenSelf(_content)
                    .duration(MathUtil.roundToInt(SHOW_DURATION * 0.6))
                    .easing(Linear.easeNone)
                    .add(DisplayObject.ALPHA, 1)
                    .onComplete(dispatchShowComplete);
            }

            public override void hide() {
                // No alpha reset here, so hiding during a show starts from whatever alpha was
                // reached.
                TweenUtil.tweenSelf(_content)
                    .duration(HIDE_DURATION)
                    .easing(Linear.easeNone)
                    .add(DisplayObject.ALPHA, MIN_ALPHA)
                    .onComplete(dispatchHideComplete);
            }
		}
}

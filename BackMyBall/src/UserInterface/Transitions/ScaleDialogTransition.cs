/*
 * Animates a dialog container in and out. show stores the container's home position, drops it to a
 * shrunk, partly faded start state and tweens it back while a shadow behind it fades in. hide
 * tweens to that same start state and fades the shadow out. hide reuses the start position that
 * show computes, so show must run first.
 */
using ActionLib.Display;
using ActionLib.Common.Utils;
using Microsoft.Xna.Framework;
using ActionLib.Motion;
using ActionLib.Motion.Easing;

namespace BackMyBall.UserInterface.Transitions
{
	class ScaleDialogTransition : TransitionBase
	{
		const int SHOW_DURATION = 400;
		const int HIDE_DURATION = 150;
		
		const float MIN_SCALE = 0.1f;
		const float MIN_ALPHA = 0.6f;
		
		const float SHADOW_DISTANCE = 30;
		const float SHADOW_ALPHA = 0.5f;
		
		
		DisplayContainer _content;
		Vector2 _startPos;
		Vector2 _homePos;
		DisplayContainer _shadow = new DisplayContainer();
		
		public ScaleDialogTransition( DisplayContainer content ) 
		{
			_content = content;
		}
		
		
		
		public override void show()
		{
			// 0.45 offset when scaling down
			if( _content.position != _startPos )
				_homePos = _content.position;
			// The current position counts as home unless the content still sits at the shrunk
			// start. If scaling pivots at the top-left, 0.45 plus half of the 0.1 scaled size puts
			// the shrunk dialog's center on the full dialog's center.
			_startPos = _homePos + 0.45f * _content.size;
			
			Vector2 pos = _homePos;
			Vector2 offset = new Vector2( SHADOW_DISTANCE );
			
			// shadow
			
			_shadow.alpha = 0;
			// Adds a 30-unit margin on each side, so a 200x100 dialog gets a 260x160 shadow at
			// (-30,-30). Index 0 draws it beneath the content's other children.
			_shadow.size = _content.size + 2*offset;
			_shadow.position = -offset;
			_content.addChildAt( _shadow, 0 );
			
			// setup: small & invisible
			
			_content.position = _startPos;
			_content.scaleXY = MIN_SCALE;
			_content.alpha = MIN_ALPHA;
			
			// upward tween
			
			TweenUtil
				.tweenSelf( _content )
				.duration( SHOW_DURATION )
				.easing( Back.easeOut )
				.onComplete( dispatchShowComplete )
				.add(	DisplayObject.SCALE_XY, 1 )
				.add(	DisplayObject.POSITION, pos );
			
			// Alpha goes linearly to 1 in 240 of the 400 units, well before the back-eased scale
			// and move settle.
			TweenUtil
				.tweenSelf( _content )
				.duration( MathUtil.roundToInt( 0.6f * SHOW_DURATION ) )
				.easing( Linear.easeNone )
				.add(	DisplayObject.ALPHA, 1 );
			
			// shadow
			
			TweenUtil
				.tweenSelf( _shadow )
				.duration( MathUtil.roundToInt( 0.20f * SHOW_DURATION ) )
				.tween( MathUtil.roundToInt( 0.8f * SHOW_DURATION ) )
				.easing( Linear.easeNone )
				.add(	DisplayObject.ALPHA, SHADOW_ALPHA );
				;
		}
		
		public override void hide()
		{
			// Hiding is linear and short, and only this content tween raises the hide-complete
			// event.
			TweenUtil
				.tweenSelf( _content )
				.duration( HIDE_DURATION )
				.easing( Linear.easeNone )
				.add(	DisplayObject.POSITION, _startPos )
				.add(	DisplayObject.SCALE_XY, MIN_SCALE )
				.add(	DisplayObject.ALPHA, MIN_ALPHA )
				.tween( 0 )
				.onComplete( dispatchHideComplete )
				;
			
			// shadow
			
			TweenUtil
				.tweenSelf( _shadow )
				.duration( HIDE_DURATION )
				.easing( Linear.easeNone )
				.add(	DisplayObject.ALPHA, 0 )
				;
		}
	}
}

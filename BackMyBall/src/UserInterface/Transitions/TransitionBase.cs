/*
 * Base for dialog transitions. Subclasses implement show and hide, then call the protected
 * dispatch methods when an animation ends, which raise showCompleteEvent or hideCompleteEvent.
 */
using System;
using ActionLib.Common.Utils;

namespace BackMyBall.UserInterface.Transitions
{
	abstract class TransitionBase
	{
		public static Application app { get{ return Application.instance; } }
		
		
		public event Action showCompleteEvent;
		public event Action hideCompleteEvent;
		
		
		public abstract void show();
		public abstract void hide();
		
		
		protected virtual void dispatchHideComplete()
		{
			EventUtil.dispatch( hideCompleteEvent );
		}
		protected virtual void dispatchShowComplete()
		{
			EventUtil.dispatch( showCompleteEvent );
		}
	}
}

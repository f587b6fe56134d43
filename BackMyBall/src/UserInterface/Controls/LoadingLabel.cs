/*
 * Label that animates trailing dots while on stage: a stage timer adds one dot every 200 and
 * clears the text after three, so it cycles ".", "..", "...".
 */
using ActionLib.Common.Utils;
using ActionLib.Display;
using ActionLib.UserInterface.Controls;
using BackMyBall.Bundles;
using Microsoft.Xna.Framework;



namespace BackMyBall.UserInterface.Controls
{
	class LoadingLabel : ControlBase
	{
		const int UPDATE_PERIOD = 200;

		private TextLabel _label;
		private StageTimer _timer;

		public LoadingLabel(AppFont font)
		{
			_label = new TextLabel(font);
			_timer = new StageTimer(UPDATE_PERIOD, onTimerTick);

			addedToStageEvent += onAddToStage;
			removedFromStageEvent += onRemoveFromStage;
		}

		public TextLabel label 
		{
			get
			{
				return _label;
			}
		}

		private void onTimerTick()
		{
			if (_label.text.Length >= 3)
			{
				_label.text = string.Empty;
			}

			_label.text += ".";
		}

		private void onAddToStage(DisplayObject displayObject)
		{
			_timer.start();
		}

		private void onRemoveFromStage(DisplayObject displayObject)
		{
			_timer.stop();

			// Because both handlers are detached here, adding the label to the stage again later
			// does not restart the timer.
			addedToStageEvent -= onAddToStage;
			removedFromStageEvent -= onRemoveFromStage;
		}
	}
}

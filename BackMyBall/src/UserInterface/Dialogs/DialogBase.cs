using System;
using ActionLib.Display;
using ActionLib.Display.Utils;
using ActionLib.Engine.Resources;
using ActionLib.UserInterface;
using ActionLib.UserInterface.Controls;
using BackMyBall.Abstracts;
using BackMyBall.Bundles;
using BackMyBall.UserInterface.Buttons;
using BackMyBall.UserInterface.Transitions;
using Microsoft.Xna.Framework;

namespace BackMyBall.UserInterface.Dialogs
{
	/// <summary>
	/// A popup on the dialog back, stretched to the given size. Its transition starts when the UI
	/// puts it on the stage, and close() takes it off the UI once the hide transition ends.
	/// </summary>
	abstract class DialogBase : AppControl
	{
		protected const int MARGIN = 40;

		readonly TransitionBase _transition;
		bool _closing;

		protected DialogBase(Vector2 dialogSize, bool bounce = true)
		{
			var back = new Sprite(InterfaceBundle.spDialogBack) { parent = this };
			back.scaleX = dialogSize.X / InterfaceBundle.spDialogBack.width;
			back.scaleY = dialogSize.Y / InterfaceBundle.spDialogBack.height;
			size = dialogSize;

			_transition = bounce ? (TransitionBase)new ScaleDialogTransition(this) : new AlphaDialogTransition(this);
			_transition.hideCompleteEvent += () => UI.hideDialog(this);
			addedToStageEvent += it => _transition.show();
		}

		/// <summary>
		/// Shows the dialog centred on the app area.
		/// </summary>
		public void show()
		{
			UI.showDialog(this, V(AppContext.appHalfWidth, AppContext.appHalfHeight) - 0.5f * size);
		}

		protected void close()
		{
			if (_closing)
			{
				return;
			}
			_closing = true;
			enabled = false;
			_transition.hide();
		}

		protected TextField addText(string text, float y)
		{
			return new TextField(AppFont.FONT_30)
			{
				lineWidth = (int)(size.X - 2 * MARGIN),
				parent = this,
				text = text,
				position = V(MARGIN, y)
			};
		}

		/// <summary>
		/// A button on the bottom edge, its centre at x; the click closes the dialog, then runs the
		/// action if there is one.
		/// </summary>
		protected MyIconButton addButton(SpriteResource icon, float x, Action action)
		{
			var button = new MyIconButton(this, InterfaceBundle.button_back, icon);
			button.position = V(x - 0.5f * button.width, size.Y - MARGIN - button.height);
			UIUtil.setClickHandler(button, () =>
			{
				close();
				if (action != null)
				{
					action();
				}
			});
			return button;
		}
	}
}

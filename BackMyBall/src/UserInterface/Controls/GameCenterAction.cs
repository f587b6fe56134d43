using System;
using ActionLib.Display.Utils;
using ActionLib.Services.GameCenter;
using BackMyBall.UserInterface.Buttons;

namespace BackMyBall.UserInterface.Controls
{
	/// <summary>
	/// Runs a game-centre action from a button. When the service is not connected the click
	/// connects first, and the action runs on the first frame the connection is up.
	/// </summary>
	class GameCenterAction
	{
		private readonly MyIconButton _button;
		private readonly Action _action;
		private bool _waiting;

		public GameCenterAction(MyIconButton button, Action action)
		{
			_button = button;
			_action = action;
			UIUtil.setClickHandler(_button, onClick);
		}

		private void onClick()
		{
			if (GameCenterApi.isConnected)
			{
				_action();
				return;
			}
			if (!_waiting)
			{
				_waiting = true;
				_button.enterFrameEvent += waitForConnection;
			}
			GameCenterApi.connect();
		}

		private void waitForConnection()
		{
			if (GameCenterApi.isConnected)
			{
				_waiting = false;
				_button.enterFrameEvent -= waitForConnection;
				_action();
			}
		}
	}
}

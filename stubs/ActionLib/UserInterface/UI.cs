// Stand-in of the in-house engine ActionLib (headless): the screen and dialog manager. One screen at a time on a
// screen layer, dialogs on a layer above it; the device's back/menu/pause/resume reach the current screen.
using System;
using System.Collections.Generic;
using System.Linq;
using ActionLib.Display;
using ActionLib.Engine.Resources;
using ActionLib.UserInterface.Controls;
using Microsoft.Xna.Framework;

namespace ActionLib.UserInterface
{
	public static class UI
	{
		private static readonly List<DisplayObject> _dialogs = new List<DisplayObject>();
		private static DisplayContainer _screenLayer;
		private static DisplayContainer _dialogLayer;

		/// <summary>Raised with the new screen before the old one leaves.</summary>
		public static event Action<WindowBase> screenChangingEvent;
		/// <summary>Raised with the new screen after its onAdd.</summary>
		public static event Action<WindowBase> screenChangedEvent;

		public static WindowBase currentScreen { get; private set; }

		/// <summary>The logical area screens span (their size).</summary>
		internal static Rectangle bounds { get; private set; }

		/// <summary>Open dialogs, bottom to top.</summary>
		public static IReadOnlyList<DisplayObject> dialogs
		{
			get { return _dialogs; }
		}

		public static void initialize(DisplayContainer root, Rectangle bounds)
		{
			UI.bounds = bounds;
			currentScreen = null;
			_dialogs.Clear();
			_screenLayer = new DisplayContainer(root) { name = "screens", position = new Vector2(bounds.X, bounds.Y) };
			_dialogLayer = new DisplayContainer(root) { name = "dialogs", position = new Vector2(bounds.X, bounds.Y) };

			Stage.describeScreen = () => currentScreen?.GetType().Name;
			Stage.describeDialogs = () => _dialogs.ToArray();
			Stage.backKeyEvent -= onBackKey;
			Stage.backKeyEvent += onBackKey;
			Stage.menuKeyEvent -= onMenuKey;
			Stage.menuKeyEvent += onMenuKey;
			Stage.pauseEvent -= onPause;
			Stage.pauseEvent += onPause;
			Stage.resumeEvent -= onResume;
			Stage.resumeEvent += onResume;
		}

		/// <summary>
		/// The old screen gets onRemove and leaves; its bundles that are neither persistent nor used by the new
		/// screen unload. The new screen's bundles load, then it is added and gets onAdd.
		/// </summary>
		public static void showScreen(WindowBase screen)
		{
			if (_screenLayer == null)
				throw new InvalidOperationException("UI.initialize has not run");
			WindowBase old = currentScreen;
			screenChangingEvent?.Invoke(screen);

			ResourceBundle[] next = screen.bundles ?? new ResourceBundle[0];
			if (old != null)
			{
				old.callRemove();
				old.detachFromContainer();
				if (old.bundles != null)
					foreach (ResourceBundle bundle in old.bundles)
						if (bundle != null && !bundle.isPersistent && !next.Contains(bundle))
							ResourceManager.unload(bundle);
			}

			currentScreen = screen;
			foreach (ResourceBundle bundle in next)
				if (bundle != null)
					ResourceManager.load(bundle);
			_screenLayer.addChild(screen);
			Stage.print("screen: " + screen.GetType().Name);
			screen.callAdd();
			// An onAdd that showed another screen has already announced that one.
			if (currentScreen == screen)
				screenChangedEvent?.Invoke(screen);
		}

		/// <summary>Puts the dialog on top of the screen and the other dialogs; the screen takes no touches while a dialog is open.</summary>
		public static void showDialog(DisplayObject dialog, Vector2 position)
		{
			if (_dialogs.Contains(dialog))
				_dialogs.Remove(dialog);
			_dialogs.Add(dialog);
			dialog.position = position;
			_dialogLayer.addChild(dialog);
			dialog.removedFromStageEvent -= onDialogRemoved;
			dialog.removedFromStageEvent += onDialogRemoved;
			updateScreenEnabled();
		}

		public static void hideDialog(DisplayObject dialog)
		{
			dialog.removedFromStageEvent -= onDialogRemoved;
			_dialogs.Remove(dialog);
			if (dialog.parent == _dialogLayer)
				dialog.detachFromContainer();
			updateScreenEnabled();
		}

		public static void hideAllDialogs()
		{
			foreach (DisplayObject dialog in _dialogs.ToArray())
				hideDialog(dialog);
		}

		/// <summary>A dialog that detached itself is no longer open.</summary>
		private static void onDialogRemoved(DisplayObject dialog)
		{
			if (dialog.parent != _dialogLayer)
				hideDialog(dialog);
		}

		private static void updateScreenEnabled()
		{
			_screenLayer.enabled = _dialogs.Count == 0;
		}

		private static void onBackKey()
		{
			currentScreen?.callBackButton();
		}

		private static void onMenuKey()
		{
			currentScreen?.callMenuButton();
		}

		private static void onPause()
		{
			currentScreen?.callDeactivate();
		}

		private static void onResume()
		{
			currentScreen?.callActivate();
		}
	}
}

// Stand-in of the in-house engine ActionLib (headless): the debug cheats. A "cheats" tab over the screen opens a
// panel of cheat buttons (real buttons that `tap` reaches); hot keys answer the device's `key` command. The cheats
// are populated again on every screen change, so screen-dependent ones follow the current screen.
using System;
using System.Collections.Generic;
using ActionLib.Common.Logging;
using ActionLib.Display;
using ActionLib.UserInterface;
using ActionLib.UserInterface.Controls;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace ActionLib.Projects.Debug
{
	public class CheatsController
	{
		private const int BUTTON_WIDTH = 220;
		private const int BUTTON_HEIGHT = 36;
		private const int GAP = 4;
		private const int MARGIN = 10;

		private static readonly Logger _logger = Logger.create<CheatsController>();

		private readonly List<HotKey> _hotKeys = new List<HotKey>();
		private readonly List<CheatButton> _buttons = new List<CheatButton>();
		private readonly DisplayContainer _container = new DisplayContainer { name = "cheats" };
		private readonly DisplayContainer _panel = new DisplayContainer { name = "cheatsPanel", visible = false };
		private readonly CheatButton _tab;

		/// <summary>The controller made last; it owns the panel and the hot keys.</summary>
		public static CheatsController instance { get; private set; }

		protected CheatsController()
		{
			instance?.unregister();
			instance = this;

			_tab = new CheatButton("cheats", toggleCheats);
			_tab.position = new Vector2((area.Width - BUTTON_WIDTH) / 2, 0);
			_container.addChild(_tab);
			_container.addChild(_panel);

			Stage.keyEvent += onKey;
			UI.screenChangedEvent += onScreenChanged;
			refreshCheats();
		}

		protected virtual void populateCheats()
		{
		}

		protected void addHotKey(string name, Keys key, Action action)
		{
			_hotKeys.Add(new HotKey(name, key, action));
		}

		/// <summary>A panel button that the hot key also runs; the panel stays open after it.</summary>
		protected CheatButton addButton(string name, Action action, Keys hotKey)
		{
			addHotKey(name, hotKey, action);
			return addPanelButton(new CheatButton(name + " [" + hotKey + "]", action));
		}

		/// <summary>A panel button without a hot key; with closePanel the panel closes after its action.</summary>
		protected CheatButton addButton(string name, Action action, bool closePanel)
		{
			return addPanelButton(new CheatButton(name, !closePanel ? action : () =>
			{
				action();
				_panel.visible = false;
			}));
		}

		/// <summary>Drops every cheat and populates them again (labels pick up the current values).</summary>
		protected void refreshCheats()
		{
			foreach (CheatButton button in _buttons)
				button.detachFromContainer();
			_buttons.Clear();
			_hotKeys.Clear();
			populateCheats();
			if (Stage.root != null)
			{
				if (_container.parent != Stage.root)
					Stage.root.addChild(_container);
				Stage.root.bringToTop(_container);
			}
		}

		protected void toggleCheats()
		{
			_panel.visible = !_panel.visible;
		}

		/// <summary>Fills columns top to bottom, below the tab.</summary>
		private CheatButton addPanelButton(CheatButton button)
		{
			int rows = Math.Max(1, (area.Height - BUTTON_HEIGHT - 2 * MARGIN) / (BUTTON_HEIGHT + GAP));
			int index = _buttons.Count;
			button.position = new Vector2(MARGIN + index / rows * (BUTTON_WIDTH + GAP),
				BUTTON_HEIGHT + MARGIN + index % rows * (BUTTON_HEIGHT + GAP));
			_buttons.Add(button);
			_panel.addChild(button);
			return button;
		}

		private static Rectangle area
		{
			get { return UI.bounds.IsEmpty ? new Rectangle(Point.Zero, Stage.size) : UI.bounds; }
		}

		private void onKey(Keys key)
		{
			foreach (HotKey hotKey in _hotKeys.ToArray())
				if (hotKey.key == key)
				{
					_logger.info("cheat: " + hotKey.name);
					hotKey.action();
				}
		}

		private void onScreenChanged(WindowBase screen)
		{
			refreshCheats();
		}

		private void unregister()
		{
			Stage.keyEvent -= onKey;
			UI.screenChangedEvent -= onScreenChanged;
			_container.detachFromContainer();
		}

		private class HotKey
		{
			public readonly string name;
			public readonly Keys key;
			public readonly Action action;

			public HotKey(string name, Keys key, Action action)
			{
				this.name = name;
				this.key = key;
				this.action = action;
			}
		}

		/// <summary>A cheat's button: its label over a fixed-size touch area.</summary>
		public class CheatButton : ButtonBase
		{
			public readonly TextLabel label;

			internal CheatButton(string text, Action action)
			{
				size = new Vector2(BUTTON_WIDTH, BUTTON_HEIGHT);
				label = new TextLabel(this, 20)
				{
					text = text,
					vAlignment = VAlign.CENTER,
					position = new Vector2(8, BUTTON_HEIGHT / 2)
				};
				clickAction += it => action();
			}
		}
	}
}

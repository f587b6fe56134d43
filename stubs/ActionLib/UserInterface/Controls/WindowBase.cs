// Stand-in of the in-house engine ActionLib (headless): a screen shown by UI; it spans the UI bounds and gets
// UI's lifecycle and device calls.
using ActionLib.Engine.Resources;
using Microsoft.Xna.Framework;

namespace ActionLib.UserInterface.Controls
{
	public class WindowBase : ControlBase
	{
		/// <summary>Loaded by UI before onAdd; the non-persistent ones unloaded after onRemove.</summary>
		public ResourceBundle[] bundles;

		public WindowBase()
		{
			Rectangle bounds = UI.bounds;
			if (!bounds.IsEmpty)
				size = new Vector2(bounds.Width, bounds.Height);
		}

		/// <summary>The screen is on the stage and its bundles are loaded.</summary>
		protected virtual void onAdd()
		{
		}

		/// <summary>The screen is about to leave the stage.</summary>
		protected virtual void onRemove()
		{
		}

		/// <summary>The app came back from the background.</summary>
		protected virtual void onActivate()
		{
		}

		/// <summary>The app went to the background.</summary>
		protected virtual void onDeactivate()
		{
		}

		protected virtual void onBackButton()
		{
		}

		protected virtual void onMenuButton()
		{
		}

		internal void callAdd() { onAdd(); }
		internal void callRemove() { onRemove(); }
		internal void callActivate() { onActivate(); }
		internal void callDeactivate() { onDeactivate(); }
		internal void callBackButton() { onBackButton(); }
		internal void callMenuButton() { onMenuButton(); }
	}
}

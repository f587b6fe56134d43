/*
 * Keeps one page-indicator sprite per level pack renderer in a horizontal row and shows frame 1
 * for the selected renderer, 0 otherwise. It does not watch selection itself, so refreshIndicators
 * must be called after the selection changes.
 */
using System.Collections.Generic;
using BackMyBall.Abstracts;
using BackMyBall.Bundles;
using ActionLib.Display;
using ActionLib.Engine.Resources;
using Microsoft.Xna.Framework;

namespace BackMyBall.UserInterface.LevelPack
{
	internal class PageIndicatorController
	{
		private Dictionary<LevelPackRenderer, Sprite> _indicators = new Dictionary<LevelPackRenderer, Sprite>();
		private DisplayContainer _container = new DisplayContainer();
		public SpriteResource res = InterfaceBundle.page_indicator;

		public DisplayContainer container { 
			get {
				return _container;
			}
		}

		public PageIndicatorController()
		{
		}

		public void addIndicators(List<LevelPackRenderer> packs)
		{
			foreach (LevelPackRenderer pack in packs) {
				Sprite indicator = new Sprite (res);
				// Position uses the count before adding, so repeated calls continue the row at 1.5
				// sprite widths apart; adding a renderer that is already present makes
				// Dictionary.Add throw.
				indicator.position = new Vector2 (_indicators.Count * 1.5f * res.width, 0);
				indicator.parent = _container;
				_indicators.Add (pack, indicator);
			}
			refreshIndicators ();
		}

		public void refreshIndicators()
		{
			foreach (KeyValuePair<LevelPackRenderer, Sprite> it in _indicators) {
				it.Value.currentFrame = it.Key.selected?1:0;
			}
		}
	}
}

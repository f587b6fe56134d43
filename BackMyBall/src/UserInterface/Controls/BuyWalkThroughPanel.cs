/*
 * Shop entry for buying walk-throughs: a panel back showing the walk icon, the discounted count
 * and the price. refresh re-reads the price from the stuff object.
 */
using ActionLib.Motion;
using BackMyBall.Abstracts;
using BackMyBall.Bundles;
using BackMyBall.Data;

namespace BackMyBall.UserInterface.Controls
{
	class BuyWalkThroughPanel : AppControl
	{
		private readonly WalkThroughStuff _stuff;
		
		bool _active;
		ShopPanelBack _back;

		public BuyWalkThroughPanel(WalkThroughStuff stuff)
		{
			_stuff = stuff;
			construct();
			refresh();
			
			size = _back.size;
		}

		public bool active
		{
			get 
			{
				return _active;
			}
			set
			{
				_active = value;
				// An inactive panel is dimmed to 0.8 opacity.
				alpha = !_active ? 0.8f : 1.0f;
			}
		}

		private void construct()
		{
			_back = new ShopPanelBack(InterfaceBundle.icon_walk, _stuff.stuffCountWithDiscount, _stuff.priceString)
			{
				parent = this
			};
			_back.clickAction = onBuyClick;
		}

		public void refresh()
		{
			_back.price = _stuff.priceString;
		}

		private void onBuyClick()
		{
			_back.button.enabled = false;

			// A tween with no property serves as a 1000 delay that blocks repeat clicks until it
			// ends.
			TweenUtil.tweenSelf(_back.button, 1000).onComplete(
				() =>
				{
					_back.button.enabled = true;
				}
			);
		}
	}
}

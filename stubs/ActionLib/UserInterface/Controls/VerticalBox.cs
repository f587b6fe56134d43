// Stand-in of the in-house engine ActionLib (headless): stacks its children top to bottom, vGap apart.
using ActionLib.Display;

namespace ActionLib.UserInterface.Controls
{
	public class VerticalBox : ControlBase
	{
		private int _vGap;
		private int _laidOutCount = -1;

		public int vGap
		{
			get { return _vGap; }
			set { _vGap = value; invalidateLayout(); }
		}

		protected override void applyLayout()
		{
			float y = 0;
			foreach (DisplayObject child in children)
			{
				child.y = y - child.internalBounds.Top;
				y += child.height + _vGap;
			}
			_laidOutCount = children.Count;
		}

		internal override void enterFrame()
		{
			// Children added after the last layout get stacked too.
			if (_laidOutCount != children.Count)
				invalidateLayout();
			base.enterFrame();
		}
	}
}

/*
 * Computes item positions for a 5 × 4 grid inside a rectangle. initialize runs once from the
 * constructor. It spreads items evenly to fill the rect but caps the gaps at 60 (horizontal) and
 * 36 (vertical). Space removed from capped gaps is split evenly on both sides, which centres the
 * grid.
 */
using ActionLib.Display.Utils;
using BackMyBall.UserInterface.Controls;
using Microsoft.Xna.Framework;

namespace BackMyBall.UserInterface
{
	class SelectLevelScreenGrid
	{

		public const int GRID_ROWS = 4;
		public const int GRID_COLUMNS = 5;

		private readonly Rectangle _rect;
		private readonly Vector2 _itemSize;
		private Vector2 _panelDistances;

		private readonly Vector2 _maxItemDistance = new Vector2(60, 36);

		private Vector2 _positionCorrection = new Vector2(0, 0);

		public SelectLevelScreenGrid(Rectangle rect, Vector2 itemSize) {
			_rect = rect;
			_itemSize = itemSize;
			initialize();
		}

		public Vector2 panelDistances {
			get { return _panelDistances; }
		}

		private void initialize() {
			// Example: width 944 and item width 120 give (944 − 600) / 4 = 86. That exceeds 60, so
			// the correction is 0.5 × 26 × 4 = 52 and the gap becomes 60, i.e. 52 px spare on each
			// side of an 840 px grid.
			int horDistance = (int) ((_rect.Width - _itemSize.X * GRID_COLUMNS) / (GRID_COLUMNS - 1));
			int vertDistance = (int)((_rect.Height - _itemSize.Y * GRID_ROWS) / (GRID_ROWS - 1));

            if (horDistance > _maxItemDistance.X) {
                _positionCorrection.X += (int)(0.5f * (horDistance - _maxItemDistance.X) * (GRID_COLUMNS - 1));
				horDistance = (int) _maxItemDistance.X;
			}

			if (vertDistance > _maxItemDistance.Y) {
			    _positionCorrection.Y += (int) (0.5f * (vertDistance - _maxItemDistance.Y) * (GRID_ROWS - 1));
				vertDistance = (int) (_maxItemDistance.Y);
			}

			_panelDistances = new Vector2(horDistance, vertDistance);
		}

		public Vector2 getGridPosition(int column, int row) {
			// Step of item size plus gap per column and row, plus the centring correction, offset
			// by the rect's origin.
			Vector2 res = new Vector2(column * (_itemSize.X + _panelDistances.X) + _positionCorrection.X, row * (_itemSize.Y + _panelDistances.Y) + _positionCorrection.Y);
			return res + GeomUtil.posVector(_rect);
		}
	}
}

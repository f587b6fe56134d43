/*
 * Places buttons in the four screen corners, keeping one linked list per corner in the order the
 * buttons were added. Each add parents the button to the shared container. The first button in a
 * corner is EDGE_OFFSET from both edges, and each later one is placed BUTTON_DISTANCE beyond the
 * last button in that corner's list, so rows grow rightward from the left corners and leftward
 * from the right corners.
 */
namespace BackMyBall.UserInterface.Controls
{
    using System.Collections.Generic;
    using ActionLib.Display;
    using BackMyBall.Abstracts;
    using BackMyBall.UserInterface.Buttons;
    using Microsoft.Xna.Framework;

    internal class ScreenButtonSetter
    {
        /// <summary>
        /// The same value, 22, is used both for the gap between neighbouring buttons and for the
        /// margin from the screen edge.
        /// </summary>
        public const int BUTTON_DISTANCE = 22;
        public const int EDGE_OFFSET = 22;
        private DisplayContainer _container;
        private LinkedList<MyIconButton> _topLeftButtons = new LinkedList<MyIconButton>();
        private LinkedList<MyIconButton> _topRightButtons = new LinkedList<MyIconButton>();
        private LinkedList<MyIconButton> _bottomLeftButtons = new LinkedList<MyIconButton>();
        private LinkedList<MyIconButton> _bottomRightButtons = new LinkedList<MyIconButton>();

        public ScreenButtonSetter(DisplayContainer container)
        {
            this._container = container;
        }

        public void addTopLeftButton(MyIconButton button)
        {
            button.parent = this._container;
            // An empty list has a null Last, which sends the first button to the edge branch.
            var last = this._topLeftButtons.Last == null ? null : this._topLeftButtons.Last.Value;
            if (last != null)
            {
                // Left rows step past the previous button's width: a first button at x 22 with
                // width 80 puts the next one at 22 + 80 + 22 = 124.
                button.position = new Vector2(last.position.X + last.width + BUTTON_DISTANCE, EDGE_OFFSET);
            }
            else
            {
                button.position = new Vector2(EDGE_OFFSET, EDGE_OFFSET);
            }

            this._topLeftButtons.AddLast(button);
        }

        public void addTopRightButton(MyIconButton button)
        {
            button.parent = this._container;

            var last = this._topRightButtons.Last == null ? null : this._topRightButtons.Last.Value;
            if (last != null)
            {
                // Right rows step back by the new button's own width: after one button at x 698, a
                // 60-wide button goes to 698 - 82 = 616.
                button.position = new Vector2(last.position.X - (button.width+BUTTON_DISTANCE), EDGE_OFFSET);
            }
            else
            {
                // On an 800-wide screen, an 80-wide first button gets x = 800 - (80 + 22) = 698.
                button.position = new Vector2(AppContext.appWidth - (button.width+EDGE_OFFSET), EDGE_OFFSET);
            }

            this._topRightButtons.AddLast(button);
        }

        public void addBottomLeftButton(MyIconButton button)
        {
            button.parent = this._container;
            var last = this._bottomLeftButtons.Last == null ? null : this._bottomLeftButtons.Last.Value;
            if (last != null)
            {
                // Later bottom buttons copy the previous button's y, so the whole row keeps the
                // top edge computed from the first button's height.
                button.position = new Vector2(last.position.X + last.width + BUTTON_DISTANCE, last.y);
            }
            else
            {
                button.position = new Vector2(EDGE_OFFSET, AppContext.appHeight - (button.height + EDGE_OFFSET));
            }

            this._bottomLeftButtons.AddLast(button);
        }

        public void addBottomRightButton(MyIconButton button)
        {
            button.parent = this._container;
            var last = this._bottomRightButtons.Last == null ? null : this._bottomRightButtons.Last.Value;
            if (last != null)
            {
                button.position = new Vector2(last.position.X - (button.width + BUTTON_DISTANCE), last.y);
            }
            else
            {
                var x = AppContext.appWidth - (button.width + EDGE_OFFSET);
                var y = AppContext.appHeight - (button.height + EDGE_OFFSET);
                button.position = new Vector2(x, y);
            }

            this._bottomRightButtons.AddLast(button);
        }
    }
}

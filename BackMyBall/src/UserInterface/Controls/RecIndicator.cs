/*
 * Adds a red circle to a given container at a given position and makes it blink. Each frame the
 * shape asks its timer whether it has ticked, and on each tick it toggles its visibility.
 */
namespace BackMyBall.UserInterface.Controls
{
    using ActionLib.Display;
    using ActionLib.Engine.Core;
    using ActionLib.UserInterface;
    using Microsoft.Xna.Framework;

    internal class RecIndicator
    {
        private DisplayContainer _parent;
        private Vector2 _position;
        private CircleShape _shape;
        private TimerActivity _timer = new TimerActivity(250, 10000);

        public RecIndicator(DisplayContainer parent, Vector2 position)
        {
            this._parent = parent;
            this._position = position;

            this.initialize();
        }

        private void initialize()
        {
            _shape = new CircleShape(10, new Color(255, 50, 50), 2, 10);
            _shape.position = this._position;
            // The frame handler is attached before the shape is added to the parent, so it is
            // already in place for the shape's first frame.
            _shape.enterFrameEvent += this.onFrameEnter;
            _parent.addChild(_shape);
        }

        private void onFrameEnter()
        {
            if (_timer.tick)
            {
                _shape.visible = !_shape.visible;
            }
        }
    }
}

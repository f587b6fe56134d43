using ActionLib.Display;
using ActionLib.Engine.Data;
using ActionLib.Engine.Renderers;
using ActionLib.Engine.Resources;
using Microsoft.Xna.Framework;



namespace BackMyBall.Location.Components
{
	/// <summary>
	/// A clip that drifts left by moveSpeedX a tick while turning by rotationSpeed, and comes back
	/// in at defaultPos once it has left the location on the left.
	/// </summary>
	class MovableClipRenderer : MovieClipRenderer
	{
		public float rotationSpeed;
		public float moveSpeedX;
		public bool loop;
		public Vector2 defaultPos;

		readonly Rotation _rotation = new Rotation();
		float _fadeFrom;
		float _fadeTo;
		int _fadeStart;
		int _fadeDuration;
		bool _fading;

		public MovableClipRenderer(MovieClipResource resource)
		{
			renderPosition = new Position(0, 0);
			this.resource = resource;
		}

		public float width
		{
			get { return resource.bounds.Width; }
		}

		public Vector2 position
		{
			get { return new Vector2(renderPosition.x, renderPosition.y); }
			set
			{
				renderPosition.x = value.X;
				renderPosition.y = value.Y;
			}
		}

		/// <summary>
		/// Fades the alpha to value over duration ms of game time.
		/// </summary>
		public void changeVisible(float value, int duration)
		{
			_fadeFrom = alpha;
			_fadeTo = value;
			_fadeStart = Stage.timeMs;
			_fadeDuration = duration;
			_fading = true;
		}

		protected override void onInitialize()
		{
			base.onInitialize();
			isUpdatable = true;
			play(loop);
		}

		protected override void onUpdate()
		{
			base.onUpdate();
			_rotation.angle += rotationSpeed;

			Vector2 newPosition = position;
			newPosition.X -= moveSpeedX;
			// The clip is out of sight once its right edge passes the left edge of the location.
			if(newPosition.X + width < 0)
				newPosition = defaultPos;
			position = newPosition;

			if(_fading)
			{
				float progress = _fadeDuration <= 0 ? 1 : MathHelper.Clamp((Stage.timeMs - _fadeStart) / (float)_fadeDuration, 0, 1);
				alpha = MathHelper.Lerp(_fadeFrom, _fadeTo, progress);
				_fading = progress < 1;
			}
		}
	}
}

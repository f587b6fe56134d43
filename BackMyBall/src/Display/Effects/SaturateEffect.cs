/*
 * Wraps a shader effect with a saturation value: cacheEffectParameters looks up the shader's
 * "saturation" parameter, and the saturation setter pushes new values to it, skipping changes no
 * larger than LocConstants.ZERO_EPSILON.
 */
using ActionLib.Engine.Resources;
using Microsoft.Xna.Framework.Graphics;
using BackMyBall.Location;

namespace BackMyBall.Display.Effects
{
	public class SaturateEffect : ActionLib.Display.EffectBase
	{
		EffectParameter _saturationParam;
		float _saturation;

		public SaturateEffect(GraphicsDevice device, EffectResource effectResource )
            : base(device, effectResource)
		{
		}

        protected SaturateEffect(SpriteEffect cloneSource)
			:
				base(cloneSource)
		{
		}

		public float saturation
		{
			get
			{
				return _saturation;
			}
			set
			{
				// The field starts at 0, so a first value within epsilon of 0 leaves the shader
				// parameter untouched.
				if (System.Math.Abs(_saturation - value) > LocConstants.ZERO_EPSILON) 
				{
					_saturation = value;
					_saturationParam.SetValue(_saturation);
				}
			}
		}

		protected override void cacheEffectParameters()
		{
            base.cacheEffectParameters();

            _saturationParam = this.Parameters["saturation"];
		}
	}
}

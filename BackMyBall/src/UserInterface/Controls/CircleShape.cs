/*
 * Draws a filled circle with a fading outer border directly on the graphics device, using one
 * six-vertex triangle strip per segment. The circle is placed at the shape's global position and
 * scaled by the stage root's scale.
 */
using System;
using ActionLib.Display;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace BackMyBall.UserInterface.Controls
{
	class CircleShape : ShapeBase
	{
		private readonly float _radius;
		private readonly Color _color;
		private readonly int _segments;
		private float _border;

		public CircleShape(float radius, Color color, float border, int segments)
		{
			_radius = radius;
			_color = color;
			_segments = segments;
			_border = border;
		}

		public override void draw()
		{
			drawCircle();
		}
		
		private void drawCircle()
		{
			// For example, 32 segments give steps of about 0.196 radians.
			double rotationStep = 2.0 * Math.PI / _segments;

			for (int i = 0; i < _segments; i++)
			{
				// The strip order center, center, rim i, rim i+1, border i, border i+1 yields a
				// degenerate first triangle, then the pie slice, then two triangles of the border
				// band.
				VertexPositionColor[] triangle = new VertexPositionColor[6];

				triangle[0].Color = _color;
				triangle[0].Position = getVertex(0.0f, i * rotationStep);

				triangle[1].Color = _color;
				triangle[1].Position = getVertex(0.0f, i * rotationStep);

				triangle[2].Color = _color;
				triangle[2].Position = getVertex(_radius, i * rotationStep);

				triangle[3].Color = _color;
				triangle[3].Position = getVertex(_radius, (i + 1) * rotationStep);

				// Border vertices keep the color with zero alpha, so the band fades out across
				// _border units beyond the radius.
				triangle[4].Color = new Color(_color.R, _color.G, _color.B, (byte)0);
				triangle[4].Position = getVertex(_radius + _border, i * rotationStep);
				
				triangle[5].Color = new Color(_color.R, _color.G, _color.B, (byte)0);
				triangle[5].Position = getVertex(_radius + _border, (i + 1) * rotationStep);
				
				Stage.graphicsDevice.DrawUserPrimitives(PrimitiveType.TriangleStrip, triangle, 0, triangle.Length - 2);

			}
		}

		private Vector3 getVertex(float radius, double rotation)
		{
			// Radius is multiplied by the root scale so the circle matches scaled stage content.
			Vector2 pos = localToGlobal () + radius * Stage.root.scale * new Vector2((float)Math.Cos(rotation), (float)Math.Sin(rotation));
			return new Vector3(pos, 0.0f);
		}
	}
}

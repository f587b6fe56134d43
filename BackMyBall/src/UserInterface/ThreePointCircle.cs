/*
 * Finds the circle through three points and measures signed angles around its centre relative to
 * the second point. The constructor solves for the centre first, then the radius, which depends on
 * it. ROTATION exposes the public rotation field as a float property so tween code can animate it.
 * The geometry here never reads rotation.
 */
using System;
using ActionLib.Motion.Properties;
using Microsoft.Xna.Framework;

namespace BackMyBall.UserInterface
{
	class ThreePointCircle {
		public static readonly FloatProperty<ThreePointCircle> ROTATION = new FloatProperty<ThreePointCircle>(
				delegate(ThreePointCircle o) {
					return (float)o.rotation;
				}, delegate(ThreePointCircle o, float value) {
					o.rotation = value;
				}
			);

		private readonly Vector2 _p1;
		private readonly Vector2 _p2;
		private readonly Vector2 _p3;
		private Vector2 _center;
		private double _radius;

		public double rotation = 0;

		public ThreePointCircle(Vector2 p1, Vector2 p2, Vector2 p3) {
			_p1 = p1;
			_p2 = p2;
			_p3 = p3;
			calcCenterPoint();
			calcRadius();
		}
		
		public Vector2 center {
			get { return _center; }
		}
		
		public double radius {
			get { return _radius; }
		}
		
		private void calcCenterPoint() {
			// The centre is equidistant from p1 and p2, and from p2 and p3. Each condition gives a
			// linear equation: D·X + B·Y = B1 and C·X + A·Y = B2. These are solved below by
			// Cramer's rule.
			float D = -2 * _p1.X + 2 * _p2.X;
			float C = -2 * _p2.X + 2 * _p3.X;
			float B = -2 * _p1.Y + 2 * _p2.Y;
			float A = -2 * _p2.Y + 2 * _p3.Y;

			float B1 = -_p1.X * _p1.X + _p2.X * _p2.X - _p1.Y * _p1.Y + _p2.Y * _p2.Y;
			float B2 = - _p2.X * _p2.X + _p3.X * _p3.X - _p2.Y * _p2.Y + _p3.Y * _p3.Y;

			float Y = (B2*D - B1*C) / (D*A - B*C);
			// X comes from the same determinant as Y, so only collinear points give a non-finite
			// result.
			float X = (B1*A - B*B2) / (D*A - B*C);

			_center = new Vector2(X, Y);
		}
		
		private void calcRadius()     {
			// Expanded form of (cx − p1x)², and likewise for Y below; the radius is the distance
			// from the centre to p1.
			float dxSquared = _center.X * _center.X - 2 * _center.X * _p1.X + _p1.X * _p1.X;
			float dySquared = _center.Y * _center.Y - 2 * _center.Y * _p1.Y + _p1.Y * _p1.Y;
			_radius = Math.Sqrt(dxSquared + dySquared);
		}
		
		/// <summary>
		/// Returns the angle in radians between the centre-to-p2 and centre-to-p directions. It is
		/// negated when p's vector lies on or above the line through v1 at v2's X. NaN, from a
		/// zero-length vector or a cosine rounded past ±1, is returned as 0.
		/// </summary>
		public float getAngleBetweenPoint(Vector2 p) {

			Vector2 v1 = new Vector2(center.X - _p2.X, center.Y - _p2.Y);
		    Vector2 v2 = new Vector2(center.X - p.X, center.Y - p.Y);

			float dot = v1.X * v2.X + v1.Y * v2.Y;
			double length1 = Math.Sqrt(v1.X * v1.X + v1.Y * v1.Y);
			double length2 = Math.Sqrt(v2.X * v2.X + v2.Y * v2.Y);
			double cosine = dot / (length1 * length2);
			float angle = (float) Math.Acos(cosine);
			float nextAngle = (float) (v1.Y * v2.X / v1.X);
			if (nextAngle >= v2.Y) angle *= -1;

            if(float.IsNaN(angle)) {
                angle = 0f;
            }

			return angle;
		}	
	}
}

/*
 * Draws a filled disc as a triangle mesh whose colour changes ring by ring, using the dictionary's
 * keys as ring radii and its values as colours. Each transform update rebuilds the unit-circle
 * directions, computes every vertex in global coordinates through localToGlobal, and refills the
 * index list. draw then sends these to the graphics device as a triangle list. Vertex 0 comes from
 * the first entry, and each later entry adds a ring of segments vertices. A fan joins the first
 * ring to vertex 0, and each later pair of rings is joined by a band of quads.
 */
using System;
using System.Collections.Generic;
using ActionLib.Display;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Linq;

namespace BackMyBall.UserInterface.Primitives
{
	class GradientCircleShape:ShapeBase
	{
		private readonly int _segments;

		private List<Color> _colors;
		private List<int> _radiuces;

		private VertexPositionColor[] _vertices; 
		private short[] _triangleListIndices;

		private Dictionary<int, Vector2> _rotationData;
		private int _numOfTriangles;

		public GradientCircleShape(Dictionary<int, Color> gradient, int segments)
		{
			_radiuces = gradient.Keys.ToList();
			_colors = gradient.Values.ToList();
			_segments = segments;
			// One fan triangle per segment for the first ring, plus two per segment for each band
			// between later rings. For 3 gradient entries and 4 segments that is 4 + 8 = 12
			// triangles, 36 indices and 4*2+1 = 9 vertices. These counts assume at least two
			// entries.
			_numOfTriangles = _segments + 2*((_radiuces.Count - 2)*_segments);
			_triangleListIndices = new short[_numOfTriangles * 3];
			_vertices = new VertexPositionColor[_segments * (gradient.Count - 1) + 1];
		}

		protected override void updateTransform()
		{
			base.updateTransform();
			updateRotationData();
			updateVertices();
			updateTriangles ();
		}

		private void updateTriangles(){
			fillFirstCircleTriangles ();
			for(int radiusIndex=1; radiusIndex < _radiuces.Count-1; radiusIndex++){
				fillCircleTriangles (radiusIndex);
			}
		}

		private void fillFirstCircleTriangles(){
			for (int rotationIndex = 0; rotationIndex < _segments; rotationIndex++) {
				int indicesIndex = rotationIndex * 3;
				_triangleListIndices[indicesIndex] = 0;
				_triangleListIndices [indicesIndex + 1] = getVerticeIndex (1, rotationIndex);
				_triangleListIndices [indicesIndex + 2] = getVerticeIndex (1, rotationIndex + 1);
			}
		}


		private void fillCircleTriangles(int radiusIndex){
			for (int rotationIndex = 0; rotationIndex < _segments; rotationIndex++) {
				// Index slots start after the fan's segments triangles and skip 2*segments
				// triangles for each earlier band; with 4 segments, band 1 at rotation 0 starts at
				// index 12. Each segment writes two triangles that split the quad between this
				// ring and the next.
				int indicesIndex = 3*(_segments + (radiusIndex -1 ) * _segments * 2 + rotationIndex * 2);
				_triangleListIndices [indicesIndex] = getVerticeIndex (radiusIndex, rotationIndex);
				_triangleListIndices [indicesIndex+1] = getVerticeIndex (radiusIndex, rotationIndex+1);
				_triangleListIndices [indicesIndex+2] = getVerticeIndex (radiusIndex+1, rotationIndex+1); 

				_triangleListIndices [indicesIndex+3] = getVerticeIndex (radiusIndex+1, rotationIndex+1);
				_triangleListIndices [indicesIndex+4] = getVerticeIndex (radiusIndex+1, rotationIndex);
				_triangleListIndices [indicesIndex+5] = getVerticeIndex (radiusIndex, rotationIndex);


			}
		}

		/// <summary>
		/// Vertex 0 is reserved, so ring r, rotation k sits at 1 + (r-1)*segments + k. Rotation
		/// equal to segments wraps to 0 to close the ring; with 4 segments, ring 2 rotation 4 maps
		/// to 5.
		/// </summary>
		private short getVerticeIndex(int radiusIndex, int rotationIndex){
			if (rotationIndex == _segments) {
				rotationIndex = 0;
			}
			return (short)(1 + (radiusIndex-1)*_segments + rotationIndex);
		}

		// Update vertices
		private void updateVertices()
		{
			for(int radiusIndex=1; radiusIndex < _radiuces.Count; radiusIndex ++){
				for (int rotationIndex = 0; rotationIndex < _rotationData.Count; rotationIndex ++) {
					int vertIndex = 1+(radiusIndex-1) * _rotationData.Count + rotationIndex;
					_vertices [vertIndex] = getVertice(radiusIndex, rotationIndex);
				}
				// Vertex 0 uses the first radius along rotation 0 and the first colour.
				_vertices [0] = getVertice (0, 0);
			}
		}

		private VertexPositionColor getVertice(int radiusIndex, int rotationIndex){
			Vector2 localPos = _radiuces [radiusIndex] * _rotationData [rotationIndex];	// Find point on circle
			Vector2 pos = localToGlobal (localPos) ;
			return new VertexPositionColor (new Vector3 (pos, 0), _colors [radiusIndex]);
		}

		// Update rotation data
		private void updateRotationData()
		{
			// Rebuilt on every transform update; entry i is the unit direction at i/segments of a
			// full turn, measured from the positive x axis.
			double stepAngle = 2 * Math.PI / _segments;
			_rotationData = new Dictionary<int, Vector2>();
			for (int i = 0; i < _segments; i++)
			{
				double angle = stepAngle * i;
				_rotationData[i] = new Vector2((float)Math.Cos(angle), (float)Math.Sin(angle));
			}
		}

		// Draw primitives
		public override void draw()
		{
			// Vertices were placed in global coordinates by updateVertices, so this relies on
			// updateTransform having run first.
			Stage.graphicsDevice.DrawUserIndexedPrimitives(
				PrimitiveType.TriangleList, 
				_vertices, 
				0, 
				_vertices.Count(), 
				_triangleListIndices, 
				0, 
				_numOfTriangles);
		}
	}
}

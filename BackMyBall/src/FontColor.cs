/*
 * Shared palette of named text colors, kept as static read-only XNA Color values built from 0 to
 * 255 red, green and blue components.
 */
using ActionLib.Engine.Resources;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace BackMyBall
{
	class FontColor
	{
		/// <summary>
		/// The three-argument Color constructor sets alpha to 255, so every color here is fully
		/// opaque.
		/// </summary>
		public static readonly Color WHITE         = new Color(255, 255, 255);
		public static readonly Color BLACK         = new Color(  0,   0,   0);
		public static readonly Color ORANGE        = new Color(253, 132,  58);
		public static readonly Color LIGHT_ORANGE  = new Color(255, 213, 166);
        public static readonly Color PURPLE = new Color(103, 1, 52);
        public static readonly Color BLACK_BLUE = new Color(45, 120, 174);
        public static readonly Color VIOLET = new Color( 149,52,182);
        public static readonly Color ROSE = new Color( 255,202,202);
	}
}

// Stand-in of the in-house engine ActionLib (headless): particle emitters; only the process-wide scale is used.
namespace ActionLib.Engine.Particles
{
	public static class ParticlesEmitter
	{
		/// <summary>Scale applied to every emitter created afterwards.</summary>
		public static float globalScale = 1;
	}
}

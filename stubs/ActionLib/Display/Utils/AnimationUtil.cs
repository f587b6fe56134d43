// Stand-in of the in-house engine ActionLib (headless): starting and stopping clips.
namespace ActionLib.Display.Utils
{
	public static class AnimationUtil
	{
		/// <summary>Plays the clip in a loop.</summary>
		public static void play(MovieClip clip)
		{
			clip.loop = true;
			clip.play();
		}

		/// <summary>Plays the clip once from its current frame; it stops on the last frame and raises playCompleteEvent.</summary>
		public static void playToEnd(MovieClip clip)
		{
			clip.loop = false;
			clip.play();
		}

		public static void stop(MovieClip clip)
		{
			clip.stop();
		}
	}
}

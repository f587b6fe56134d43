using ActionLib.Display;
using ActionLib.Engine.Resources;
using ActionLib.UserInterface.Controls;
using BackMyBall.Data;

namespace BackMyBall.Abstracts
{
	/// <summary>
	/// Base of the game's screens. A screen that sets music starts that list when it reaches the
	/// stage; one that leaves it null keeps whatever music is playing.
	/// </summary>
	public abstract class AppScreen : WindowBase
	{
		const int MUSIC_FADE_DURATION = 1000;

		public MusicResource[] music;

		protected AppScreen()
		{
			// Screens override onAdd without calling the base, so the music is started from the
			// stage event instead.
			addedToStageEvent += onAddedToStage;
		}

		public static Application app
		{
			get { return Application.instance; }
		}

		public static AppData appData
		{
			get { return app.data; }
		}

		public static Messages messages
		{
			get { return app.data.messages; }
		}

		void onAddedToStage(DisplayObject screen)
		{
			if (music != null)
			{
				app.music.play(music, true, MUSIC_FADE_DURATION);
			}
		}
	}
}

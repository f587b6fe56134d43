/*
 * Gives controls static shortcuts to the running Application, its AppData and the current texts,
 * each read anew on every access.
 */
using ActionLib.UserInterface.Controls;
using BackMyBall.Data;

namespace BackMyBall.Abstracts
{
	public abstract class AppControl : ControlBase
	{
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
	}
}

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using ActionLib.Platforms;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Input;
using Microsoft.Xna.Framework;



namespace BackMyBall.Location
{
	/// <summary>
	/// The recorded walkthroughs, one touch history a level id, kept through PersistenceProvider.
	/// A TUTORIAL_WRITE location saves what it recorded when it is disposed.
	/// </summary>
	public class WalkthroughConfig : LocationController
	{
		const string STORAGE_PREFIX = "walkthrough_";

		/// <summary>
		/// Empty when the level was never recorded.
		/// </summary>
		public List<LocInputState> getHistory(string levelId)
		{
			List<LocInputState> history = new List<LocInputState>();
			string text = PersistenceProvider.instance.read(STORAGE_PREFIX + levelId);
			if(text == null)
				return history;

			foreach(string line in text.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
			{
				// One touch sample a line: frame, x, y, touch id.
				string[] parts = line.Trim().Split(' ');
				if(parts.Length < 4)
					continue;

				LocInputState state = new LocInputState();
				state.frame = int.Parse(parts[0], CultureInfo.InvariantCulture);
				state.touchPosition = new Vector2(float.Parse(parts[1], CultureInfo.InvariantCulture), float.Parse(parts[2], CultureInfo.InvariantCulture));
				state.id = int.Parse(parts[3], CultureInfo.InvariantCulture);
				history.Add(state);
			}

			return history;
		}

		void saveHistory(string levelId, List<LocInputState> history)
		{
			StringBuilder text = new StringBuilder();
			foreach(LocInputState state in history)
			{
				text.Append(string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3}\n",
					state.frame, state.touchPosition.X, state.touchPosition.Y, state.id));
			}

			PersistenceProvider.instance.write(STORAGE_PREFIX + levelId, text.ToString());
		}

		protected override void onDispose()
		{
			LocInputRecorder recorder = loc.inputWrapper as LocInputRecorder;
			if(loc.behavior == LocationBehavior.TUTORIAL_WRITE && recorder != null)
				saveHistory(loc.levelData.id, recorder.history);
		}
	}
}

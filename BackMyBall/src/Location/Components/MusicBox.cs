using System.Collections.Generic;
using ActionLib.Display;
using ActionLib.Engine.Media;
using ActionLib.Engine.Resources;



namespace BackMyBall.Location.Components
{
	/// <summary>
	/// Keeps notes sounding on a player: an added note loops until it is removed, but sounds for at
	/// least the minimum duration, so a short touch still gives a whole note.
	/// </summary>
	class MusicBox
	{
		readonly int _minDuration;
		readonly SoundPlayer _player;
		readonly Dictionary<SoundResource, int> _startTimes = new Dictionary<SoundResource, int>();
		readonly List<SoundResource> _released = new List<SoundResource>();

		public MusicBox(int minDuration, SoundPlayer player)
		{
			_minDuration = minDuration;
			_player = player;
		}

		public void addSound(SoundResource sound)
		{
			_released.Remove(sound);
			if(_startTimes.ContainsKey(sound))
				_player.stop(sound);

			_startTimes[sound] = Stage.timeMs;
			_player.play(sound, -1);
		}

		public void removeSound(SoundResource sound)
		{
			if(_startTimes.ContainsKey(sound) && !_released.Contains(sound))
				_released.Add(sound);
		}

		/// <summary>
		/// Stops the removed notes that have sounded long enough.
		/// </summary>
		public void update()
		{
			for(int i = _released.Count - 1; i >= 0; i--)
			{
				SoundResource sound = _released[i];
				if(Stage.timeMs - _startTimes[sound] >= _minDuration)
				{
					_player.stop(sound);
					_startTimes.Remove(sound);
					_released.RemoveAt(i);
				}
			}
		}
	}
}

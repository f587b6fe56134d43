// Stand-in of the in-house engine ActionLib (headless): the music player kept as state (track, loop, volume and fades over game time); nothing is heard.
using System;
using System.Collections.Generic;
using System.Linq;
using ActionLib.Common.Logging;
using ActionLib.Display;
using ActionLib.Engine.Resources;

namespace ActionLib.Engine.Media
{
	public class MusicPlayer : IMuteable
	{
		private static readonly Logger _logger = Logger.create<MusicPlayer>();
		private static readonly List<WeakReference<MusicPlayer>> _players = new List<WeakReference<MusicPlayer>>();

		public float defaultVolume = 1;
		private bool _loop;

		private MusicResource[] _list;
		private bool _muted;
		private float _fadeFrom = 1, _fadeTo = 1;
		private int _fadeStartMs, _fadeMs;

		public event Action<IMuteable> muteChangeEvent;

		public MusicPlayer()
		{
			lock (_players)
				_players.Add(new WeakReference<MusicPlayer>(this));
		}

		public bool muted
		{
			get { return _muted; }
			set
			{
				if (_muted == value)
					return;
				_muted = value;
				_logger.debugFormat("muted {0}", value);
				muteChangeEvent?.Invoke(this);
			}
		}

		/// <summary>The track playing (the first of the list), or null.</summary>
		public MusicResource current
		{
			get { return _list == null || _list.Length == 0 ? null : _list[0]; }
		}

		/// <summary>The volume now, along any fade in progress; setting it ends the fade.</summary>
		public float volume
		{
			get
			{
				int elapsed = Stage.timeMs - _fadeStartMs;
				if (_fadeMs <= 0 || elapsed >= _fadeMs)
					return _fadeTo;
				return _fadeFrom + (_fadeTo - _fadeFrom) * elapsed / _fadeMs;
			}
			set { fadeTo(value, 0); }
		}

		/// <summary>Plays the list (a list already playing goes on), fading in to defaultVolume over fadeMs.</summary>
		public void play(MusicResource[] list, bool loop, int fadeMs)
		{
			_loop = loop;
			if (_list != null && list != null && _list.SequenceEqual(list))
				return;
			_list = list;
			_logger.debugFormat("play {0}", current);
			_fadeTo = 0;
			_fadeMs = 0;
			fadeTo(defaultVolume, fadeMs);
		}

		public void stop()
		{
			_logger.debugFormat("stop {0}", current);
			_list = null;
		}

		/// <summary>Fades back to defaultVolume over ms of game time.</summary>
		public void restoreVolume(int ms)
		{
			fadeTo(defaultVolume, ms);
		}

		private void fadeTo(float target, int ms)
		{
			_fadeFrom = volume;
			_fadeTo = target;
			_fadeStartMs = Stage.timeMs;
			_fadeMs = ms;
		}

		/// <summary>At Stage.dispose: players of the session are forgotten.</summary>
		internal static void reset()
		{
			lock (_players)
				_players.Clear();
		}

		/// <summary>For `show`: the tracks of every player, with volume below 1 and mute.</summary>
		internal static string describePlaying()
		{
			var parts = new List<string>();
			lock (_players)
			{
				_players.RemoveAll(r => !r.TryGetTarget(out _));
				foreach (WeakReference<MusicPlayer> r in _players)
				{
					MusicPlayer p;
					if (!r.TryGetTarget(out p) || p.current == null)
						continue;
					string text = p.current.path + (p._loop ? " (loop)" : "");
					float v = p.volume;
					if (v < 1)
						text += string.Format(" volume {0:0.##}", v);
					if (p._muted)
						text += " muted";
					parts.Add(text);
				}
			}
			return parts.Count == 0 ? "none" : string.Join(", ", parts);
		}
	}
}

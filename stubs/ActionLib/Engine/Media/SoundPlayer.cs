// Stand-in of the in-house engine ActionLib (headless): an effects player kept as state (what plays, loops, pauses); nothing is heard.
using System;
using System.Collections.Generic;
using System.Linq;
using ActionLib.Engine.Resources;

namespace ActionLib.Engine.Media
{
	public class SoundPlayer : IMuteable
	{
		private class Playing
		{
			public SoundResource sound;
			public bool paused;
		}

		private static readonly List<WeakReference<SoundPlayer>> _players = new List<WeakReference<SoundPlayer>>();

		/// <summary>The global effects player.</summary>
		public static SoundPlayer instance { get; } = new SoundPlayer("effects", 16);

		public readonly string name;
		public readonly int channels;
		public float volume = 1;

		private readonly List<Playing> _playing = new List<Playing>();
		private readonly List<SoundResource> _playedOnce = new List<SoundResource>();
		private bool _muted;

		public event Action<IMuteable> muteChangeEvent;

		public SoundPlayer(string name, int channels)
		{
			this.name = name;
			this.channels = channels;
			lock (_players)
				_players.Add(new WeakReference<SoundPlayer>(this));
		}

		public bool muted
		{
			get { return _muted; }
			set
			{
				if (_muted == value)
					return;
				_muted = value;
				muteChangeEvent?.Invoke(this);
			}
		}

		public void play(SoundResource sound)
		{
			play(sound, 0);
		}

		/// <summary>loops: extra plays after the first; -1 repeats until stopped. A play beyond the channels stops the oldest loop.</summary>
		public void play(SoundResource sound, int loops)
		{
			if (sound == null)
				return;
			if (loops == 0)
			{
				_playedOnce.Add(sound);
				return;
			}
			if (_playing.Count >= channels)
				_playing.RemoveAt(0);
			_playing.Add(new Playing { sound = sound });
		}

		/// <summary>The engine's full form; the stand-in keeps the loops only.</summary>
		public void play(SoundResource sound, int loops, int startMs, bool restart)
		{
			if (restart)
				stop(sound);
			play(sound, loops);
		}

		public void stop(SoundResource sound)
		{
			_playing.RemoveAll(p => p.sound == sound);
		}

		public void stopAll()
		{
			_playing.Clear();
		}

		public void pauseAll()
		{
			foreach (Playing p in _playing)
				p.paused = true;
		}

		public void resumeAll()
		{
			foreach (Playing p in _playing)
				p.paused = false;
		}

		/// <summary>At Stage.dispose: the global player goes silent and players of the session are forgotten.</summary>
		internal static void reset()
		{
			lock (_players)
				_players.RemoveAll(r => !r.TryGetTarget(out SoundPlayer p) || p != instance);
			instance.stopAll();
			instance._playedOnce.Clear();
		}

		/// <summary>For `show`: each player's loops, then the sounds played once since the last call.</summary>
		internal static string describePlaying()
		{
			var parts = new List<string>();
			lock (_players)
			{
				_players.RemoveAll(r => !r.TryGetTarget(out _));
				foreach (WeakReference<SoundPlayer> r in _players)
				{
					SoundPlayer p;
					if (!r.TryGetTarget(out p))
						continue;
					string state = (p._muted ? " muted" : "");
					parts.AddRange(p._playing.Select(s => s.sound.path + " (loop" + (s.paused ? ", paused" : "") + state + ")"));
					parts.AddRange(p._playedOnce.Select(s => s.path + (p._muted ? " (muted)" : "")));
					p._playedOnce.Clear();
				}
			}
			return parts.Count == 0 ? "none" : string.Join(", ", parts);
		}
	}
}

/*
 * Plays a note while one of five named hole areas is touched. Each frame it asks a multi-touch
 * detector, built over the holes' rectangles, for a hit code. When the code changes, it removes
 * the previous hole's sound from the music box. If the component is enabled, it then adds the new
 * hole's sound, writes memory slot "1" and sets the checker state. Code 0 means no hole, and code
 * n picks entry n-1 of the parallel name and sound lists, so those two lists must stay in the same
 * order.
 */
using ActionLib.Engine.Core;
using ActionLib.Engine.Resources;
using BackMyBall.Bundles;
using BackMyBall.Location;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;
using BackMyBall.Location.Levels;
using Microsoft.Xna.Framework;
using System.Collections.Generic;



namespace BackMyBall.Location.Components
{
	class PanpipeSimulator : Component
	{
		public bool enabled;
		private MusicBox _musicShort;
		private MultiTouchDetector _touchDetector;
		private List<string> _clickAreasNames;
		private List<SoundResource> _sounds;
		/// <summary>
		/// Last hit code seen; starts at 0, meaning no hole is touched.
		/// </summary>
		int _touchCode;

		GameLocation loc{ get { return GameLocation.instance;} }

		public PanpipeSimulator()
		{
			enabled = true;
			
			_clickAreasNames = new List<string>
			{
				Names.HOLE_1,
				Names.HOLE_2,
				Names.HOLE_3,
				Names.HOLE_4,
				Names.HOLE_5
			};

			_sounds = new List<SoundResource>
			{
				AppSounds.soundBonusLevelDo,
				AppSounds.soundBonusLevelRe,
				AppSounds.soundBonusLevelMi,
				AppSounds.soundBonusLevelFa,
				AppSounds.soundBonusLevelSol
			};
		}

		protected override void onInitialize()
		{
			_musicShort = new MusicBox(600, loc.effectsPlayer);
			List<Rectangle> rects = new List<Rectangle>();
			// The rectangles are added in name order, so the detector's codes line up with
			// _sounds.
			_clickAreasNames.ForEach(name => rects.Add(loc.hitAreaManager.getHitArea(name)));
			isUpdatable = true;
			_touchDetector = new MultiTouchDetector(rects);
		}

		protected override void onUpdate()
		{
			int newCode = _touchDetector.getHitCode();
			if(_touchCode != newCode)
			{
				// The previous sound is removed even when the component is disabled, so disabling
				// it never leaves a note stuck on.
				if(_touchCode != 0)
					_musicShort.removeSound(_sounds[_touchCode - 1]);

				if(newCode != 0 && enabled)
				{
					_musicShort.addSound(_sounds[newCode - 1]);
					new WriteToMemorySlot("1", false).execute();
					new SetState(Names.CHECKER, States.CHECK).execute();
				}

				_touchCode = newCode;
			}

			// Runs every frame, whether or not the touched hole changed.
			_musicShort.update();
		}
	}
}

using ActionLib.Display;
using ActionLib.Display.Utils;
using ActionLib.Engine.Resources;
using ActionLib.Motion;
using BackMyBall.Bundles;
using BackMyBall.Data;

namespace BackMyBall.UserInterface.LevelPack
{
	/// <summary>
	/// One pack of the carousel: the pack clip centred on the origin, under a padlock while the pack
	/// is locked. A pack just unlocked keeps the padlock until its first animation, which opens it.
	/// </summary>
	internal class LevelPackRenderer : DisplayContainer
	{
		private const int UNLOCK_DURATION = 500;

		public readonly LevelPackRendererData data;
		/// <summary>
		/// The pack's angle on the carousel arc, in radians from the first pack.
		/// </summary>
		public double anglePositionDelta;
		public bool selected;

		private readonly MovieClip _clip;
		private Sprite _lock;

		public LevelPackRenderer(LevelPackRendererData data)
		{
			this.data = data;
			_clip = new MovieClip(this, getClipResource());

			if (data.pack != null && (!data.isUnlocked || data.isShowUnlockAnim))
			{
				_lock = new Sprite(InterfaceBundle.icon_lock_big) { parent = this };
				_lock.position = -0.5f * _lock.size;
			}
		}

		private MovieClipResource getClipResource()
		{
			if (data.pack == null)
			{
				return InterfaceBundle.mcLevelPackComingSoon;
			}
			return data.pack == Pack.PACK_ISLAND ? InterfaceBundle.mcLevelPack2 : InterfaceBundle.mcLevelPack1;
		}

		public void playAnimation()
		{
			AnimationUtil.play(_clip);

			if (_lock != null && data.isUnlocked && data.isShowUnlockAnim)
			{
				data.isShowUnlockAnim = false;
				AppSounds.soundUnlockPack.play();
				Sprite openedLock = _lock;
				_lock = null;
				TweenUtil.tweenSelf(openedLock, UNLOCK_DURATION, DisplayObject.ALPHA, 0f).onComplete(openedLock.detachFromContainer);
			}
		}

		public void stopAnimation()
		{
			AnimationUtil.stop(_clip);
		}
	}
}

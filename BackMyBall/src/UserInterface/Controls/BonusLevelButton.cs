/*
 * Level-select tile for the pack's bonus level, built from a 110-wide three-piece button and a
 * bonus icon. When the current pack reports all its extra stars collected, the icon shows frame 0,
 * a star animation repeats indefinitely, and a click selects and plays the level. Otherwise the
 * icon shows frame 1 and a click opens a dialog with the achieved and total star counts.
 */
using ActionLib.Common.Utils;
using ActionLib.Display;
using ActionLib.Display.Utils;
using ActionLib.Motion;
using BackMyBall.Abstracts;
using BackMyBall.Bundles;
using BackMyBall.Data;
using BackMyBall.UserInterface.Buttons;
using BackMyBall.UserInterface.Dialogs;

namespace BackMyBall.UserInterface.Controls
{
	class BonusLevelButton : AppControl
	{
		LevelData _data;

		public BonusLevelButton(LevelData levelData)
		{
			_data = levelData;
			construct();
		}

		private void construct()
		{
			ThreePieceButton button = new ThreePieceButton(
				this, 
				InterfaceBundle.level_btn_back_1, 
				InterfaceBundle.level_btn_back_2)
			{
				size = DisplayObject.V(110.0f, 0.0f),
				clickAction = onClick,
				clickSound = AppSounds.soundPlayButtonClick
			};

			MovieClip bonusIcon = new MovieClip(InterfaceBundle.mcBonusLevelButton) { parent = this };

			if (Pack.currentPack.allThisExtraStarsCollected)
			{
				bonusIcon.currentFrame = 0;

				MovieClip star = new MovieClip(InterfaceBundle.mcBonusStarAnimation) { parent = this };
				star.position = InterfaceBundle.mcBonusLevelButton.points["p_star_anim"];
				star.scaleXY = 1.5f;
				
				star.playCompleteEvent += (clip) => 
				{
					// A tween with no target property acts as a random delay of 2000 to 5000
					// before the star restarts from frame 0.
					TweenUtil.tweenSelf(clip, RandomUtil.randomInt(2000, 5000)).onComplete(
						() => 
						{
							clip.currentFrame = 0;
							AnimationUtil.playToEnd(clip);
						}
					);
				};

				AnimationUtil.playToEnd(star);
			}
			else
			{
				bonusIcon.currentFrame = 1;
			}

			// The hit area covers the whole tile, including the icon and the star, not just the
			// button panels.
			button.hitArea = internalBounds;
			size = button.size;
		}

		private void onClick()
		{
			if (Pack.currentPack.allThisExtraStarsCollected)
			{
				// The level is selected in the pack before navigation starts.
				Pack.currentPack.setLevel(_data.num);
			
				Navigation.playLevel(_data);
			}
			else
			{
				new BonusStarDialog(messages.openBonusLevelTutor, Pack.currentPack.getAchievedStars(), Pack.currentPack.getTotalStars()).show();
			}
		}
	}
}

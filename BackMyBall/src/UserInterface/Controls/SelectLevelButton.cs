/*
 * Builds the tile for one level on the level-select screen. A ThreePieceButton forms the
 * background and routes clicks to onClick. An enabled level shows its number and a star icon, and
 * a disabled one shows a lock. The hit area is set from the panel's bounds after the content is
 * added, and onClick ignores disabled levels.
 */
namespace BackMyBall.UserInterface.Controls
{
    using ActionLib.Display;
    using BackMyBall.Abstracts;
    using BackMyBall.Bundles;
    using BackMyBall.Data;
    using BackMyBall.UserInterface.Buttons;

    internal class SelectLevelButton : AppControl
    {
        private LevelData _data;

        public SelectLevelButton(LevelData levelData)
        {
            this._data = levelData;

            construct();
        }

        private void construct()
        {
            var b = new ThreePieceButton(this, InterfaceBundle.level_btn_back_1, InterfaceBundle.level_btn_back_2);
            b.size = V(110, 0);
            b.clickAction = onClick;
            b.clickSound = AppSounds.soundPlayButtonClick;

            if(_data.enabled)
            {
                createContent();
            }
            else
            {
                var lock_1 = new Sprite(InterfaceBundle.icon_lock_small);
                lock_1.parent = this;
                lock_1.position = V(34, 18);
            }

            // Set after the number, star or lock has been added, so the hit area covers every
            // child. The tile's size then copies the background button's size.
            b.hitArea = this.internalBounds;
            this.size = b.size;
        }

        private void createContent()
        {

            var num = new TextLabel(this, AppFont.FONT_50);
            num.hAlignment = HAlign.center;
            num.vAlignment = VAlign.center;
            num.color = FontColor.ORANGE;
            num.shadowColor = FontColor.PURPLE;
            num.shadowOffset = V(2, 2);
            // Level numbers are stored from zero but shown from one, so level 0 is labelled "1".
            num.text = (_data.num + 1).ToString();
            num.position = V(55, 38);

            var star = new Sprite(InterfaceBundle.icon_star_small);
            star.parent = this;
            star.position = V(84, 62);
            // Frame 0 is used when the bonus star has been achieved and frame 1 when it has not.
            star.currentFrame = _data.bonusStarAchieved ? 0 : 1;
        }

        private void onClick()
        {
            // The enabled check repeats here because disabled tiles still receive clicks. An
            // enabled click sets the current pack's level before starting it.
            if (_data.enabled)
            {
                Pack.currentPack.setLevel(_data.num);
                Navigation.playLevel(_data);
            }
        }
    }
}

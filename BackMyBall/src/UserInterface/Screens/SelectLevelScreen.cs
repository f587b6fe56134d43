/*
 * Builds the level-selection screen for one pack. The constructor logs an analytics event and
 * stores the pack in the shared static Pack.currentPack. Everything onAdd and createLevelButtons
 * build reads the pack from there rather than from a field. onAdd lays out the background and a
 * train clip, then a bonus button tied to the train and twenty level buttons placed by
 * SelectLevelScreenGrid. It ends with a star-count and pack-name header. Both the on-screen back
 * button and onBackButton return to pack selection.
 */
using ActionLib.FlurryIntegration;
using BackMyBall.Bundles;
using BackMyBall.Data;
using BackMyBall.UserInterface.Buttons;
using BackMyBall.UserInterface.Controls;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System;
using ActionLib.Engine;
using ActionLib.Display;
using BackMyBall.Abstracts;
using ActionLib.Display.Utils;
using BackMyBall.UserInterface.Dialogs;

namespace BackMyBall.UserInterface.Screens {
    internal class SelectLevelScreen : AppScreen {
        private const int TEXT_X_OFFSET = 30;
        private const int BUTTON_ROWS = 4;
        private const int BUTTON_COLS = 5;

        /// <summary>
        /// 50 on pad devices and TEXT_X_OFFSET (30) otherwise; used as the header's Y for the star
        /// icon, star label and pack name.
        /// </summary>
        private readonly int _textYOffset = AppContext.isPad ? 50 : TEXT_X_OFFSET;

        private SelectLevelScreenGrid _grid;

        public SelectLevelScreen(Pack pack) {
            if (pack.analyticsName.Length > 0) {
                FlurryApi.instance.logEvent(String.Format("SCREEN_{0}", pack.analyticsName));
            }

            // The analytics event above has already used the tutorial's own analyticsName; from
            // here on the screen shows the room pack instead.
            if (pack == Pack.TUTORIAL) {
                pack = Pack.PACK_ROOM;
            }

            Pack.currentPack = pack;
            music = AppSounds.MENU_MUSIC_LIST;
            bundles = new [] { AppBundles.pack1Bundle };
        }

        protected override void onAdd() {
            // The grid has 40 px margins left and right. Its height leaves 200 px (pad) or 240 px
            // (other) of the screen unused below the top offset, which is room for the header and
            // the train row.
            Rectangle gridRect = new Rectangle(40, AppContext.isPad ? 50 : 80, AppContext.appWidth - 80, AppContext.appHeight - (AppContext.isPad ? 200 : 240));
            // This button is never parented; it exists only so the grid can read a level button's
            // size before any real button is made.
            SelectLevelButton sampleButton = new SelectLevelButton(Pack.currentPack.getLevelDataByNum(1));
            _grid = new SelectLevelScreenGrid(gridRect, sampleButton.size);

            UIBackground background = new UIBackground(InterfaceBundle.ui_background);
            background.parent = this;
            background.backgroundLayer.color = Pack.currentPack.levelSelectBackColor;

            MovieClip train = new MovieClip(InterfaceBundle.mcLevelSelectTrain);
            train.parent = this;

            Sprite packIcon = new Sprite(LevelPackRendererData.currentPack.smallIconResource);
            packIcon.position = DisplayObject.V(220, AppContext.appHeight - 86);

            Sprite shadow = new Sprite(InterfaceBundle.spShadowBall);
            shadow.position = DisplayObject.V(packIcon.x, packIcon.y + 26);
            shadow.scaleXY = 1.5f;
            shadow.parent = background.decorLayer;
            packIcon.parent = background.decorLayer;

            // Rows 0 to 3 hold level buttons, so (4, 4) is the last column one row below the grid.
            // The train is shifted so its p_level_button point lands exactly there.
            Vector2 trainButtonPosition = _grid.getGridPosition(4, 4);
            train.position = trainButtonPosition - InterfaceBundle.mcLevelSelectTrain.points["p_level_button"];

            BonusLevelButton bonusButton = new BonusLevelButton(Pack.currentPack.getBonusLevelData());
            bonusButton.parent = this;
            // Adding the same point back puts the bonus button at trainButtonPosition, so it rides
            // on the train's marked spot.
            bonusButton.position = train.position + InterfaceBundle.mcLevelSelectTrain.points["p_level_button"];

            MyIconButton backButton = new MyIconButton(InterfaceBundle.button_back, InterfaceBundle.icon_prev);
            UIUtil.setClickHandler(backButton, () => Navigation.gotoSelectPackScreen());

            ScreenButtonSetter buttonSetter = new ScreenButtonSetter(this);
            buttonSetter.addBottomLeftButton(backButton);

            createLevelButtons();

            DisplayContainer infoContainer = new DisplayContainer();
            infoContainer.parent = this;

            Sprite starIcon = new Sprite(InterfaceBundle.icon_star_middle);
            starIcon.parent = this;
            // Right-aligned: the icon sits TEXT_X_OFFSET plus half its own width in from the right
            // edge.
            starIcon.position = DisplayObject.V(AppContext.appWidth - TEXT_X_OFFSET - 0.5f * starIcon.width, _textYOffset);

            TextLabel starsLabel = new TextLabel(this, AppFont.FONT_50);
            starsLabel.text = Pack.currentPack.getAchievedStars() + "/" + Pack.currentPack.getTotalStars();
            starsLabel.color = FontColor.ORANGE;
            starsLabel.shadowColor = FontColor.PURPLE;
            starsLabel.shadowOffset = DisplayObject.V(2, 2);
            starsLabel.hAlignment = HAlign.LEFT;
            starsLabel.vAlignment = VAlign.CENTER;
            // Must run after text is set, because textWidth is read. The label's left edge is
            // placed so the text ends 0.6 icon-widths left of the icon's X.
            starsLabel.position = DisplayObject.V(starIcon.x - 0.6f * starIcon.width - starsLabel.textWidth, _textYOffset);

            TextLabel packName = new TextLabel(infoContainer, AppFont.FONT_50);
            packName.text = appData.messages.getMessage(Pack.currentPack.nameMessageId);
            packName.position = DisplayObject.V(TEXT_X_OFFSET, _textYOffset);
            packName.color = FontColor.LIGHT_ORANGE;
            packName.shadowColor = FontColor.PURPLE;
            packName.shadowOffset = DisplayObject.V(2, 2);
            packName.vAlignment = VAlign.CENTER;
        }

        protected override void onBackButton() {
            Navigation.gotoSelectPackScreen();
        }

        /// <summary>
        /// Creates BUTTON_ROWS × BUTTON_COLS (20) buttons in row-major order. They are given level
        /// numbers 0 to 19, so row 1, column 0 gets number 5.
        /// </summary>
        private void createLevelButtons() {
            int num = 0;
            for (int i = 0; i < BUTTON_ROWS; i++) {
                for (int j = 0; j < BUTTON_COLS; j++) {
                    SelectLevelButton button = new SelectLevelButton(Pack.currentPack.getLevelDataByNum(num++));
                    button.parent = this;
                    button.position = _grid.getGridPosition(j, i);
                }
            }
        }
    }
}

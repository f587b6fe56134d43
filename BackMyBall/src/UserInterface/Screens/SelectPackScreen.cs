/*
 * Shows the pack carousel with a header for whichever pack is active. construct builds the decor,
 * a LevelPackScroll, the header, page indicators and a home button. The scroll's events then drive
 * the header. When a move starts, the header container fades to alpha 0. When it finishes, the
 * header text is refreshed for the new active pack and faded back in, so the text changes while
 * hidden. The indicators are refreshed through activePackChangedEvent, and back navigation goes to
 * the main menu.
 */
using ActionLib.Display;
using ActionLib.Display.Utils;
using ActionLib.FlurryIntegration;
using BackMyBall.Bundles;
using BackMyBall.Data;
using BackMyBall.UserInterface.Buttons;
using BackMyBall.UserInterface.Controls;
using BackMyBall.UserInterface.LevelPack;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using System.Linq;
using BackMyBall.Abstracts;
using ActionLib.Motion;

namespace BackMyBall.UserInterface.Screens {
    internal class SelectPackScreen : AppScreen {
        private const int FADE_DURATION = 400;
        private const int TEXT_X_OFFSET = 30;

        private readonly int _textYOffset = AppContext.isPad ? 50 : TEXT_X_OFFSET;

        private LevelPackScroll _packScroll;
        private TextLabel _packName;
        private TextLabel _packStarsLabel;

        private DisplayContainer _packInfoContainer;
        private Sprite _packStarIcon;

        public SelectPackScreen()  {
            music = AppSounds.MENU_MUSIC_LIST;
            bundles = new[] { AppBundles.startScreenBundle, AppBundles.pack1Bundle, AppBundles.packIconsBundle };
        }

        protected override void onAdd() {
            FlurryApi.instance.logEvent("SCREEN_LEVELMENU");
            // construct must run before these subscriptions because it is what creates
            // _packScroll.
            construct();

            _packScroll.moveStartsEvent += onActivateScrollStartMove;
            _packScroll.moveFinishEvent += onActivateScrollFinishMove;
        }

        private void construct() {
            UIBackground background = new UIBackground(InterfaceBundle.ui_background);
            background.parent = this;

            MovieClip mc = new MovieClip(InterfaceBundle.mcMainMenuCarpet);
            mc.parent = background.decorLayer;
            mc.position = DisplayObject.V(AppContext.appHalfWidth, AppContext.appHeight);

            Sprite sp = new Sprite(StartScreenBundle.wardrobe_1 );
            sp.position = DisplayObject.V(0, AppContext.appHeight);
            sp.parent = background.decorLayer;

            sp = new Sprite(StartScreenBundle.wardrobe_2);
            sp.parent = background.decorLayer;
            sp.position = DisplayObject.V(AppContext.appWidth, AppContext.appHeight);

            mc = new MovieClip(InterfaceBundle.mcMainMenuDecor);
            mc.parent = background.decorLayer;
            mc.position = DisplayObject.V(AppContext.appHalfWidth, AppContext.appHeight);
            AnimationUtil.play(mc);

            _packScroll = new LevelPackScroll(200, this);

            // The star label, star icon and pack name all live in this container, so one alpha
            // tween fades the whole header.
            _packInfoContainer = new DisplayContainer();
            _packInfoContainer.parent = this;

            _packStarsLabel = new TextLabel(_packInfoContainer, AppFont.FONT_50);
            _packStarsLabel.position = DisplayObject.V(TEXT_X_OFFSET, _textYOffset);
            _packStarsLabel.color = FontColor.ORANGE;
            _packStarsLabel.shadowColor = FontColor.PURPLE;
            _packStarsLabel.shadowOffset = DisplayObject.V(2, 3);
            _packStarsLabel.hAlignment = HAlign.LEFT;
            _packStarsLabel.vAlignment = VAlign.CENTER;

            _packStarIcon = new Sprite(InterfaceBundle.icon_star_middle);
            _packStarIcon.parent = _packInfoContainer;


            _packName = new TextLabel(_packInfoContainer, AppFont.FONT_50);
            // Centred horizontally at half the screen width, unlike the left-aligned star label.
            _packName.position = DisplayObject.V(0.5f * size.X, _textYOffset);
            _packName.color = FontColor.LIGHT_ORANGE;
            _packName.shadowColor = FontColor.PURPLE;
            _packName.shadowOffset = DisplayObject.V(2, 3);
            _packName.hAlignment = HAlign.CENTER;
            _packName.vAlignment = VAlign.CENTER;

            PageIndicatorController controller = new PageIndicatorController();
            controller.addIndicators(_packScroll.packRenders.ToList());
            // Reads the container width after the indicators are added so it can centre them. For
            // example, screen width 1024 and container width 200 give X = 412; Y is 200 px above
            // the bottom.
            controller.container.position = DisplayObject.V(0.5f * (size.X - controller.container.width), size.Y - 200);
            _packScroll.activePackChangedEvent += controller.refreshIndicators;
            controller.container.parent = this;

            MyIconButton backButton = new MyIconButton(this, InterfaceBundle.button_back, InterfaceBundle.icon_home);
            UIUtil.setClickHandler(backButton, () => Navigation.gotoMainMenu());

            ScreenButtonSetter buttonSetter = new ScreenButtonSetter(this);
            buttonSetter.addBottomLeftButton(backButton);

            // Fills the header once for the scroll's initial active pack; later updates come from
            // onActivateScrollFinishMove.
            refreshPackInfo();
        }

        private void onActivateScrollStartMove() {
            fadePackInfo();
        }

        private void onActivateScrollFinishMove() {
            refreshPackInfo();
            unfadePackInfo();
        }

        private void fadePackInfo() {
            // Tweens the header container's alpha to 0 over FADE_DURATION (400); unfadePackInfo is
            // the mirror tween back to 1.
            TweenUtil.tweenSelf<DisplayObject, float>(_packInfoContainer, FADE_DURATION, DisplayObject.ALPHA, 0f, null);
        }

        private void unfadePackInfo() {
            TweenUtil.tweenSelf<DisplayObject, float>(_packInfoContainer, FADE_DURATION, DisplayObject.ALPHA, 1f, null);
        }

        private void refreshPackInfo() {
            LevelPackRendererData data = _packScroll.activePack.data;

            _packName.text = appData.messages.getMessage(data.nameMessageId);

            // Falls back to the room pack when no pack has been chosen yet. This is independent of
            // the carousel's active entry.
            if (Pack.currentPack == null) {
                Pack.currentPack = Pack.PACK_ROOM;
            }

            // Carousel entries without a pack show only their name; the star label and icon are
            // hidden.
            if (data.pack != null) {
                _packStarsLabel.visible = true;
                _packStarIcon.visible = true;
                _packStarsLabel.text = data.pack.getAchievedStars() + "/" + data.pack.getTotalStars();
                // Set after the new text, so textWidth matches the new count. The icon goes right
                // of the text, offset by 0.7 of its own width.
                _packStarIcon.position = DisplayObject.V(_packStarsLabel.position.X + _packStarsLabel.textWidth + 0.7f * _packStarIcon.width, _packStarsLabel.position.Y);
            } else {
                _packStarsLabel.visible = false;
                _packStarIcon.visible = false;
            }
        }

        protected override void onBackButton() {
            Navigation.gotoMainMenu();
        }
    }
}

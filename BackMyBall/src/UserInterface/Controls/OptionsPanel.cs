/*
 * Builds a settings panel that opens and closes from an existing show button. The constructor
 * hooks that button's click to togglePanel, then builds seven icon buttons (reset, info, language,
 * intro, music, sound, Facebook) and adds them in that order to a ButtonChainDemonstrator anchored
 * on the show button. The panel's size is then taken from the bounds of those children. Each
 * button's handler logs an event, opens a dialog or navigates. The language and reset handlers
 * call refresh so the mute buttons and the language icon match the current data, and _isShowed
 * decides whether the next toggle shows or hides the chain.
 */
namespace BackMyBall.UserInterface.Controls
{
    using ActionLib.Display.Utils;
    using ActionLib.Engine.Core;
    using ActionLib.FlurryIntegration;
    using BackMyBall.Abstracts;
    using BackMyBall.Bundles;
    using BackMyBall.UserInterface.Buttons;
    using BackMyBall.UserInterface.Dialogs;

    internal class OptionsPanel : AppControl
    {
        private readonly MyIconButton _showButton;
        private ButtonChainDemonstrator _buttonsChain;
        /// <summary>
        /// Starts false, so the first toggle shows the chain; togglePanel is the only code that
        /// flips it.
        /// </summary>
        private bool _isShowed;
        private MyIconButton _languageButton;
        private MuteButton _soundButton;
        private MuteButton _musicButton;

        public OptionsPanel(MyIconButton showButton)
        {
            this._showButton = showButton;

            UIUtil.setClickHandler(_showButton, this.togglePanel);

            this.construct();

            // Runs after construct because the bounds come from the buttons that construct
            // parented to this panel.
            this.size = base.getChildrenBounds().sizeVector();
        }

        private void construct()
        {
            _buttonsChain = new ButtonChainDemonstrator(_showButton, _showButton);
            _buttonsChain.tweenDuration = 22;
            // The chain is anchored at the centre of the show button: position (100, 20) with size
            // (60, 60) gives (130, 50).
            _buttonsChain.setPos = _showButton.position + 0.5f * _showButton.size;
            // On a pad each button is offset along negative y; otherwise it is offset along
            // negative x. In both cases the step is 22 plus the show button's height, so a height
            // of 60 gives 82.
            if( AppContext.isPad)
            {
                _buttonsChain.deltaPos = V(0, -(22 + _showButton.height));
            }
            else
            {
                _buttonsChain.deltaPos = V(-(22 + _showButton.height), 0);
            }


            var reset = new MyIconButton(InterfaceBundle.button_back, InterfaceBundle.icon_reset);
            reset.parent = this;
            UIUtil.setClickHandler(reset, this.onResetClick);
            _buttonsChain.addButton(reset);


            var info = new MyIconButton(InterfaceBundle.button_back, InterfaceBundle.icon_info);
            info.parent = this;
            UIUtil.setClickHandler(info, this.onInfoClick);
            _buttonsChain.addButton(info);

            this._languageButton = new MyIconButton(InterfaceBundle.button_back, InterfaceBundle.icon_languages);
            this._languageButton.parent = this;
            UIUtil.setClickHandler(this._languageButton, this.onLangClick);
            _buttonsChain.addButton(this._languageButton);

            var intro = new MyIconButton(InterfaceBundle.button_back, InterfaceBundle.icon_intro);
            intro.parent = this;
            UIUtil.setClickHandler(intro, this.onIntroClick);
            _buttonsChain.addButton(intro);

            // The music button is given a getter and a setter over app.musicMuted rather than a
            // stored value. onMuteMusicClick itself never changes the mute state.
            this._musicButton = new MuteButton(InterfaceBundle.icon_music, () => AppControl.app.musicMuted, (v) => AppControl.app.musicMuted = v);
            this._musicButton.parent = this;
            UIUtil.setClickHandler(this._musicButton, this.onMuteMusicClick);
            _buttonsChain.addButton(this._musicButton);

            this._soundButton = new MuteButton(InterfaceBundle.icon_sound, () => AppControl.app.effectsMuted, (v)=> AppControl.app.effectsMuted = v);
            UIUtil.setClickHandler(this._soundButton, this.onMuteEffectsClick);
            this._soundButton.parent = this;
            _buttonsChain.addButton(this._soundButton);

            var facebook = new MyIconButton(InterfaceBundle.button_back, InterfaceBundle.icon_facebook);
            facebook.parent = this;
            UIUtil.setClickHandler(facebook, () => Navigation.goToFacebookAppPage());
            _buttonsChain.addButton(facebook);

            // This must come after all three fields are assigned, because refresh dereferences
            // _soundButton, _musicButton and _languageButton.
            refresh();
        }

        private void onMuteMusicClick()
        {
            // The logged mode is read from app.music.muted at the moment this handler runs: "ON"
            // when it is false, "OFF" when it is true.
            FlurryApi.instance.logEvent("BUTTON_MUSIC", "MODE", !app.music.muted ? "ON" : "OFF");
            this.checkShowedSoundWarning();
        }

        private void onMuteEffectsClick()
        {
            FlurryApi.instance.logEvent("BUTTON_SFX", "MODE", !app.effects.muted ? "ON" : "OFF");
            this.checkShowedSoundWarning();
        }

        /// <summary>
        /// Shows the sound tutorial only while soundWarningShowed is false. Because the flag is set
        /// right after showing it, later clicks on either mute button skip the dialog.
        /// </summary>
        private void checkShowedSoundWarning()
        {
            if( !app.data.soundWarningShowed)
            {
                new InfoDialog(app.data.messages.soundTutor, false).show();
                app.data.soundWarningShowed = true;
            }
        }

        private void onIntroClick()
        {
            Navigation.playIntro();
        }

        private void onLangClick()
        {
            // Moves to the next language and stores its number as the user's choice, so the
            // language icon frame set in refresh follows the new selection.
            appData.messageBundle.setNextLang();
            appData.userSelectedLang = appData.messageBundle.langNum;

            FlurryApi.instance.logEvent("BUTTON_LANGUAGE", "LANGUAGE", appData.messageBundle.langId);

            this.refresh();
        }

        private void refresh()
        {
            this._soundButton.refresh();
            this._musicButton.refresh();
            this._languageButton.iconFrame = appData.messageBundle.langNum;
        }

        private void onResetClick()
        {
            // Nothing is reset here: the reset only runs when the dialog calls onResetConfirm
            // through confirmAction. The click event is logged whether or not the user confirms.
            var d = new ConfirmDialog(messages.resetDialogCaption, messages.resetDialogDescription);
            d.confirmAction = onResetConfirm;
            FlurryApi.instance.logEvent("BUTTON_HARD_RESET_CLICK");
            d.show();
        }

        private void onResetConfirm()
        {
            // The language id and number are read before resetPersistentData and written back
            // after it, so the language in use before the reset is set again. The save is then
            // scheduled and the buttons are refreshed to the reset data.
            var lng = appData.messageBundle.langId;
            var num = appData.messageBundle.langNum;
            app.resetPersistentData(false);
            appData.userSelectedLang = num;
            appData.setPreferredLang(lng);
            app.saveLater();

            FlurryApi.instance.logEvent("BUTTON_HARD_RESET_CONFIRMED");

            this.refresh();
        }

        private void onInfoClick()
        {
            Navigation.goToCreditsScreen();
        }

        public void togglePanel()
        {
            // The event is logged on every press, in both the opening and the closing direction.
            FlurryApi.instance.logEvent("BUTTON_SETTINGS");

            if (!this._isShowed)
            {
                this._isShowed = true;
                this.show();
            }
            else
            {
                this._isShowed = false;
                this.hide();
            }
        }

        private void show()
        {
            this._buttonsChain.show();
        }

        private void hide()
        {
            this._buttonsChain.hide();
        }
    }
}

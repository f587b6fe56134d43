/*
 * Builds a pause menu that unfolds from a show button through a ButtonChainDemonstrator. A resume
 * button placed on the show button is passed to the chain together with it. In gameplay, once the
 * tutorial is done, a level button is added, followed by the effects and music mute buttons. show
 * and hide set the public showed flag and drive the chain. When the chain reports that hiding has
 * finished, the panel removes itself from its container.
 */
namespace BackMyBall.UserInterface.Controls
{
    using System;
    using ActionLib.Display.Utils;
    using ActionLib.Engine.Core;
    using ActionLib.FlurryIntegration;
    using BackMyBall.Abstracts;
    using BackMyBall.Bundles;
    using BackMyBall.Data;
    using BackMyBall.UserInterface.Buttons;
    using BackMyBall.UserInterface.Dialogs;
    using BackMyBall.Location;

    internal class PausePanel : AppControl
    {
        private Action _resumeAction;
        private readonly LocationBehavior _behavior;
        private ButtonChainDemonstrator _buttonsChain;
        private readonly MyIconButton _showButton;
        /// <summary>
        /// Mirrors the last call: set true by show and false by hide, before the chain's animation
        /// finishes.
        /// </summary>
        public bool showed;

        public PausePanel(MyIconButton showButton, Action resumeAction, LocationBehavior behavior)
        {
            this._showButton = showButton;
            this._resumeAction = resumeAction;
            this._behavior = behavior;

            this.construct();

            this.size = base.getChildrenBounds().sizeVector();
        }

        private void construct()
        {
            var btnResume = new MyIconButton(InterfaceBundle.button_back, InterfaceBundle.icon_play);
            btnResume.parent = this;
            btnResume.position = _showButton.position;
            // The supplied resume action is used as the click handler as it is; this panel does
            // not hide itself when resume is clicked.
            UIUtil.setClickHandler(btnResume, this._resumeAction);

            _buttonsChain = new ButtonChainDemonstrator(_showButton, btnResume);
            _buttonsChain.tweenDuration = 50;
            _buttonsChain.setPos = _showButton.position + 0.5f * _showButton.size;
            // The chain steps along positive y by 22 plus the show button's height, so a height of
            // 60 gives 82 per button.
            _buttonsChain.deltaPos = V(0, 22 + _showButton.height);
            _buttonsChain.hideCompleteEvent += this.onChainHideComplete;

            // The level button exists only after the tutorial is completed and only for GAME_PLAY,
            // so the chain holds two or three buttons besides resume.
            if (appData.tutorialCompleted && this._behavior == LocationBehavior.GAME_PLAY)
            {
                var btn_level = new MyIconButton(InterfaceBundle.button_back, InterfaceBundle.icon_level);
                if (Pack.currentPack == Pack.TUTORIAL)
                {
                    UIUtil.setClickHandler(btn_level, Navigation.gotoSelectPackScreen);
                }
                else
                {
                    // The lambda reads Pack.currentPack when it is clicked, not when the panel is
                    // built.
                    UIUtil.setClickHandler(btn_level, () => Navigation.gotoSelectLevelScreen(Pack.currentPack));
                }

                btn_level.parent = this;
                _buttonsChain.addButton(btn_level);
            }

            MuteButton btnToggleEffectsMute = new MuteButton(InterfaceBundle.icon_sound, () => app.effectsMuted, (v) => app.effectsMuted = v);
            btnToggleEffectsMute.parent = this;
            UIUtil.setClickHandler(btnToggleEffectsMute, this.onMuteEffectsClick);
            _buttonsChain.addButton(btnToggleEffectsMute);

            MuteButton btnToggleMusicMute = new MuteButton(InterfaceBundle.icon_music, () => app.musicMuted, (v) => app.musicMuted = v);
            btnToggleMusicMute.parent = this;
            UIUtil.setClickHandler(btnToggleMusicMute, this.onMuteMusicClick);
            _buttonsChain.addButton(btnToggleMusicMute);
        }

        private void checkShowedSoundWarning()
        {
            if( !app.data.soundWarningShowed)
            {
                new InfoDialog(app.data.messages.soundTutor, false).show();
                app.data.soundWarningShowed = true;
            }
        }

        private void onMuteEffectsClick()
        {
            // The mode is read from app.effects.muted when the handler runs. The first click on
            // either mute button also shows the one-time sound tutorial.
            FlurryApi.instance.logEvent("BUTTON_SFX", "MODE", !app.effects.muted ? "ON" : "OFF");
            this.checkShowedSoundWarning();
        }

        private void onMuteMusicClick()
        {
            FlurryApi.instance.logEvent("BUTTON_MUSIC", "MODE", !app.music.muted ? "ON" : "OFF");
            this.checkShowedSoundWarning();
        }

        public void show()
        {
            showed = true;
            this._buttonsChain.show();
        }

        public void hide()
        {
            showed = false;
            this._buttonsChain.hide();
        }

        /// <summary>
        /// Subscribed in construct, so every completed hide detaches the panel. It must be added to
        /// a container again before it can be shown again.
        /// </summary>
        private void onChainHideComplete()
        {
            detachFromContainer();
        }
    }
}

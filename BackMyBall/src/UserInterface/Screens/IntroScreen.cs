/*
 * Plays the intro animation over a backdrop with lowered saturation and a looping sound, shows a
 * caption, then starts the tutorial level. onAdd builds everything inside _content: the
 * background, the intro clip, the logo and a skip button. checkSoundLabels ties labelled frames of
 * the clip to doFrameAction, which swaps the background and the looping sound, plays an effect, or
 * exits. The skip button, the "end" label and the end of the caption tween all lead to
 * exitFromIntro, and _exited makes only the first of them count. onRemove stops the sounds this
 * screen started.
 */
using System;
using ActionLib.Common.Utils;
using ActionLib.Display;
using ActionLib.Display.Utils;
using ActionLib.Engine.Resources;
using ActionLib.Motion;
using BackMyBall.Abstracts;
using BackMyBall.Bundles;
using BackMyBall.Display.Effects;
using BackMyBall.UserInterface.Buttons;
using BackMyBall.UserInterface.Controls;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using BackMyBall.Data;

namespace BackMyBall.UserInterface.Screens
{
    class IntroScreen : AppScreen
    {
        private MovieClip _clip = null;
        private DisplayContainer _content;
        private DisplayContainer _background = null;
        private bool _exited;

        private const int IPHONE5_DELTA = -120;

        public IntroScreen()
        {
            // Holds both background pairs, so the sprites for the "changeLocation" swap in
            // doFrameAction are loaded along with the shared bundles.
            ResourceBundle backBundle = new ResourceBundle("backBundle");
            backBundle.addResource(AppBackgrounds.back_1_1);
            backBundle.addResource(AppBackgrounds.extra_back_1_1);
            backBundle.addResource(AppBackgrounds.back_1_2);
            backBundle.addResource(AppBackgrounds.extra_back_1_2);

            bundles = new ResourceBundle[]{AppBundles.introBundle, AppBundles.startScreenBundle, AppBundles.pack1Bundle,
                                            AppBundles.effectsBundle, backBundle};
        }

        protected override void onAdd()
        {
            drawOptions = new DrawOptions();
            EffectBase result;
            // Set as the screen's drawOptions effect, so the whole screen is drawn with a
            // saturation value of 0.3.
            SaturateEffect saturateEffect = new SaturateEffect(Stage.graphicsDevice, EffectsBundle.saturate);
            saturateEffect.saturation = 0.3f;
            result = saturateEffect;
            drawOptions.effect = result;

            Stage.useFillColor = false;
            _content = new DisplayContainer(this);

            // -1 is passed as the repeat argument; this sound is stopped explicitly in
            // doFrameAction and in onRemove.
            app.effects.play(AppSounds.soundInstrumentBagpipe, -1);

            setBackground(AppBackgrounds.back_1_1, AppBackgrounds.extra_back_1_1);

            _clip = new MovieClip(IntroBundle.mcIntro) { parent = _content };
            // Uses the same appContentDelta offset as the background in setBackground, so the clip
            // and the backdrop line up.
            _clip.position -= AppContext.appContentDelta;
            // Must run after _clip exists, because it reads the clip's frames and labels.
            checkSoundLabels();
            MovieClip logo = new MovieClip(IntroBundle.game_logo_intro) { parent = _content };
            logo.position = V(AppContext.appHalfWidth, 6);
            
            ScreenButtonSetter buttonSetter = new ScreenButtonSetter(this);
            MyIconButton skipButton = new MyIconButton(InterfaceBundle.button_back, InterfaceBundle.icon_skip);
            UIUtil.setClickHandler(skipButton, exitFromIntro);
            buttonSetter.addBottomRightButton(skipButton);

            showStartText();
        }

        private void showStartText()
        {
            TextLabel text = new TextLabel(this, AppFont.FONT_50);
            text.alpha = 0;
            text.color = FontColor.LIGHT_ORANGE;
            text.text = messages.introStartText;
            text.vAlignment = VAlign.Middle;
            text.hAlignment = HAlign.Center;
            text.position = V(AppContext.appHalfWidth, AppContext.appHalfHeight - 40);

            // The content dims to brightness 0.4 over 800, then the caption fades in over 1600,
            // holds for 800 and fades out over 1600. That adds up to 4800 tween duration units
            // before exitFromIntro runs, unless the skip button or the "end" label gets there
            // first.
            _content.tweenSelf(800, DisplayObject.BRIGHTNESS, 0.4f).onComplete(delegate()
                {
                    text.tweenSelf(1600, DisplayObject.ALPHA, 1).tween(800).tween(1600, DisplayObject.ALPHA, 0).onComplete(exitFromIntro);
                        
                });
        }

        /// <summary>
        /// Reached from the skip button, the "end" frame label and the caption tween; only the
        /// first call resets the tutorial data and starts navigation.
        /// </summary>
        private void exitFromIntro()
        {
            if (_exited)
                return;
            _exited = true;
            // Runs before getCurrentLevelData, so the level passed to playLevel is read after the
            // tutorial reset.
            Pack.TUTORIAL.resetData();
            Pack.currentPack = Pack.TUTORIAL;

            Navigation.playLevel(Pack.currentPack.getCurrentLevelData());
        }

        protected override void onRemove()
        {
            // Stops every effect, including whichever of the bagpipe or drum loops is playing at
            // the time.
            app.effects.stopAll();
            app.music.stop();
        }

        private void setBackground(SpriteResource backRes, SpriteResource extraBackres)
        {
            // Detaches the previous background, so a second call from "changeLocation" leaves only
            // one background in _content.
            if (_background != null && _background.parent != null)
            {
                _background.parent = null;
            }

            _background = new DisplayContainer();
            _background.position -= AppContext.appContentDelta;
            UIHelper.createBackground(_background, backRes, extraBackres);
            _background.parent = _content;
            // The clip and logo were added to _content earlier, so sendToBack is what keeps the
            // new background behind them.
            _content.sendToBack(_background);
        }

        private void checkSoundLabels()
        {
            int totalFrames = _clip.totalFrames;

            // For each frame that has labels, one label is picked once, here at setup, and that
            // same label fires every time the frame is reached.
            for (int a = 0; a < totalFrames; ++a)
            {
                string[] labels = _clip.getFrameLabels(a);

                if (labels.Length > 0)
                {
                    int rIndex = RandomUtil.randomInt(0, labels.Length - 1);
                    _clip.setFrameAction(a, delegate()
                    {
                        // labels and rIndex are declared inside the loop body, so each delegate
                        // keeps its own frame's values.
                        doFrameAction(labels[rIndex]);
                    });
                }
            }
        }

        private void doFrameAction(string label)
        {
            if (label == "changeLocation")
            {
                setBackground(AppBackgrounds.back_1_2, AppBackgrounds.extra_back_1_2);

                app.effects.stop(AppSounds.soundInstrumentBagpipe);
                app.effects.play(AppSounds.soundInstrumentDrum, -1);
            }
            else if (label == "end")
            {
                exitFromIntro();
            }
            else
            {
                // Any other label is used as a key into AppSounds.gameEffects.
                AppSounds.play(AppSounds.gameEffects[label]);
            }
        }
    }
}

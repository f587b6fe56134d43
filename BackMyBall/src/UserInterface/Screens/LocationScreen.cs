/*
 * Hosts a playable level. It loads the level's bundles, builds the HUD on _locLayer and puts
 * dialogs on _upLayer, then creates the shared GameLocation in onAdd and disposes of it in
 * onRemove. The paused state lives in loc.engine.isPaused. pause, resume and togglePause change
 * it, and applyPausePanel then brings the panel, the layer brightness, input and the players in
 * line with it. onActivate and onDeactivate pause or resume the engine without touching the panel,
 * and leave it alone while the panel is showing. The pause and replay buttons stay dimmed and
 * disabled until the location raises readyEvent. The get*Res methods build resource ids from the
 * level data.
 */
using System;
using ActionLib.Display;
using ActionLib.Display.Utils;
using ActionLib.Engine.Resources;
using ActionLib.Motion;
using BackMyBall.Abstracts;
using BackMyBall.Data;
using BackMyBall.Display.Effects;
using BackMyBall.Location;
using BackMyBall.Location.Actions;
using BackMyBall.UserInterface.Buttons;
using BackMyBall.UserInterface.Controls;
using Microsoft.Xna.Framework;
using BackMyBall.Bundles;

namespace BackMyBall.UserInterface.Screens
{
    public class LocationScreen : AppScreen
    {
        private LevelData _data;
        /// <summary>
        /// Chooses the tutorial variants: TUTORIAL_READ gets the merged, desaturated layers and a
        /// hidden replay button, and TUTORIAL_WRITE gets the record indicator.
        /// </summary>
        private readonly LocationBehavior _behavior;
        private DisplayContainer _upLayer;
        private PausePanel _pausePanel = null;
        private DisplayContainer _locLayer;
        private MyIconButton _pauseButton;
        private MyIconButton _replayButton;
        private ResourceBundle _locBundle;

        public Vector2 starPosition { get; private set; }
        public LocationScreen(LevelData data, LocationBehavior behavior)
        {
            _data = data;
            _behavior = behavior;
            // Must run before the next line, because getLocBundles is given the locBundle
            // property, which returns this field.
            _locBundle = data.bundleAddAction();
            bundles = LocResourcesHelper.getLocBundles(behavior, locBundle, _data);
            // construct() adds buttons and labels to _locLayer, so both layers are made before it
            // is called.
            _locLayer = new DisplayContainer(this);
            _upLayer = new DisplayContainer(this);

            construct();
        }

        /// <summary>
        /// Valid only between GameLocation.createInstance in onAdd and disposeInstance in onRemove;
        /// the pause, activate and resource-ready code all go through it.
        /// </summary>
        public GameLocation loc { get { return GameLocation.instance; } }
        public DisplayContainer locLayer { get { return _locLayer; } }
        public ResourceBundle locBundle { get { return _locBundle; } }

        protected override void onAdd()
        {
            if (!_data.isBonusLevel)
            {
                // Bonus levels start no music here.
                app.music.play(AppSounds.LOC_MUSIC_LIST, true, 1000);
            }


            
            Stage.useFillColor = false;

            if (_behavior == LocationBehavior.TUTORIAL_READ)
            {
                // Both layers become children of one container, so the saturation effect of 0.2
                // and the noise clip parented to it cover the level and the dialogs together.
                DisplayContainer mergedLayer = new DisplayContainer(this);
                mergedLayer.addChild(_locLayer);
                mergedLayer.addChild(_upLayer);

                mergedLayer.drawOptions = new DrawOptions();
                EffectBase result;
                SaturateEffect saturateEffect = new SaturateEffect(Stage.graphicsDevice, EffectsBundle.saturate);
                saturateEffect.saturation = 0.2f;
                result = saturateEffect;

                mergedLayer.drawOptions.effect = result;

                new MovieClip(mergedLayer, InterfaceBundle.mcIntroNoise).play();
            }
            

            // Must come before the next line, which reads loc.content.
            GameLocation.createInstance(this, _data, _behavior);
            _locLayer.addChildAt(loc.content, 0);

            if (_behavior == LocationBehavior.TUTORIAL_WRITE)
            {
                new RecIndicator(this, new Vector2(20, 25));
            }

            // Starts at 0.4, the same brightness locationFadeIn uses, and locationFadeOut then
            // tweens it up to 1 over 1000.
            _locLayer.brightness = 0.4f;

            locationFadeOut();
            loc.content.position = -AppContext.appContentDelta;
            // Until onLocReady runs, the buttons keep the disabled state and alpha 0.2 set in
            // construct().
            loc.readyEvent += onLocReady;
        }

        private void construct()
        {
            _pauseButton = new MyIconButton(InterfaceBundle.button_back, InterfaceBundle.icon_pause);
            _pauseButton.enabled = false;
            _pauseButton.alpha = 0.2f;
            UIUtil.setClickHandler(_pauseButton, togglePause);

            _replayButton = new MyIconButton(InterfaceBundle.button_back, InterfaceBundle.icon_restart);
            _replayButton.enabled = false;
            _replayButton.alpha = 0.2f;
            // Each click runs execute on the single ResetLevel instance created here.
            UIUtil.setClickHandler(_replayButton, new ResetLevel().execute);

            ScreenButtonSetter buttonSetter = new ScreenButtonSetter(_locLayer);
            if (_behavior == LocationBehavior.TUTORIAL_READ)
            {
                _replayButton.visible = false;
            }

            buttonSetter.addTopRightButton(_pauseButton);
            buttonSetter.addTopLeftButton(_replayButton);

            // Half a button height below the replay button's position. For example, Y 10 and
            // height 80 give levelY 50, and every label is centred vertically on that line.
            float levelY = _replayButton.position.Y + 0.5f * _replayButton.height;
            TextLabel levelLabel = new TextLabel(_locLayer, AppFont.FONT_50);
            levelLabel.vAlignment = VAlign.Middle;
            levelLabel.color = FontColor.LIGHT_ORANGE;
            levelLabel.shadowColor = FontColor.PURPLE;
            levelLabel.shadowOffset = V(2, 2);
            levelLabel.hAlignment = AppContext.isPad ? HAlign.Center : HAlign.Right;
            levelLabel.x = AppContext.isPad ? AppContext.appHalfWidth - 0.5f * levelLabel.textWidth : _pauseButton.x - 20 + 0.5f * levelLabel.textWidth;
            levelLabel.y = levelY;

            if (Pack.currentPack == Pack.TUTORIAL)
            {
                levelLabel.text = messages.tutorial;
            }
            else if (_data.isBonusLevel)
            {
                levelLabel.text = messages.bonusLevel;
            }
            else
            {
                DisplayContainer levelContainer = new DisplayContainer(_locLayer);
                levelContainer.y = levelY;

                levelLabel.parent = levelContainer;
                levelLabel.position = V(0, 0);
                levelLabel.hAlignment = HAlign.Left;
                levelLabel.text = messages.level;

                // Numbered levels show two labels in one container: the "level" text at x 0, then
                // the number 20 past the text's width.
                TextLabel numLabel = new TextLabel(levelContainer, AppFont.FONT_50);
                numLabel.hAlignment = HAlign.Left;
                numLabel.vAlignment = VAlign.Middle;
                numLabel.color = FontColor.ORANGE;
                numLabel.shadowColor = FontColor.PURPLE;
                numLabel.shadowOffset = V(2, 2);
                // num counts from zero, so level num 0 is shown as "1".
                numLabel.text = (Pack.currentPack.getCurrentLevelData().num + 1).ToString();
                numLabel.position = V(levelLabel.textWidth + 20, 0);


                // Adds 70 to the width to leave room for the star. On a pad, a width of 200 gives
                // containerW 270; with appHalfWidth 512 that puts the container at x 377 and the
                // star at 377 + 200 + 45 = 622.
                float containerW = levelContainer.width + 50 + 20;
                if (AppContext.isPad)
                {
                    float levelX = AppContext.appHalfWidth - 0.5f * containerW;
                    levelContainer.position = V(levelX, levelY);

                    starPosition = V(levelContainer.x + levelContainer.width + 25 + 20,
                                        levelY);
                }
                else
                {
                    // The star sits 45 left of the pause button and the container ends 45 left of
                    // the star. Pause X 900 and width 200 give the star at 855 and the container
                    // at 655.
                    starPosition = V(_pauseButton.position.X - 20 - 25,
                                                            levelY);
                    float containerX = starPosition.X - 25 -
                                                    20 - levelContainer.width;
                    levelContainer.position = V(containerX, levelY);
                }
            }
            // Built last, with the pause button and togglePause as the actions it uses.
            _pausePanel = new PausePanel(_pauseButton, togglePause, _behavior);
        }

        private void onLocReady()
        {
            _pauseButton.enabled = true;
            _replayButton.enabled = true;
            _pauseButton.alpha = _replayButton.alpha = 1;
        }

        protected override void onActivate()
        {
            // Only undoes a pause that was made without the panel, so a pause the player chose
            // through the panel stays in place when the app comes back.
            if (loc.engine.isPaused && !_pausePanel.showed)
            {
                loc.engine.isPaused = false;
                loc.resumeAllPlayers();
            }
        }

        protected override void onDeactivate()
        {
            // When the panel is already showing, the engine is already paused and the players were
            // already stopped by applyPausePanel.
            if (!loc.engine.isPaused && !_pausePanel.showed)
            {
                loc.engine.isPaused = true;
                loc.pauseAllPlayers();
            }
        }

        protected override void onRemove()
        {
            loc.content.y = 0;
            GameLocation.disposeInstance();
        }

        public void pause()
        {
            // The guard keeps applyPausePanel from running when the state would not change;
            // togglePause has no such guard.
            if (!loc.engine.isPaused)
            {
                loc.engine.isPaused = true;
                applyPausePanel();
            }
        }

        public void resume()
        {
            if (loc.engine.isPaused)
            {
                loc.engine.isPaused = false;
                applyPausePanel();
            }
        }

        public void togglePause()
        {
            loc.engine.isPaused = !loc.engine.isPaused;
            applyPausePanel();
        }

        private void applyPausePanel()
        {
            // Paused: the layer dims to 0.4, input to it is turned off, the panel is added to
            // _upLayer and shown, and the players are paused. Unpaused reverses these steps,
            // except that the panel is only hidden.
            if (loc.engine.isPaused)
            {
                fadeInLocation();
                addDialog(_pausePanel);
                _pausePanel.show();
                loc.pauseAllPlayers();
            }
            else
            {
                fadeOutLocation();
                _pausePanel.hide();
                loc.resumeAllPlayers();
            }

        }
        
        private void fadeInLocation()
        {
            locationFadeIn();
            _locLayer.enabled = false;
            _locLayer.alpha = 1;
        }

        private void fadeOutLocation()
        {
            locationFadeOut();
            _locLayer.enabled = true;
            _locLayer.alpha = 1;
        }

        /// <summary>
        /// The back and menu buttons both toggle the pause through the same path as the pause
        /// button.
        /// </summary>
        protected override void onBackButton()
        {
            togglePause();
        }

        protected override void onMenuButton()
        {
            togglePause();
        }

        public void locationFadeOut(int duration = 1000)
        {
            _locLayer.tweenSelf(duration, DisplayObject.BRIGHTNESS, 1);
        }

        public void locationFadeIn(int duration = 1000)
        {
            _locLayer.tweenSelf(duration, DisplayObject.BRIGHTNESS, 0.4f);
        }

        public void addDialog(DisplayObject dialog)
        {
            _upLayer.addChild(dialog);
        }

        public MovieClipResource getLevelRes()
        {
            // A resourceId of 3 gives "mcLevel3", and the two methods below give
            // "mcCharPathLevel3" and "mcLevel3HitArea". Because of `as`, the result is null when
            // the entry is not a MovieClipResource.
            string resId = "mcLevel" + _data.resourceId;
            return LocResourcesHelper.getResourcesFromBundle(_locBundle, resId) as MovieClipResource;
        }

        public MovieClipResource getCharPathRes()
        {
            string resId = "mcCharPathLevel" + _data.resourceId;
            return LocResourcesHelper.getResourcesFromBundle(_locBundle, resId) as MovieClipResource;
        }

        public MovieClipResource getHitAreasRes()
        {
            string resId = "mcLevel" + _data.resourceId + "HitArea";
            return LocResourcesHelper.getResourcesFromBundle(_locBundle, resId) as MovieClipResource;
        }

        public MovieClipResource getLocationBaseRes()
        {
            // Unlike the per-level resources, this one comes from the shared levelBaseBundle and
            // is keyed by _data.location.
            string resId = "mcLocation" + _data.location;
            return LocResourcesHelper.getResourcesFromBundle(AppBundles.levelBaseBundle, resId) as MovieClipResource;
        }
    }
}

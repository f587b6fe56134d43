/*
 * Builds the level as a set of game objects, each a small state machine whose states list actions
 * in order and may carry a clickAction for taps. Objects drive one another only through SetState
 * and CheckObjectState calls that name their target by a Names constant. The win path is: button
 * TURN_ON, propeller PLAY, balloons MOVE_TO_LEFT then READY, a tap that sends them through FALL to
 * DISABLED, then a tap on the ball, which sends the boy to TAKE_BALL and the alien to WAKE_UP,
 * ending in LevelWinCommand. Tapping the balloons too early or tapping the alien ends in the
 * alien's WARNING state and ResetLevel.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// "baloons_and_buttons": the ball hangs from three balloons over the sleeping alien. The button
    /// starts the propeller machine, which blows the balloons over to the boy; popping them there drops
    /// the ball at his feet, while popping them over the bed drops it on the alien. The cactus under
    /// the window hides the star.
    /// </summary>
    class Level6 : LevelBase
    {
        /// <summary>
        /// Each field holds one object built in the constructor; the actions refer to objects by
        /// their Names constant, not through these fields.
        /// </summary>
        public GameObject wardrobe;
        public GameObject bed;
        public GameObject alien;
        public GameObject boy;
        public GameObject button;
        public GameObject propeller;
        public GameObject balloons;
        public GameObject kaktus;
        public GameObject star;
        public GameObject ball;

        /// <summary>
        /// Only wiring happens here: every object, state and action is created up front, and the
        /// links between objects are the names passed to SetState and CheckObjectState.
        /// </summary>
        public Level6()
        {
            // The wardrobe acts as the level intro: its INIT plays the boy's wardrobe animation,
            // then parks itself in DISABLED, which keeps the same renderer and has no click, so
            // the intro is not replayed.
            wardrobe = new GameObject(Names.WARDROBE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // ChangeStageClickable(true) comes last, after the boy is sent to SHOW;
                        // the boy's HIDE and TAKE_BALL states and the balloons' WARNING state turn
                        // clicks off again.
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.WARDROBE, CommonItemsBundle.mcBoyWardrobe),
                            new PlayAnimation(Names.WARDROBE, true),
                            new SetState(Names.WARDROBE, States.DISABLED),
                            new SetState(Names.BOY, States.SHOW),
                            new ChangeStageClickable(true)
                        }
                    },
                    new EntityState(States.DISABLED)
                    {
                        action = new ChangeRenderer(Names.WARDROBE, CommonItemsBundle.mcBoyWardrobe)
                    }
                }
            };

            // The bed has a single state with no click action, so it is scenery only.
            bed = new GameObject(Names.BED)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        action = new ChangeRenderer(Names.BED, CommonItemsBundle.mcAlienBed)
                    }
                }
            };

            // The sleeping sound is registered under the ALIEN key so both ending states can
            // remove it; WAKE_UP also removes the PROPELLER key, which is the wind loop started by
            // the propeller's PLAY state.
            alien = new GameObject(Names.ALIEN)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // Tapping the sleeping alien does not act on the alien itself: it sends
                        // the boy to HIDE, whose last action puts the alien into WARNING, whose
                        // last action is ResetLevel, so this tap loses the level.
                        actions = new ActionBase[]
                        {
                            new AddLocSoundEffect(Names.ALIEN, AppSounds.soundSleeping),
                            new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienSleeping, true)
                        },
                        clickAction = new SetState(Names.BOY, States.HIDE)
                    },
                    new EntityState(States.WAKE_UP)
                    {
                        actions = new ActionBase[]
                        {
                            new ShowFinalMask(),
                            new RemoveLocSoundEffect(Names.ALIEN),
                            new RemoveLocSoundEffect(Names.PROPELLER),
                            new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienWarning),
                            new PlayAnimation(Names.ALIEN, true),
                            new LevelWinCommand()
                        }
                    },
                    new EntityState(States.WARNING)
                    {
                        actions = new ActionBase[]
                        {
                            new ShowFinalMask(),
                            new RemoveLocSoundEffect(Names.ALIEN),
                            new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienCrying),
                            new PlayAnimation(Names.ALIEN, true),
                            new ResetLevel()
                        }
                    }
                }
            };

            // The boy starts invisible and is first shown by the wardrobe intro; SHOW immediately
            // moves on to SHOW_BUBBLE, which has no actions and only waits for a tap.
            boy = new GameObject(Names.BOY)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // Alpha is set to 0 with a duration of 0, so the boy stays hidden until
                        // the wardrobe sets SHOW, which sets alpha back to 1.
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeStop),
                            new ChangeRenderAlpha(Names.BOY, 0, 0)
                        }
                    },
                    new EntityState(States.PATH_DISABLED)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeStop),
                            new ChangeRenderAlpha(Names.BOY, 1f, 0),
                            new PlayAnimation(Names.BOY, true),
                            new SetState(Names.BOY, States.SHOW)
                        }
                    },
                    new EntityState(States.SHOW)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyStandStill, true),
                            new ChangeRenderAlpha(Names.BOY, 1f, 0),
                            new SetState(Names.BOY, States.SHOW_BUBBLE)
                        }
                    },
                    new EntityState(States.SHOW_BUBBLE)
                    {
                        clickAction = new SetState(Names.BOY, States.SHAKE_HEADS)
                    },
                    new EntityState(States.SHAKE_HEADS)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyShowBubble),
                            new ChangeRenderAlpha(Names.BOY, 1f, 0),
                            new PlayAnimation(Names.BOY, true),
                            new SetState(Names.BOY, States.SHOW)
                        }
                    },
                    new EntityState(States.HIDE)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeStageClickable(false),
                            new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyDisappeared),
                            new PlayAnimation(Names.BOY, true),
                            new SetState(Names.ALIEN, States.WARNING)
                        }
                    },
                    new EntityState(States.TAKE_BALL)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeStageClickable(false),
                            new AddLocSoundEffect(Names.BOY, AppSounds.soundHeroGoes),
                            new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeSteps, true),
                            new CharGoToTheBall(Names.BOY),
                            new RemoveLocSoundEffect(Names.BOY),
                            new ChangeRenderAlpha(Names.BOY, 1f, 200),
                            new SetState(Names.BALL, States.HIDE),
                            new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyTakyBall),
                            new PlayAnimation(Names.BOY, true),
                            new ChangeRenderAlpha(Names.BOY, 0, 0),
                            new SetState(Names.ALIEN, States.WAKE_UP)
                        }
                    }
                }
            };

            // The button is registered under Names.SWITCH and draws its art from Level10Bundle;
            // TURN_ON has no click action and nothing in this level sets it back to INIT, so only
            // the first tap has an effect.
            button = new GameObject(Names.SWITCH)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The tap only changes the switch's own state; the TURN_ON entry actions
                        // then start the propeller.
                        action = new ChangeRenderer(Names.SWITCH, Level10Bundle.mcTorchesButton),
                        clickAction = new SetState(Names.SWITCH, States.TURN_ON)
                    },
                    new EntityState(States.TURN_ON)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundSwitchOnOff),
                            new PlayAnimation(Names.SWITCH, true),
                            new SetState(Names.PROPELLER, States.PLAY)
                        }
                    }
                }
            };

            // PLAY starts the wind loop under the PROPELLER key and swaps to the blowing
            // animation.
            propeller = new GameObject(Names.PROPELLER)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // Until the button is pressed the propeller only shows its idle renderer
                        // and has no click action.
                        action = new ChangeRenderer(Names.PROPELLER, Level10Bundle.mcPrepellerMachineFore)
                    },
                    new EntityState(States.PLAY)
                    {
                        actions = new ActionBase[]
                        {
                            new AddLocSoundEffect(Names.PROPELLER, AppSounds.soundWind),
                            new ChangeRenderer(Names.PROPELLER, Level10Bundle.mcPrepellerMachineBlow, true),
                            new CheckObjectState(Names.BALLOONS, States.INIT)
                            {
                                trueAction = new SetState(Names.BALLOONS, States.MOVE_TO_LEFT)
                            }
                        }
                    }
                }
            };

            // INIT: over the alien's bed; READY: blown over to the boy; DISABLED: popped, the ball is down.
            balloons = new GameObject(Names.BALLOONS)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // A tap while the balloons still hang over the bed goes to WARNING: clicks
                        // are turned off, the red balloon pops, and the boy is sent to HIDE, which
                        // leads to the alien's WARNING and ResetLevel.
                        action = new ChangeRenderer(Names.BALLOONS, Level10Bundle.mcThreeBallonsFlyFore, true),
                        clickAction = new SetState(Names.BALLOONS, States.WARNING)
                    },
                    new EntityState(States.WARNING)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeStageClickable(false),
                            new PlaySound(AppSounds.soundBaloonDestroy),
                            new PlayAnimation(Names.BALLOONS, true)
                            {
                                resource = Level10Bundle.mcRedBaloonExposeFore
                            },
                            new SetState(Names.BOY, States.HIDE)
                        }
                    },
                    new EntityState(States.MOVE_TO_LEFT)
                    {
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.BALLOONS, true)
                            {
                                // MOVE_TO_LEFT only runs when the propeller found the balloons in
                                // INIT; for example, if they were already popped into WARNING, the
                                // propeller blows but the balloons never move. After this
                                // animation they settle in READY, where a tap pops them through
                                // FALL into DISABLED.
                                resource = Level10Bundle.mcThreeBaloonsBlowed
                            },
                            new SetState(Names.BALLOONS, States.READY)
                        }
                    },
                    new EntityState(States.READY)
                    {
                        action = new ChangeRenderer(Names.BALLOONS, Level10Bundle.mcThreeBallonsFlyAwayFore, true),
                        clickAction = new SetState(Names.BALLOONS, States.FALL)
                    },
                    new EntityState(States.FALL)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundBaloonDestroy),
                            new PlayAnimation(Names.BALLOONS, true)
                            {
                                resource = Level10Bundle.mcGreenBaloonExplodeFore
                            },
                            new ChangeRenderAlpha(Names.BALLOONS, 0, 0),
                            new SetState(Names.BALLOONS, States.DISABLED)
                        }
                    },
                    new EntityState(States.DISABLED)
                }
            };

            // The cactus hides the bonus star; it has no part in winning or losing.
            kaktus = new GameObject(Names.KAKTUS)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The tap reveals the star only if IsStarAvailable passes and the star is
                        // still in INIT, so a star that is already shown or collected is not
                        // revealed again.
                        action = new ChangeRenderer(Names.KAKTUS, Level10Bundle.mcKaktusUnderWindow),
                        clickAction = new IsStarAvailable()
                        {
                            trueAction = new CheckObjectState(Names.STAR, States.INIT)
                            {
                                trueAction = new SetState(Names.KAKTUS, States.SHOW_STAR)
                            }
                        }
                    },
                    new EntityState(States.SHOW_STAR)
                    {
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.KAKTUS, true)
                            {
                                // SHOW_STAR plays the covering animation, starts the star, then
                                // parks the cactus in DISABLED, which keeps the covered frame and
                                // has no click.
                                resource = Level10Bundle.mcKaktusCovered
                            },
                            new SetState(Names.STAR, States.PLAY),
                            new SetState(Names.KAKTUS, States.DISABLED)
                        }
                    },
                    new EntityState(States.DISABLED)
                    {
                        action = new ChangeRenderer(Names.KAKTUS, Level10Bundle.mcKaktusCovered)
                    }
                }
            };

            // Set only on the star in this level. The star goes INIT (hidden), then PLAY (fades in
            // and animates), then SHOW after the animation completes, and a tap in SHOW sends it
            // to FLY.
            star = new GameObject(Names.STAR)
            {
                alwaysReactOnTouch = true,
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The star is drawn but fully transparent until the cactus sets PLAY;
                        // ChangeRenderAlpha there is called with no values, so its defaults decide
                        // the fade.
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.STAR, Level10Bundle.mcBonusStar10Lev),
                            new ChangeRenderAlpha(Names.STAR, 0, 0)
                        }
                    },
                    new EntityState(States.PLAY)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeRenderAlpha(Names.STAR),
                            new PlayAnimation(Names.STAR, true)
                            {
                                onCompleteState = States.SHOW
                            }
                        }
                    },
                    new EntityState(States.SHOW)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic, true),
                            new RemoveByTimePast(2000)
                        },
                        clickAction = new SetState(Names.STAR, States.FLY)
                    },
                    new EntityState(States.FLY)
                    {
                        actions = new ActionBase[]
                        {
                            new CommitStar(),
                            new PlayAnimation(Names.STAR, true)
                            {
                                resource = InterfaceBundle.mcCandyStarClick
                            },
                            new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic),
                            new MoveStarToPoint(Names.STAR)
                        }
                    }
                }
            };

            // While the balloons hold it the ball is out of reach.
            ball = new GameObject(Names.BALL)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // Every tap on the ball starts JUMP, and JUMP's animation returns it to
                        // INIT through onCompleteState, so the ball can be tapped again. HIDE only
                        // makes it transparent and is set by the boy once he reaches it.
                        action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBallJumpLevel2),
                        clickAction = new SetState(Names.BALL, States.JUMP)
                    },
                    new EntityState(States.JUMP)
                    {
                        actions = new ActionBase[]
                        {
                            new CheckObjectState(Names.BALLOONS, States.DISABLED)
                            {
                                // The outcome depends only on whether the balloons have reached
                                // DISABLED: for example, with the balloons in READY a tap sends
                                // the boy to PATH_DISABLED, which plays the stop animation and
                                // returns him to SHOW, while after they are popped the same tap
                                // sends him to TAKE_BALL and on to the win.
                                trueAction = new SetState(Names.BOY, States.TAKE_BALL),
                                falseAction = new SetState(Names.BOY, States.PATH_DISABLED)
                            },
                            new PlayAnimation(Names.BALL, true)
                            {
                                onCompleteState = States.INIT
                            }
                        }
                    },
                    new EntityState(States.HIDE)
                    {
                        action = new ChangeRenderAlpha(Names.BALL, 0, 0)
                    }
                }
            };
        }
    }
}

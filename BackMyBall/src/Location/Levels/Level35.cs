/*
 * Builds this level from GameObject fields whose states list their actions in order and move one
 * another on with SetState; here the alien is the walker and the boy sleeps. The map's OPEN state
 * shows the marker, and a shovel tap checks whether the marker is in SHOW. If so, the shovel digs,
 * hides the marker and sets the ball to SHOW. Otherwise its WARNING leads to the alien's HIDE and
 * the boy's WARNING, which resets the level. The dug-up ball becomes tappable in READY and sends
 * the alien to TAKE_BALL, which hides the ball and sets the boy's WAKE_UP to win; the star path
 * branches off the dig and needs a second shovel tap.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Map of treasure: the map shows the cross, the shovel digs up the chest with the ball there,
    /// and the alien takes the ball out of it. The shovel before the map, or the sleeping boy, reset
    /// the level; the shovel digs once more for the star.
    /// </summary>
    class Level35 : LevelBase
    {
        /// <summary>
        /// TAKE_BALL brings the alien on top, turns off clicks and adds the step sound around
        /// CharGoToTheBall. It hides the ball before the take-from-chest animation and calls
        /// ChangeRenderAlpha(ALIEN, 0, 1000) before the boy's WAKE_UP runs LevelWinCommand. HIDE
        /// also turns clicks off first and then passes control to the boy's WARNING.
        /// </summary>
        public readonly GameObject alien = new GameObject(Names.ALIEN)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // INIT enables stage clicks and goes to SHOW, which at once moves to
                    // SHOW_BUBBLE. That idle state is the one that takes taps, looping through
                    // SHAKE_HEADS back to SHOW.
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienAppearBehindTree),
                        new PlayAnimation(Names.ALIEN, true),
                        new RendererBringOnTop(Names.ALIEN),
                        new ChangeStageClickable(true),
                        new SetState(Names.ALIEN, States.SHOW)
                    }
                },

                new EntityState(States.SHOW)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienStandStillPack2, true),
                        new SetState(Names.ALIEN, States.SHOW_BUBBLE)
                    }
                },

                new EntityState(States.SHOW_BUBBLE)
                {
                    clickAction = new SetState(Names.ALIEN, States.SHAKE_HEADS)
                },

                new EntityState(States.SHAKE_HEADS)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienShowBubblePack2),
                        new PlayAnimation(Names.ALIEN, true),
                        new SetState(Names.ALIEN, States.SHOW)
                    }
                },

                new EntityState(States.HIDE)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeStageClickable(false),
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienDisappeared),
                        new PlayAnimation(Names.ALIEN, true),
                        new SetState(Names.BOY, States.WARNING)
                    }
                },

                new EntityState(States.TAKE_BALL)
                {
                    actions = new ActionBase[]
                    {
                        new RendererBringOnTop(Names.ALIEN),
                        new ChangeStageClickable(false),
                        new AddLocSoundEffect(Names.ALIEN, AppSounds.soundHeroGoes, 1),
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienMakesStepsPack2, true),
                        new CharGoToTheBall(Names.ALIEN),
                        new RemoveLocSoundEffect(Names.ALIEN),
                        new SetState(Names.BALL, States.HIDE),
                        new ChangeRenderer(Names.ALIEN, Level35Bundle.mcTakeBallFromChest),
                        new PlayAnimation(Names.ALIEN, true),
                        new ChangeRenderAlpha(Names.ALIEN, 0, 1000),
                        new SetState(Names.BOY, States.WAKE_UP)
                    }
                }
            }
        };

        /// <summary>
        /// Scenery that plays its animation in INIT and then rests in DISABLED, which has no
        /// actions and no clickAction.
        /// </summary>
        public GameObject tree = new GameObject(Names.TREE)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.TREE, CommonItemsBundle.mcGreenTree),
                        new PlayAnimation(Names.TREE, true),
                        new SetState(Names.TREE, States.DISABLED)
                    }
                },

                new EntityState(States.DISABLED)
            }
        };

        /// <summary>
        /// Only an INIT renderer; the hammock takes no part in the puzzle chain.
        /// </summary>
        public GameObject bed = new GameObject(Names.BED)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BED, CommonItemsBundle.mcBoyHammock))
            }
        };

        /// <summary>
        /// The map gates the dig: its OPEN state plays the jump animation, switches to the open-map
        /// renderer and sets the marker to SHOW.
        /// </summary>
        public GameObject map = new GameObject(Names.MAP)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.MAP, Level35Bundle.mcClosedMap))
                {
                    // Only INIT declares a clickAction, so the map opens once; nothing in this
                    // level sets it back to INIT.
                    clickAction = new SetState(Names.MAP, States.OPEN)
                },

                new EntityState(States.OPEN)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.MAP, true){ resource = Level35Bundle.mcMapJump },
                        new ChangeRenderer(Names.MAP, Level35Bundle.mcOpenMap),
                        new SetState(Names.MARKER, States.SHOW)
                    }
                }
            }
        };

        /// <summary>
        /// The cross on the sand, shown by the open map.
        /// </summary>
        public GameObject marker = new GameObject(Names.MARKER)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // INIT loads the cross but sets alpha 0, so the marker stays hidden until SHOW
                    // calls ChangeRenderAlpha with 1 and 300. The shovel tests for SHOW, and its
                    // OPEN state sets HIDE, so after a dig the marker no longer counts as shown.
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.MARKER, Level35Bundle.mcCross),
                        new ChangeRenderAlpha(Names.MARKER, 0, 0)
                    }
                },

                new EntityState(States.SHOW)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderAlpha(Names.MARKER, 1, 300),
                        new PlayAnimation(Names.MARKER, true)
                    }
                },

                new EntityState(States.HIDE, new ChangeRenderAlpha(Names.MARKER, 0, 0))
            }
        };

        /// <summary>
        /// Digging where the map's cross shows unearths the chest with the ball; digging without
        /// it hits a stone with a clang that wakes the boy. While the star can still be won the
        /// shovel then digs once more, for the star.
        /// </summary>
        public GameObject shovel = new GameObject(Names.SHOVEL)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.SHOVEL, Level35Bundle.mcShovel))
                {
                    // Example: tapping the shovel first finds the marker still in INIT, so WARNING
                    // turns off clicks, plays the shovel sound and hands over to the alien's HIDE,
                    // then to the boy's WARNING and ResetLevel. After the map is tapped the marker
                    // is in SHOW, so OPEN digs. IsStarAvailable then chooses either HAS_STAR,
                    // whose clickAction leads to SHOW_STAR and the star's PLAY, or DISABLED at
                    // once. SHOW_STAR's dig animation returns the shovel to DISABLED through
                    // onCompleteState, with the plain renderer.
                    clickAction = new CheckObjectState(Names.MARKER, States.SHOW)
                    {
                        trueAction = new SetState(Names.SHOVEL, States.OPEN),
                        falseAction = new SetState(Names.SHOVEL, States.WARNING)
                    }
                },

                new EntityState(States.WARNING)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeStageClickable(false),
                        new PlaySound(AppSounds.soundShovel),
                        new PlayAnimation(Names.SHOVEL, true){ resource = Pack2Bundle.mcShovelClic35 },
                        new SetState(Names.ALIEN, States.HIDE)
                    }
                },

                new EntityState(States.OPEN)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundShovel),
                        new PlayAnimation(Names.SHOVEL, true){ resource = Level35Bundle.mcShovelMov },
                        new SetState(Names.MARKER, States.HIDE),
                        new SetState(Names.BALL, States.SHOW),
                        new IsStarAvailable()
                        {
                            trueAction = new SetState(Names.SHOVEL, States.HAS_STAR),
                            falseAction = new SetState(Names.SHOVEL, States.DISABLED)
                        }
                    }
                },

                new EntityState(States.HAS_STAR, new ChangeRenderer(Names.SHOVEL, Level35Bundle.mcShovelStar))
                {
                    clickAction = new SetState(Names.SHOVEL, States.SHOW_STAR)
                },

                new EntityState(States.SHOW_STAR)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundShovel),
                        new PlayAnimation(Names.SHOVEL, true){ resource = Level35Bundle.mcShovelMovStar, onCompleteState = States.DISABLED },
                        new SetState(Names.STAR, States.PLAY)
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderer(Names.SHOVEL, Level35Bundle.mcShovel))
            }
        };

        /// <summary>
        /// The sleeping boy ends the level both ways. WAKE_UP, set by the alien's TAKE_BALL, calls
        /// LevelWinCommand, and WARNING, set by the alien's HIDE, calls ResetLevel. Both show the
        /// final mask and remove the sleeping sound added in INIT.
        /// </summary>
        public GameObject boy = new GameObject(Names.BOY)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // A tap on the sleeping boy sends the alien to HIDE, which in turn sets the
                    // boy's WARNING, so the reset comes back round through the boy.
                    clickAction = new SetState(Names.ALIEN, States.HIDE),
                    actions = new ActionBase[]
                    {
                        new AddLocSoundEffect(Names.BOY, AppSounds.soundSleeping, 1),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoySleepingOnIsland, true)
                    }
                },

                new EntityState(States.WAKE_UP)
                {
                    actions = new ActionBase[]
                    {
                        new ShowFinalMask(),
                        new RemoveLocSoundEffect(Names.BOY),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyCryPack2),
                        new PlayAnimation(Names.BOY, true),
                        new LevelWinCommand()
                    }
                },

                new EntityState(States.WARNING)
                {
                    actions = new ActionBase[]
                    {
                        new ShowFinalMask(),
                        new RemoveLocSoundEffect(Names.BOY),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyWarningPack2),
                        new PlayAnimation(Names.BOY, true),
                        new ResetLevel()
                    }
                }
            }
        };

        /// <summary>
        /// The star is hidden until the shovel's SHOW_STAR sets PLAY. It is the only object in this
        /// level that sets alwaysReactOnTouch. FLY runs CommitStar before the click animation and
        /// MoveStarToPoint.
        /// </summary>
        public GameObject star = new GameObject(Names.STAR)
        {
            alwaysReactOnTouch = true,
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // Alpha 0 keeps the treasure-like star invisible in INIT. PLAY makes it
                    // visible, and its animation's onCompleteState moves it to SHOW, where a tap
                    // leads to FLY and RemoveByTimePast(2000) is started.
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.STAR, Level35Bundle.mcStarLikeTreasure),
                        new ChangeRenderAlpha(Names.STAR, 0, 0)
                    }
                },

                new EntityState(States.PLAY)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderAlpha(Names.STAR, 1, 0),
                        new PlayAnimation(Names.STAR, true){ onCompleteState = States.SHOW }
                    }
                },

                new EntityState(States.SHOW)
                {
                    clickAction = new SetState(Names.STAR, States.FLY),
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic, true),
                        new RemoveByTimePast(2000)
                    }
                },

                new EntityState(States.FLY)
                {
                    actions = new ActionBase[]
                    {
                        new CommitStar(),
                        new PlayAnimation(Names.STAR, true){ resource = InterfaceBundle.mcCandyStarClick },
                        new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic),
                        new MoveStarToPoint(Names.STAR)
                    }
                }
            }
        };

        /// <summary>
        /// The ball lies buried in a chest: it shows up only when dug out, and then a tap sends
        /// the alien for it.
        /// </summary>
        public readonly GameObject ball = new GameObject(Names.BALL)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // INIT loads the opened chest at alpha 0. SHOW, set by the shovel's dig, makes
                    // it visible, plays the chest sound and animation, and reaches READY only when
                    // the animation completes. INIT and SHOW declare no clickAction, so only READY
                    // sends the alien. HIDE is set by the alien's TAKE_BALL after CharGoToTheBall.
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.BALL, Level35Bundle.mcMiddleChestOpenedInHole),
                        new ChangeRenderAlpha(Names.BALL, 0, 0)
                    }
                },

                new EntityState(States.SHOW)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderAlpha(Names.BALL, 1, 0),
                        new PlaySound(AppSounds.soundChestOpen),
                        new PlayAnimation(Names.BALL, true){ onCompleteState = States.READY }
                    }
                },

                new EntityState(States.READY)
                {
                    clickAction = new SetState(Names.ALIEN, States.TAKE_BALL)
                },

                new EntityState(States.HIDE, new ChangeRenderAlpha(Names.BALL, 0, 0))
            }
        };
    }
}

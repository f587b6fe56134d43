/*
 * Builds level 25 from game objects, each a list of named states that carry action lists and an
 * optional clickAction for taps. The objects act on each other only through SetState and
 * CheckObjectState, so the order of taps decides the outcome. The windmill must move the tree
 * pelican out of INIT before the whale is tapped. The whale's throw must then bring the path
 * pelican to DISABLED before the ball is tapped. Every losing branch ends in alien HIDE, boy
 * WARNING and ResetLevel, and the winning branch ends in alien TAKE_BALL, boy WAKE_UP and
 * LevelWinCommand.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Two birds and windmills: the windmill blows the pelican off the tree, the whale then throws a
    /// fish that the pelican on the path flies off with, and the alien takes the ball. The whale
    /// before the windmill, either pelican or the sleeping boy reset the level.
    /// </summary>
    class Level25 : LevelBase
    {
        /// <summary>
        /// The alien is the walking hero here. After INIT it loops SHOW, SHOW_BUBBLE and, on a tap,
        /// SHAKE_HEADS back to SHOW, so repeated taps on it only replay the bubble. The ball sends
        /// it into PATH_DISABLED or TAKE_BALL, and any alarm sends it into HIDE. HIDE and TAKE_BALL
        /// both call ChangeStageClickable(false) before their animations. In TAKE_BALL the ball is
        /// set to HIDE before the take animation plays, and boy WAKE_UP comes last, after the alpha
        /// change, so the win is raised only at the end of the alien's walk.
        /// </summary>
        public readonly GameObject alien = new GameObject(Names.ALIEN)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // This is the only ChangeStageClickable(true) in this level, and it runs after
                    // the appear animation and bring-on-top. The last step hands over to SHOW,
                    // which starts the idle loop.
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienAppearBehindTree),
                        new PlayAnimation(Names.ALIEN, true),
                        new RendererBringOnTop(Names.ALIEN),
                        new ChangeStageClickable(true),
                        new SetState(Names.ALIEN, States.SHOW)
                    }
                },

                new EntityState(States.PATH_DISABLED)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienMakesStopPack2),
                        new PlayAnimation(Names.ALIEN, true),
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
                        new ChangeRenderer(Names.ALIEN, Pack2Bundle.mcAlienTakeBeachBall),
                        new PlayAnimation(Names.ALIEN, true),
                        new ChangeRenderAlpha(Names.ALIEN, 0, 1000),
                        new SetState(Names.BOY, States.WAKE_UP)
                    }
                }
            }
        };

        /// <summary>
        /// Scenery only: the tree has no clickAction in any state.
        /// </summary>
        public GameObject tree = new GameObject(Names.TREE)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // INIT plays the green tree and then moves to DISABLED, which has no actions.
                    // No CheckObjectState in this level reads the tree's state.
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
        /// The hammock gets its renderer in its single INIT state and has no clickAction.
        /// </summary>
        public GameObject bed = new GameObject(Names.BED)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BED, CommonItemsBundle.mcBoyHammock))
            }
        };

        /// <summary>
        /// The pelican on the tree raises the alarm when tapped or when the whale splashes while
        /// it still sits there; the turning windmill blows it away first.
        /// </summary>
        public GameObject bird = new GameObject(Names.BIRD)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BIRD, Level25Bundle.mcUpPelicanSitOnTheTree, true))
                {
                    // Tapping the tree pelican while it is still in INIT sends it to WARNING.
                    // WARNING turns clicks off, plays the cry and sets alien HIDE, so the level
                    // resets through boy WARNING. Once the windmill has moved the bird to GO_AWAY
                    // and then DISABLED, this INIT clickAction is no longer the current one.
                    clickAction = new SetState(Names.BIRD, States.WARNING)
                },

                new EntityState(States.WARNING)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeStageClickable(false),
                        new PlaySound(AppSounds.soundBirdCries),
                        new PlayAnimation(Names.BIRD, true){ resource = Level25Bundle.mcUpPelicanWarning },
                        new SetState(Names.ALIEN, States.HIDE)
                    }
                },

                new EntityState(States.GO_AWAY)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundBirdFlies),
                        new PlayAnimation(Names.BIRD, true){ resource = Level25Bundle.mcUpPelicanMoveAway, onCompleteState = States.DISABLED }
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderAlpha(Names.BIRD, 0, 0))
            }
        };

        /// <summary>
        /// The windmill is the only way to clear the tree pelican. PLAY sends the bird to GO_AWAY
        /// only if it is still in INIT, so a bird that is already warning or gone is left as it is.
        /// PLAY has no clickAction, so after the first tap the windmill has no further scripted
        /// reaction.
        /// </summary>
        public GameObject windmill = new GameObject(Names.WINDMILL)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.WINDMILL, Level25Bundle.mcWindMetterStatic))
                {
                    // The tap has no condition, so the windmill can be started at any time, even
                    // after the whale. In that case the tree bird is already past INIT and is left
                    // alone.
                    clickAction = new SetState(Names.WINDMILL, States.PLAY)
                },

                new EntityState(States.PLAY)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundWindmill),
                        new ChangeRenderer(Names.WINDMILL, Level25Bundle.mcWindMetter, true),
                        new CheckObjectState(Names.BIRD, States.INIT)
                        {
                            trueAction = new SetState(Names.BIRD, States.GO_AWAY)
                        }
                    }
                }
            }
        };

        /// <summary>
        /// The whale throws a fish to the pelican on the path. While the star can still be won it
        /// stays tappable in HAS_STAR and throws the star next.
        /// </summary>
        public GameObject whale = new GameObject(Names.WHALE)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.WHALE, Pack2Bundle.mcWhaleStayFore, true))
                {
                    // Order check: if the tree pelican is still in INIT, the splash raises that
                    // bird's alarm instead of throwing, and this ends in a reset. Any other bird
                    // state counts as clear, including GO_AWAY while its fly-off animation is
                    // still running. Example: windmill tap, then whale tap. The bird is GO_AWAY or
                    // DISABLED, so the whale goes to PLAY, sets the path pelican to TAKE_FISH, and
                    // then picks HAS_STAR or DISABLED from IsStarAvailable.
                    clickAction = new CheckObjectState(Names.BIRD, States.INIT)
                    {
                        trueAction = new SetState(Names.BIRD, States.WARNING),
                        falseAction = new SetState(Names.WHALE, States.PLAY)
                    }
                },

                new EntityState(States.PLAY)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundWhaleThrowsWater),
                        new PlayAnimation(Names.WHALE, true){ resource = Level25Bundle.mcWhalePushFishFore },
                        new SetState(Names.PELICAN, States.TAKE_FISH),
                        new IsStarAvailable()
                        {
                            trueAction = new SetState(Names.WHALE, States.HAS_STAR),
                            falseAction = new SetState(Names.WHALE, States.DISABLED)
                        }
                    }
                },

                new EntityState(States.HAS_STAR, new ChangeRenderer(Names.WHALE, Pack2Bundle.mcWhaleStayFore, true))
                {
                    clickAction = new SetState(Names.WHALE, States.SHOW_STAR)
                },

                new EntityState(States.SHOW_STAR)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.WHALE, true){ resource = Level25Bundle.mcWhalePush27Star, onCompleteState = States.DISABLED },
                        new SetState(Names.STAR, States.SHOW)
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderer(Names.WHALE, Pack2Bundle.mcWhaleStayFore, true))
            }
        };

        /// <summary>
        /// The pelican on the path is the obstacle that the ball checks. Only the whale's PLAY
        /// moves it to TAKE_FISH. The second animation there ends in DISABLED with alpha 0, and
        /// that DISABLED state is what the ball's JUMP tests.
        /// </summary>
        public GameObject pelican = new GameObject(Names.PELICAN)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.PELICAN, Level25Bundle.mcDownPelicanSitAndWait, true))
                {
                    // Tapping the waiting path pelican gives the same alarm as the tree pelican:
                    // clicks off, a cry, then alien HIDE and a level reset.
                    clickAction = new SetState(Names.PELICAN, States.WARNING)
                },

                new EntityState(States.WARNING)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeStageClickable(false),
                        new PlaySound(AppSounds.soundBirdCries),
                        new PlayAnimation(Names.PELICAN, true){ resource = Level25Bundle.mcPelicanWarning },
                        new SetState(Names.ALIEN, States.HIDE)
                    }
                },

                new EntityState(States.TAKE_FISH)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundBirdcatChesFish),
                        new PlayAnimation(Names.PELICAN, true){ resource = Level25Bundle.mcDownPelicanTakeFish },
                        new PlayAnimation(Names.PELICAN, true){ resource = Level25Bundle.mcPelicanFlyLeft, onCompleteState = States.DISABLED }
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderAlpha(Names.PELICAN, 0, 0))
            }
        };

        /// <summary>
        /// The sleeping boy is the end point of both branches. WAKE_UP runs LevelWinCommand and
        /// WARNING runs ResetLevel. Each first shows the final mask and removes the sleeping sound
        /// added in INIT.
        /// </summary>
        public GameObject boy = new GameObject(Names.BOY)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // Tapping the sleeper does not change the boy directly. It sends the alien to
                    // HIDE, whose last step sets boy WARNING, so a tap here resets the level.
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
        /// The star stays in its empty INIT until the whale's SHOW_STAR sets it to SHOW. In this
        /// level alwaysReactOnTouch is set on this object only. A tap in SHOW moves it to FLY,
        /// which calls CommitStar before the click animation, the static renderer and
        /// MoveStarToPoint.
        /// </summary>
        public GameObject star = new GameObject(Names.STAR)
        {
            alwaysReactOnTouch = true,
            states = new EntityState[]
            {
                new EntityState(States.INIT),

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
        /// Tapping the ball is the player's attempt to finish. JUMP decides by the path pelican
        /// alone: DISABLED sends the alien to TAKE_BALL, and any other state sends it to
        /// PATH_DISABLED, which plays the stop animation and returns the alien to SHOW. The ball's
        /// own animation runs after the decision and returns it to INIT, so a failed try can be
        /// repeated.
        /// </summary>
        public readonly GameObject ball = new GameObject(Names.BALL)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // INIT sets its renderer through the single action property rather than an
                    // actions array, and its clickAction is what starts JUMP.
                    clickAction = new SetState(Names.BALL, States.JUMP),
                    action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBeachBallJump2)
                },

                new EntityState(States.JUMP)
                {
                    actions = new ActionBase[]
                    {
                        new CheckObjectState(Names.PELICAN, States.DISABLED)
                        {
                            // Example: windmill, whale, then ball. The pelican went through
                            // TAKE_FISH to DISABLED, so this branch sends the alien to TAKE_BALL,
                            // which hides the ball and wakes the boy for LevelWinCommand. Tapping
                            // the ball before the whale, or while the pelican is still in
                            // TAKE_FISH, takes the PATH_DISABLED branch instead.
                            trueAction = new SetState(Names.ALIEN, States.TAKE_BALL),
                            falseAction = new SetState(Names.ALIEN, States.PATH_DISABLED)
                        },
                        new PlayAnimation(Names.BALL, true){ onCompleteState = States.INIT }
                    }
                },

                new EntityState(States.HIDE, new ChangeRenderAlpha(Names.BALL, 0, 0))
            }
        };
    }
}

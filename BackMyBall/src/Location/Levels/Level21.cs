/*
 * Builds the turtle level as a set of GameObjects, each a named state machine whose states run
 * ordered action lists and may carry a click action. Objects drive one another only through
 * SetState and CheckObjectState calls keyed by Names and States constants, so every cross-object
 * link depends on those constants matching. The winning chain runs egg OPEN to turtle RUN to
 * turtle DISABLED; a tap on the ball then sends the alien to TAKE_BALL and the boy to WAKE_UP.
 * Every failure path ends in alien HIDE, which sets boy WARNING and its ResetLevel.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Turtle: tapping the egg hatches a small turtle, the big turtle follows it off the path, and
    /// the alien can then take the ball. Tapping the stones or the sleeping boy resets the level.
    /// </summary>
    class Level21 : LevelBase
    {
        /// <summary>
        /// The alien only answers other objects: ball JUMP picks TAKE_BALL or PATH_DISABLED, and
        /// the stones and the boy pick HIDE. Its own tap exists only in SHOW_BUBBLE and runs
        /// SHAKE_HEADS back to SHOW, so it never advances the puzzle. In TAKE_BALL the footstep
        /// sound wraps CharGoToTheBall, the ball is set to HIDE before the take animation, and boy
        /// WAKE_UP comes last, after ChangeRenderAlpha with 1000 as its last argument, where the
        /// instant hides in this class pass 0.
        /// </summary>
        public readonly GameObject alien = new GameObject(Names.ALIEN)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // This is the class's only ChangeStageClickable(true); HIDE, TAKE_BALL and
                    // stones FALL pass false, and no state here passes true again. Ending in SHOW
                    // puts the alien into its idle loop.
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
        /// Scenery: INIT plays the tree animation once and parks in DISABLED, a state with no
        /// actions and no click action.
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
        /// The hammock has one INIT state with a renderer and no click action.
        /// </summary>
        public GameObject bed = new GameObject(Names.BED)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BED, CommonItemsBundle.mcBoyHammock))
            }
        };

        /// <summary>
        /// The turtle lies on the path. It leaves only behind its hatchling: the egg's OPEN state
        /// sends it to RUN, which ends in DISABLED, the state the ball checks.
        /// </summary>
        public GameObject turtle = new GameObject(Names.TURTLE)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.TURTLE, Level21Bundle.mcTurtleShowHeadFore))
                {
                    // Tapping the turtle on the path only replays its current animation with
                    // lockInProcces set; it neither moves the turtle nor leads to a reset, so the
                    // egg is the only way to clear the path.
                    clickAction = new PlayAnimation(Names.TURTLE, true){ lockInProcces = true }
                },

                new EntityState(States.RUN)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundTurtle),
                        new RendererBringOnTop(Names.TURTLE),
                        new PlayAnimation(Names.TURTLE, true){ resource = Level21Bundle.mcTurtleRunAwayFore, onCompleteState = States.DISABLED }
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderAlpha(Names.TURTLE, 0, 0))
            }
        };

        /// <summary>
        /// The cracked egg lets the small turtle out, and the big one follows it. While the star
        /// can still be won, the empty shell stays tappable in HAS_STAR and drops the star.
        /// </summary>
        public GameObject egg = new GameObject(Names.EGG)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.EGG, Level21Bundle.mcEggCrackClick))
                {
                    // The unopened egg is the tap that starts the winning chain. In OPEN the
                    // turtle is set to RUN only after both egg animations in the list, and the
                    // star branch comes last: when IsStarAvailable is false the egg goes straight
                    // to DISABLED, the cracked shell with no click action.
                    clickAction = new SetState(Names.EGG, States.OPEN)
                },

                new EntityState(States.OPEN)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundEggCrack),
                        new PlayAnimation(Names.EGG, true){ resource = Level21Bundle.mcEggCrackFore },
                        new PlaySound(AppSounds.soundSmallTurtle),
                        new PlayAnimation(Names.EGG, true){ resource = Level21Bundle.mcSmallTurtleRunAway },
                        new SetState(Names.TURTLE, States.RUN),
                        new IsStarAvailable()
                        {
                            trueAction = new SetState(Names.EGG, States.HAS_STAR),
                            falseAction = new SetState(Names.EGG, States.DISABLED)
                        }
                    }
                },

                new EntityState(States.HAS_STAR, new ChangeRenderer(Names.EGG, Level21Bundle.mcStarFallFromEgg))
                {
                    clickAction = new SetState(Names.EGG, States.SHOW_STAR)
                },

                new EntityState(States.SHOW_STAR)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.EGG, true){ onCompleteState = States.DISABLED },
                        new SetState(Names.STAR, States.SHOW)
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderer(Names.EGG, Level21Bundle.mcEggCrackFore))
            }
        };

        /// <summary>
        /// The stones are the wrong tap: they spill with a crash that hides the alien and wakes
        /// the boy.
        /// </summary>
        public GameObject stones = new GameObject(Names.STONES)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.STONES, Level21Bundle.mcStonesPutOnTheGroundFore))
                {
                    // FALL turns stage clicks off before the crash sound and spill animation, and
                    // declares no click action, so the stones act only once before alien HIDE
                    // takes over.
                    clickAction = new SetState(Names.STONES, States.FALL)
                },

                new EntityState(States.FALL)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeStageClickable(false),
                        new PlaySound(AppSounds.soundFallStone),
                        new PlayAnimation(Names.STONES, true){ resource = Level21Bundle.mcStonesSpillFore },
                        new SetState(Names.ALIEN, States.HIDE)
                    }
                }
            }
        };

        /// <summary>
        /// The boy holds the two end states. In this class WAKE_UP is set only by alien TAKE_BALL
        /// and ends in LevelWinCommand, and WARNING only by alien HIDE and ends in ResetLevel. Both
        /// begin with ShowFinalMask and remove the sleeping sound that INIT added, and neither has
        /// a click action.
        /// </summary>
        public GameObject boy = new GameObject(Names.BOY)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // A tap on the sleeping boy goes through alien HIDE rather than straight to
                    // WARNING, so it gets the same click-off and disappear animation as the
                    // stones.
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
        /// INIT has no actions and no click action; only egg SHOW_STAR moves the star to SHOW. In
        /// SHOW a tap goes to FLY, and RemoveByTimePast(2000) is queued after the static renderer.
        /// FLY runs CommitStar before the click animation and MoveStarToPoint. alwaysReactOnTouch
        /// is set on this object only.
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
        /// Each tap on the ball tests the turtle and hands the result to the alien; the ball never
        /// changes the turtle or the egg.
        /// </summary>
        public readonly GameObject ball = new GameObject(Names.BALL)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // INIT uses the single action property rather than an actions array, setting
                    // only the jump renderer. The jump animation's onCompleteState returns the
                    // ball to INIT, so a refused attempt can be retried.
                    clickAction = new SetState(Names.BALL, States.JUMP),
                    action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBeachBallJump2)
                },

                new EntityState(States.JUMP)
                {
                    actions = new ActionBase[]
                    {
                        new CheckObjectState(Names.TURTLE, States.DISABLED)
                        {
                            // The turtle counts as gone only in DISABLED, which RUN reaches when
                            // its run-away animation completes. Example: a ball tap while the
                            // turtle is still running finds RUN, so the alien plays PATH_DISABLED
                            // and returns to SHOW; a tap after the animation finds DISABLED and
                            // starts TAKE_BALL.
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

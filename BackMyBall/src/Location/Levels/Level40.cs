/*
 * Scripts the level as a set of GameObject state machines: each field lists EntityState entries
 * whose actions run when the object enters that state, and whose clickAction runs on a tap while
 * the object is in it. Objects drive each other only by name, through SetState on another object
 * and CheckObjectState reads of its current state, so those states are the only shared data. The
 * winning order is fixed: tap the fireflies, then the full jar, then the ball once the ufo has
 * reached DISABLED. A ball tap any earlier only plays the boy's stop animation. Taps on the ufo or
 * on the sleeping alien send the boy to HIDE, which ends in ResetLevel.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Ufo, the last island level: the fireflies fly into the jar, the jar lights a landing place,
    /// the ufo leaves the path for it and the boy takes the ball (with every pack done,
    /// LevelWinCommand then opens the outro). The ufo or the sleeping alien reset the level; the
    /// jar holds the star afterwards.
    /// </summary>
    class Level40 : LevelBase
    {
        /// <summary>
        /// The boy is the character who walks to the ball in this level. INIT parks him in the SHOW
        /// and SHOW_BUBBLE loop, where a tap plays the bubble animation and returns to SHOW.
        /// PATH_DISABLED is what the ball sends while the ufo is still in place, and it also falls
        /// back to SHOW.
        /// </summary>
        public readonly GameObject boy = new GameObject(Names.BOY)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // Only this INIT turns stage taps on. HIDE, TAKE_BALL and the ufo's WARNING
                    // turn them off, and nothing in this file turns them on again.
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyAppear),
                        new PlayAnimation(Names.BOY),
                        new ChangeStageClickable(true),
                        new RendererBringOnTop(Names.BOY),
                        new SetState(Names.BOY, States.SHOW)
                    }
                },

                new EntityState(States.PATH_DISABLED)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderAlpha(Names.BOY, 1, 0),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeStopOnTheIsland),
                        new PlayAnimation(Names.BOY),
                        new SetState(Names.BOY, States.SHOW)
                    }
                },

                new EntityState(States.SHOW)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderAlpha(Names.BOY, 1, 0),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyStandStillOnTheIsland, true),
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
                        new ChangeRenderAlpha(Names.BOY, 1, 0),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyShowBubbleOnTheIsland),
                        new PlayAnimation(Names.BOY),
                        new SetState(Names.BOY, States.SHOW)
                    }
                },

                new EntityState(States.HIDE)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeStageClickable(false),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyDisappeared),
                        new PlayAnimation(Names.BOY),
                        new SetState(Names.ALIEN, States.WARNING)
                    }
                },

                new EntityState(States.TAKE_BALL)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeStageClickable(false),
                        new AddLocSoundEffect(Names.BOY, AppSounds.soundHeroGoes, 1),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeStepsOnTheIsland, true),
                        new CharGoToTheBall(Names.BOY),
                        new RemoveLocSoundEffect(Names.BOY),
                        new SetState(Names.BALL, States.HIDE),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyTakeBeachBall),
                        new PlayAnimation(Names.BOY),
                        new ChangeRenderAlpha(Names.BOY, 0, 0),
                        new SetState(Names.ALIEN, States.WAKE_UP)
                    }
                }
            }
        };

        /// <summary>
        /// Scenery only: INIT plays the dark tree animation and then parks in DISABLED, a state
        /// with no actions and no clickAction, so taps on the tree do nothing.
        /// </summary>
        public GameObject tree = new GameObject(Names.TREE)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.TREE, CommonItemsBundle.mcDarkTree),
                        new PlayAnimation(Names.TREE, true),
                        new SetState(Names.TREE, States.DISABLED)
                    }
                },

                new EntityState(States.DISABLED)
            }
        };

        /// <summary>
        /// Static hammock under the alien; it has a single INIT state with no clickAction.
        /// </summary>
        public GameObject bed = new GameObject(Names.BED)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BED, CommonItemsBundle.mcAliensHammock))
            }
        };

        /// <summary>
        /// First step of the win: in this file only the fireflies' FLY_INSIDE puts the jar in FULL.
        /// </summary>
        public GameObject fireflies = new GameObject(Names.FIREFLIES)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.FIREFLIES, Level40Bundle.mcFirefliesTwo, true))
                {
                    // The tap is taken only in INIT; FLY_INSIDE has no clickAction. The fireflies
                    // therefore fly in once, drop to alpha 0 and hand over to the jar.
                    clickAction = new SetState(Names.FIREFLIES, States.FLY_INSIDE)
                },

                new EntityState(States.FLY_INSIDE)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundFirefliesInJar),
                        new PlayAnimation(Names.FIREFLIES, true){ resource = Level40Bundle.mcFireflyAnFore },
                        new ChangeRenderAlpha(Names.FIREFLIES, 0, 0),
                        new SetState(Names.JAR, States.FULL)
                    }
                }
            }
        };

        /// <summary>
        /// The jar full of fireflies, hung in the tree, lights a landing place elsewhere and the
        /// ufo flies off to it. While the star can still be won the jar then holds the star.
        /// </summary>
        public GameObject jar = new GameObject(Names.JAR)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.JAR, Level40Bundle.mcEmptyJarClickFore))
                {
                    // Tapping the empty jar only plays its animation and leaves it in INIT, so the
                    // ufo cannot be sent away before the fireflies fill the jar. From FULL, a tap
                    // runs PLAY, which lights the marker, starts the ufo's GO_AWAY, and then picks
                    // HAS_STAR or DISABLED through IsStarAvailable. For example, when
                    // IsStarAvailable is false the jar goes straight to DISABLED, and STAR stays
                    // in INIT, which has no actions.
                    clickAction = new PlayAnimation(Names.JAR, true){ lockInProcces = true }
                },

                new EntityState(States.FULL, new ChangeRenderer(Names.JAR, Level40Bundle.mcBankaFireflyFore, true))
                {
                    clickAction = new SetState(Names.JAR, States.PLAY)
                },

                new EntityState(States.PLAY)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.JAR, true){ resource = Level40Bundle.mcBankaFlyToTheTreeFore },
                        new SetState(Names.MARKER, States.SHOW),
                        new SetState(Names.UFO, States.GO_AWAY),
                        new IsStarAvailable()
                        {
                            trueAction = new SetState(Names.JAR, States.HAS_STAR),
                            falseAction = new SetState(Names.JAR, States.DISABLED)
                        }
                    }
                },

                new EntityState(States.HAS_STAR, new ChangeRenderer(Names.JAR, Level40Bundle.mcBankaCandyStarFore, true))
                {
                    clickAction = new SetState(Names.JAR, States.SHOW_STAR)
                },

                new EntityState(States.SHOW_STAR)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.JAR, true){ resource = Level40Bundle.mcBankaCandyStarFlyFore, onCompleteState = States.DISABLED },
                        new SetState(Names.STAR, States.SHOW)
                    }
                },

                new EntityState(States.DISABLED)
            }
        };

        /// <summary>
        /// The landing lights the jar makes.
        /// </summary>
        public GameObject marker = new GameObject(Names.MARKER)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // Hidden at start by setting alpha 0 with zero duration. SHOW is set only by
                    // the jar's PLAY; it fades the marker to alpha 1 over a duration of 300 and
                    // then switches to the landing lights renderer with its flag set to true.
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.MARKER, Level40Bundle.mcLandingLights),
                        new ChangeRenderAlpha(Names.MARKER, 0, 0)
                    }
                },

                new EntityState(States.SHOW)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderAlpha(Names.MARKER, 1, 300),
                        new ChangeRenderer(Names.MARKER, Level40Bundle.mcLandingLights, true)
                    }
                }
            }
        };

        /// <summary>
        /// The ufo blocks the boy's path. The ball's JUMP checks for UFO in DISABLED, which the ufo
        /// reaches only when the GO_AWAY animation completes; alpha 0 then hides it.
        /// </summary>
        public GameObject ufo = new GameObject(Names.UFO)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.UFO, Level40Bundle.mcUfoMov, true))
                {
                    // Tapping the ufo before it leaves is a loss. WARNING turns stage taps off,
                    // plays its animation and sends the boy to HIDE, whose last step puts the
                    // alien in WARNING and so runs ResetLevel. GO_AWAY and DISABLED have no
                    // clickAction.
                    clickAction = new SetState(Names.UFO, States.WARNING)
                },

                new EntityState(States.WARNING)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeStageClickable(false),
                        new PlaySound(AppSounds.soundAlien),
                        new PlayAnimation(Names.UFO, true),
                        new SetState(Names.BOY, States.HIDE)
                    }
                },

                new EntityState(States.GO_AWAY)
                {
                    actions = new ActionBase[]
                    {
                        new RendererBringOnTop(Names.UFO),
                        new PlayAnimation(Names.UFO, true){ resource = Level40Bundle.mcUfoMoveAway, onCompleteState = States.DISABLED }
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderAlpha(Names.UFO, 0, 0))
            }
        };

        /// <summary>
        /// The alien holds both endings. WAKE_UP is set only at the end of the boy's TAKE_BALL and
        /// runs LevelWinCommand; WARNING is set only by the boy's HIDE and runs ResetLevel. Both
        /// first show the final mask and stop the sleeping sound that INIT started.
        /// </summary>
        public GameObject alien = new GameObject(Names.ALIEN)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // A tap on the sleeping alien sends the boy to HIDE, the same losing path as a
                    // ufo tap. Only INIT has a clickAction, so once either ending starts, further
                    // taps on the alien do nothing.
                    clickAction = new SetState(Names.BOY, States.HIDE),
                    actions = new ActionBase[]
                    {
                        new AddLocSoundEffect(Names.ALIEN, AppSounds.soundSleeping),
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienSleepingOnIsland, true)
                    }
                },

                new EntityState(States.WAKE_UP)
                {
                    actions = new ActionBase[]
                    {
                        new ShowFinalMask(),
                        new RemoveLocSoundEffect(Names.ALIEN),
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienWarningOnTheIsland),
                        new PlayAnimation(Names.ALIEN),
                        new LevelWinCommand()
                    }
                },

                new EntityState(States.WARNING)
                {
                    actions = new ActionBase[]
                    {
                        new ShowFinalMask(),
                        new RemoveLocSoundEffect(Names.ALIEN),
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienCryingOnTheIsland),
                        new PlayAnimation(Names.ALIEN),
                        new ResetLevel()
                    }
                }
            }
        };

        /// <summary>
        /// The star is reached only through the jar's SHOW_STAR; INIT sets no renderer. In SHOW,
        /// the static candy star is drawn, RemoveByTimePast gets 2000, and a tap goes to FLY.
        /// CommitStar is the first action listed there, ahead of the click animation and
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
        /// Each tap replays the jump, and the animation's onCompleteState returns the ball to INIT.
        /// HIDE is set by the boy's TAKE_BALL; it drops the ball to alpha 0 and has no clickAction.
        /// </summary>
        public readonly GameObject ball = new GameObject(Names.BALL)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // The tap is accepted only in INIT. JUMP has no clickAction, so a tap during
                    // the jump animation does not start a new JUMP.
                    clickAction = new SetState(Names.BALL, States.JUMP),
                    action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBeachBallJump2)
                },

                new EntityState(States.JUMP)
                {
                    actions = new ActionBase[]
                    {
                        new CheckObjectState(Names.UFO, States.DISABLED)
                        {
                            // The ufo's state decides the outcome. For example, tapping the ball
                            // while UFO is INIT or still in GO_AWAY gives PATH_DISABLED, and the
                            // boy plays his stop animation. Tapping after GO_AWAY has completed
                            // (UFO is DISABLED) gives TAKE_BALL: taps go off, the boy walks to the
                            // ball with the steps sound, the ball is hidden, he plays the take
                            // animation and drops to alpha 0, and the alien's WAKE_UP wins the
                            // level.
                            trueAction = new SetState(Names.BOY, States.TAKE_BALL),
                            falseAction = new SetState(Names.BOY, States.PATH_DISABLED)
                        },
                        new PlayAnimation(Names.BALL, true){ onCompleteState = States.INIT }
                    }
                },

                new EntityState(States.HIDE, new ChangeRenderAlpha(Names.BALL, 0, 0))
            }
        };
    }
}

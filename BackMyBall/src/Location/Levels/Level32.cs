/*
 * Builds the level as public GameObject fields, each a list of EntityStates: a state's actions run
 * when it is entered, and its clickAction runs on a tap. Objects affect one another only through
 * SetState on another object's name and through CheckObjectState reads of the swing. The win needs
 * the trampoline tapped first: its JUMP sets the swing to PUSH and then DISABLED. A ball tap after
 * that sends the boy to TAKE_BALL, which hides the ball and sets the alien to WAKE_UP, ending in
 * LevelWinCommand. Every losing path runs through boy HIDE into alien WARNING and ResetLevel. The
 * boat and star are a side branch gated by IsStarAvailable.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Monster on the swing: the trampoline throws the small monster onto the swing, which lifts
    /// the stranger off the path, and the boy takes the ball. The bird before that (it lands beside
    /// the stranger alone) or the sleeping alien reset the level.
    /// </summary>
    class Level32 : LevelBase
    {
        /// <summary>
        /// The boy loops between SHOW and SHOW_BUBBLE, and each detour (SHAKE_HEADS, PATH_DISABLED)
        /// plays a one-off animation and returns to SHOW. Only HIDE and TAKE_BALL leave the loop,
        /// and both turn the stage unclickable before handing over to the alien. In TAKE_BALL the
        /// ball is set to HIDE once the boy has walked to it. The boy's alpha drops to 0 after the
        /// take animation, and only then does alien WAKE_UP run.
        /// </summary>
        public readonly GameObject boy = new GameObject(Names.BOY)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // The stage is made clickable here, after the appear animation is set and
                    // started. RendererBringOnTop keeps the boy drawn above the other objects
                    // before he settles into SHOW.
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
        /// The tree plays its dark-tree animation and then stays in DISABLED. DISABLED has no
        /// actions or clickAction, so the tree is scenery only.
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
        /// The bed only swaps in the alien's hammock graphic and has no click handling.
        /// </summary>
        public GameObject bed = new GameObject(Names.BED)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BED, CommonItemsBundle.mcAliensHammock))
            }
        };

        /// <summary>
        /// The stranger sits on the swing across the path. The small monster's landing on the
        /// other end lifts it off (DISABLED). A bird landing beside the stranger alone makes it
        /// raise the alarm.
        /// </summary>
        public GameObject swing = new GameObject(Names.SWING)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.SWING, Level32Bundle.mcSwingWithStrangerClick))
                {
                    // A tap while the swing is in INIT only replays its own click animation, with
                    // lockInProcces set, and leaves it in INIT. After PUSH or WITH_BIRD the swing
                    // always ends in DISABLED, which is the state the bird and ball checks look
                    // for.
                    clickAction = new PlayAnimation(Names.SWING, true){ lockInProcces = true }
                },

                new EntityState(States.PUSH)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundMonstersOnSwing),
                        new PlayAnimation(Names.SWING, true){ resource = Level32Bundle.mcSwingWithMonstrikAndStranger },
                        new SetState(Names.SWING, States.DISABLED)
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderer(Names.SWING, Level32Bundle.mcSwingWithMonstrikAndStrangerStatic)),

                new EntityState(States.WITH_BIRD)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.SWING, true){ resource = Level32Bundle.mcSwingWithMonstrikAndStrangerAndBird },
                        new SetState(Names.SWING, States.DISABLED)
                    }
                },

                new EntityState(States.WARNING)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundBigMonsterCries),
                        new PlayAnimation(Names.SWING, true){ resource = Level32Bundle.mcSwingWithBirdAndStrangerAlarm },
                        new SetState(Names.BOY, States.HIDE)
                    }
                }
            }
        };

        /// <summary>
        /// Trampoline JUMP is the only place that sets the swing to PUSH, so it is the one route to
        /// a DISABLED swing. The spring and fly animations play one after the other, then the idle
        /// graphic is restored. JUMP has no clickAction, so the trampoline takes a single tap.
        /// </summary>
        public GameObject trampoline = new GameObject(Names.TRAMPOLINE)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.TRAMPOLINE, Level32Bundle.mcBatut))
                {
                    clickAction = new SetState(Names.TRAMPOLINE, States.JUMP)
                },

                new EntityState(States.JUMP)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundSmallMonsterSpring),
                        new PlayAnimation(Names.TRAMPOLINE, true){ resource = Level32Bundle.mcBatutClick },
                        new PlayAnimation(Names.TRAMPOLINE, true){ resource = Level32Bundle.mcMonstrykFly32 },
                        new ChangeRenderer(Names.TRAMPOLINE, Level32Bundle.mcBatut),
                        new SetState(Names.SWING, States.PUSH)
                    }
                }
            }
        };

        /// <summary>
        /// Both of the bird's exits set its alpha to 0. GO_AWAY plays the swing's WITH_BIRD
        /// animation and then returns the swing to DISABLED, so the win is still open afterwards.
        /// </summary>
        public GameObject bird = new GameObject(Names.BIRD)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BIRD, Pack2Bundle.mcBirdStay, true))
                {
                    // The swing's state is read at the moment of the tap. Any state other than
                    // DISABLED, such as INIT, takes the falseAction. WARNING then locks the stage
                    // and ends through swing WARNING, boy HIDE and alien WARNING in ResetLevel.
                    clickAction = new CheckObjectState(Names.SWING, States.DISABLED)
                    {
                        trueAction = new SetState(Names.BIRD, States.GO_AWAY),
                        falseAction = new SetState(Names.BIRD, States.WARNING)
                    }
                },

                new EntityState(States.WARNING)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeStageClickable(false),
                        new PlaySound(AppSounds.soundBirdFlies),
                        new PlayAnimation(Names.BIRD, true){ resource = Level32Bundle.mcBirdFlyToTheSwing },
                        new ChangeRenderAlpha(Names.BIRD, 0, 0),
                        new SetState(Names.SWING, States.WARNING)
                    }
                },

                new EntityState(States.GO_AWAY)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundBirdFlies),
                        new PlayAnimation(Names.BIRD, true){ resource = Level32Bundle.mcBirdFlyToTheSwingMonstrik },
                        new ChangeRenderAlpha(Names.BIRD, 0, 0),
                        new SetState(Names.SWING, States.WITH_BIRD)
                    }
                }
            }
        };

        /// <summary>
        /// The boat's first tap readies its cannon; while the star can still be won, the second
        /// shoots the star out onto the trampoline.
        /// </summary>
        public GameObject boat = new GameObject(Names.BOAT)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BOAT, Level32Bundle.mcBotClick))
                {
                    // The first tap goes to PLAY, which replays the boat animation and then asks
                    // IsStarAvailable. If true, the boat waits in HAS_STAR for a second tap; if
                    // false, it drops back to INIT, so later taps just replay the animation.
                    // SHOW_STAR reaches DISABLED, with the crash graphic, through onCompleteState
                    // of the shot animation, and the star is set to SHOW after it.
                    clickAction = new SetState(Names.BOAT, States.PLAY)
                },

                new EntityState(States.PLAY)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.BOAT, true),
                        new IsStarAvailable()
                        {
                            trueAction = new SetState(Names.BOAT, States.HAS_STAR),
                            falseAction = new SetState(Names.BOAT, States.INIT)
                        }
                    }
                },

                new EntityState(States.HAS_STAR)
                {
                    clickAction = new SetState(Names.BOAT, States.SHOW_STAR)
                },

                new EntityState(States.SHOW_STAR)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundShipShot),
                        new PlayAnimation(Names.BOAT, true){ resource = Level32Bundle.mcShipShotOnBatut, onCompleteState = States.DISABLED },
                        new SetState(Names.STAR, States.SHOW)
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderer(Names.BOAT, Level32Bundle.mcBotCrash))
            }
        };

        /// <summary>
        /// The alien is the end point of both outcomes. WAKE_UP and WARNING both show the final
        /// mask and remove the sleeping sound effect, then differ only in their animation and in
        /// calling LevelWinCommand or ResetLevel.
        /// </summary>
        public GameObject alien = new GameObject(Names.ALIEN)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // A tap on the sleeping alien goes to boy HIDE rather than straight to
                    // WARNING. That way the stage is locked and the boy's disappear animation
                    // plays before the alien's WARNING resets the level.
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
        /// The star stays in INIT, with no renderer or actions, until the boat sets it to SHOW.
        /// alwaysReactOnTouch is set on it. SHOW also starts RemoveByTimePast with 2000. A tap
        /// sends it to FLY, where CommitStar runs before the click animation and MoveStarToPoint.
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
        /// A ball tap triggers the whole check. JUMP reads the swing first and then plays the
        /// ball's bounce, whose onCompleteState puts the ball back in INIT.
        /// </summary>
        public readonly GameObject ball = new GameObject(Names.BALL)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // INIT uses the single action form with the jump graphic, so a tap in INIT
                    // always leads to JUMP.
                    clickAction = new SetState(Names.BALL, States.JUMP),
                    action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBeachBallJump2)
                },

                new EntityState(States.JUMP)
                {
                    actions = new ActionBase[]
                    {
                        new CheckObjectState(Names.SWING, States.DISABLED)
                        {
                            // If the swing is DISABLED, the boy walks to the ball; otherwise
                            // PATH_DISABLED plays his stop animation and returns him to SHOW, and
                            // the level goes on. Example: ball, then trampoline, then ball again
                            // gives PATH_DISABLED first and TAKE_BALL second.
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

/*
 * Declares the level as scene objects, each a named list of states whose entry actions run in
 * order and whose click action handles a tap. Objects drive one another only through SetState and
 * state checks by Names constant. The cork frees the whale, the whale's push sends the crow away,
 * the crow's exit opens the shell, and the crab can then hide in it. A ball tap asks whether the
 * crab is DISABLED. It sends the alien either to TAKE_BALL, which ends in the boy's WAKE_UP and
 * the win, or back to its idle loop. Tapping the crow or the boy goes through the alien's HIDE to
 * the boy's WARNING and ResetLevel.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Crab is hiding in the shell: the cork frees the whale's spout, the spout scares the crow off
    /// the shell, the crab then hides in the open shell and the alien takes the ball. The crow or
    /// the sleeping boy reset the level.
    /// </summary>
    class Level27 : LevelBase
    {
        /// <summary>
        /// The alien is the hub of the level: its INIT holds the only ChangeStageClickable(true)
        /// here, and HIDE and TAKE_BALL both turn clicks off before the level ends either way. HIDE
        /// here always sets the boy to WARNING, so any route into it loses. TAKE_BALL adds the
        /// walking sound only around CharGoToTheBall and hides the ball before the take animation.
        /// It then fades the alien with ChangeRenderAlpha before waking the boy.
        /// </summary>
        public readonly GameObject alien = new GameObject(Names.ALIEN)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // Clicks are enabled only after the appear animation and the bring-on-top step
                    // in this list. SHOW then hands over to SHOW_BUBBLE, which has no entry
                    // actions and waits for a tap. A tap plays the bubble in SHAKE_HEADS and
                    // returns to SHOW, so the idle loop repeats without limit.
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
        /// The tree is scenery: INIT plays its animation once and parks it in DISABLED, a state
        /// with no actions and no click action, so taps on it change nothing.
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
        /// The hammock has a single state that only sets its renderer, and nothing reacts to it.
        /// </summary>
        public GameObject bed = new GameObject(Names.BED)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BED, CommonItemsBundle.mcBoyHammock))
            }
        };

        /// <summary>
        /// The cork is one-shot, since only INIT has a click action. OPEN sets the whale to READY
        /// alongside the cork animation. The animation's onCompleteState then moves the cork to
        /// DISABLED, where it is hidden with alpha 0. Until this tap the whale stays in INIT.
        /// </summary>
        public GameObject cork = new GameObject(Names.CORK)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.CORK, Level27Bundle.mcCorkFore))
                {
                    clickAction = new SetState(Names.CORK, States.OPEN)
                },

                new EntityState(States.OPEN)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundCorkFlew),
                        new PlayAnimation(Names.CORK, true){ onCompleteState = States.DISABLED },
                        new SetState(Names.WHALE, States.READY)
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderAlpha(Names.CORK, 0, 0))
            }
        };

        /// <summary>
        /// Corked, the whale only strains. Uncorked (READY), its spout scares the crow off the
        /// shell; while the star can still be won it then stays tappable in HAS_STAR and spouts
        /// the star.
        /// </summary>
        public GameObject whale = new GameObject(Names.WHALE)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.WHALE, Level27Bundle.mcWhaleIsLocked))
                {
                    // No state change is attached to this click, so a tap on the corked whale only
                    // replays its animation and the whale stays in INIT. Only READY, set by the
                    // cork, leads on to PUSH.
                    clickAction = new PlayAnimation(Names.WHALE, true){ lockInProcces = true }
                },

                new EntityState(States.READY, new ChangeRenderer(Names.WHALE, Level27Bundle.mcWhaleUnLockedFore, true))
                {
                    clickAction = new SetState(Names.WHALE, States.PUSH)
                },

                new EntityState(States.PUSH)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundWhaleThrowsWater),
                        new PlayAnimation(Names.WHALE, true){ resource = Level27Bundle.mcWhalePushTheWaterFore },
                        new SetState(Names.CROW, States.GO_AWAY),
                        new IsStarAvailable()
                        {
                            trueAction = new SetState(Names.WHALE, States.HAS_STAR),
                            falseAction = new SetState(Names.WHALE, States.DISABLED)
                        }
                    }
                },

                new EntityState(States.HAS_STAR, new ChangeRenderer(Names.WHALE, Level27Bundle.mcWhaleUnLockedFore, true))
                {
                    clickAction = new SetState(Names.WHALE, States.SHOW_STAR)
                },

                new EntityState(States.SHOW_STAR)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundWhaleLaughs),
                        new PlayAnimation(Names.WHALE, true){ resource = Level27Bundle.mcWhalePushPearlFore, onCompleteState = States.DISABLED },
                        new SetState(Names.STAR, States.SHOW)
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderer(Names.WHALE, Pack2Bundle.mcWhaleStayFore, true))
            }
        };

        /// <summary>
        /// Tapping the sitting crow loses the level. WARNING turns clicks off, plays the crow's
        /// call and sends the alien to HIDE, which sets the boy to WARNING and ResetLevel. GO_AWAY
        /// is reached only from the whale's PUSH. It plays the shell-clearing and fly-away
        /// animations, opens the shell, then hides the crow in DISABLED with alpha 0, a state with
        /// no click action.
        /// </summary>
        public GameObject crow = new GameObject(Names.CROW)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.CROW, Level27Bundle.mcCrowSitAndWait, true))
                {
                    clickAction = new SetState(Names.CROW, States.WARNING)
                },

                new EntityState(States.WARNING)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeStageClickable(false),
                        new PlaySound(AppSounds.soundRaven),
                        new PlayAnimation(Names.CROW, true){ resource = Level27Bundle.mcCrowWarning },
                        new SetState(Names.ALIEN, States.HIDE)
                    }
                },

                new EntityState(States.GO_AWAY)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.CROW, true){ resource = Level27Bundle.mcCrowClearShellfish },
                        new PlaySound(AppSounds.soundCrowFly),
                        new PlayAnimation(Names.CROW, true){ resource = Level27Bundle.mcCrowFlyAway },
                        new SetState(Names.SHELL, States.OPEN),
                        new SetState(Names.CROW, States.DISABLED)
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderAlpha(Names.CROW, 0, 0))
            }
        };

        /// <summary>
        /// The shell has no click action. It opens only when the crow's GO_AWAY sets OPEN, and OPEN
        /// is the state the crab's click checks.
        /// </summary>
        public GameObject shell = new GameObject(Names.SHELL)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.SHELL, Pack2Bundle.mcShellfishClosed)),
                new EntityState(States.OPEN)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundShellOpens),
                        new ChangeRenderer(Names.SHELL, Level27Bundle.mcShellfishOpenedDefClick)
                    }
                }
            }
        };

        /// <summary>
        /// The crab stands on the path and only steps back at a tap, until the shell is open: then
        /// it hides in it (DISABLED), the state the ball checks.
        /// </summary>
        public GameObject crab = new GameObject(Names.CRAB)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.CRAB, Level27Bundle.mcCrabStay2, true))
                {
                    // Example: a tap before the whale has pushed finds the shell still in INIT, so
                    // the crab plays its step-back and returns to INIT, ready for another tap. A
                    // tap after the crow has left sends it to HIDE. The ball tests for DISABLED,
                    // which the crab reaches only when the move-to-shell animation completes, so
                    // HIDE alone does not clear the path.
                    clickAction = new CheckObjectState(Names.SHELL, States.OPEN)
                    {
                        trueAction = new SetState(Names.CRAB, States.HIDE),
                        falseAction = new PlayAnimation(Names.CRAB, true){ resource = Level27Bundle.mcCrabStepBack, onCompleteState = States.INIT, lockInProcces = true }
                    }
                },

                new EntityState(States.HIDE)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundCrabKnocksLegs),
                        new PlayAnimation(Names.CRAB, true){ resource = Level27Bundle.mcCrabMoveToShellfish, onCompleteState = States.DISABLED }
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderAlpha(Names.CRAB, 0, 0))
            }
        };

        /// <summary>
        /// The boy ends the level both ways. INIT starts the sleeping sound, and a tap on him sends
        /// the alien to HIDE, which in this level leads to WARNING. WAKE_UP and WARNING both show
        /// the final mask and remove the sleeping sound before their animation. They then either
        /// declare the win or reset the level.
        /// </summary>
        public GameObject boy = new GameObject(Names.BOY)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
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
        /// The star has no actions in INIT and waits until the whale's SHOW_STAR sets SHOW, which
        /// happens only when IsStarAvailable held at the push. SHOW draws it static under
        /// RemoveByTimePast(2000), and a tap leads to FLY. FLY calls CommitStar before the click
        /// animation and MoveStarToPoint.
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
        /// Each tap runs JUMP, which first chooses the alien's reaction from the crab's state and
        /// then plays the jump. On completion it returns to INIT, so the ball can be tapped again.
        /// HIDE hides it with alpha 0 and is set only by the alien's TAKE_BALL.
        /// </summary>
        public readonly GameObject ball = new GameObject(Names.BALL)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    clickAction = new SetState(Names.BALL, States.JUMP),
                    action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBeachBallJump2)
                },

                new EntityState(States.JUMP)
                {
                    actions = new ActionBase[]
                    {
                        new CheckObjectState(Names.CRAB, States.DISABLED)
                        {
                            // Example: tapped while the crab is still in INIT or HIDE, the check
                            // fails, and the alien plays PATH_DISABLED and returns to its idle
                            // loop with nothing lost. Tapped after the crab reaches DISABLED, the
                            // alien walks to the ball, takes it and wakes the boy.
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

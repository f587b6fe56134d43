/*
 * Builds the level's scene objects in the constructor, each a named list of states whose entry
 * actions run in order and whose click action handles a tap. The wardrobe's INIT shows the alien
 * and enables stage clicks. Two clock taps move its battery to the remote, and a remote tap runs
 * the loaded truck, which marks the gap DISABLED and empties itself. A ball tap checks the gap and
 * sends the alien either to TAKE_BALL, ending in the boy's WAKE_UP, or back to its idle loop.
 * Tapping the loaded truck or the boy goes through the alien's HIDE, which picks WAKE_UP or
 * WARNING by whether the ball is hidden.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// "machine_on_the_remote": a gap cuts the alien off from the ball. The battery in the clock powers
    /// the remote, and the remote drives the truck, which drops its cube into the gap. Shaking the
    /// loaded truck by hand drops the cube with a crash instead. The emptied truck holds the star.
    /// </summary>
    class Level3 : LevelBase
    {
        /// <summary>
        /// Each field holds one scene object built in the constructor. Actions address objects
        /// through Names constants, with the truck registered as MAIN_TRUCK, rather than through
        /// these fields.
        /// </summary>
        public GameObject wardrobe;
        public GameObject bed;
        public GameObject boy;
        public GameObject alien;
        public GameObject clock;
        public GameObject remote;
        public GameObject truck;
        public GameObject gap;
        public GameObject star;
        public GameObject ball;

        /// <summary>
        /// Every cross-object action names its target by a Names constant, so the objects link
        /// through those names and not through the field references assigned here.
        /// </summary>
        public Level3()
        {
            wardrobe = new GameObject(Names.WARDROBE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The wardrobe opens the level: INIT plays the wardrobe animation, parks
                        // itself in DISABLED, brings the alien to SHOW, and only last enables
                        // stage clicks. The alien's own INIT leaves it at alpha 0, so this step is
                        // what puts it on stage.
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.WARDROBE, CommonItemsBundle.mcAlienWardrobe),
                            new PlayAnimation(Names.WARDROBE, true),
                            new SetState(Names.WARDROBE, States.DISABLED),
                            new SetState(Names.ALIEN, States.SHOW),
                            new ChangeStageClickable(true)
                        }
                    },
                    new EntityState(States.DISABLED)
                    {
                        action = new ChangeRenderer(Names.WARDROBE, CommonItemsBundle.mcAlienWardrobe)
                    }
                }
            };

            // The bed is scenery with one renderer-only state.
            bed = new GameObject(Names.BED)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        action = new ChangeRenderer(Names.BED, CommonItemsBundle.mcBoyBed)
                    }
                }
            };

            boy = new GameObject(Names.BOY)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // A tap on the sleeping boy sends the alien to HIDE, which wakes him if
                        // the ball is already in HIDE and warns otherwise. WAKE_UP and WARNING
                        // both show the final mask and stop the sleeping sound started here. They
                        // then end with LevelWinCommand or ResetLevel.
                        actions = new ActionBase[]
                        {
                            new AddLocSoundEffect(Names.BOY, AppSounds.soundSleeping),
                            new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoySleep, true)
                        },
                        clickAction = new SetState(Names.ALIEN, States.HIDE)
                    },
                    new EntityState(States.WAKE_UP)
                    {
                        actions = new ActionBase[]
                        {
                            new ShowFinalMask(),
                            new RemoveLocSoundEffect(Names.BOY),
                            new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyCry),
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
                            new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyWarning),
                            new PlayAnimation(Names.BOY, true),
                            new ResetLevel()
                        }
                    }
                }
            };

            // SHOW leads straight into SHOW_BUBBLE, which waits for a tap; SHAKE_HEADS plays the
            // bubble and returns to SHOW. HIDE turns clicks off and plays the vanish animation
            // before branching. With the ball in HIDE the boy wakes; otherwise he warns and the
            // level resets. TAKE_BALL turns clicks off and keeps the walking sound only around
            // CharGoToTheBall. It hides the ball before the take animation, fades the alien with
            // ChangeRenderAlpha, and then sets the boy to WAKE_UP directly, bypassing HIDE.
            alien = new GameObject(Names.ALIEN)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // INIT keeps the alien at alpha 0 until the wardrobe sets SHOW. Each state
                        // that displays it first calls ChangeRenderAlpha with only the name, the
                        // counterpart of this explicit 0, 0.
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienMakesStop),
                            new ChangeRenderAlpha(Names.ALIEN, 0, 0)
                        }
                    },
                    new EntityState(States.PATH_DISABLED)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeRenderAlpha(Names.ALIEN),
                            new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienMakesStop),
                            new PlayAnimation(Names.ALIEN, true),
                            new SetState(Names.ALIEN, States.SHOW)
                        }
                    },
                    new EntityState(States.SHOW)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeRenderAlpha(Names.ALIEN),
                            new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienStandStill, true),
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
                            new ChangeRenderAlpha(Names.ALIEN),
                            new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienShowBubble),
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
                            new CheckObjectState(Names.BALL, States.HIDE)
                            {
                                trueAction = new SetState(Names.BOY, States.WAKE_UP),
                                falseAction = new SetState(Names.BOY, States.WARNING)
                            }
                        }
                    },
                    new EntityState(States.TAKE_BALL)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeStageClickable(false),
                            new AddLocSoundEffect(Names.ALIEN, AppSounds.soundHeroGoes),
                            new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienMakesSteps, true),
                            new CharGoToTheBall(Names.ALIEN),
                            new RemoveLocSoundEffect(Names.ALIEN),
                            new SetState(Names.BALL, States.HIDE),
                            new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienTakeBall),
                            new PlayAnimation(Names.ALIEN, true),
                            new ChangeRenderAlpha(Names.ALIEN, 0, 1000),
                            new SetState(Names.BOY, States.WAKE_UP)
                        }
                    }
                }
            };

            // The first tap opens the clock, the second takes its battery to the remote.
            clock = new GameObject(Names.CLOCK)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // INIT has both an entry renderer and a click action, but the click only
                        // advances to OPEN. The battery leaves on the second tap, in DISABLED,
                        // which shows the empty clock and sets the remote to READY. DISABLED has
                        // no click action, so the clock is used once.
                        action = new ChangeRenderer(Names.CLOCK, Level5Bundle.mcClosedClockFore),
                        clickAction = new SetState(Names.CLOCK, States.OPEN)
                    },
                    new EntityState(States.OPEN)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundWatchesOpened),
                            new ChangeRenderer(Names.CLOCK, Level5Bundle.mcOpenClockFore)
                        },
                        clickAction = new SetState(Names.CLOCK, States.DISABLED)
                    },
                    new EntityState(States.DISABLED)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.CLOCK, Level5Bundle.mcOpenEmptyClockFore),
                            new SetState(Names.REMOTE, States.READY)
                        }
                    }
                }
            };

            // The remote has no battery at first and ignores taps.
            remote = new GameObject(Names.REMOTE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // INIT shows the empty remote and has no click action, so taps do nothing
                        // until the clock's DISABLED sets READY.
                        action = new ChangeRenderer(Names.REMOTE, Level5Bundle.mcEmptyPultFore)
                    },
                    new EntityState(States.READY)
                    {
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.REMOTE, true)
                            {
                                // READY plays the battery going in and then shows the powered
                                // remote. TURN_ON's click re-enters TURN_ON, so every tap replays
                                // the click sound and animation. The truck is sent to RUN only
                                // while it is still in INIT. A later tap finds it in DISABLED, and
                                // the check, which has no falseAction, does nothing.
                                resource = Level5Bundle.mcBatteryInstalFore
                            },
                            new ChangeRenderer(Names.REMOTE, Level5Bundle.mcPultTurnOnFore)
                        },
                        clickAction = new SetState(Names.REMOTE, States.TURN_ON)
                    },
                    new EntityState(States.TURN_ON)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundClickOnControlDesk),
                            new PlayAnimation(Names.REMOTE, true),
                            new CheckObjectState(Names.MAIN_TRUCK, States.INIT)
                            {
                                trueAction = new SetState(Names.MAIN_TRUCK, States.RUN)
                            }
                        },
                        clickAction = new SetState(Names.REMOTE, States.TURN_ON)
                    }
                }
            };

            // INIT is the truck loaded with the cube; DISABLED is the empty truck after the drop.
            truck = new GameObject(Names.MAIN_TRUCK)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // Tapping the loaded truck by hand loses the level. WARNING turns clicks
                        // off, plays the flash and the loud box sound, and sends the alien to
                        // HIDE, which warns the boy unless the ball is already hidden. RUN,
                        // started only by the remote, plays the drive, marks the gap DISABLED and
                        // leaves the truck empty in DISABLED.
                        action = new ChangeRenderer(Names.MAIN_TRUCK, Level5Bundle.mcTruckStatic),
                        clickAction = new SetState(Names.MAIN_TRUCK, States.WARNING)
                    },
                    new EntityState(States.WARNING)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeStageClickable(false),
                            new PlayAnimation(Names.MAIN_TRUCK, true)
                            {
                                resource = Level5Bundle.mcTruckStaticFlashKlick
                            },
                            new PlaySound(AppSounds.soundFallsBoxLoud),
                            new SetState(Names.ALIEN, States.HIDE)
                        }
                    },
                    new EntityState(States.RUN)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundCarRides),
                            new PlayAnimation(Names.MAIN_TRUCK, true)
                            {
                                resource = Level5Bundle.mcTruckAnimation
                            },
                            new PlaySound(AppSounds.soundCarThrowsCube),
                            new SetState(Names.GAP, States.DISABLED),
                            new SetState(Names.MAIN_TRUCK, States.DISABLED)
                        }
                    },
                    new EntityState(States.DISABLED)
                    {
                        action = new ChangeRenderer(Names.MAIN_TRUCK, Level5Bundle.mcEmptyTruckClickDefault)
                        {
                            locState = true
                        },
                        clickAction = new IsStarAvailable()
                        {
                            trueAction = new CheckObjectState(Names.STAR, States.INIT)
                            {
                                trueAction = new SetState(Names.MAIN_TRUCK, States.SHOW_STAR),
                                falseAction = new SetState(Names.MAIN_TRUCK, States.PUSH)
                            },
                            falseAction = new SetState(Names.MAIN_TRUCK, States.PUSH)
                        }
                    },
                    new EntityState(States.PUSH)
                    {
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.MAIN_TRUCK, true)
                            {
                                // PUSH only replays the empty-truck tap and returns to DISABLED.
                                // Example: with a star available and the star in INIT, the first
                                // tap on the empty truck goes to SHOW_STAR. Once the star has left
                                // INIT, or when no star is available, every tap comes here.
                                resource = Level5Bundle.mcEmptyTruckClick
                            },
                            new SetState(Names.MAIN_TRUCK, States.DISABLED)
                        }
                    },
                    new EntityState(States.SHOW_STAR)
                    {
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.MAIN_TRUCK, true)
                            {
                                // SHOW_STAR plays the superstar animation, moves the star to PLAY
                                // and returns the truck to DISABLED. The star then no longer sits
                                // in INIT, so it comes out of the truck only once.
                                resource = Level5Bundle.mcEmptyTruckClickSuperStar
                            },
                            new SetState(Names.STAR, States.PLAY),
                            new SetState(Names.MAIN_TRUCK, States.DISABLED)
                        }
                    }
                }
            };

            // DISABLED means the cube lies in the gap.
            gap = new GameObject(Names.GAP)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The gap has no click action. The truck's RUN sets DISABLED, a state with
                        // no actions, and the ball's JUMP checks for it.
                        action = new ChangeRenderer(Names.GAP, Pack1Bundle.mcGap)
                    },
                    new EntityState(States.DISABLED)
                }
            };

            // The truck's SHOW_STAR is the only transition into PLAY. PLAY calls ChangeRenderAlpha
            // with only the name, plays the appear animation and continues to SHOW on completion.
            // SHOW waits for a tap under RemoveByTimePast(2000). FLY calls CommitStar before the
            // click animation and MoveStarToPoint.
            star = new GameObject(Names.STAR)
            {
                alwaysReactOnTouch = true,
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // INIT sets the static star renderer at alpha 0, so the star stays out of
                        // sight until PLAY.
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic),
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

            // Each tap runs JUMP, which first picks the alien's reaction and then plays the jump,
            // returning to INIT so the ball can be tapped again. HIDE, set only by the alien's
            // TAKE_BALL, hides it with alpha 0.
            ball = new GameObject(Names.BALL)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBallJump),
                        clickAction = new SetState(Names.BALL, States.JUMP)
                    },
                    new EntityState(States.JUMP)
                    {
                        actions = new ActionBase[]
                        {
                            new CheckObjectState(Names.GAP, States.DISABLED)
                            {
                                // Example: a tap before the remote is used finds the gap in INIT,
                                // so the alien shows PATH_DISABLED and returns to its idle loop.
                                // After the truck's RUN the gap is DISABLED, and the alien walks
                                // over to take the ball.
                                trueAction = new SetState(Names.ALIEN, States.TAKE_BALL),
                                falseAction = new SetState(Names.ALIEN, States.PATH_DISABLED)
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

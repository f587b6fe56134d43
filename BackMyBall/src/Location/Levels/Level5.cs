/*
 * Builds the level's objects in the constructor as GameObject state machines that signal each
 * other only by name through SetState and read each other through CheckObjectState. The wardrobe's
 * INIT starts play: it shows the alien and turns stage taps on. The ball's JUMP looks at the
 * soldier, and the soldier's GO_FORWARD looks at the nut. The gun's first shot moves the nut from
 * INIT through FALL to READY, so the gun must fire before the key is tapped. Both endings run
 * through the boy's states: WAKE_UP calls LevelWinCommand and WARNING calls ResetLevel, and the
 * alien's TAKE_BALL or HIDE picks which one.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// "nutcracker": the nutcracker soldier stands in the alien's way. Wound up, he marches off, and he
    /// stops only to crack a nut lying in front of him; with no nut he marches on and falls with a
    /// crash. The cannon knocks the nut off the shelf, and its second shot brings the star.
    /// </summary>
    class Level5 : LevelBase
    {
        /// <summary>
        /// These are plain fields assigned in the constructor below. Every action in this file
        /// refers to other objects by Names constants, not through these fields.
        /// </summary>
        public GameObject wardrobe;
        public GameObject bed;
        public GameObject boy;
        /// <summary>
        /// Here the alien is the one who walks to the ball, while the boy sleeps and holds both
        /// endings.
        /// </summary>
        public GameObject alien;
        public GameObject gun;
        public GameObject nut;
        /// <summary>
        /// The soldier's DISABLED state is what the ball's JUMP checks before letting the alien
        /// take the ball.
        /// </summary>
        public GameObject soldier;
        public GameObject key;
        public GameObject star;
        public GameObject ball;

        public Level5()
        {
            // The wardrobe opens the level. Its INIT animation plays, it settles in DISABLED with
            // a static renderer, then the alien is set to SHOW and stage taps are turned on.
            wardrobe = new GameObject(Names.WARDROBE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // ChangeStageClickable(true) is the last step here, after the alien has
                        // been sent to SHOW. No other state in this file turns taps back on once
                        // the alien's HIDE or TAKE_BALL, or the soldier's FALL, turns them off.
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

            // Static scenery with one INIT state and no clickAction.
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

            // The boy sleeps in INIT with the sleeping sound. A tap on him sends the alien to
            // HIDE, which ends in his WARNING and a reset unless the ball is already HIDE.
            boy = new GameObject(Names.BOY)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // Both endings show the final mask and stop the sleeping sound first.
                        // WAKE_UP is reached from the alien's TAKE_BALL or HIDE and calls
                        // LevelWinCommand; WARNING calls ResetLevel.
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

            // The alien starts at alpha 0 until the wardrobe's INIT sets it to SHOW. From then on
            // it idles in the SHOW and SHOW_BUBBLE loop, where a tap plays the bubble animation
            // and returns to SHOW.
            alien = new GameObject(Names.ALIEN)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // HIDE is reached from a tap on the boy or from the soldier's FALL. It
                        // turns taps off, plays the vanishing animation, then checks BALL: if the
                        // ball is HIDE the boy gets WAKE_UP and the level is won, otherwise
                        // WARNING resets it. For example, when the soldier falls the ball is still
                        // in INIT, so the check is false and ResetLevel runs.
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

            // A tap in INIT fires the gun (PLAY). The shot drops the nut only if NUT is still
            // INIT, then parks the gun in READY. READY's tap never touches the nut, so the nut can
            // be knocked down only by this first shot.
            gun = new GameObject(Names.GUN)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // READY's tap has no false branches: when IsStarAvailable is false, or
                        // STAR is no longer INIT, nothing happens. Otherwise SHOW_STAR fires
                        // again, sets STAR to PLAY, and leaves the gun in DISABLED with the
                        // second-shot renderer and no clickAction.
                        action = new ChangeRenderer(Names.GUN, Level3Bundle.mcGunBoomFore),
                        clickAction = new SetState(Names.GUN, States.PLAY)
                    },
                    new EntityState(States.PLAY)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundCanonFire),
                            new PlayAnimation(Names.GUN, true),
                            new CheckObjectState(Names.NUT, States.INIT)
                            {
                                trueAction = new SetState(Names.NUT, States.FALL)
                            },
                            new SetState(Names.GUN, States.READY)
                        }
                    },
                    new EntityState(States.READY)
                    {
                        action = new ChangeRenderer(Names.GUN, Level3Bundle.mcGunBoomFore)
                        {
                            locState = true
                        },
                        clickAction = new IsStarAvailable()
                        {
                            trueAction = new CheckObjectState(Names.STAR, States.INIT)
                            {
                                trueAction = new SetState(Names.GUN, States.SHOW_STAR)
                            }
                        }
                    },
                    new EntityState(States.SHOW_STAR)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundCanonFire),
                            new PlayAnimation(Names.GUN, true)
                            {
                                resource = Level3Bundle.mcGunBoom2Fore
                            },
                            new SetState(Names.STAR, States.PLAY),
                            new SetState(Names.GUN, States.DISABLED)
                        }
                    },
                    new EntityState(States.DISABLED)
                    {
                        action = new ChangeRenderer(Names.GUN, Level3Bundle.mcGunBoom2Fore)
                    }
                }
            };

            // READY: the nut lies on the floor in the soldier's way.
            nut = new GameObject(Names.NUT)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // INIT is the nut before the shot. The gun's PLAY moves it to FALL, which
                        // plays the falling animation and settles in READY, the state the
                        // soldier's GO_FORWARD checks.
                        action = new ChangeRenderer(Names.NUT, Level3Bundle.mcNutDefAnimation, true)
                    },
                    new EntityState(States.FALL)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundFallsNuts),
                            new PlayAnimation(Names.NUT, true)
                            {
                                resource = Level3Bundle.mcNutGoDown
                            },
                            new SetState(Names.NUT, States.READY)
                        }
                    },
                    new EntityState(States.READY)
                    {
                        action = new ChangeRenderer(Names.NUT, Level3Bundle.mcNutGoDown2)
                    },
                    new EntityState(States.DESTROY)
                    {
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.NUT, true)
                            {
                                // DESTROY is set by the soldier's DISABLED. This last nut
                                // animation plays, then the nut fades to alpha 0 over a duration
                                // of 300.
                                resource = Level3Bundle.mcNutGoDown3
                            },
                            new ChangeRenderAlpha(Names.NUT, 0, 300)
                        }
                    }
                }
            };

            // A tap on the soldier only shows what he needs: the key. DISABLED: he cracked the nut and left the way.
            soldier = new GameObject(Names.SOLDIER)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // GO_FORWARD is set by the key. It plays the march, then checks NUT: READY
                        // gives DISABLED, which sends the nut to DESTROY; any other nut state
                        // gives FALL, which turns taps off and sends the alien to HIDE. For
                        // example, if the key is tapped before the gun fires, NUT is still INIT,
                        // the soldier falls, the ball is not HIDE, and the level resets.
                        action = new ChangeRenderer(Names.SOLDIER, Level3Bundle.mcSoldier),
                        clickAction = new SetState(Names.SOLDIER, States.SHOW_BUBBLE)
                    },
                    new EntityState(States.SHOW_BUBBLE)
                    {
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.SOLDIER, true)
                            {
                                // SHOW_BUBBLE sets INIT again, so repeated taps replay the key
                                // bubble and never move the soldier.
                                resource = Level3Bundle.mcBubbleKey
                            },
                            new SetState(Names.SOLDIER, States.INIT)
                        }
                    },
                    new EntityState(States.GO_FORWARD)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundGoSoldier),
                            new PlayAnimation(Names.SOLDIER, true)
                            {
                                resource = Level3Bundle.mcSoldierGoForward
                            },
                            new CheckObjectState(Names.NUT, States.READY)
                            {
                                trueAction = new SetState(Names.SOLDIER, States.DISABLED),
                                falseAction = new SetState(Names.SOLDIER, States.FALL)
                            }
                        }
                    },
                    new EntityState(States.DISABLED)
                    {
                        actions = new ActionBase[]
                        {
                            new SetState(Names.NUT, States.DESTROY),
                            new ChangeRenderer(Names.SOLDIER, Level3Bundle.mcSoldier)
                            {
                                locState = true
                            }
                        }
                    },
                    new EntityState(States.FALL)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeStageClickable(false),
                            new PlaySound(AppSounds.soundSoldierFall),
                            new PlayAnimation(Names.SOLDIER, true)
                            {
                                resource = Level3Bundle.mcSoldierFall
                            },
                            new SetState(Names.ALIEN, States.HIDE)
                        }
                    }
                }
            };

            // In this file only the key sends the soldier to GO_FORWARD. PUSH plays the turning
            // animation, hides the key with alpha 0, and has no clickAction, so the key can wind
            // the soldier up at most once.
            key = new GameObject(Names.KEY)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // Tap the key only after the gun has dropped the nut. The soldier's nut
                        // check is listed after his march animation, so NUT must be READY by then.
                        action = new ChangeRenderer(Names.KEY, Pack1Bundle.mcKey),
                        clickAction = new SetState(Names.KEY, States.PUSH)
                    },
                    new EntityState(States.PUSH)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundKeySoldier),
                            new PlayAnimation(Names.KEY, true)
                            {
                                resource = Level3Bundle.mcKeyRotation
                            },
                            new ChangeRenderAlpha(Names.KEY, 0, 0),
                            new SetState(Names.SOLDIER, States.GO_FORWARD)
                        }
                    }
                }
            };

            // The bonus star starts at alpha 0 with Level3Bundle art and appears only when the
            // gun's SHOW_STAR sets PLAY. PLAY's animation completes into SHOW, where the renderer
            // switches to the static candy star and RemoveByTimePast gets 2000.
            star = new GameObject(Names.STAR)
            {
                alwaysReactOnTouch = true,
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // A tap in SHOW goes to FLY, which lists CommitStar before the click
                        // animation and MoveStarToPoint. The gun's READY tap also requires STAR to
                        // still be INIT, so the gun can release the star only once.
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.STAR, Level3Bundle.mcBonusStarL3),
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

            // Each tap replays the jump, and the animation's onCompleteState returns the ball to
            // INIT. HIDE is set by the alien's TAKE_BALL and drops the ball to alpha 0.
            ball = new GameObject(Names.BALL)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // JUMP has no clickAction, so taps during the jump are not counted as new
                        // jumps.
                        action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBallJump),
                        clickAction = new SetState(Names.BALL, States.JUMP)
                    },
                    new EntityState(States.JUMP)
                    {
                        actions = new ActionBase[]
                        {
                            new CheckObjectState(Names.SOLDIER, States.DISABLED)
                            {
                                // The soldier's state decides. DISABLED runs the alien's
                                // TAKE_BALL: taps go off, the alien walks to the ball with the
                                // steps sound, the ball is hidden, he plays the take animation and
                                // fades to alpha 0 over 1000, and the boy's WAKE_UP wins the
                                // level. Any other soldier state gives PATH_DISABLED, the alien's
                                // stop animation, after which he returns to SHOW.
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

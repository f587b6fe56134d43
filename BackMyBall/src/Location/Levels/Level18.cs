/*
 * Builds the level as named GameObjects whose EntityStates run an actions list on entry and a
 * clickAction on a tap, linked only by SetState and CheckObjectState on other objects' names.
 * Winning takes two steps in either order. The nail brings the ball from INIT down to READY, and
 * the mirror must last have been turned to OPEN, so the ray is DISABLED. A ball tap in READY then
 * sends the boy to TAKE_BALL, which hides the ball and wakes the alien into WAKE_UP with
 * LevelWinCommand. A ball tap while the ray is INIT or READY, or a tap on the sleeping alien,
 * leads through the boy's HIDE to the alien's WARNING and ResetLevel.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// "laser_alarm": the ball lies on a shelf held up by a nail, and a laser beam crosses the floor in
    /// front of it. Pulling the nail brings the ball down; turning the mirror sends the beam up and
    /// away. A boy who walks into the beam sets off the alarm. The safe holds the star.
    /// </summary>
    class Level18 : LevelBase
    {
        /// <summary>
        /// Each field is built with the matching Names constant, and all cross-object actions below
        /// address objects by that constant rather than through these fields.
        /// </summary>
        public GameObject wardrobe;
        public GameObject bed;
        public GameObject alien;
        public GameObject boy;
        public GameObject ray;
        public GameObject mirror;
        public GameObject nail;
        public GameObject safe;
        public GameObject star;
        public GameObject ball;

        /// <summary>
        /// Since states target names, the wardrobe can send the boy to SHOW and the nail can move
        /// the ball before the boy or ball field has been assigned.
        /// </summary>
        public Level18()
        {
            // The wardrobe's INIT is a one-shot opening: it puts itself in DISABLED, a state with
            // only a graphic and no clickAction, so the boy's entrance runs once.
            wardrobe = new GameObject(Names.WARDROBE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The stage is made clickable only after the boy has been sent to SHOW, so
                        // player taps follow his appearance.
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

            // The bed is scenery: one INIT state with its graphic and no clickAction.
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

            // The alien is the sleeper and holds both endings. A tap on it in INIT sends the boy
            // to HIDE, and that state always sends the alien to WARNING with ResetLevel, so waking
            // it by hand always loses.
            alien = new GameObject(Names.ALIEN)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The sleeping sound is keyed to the alien's name. WAKE_UP removes both it
                        // and the ray's buzzing, keyed to RAY. WARNING removes only the alien's,
                        // because ResetLevel follows it.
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
                            new RemoveLocSoundEffect(Names.RAY),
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

            // The boy's INIT, SHOW, SHOW_BUBBLE, SHAKE_HEADS and PATH_DISABLED loop works as in
            // the other levels: SHOW moves straight to SHOW_BUBBLE, and each tap there plays
            // SHAKE_HEADS and returns to SHOW. His HIDE has no ball check and always sends the
            // alien to WARNING.
            boy = new GameObject(Names.BOY)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // INIT sets alpha to 0, and the other visible states each pass 1f and 0
                        // explicitly. TAKE_BALL sets alpha to 1f over 200 after the walk, hides
                        // the ball, plays the take animation, drops alpha to 0 and only then wakes
                        // the alien.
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

            // INIT and READY: the beam crosses the floor; DISABLED: the mirror sends it away.
            ray = new GameObject(Names.RAY)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The buzzing is registered under RAY with a third value of 0.5f. No ray
                        // state has a clickAction, so the ray changes only when the mirror sets
                        // DISABLED or READY or the ball's jump sets WARNING. WARNING locks the
                        // stage, plays the alarm and sends the boy to HIDE, which resets the
                        // level.
                        actions = new ActionBase[]
                        {
                            new AddLocSoundEffect(Names.RAY, AppSounds.soundLaserBuzzing, 0.5f),
                            new ChangeRenderer(Names.RAY, Level12Bundle.mcLazerStartState, true)
                        }
                    },
                    new EntityState(States.DISABLED)
                    {
                        action = new ChangeRenderer(Names.RAY, Level12Bundle.mcLazerReflectFromTheMirror, true)
                    },
                    new EntityState(States.READY)
                    {
                        action = new ChangeRenderer(Names.RAY, Level12Bundle.mcLazerDirectToMirror, true)
                    },
                    new EntityState(States.WARNING)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeStageClickable(false),
                            new PlaySound(AppSounds.soundLaserAlarm),
                            new ChangeRenderer(Names.RAY, Level12Bundle.mcLazerTriangle, true),
                            new SetState(Names.BOY, States.HIDE)
                        }
                    }
                }
            };

            // The first click moves the mirror from INIT to OPEN. After that OPEN's clickAction
            // goes to CLOSE and CLOSE's goes to OPEN, so clicks alternate. OPEN sets the ray to
            // DISABLED and CLOSE sets it to READY, and the ray never returns to INIT.
            mirror = new GameObject(Names.MIRROR)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // For example, after three mirror clicks (OPEN, CLOSE, OPEN) the ray is
                        // DISABLED and a ball jump succeeds. After two clicks it is READY, which
                        // the ball's check treats like INIT, and the alarm goes off.
                        action = new ChangeRenderer(Names.MIRROR, Level12Bundle.mcMirrorFace),
                        clickAction = new SetState(Names.MIRROR, States.OPEN)
                    },
                    new EntityState(States.OPEN)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundMirrorTurns),
                            new PlayAnimation(Names.MIRROR, true)
                            {
                                resource = Level12Bundle.mcMirrorMakeRotation
                            },
                            new SetState(Names.RAY, States.DISABLED)
                        },
                        clickAction = new SetState(Names.MIRROR, States.CLOSE)
                    },
                    new EntityState(States.CLOSE)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundMirrorTurns),
                            new PlayAnimation(Names.MIRROR, true)
                            {
                                resource = Level12Bundle.mcMirrorMakeRotationBack
                            },
                            new SetState(Names.RAY, States.READY)
                        },
                        clickAction = new SetState(Names.MIRROR, States.OPEN)
                    }
                }
            };

            // The nail is one-shot: PUSH moves it to DISABLED, an empty state with no actions and
            // no clickAction, before sending the ball to MOVE_DOWN, so the ball can be brought
            // down only once.
            nail = new GameObject(Names.NAIL)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The nail is the only object that sends the ball to MOVE_DOWN, so without
                        // this tap the ball stays on the shelf and only shakes.
                        action = new ChangeRenderer(Names.NAIL, Level12Bundle.mcNail),
                        clickAction = new SetState(Names.NAIL, States.PUSH)
                    },
                    new EntityState(States.PUSH)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundItemReactionMove),
                            new PlayAnimation(Names.NAIL, true),
                            new SetState(Names.NAIL, States.DISABLED),
                            new SetState(Names.BALL, States.MOVE_DOWN)
                        }
                    },
                    new EntityState(States.DISABLED)
                }
            };

            // Unlike a cupboard with a falseAction, the safe does nothing on a click when
            // IsStarAvailable fails or the star is no longer INIT. SHOW_STAR opens it, sends the
            // star to PLAY and leaves the safe in OPEN, which has no clickAction.
            safe = new GameObject(Names.SAFE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // Both checks are nested so the star is released only once: after
                        // SHOW_STAR the star has left INIT and the safe itself has left INIT.
                        action = new ChangeRenderer(Names.SAFE, Level12Bundle.mcCloseSafe),
                        clickAction = new IsStarAvailable()
                        {
                            trueAction = new CheckObjectState(Names.STAR, States.INIT)
                            {
                                trueAction = new SetState(Names.SAFE, States.SHOW_STAR)
                            }
                        }
                    },
                    new EntityState(States.SHOW_STAR)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundSafeOpened),
                            new PlayAnimation(Names.SAFE, true)
                            {
                                resource = Level12Bundle.mcOpenSafe
                            },
                            new SetState(Names.STAR, States.PLAY),
                            new SetState(Names.SAFE, States.OPEN)
                        }
                    },
                    new EntityState(States.OPEN)
                    {
                        action = new ChangeRenderer(Names.SAFE, Level12Bundle.mcOpenSafe)
                        {
                            locState = true
                        }
                    }
                }
            };

            // The star's route runs from INIT to PLAY, which passes to SHOW through the
            // animation's onCompleteState. SHOW runs RemoveByTimePast(2000) and takes a tap to
            // FLY, where CommitStar runs before the click animation and MoveStarToPoint.
            star = new GameObject(Names.STAR)
            {
                alwaysReactOnTouch = true,
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // INIT keeps the star at alpha 0, and the safe's check on STAR INIT
                        // depends on the star staying here until it is released.
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.STAR, Level12Bundle.mcBonusStarL12),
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

            // INIT: up on the shelf, out of reach; READY: down on the floor behind the beam.
            ball = new GameObject(Names.BALL)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // A tap on the shelved ball only plays its shake animation, returns it to
                        // INIT and runs the boy's PATH_DISABLED animation. No ball tap from INIT
                        // can move it down.
                        action = new ChangeRenderer(Names.BALL, Level12Bundle.mcBallUpPosClick),
                        clickAction = new SetState(Names.BALL, States.SHAKE)
                    },
                    new EntityState(States.SHAKE)
                    {
                        actions = new ActionBase[]
                        {
                            new SetState(Names.BOY, States.PATH_DISABLED),
                            new PlayAnimation(Names.BALL, true)
                            {
                                onCompleteState = States.INIT
                            }
                        }
                    },
                    new EntityState(States.MOVE_DOWN)
                    {
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.BALL, true)
                            {
                                // The fall animation finishes before READY is set, and READY is
                                // the only ball state with a tap that leads to the ray check.
                                resource = Level12Bundle.mcBallMoveDown
                            },
                            new SetState(Names.BALL, States.READY)
                        }
                    },
                    new EntityState(States.READY)
                    {
                        action = new ChangeRenderer(Names.BALL, Level12Bundle.mcBallDownPosClick),
                        clickAction = new SetState(Names.BALL, States.JUMP)
                    },
                    new EntityState(States.JUMP)
                    {
                        actions = new ActionBase[]
                        {
                            new CheckObjectState(Names.RAY, States.DISABLED)
                            {
                                // If the ray is DISABLED, the boy fetches the ball. If the ray is
                                // INIT or READY, it goes to WARNING, whose alarm sends the boy to
                                // HIDE and the alien to WARNING, so the level resets. In both
                                // cases the jump animation still returns the ball to READY through
                                // onCompleteState.
                                trueAction = new SetState(Names.BOY, States.TAKE_BALL),
                                falseAction = new SetState(Names.RAY, States.WARNING)
                            },
                            new PlayAnimation(Names.BALL, true)
                            {
                                onCompleteState = States.READY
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

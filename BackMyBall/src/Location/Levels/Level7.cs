/*
 * Builds level 7 as a set of named game objects, each a small state machine whose states hold
 * actions and an optional clickAction. The objects never call each other directly: they are linked
 * only through SetState and CheckObjectState actions that name other objects through Names
 * constants and compare against States values. The winning chain is table, then pump, then basket,
 * then TV, then ball. That chain leaves the cat DISABLED so that the alien walks to the ball and
 * the boy reaches WAKE_UP with LevelWinCommand. Most wrong moves set the cat to WARNING, which
 * hides the alien, sends the boy to WARNING and runs ResetLevel.
 */
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;
using BackMyBall.Bundles;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// The constructor only builds the objects and wires their states together; it runs no actions
    /// itself, and every link between objects is a name lookup, so renaming a Names or States value
    /// changes the behaviour.
    /// </summary>
    class Level7 : LevelBase
    {
        /// <summary>
        /// Public, reassignable fields hold the scenery and puzzle objects; the alien and ball
        /// below are readonly and are assigned only once, in the constructor.
        /// </summary>
        public GameObject wardrobe;
        public GameObject table;
        public GameObject tv;
        public GameObject bed;
        public GameObject cat;
        public GameObject bookcase;
        public GameObject star;
        public GameObject bascetBall;
        public GameObject boy;

        /// <summary>
        /// The alien and the ball decide the outcome: the ball's JUMP state picks the alien's next
        /// state, and the alien's HIDE and TAKE_BALL states move the boy to WARNING or WAKE_UP.
        /// </summary>
        public readonly GameObject alien;
        public readonly GameObject ball;

        /// <summary>
        /// Objects may refer to each other before they are created here, because each reference is
        /// a name such as Names.TV rather than a field.
        /// </summary>
        public Level7():base()
        {
            // The wardrobe's INIT sequence plays its animation, moves itself to DISABLED and sets
            // the alien to SHOW, which starts the alien's SHOW and SHOW_BUBBLE loop. It ends with
            // ChangeStageClickable(true); the cat's WARNING and the alien's HIDE and TAKE_BALL
            // states pass false to the same action.
            wardrobe = new GameObject(Names.WARDROBE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The ordering puts ChangeStageClickable(true) after the alien is set to
                        // SHOW, and DISABLED keeps only the renderer, so a later entry into
                        // DISABLED shows the wardrobe without replaying this sequence.
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.WARDROBE, CommonItemsBundle.mcAlienWardrobe),
                            new PlayAnimation(Names.WARDROBE, isEvenStart:true),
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

            // The table is the first step of the puzzle. Its DISABLED state sets the TV to
            // ANTENA_WORKS only while the TV is still in INIT, and the basket's PLAY state later
            // checks that the table is DISABLED.
            table = new GameObject(Names.TABLE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // If the TV was clicked first, it has left INIT for SHOW_NOISE and the cat
                        // is already in WARNING, so disabling the table afterwards does not change
                        // the TV.
                        action = new ChangeRenderer(Names.TABLE, Level7Bundle.mcSimpleCube),
                        clickAction = new SetState(Names.TABLE, States.DISABLED)
                    },
                    new EntityState(States.DISABLED)
                    {
                        action = new CheckObjectState(Names.TV, States.INIT)
                        {
                            trueAction = new SetState(Names.TV, States.ANTENA_WORKS)
                        }
                    }
                }
            };

            // The TV's state depends on when it is clicked. From INIT a click gives SHOW_NOISE.
            // From ANTENA_WORKS a click gives PLAY when the basket is DISABLED and
            // SHOW_COLOR_LINES otherwise. Both SHOW_NOISE and SHOW_COLOR_LINES set the cat to
            // WARNING, and PLAY sets it to DISABLED.
            tv = new GameObject(Names.TV) 
            {
                states = new []
                {
                    new EntityState(States.INIT)
                    {
                        // Example: click the table, then the TV, before the basket is done. The TV
                        // is in ANTENA_WORKS and the basket is not DISABLED, so it goes to
                        // SHOW_COLOR_LINES and the cat goes to WARNING, which leads to ResetLevel
                        // through the alien and the boy.
                        action = new ChangeRenderer(Names.TV, Level7Bundle.mcTvStartState),
                        clickAction = new SetState(Names.TV, States.SHOW_NOISE)
                    },
                    new EntityState(States.PLAY)
                    {
                        actions = new ActionBase[]
                        {
                            new AddLocSoundEffect(Names.TV, AppSounds.soundTvGoal),
                            new ChangeRenderer(Names.TV, Level7Bundle.mcTvStartPlay, true),
                            new SetState(Names.CAT, States.DISABLED)
                        }
                    },
                    new EntityState(States.ANTENA_WORKS)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundFallAntenna),
                            new ChangeRenderer(Names.TV, Level7Bundle.mcTvStart)
                        },
                        clickAction = new CheckObjectState(Names.BASKET, States.DISABLED)
                        {
                            trueAction = new SetState(Names.TV, States.PLAY),
                            falseAction = new SetState(Names.TV, States.SHOW_COLOR_LINES)
                        }
                    },
                    new EntityState(States.SHOW_NOISE)
                    {
                        actions = new ActionBase[]
                        {
                            new AddLocSoundEffect(Names.TV, AppSounds.soundTvNoise),
                            new SetState(Names.CAT, States.WARNING),
                            new ChangeRenderer(Names.TV, Level7Bundle.mcTvStartFallAntena, true),
                        }
                    },
                    new EntityState(States.SHOW_COLOR_LINES)
                    {
                        actions = new ActionBase[]
                        {
                            new AddLocSoundEffect(Names.TV, AppSounds.soundTvAdvertising),
                            new SetState(Names.CAT, States.WARNING),
                            new ChangeRenderer(Names.TV, Level7Bundle.mcTvStartFallAntenaShowNoise, true),
                        }
                    }
                }
            };

            // The bed has a single INIT state with only a renderer and no clickAction, so no other
            // object depends on it.
            bed = new GameObject(Names.BED)
            {
                states = new []
                {
                    new EntityState(States.INIT)
                    {
                        action = new ChangeRenderer(Names.BED, CommonItemsBundle.mcBoyBed)
                    }
                }
            };

            // The cat decides whether the ball's JUMP succeeds. WARNING dispatches
            // GameLocation.catsWarningEvent, makes the stage unclickable and sets the alien to
            // HIDE, which is the usual route to a reset. DISABLED is reached from the TV's PLAY
            // state and lets the alien take the ball.
            cat = new GameObject(Names.CAT)
            {
                states = new []
                {
                    new EntityState(States.INIT)
                    {
                        // Clicking the sleeping cat leads straight to WARNING.
                        action = new ChangeRenderer(Names.CAT, Pack1Bundle.mcCatSleeping, true),
                        clickAction = new SetState(Names.CAT, States.WARNING)
                    },
                    new EntityState(States.WARNING)
                    {
                        actions = new ActionBase[]
                        {
                            new CustomAction(GameLocation.catsWarningEvent.dispatch),
                            new ChangeStageClickable(false),
                            new ChangeRenderer(Names.CAT, Pack1Bundle.mcCatShowVoice),
                            new PlayAnimation(Names.CAT, true),
                            new SetState(Names.ALIEN, States.HIDE)
                        }
                    },
                    new EntityState(States.DISABLED)
                    {
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.CAT, true)
                            {
                                // This PlayAnimation is given its own resource, so the running
                                // clip plays before the ChangeRenderer that follows switches the
                                // cat to the sitting clip.
                                resource = Pack1Bundle.mcCatRunningToTheHole
                            },
                            new ChangeRenderer(Names.CAT, Pack1Bundle.mcCatSitBack, true),
                            new AddLocSoundEffect(Names.CAT, AppSounds.soundCatPlays),
                        }
                    },
                }
            };

            // The field named bookcase is registered under Names.PUMP, and every action, here and
            // in the basket and star, refers to it by that name. A click in INIT leads to READY,
            // which animates it, moves it to OPEN and sets the basket to OPEN. The basket's PLAY
            // state later moves it to PLAY.
            bookcase = new GameObject(Names.PUMP)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // In PLAY, IsStarAvailable chooses SHOW, where one more click sends the
                        // star to PLAY, or DISABLED, whose ChangeRenderer sets locState. SHOW_STAR
                        // also ends in DISABLED, so the star can be released only once for each
                        // pass through PLAY.
                        action = new ChangeRenderer(Names.PUMP, Level7Bundle.mcRegimentBallPump),
                        clickAction = new SetState(Names.PUMP, States.READY)
                    },
                    new EntityState(States.READY)
                    {
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.PUMP, true),
                            new SetState(Names.PUMP, States.OPEN),
                            new SetState(Names.BASKET, States.OPEN)
                        }
                    },
                    new EntityState(States.OPEN)
                    {
                        action = new ChangeRenderer(Names.PUMP, Level7Bundle.mcPumpIsFree)
                    },
                    new EntityState(States.PLAY)
                    {
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.PUMP, true),
                            new IsStarAvailable()
                            {
                                trueAction = new SetState(Names.PUMP, States.SHOW),
                                falseAction = new SetState(Names.PUMP, States.DISABLED)
                            }
                        }
                    },
                    new EntityState(States.DISABLED)
                    {
                        action = new ChangeRenderer(Names.PUMP, Level7Bundle.mcPumpFool)
                        {
                            locState = true
                        }
                    },
                    new EntityState(States.SHOW)
                    {
                        action = new ChangeRenderer(Names.PUMP, Level7Bundle.mcPumpFool),
                        clickAction = new SetState(Names.PUMP, States.SHOW_STAR)
                    },
                    new EntityState(States.SHOW_STAR)
                    {
                        actions = new ActionBase[]
                        {
                            new SetState(Names.STAR, States.PLAY),
                            new PlayAnimation(Names.PUMP, true),
                            new SetState(Names.PUMP, States.DISABLED)
                        }
                    }
                }
            };

            // The star is the optional bonus and is the only object here with alwaysReactOnTouch
            // set. INIT sets its renderer and calls ChangeRenderAlpha with 0 and 0, while PLAY
            // calls ChangeRenderAlpha with no arguments. PLAY's animation moves it to SHOW through
            // onCompleteState, and a click in SHOW leads to FLY, which runs CommitStar and
            // MoveStarToPoint.
            star = new GameObject(Names.STAR)
            {
                alwaysReactOnTouch = true,
                states = new []
                {
                    new EntityState(States.INIT)
                    {
                        // INIT passes false as the third ChangeRenderer argument, where SHOW
                        // passes true for its static clip.
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.STAR, Level7Bundle.mcStarFallDown, false),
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

            // The bascetBall field is registered under Names.BASKET. Its INIT and DISABLED states
            // are empty, so it stays passive until the pump's READY state sets it to OPEN.
            // DISABLED is the state the TV checks before it can PLAY.
            bascetBall = new GameObject(Names.BASKET) 
            {
                states = new[]
                {
                    new EntityState(States.INIT), 
                    new EntityState(States.OPEN)
                    {
                        action = new ChangeRenderer(Names.BASKET, Level7Bundle.mcBallStartFall),
                        clickAction = new SetState(Names.BASKET, States.PLAY)
                    },
                    new EntityState(States.PLAY)
                    {
                        actions = new ActionBase[]
                        {
                            new SetState(Names.PUMP, States.PLAY),
                            new PlayAnimation(Names.BASKET, true),
                            new CheckObjectState(Names.TABLE, States.DISABLED)
                            {
                                trueAction = new SetState(Names.BASKET, States.RIGHT_FALL_DOWN),
                                falseAction = new SetState(Names.BASKET, States.FAIL_FALL_DOWN)
                            }
                        }
                    },
                    new EntityState(States.FAIL_FALL_DOWN)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.BASKET, Level7Bundle.mcWrongBallFall),
                            new PlayAnimation(Names.BASKET, true),
                            new SetState(Names.CAT, States.WARNING)
                        }
                    },
                    new EntityState(States.RIGHT_FALL_DOWN)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.BASKET, Level7Bundle.mcBallRightFall),
                            new PlayAnimation(Names.BASKET, true),
                            new SetState(Names.BASKET, States.DISABLED)
                        }
                    },
                    new EntityState(States.DISABLED) 
                }
            };

            // The boy holds the two endings: WAKE_UP runs LevelWinCommand and WARNING runs
            // ResetLevel. Both start with ShowFinalMask and stop the boy's sleeping sound. WAKE_UP
            // also removes the looped sounds of the cat and the TV.
            boy = new GameObject(Names.BOY)
            {
                states = new []
                {
                    new EntityState(States.INIT)
                    {
                        // Clicking the sleeping boy sets the alien to HIDE. Unless the ball is
                        // already in HIDE, that sends the boy to WARNING, so waking him early
                        // resets the level.
                        actions = new ActionBase[]
                        {
                            new AddLocSoundEffect(Names.BOY, AppSounds.soundSleeping),
                            new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoySleep, true),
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
                            new RemoveLocSoundEffect(Names.CAT),
                            new RemoveLocSoundEffect(Names.TV),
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

            // The alien starts with ChangeRenderAlpha(0, 0) and is set to SHOW by the wardrobe.
            // PATH_DISABLED and SHAKE_HEADS each play a clip and return to SHOW, and SHOW passes
            // straight on to SHOW_BUBBLE. HIDE and TAKE_BALL both make the stage unclickable and
            // each ends by moving the boy to one of his final states.
            alien = new GameObject(Names.ALIEN)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // In HIDE, the check of the ball's HIDE state picks between WAKE_UP and
                        // WARNING. In TAKE_BALL, the ball is set to HIDE before the boy is set to
                        // WAKE_UP, and the walking sound is removed after CharGoToTheBall.
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienMakesStop),
                            new ChangeRenderAlpha(Names.ALIEN, 0, 0),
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
                            new SetState(Names.ALIEN, States.SHOW),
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

            // The ball is the final trigger. A click in INIT leads to JUMP. JUMP chooses the
            // alien's next state from the cat's state and plays an animation that returns the ball
            // to INIT through onCompleteState, so it can be clicked again. HIDE, set only by the
            // alien's TAKE_BALL state, calls ChangeRenderAlpha with 0 and 0, as the star and alien
            // do in INIT.
            ball = new GameObject(Names.BALL)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // Example: if the TV reached PLAY, the cat is DISABLED and a click here
                        // sends the alien to TAKE_BALL, which ends in WAKE_UP and LevelWinCommand.
                        action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBallJump),
                        clickAction = new SetState(Names.BALL, States.JUMP)
                    },
                    new EntityState(States.JUMP)
                    {
                        actions = new ActionBase[]
                        {
                            new CheckObjectState(Names.CAT, States.DISABLED)
                            {
                                // The nested check covers the other two cat states. A cat still in
                                // INIT is set to WARNING, which leads to a reset. A cat in any
                                // other state, such as WARNING, sends the alien to PATH_DISABLED,
                                // which plays its clip and returns to SHOW.
                                falseAction = new CheckObjectState(Names.CAT, States.INIT)
                                {
                                    trueAction = new SetState(Names.CAT, States.WARNING),
                                    falseAction = new SetState(Names.ALIEN, States.PATH_DISABLED)
                                },
                                trueAction = new SetState(Names.ALIEN, States.TAKE_BALL)
                            },
                            new PlayAnimation(Names.BALL, true)
                            {
                                onCompleteState = States.INIT
                            },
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

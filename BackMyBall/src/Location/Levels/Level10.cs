/*
 * Builds one level as game objects, each a list of named states: a state's actions run when it is
 * entered and its click action runs on a tap. Objects change each other only through SetState and
 * CheckObjectState, keyed by Names constants, so every object's current state is the shared state
 * of the puzzle. The wardrobe opens the stage and brings in the boy. A ball tap then reads the
 * owl: once the owl is DISABLED the boy takes the ball and the alien's WAKE_UP wins, while the
 * owl's WARNING, or a tap on the alien, ends in the alien's WARNING and ResetLevel.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// "owl_reading_book": an owl on the swing watches the ball and hoots at anyone who comes near. A
    /// book knocked from the bookcase onto the table and lit by the lamp draws it away to read. The
    /// lamp lit over an empty table dazzles the owl instead. A second book from the bookcase brings the
    /// star.
    /// </summary>
    class Level10 : LevelBase
    {
        /// <summary>
        /// Each field holds one object built in the constructor. Actions find other objects by
        /// their Names constant and not through these fields, so renaming a field does not rewire
        /// the puzzle.
        /// </summary>
        public GameObject wardrobe;
        public GameObject bed;
        public GameObject alien;
        public GameObject boy;
        public GameObject owl;
        public GameObject bookcase;
        public GameObject table;
        public GameObject lamp;
        public GameObject star;
        public GameObject ball;

        /// <summary>
        /// The constructor only builds the state tables; the actions inside them run later, as
        /// states are entered or tapped.
        /// </summary>
        public Level10()
        {
            // The wardrobe's INIT is the level's opening. It plays its animation and parks itself
            // in DISABLED, which has no transition back. It then sends the boy to SHOW and enables
            // taps as its last step.
            wardrobe = new GameObject(Names.WARDROBE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // SetState(Names.WARDROBE, States.DISABLED) comes right after the
                        // animation, so the opening sequence sits only in INIT, and DISABLED
                        // merely keeps the same renderer.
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

            // The bed is scenery: it has a single state and no click action.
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

            // The alien holds both endings. WAKE_UP, reached from the boy's TAKE_BALL, ends in
            // LevelWinCommand. WARNING, reached from the boy's HIDE, ends in ResetLevel. Both
            // first show the final mask and remove the sleeping sound that INIT adds.
            alien = new GameObject(Names.ALIEN)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The sleeping sound is added under the alien's name, which is why both
                        // endings call RemoveLocSoundEffect(Names.ALIEN). A tap on the sleeping
                        // alien sends the boy to HIDE, and HIDE turns taps off and sets the alien
                        // to WARNING, so this tap loses the round.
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

            // The boy idles in SHOW_BUBBLE, which SHOW enters at once. A tap there runs
            // SHAKE_HEADS. Both SHAKE_HEADS and PATH_DISABLED play a one-shot animation and return
            // to SHOW, so those branches always end back at idle. HIDE and TAKE_BALL turn stage
            // taps off before they hand over to the alien.
            boy = new GameObject(Names.BOY)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // INIT loads the same renderer as PATH_DISABLED but at alpha 0, so the boy
                        // is in place yet unseen until the wardrobe sets SHOW.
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

            // DISABLED: the owl sits at the table with its back to the room.
            owl = new GameObject(Names.OWL)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // In INIT the owl is watching. A tap on it goes to WARNING, which turns
                        // taps off, sounds the alarm and sends the boy to HIDE, and the round then
                        // resets through the alien's WARNING. The ball (owl still in INIT) and the
                        // lamp (table not READY) reach the same WARNING. FLY plays two animations
                        // in sequence and leaves the owl in DISABLED, the state the ball checks
                        // for.
                        action = new ChangeRenderer(Names.OWL, Level6Bundle.mcSwingOwls, true),
                        clickAction = new SetState(Names.OWL, States.WARNING)
                    },
                    new EntityState(States.WARNING)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeStageClickable(false),
                            new PlaySound(AppSounds.soundAlarm),
                            new PlayAnimation(Names.OWL, true)
                            {
                                resource = Level6Bundle.mcSwingOwlsAlarm
                            },
                            new SetState(Names.BOY, States.HIDE)
                        }
                    },
                    new EntityState(States.FLY)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundBirdFlies),
                            new PlayAnimation(Names.OWL, true)
                            {
                                resource = Level6Bundle.mcSwingOwlsFly
                            },
                            new PlayAnimation(Names.OWL, true)
                            {
                                resource = Level6Bundle.mcOwlMoveToBook
                            },
                            new SetState(Names.OWL, States.DISABLED)
                        }
                    },
                    new EntityState(States.DISABLED)
                    {
                        action = new ChangeRenderer(Names.OWL, Level6Bundle.mcOwlBack, true)
                    }
                }
            };

            // Two bookcase taps matter. The first (INIT to PUSH) drops a book, sets the table to
            // READY and parks the bookcase in DISABLED. A later tap in DISABLED drops the second
            // book and sets the star to PLAY, but only when IsStarAvailable passes and the star is
            // still in INIT, so the star comes out at most once. Afterwards the bookcase stays in
            // OPEN, which has no click action.
            bookcase = new GameObject(Names.BOOKCASE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // Tapping the bookcase in INIT is the only way shown to put the table in
                        // READY, so it must come before the lamp for the distraction to work.
                        action = new ChangeRenderer(Names.BOOKCASE, Level6Bundle.mcBookCaseFore),
                        clickAction = new SetState(Names.BOOKCASE, States.PUSH)
                    },
                    new EntityState(States.PUSH)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundBookFell),
                            new PlayAnimation(Names.BOOKCASE, true)
                            {
                                resource = Level6Bundle.mcBookFlyDownFore
                            },
                            new SetState(Names.TABLE, States.READY),
                            new SetState(Names.BOOKCASE, States.DISABLED)
                        }
                    },
                    new EntityState(States.DISABLED)
                    {
                        action = new ChangeRenderer(Names.BOOKCASE, Level6Bundle.mcBookCaseFore)
                        {
                            locState = true
                        },
                        clickAction = new IsStarAvailable()
                        {
                            trueAction = new CheckObjectState(Names.STAR, States.INIT)
                            {
                                trueAction = new SetState(Names.BOOKCASE, States.SHOW_STAR)
                            }
                        }
                    },
                    new EntityState(States.SHOW_STAR)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundBookFell),
                            new PlayAnimation(Names.BOOKCASE, true)
                            {
                                resource = Level6Bundle.mcBook2FlyDownFore
                            },
                            new SetState(Names.STAR, States.PLAY),
                            new SetState(Names.BOOKCASE, States.OPEN)
                        }
                    },
                    new EntityState(States.OPEN)
                    {
                        action = new ChangeRenderer(Names.BOOKCASE, Level6Bundle.mcBook2FlyDown2Fore)
                    }
                }
            };

            // READY: a book lies on the table; SHOW: the lamp lights it.
            table = new GameObject(Names.TABLE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The table has no click action and changes only from outside: PUSH sets
                        // READY, and the lamp's TURN_ON sets SHOW only when the table is in READY.
                        // SHOW sends the owl to FLY only while the owl is in INIT, so an owl
                        // already in WARNING is left alone.
                        action = new ChangeRenderer(Names.TABLE, Level6Bundle.mcWideTable)
                    },
                    new EntityState(States.READY)
                    {
                        action = new ChangeRenderer(Names.TABLE, Level6Bundle.mcTableWithBook)
                    },
                    new EntityState(States.SHOW)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundBookOpend),
                            new ChangeRenderer(Names.TABLE, Level6Bundle.mcTableWithLiteBook),
                            new CheckObjectState(Names.OWL, States.INIT)
                            {
                                trueAction = new SetState(Names.OWL, States.FLY)
                            }
                        }
                    }
                }
            };

            // TURN_ON has no click action, so the lamp checks the table once per round, and that
            // check decides the distraction. If the table is READY, the lit book draws the owl
            // off. Otherwise the owl goes to WARNING and the round resets.
            lamp = new GameObject(Names.LAMP)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // For example, tap the bookcase and then the lamp: PUSH leaves the table
                        // READY, TURN_ON sets SHOW, and SHOW finds the owl in INIT and sends it to
                        // FLY and then DISABLED. Tap the lamp first: the table is still in INIT,
                        // so falseAction sends the owl to WARNING.
                        action = new ChangeRenderer(Names.LAMP, Level6Bundle.mcHighLampStand),
                        clickAction = new SetState(Names.LAMP, States.TURN_ON)
                    },
                    new EntityState(States.TURN_ON)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundSwitchOnOff),
                            new PlayAnimation(Names.LAMP, true)
                            {
                                resource = Level6Bundle.mcHighLampClick
                            },
                            new ChangeRenderer(Names.LAMP, Level6Bundle.mcHighLampTurnOn, true),
                            new CheckObjectState(Names.TABLE, States.READY)
                            {
                                trueAction = new SetState(Names.TABLE, States.SHOW),
                                falseAction = new SetState(Names.OWL, States.WARNING)
                            }
                        }
                    }
                }
            };

            // The star waits unseen in INIT. PLAY makes it visible and animates it; when the
            // animation ends, onCompleteState moves it to SHOW, the only state with a click
            // action. A tap there runs FLY, which commits the star and moves it to its point. The
            // bookcase checks for the star in INIT, which keeps PLAY from starting twice.
            star = new GameObject(Names.STAR)
            {
                alwaysReactOnTouch = true,
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // INIT loads the level's own star renderer at alpha 0, so PLAY, which only
                        // changes alpha and plays an animation, has that picture to reveal.
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.STAR, Level6Bundle.mcBonusStarL6),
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

            // Each tap puts the ball in JUMP, which decides the outcome from the owl's state and
            // then bounces the ball back to INIT through onCompleteState. The ball can therefore
            // be tapped again after any outcome except the win, where the boy's TAKE_BALL sets it
            // to HIDE.
            ball = new GameObject(Names.BALL)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // In INIT a tap is always accepted; what it leads to is decided in JUMP,
                        // not here.
                        action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBallJumpLevel2),
                        clickAction = new SetState(Names.BALL, States.JUMP)
                    },
                    new EntityState(States.JUMP)
                    {
                        actions = new ActionBase[]
                        {
                            new CheckObjectState(Names.OWL, States.DISABLED)
                            {
                                // The checks run in order. If the owl is DISABLED (reading with
                                // its back turned), the boy walks to the ball, hides it, turns
                                // transparent and starts the alien's WAKE_UP, which wins. If the
                                // owl is in INIT (still watching), it goes to WARNING and the
                                // round resets. In any other owl state, such as FLY or WARNING,
                                // the boy only plays his PATH_DISABLED gesture and returns to
                                // SHOW.
                                trueAction = new SetState(Names.BOY, States.TAKE_BALL),
                                falseAction = new CheckObjectState(Names.OWL, States.INIT)
                                {
                                    trueAction = new SetState(Names.OWL, States.WARNING),
                                    falseAction = new SetState(Names.BOY, States.PATH_DISABLED)
                                }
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

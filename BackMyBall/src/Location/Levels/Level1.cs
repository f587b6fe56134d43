/*
 * Wires the level's objects into a state graph. Each EntityState runs its actions on entry, and
 * clickAction, SetState and CheckObjectState let a tap on one object move others. The wardrobe's
 * INIT opens the level: it brings the alien in and calls ChangeStageClickable(true). Tapping the
 * mouse sends a still-sleeping cat to the hole. A ball tap then lets the alien carry the ball off,
 * hide it and wake the boy, whose WAKE_UP ends in LevelWinCommand. Waking the cat, or tapping the
 * boy while the ball is still out, leads to the boy's WARNING and ResetLevel.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// "cat_and_mouse": the cat sleeps by the ball and a mouse peeps out of its hole. Startling the
    /// mouse sends the cat to watch the hole, which frees the ball. The red mark on the wall hides the
    /// star.
    /// </summary>
    class Level1 : LevelBase
    {
        /// <summary>
        /// These fields are assigned in the constructor. The objects refer to one another only
        /// through Names constants, never through these fields.
        /// </summary>
        public GameObject wardrobe;
        public GameObject bed;
        public GameObject boy;
        public GameObject alien;
        public GameObject cat;
        public GameObject mouse;
        public GameObject marker;
        public GameObject star;
        public GameObject ball;

        public Level1()
        {
            wardrobe = new GameObject(Names.WARDROBE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The wardrobe clip plays. The wardrobe then moves to DISABLED, which sets
                        // the same clip again with no clickAction, and the alien is sent to SHOW.
                        // ChangeStageClickable is called with true last here. The alien's HIDE and
                        // TAKE_BALL, and the cat's WARNING, call it with false.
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

            // The bed only sets its clip and has no clickAction, so tapping it runs nothing.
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

            // WAKE_UP also removes the cat's sound effect, which the cat's DISABLED adds. Both
            // ways to WAKE_UP pass through the alien's TAKE_BALL, which needs the cat in DISABLED.
            boy = new GameObject(Names.BOY)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // A tap on the boy goes through the alien's HIDE, which checks the ball.
                        // If TAKE_BALL has already hidden the ball, the tap leads to WAKE_UP; any
                        // earlier tap leads to WARNING. Both endings remove the sleeping sound
                        // added here and start ShowFinalMask.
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
                            new RemoveLocSoundEffect(Names.CAT),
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

            // TAKE_BALL turns stage clicks off and walks the alien to the ball with its steps
            // sound. It sets the ball to HIDE before the take-ball animation, calls
            // ChangeRenderAlpha with 0 and 1000, and wakes the boy itself. HIDE picks the boy's
            // ending from the ball's state, and serves both the boy's tap and the cat's warning.
            alien = new GameObject(Names.ALIEN)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // INIT sets the clip with alpha 0 and a duration of 0. PATH_DISABLED, SHOW
                        // and SHAKE_HEADS each call ChangeRenderAlpha with its defaults before
                        // changing the clip. SHOW ends in SHOW_BUBBLE, the resting state that
                        // takes taps. SHAKE_HEADS and PATH_DISABLED end by returning to SHOW;
                        // SetState allows this because the alien is then in another state.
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

            cat = new GameObject(Names.CAT)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // Tapping the sleeping cat, or the ball while the cat is in INIT, leads to
                        // WARNING. WARNING dispatches catsWarningEvent, turns stage clicks off and
                        // sends the alien to HIDE. The ball is hidden only by the alien's
                        // TAKE_BALL, which needs the cat in DISABLED. So along these states, this
                        // path ends in the boy's WARNING.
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
                    new EntityState(States.RUN)
                    {
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.CAT, true)
                            {
                                // RUN plays the run-to-hole clip given as its resource, then moves
                                // to DISABLED. Neither RUN nor DISABLED has a clickAction, so the
                                // cat cannot be woken again. DISABLED is the state the ball's JUMP
                                // checks before letting the alien take the ball.
                                resource = Pack1Bundle.mcCatRunningToTheHole
                            },
                            new SetState(Names.CAT, States.DISABLED)
                        }
                    },
                    new EntityState(States.DISABLED)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.CAT, Pack1Bundle.mcCatSitBack, true),
                            new AddLocSoundEffect(Names.CAT, AppSounds.soundCatPlays)
                        }
                    }
                }
            };

            mouse = new GameObject(Names.MOUSE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The mouse reacts once: RUN ends in HIDE, which has only the hole clip
                        // and no clickAction. The cat is sent to RUN only while it is still in
                        // INIT; if the cat has left INIT, only the mouse changes.
                        action = new ChangeRenderer(Names.MOUSE, Pack1Bundle.mcEyeMouse, true),
                        clickAction = new SetState(Names.MOUSE, States.RUN)
                    },
                    new EntityState(States.RUN)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundMouseMakeNoise),
                            new PlayAnimation(Names.MOUSE, true)
                            {
                                resource = Level1Bundle.mcMouseRunFromHole
                            },
                            new SetState(Names.MOUSE, States.HIDE),
                            new CheckObjectState(Names.CAT, States.INIT)
                            {
                                trueAction = new SetState(Names.CAT, States.RUN)
                            }
                        }
                    },
                    new EntityState(States.HIDE)
                    {
                        action = new ChangeRenderer(Names.MOUSE, Level1Bundle.mcHole)
                    }
                }
            };

            marker = new GameObject(Names.MARKER)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The star is revealed only when IsStarAvailable passes and the star is
                        // still in INIT. After the reveal, the marker sits in SHOW_STAR, which has
                        // no clickAction, so later taps on the mark do nothing. SHOW_STAR plays
                        // the mark's animation and starts the star's PLAY.
                        action = new ChangeRenderer(Names.MARKER, Level1Bundle.mcRedMark),
                        clickAction = new IsStarAvailable()
                        {
                            trueAction = new CheckObjectState(Names.STAR, States.INIT)
                            {
                                trueAction = new SetState(Names.MARKER, States.SHOW_STAR)
                            }
                        }
                    },
                    new EntityState(States.SHOW_STAR)
                    {
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.MARKER, true),
                            new SetState(Names.STAR, States.PLAY)
                        }
                    }
                }
            };

            // alwaysReactOnTouch lets the star take taps even after ShowFinalMask or
            // ChangeStageClickable(false) has turned stage clicks off. So the star can still be
            // collected during an ending.
            star = new GameObject(Names.STAR)
            {
                alwaysReactOnTouch = true,
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // INIT holds the star at alpha 0 until the marker starts PLAY. PLAY calls
                        // ChangeRenderAlpha with its defaults and names SHOW to follow the
                        // animation. Only SHOW has a clickAction; it leads to FLY, which runs
                        // CommitStar before the click animation and MoveStarToPoint.
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.STAR, Level1Bundle.mcBonusStarL1),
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

            // HIDE sets alpha 0 with no duration. The alien's HIDE reads this state to choose
            // between the boy's WAKE_UP and WARNING.
            ball = new GameObject(Names.BALL)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // Each tap sends the ball to JUMP. After the checks there, its
                        // PlayAnimation names INIT to follow, which brings back this clip and
                        // clickAction.
                        action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBallJump),
                        clickAction = new SetState(Names.BALL, States.JUMP)
                    },
                    new EntityState(States.JUMP)
                    {
                        actions = new ActionBase[]
                        {
                            new CheckObjectState(Names.CAT, States.DISABLED)
                            {
                                // The cat's state decides a ball tap. If the cat is in DISABLED,
                                // the alien takes the ball. If the cat is in INIT, it is woken
                                // into WARNING. In any other cat state, such as RUN, the alien
                                // plays PATH_DISABLED and goes back to SHOW, and the ball stays.
                                trueAction = new SetState(Names.ALIEN, States.TAKE_BALL),
                                falseAction = new CheckObjectState(Names.CAT, States.INIT)
                                {
                                    trueAction = new SetState(Names.CAT, States.WARNING),
                                    falseAction = new SetState(Names.ALIEN, States.PATH_DISABLED)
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

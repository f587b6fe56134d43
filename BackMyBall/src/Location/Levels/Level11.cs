/*
 * Builds a level where the gramophone's INIT opens the stage to taps and the boy waits near the
 * ball. A disc tap puts that disc in READY and the other two back in INIT, so a gramophone tap
 * finds at most one picked disc. Green makes the boy dance (PLAY); red or blue take him through
 * WARNING_2 to WARNING and ResetLevel. A ball tap while he dances brings the alien, and the boy's
 * WAKE_UP wins; a tap while he waits resets. Each pick also writes a digit to a memory slot that
 * can release the star.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// "gramophone": a puzzle for the ear, with the hero hidden until the end. The boy stands by the
    /// ball waiting for music, and he dances, forgetting the ball, only to his own tune: the one heard
    /// behind his picture. A tap on a disc lets it be heard and picks it; a tap on the gramophone plays
    /// the picked disc. Any other tune spoils his mood. Playing the discs from blue to red brings the
    /// star.
    /// </summary>
    class Level11 : LevelBase
    {
        /// <summary>
        /// As in the rest of the level, actions name their targets through Names constants, not
        /// through these fields.
        /// </summary>
        public GameObject gramophone;
        public GameObject picture;
        public GameObject redDisc;
        public GameObject greenDisc;
        public GameObject blueDisc;
        public GameObject bed;
        public GameObject boy;
        public GameObject alien;
        public GameObject star;
        public GameObject ball;

        /// <summary>
        /// Only state tables are built here; every move between states happens later, through
        /// SetState and CheckObjectState.
        /// </summary>
        public Level11()
        {
            // There is no wardrobe here, so the gramophone opens the stage to taps, once the music has faded
            // out. It plays the disc last picked; with none picked a tap does nothing.
            gramophone = new GameObject(Names.GRAMOPHONE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The tap checks green, then red, then blue. Each disc's READY resets the
                        // other two, so at most one disc is in READY. Example: tap green, then the
                        // gramophone. PLAY installs green and sets it to DISABLED (alpha 0), adds
                        // soundDisc2 under the gramophone's name and sets the boy to PLAY.
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.GRAMOPHONE, Level17Bundle.mcGramophoneEmptyFore),
                            new FadeMusicVolume(4000),
                            new ChangeStageClickable(true)
                        },
                        clickAction = new CheckObjectState(Names.GREEN_DISC, States.READY)
                        {
                            trueAction = new SetState(Names.GRAMOPHONE, States.PLAY),
                            falseAction = new CheckObjectState(Names.RED_DISC, States.READY)
                            {
                                trueAction = new SetState(Names.GRAMOPHONE, States.WARNING),
                                falseAction = new CheckObjectState(Names.BLUE_DISC, States.READY)
                                {
                                    trueAction = new SetState(Names.GRAMOPHONE, States.WARNING_2)
                                }
                            }
                        }
                    },
                    new EntityState(States.PLAY)
                    {
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.GREEN_DISC, true)
                            {
                                // PLAY, WARNING and WARNING_2 differ only in the disc animation,
                                // the sound, the gramophone renderer and the state they give the
                                // boy. None of them defines a click action. Each sets its
                                // installed disc to DISABLED, which hides the disc by setting
                                // alpha 0.
                                resource = Level17Bundle.mcGreenDiskInstalFore
                            },
                            new SetState(Names.GREEN_DISC, States.DISABLED),
                            new AddLocSoundEffect(Names.GRAMOPHONE, AppSounds.soundDisc2),
                            new ChangeRenderer(Names.GRAMOPHONE, Level17Bundle.mcGramophoneGreenFore, true),
                            new SetState(Names.BOY, States.PLAY)
                        }
                    },
                    new EntityState(States.WARNING)
                    {
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.RED_DISC, true)
                            {
                                // Red adds soundDisc1, which differs from the soundDisc2 the open
                                // picture plays. The boy therefore goes to WARNING_2: a noisy
                                // dance, removal of the gramophone sound, then WARNING and a
                                // reset.
                                resource = Level17Bundle.mcRedDiskInstalFore
                            },
                            new SetState(Names.RED_DISC, States.DISABLED),
                            new AddLocSoundEffect(Names.GRAMOPHONE, AppSounds.soundDisc1),
                            new ChangeRenderer(Names.GRAMOPHONE, Level17Bundle.mcGramophoneRedFore, true),
                            new SetState(Names.BOY, States.WARNING_2)
                        }
                    },
                    new EntityState(States.WARNING_2)
                    {
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.BLUE_DISC, true)
                            {
                                // Blue ends the same way as red. The only differences are the disc
                                // animation, soundDisc3 and the blue renderer.
                                resource = Level17Bundle.mcBlueDiskInstalFore
                            },
                            new SetState(Names.BLUE_DISC, States.DISABLED),
                            new AddLocSoundEffect(Names.GRAMOPHONE, AppSounds.soundDisc3),
                            new ChangeRenderer(Names.GRAMOPHONE, Level17Bundle.mcGramophoneBlueFore, true),
                            new SetState(Names.BOY, States.WARNING_2)
                        }
                    }
                }
            };

            // Moved aside, the picture uncovers the stave and lets the boy's tune be heard.
            picture = new GameObject(Names.PICTURE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // INIT and CLOSE use the same move-back resource. OPEN plays soundDisc2,
                        // the sound that green previews and that the gramophone's PLAY adds, so
                        // the player can match the boy's tune here. A tap in OPEN goes to CLOSE,
                        // which returns to INIT, so the picture can be opened again.
                        action = new ChangeRenderer(Names.PICTURE, Level17Bundle.mcBoyPictureMoveBackFore),
                        clickAction = new SetState(Names.PICTURE, States.OPEN)
                    },
                    new EntityState(States.OPEN)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundPaintingTurns),
                            new PlayAnimation(Names.PICTURE, true)
                            {
                                resource = Level17Bundle.mcBoyPictureMoveAwayFore
                            },
                            new PlaySound(AppSounds.soundDisc2)
                        },
                        clickAction = new SetState(Names.PICTURE, States.CLOSE)
                    },
                    new EntityState(States.CLOSE)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundPaintingTurns),
                            new PlayAnimation(Names.PICTURE, true)
                            {
                                resource = Level17Bundle.mcBoyPictureMoveBackFore
                            },
                            new SetState(Names.PICTURE, States.INIT)
                        }
                    }
                }
            };

            // READY marks the picked disc; picking one puts the others back.
            redDisc = new GameObject(Names.RED_DISC)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // A tap in INIT, or again in READY, re-enters READY. READY previews the
                        // disc's sound, resets the other discs to INIT, writes the disc's digit
                        // (red 1, green 2, blue 3) and checks the slot against "321", whose digits
                        // name blue, green and red. The star goes to PLAY only if that check
                        // passes, IsStarAvailable passes and the star is still in INIT.
                        action = new ChangeRenderer(Names.RED_DISC, Level17Bundle.mcRedDiscFore),
                        clickAction = new SetState(Names.RED_DISC, States.READY)
                    },
                    new EntityState(States.READY)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundDisc1),
                            new PlayAnimation(Names.RED_DISC, true)
                            {
                                resource = Level17Bundle.mcRedDiscClick
                            },
                            new SetState(Names.GREEN_DISC, States.INIT),
                            new SetState(Names.BLUE_DISC, States.INIT),
                            new WriteToMemorySlot("1", false),
                            new CheckMemorySlot("321")
                            {
                                trueAction = new IsStarAvailable()
                                {
                                    trueAction = new CheckObjectState(Names.STAR, States.INIT)
                                    {
                                        trueAction = new SetState(Names.STAR, States.PLAY)
                                    }
                                }
                            }
                        },
                        clickAction = new SetState(Names.RED_DISC, States.READY)
                    },
                    new EntityState(States.DISABLED)
                    {
                        action = new ChangeRenderAlpha(Names.RED_DISC, 0, 0)
                    }
                }
            };

            // Green matches the boy's tune: its preview sound is soundDisc2, the same as the open
            // picture and the gramophone's PLAY. Its READY resets the other discs, writes digit 2
            // and runs the same star check as red.
            greenDisc = new GameObject(Names.GREEN_DISC)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        action = new ChangeRenderer(Names.GREEN_DISC, Level17Bundle.mcGreenDiscFore),
                        clickAction = new SetState(Names.GREEN_DISC, States.READY)
                    },
                    new EntityState(States.READY)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundDisc2),
                            new PlayAnimation(Names.GREEN_DISC, true)
                            {
                                resource = Level17Bundle.mcGreenDiscClick
                            },
                            new SetState(Names.RED_DISC, States.INIT),
                            new SetState(Names.BLUE_DISC, States.INIT),
                            new WriteToMemorySlot("2", false),
                            new CheckMemorySlot("321")
                            {
                                trueAction = new IsStarAvailable()
                                {
                                    trueAction = new CheckObjectState(Names.STAR, States.INIT)
                                    {
                                        trueAction = new SetState(Names.STAR, States.PLAY)
                                    }
                                }
                            }
                        },
                        clickAction = new SetState(Names.GREEN_DISC, States.READY)
                    },
                    new EntityState(States.DISABLED)
                    {
                        action = new ChangeRenderAlpha(Names.GREEN_DISC, 0, 0)
                    }
                }
            };

            // Blue writes digit 3, the first digit of "321", and otherwise mirrors red and green:
            // it resets the other two discs, runs the star check, and in DISABLED is hidden by
            // setting alpha 0 once the gramophone has installed it.
            blueDisc = new GameObject(Names.BLUE_DISC)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        action = new ChangeRenderer(Names.BLUE_DISC, Level17Bundle.mcBlueDiscFore),
                        clickAction = new SetState(Names.BLUE_DISC, States.READY)
                    },
                    new EntityState(States.READY)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundDisc3),
                            new PlayAnimation(Names.BLUE_DISC, true)
                            {
                                resource = Level17Bundle.mcBlueDiscClickFore
                            },
                            new SetState(Names.RED_DISC, States.INIT),
                            new SetState(Names.GREEN_DISC, States.INIT),
                            new WriteToMemorySlot("3", false),
                            new CheckMemorySlot("321")
                            {
                                trueAction = new IsStarAvailable()
                                {
                                    trueAction = new CheckObjectState(Names.STAR, States.INIT)
                                    {
                                        trueAction = new SetState(Names.STAR, States.PLAY)
                                    }
                                }
                            }
                        },
                        clickAction = new SetState(Names.BLUE_DISC, States.READY)
                    },
                    new EntityState(States.DISABLED)
                    {
                        action = new ChangeRenderAlpha(Names.BLUE_DISC, 0, 0)
                    }
                }
            };

            // The bed is scenery: it has one state and no click action.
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

            // The boy is awake: tapping him, or the ball while he waits, makes him cry. PLAY: he dances to his tune.
            boy = new GameObject(Names.BOY)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // In INIT the boy waits and can be tapped. That tap, or a ball tap while
                        // he waits, sends him to WARNING and ResetLevel. PLAY is set only by the
                        // gramophone's PLAY and has no click action. WAKE_UP (the win) and
                        // WARNING_2 both remove the sound added under the gramophone's name before
                        // their ending; WARNING on its own does not.
                        action = new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyWaitingForMusic, true),
                        clickAction = new SetState(Names.BOY, States.WARNING)
                    },
                    new EntityState(States.PLAY)
                    {
                        action = new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyDancing, true)
                    },
                    new EntityState(States.WARNING_2)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeStageClickable(false),
                            new PlayAnimation(Names.BOY, true)
                            {
                                resource = CommonItemsBundle.mcBoyDancingNoise
                            },
                            new RemoveLocSoundEffect(Names.GRAMOPHONE),
                            new SetState(Names.BOY, States.WARNING)
                        }
                    },
                    new EntityState(States.WAKE_UP)
                    {
                        actions = new ActionBase[]
                        {
                            new ShowFinalMask(),
                            new RemoveLocSoundEffect(Names.GRAMOPHONE),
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
                            new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyWarning),
                            new PlayAnimation(Names.BOY, true),
                            new ResetLevel()
                        }
                    }
                }
            };

            // The alien stays unseen until it comes for the ball.
            alien = new GameObject(Names.ALIEN)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // INIT loads the alien's renderer at alpha 0. TAKE_BALL turns taps off,
                        // calls ChangeRenderAlpha with its defaults, walks the alien to the ball
                        // with a step sound, then sets the ball to HIDE. After the take animation
                        // it sets alpha to 0 and hands the win to the boy's WAKE_UP.
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienMakesStop),
                            new ChangeRenderAlpha(Names.ALIEN, 0, 0)
                        }
                    },
                    new EntityState(States.TAKE_BALL)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeStageClickable(false),
                            new ChangeRenderAlpha(Names.ALIEN),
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

            // The star uses the same cycle as Level10's star; only its INIT renderer differs.
            star = new GameObject(Names.STAR)
            {
                alwaysReactOnTouch = true,
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // INIT keeps the star unseen at alpha 0. PLAY shows and animates it, then
                        // moves it through onCompleteState to SHOW, the only state that takes a
                        // tap, and FLY commits it. Only a disc's READY sets PLAY, after the "321"
                        // check.
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.STAR, Level17Bundle.mcCandyMusicStarFore),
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

            // The ball is the last step of the puzzle: it resolves only if the boy was set dancing
            // first.
            ball = new GameObject(Names.BALL)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // Each tap bounces the ball and returns it to INIT through
                        // onCompleteState. The check that runs before the bounce decides the
                        // outcome.
                        action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBallJump),
                        clickAction = new SetState(Names.BALL, States.JUMP)
                    },
                    new EntityState(States.JUMP)
                    {
                        actions = new ActionBase[]
                        {
                            new CheckObjectState(Names.BOY, States.PLAY)
                            {
                                // If the boy is in PLAY (dancing to green), the alien takes the
                                // ball and the level is won. If he is in INIT, the level resets
                                // through WARNING. Any other boy state, such as WARNING_2 while it
                                // runs, has no branch here, so the tap only bounces the ball.
                                trueAction = new SetState(Names.ALIEN, States.TAKE_BALL),
                                falseAction = new CheckObjectState(Names.BOY, States.INIT)
                                {
                                    trueAction = new SetState(Names.BOY, States.WARNING)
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

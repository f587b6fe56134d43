/*
 * Builds level 4 from named state machines, linked by SetState and CheckObjectState and assigned
 * in the constructor. The boy starts invisible in INIT. The wardrobe's INIT plays its intro, sets
 * the boy to SHOW and turns stage clicks on. The pyramid's outcome is decided when the grey cube
 * is tapped: it checks whether the violet cube has reached DISABLED and sets CUBES to FALL or
 * FAIL. A tap on the blue cube sets CUBES to WARNING. FAIL and WARNING end in the boy's HIDE, the
 * alien's WARNING and ResetLevel. FALL leaves CUBES in DISABLED, which a ball tap needs before it
 * sends the boy to TAKE_BALL.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// "piramid_of_cubes": the ball sits on top of a pyramid of cubes beside the sleeping alien.
    /// Pushing in the violet cube first makes the pyramid tip to the right when the grey top cube is
    /// knocked, so the ball rolls down to the boy. Knocking the top cube first, or the blue base cube,
    /// brings the cubes down with a crash. The orange cube hides the star.
    /// </summary>
    class Level4 : LevelBase
    {
        /// <summary>
        /// None of these fields has an initializer. Each is null until the constructor assigns it.
        /// </summary>
        public GameObject wardrobe;
        public GameObject bed;
        public GameObject alien;
        public GameObject boy;
        /// <summary>
        /// CUBES is the pyramid as a whole and plays the fall animations. FALL and WARNING set the
        /// four single-cube objects below to alpha 0 before their animation; FAIL does not.
        /// </summary>
        public GameObject cubes;
        public GameObject bigCube;
        public GameObject middleCube;
        public GameObject smallCube;
        /// <summary>
        /// The orange cube is the star's hiding place. Its PUSH and SHOW_STAR states both return it
        /// to INIT, so it stays tappable.
        /// </summary>
        public GameObject orangeCube;
        public GameObject star;
        public GameObject ball;

        /// <summary>
        /// The order of assignment below does not matter for linking, because the objects refer to
        /// each other only through the Names constants used in their actions.
        /// </summary>
        public Level4()
        {
            // The wardrobe opens the level. Its INIT plays the intro, parks the wardrobe in
            // DISABLED, sets the boy to SHOW and turns stage clicks on. DISABLED only re-applies
            // the same renderer and takes no tap.
            wardrobe = new GameObject(Names.WARDROBE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The boy is set to SHOW in the list before stage clicks are turned on, so
                        // he is shown before the player gets to tap anything.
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

            bed = new GameObject(Names.BED)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The bed has only this renderer state, and nothing in the level sets BED
                        // to another state.
                        action = new ChangeRenderer(Names.BED, CommonItemsBundle.mcAlienBed)
                    }
                }
            };

            alien = new GameObject(Names.ALIEN)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // A tap on the sleeping alien sets the boy to HIDE, whose list then sets
                        // the alien to WARNING and ResetLevel. WAKE_UP is reached only from the
                        // boy's TAKE_BALL and ends in LevelWinCommand. Both outcomes show the
                        // final mask and remove the sleeping sound effect added here.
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

            // The boy is the hero. TAKE_BALL turns stage clicks off, walks to the ball and changes
            // the boy's alpha before hiding the ball. It then plays the take animation, sets the
            // boy's alpha to 0 and sets the alien to WAKE_UP.
            boy = new GameObject(Names.BOY)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // INIT loads the stop renderer at alpha 0 and takes no tap, so the boy
                        // stays hidden until the wardrobe sets him to SHOW. PATH_DISABLED, SHOW
                        // and SHAKE_HEADS each set alpha back to 1, because coming from INIT the
                        // boy would otherwise stay at 0.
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

            // The pyramid as a whole. DISABLED: it fell to the right and the ball came down to the floor.
            cubes = new GameObject(Names.CUBES)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // INIT only loads the fall-right renderer, and FALL plays it without
                        // changing renderer. FAIL and WARNING swap in their own renderers first.
                        // FALL turns stage clicks off at its start and back on at its end, and it
                        // alone re-enables them, so the ball can be tapped afterwards. FAIL and
                        // WARNING leave clicks off and set the boy to HIDE.
                        action = new ChangeRenderer(Names.CUBES, Level2Bundle.mcCubesFallToRigth)
                    },
                    new EntityState(States.FALL)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeStageClickable(false),
                            new ChangeRenderAlpha(Names.BIG_CUBE, 0, 0),
                            new ChangeRenderAlpha(Names.MIDDLE_CUBE, 0, 0),
                            new ChangeRenderAlpha(Names.SMALL_CUBE, 0, 0),
                            new ChangeRenderAlpha(Names.ORANGE_CUBE, 0, 0),
                            new PlaySound(AppSounds.soundFallsBox),
                            new PlayAnimation(Names.CUBES, true),
                            new SetState(Names.CUBES, States.DISABLED),
                            new ChangeStageClickable(true)
                        }
                    },
                    new EntityState(States.DISABLED),
                    new EntityState(States.FAIL)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeStageClickable(false),
                            new ChangeRenderer(Names.CUBES, Level2Bundle.mcUpCubeFallToRigth),
                            new PlaySound(AppSounds.soundFallsBoxLoud),
                            new PlayAnimation(Names.CUBES, true),
                            new SetState(Names.BOY, States.HIDE)
                        }
                    },
                    new EntityState(States.WARNING)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeStageClickable(false),
                            new ChangeRenderAlpha(Names.BIG_CUBE, 0, 0),
                            new ChangeRenderAlpha(Names.MIDDLE_CUBE, 0, 0),
                            new ChangeRenderAlpha(Names.SMALL_CUBE, 0, 0),
                            new ChangeRenderAlpha(Names.ORANGE_CUBE, 0, 0),
                            new ChangeRenderer(Names.CUBES, Level2Bundle.mcCubesFallToLeft),
                            new PlaySound(AppSounds.soundFallsBoxLoud),
                            new PlayAnimation(Names.CUBES, true),
                            new SetState(Names.BOY, States.HIDE)
                        }
                    }
                }
            };

            // The blue cube is the left foot of the pyramid: the pyramid falls onto the alien's bed.
            bigCube = new GameObject(Names.BIG_CUBE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // A tap on the blue cube goes to PUSH, which has no clickAction and sets
                        // CUBES to WARNING. That chain continues to the boy's HIDE and the alien's
                        // ResetLevel, so pushing the blue cube loses the level.
                        action = new ChangeRenderer(Names.BIG_CUBE, Level2Bundle.mcBlueCube),
                        clickAction = new SetState(Names.BIG_CUBE, States.PUSH)
                    },
                    new EntityState(States.PUSH)
                    {
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.BIG_CUBE, true)
                            {
                                resource = Level2Bundle.mcBlueCubeClick
                            },
                            new SetState(Names.CUBES, States.WARNING)
                        }
                    }
                }
            };

            middleCube = new GameObject(Names.MIDDLE_CUBE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The violet cube can be pushed once. PUSH plays the move sound and
                        // animation and parks the cube in DISABLED, which takes no tap. That
                        // DISABLED state is the flag the grey cube reads.
                        action = new ChangeRenderer(Names.MIDDLE_CUBE, Level2Bundle.mcVioletCube),
                        clickAction = new SetState(Names.MIDDLE_CUBE, States.PUSH)
                    },
                    new EntityState(States.PUSH)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundItemReactionMove),
                            new PlayAnimation(Names.MIDDLE_CUBE, true)
                            {
                                resource = Level2Bundle.mcVioletCubeClick
                            },
                            new SetState(Names.MIDDLE_CUBE, States.DISABLED)
                        }
                    },
                    new EntityState(States.DISABLED)
                }
            };

            smallCube = new GameObject(Names.SMALL_CUBE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // Like the violet cube, the grey cube takes only one tap, because INIT is
                        // its only state with a clickAction.
                        action = new ChangeRenderer(Names.SMALL_CUBE, Level2Bundle.mcGreyCube),
                        clickAction = new SetState(Names.SMALL_CUBE, States.PUSH)
                    },
                    new EntityState(States.PUSH)
                    {
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.SMALL_CUBE, true)
                            {
                                // PUSH parks the grey cube in DISABLED before reading the violet
                                // cube. For example, if the violet cube was tapped first and its
                                // PUSH list reached DISABLED, CUBES gets FALL. If the grey cube is
                                // tapped first, the violet cube is still in INIT and CUBES gets
                                // FAIL. A violet cube still in PUSH also fails the check.
                                resource = Level2Bundle.mcGreyCubecClick
                            },
                            new SetState(Names.SMALL_CUBE, States.DISABLED),
                            new CheckObjectState(Names.MIDDLE_CUBE, States.DISABLED)
                            {
                                trueAction = new SetState(Names.CUBES, States.FALL),
                                falseAction = new SetState(Names.CUBES, States.FAIL)
                            }
                        }
                    },
                    new EntityState(States.DISABLED)
                }
            };

            orangeCube = new GameObject(Names.ORANGE_CUBE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The tap is routed by two checks. With a star available and the star
                        // still in INIT, the cube goes to SHOW_STAR; in every other case it goes
                        // to PUSH. SHOW_STAR sets the star to PLAY and so takes it out of INIT.
                        // After that the bonus animation cannot run again, and later taps get the
                        // plain PUSH animation.
                        action = new ChangeRenderer(Names.ORANGE_CUBE, Level2Bundle.mcOrangeCube),
                        clickAction = new IsStarAvailable()
                        {
                            trueAction = new CheckObjectState(Names.STAR, States.INIT)
                            {
                                trueAction = new SetState(Names.ORANGE_CUBE, States.SHOW_STAR),
                                falseAction = new SetState(Names.ORANGE_CUBE, States.PUSH)
                            },
                            falseAction = new SetState(Names.ORANGE_CUBE, States.PUSH)
                        }
                    },
                    new EntityState(States.PUSH)
                    {
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.ORANGE_CUBE, true)
                            {
                                resource = Level2Bundle.mcOrangeCubeClick
                            },
                            new SetState(Names.ORANGE_CUBE, States.INIT)
                        }
                    },
                    new EntityState(States.SHOW_STAR)
                    {
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.ORANGE_CUBE, true)
                            {
                                // The star is set to PLAY after the bonus animation in this list,
                                // and the cube then returns to INIT.
                                resource = Level2Bundle.mcOrangeCubeClickBonusStar2
                            },
                            new SetState(Names.STAR, States.PLAY),
                            new SetState(Names.ORANGE_CUBE, States.INIT)
                        }
                    }
                }
            };

            star = new GameObject(Names.STAR)
            {
                alwaysReactOnTouch = true,
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The star is hidden in INIT by setting its alpha to 0, and only the
                        // orange cube's SHOW_STAR sets it to PLAY. PLAY calls ChangeRenderAlpha
                        // with its default arguments and completes into SHOW. SHOW is the only
                        // tappable state, and its tap leads to FLY and CommitStar.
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

            // Up on the pyramid the ball is out of the boy's reach.
            ball = new GameObject(Names.BALL)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // Each tap goes to JUMP and returns to INIT when the bounce completes, so
                        // a failed try can be repeated.
                        action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBallJumpLevel2),
                        clickAction = new SetState(Names.BALL, States.JUMP)
                    },
                    new EntityState(States.JUMP)
                    {
                        actions = new ActionBase[]
                        {
                            new CheckObjectState(Names.CUBES, States.DISABLED)
                            {
                                // Only CUBES in DISABLED, the end of FALL, sends the boy to
                                // TAKE_BALL. Before the grey cube is knocked, CUBES is in INIT, so
                                // the boy plays PATH_DISABLED and returns to SHOW. FAIL and
                                // WARNING never reach DISABLED; they reset the level instead.
                                trueAction = new SetState(Names.BOY, States.TAKE_BALL),
                                falseAction = new SetState(Names.BOY, States.PATH_DISABLED)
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

/*
 * Builds one level as a set of state tables. The wardrobe reveals the boy, three cubes are stacked
 * by clicks, a caged bird and a window decide whether a dog runs to the cubes, and a ball click
 * either sends the boy to fetch the ball or raises an alarm. Each EntityState carries entry
 * actions and an optional click action, and objects change each other only by setting or checking
 * states through Names keys. Winning needs this order: open the window, stack the cubes big, then
 * middle, then small, free the bird so the dog runs and jumps the stack, then click the ball. The
 * alarm branches all reach the boy's HIDE state, which sets the alien to WARNING and ends in
 * ResetLevel: a click on the dog or the alien, the bird freed with the window shut, a ball click
 * before the dog moves, or a wrong stack. The alien's WAKE_UP ends in LevelWinCommand, and the
 * star is a side reward granted through IsStarAvailable.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Level 16 is built entirely from state tables. Each GameObject lists its EntityStates, and a
    /// state's actions run in order when it is entered, while its clickAction runs on a tap.
    /// Objects reach each other only through SetState and CheckObjectState by Names key, so a
    /// renamed key must be changed in every table that uses it.
    /// </summary>
    class Level16: LevelBase
    {
        /// <summary>
        /// Each field holds one GameObject built in the constructor. No state table reads these
        /// fields. Actions reach objects only by Names key, so a field's name need not match its
        /// key, as with windows and Names.WINDOW or windowsBack and Names.WINDOW_BACK.
        /// </summary>
        public GameObject wardrobe;
        public readonly GameObject windowsBack;
        /// <summary>
        /// The ball's JUMP check reads the boy's state and skips PATH_DISABLED once he is in HIDE.
        /// The wardrobe, the ball, the alien, the dog and the boy's own states all set it.
        /// </summary>
        public readonly GameObject boy;
        /// <summary>
        /// bigCube, middleCube and smallCube share one placement scheme: INIT, four POSITION
        /// states, RESET and an empty DISABLED. No object other than the three cubes and the dog
        /// refers to their keys.
        /// </summary>
        public readonly GameObject bigCube;
        public readonly GameObject middleCube;
        public readonly GameObject smallCube;
        /// <summary>
        /// Only the window's DISABLED state sets Names.STAR to PLAY. The star's INIT has no actions
        /// and no click, so the star does nothing until then.
        /// </summary>
        public GameObject star;
        /// <summary>
        /// The bird is the only object that sets the dog to RUN, through GO_AWAY. It is one of
        /// three objects that set the dog to WARNING, through FLY_INSIDE, the others being the
        /// dog's own click and the ball's JUMP.
        /// </summary>
        public readonly GameObject bird;
        public GameObject bed;
        /// <summary>
        /// The boy's TAKE_BALL is the only state that sets the alien to WAKE_UP, and the boy's HIDE
        /// is the only state that sets it to WARNING. The alien's own INIT click leads to WARNING
        /// through HIDE.
        /// </summary>
        public GameObject alien;
        /// <summary>
        /// Only the boy's TAKE_BALL sets the ball to HIDE. Neither HIDE nor JUMP has a clickAction,
        /// so the ball responds to clicks only in INIT.
        /// </summary>
        public readonly GameObject ball;
        /// <summary>
        /// The ball's JUMP check reads the dog's state. DISABLED leads to the win path and INIT to
        /// the alarm. Any other dog state sends the boy to PATH_DISABLED unless he is already in
        /// HIDE.
        /// </summary>
        public GameObject dog;
        public readonly GameObject shtaket;
        /// <summary>
        /// Other tables use Names.WINDOW in three ways. The bird checks it for OPEN, the dog's
        /// DISABLED sets it to SHOW_STAR, and the star's PLAY, the bird's GO_AWAY and the dog's RUN
        /// and DISABLED call RendererBringOnTop on it after raising their own object.
        /// </summary>
        public readonly GameObject windows;

        /// <summary>
        /// All objects are created here in one pass. They refer to each other only by Names keys,
        /// never by these fields, so the order of play is carried entirely by which states set or
        /// check which others.
        /// </summary>
        public Level16()
        {
            // The wardrobe plays its opening animation once, then reveals the boy and turns on
            // stage clicks. Input stays off until this sequence has finished.
            wardrobe = new GameObject(Names.WARDROBE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The wardrobe moves to DISABLED, which only reapplies the same renderer
                        // and has no click, before the boy is set to SHOW. Both steps follow the
                        // wardrobe's PlayAnimation in this list. ChangeStageClickable(true) here
                        // is the only call in this class that turns stage clicks on. The boy's
                        // HIDE and TAKE_BALL and the bird's FLY_INSIDE turn them off, and no state
                        // here turns them back on.
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.WARDROBE, CommonItemsBundle.mcBoyWardrobe, false),
                            new PlayAnimation(Names.WARDROBE, true),
                            new SetState(Names.WARDROBE, States.DISABLED),
                            new SetState(Names.BOY, States.SHOW),
                            new ChangeStageClickable(true)
                        }
                    },
                    new EntityState(States.DISABLED, new ChangeRenderer(Names.WARDROBE, CommonItemsBundle.mcBoyWardrobe, false))
                }
            };

            // A backdrop with a single INIT state and no click. No other table sets or checks
            // Names.WINDOW_BACK.
            windowsBack = new GameObject(Names.WINDOW_BACK) { states = new[] { new EntityState(States.INIT, new ChangeRenderer(Names.WINDOW_BACK, Pack1Bundle.mcDarkWindow, false)) } };
            // The boy starts invisible at alpha 0. He becomes visible from the wardrobe sequence
            // or from PATH_DISABLED. SHOW and SHAKE_HEADS loop through SHOW_BUBBLE, so a click on
            // him only plays the bubble.
            boy = new GameObject(Names.BOY)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The boy starts on mcBoyMakeStop at alpha 0, the same resource
                        // PATH_DISABLED later plays, so he stays unseen until the wardrobe or the
                        // ball sets a visible state. SHOW_BUBBLE has no actions and is his resting
                        // state. Only the ball's JUMP sets PATH_DISABLED, and only when the dog is
                        // neither DISABLED nor INIT and the boy is not in HIDE, for instance while
                        // the dog is in RUN. HIDE and TAKE_BALL have no way back, and both end by
                        // setting the alien's state.
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.BOY,CommonItemsBundle.mcBoyMakeStop,false),
                            new ChangeRenderAlpha(Names.BOY, 0.0f, 0)
                        }
                    },
                    new EntityState(States.PATH_DISABLED)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeRenderAlpha(Names.BOY, 1.0f, 0),
                            new ChangeRenderer(Names.BOY,CommonItemsBundle.mcBoyMakeStop,false),
                            new PlayAnimation(Names.BOY, true),
                            new SetState(Names.BOY, States.SHOW)
                        }
                    },
                    new EntityState(States.SHOW) 
                    {
                        actions = new ActionBase[]
                        { 
                            new ChangeRenderAlpha(Names.BOY, 1.0f, 0),
                            new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyStandStill, true),
                            new SetState(Names.BOY, States.SHOW_BUBBLE)
                        }  
                    },
                    new EntityState(States.SHOW_BUBBLE) { clickAction = new SetState(Names.BOY,States.SHAKE_HEADS) },
                    new EntityState(States.SHAKE_HEADS)
                    {
                        actions = new ActionBase[] 
                        { 
                            new ChangeRenderer(Names.BOY,CommonItemsBundle.mcBoyShowBubble,false),
                            new PlayAnimation(Names.BOY, true),
                            new SetState(Names.BOY,States.SHOW)
                        }
                    },
                    new EntityState(States.HIDE)
                    {
                        actions = new ActionBase[] 
                        { 
                            new ChangeStageClickable(false),
                            new ChangeRenderer(Names.BOY,CommonItemsBundle.mcBoyDisappeared,false),
                            new PlayAnimation(Names.BOY,true),
                            new SetState(Names.ALIEN,States.WARNING)
                        }
                    },
                    new EntityState(States.TAKE_BALL)
                    {
                        actions = new ActionBase[] 
                        { 
                            new ChangeStageClickable(false),
                            new AddLocSoundEffect(Names.BOY, AppSounds.soundHeroGoes),
                            new RendererBringOnTop(Names.BOY),
                            new ChangeRenderer(Names.BOY,CommonItemsBundle.mcBoyMakeSteps,true),
                            new CharGoToTheBall(Names.BOY),
                            new RemoveLocSoundEffect(Names.BOY),
                            new ChangeRenderAlpha(Names.BOY, 1.0f, 200),
                            new SetState(Names.BALL,States.HIDE),
                            new ChangeRenderer(Names.BOY,CommonItemsBundle.mcBoyTakyBall,false),
                            new PlayAnimation(Names.BOY, true),
                            new ChangeRenderAlpha(Names.BOY, 0.0f, 0),
                            new SetState(Names.ALIEN,States.WAKE_UP)
                        }
                    }
                }
            };
            // Each cube's INIT click picks a target slot from which of the other two cubes are
            // still in INIT. Both still in INIT gives POSITION_1, the small one moved gives
            // POSITION_3, the middle one moved gives POSITION_2, and both moved gives POSITION_4.
            // A cube's position therefore records the order in which the cubes were placed. For
            // example, big first, then middle, then small gives big=POSITION_1, middle=POSITION_3
            // and small=POSITION_4.
            bigCube = new GameObject(Names.BIG_CUBE)
            {
                states = new[]
                {
                    new EntityState(States.INIT, new ChangeRenderer(Names.BIG_CUBE, Level16Bundle.mcBigCube, false))
                    {
                        // alternativeState is RESET here. A click that meets a cube in some other
                        // state, such as one still playing its RESET, may be sent back rather than
                        // placed, but that depends on CheckObjectState, whose code is not in this
                        // file.
                        clickAction = new CheckObjectState(Names.SMALL_CUBE,States.INIT)
                        {
                            alternativeState = States.RESET,
                            trueAction = new CheckObjectState(Names.MIDDLE_CUBE,States.INIT)
                            {
                                alternativeState = States.RESET,
                                trueAction = new SetState(Names.BIG_CUBE, States.POSITION_1),
                                falseAction = new SetState(Names.BIG_CUBE, States.POSITION_3)
                            },
                            falseAction = new CheckObjectState(Names.MIDDLE_CUBE,States.INIT)
                            {
                                alternativeState = States.RESET,
                                trueAction = new SetState(Names.BIG_CUBE, States.POSITION_2),
                                falseAction = new SetState(Names.BIG_CUBE, States.POSITION_4)
                            }
                        }
                    },
                    new EntityState(States.POSITION_1)
                    {
                        clickAction = new CheckObjectState(Names.SMALL_CUBE,States.INIT)
                        {
                            alternativeState = States.RESET,
                            trueAction = new CheckObjectState(Names.MIDDLE_CUBE,States.INIT)
                            {
                                alternativeState = States.RESET,
                                trueAction = new ChangeRenderer(Names.BIG_CUBE, Level16Bundle.mcBigCube1, false)
                                {
                                    onCompleteAction = new SetState(Names.BIG_CUBE,States.RESET)
                                },
                                falseAction = new PlayAnimation(Names.BIG_CUBE,true)
                                {
                                    lockInProcces = true,
                                    resource = Level16Bundle.mcBigCubeDefClick
                                }
                            },
                            falseAction = new PlayAnimation(Names.BIG_CUBE,true)
                            {
                                lockInProcces = true,
                                resource = Level16Bundle.mcBigCubeDefClick
                            }
                        },
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.BIG_CUBE,true)
                            {
                                // The first PlayAnimation plays the current renderer before the
                                // cube is raised, and RendererBringOnTop then draws the moving
                                // cube above the ones already placed. Swapping these steps would
                                // change how the cubes overlap.
                                lockInProcces = true
                            },
                            new RendererBringOnTop(Names.BIG_CUBE),
                            new ChangeRenderer(Names.BIG_CUBE, Level16Bundle.mcBigCube1, false),
                            new PlayAnimation(Names.BIG_CUBE,true)
                            {
                                lockInProcces = true
                            }
                        }
                    },
                    new EntityState(States.POSITION_2)
                    {
                        clickAction = new CheckObjectState(Names.MIDDLE_CUBE,States.INIT)
                        {
                            alternativeState = States.RESET,
                            trueAction = new ChangeRenderer(Names.BIG_CUBE, Level16Bundle.mcBigCube2, false)
                            {
                                onCompleteAction = new SetState(Names.BIG_CUBE,States.RESET)
                            },
                            falseAction = new PlayAnimation(Names.BIG_CUBE,true)
                            {
                                lockInProcces = true,
                                resource = Level16Bundle.mcBigCubeDefClick
                            }
                        },
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.BIG_CUBE,true)
                            {
                                // POSITION_2 is reached only when the small cube has moved and the
                                // middle cube has not. Its click therefore only looks at the
                                // middle cube, and takes the big cube back while the middle cube
                                // is still in INIT.
                                lockInProcces = true
                            },
                            new RendererBringOnTop(Names.BIG_CUBE),
                            new ChangeRenderer(Names.BIG_CUBE, Level16Bundle.mcBigCube2, false),
                            new PlayAnimation(Names.BIG_CUBE,true)
                            {
                                lockInProcces = true
                            }
                        }
                    },
                    new EntityState(States.POSITION_3)
                    {
                        clickAction = new CheckObjectState(Names.SMALL_CUBE,States.INIT)
                        {
                            alternativeState = States.RESET,
                            trueAction = new ChangeRenderer(Names.BIG_CUBE, Level16Bundle.mcBigCube3, false)
                            {
                                onCompleteAction = new SetState(Names.BIG_CUBE,States.RESET)
                            },
                            falseAction = new PlayAnimation(Names.BIG_CUBE,true)
                            {
                                lockInProcces = true,
                                resource = Level16Bundle.mcBigCubeDefClick
                            }
                        },
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.BIG_CUBE,true)
                            {
                                // POSITION_3 is reached only with the middle cube moved and the
                                // small cube not. A click takes the big cube back only while the
                                // small cube is still unplaced. Otherwise it just plays the
                                // refusal click animation.
                                lockInProcces = true
                            },
                            new RendererBringOnTop(Names.BIG_CUBE),
                            new ChangeRenderer(Names.BIG_CUBE, Level16Bundle.mcBigCube3, false),
                            new PlayAnimation(Names.BIG_CUBE,true)
                            {
                                lockInProcces = true
                            }
                        }
                    },
                    new EntityState(States.POSITION_4)
                    {
                        clickAction = new ChangeRenderer(Names.BIG_CUBE, Level16Bundle.mcBigCube4, false)
                        {
                            onCompleteAction = new SetState(Names.BIG_CUBE,States.RESET)
                        },
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.BIG_CUBE,true)
                            {
                                // POSITION_4 is the top slot, with no cube able to sit on it. Its
                                // click therefore always takes the cube back, and checks nothing.
                                lockInProcces = true
                            },
                            new RendererBringOnTop(Names.BIG_CUBE),
                            new ChangeRenderer(Names.BIG_CUBE, Level16Bundle.mcBigCube4, false),
                            new PlayAnimation(Names.BIG_CUBE,true)
                            {
                                lockInProcces = true
                            }
                        }
                    },
                    new EntityState(States.RESET)
                    {
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.BIG_CUBE,true)
                            {
                                // RESET plays the current placement animation and then swaps to
                                // the base resource. onCompleteState, not a later SetState,
                                // returns the cube to INIT, so the cube stays in RESET until that
                                // animation finishes.
                                lockInProcces = true
                            },
                            new PlayAnimation(Names.BIG_CUBE,true)
                            {
                                lockInProcces = true,
                                resource = Level16Bundle.mcBigCube,
                                onCompleteState = States.INIT
                            } 
                        }
                    },
                    new EntityState(States.DISABLED)
                }
            };

            // The middle cube takes its slot from the small and big cubes. Both in INIT gives
            // POSITION_1, only the big one moved gives POSITION_3, only the small one moved gives
            // POSITION_2, and both moved gives POSITION_4. The dog accepts only POSITION_3 here,
            // so the middle cube must be placed after the big cube and before the small one. For
            // example, placing the small cube and then the middle gives POSITION_2, which the
            // dog's RUN check turns into WARNING_2.
            middleCube = new GameObject(Names.MIDDLE_CUBE)
            {
                states = new[]
                {
                    new EntityState(States.INIT, new ChangeRenderer(Names.MIDDLE_CUBE, Level16Bundle.mcMiddleCube, false))
                    {
                        // Unlike the other branches, this inner check sets no alternativeState, so
                        // it has no RESET fallback. The middle cube can end up in POSITION_2 or
                        // POSITION_4 even while the big cube is mid-animation.
                        clickAction = new CheckObjectState(Names.SMALL_CUBE,States.INIT)
                        {
                            alternativeState = States.RESET,
                            trueAction = new CheckObjectState(Names.BIG_CUBE,States.INIT)
                            {
                                alternativeState = States.RESET,
                                trueAction = new SetState(Names.MIDDLE_CUBE, States.POSITION_1),
                                falseAction = new SetState(Names.MIDDLE_CUBE, States.POSITION_3)
                            },
                            falseAction = new CheckObjectState(Names.BIG_CUBE,States.INIT)
                            {
                                trueAction = new SetState(Names.MIDDLE_CUBE, States.POSITION_2),
                                falseAction = new SetState(Names.MIDDLE_CUBE, States.POSITION_4)
                            }
                        }
                    },
                    new EntityState(States.POSITION_1)
                    {
                        clickAction = new CheckObjectState(Names.SMALL_CUBE,States.INIT)
                        {
                            trueAction = new CheckObjectState(Names.BIG_CUBE,States.INIT)
                            {
                                alternativeState = States.RESET,
                                trueAction = new ChangeRenderer(Names.MIDDLE_CUBE, Level16Bundle.mcMiddleCube1, false)
                                {
                                    onCompleteAction = new SetState(Names.MIDDLE_CUBE,States.RESET)
                                },
                                falseAction = new PlayAnimation(Names.MIDDLE_CUBE,true)
                                {
                                    lockInProcces = true,
                                    resource = Level16Bundle.mcMiddleCubeDefClick
                                }
                            },
                            falseAction = new PlayAnimation(Names.MIDDLE_CUBE,true)
                            {
                                lockInProcces = true,
                                resource = Level16Bundle.mcMiddleCubeDefClick
                            }
                        },
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.MIDDLE_CUBE,true)
                            {
                                // POSITION_1 means neither other cube had moved when this one was
                                // placed. Its click takes the cube back only while both are still
                                // in INIT. Here the outer check on the small cube sets no
                                // alternativeState, while the inner check on the big cube sets
                                // RESET. The take-back ChangeRenderer reinstalls mcMiddleCube1, so
                                // RESET's first PlayAnimation plays this slot's resource before
                                // the base one.
                                lockInProcces = true
                            },
                            new RendererBringOnTop(Names.MIDDLE_CUBE),
                            new ChangeRenderer(Names.MIDDLE_CUBE, Level16Bundle.mcMiddleCube1, false),
                            new PlayAnimation(Names.MIDDLE_CUBE,true)
                            {
                                lockInProcces = true
                            }
                        }
                    },
                    new EntityState(States.POSITION_2)
                    {
                        clickAction = new CheckObjectState(Names.BIG_CUBE,States.INIT)
                        {
                            alternativeState = States.RESET,
                            trueAction = new ChangeRenderer(Names.MIDDLE_CUBE, Level16Bundle.mcMiddleCube2, false)
                            {
                                onCompleteAction = new SetState(Names.MIDDLE_CUBE,States.RESET),
                                
                            },
                            falseAction = new PlayAnimation(Names.MIDDLE_CUBE,true)
                            {
                                lockInProcces = true,
                                resource = Level16Bundle.mcMiddleCubeDefClick
                            }
                        },
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.MIDDLE_CUBE,true)
                            {
                                // POSITION_2 is reached with the small cube moved and the big cube
                                // in INIT. The click checks only the big cube, the one cube that
                                // could have been placed after this one. While the big cube is in
                                // INIT the cube is taken back. Once the big cube has moved, the
                                // click plays mcMiddleCubeDefClick and the cube stays in
                                // POSITION_2.
                                lockInProcces = true
                            },
                            new RendererBringOnTop(Names.MIDDLE_CUBE),
                            new ChangeRenderer(Names.MIDDLE_CUBE, Level16Bundle.mcMiddleCube2, false),
                            new PlayAnimation(Names.MIDDLE_CUBE,true)
                            {
                                lockInProcces = true
                            }
                        }
                    },
                    new EntityState(States.POSITION_3)
                    {
                        clickAction = new CheckObjectState(Names.SMALL_CUBE,States.INIT)
                        {
                            alternativeState = States.RESET,
                            trueAction = new ChangeRenderer(Names.MIDDLE_CUBE, Level16Bundle.mcMiddleCube3, false)
                            {
                                onCompleteAction = new SetState(Names.MIDDLE_CUBE,States.RESET)
                            },
                            falseAction = new PlayAnimation(Names.MIDDLE_CUBE,true)
                            {
                                lockInProcces = true,
                                resource = Level16Bundle.mcMiddleCubeDefClick
                            }
                        },
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.MIDDLE_CUBE,true)
                            {
                                // POSITION_3 is the one slot the dog accepts for the middle cube,
                                // reached with the big cube moved and the small cube in INIT. Its
                                // click takes the cube back while the small cube is still in INIT,
                                // so the stack can be undone from the top until the small cube is
                                // placed. After that the click only plays the refusal animation.
                                lockInProcces = true
                            },
                            new RendererBringOnTop(Names.MIDDLE_CUBE),
                            new ChangeRenderer(Names.MIDDLE_CUBE, Level16Bundle.mcMiddleCube3, false),
                            new PlayAnimation(Names.MIDDLE_CUBE,true)
                            {
                                lockInProcces = true
                            }
                        }
                    },
                    new EntityState(States.POSITION_4)
                    {
                        clickAction = new ChangeRenderer(Names.MIDDLE_CUBE, Level16Bundle.mcMiddleCube4, false)
                        {
                            onCompleteAction = new SetState(Names.MIDDLE_CUBE,States.RESET)
                        },
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.MIDDLE_CUBE,true)
                            {
                                // POSITION_4 is reached with both other cubes moved, so no cube
                                // can be placed after it, and its click takes the cube back
                                // without any check. The dog never accepts the middle cube in this
                                // slot, since its RUN check wants POSITION_3.
                                lockInProcces = true
                            },
                            new RendererBringOnTop(Names.MIDDLE_CUBE),
                            new ChangeRenderer(Names.MIDDLE_CUBE, Level16Bundle.mcMiddleCube4, false),
                            new PlayAnimation(Names.MIDDLE_CUBE,true)
                            {
                                lockInProcces = true
                            }
                        }
                    },
                    new EntityState(States.RESET)
                    {
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.MIDDLE_CUBE,true)
                            {
                                // The middle cube's RESET returns to INIT through an explicit
                                // SetState after the second animation, instead of through
                                // onCompleteState as the other two cubes do. INIT also reapplies
                                // the base renderer on entry.
                                lockInProcces = true
                            },
                            new ChangeRenderer(Names.MIDDLE_CUBE, Level16Bundle.mcMiddleCube, false),
                            new PlayAnimation(Names.MIDDLE_CUBE,true)
                            {
                                lockInProcces = true
                            },
                            new SetState(Names.MIDDLE_CUBE,States.INIT)
                        }
                    },
                    new EntityState(States.DISABLED)
                }
            };

            // The small cube uses the same slot rules as the big cube. The dog needs the small
            // cube in POSITION_4, so it has to be placed last.
            smallCube = new GameObject(Names.SMALL_CUBE)
            {
                states = new[]
                {
                    new EntityState(States.INIT, new ChangeRenderer(Names.SMALL_CUBE, Level16Bundle.mcSmallCube, false))
                    {
                        // The small cube checks the middle cube first and the big cube second.
                        // Both in INIT gives POSITION_1, only the big one moved gives POSITION_3,
                        // only the middle one moved gives POSITION_2, and both moved gives
                        // POSITION_4. Tracing the winning order: the big cube clicked first lands
                        // in POSITION_1, then the middle cube in POSITION_3, and the small cube,
                        // seeing both moved, lands in POSITION_4. That is the exact triple the
                        // dog's RUN check needs.
                        clickAction = new CheckObjectState(Names.MIDDLE_CUBE,States.INIT)
                        {
                            alternativeState = States.RESET,
                            trueAction = new CheckObjectState(Names.BIG_CUBE,States.INIT)
                            {
                                alternativeState = States.RESET,
                                trueAction = new SetState(Names.SMALL_CUBE, States.POSITION_1),
                                falseAction = new SetState(Names.SMALL_CUBE, States.POSITION_3)
                            },
                            falseAction = new CheckObjectState(Names.BIG_CUBE,States.INIT)
                            {
                                alternativeState = States.RESET,
                                trueAction = new SetState(Names.SMALL_CUBE, States.POSITION_2),
                                falseAction = new SetState(Names.SMALL_CUBE, States.POSITION_4)
                            }
                        }
                    },
                    new EntityState(States.POSITION_1)
                    {
                        clickAction = new CheckObjectState(Names.MIDDLE_CUBE,States.INIT)
                        {
                            alternativeState = States.RESET,
                            trueAction = new CheckObjectState(Names.BIG_CUBE,States.INIT)
                            {
                                alternativeState = States.RESET,
                                trueAction = new ChangeRenderer(Names.SMALL_CUBE, Level16Bundle.mcSmallCube1, false)
                                {
                                    onCompleteAction = new SetState(Names.SMALL_CUBE,States.RESET)
                                },
                                falseAction = new PlayAnimation(Names.SMALL_CUBE,true)
                                {  resource = Level16Bundle.mcSmallCubeDefClick, lockInProcces = true
                                }
                            },
                            falseAction = new PlayAnimation(Names.SMALL_CUBE,true)
                            { resource = Level16Bundle.mcSmallCubeDefClick, lockInProcces = true
                              }
                        },
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.SMALL_CUBE,true)
                            {
                                // Reached when the small cube is placed first. The dog rejects any
                                // stack with the small cube here. The click takes it back only
                                // while the middle and big cubes are both in INIT, and otherwise
                                // plays mcSmallCubeDefClick.
                                lockInProcces = true
                            },
                            new RendererBringOnTop(Names.SMALL_CUBE),
                            new ChangeRenderer(Names.SMALL_CUBE, Level16Bundle.mcSmallCube1, false),
                            new PlayAnimation(Names.SMALL_CUBE,true)
                            {
                                lockInProcces = true
                            }
                        }
                    },
                    new EntityState(States.POSITION_2)
                    {
                        clickAction = new CheckObjectState(Names.BIG_CUBE,States.INIT)
                        {
                            alternativeState = States.RESET,
                            trueAction = new ChangeRenderer(Names.SMALL_CUBE, Level16Bundle.mcSmallCube2, false)
                            {
                                onCompleteAction = new SetState(Names.SMALL_CUBE,States.RESET)
                            },
                            falseAction = new PlayAnimation(Names.SMALL_CUBE,true)
                            {  resource = Level16Bundle.mcSmallCubeDefClick, lockInProcces = true
                            }
                        },
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.SMALL_CUBE,true)
                            {
                                // Reached with the middle cube moved and the big cube in INIT.
                                // Only the big cube can be placed after this one, so the click
                                // checks the big cube alone before taking the cube back.
                                lockInProcces = true
                            },
                            new RendererBringOnTop(Names.SMALL_CUBE),
                            new ChangeRenderer(Names.SMALL_CUBE, Level16Bundle.mcSmallCube2, false),
                            new PlayAnimation(Names.SMALL_CUBE,true)
                            {
                                lockInProcces = true
                            }
                        }
                    },
                    new EntityState(States.POSITION_3)
                    {
                        clickAction = new CheckObjectState(Names.MIDDLE_CUBE,States.INIT)
                        {
                            alternativeState = States.RESET,
                            trueAction = new ChangeRenderer(Names.SMALL_CUBE, Level16Bundle.mcSmallCube3, false)
                            {
                                onCompleteAction = new SetState(Names.SMALL_CUBE,States.RESET)
                            },
                            falseAction = new PlayAnimation(Names.SMALL_CUBE,true)
                            {  resource = Level16Bundle.mcSmallCubeDefClick, lockInProcces = true
                            }
                        },
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.SMALL_CUBE,true)
                            {
                                // Reached with the big cube moved and the middle cube in INIT. The
                                // click checks the middle cube alone, since it is the only cube
                                // that could still be placed after this one.
                                lockInProcces = true
                            },
                            new RendererBringOnTop(Names.SMALL_CUBE),
                            new ChangeRenderer(Names.SMALL_CUBE, Level16Bundle.mcSmallCube3, false),
                            new PlayAnimation(Names.SMALL_CUBE,true)
                            {
                                lockInProcces = true
                            }
                        }
                    },
                    new EntityState(States.POSITION_4)
                    {
                        clickAction = new ChangeRenderer(Names.SMALL_CUBE, Level16Bundle.mcSmallCube4, false)
                        {
                            onCompleteAction = new SetState(Names.SMALL_CUBE,States.RESET)
                        },
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.SMALL_CUBE,true)
                            {
                                // This is the slot the dog requires, and it can only be the last
                                // of the three placements. A click here takes the cube back with
                                // no check. That breaks the arrangement, so if the bird is freed
                                // afterwards the dog's RUN check sends it to WARNING_2.
                                lockInProcces = true
                            },
                            new RendererBringOnTop(Names.SMALL_CUBE),
                            new ChangeRenderer(Names.SMALL_CUBE, Level16Bundle.mcSmallCube4, false),
                            new PlayAnimation(Names.SMALL_CUBE,true)
                            {
                                lockInProcces = true
                            }
                        }
                    },
                    new EntityState(States.RESET)
                    {
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.SMALL_CUBE,true)
                            {
                                // Until the second animation completes, the cube stays in RESET,
                                // which has no clickAction. During that time the other cubes'
                                // CheckObjectState calls see it as not in INIT.
                                lockInProcces = true
                            },
                            new PlayAnimation(Names.SMALL_CUBE,true)
                            {  resource = Level16Bundle.mcSmallCube, lockInProcces = true, onCompleteState = States.INIT
                                
                            }
                           
                        }
                    },
                    new EntityState(States.DISABLED)
                }
            };
            // alwaysReactOnTouch keeps the star tappable even while the stage is made unclickable.
            // The star is started only from the window's DISABLED state, which is reached only
            // after the dog has cleared the cubes and IsStarAvailable has passed.
            star = new GameObject(Names.STAR)
            {
                alwaysReactOnTouch = true,
                states = new[]
                {
                     new EntityState(States.INIT),
                     new EntityState(States.PLAY) 
                     {
                         actions = new ActionBase[]
                         { 
                             new ChangeRenderer(Names.STAR,Level16Bundle.mcDogGiveStar,false), 
                             new RendererBringOnTop(Names.WINDOW),
                             new PlayAnimation(Names.STAR,true),
                             new SetState(Names.STAR,States.SHOW)
                         }
                     },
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
                            new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarClick, false),
                            new PlayAnimation(Names.STAR,true), 
                            new ChangeRenderer(Names.STAR,InterfaceBundle.mcCandyStarStatic,false), 
                            new MoveStarToPoint(Names.STAR)
                        }
                     }
                }
            };

            // Freeing the bird only sends the dog off when the window was opened first. With the
            // window closed, the bird flies around the room, the stage locks, and the dog is
            // alerted.
            bird = new GameObject(Names.BIRD)
            {
                states = new[]
                {
                    new EntityState(States.INIT, new ChangeRenderer(Names.BIRD, Level16Bundle.mcBirdInTheCell, true))
                    {
                        // The bird reacts to only one click. Once it leaves INIT, no state in its
                        // table has a clickAction.
                        clickAction = new SetState(Names.BIRD,States.PLAY)
                    },
                    new EntityState(States.PLAY) 
                    { 
                        actions = new ActionBase[] 
                        { 
                            new PlaySound(AppSounds.soundCell),
                            new PlayAnimation(Names.BIRD,true)
                            {
                                resource = Level16Bundle.mcBirdInTheCellClick
                            },
                            new PlayAnimation(Names.BIRD,true)
                            {
                                resource = Level16Bundle.mcBirdFlyAway
                            },
                            new CheckObjectState(Names.WINDOW,States.OPEN)
                            { 
                                trueAction = new SetState(Names.BIRD,States.GO_AWAY), 
                                falseAction = new SetState(Names.BIRD,States.FLY_INSIDE) 
                            } 
                        } 
                    },
                    new EntityState(States.FLY_INSIDE)
                    { 
                        actions = new ActionBase[] 
                        { 
                            new ChangeStageClickable(false),
                            new RendererBringOnTop(Names.BIRD),
                            new SetState(Names.DOG,States.WARNING),
                            new PlayAnimation(Names.BIRD,true)
                            {
                                resource = Level16Bundle.mcBirdEscapeFromCell2
                            }
                        }
                    },
                    new EntityState(States.GO_AWAY)
                    { 
                        actions = new ActionBase[]
                        {
                            new RendererBringOnTop(Names.BIRD),
                            new RendererBringOnTop(Names.WINDOW),
                            new PlayAnimation(Names.BIRD,true)
                            {
                                resource = Level16Bundle.mcBirdEscapeFromCell
                            },
                            new SetState(Names.DOG,States.RUN)
                        }
                    }
                }
            };
            // The bed is a backdrop with one INIT state and no click. The alien's two exit states
            // below both start with ShowFinalMask. They differ in the renderer and in the final
            // command, LevelWinCommand in WAKE_UP and ResetLevel in WARNING.
            bed = new GameObject(Names.BED) { states = new[] { new EntityState(States.INIT, new ChangeRenderer(Names.BED, CommonItemsBundle.mcAlienBed, false)) } };
            // Clicking the sleeping creature hides the boy, which moves the creature to WARNING
            // and resets the level. WAKE_UP, which ends with LevelWinCommand, is entered only from
            // the boy's TAKE_BALL state, so it means the player has won.
            alien = new GameObject(Names.ALIEN)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The sleeping sound is a per-location effect added here. Both exit states
                        // remove it before they play their own animation.
                        clickAction = new SetState(Names.BOY, States.HIDE),
                        actions = new ActionBase[]
                        {
                            new AddLocSoundEffect(Names.ALIEN,AppSounds.soundSleeping),
                            new ChangeRenderer(Names.ALIEN,CommonItemsBundle.mcAlienSleeping,true)
                        }
                    },
                    new EntityState(States.WAKE_UP)
                    {
                        actions = new ActionBase[]
                        {
                            new ShowFinalMask(), 
                            new RemoveLocSoundEffect(Names.ALIEN),
                            new ChangeRenderer(Names.ALIEN,CommonItemsBundle.mcAlienWarning,false), 
                            new PlayAnimation(Names.ALIEN,true),
                            new LevelWinCommand()
                        }
                    },
                    new EntityState(States.WARNING)
                    {
                        actions = new ActionBase[]
                        {
                            new ShowFinalMask(),
                            new RemoveLocSoundEffect(Names.ALIEN),
                            new ChangeRenderer(Names.ALIEN,CommonItemsBundle.mcAlienCrying,false), 
                            new PlayAnimation(Names.ALIEN,true), 
                            new ResetLevel()
                        }
                    }
                }
            };
            // A click on the ball plays its jump and returns it to INIT when the jump completes.
            // The outcome check runs first, so the boy's path or the dog's alarm starts alongside
            // the bounce.
            ball = new GameObject(Names.BALL)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // INIT sets the jump resource through its single action, so JUMP's
                        // PlayAnimation, which names no resource, plays mcBallJumpLevel2 and then
                        // returns the ball to INIT. Worked cases for the check in JUMP: dog
                        // DISABLED sends the boy to TAKE_BALL, dog INIT sends the dog to WARNING,
                        // and dog in RUN with the boy not hidden sets the boy to PATH_DISABLED.
                        // Once the boy is in HIDE, the innermost check has no trueAction and does
                        // nothing.
                        clickAction = new SetState(Names.BALL,States.JUMP),
                        action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBallJumpLevel2, false)
                    },
                    new EntityState(States.JUMP)
                    {
                        actions = new ActionBase[]
                        {
                            new CheckObjectState(Names.DOG,States.DISABLED)
                            { 
                                // Reaching the ball only sends the boy to take it once the dog is
                                // DISABLED, which is set only after the dog's jump over the
                                // stacked cubes. A ball click while the dog is still in INIT sends
                                // the dog to WARNING, which hides the boy and restarts the level.
                                trueAction = new SetState(Names.BOY,States.TAKE_BALL), 
                                falseAction = new CheckObjectState(Names.DOG,States.INIT)
                                { 
                                    trueAction = new SetState(Names.DOG,States.WARNING), 
                                    falseAction = new CheckObjectState(Names.BOY,States.HIDE)
                                    { 
                                        falseAction = new SetState(Names.BOY,States.PATH_DISABLED) 
                                    } 
                                } 
                            },
                            new PlayAnimation(Names.BALL,true)
                            {
                                onCompleteState = States.INIT
                            }
                        }
                    },
                    new EntityState(States.HIDE, new ChangeRenderAlpha(Names.BALL, 0.0f, 0))
                }
            };
            // The dog blocks the path to the ball. Clicking it alerts it at once. Once the bird is
            // freed through an open window the dog runs to the cubes, and it only gets past them
            // if they stand in the single accepted arrangement. Any other arrangement, or a click
            // on the dog, leads to the boy hiding and the creature crying.
            dog = new GameObject(Names.DOG)
            {
                states = new[]
                {
                    new EntityState(States.INIT, new ChangeRenderer(Names.DOG,Pack1Bundle.mcDogStatic,true))
                    { 
                        // WARNING dispatches dogWarningEvent, sets the boy to HIDE, which leads to
                        // the alien's WARNING and ResetLevel, and plays the noise animation. Only
                        // the bird's GO_AWAY sets RUN. From RUN the dog reaches DISABLED only with
                        // the big cube in POSITION_1, the middle in POSITION_3 and the small in
                        // POSITION_4, and each of the three nested checks sends any other value to
                        // WARNING_2. DISABLED moves all three cubes into their empty DISABLED
                        // states, which have no clickAction, before the jump animation.
                        clickAction = new SetState(Names.DOG,States.WARNING) 
                    },
                    new EntityState(States.WARNING) 
                    { 
                        actions = new ActionBase[] 
                        { 
                            new CustomAction(GameLocation.dogWarningEvent.dispatch), 
                            new SetState(Names.BOY,States.HIDE), 
                            new PlayAnimation(Names.DOG,true){ resource = Pack1Bundle.mcDogMakeNoise } 
                        } 
                    },
                    new EntityState(States.RUN) 
                    { 
                        actions = new ActionBase[] 
                        { 
                            new RendererBringOnTop(Names.DOG), 
                            new RendererBringOnTop(Names.WINDOW), 
                            new PlayAnimation(Names.DOG,true){resource = Level16Bundle.mcDogMoveToCubes}, 
                            new CheckObjectState(Names.BIG_CUBE,States.POSITION_1)
                            { 
                                trueAction = new CheckObjectState(Names.MIDDLE_CUBE,States.POSITION_3)
                                { 
                                    trueAction = new CheckObjectState(Names.SMALL_CUBE,States.POSITION_4)
                                    { 
                                        trueAction = new SetState(Names.DOG,States.DISABLED), 
                                        falseAction = new SetState(Names.DOG,States.WARNING_2) 
                                    }, 
                                    falseAction = new SetState(Names.DOG,States.WARNING_2) 
                                }, 
                                falseAction = new SetState(Names.DOG,States.WARNING_2) 
                            } 
                        } 
                    },
                    new EntityState(States.WARNING_2) 
                    { 
                        actions = new ActionBase[] 
                        { 
                            new SetState(Names.BOY,States.HIDE),
                            new PlayAnimation(Names.DOG,true){resource = Level16Bundle.mcDogMakeNoiseToCubes} 
                        } 
                    },
                    new EntityState(States.DISABLED) 
                    {
                        actions = new ActionBase[] 
                        { 
                            new RendererBringOnTop(Names.DOG), 
                            new RendererBringOnTop(Names.BIRD), 
                            new RendererBringOnTop(Names.WINDOW),
                            new SetState(Names.BIG_CUBE,States.DISABLED),
                            new SetState(Names.MIDDLE_CUBE,States.DISABLED),
                            new SetState(Names.SMALL_CUBE,States.DISABLED),
                            new PlayAnimation(Names.DOG,true)
                            {resource = Level16Bundle.mcDogJumpCubes},
                            new SetState(Names.DOG,States.DISABLED),
                            new IsStarAvailable(){ trueAction = new SetState(Names.WINDOW,States.SHOW_STAR) }
                        }
                    }
                }
            };
            // Another single-state backdrop with no click. No other table refers to Names.SHTAKET.
            shtaket = new GameObject(Names.SHTAKET) { states = new[] { new EntityState(States.INIT, new ChangeRenderer(Names.SHTAKET, Pack1Bundle.mcShtaket, false)) } };
            // The window opens on its first click. SHOW_STAR is set only by the dog after it has
            // cleared the cubes, and a click in that state leads to DISABLED, which starts the
            // star.
            windows = new GameObject(Names.WINDOW)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The INIT click is the window's only way to OPEN, and OPEN has no
                        // clickAction, so the window stays open until the dog's DISABLED sets
                        // SHOW_STAR. The bird's PLAY reads OPEN only as its last step, after its
                        // two animations, and that read decides between GO_AWAY and FLY_INSIDE. A
                        // click in SHOW_STAR moves the window to DISABLED, whose entry action sets
                        // the star to PLAY. DISABLED itself has no clickAction.
                        clickAction = new SetState(Names.WINDOW,States.OPEN),
                        action = new ChangeRenderer(Names.WINDOW,Pack1Bundle.mcWindowsWithDraperiesClosedFore,false)
                    },
                    new EntityState(States.OPEN)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundOpenWindow),
                            new ChangeRenderer(Names.WINDOW,Level16Bundle.mcWindowsWithDraperiesOpenedFore,false)
                        }
                    },
                    new EntityState(States.SHOW_STAR)
                    {
                        clickAction = new SetState(Names.WINDOW,States.DISABLED)
                    },
                    new EntityState(States.DISABLED, new SetState(Names.STAR,States.PLAY))
                }
            };
        }
    }
}

/*
 * Builds one level as a set of GameObject fields, each a list of named states whose actions are
 * listed in order and which hand control to one another through SetState. The main chain starts at
 * the windmill. Its PLAY state sends the cloud to FLY, the cloud sets the flower to OPEN, and the
 * flower sends the stranger to GO_AWAY. The stranger reaches DISABLED only when that walk
 * animation completes. Tapping the ball checks that state: it sends the boy either to TAKE_BALL,
 * which ends in the alien's WAKE_UP and LevelWinCommand, or to PATH_DISABLED, which leaves him
 * standing. Every losing path runs through the boy's HIDE state and the alien's WARNING, which
 * calls ResetLevel.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Monsters and elephant: the windmill's wind brings the rain cloud, the rain makes the monster
    /// flower bloom, the stranger walks over to it and the boy takes the ball. The stranger or the
    /// sleeping alien reset the level; the open boiler in the rain uncovers the star.
    /// </summary>
    class Level34 : LevelBase
    {
        /// <summary>
        /// The boy's states are entered only through SetState calls from his own states, the ball,
        /// the stranger and the alien. In TAKE_BALL, clicks are turned off first and a step sound
        /// is added before CharGoToTheBall and removed right after it. The ball is set to HIDE
        /// before the take-ball animation, and the boy is set to alpha 0 before the alien's WAKE_UP
        /// wins the level. HIDE likewise turns clicks off before handing over to the alien's
        /// WARNING.
        /// </summary>
        public readonly GameObject boy = new GameObject(Names.BOY)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // INIT plays the appear animation, makes the stage clickable and brings the
                    // boy on top, then goes to SHOW. SHOW moves straight on to SHOW_BUBBLE, which
                    // is the state that actually waits for taps. A tap loops through SHAKE_HEADS
                    // back to SHOW and SHOW_BUBBLE again. PATH_DISABLED rejoins the same loop, so
                    // a refused path leaves the boy idle and tappable.
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyAppear),
                        new PlayAnimation(Names.BOY),
                        new ChangeStageClickable(true),
                        new RendererBringOnTop(Names.BOY),
                        new SetState(Names.BOY, States.SHOW)
                    }
                },

                new EntityState(States.PATH_DISABLED)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderAlpha(Names.BOY, 1, 0),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeStopOnTheIsland),
                        new PlayAnimation(Names.BOY),
                        new SetState(Names.BOY, States.SHOW)
                    }
                },

                new EntityState(States.SHOW)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderAlpha(Names.BOY, 1, 0),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyStandStillOnTheIsland, true),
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
                        new ChangeRenderAlpha(Names.BOY, 1, 0),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyShowBubbleOnTheIsland),
                        new PlayAnimation(Names.BOY),
                        new SetState(Names.BOY, States.SHOW)
                    }
                },

                new EntityState(States.HIDE)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeStageClickable(false),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyDisappeared),
                        new PlayAnimation(Names.BOY),
                        new SetState(Names.ALIEN, States.WARNING)
                    }
                },

                new EntityState(States.TAKE_BALL)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeStageClickable(false),
                        new AddLocSoundEffect(Names.BOY, AppSounds.soundHeroGoes, 1),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeStepsOnTheIsland, true),
                        new CharGoToTheBall(Names.BOY),
                        new RemoveLocSoundEffect(Names.BOY),
                        new SetState(Names.BALL, States.HIDE),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyTakeBeachBall),
                        new PlayAnimation(Names.BOY),
                        new ChangeRenderAlpha(Names.BOY, 0, 0),
                        new SetState(Names.ALIEN, States.WAKE_UP)
                    }
                }
            }
        };

        /// <summary>
        /// Scenery: INIT plays the tree animation and then parks the object in DISABLED, a state
        /// with no actions and no clickAction.
        /// </summary>
        public GameObject tree = new GameObject(Names.TREE)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.TREE, CommonItemsBundle.mcDarkTree),
                        new PlayAnimation(Names.TREE, true),
                        new SetState(Names.TREE, States.DISABLED)
                    }
                },

                new EntityState(States.DISABLED)
            }
        };

        /// <summary>
        /// Only an INIT state that sets the hammock renderer; the bed takes no part in the puzzle
        /// chain.
        /// </summary>
        public GameObject bed = new GameObject(Names.BED)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BED, CommonItemsBundle.mcAliensHammock))
            }
        };

        /// <summary>
        /// The windmill starts the whole chain: its PLAY state plays the wind sound and the moving
        /// animation before sending the cloud to FLY.
        /// </summary>
        public GameObject windmill = new GameObject(Names.WINDMILL)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.WINDMILL, Level34Bundle.mcGreenWindMetter))
                {
                    // Only INIT declares a clickAction, and PLAY declares none, so the cloud is
                    // sent to FLY from here just once.
                    clickAction = new SetState(Names.WINDMILL, States.PLAY)
                },

                new EntityState(States.PLAY)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundWind),
                        new PlayAnimation(Names.WINDMILL, true){ resource = Level34Bundle.mcGreenWindMetterMovWithTree },
                        new SetState(Names.CLOUD, States.FLY)
                    }
                }
            }
        };

        /// <summary>
        /// The wind brings the cloud over the flower; its rain makes the flower bloom and puts out
        /// an uncovered boiler.
        /// </summary>
        public GameObject cloud = new GameObject(Names.CLOUD)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.CLOUD, Level34Bundle.mcCloudClickFore)),

                new EntityState(States.FLY)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.CLOUD, true){ resource = Level34Bundle.mcCloudMovFore },
                        new AddLocSoundEffect(Names.CLOUD, AppSounds.soundRain),
                        new ChangeRenderer(Names.CLOUD, Level34Bundle.mcClaudWithRainFore, true),
                        new CheckObjectState(Names.BOILER, States.OPEN)
                        {
                            trueAction = new SetState(Names.BOILER, States.NO_FIRE)
                        },
                        new SetState(Names.FLOWER, States.OPEN)
                    }
                }
            }
        };

        /// <summary>
        /// The flower is reached only from the cloud's FLY state. Its OPEN state plays the bloom
        /// and then sends the stranger to GO_AWAY, which is what eventually frees the path to the
        /// ball.
        /// </summary>
        public GameObject flower = new GameObject(Names.FLOWER)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.FLOWER, Level34Bundle.mcMonsterFloverFore)),
                new EntityState(States.OPEN)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundFlower),
                        new PlayAnimation(Names.FLOWER, true){ resource = Level34Bundle.mcMonsterFloverBloomsFore },
                        new SetState(Names.STRANGER, States.GO_AWAY)
                    }
                }
            }
        };

        /// <summary>
        /// The stranger blocks the boy's path until it reaches DISABLED. GO_AWAY brings it on top
        /// but sets DISABLED only through onCompleteState. A ball tap while the stranger is still
        /// walking therefore finds it in GO_AWAY, and the boy gets PATH_DISABLED instead of
        /// TAKE_BALL.
        /// </summary>
        public GameObject stranger = new GameObject(Names.STRANGER)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.STRANGER, Level34Bundle.mcStrangerStayWithHurt, true))
                {
                    // A tap while the stranger still stands in INIT leads to WARNING. Its SetState
                    // on the boy's HIDE turns off clicks and ends in the alien's WARNING and
                    // ResetLevel. GO_AWAY and DISABLED have no clickAction, so tapping the
                    // stranger is harmless once it has started walking.
                    clickAction = new SetState(Names.STRANGER, States.WARNING)
                },

                new EntityState(States.WARNING)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundBigMonsterCries),
                        new ChangeRenderer(Names.STRANGER, Pack2Bundle.mcStrangerAlarm, true),
                        new SetState(Names.BOY, States.HIDE)
                    }
                },

                new EntityState(States.GO_AWAY)
                {
                    actions = new ActionBase[]
                    {
                        new RendererBringOnTop(Names.STRANGER),
                        new PlayAnimation(Names.STRANGER, true){ resource = Level34Bundle.mcStrangerGoingToTheFlower, onCompleteState = States.DISABLED }
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderer(Names.STRANGER, Level34Bundle.mcStrangerShowBack, true))
            }
        };

        /// <summary>
        /// The boiler's lid opens at a tap (OPEN). Rain into the open boiler puts its flame out and
        /// uncovers the star in the sand while it can still be won.
        /// </summary>
        public GameObject boiler = new GameObject(Names.BOILER)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BOILER, Level34Bundle.mcBoilerFlameFore, true))
                {
                    // The rain check is made from both sides, so the order of taps does not
                    // matter. If the cloud is already in FLY when the lid opens, this OPEN state's
                    // own CheckObjectState moves the boiler to NO_FIRE. If the lid opens first,
                    // the cloud's FLY state finds the boiler in OPEN and does the same. NO_FIRE
                    // reveals the star only when IsStarAvailable passes, and it ends in DISABLED
                    // either way.
                    clickAction = new SetState(Names.BOILER, States.OPEN)
                },

                new EntityState(States.OPEN)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundMetalCover),
                        new PlayAnimation(Names.BOILER, true){ resource = Level34Bundle.mcBoilerLidOpensFore },
                        new ChangeRenderer(Names.BOILER, Level34Bundle.mcBoilerFlameWithoutCoverFore, true),
                        new CheckObjectState(Names.CLOUD, States.FLY)
                        {
                            trueAction = new SetState(Names.BOILER, States.NO_FIRE)
                        }
                    }
                },

                new EntityState(States.NO_FIRE)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.BOILER, true){ resource = Level34Bundle.mcBoilerFlameOffFore },
                        new ChangeRenderer(Names.BOILER, Level34Bundle.mcBoilerWitoutCoverFore),
                        new IsStarAvailable()
                        {
                            trueAction = new SetState(Names.STAR, States.PLAY)
                        },
                        new SetState(Names.BOILER, States.DISABLED)
                    }
                },

                new EntityState(States.DISABLED)
            }
        };

        /// <summary>
        /// The sleeping alien ends the level either way. WAKE_UP, reached from the boy's TAKE_BALL,
        /// calls LevelWinCommand, while WARNING, reached from the boy's HIDE, calls ResetLevel.
        /// Both first show the final mask and remove the sleeping sound added in INIT.
        /// </summary>
        public GameObject alien = new GameObject(Names.ALIEN)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // Tapping the sleeping alien does not change the alien's own state directly:
                    // it sends the boy to HIDE, and HIDE then sets the alien's WARNING.
                    clickAction = new SetState(Names.BOY, States.HIDE),
                    actions = new ActionBase[]
                    {
                        new AddLocSoundEffect(Names.ALIEN, AppSounds.soundSleeping),
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienSleepingOnIsland, true)
                    }
                },

                new EntityState(States.WAKE_UP)
                {
                    actions = new ActionBase[]
                    {
                        new ShowFinalMask(),
                        new RemoveLocSoundEffect(Names.ALIEN),
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienWarningOnTheIsland),
                        new PlayAnimation(Names.ALIEN),
                        new LevelWinCommand()
                    }
                },

                new EntityState(States.WARNING)
                {
                    actions = new ActionBase[]
                    {
                        new ShowFinalMask(),
                        new RemoveLocSoundEffect(Names.ALIEN),
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienCryingOnTheIsland),
                        new PlayAnimation(Names.ALIEN),
                        new ResetLevel()
                    }
                }
            }
        };

        /// <summary>
        /// The star stays invisible until the boiler's NO_FIRE sets PLAY. It is the only object in
        /// this level that sets alwaysReactOnTouch. Its FLY state runs CommitStar before the click
        /// animation and MoveStarToPoint.
        /// </summary>
        public GameObject star = new GameObject(Names.STAR)
        {
            alwaysReactOnTouch = true,
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // INIT loads the sand star but at alpha 0, so it is hidden. PLAY makes it
                    // visible, and its animation's onCompleteState leads to SHOW. There the static
                    // star waits for a tap that leads to FLY, while RemoveByTimePast(2000) is
                    // started.
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.STAR, Level34Bundle.mcStarSand),
                        new ChangeRenderAlpha(Names.STAR, 0, 0)
                    }
                },

                new EntityState(States.PLAY)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderAlpha(Names.STAR, 1, 0),
                        new PlayAnimation(Names.STAR, true){ onCompleteState = States.SHOW }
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
                        new PlayAnimation(Names.STAR, true){ resource = InterfaceBundle.mcCandyStarClick },
                        new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic),
                        new MoveStarToPoint(Names.STAR)
                    }
                }
            }
        };

        /// <summary>
        /// A tap on the ball goes to JUMP, which decides the outcome from the stranger's state
        /// before the jump animation is played.
        /// </summary>
        public readonly GameObject ball = new GameObject(Names.BALL)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // INIT uses the single action property rather than an actions array, and it is
                    // the only ball state with a clickAction.
                    clickAction = new SetState(Names.BALL, States.JUMP),
                    action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBeachBallJump2)
                },

                new EntityState(States.JUMP)
                {
                    actions = new ActionBase[]
                    {
                        new CheckObjectState(Names.STRANGER, States.DISABLED)
                        {
                            // Example: the player taps the ball after the flower opened but while
                            // the stranger is still walking. The stranger is in GO_AWAY, so the
                            // check fails and the boy plays PATH_DISABLED and returns to SHOW. The
                            // jump animation's onCompleteState returns the ball to INIT, so it can
                            // be tapped again once the stranger is DISABLED.
                            trueAction = new SetState(Names.BOY, States.TAKE_BALL),
                            falseAction = new SetState(Names.BOY, States.PATH_DISABLED)
                        },
                        new PlayAnimation(Names.BALL, true){ onCompleteState = States.INIT }
                    }
                },

                new EntityState(States.HIDE, new ChangeRenderAlpha(Names.BALL, 0, 0))
            }
        };
    }
}

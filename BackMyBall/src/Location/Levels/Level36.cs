/*
 * Builds level 36 as named game objects, each a list of states whose actions, click actions and
 * animation completions move it or another object to a new state by name. The objects are linked
 * through SetState and CheckObjectState on shared names, not through references. The winning chain
 * runs through the small monster. A tap walks it to READY. A steam geyser tap while it is READY
 * sends it through FLY to DISABLED. Only then does a ball tap send the boy to TAKE_BALL, which
 * hides the ball and wakes the alien into LevelWinCommand. Every losing route ends in the boy's
 * HIDE, which sets the alien to WARNING and ResetLevel.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Three geysers: the small monster walks onto the steam geyser, the steam blows it away and the
    /// boy takes the ball. The mud geyser while the monster stands beside it, or the sleeping alien,
    /// reset the level; the bubbling geyser carries up the star.
    /// </summary>
    class Level36 : LevelBase
    {
        /// <summary>
        /// The boy is the hero here. INIT turns stage clicks on and hands over to SHOW, which
        /// settles in SHOW_BUBBLE; a tap there plays SHAKE_HEADS and returns to SHOW. The ball
        /// sends him to PATH_DISABLED when the monster is not DISABLED, and that also returns to
        /// SHOW. HIDE turns stage clicks off and sets the alien to WARNING, the losing end.
        /// TAKE_BALL turns them off, walks to the ball, hides it and sets the alien to WAKE_UP, the
        /// winning end.
        /// </summary>
        public readonly GameObject boy = new GameObject(Names.BOY)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // Each list in the boy's states ends with a SetState to another state. INIT is
                    // therefore a one-time entry, and afterwards the boy waits in SHOW_BUBBLE for
                    // taps.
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
        /// Decor: the tree plays its animation once in INIT and then parks in DISABLED, which has
        /// no actions and no click action, so taps on it change nothing.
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
        /// The hammock has only INIT, with a renderer and no click action, and nothing in the level
        /// sets BED to another state.
        /// </summary>
        public GameObject bed = new GameObject(Names.BED)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BED, CommonItemsBundle.mcAliensHammock))
            }
        };

        /// <summary>
        /// The small monster blocks the path. A tap walks it onto the steam geyser (READY), whose
        /// blast then blows it away (DISABLED). Mud from the mud geyser on it where it first
        /// stands makes it raise the alarm.
        /// </summary>
        public GameObject smallMonster = new GameObject(Names.SMALL_MONSTER)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.SMALL_MONSTER, Pack2Bundle.mcMonstricStayRight, true))
                {
                    // Only INIT reacts to a tap on the monster, so the walk can start once. The
                    // other states have no clickAction. While it walks in GO_FORWARD, neither
                    // geyser check matches, because the steam geyser wants READY and the mud
                    // geyser wants INIT. Both geysers stay harmless until the walk animation
                    // completes into READY.
                    clickAction = new SetState(Names.SMALL_MONSTER, States.GO_FORWARD)
                },

                new EntityState(States.GO_FORWARD, new PlayAnimation(Names.SMALL_MONSTER, true){ resource = Level36Bundle.mcMonstricGoingToTheKrater2, onCompleteState = States.READY }),

                new EntityState(States.READY, new ChangeRenderer(Names.SMALL_MONSTER, Pack2Bundle.mcMonstricStayRight, true)),

                new EntityState(States.FLY)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundSmallMonsterCheery),
                        new RendererBringOnTop(Names.SMALL_MONSTER),
                        new PlayAnimation(Names.SMALL_MONSTER, true){ resource = Level36Bundle.mcMonstrikFlyAway, onCompleteState = States.DISABLED }
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderAlpha(Names.SMALL_MONSTER, 0, 0)),

                new EntityState(States.WARNING)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeStageClickable(false),
                        new PlaySound(AppSounds.soundSmallMonsterCries),
                        new PlayAnimation(Names.SMALL_MONSTER, true){ resource = Level36Bundle.mcMonstricAlarmNegro },
                        new SetState(Names.BOY, States.HIDE)
                    }
                }
            }
        };

        /// <summary>
        /// The bubbling geyser: while the star can still be won its first tap leaves a bubble
        /// (HAS_STAR) that the second carries up with the star.
        /// </summary>
        public GameObject geyser1 = new GameObject(Names.GEYSER_1)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.GEYSER_1, Level36Bundle.mcKrater1))
                {
                    // The first tap plays the bubbles and then asks IsStarAvailable. If true, the
                    // geyser waits in HAS_STAR for a second tap. If false, it returns to INIT and
                    // can only replay the bubbles. SHOW_STAR sets the star to SHOW and, once its
                    // fly-up animation completes, parks the geyser in DISABLED, which has no
                    // click. So the star can be released once.
                    clickAction = new SetState(Names.GEYSER_1, States.PLAY)
                },

                new EntityState(States.PLAY)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundGeyserBubbles),
                        new PlayAnimation(Names.GEYSER_1, true){ resource = Level36Bundle.mcBubbleKrater },
                        new IsStarAvailable()
                        {
                            trueAction = new SetState(Names.GEYSER_1, States.HAS_STAR),
                            falseAction = new SetState(Names.GEYSER_1, States.INIT)
                        }
                    }
                },

                new EntityState(States.HAS_STAR, new ChangeRenderer(Names.GEYSER_1, Level36Bundle.mcBubbleKraterBubbleMov, true))
                {
                    clickAction = new SetState(Names.GEYSER_1, States.SHOW_STAR)
                },

                new EntityState(States.SHOW_STAR)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.GEYSER_1, true){ resource = Level36Bundle.mcCandystarFlyUp36, onCompleteState = States.DISABLED },
                        new SetState(Names.STAR, States.SHOW)
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderer(Names.GEYSER_1, Level36Bundle.mcKrater1))
            }
        };

        public GameObject geyser2 = new GameObject(Names.GEYSER_2)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.GEYSER_2, Level36Bundle.mcKrater2Click))
                {
                    // Every tap plays the steam and ends back in INIT, so this geyser can be
                    // tapped any number of times. The check has no falseAction: when the monster
                    // is not READY (still in INIT, walking, or already gone), the steam has no
                    // further effect.
                    clickAction = new SetState(Names.GEYSER_2, States.PLAY)
                },

                new EntityState(States.PLAY)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundClickonGeyser),
                        new PlayAnimation(Names.GEYSER_2, true){ resource = Level36Bundle.mcKraterSteam },
                        new CheckObjectState(Names.SMALL_MONSTER, States.READY)
                        {
                            trueAction = new SetState(Names.SMALL_MONSTER, States.FLY)
                        },
                        new SetState(Names.GEYSER_2, States.INIT)
                    }
                }
            }
        };

        public GameObject geyser3 = new GameObject(Names.GEYSER_3)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.GEYSER_3, Level36Bundle.mcKrater3))
                {
                    // The mud geyser is the trap. Each tap plays mud and returns to INIT. Only a
                    // monster still in INIT goes to WARNING, which turns stage clicks off and sets
                    // the boy to HIDE, and from there the alien's WARNING and ResetLevel follow.
                    // Once the monster has been tapped it has left INIT, and the mud no longer
                    // touches it.
                    clickAction = new SetState(Names.GEYSER_3, States.PLAY)
                },

                new EntityState(States.PLAY)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundSwampSquelching),
                        new PlayAnimation(Names.GEYSER_3, true){ resource = Level36Bundle.mcKraterMudGeyser },
                        new CheckObjectState(Names.SMALL_MONSTER, States.INIT)
                        {
                            trueAction = new SetState(Names.SMALL_MONSTER, States.WARNING)
                        },
                        new SetState(Names.GEYSER_3, States.INIT)
                    }
                }
            }
        };

        /// <summary>
        /// The sleeping alien is the level's end point. WAKE_UP comes from the boy's TAKE_BALL and
        /// ends in LevelWinCommand. WARNING comes from the boy's HIDE and ends in ResetLevel. Both
        /// show the final mask and remove the sleeping sound effect added in INIT.
        /// </summary>
        public GameObject alien = new GameObject(Names.ALIEN)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // A tap on the sleeping alien acts on the boy, not on the alien: it sets the
                    // boy to HIDE, whose list then sets the alien to WARNING. The loss is routed
                    // through the boy.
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
        /// The star starts in INIT with no actions and takes part only after the bubbling geyser's
        /// SHOW_STAR sets it to SHOW. SHOW is its only tappable state. A tap leads to FLY, which
        /// runs CommitStar ahead of the click animation and MoveStarToPoint. Only the star sets
        /// alwaysReactOnTouch in this level.
        /// </summary>
        public GameObject star = new GameObject(Names.STAR)
        {
            alwaysReactOnTouch = true,
            states = new EntityState[]
            {
                new EntityState(States.INIT),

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
        /// HIDE sets the ball's alpha to 0 and is entered only from the boy's TAKE_BALL, so the
        /// ball disappears only on the winning path.
        /// </summary>
        public readonly GameObject ball = new GameObject(Names.BALL)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // Each tap goes to JUMP, whose PlayAnimation completes back into INIT. The
                    // ball can therefore be tapped again after a failed attempt.
                    clickAction = new SetState(Names.BALL, States.JUMP),
                    action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBeachBallJump2)
                },

                new EntityState(States.JUMP)
                {
                    actions = new ActionBase[]
                    {
                        new CheckObjectState(Names.SMALL_MONSTER, States.DISABLED)
                        {
                            // Only a DISABLED monster, one whose FLY animation has completed,
                            // counts as a clear path. For example, if the monster was walked to
                            // READY but the steam geyser was not used, the check is false. The boy
                            // then plays PATH_DISABLED and returns to SHOW, and the level goes on.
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

/*
 * Builds level 39 from named state machines linked by SetState and CheckObjectState. Here the
 * alien is the hero and the sleeping boy is the end point. The winning chain starts with the
 * pelican's FLY, which sets the tap to OPEN. A tap on the open tap runs PLAY, which sets the pool
 * to FILL. FILL sends the elephant to JUMP, which ends in DISABLED. A ball tap then sends the
 * alien to TAKE_BALL and the boy to WAKE_UP and LevelWinCommand. Tapping the elephant while it is
 * in INIT, or tapping the sleeping boy, ends in the boy's WARNING and ResetLevel.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Elephant in the pool: the pelican pulls the nut out of the tap, the tap fills the pool, the
    /// elephant jumps in and the alien takes the ball. The elephant or the sleeping boy reset the
    /// level; the full pool floats up the star.
    /// </summary>
    class Level39 : LevelBase
    {
        /// <summary>
        /// The alien is the hero. INIT turns stage clicks on and passes through SHOW to
        /// SHOW_BUBBLE, where taps play SHAKE_HEADS and return to SHOW. HIDE and TAKE_BALL are
        /// reached only from other objects: HIDE from the elephant's WARNING or a tap on the boy,
        /// TAKE_BALL from the ball. TAKE_BALL ends by setting the boy to WAKE_UP, after the take
        /// animation and an alpha change to 0.
        /// </summary>
        public readonly GameObject alien = new GameObject(Names.ALIEN)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // INIT runs once. Its final SetState moves the alien into SHOW, and nothing in
                    // the level sets ALIEN back to INIT.
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienAppearBehindTree),
                        new PlayAnimation(Names.ALIEN, true),
                        new RendererBringOnTop(Names.ALIEN),
                        new ChangeStageClickable(true),
                        new SetState(Names.ALIEN, States.SHOW)
                    }
                },

                new EntityState(States.PATH_DISABLED)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienMakesStopPack2),
                        new PlayAnimation(Names.ALIEN, true),
                        new SetState(Names.ALIEN, States.SHOW)
                    }
                },

                new EntityState(States.SHOW)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienStandStillPack2, true),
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
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienShowBubblePack2),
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
                        new SetState(Names.BOY, States.WARNING)
                    }
                },

                new EntityState(States.TAKE_BALL)
                {
                    actions = new ActionBase[]
                    {
                        new RendererBringOnTop(Names.ALIEN),
                        new ChangeStageClickable(false),
                        new AddLocSoundEffect(Names.ALIEN, AppSounds.soundHeroGoes, 1),
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienMakesStepsPack2, true),
                        new CharGoToTheBall(Names.ALIEN),
                        new RemoveLocSoundEffect(Names.ALIEN),
                        new SetState(Names.BALL, States.HIDE),
                        new ChangeRenderer(Names.ALIEN, Pack2Bundle.mcAlienTakeBeachBall),
                        new PlayAnimation(Names.ALIEN, true),
                        new ChangeRenderAlpha(Names.ALIEN, 0, 1000),
                        new SetState(Names.BOY, States.WAKE_UP)
                    }
                }
            }
        };

        /// <summary>
        /// Decor: the tree plays its animation once in INIT and then parks in DISABLED, which has
        /// no click action.
        /// </summary>
        public GameObject tree = new GameObject(Names.TREE)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.TREE, CommonItemsBundle.mcGreenTree),
                        new PlayAnimation(Names.TREE, true),
                        new SetState(Names.TREE, States.DISABLED)
                    }
                },

                new EntityState(States.DISABLED)
            }
        };

        /// <summary>
        /// The hammock is only a renderer in INIT; nothing in the level sets BED to another state.
        /// </summary>
        public GameObject bed = new GameObject(Names.BED)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BED, CommonItemsBundle.mcBoyHammock))
            }
        };

        public GameObject pelican = new GameObject(Names.PELICAN)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.PELICAN, Level39Bundle.mcPelikanWithLifebuoyTree, true))
                {
                    // One tap starts FLY. The pelican flies to the nut, switches to a standing
                    // renderer and sets the tap to OPEN. FLY has no clickAction and nothing
                    // returns the pelican to INIT, so this happens once. It is also the only place
                    // the tap is set to OPEN.
                    clickAction = new SetState(Names.PELICAN, States.FLY)
                },

                new EntityState(States.FLY)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundBirdFlies),
                        new RendererBringOnTop(Names.PELICAN),
                        new PlayAnimation(Names.PELICAN, true){ resource = Level39Bundle.mcPelicanFlyToTheNut },
                        new ChangeRenderer(Names.PELICAN, Pack2Bundle.mcPelicanStayRight, true),
                        new SetState(Names.TAP, States.OPEN)
                    }
                }
            }
        };

        /// <summary>
        /// A nut jams the water tap; once the pelican has pulled it out (OPEN), the tap fills the
        /// pool.
        /// </summary>
        public GameObject tap = new GameObject(Names.TAP)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.TAP, Level39Bundle.mcIslandTapWithNutMov))
                {
                    // Before the pelican frees it, a tap here only plays the tap's animation with
                    // lockInProcces set and changes no state, so the pool cannot fill yet. In OPEN
                    // a tap runs PLAY, which sets the pool to FILL. PLAY has no clickAction, so
                    // the pool is filled only once.
                    clickAction = new PlayAnimation(Names.TAP, true){ lockInProcces = true }
                },

                new EntityState(States.OPEN, new ChangeRenderer(Names.TAP, Level39Bundle.mcIslandTapWithNutFree))
                {
                    clickAction = new SetState(Names.TAP, States.PLAY)
                },

                new EntityState(States.PLAY)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundWaterFromTheShower),
                        new PlayAnimation(Names.TAP, true){ resource = Level39Bundle.mcIslandTap },
                        new SetState(Names.POOL, States.FILL)
                    }
                }
            }
        };

        /// <summary>
        /// The pool fills and draws the elephant in. While the star can still be won the full
        /// pool stays tappable in HAS_STAR and floats the star up.
        /// </summary>
        public GameObject pool = new GameObject(Names.POOL)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.POOL, Level39Bundle.mcYamaFilling)),

                new EntityState(States.FILL)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.POOL, true),
                        new ChangeRenderer(Names.POOL, Level39Bundle.mcWaterMov39, true),
                        new SetState(Names.ELEPHANT, States.JUMP),
                        new IsStarAvailable()
                        {
                            trueAction = new SetState(Names.POOL, States.HAS_STAR),
                            falseAction = new SetState(Names.POOL, States.FULL)
                        }
                    }
                },

                new EntityState(States.HAS_STAR)
                {
                    clickAction = new SetState(Names.POOL, States.SHOW_STAR)
                },

                new EntityState(States.SHOW_STAR)
                {
                    actions = new ActionBase[]
                    {
                        new SetState(Names.STAR, States.PLAY),
                        new SetState(Names.POOL, States.FULL)
                    }
                },

                new EntityState(States.FULL)
            }
        };

        public GameObject elephant = new GameObject(Names.ELEPHANT)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.ELEPHANT, Level39Bundle.mcElephantStayWithLifebuoy, true))
                {
                    // Only INIT has a clickAction. A tap there goes to WARNING, which turns stage
                    // clicks off, plays the alarm and sets the alien to HIDE; the alien's HIDE
                    // then sets the boy to WARNING and ResetLevel. JUMP is entered only from the
                    // pool's FILL and ends in DISABLED, the state the ball checks for. JUMP and
                    // DISABLED take no taps, so the elephant can no longer cause a loss once the
                    // pool fills.
                    clickAction = new SetState(Names.ELEPHANT, States.WARNING)
                },

                new EntityState(States.WARNING)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeStageClickable(false),
                        new PlaySound(AppSounds.soundElephantCries),
                        new PlayAnimation(Names.ELEPHANT, true){ resource = Level39Bundle.mcElephantStayWithLifebuoyAlarm },
                        new SetState(Names.ALIEN, States.HIDE)
                    }
                },

                new EntityState(States.JUMP)
                {
                    actions = new ActionBase[]
                    {
                        new RendererBringOnTop(Names.ELEPHANT),
                        new PlayAnimation(Names.ELEPHANT, true){ resource = Level39Bundle.mcElGoToTheYama },
                        new PlaySound(AppSounds.soundElephantInPool),
                        new PlayAnimation(Names.ELEPHANT, true){ resource = Level39Bundle.mcElephanJamp },
                        new SetState(Names.ELEPHANT, States.DISABLED)
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderer(Names.ELEPHANT, Level39Bundle.mcElephanSwing, true))
            }
        };

        /// <summary>
        /// The sleeping boy is the end point. WAKE_UP is reached from the alien's TAKE_BALL and
        /// ends in LevelWinCommand. WARNING is reached from the alien's HIDE and ends in
        /// ResetLevel. Both show the final mask and remove the sleeping sound effect added in INIT.
        /// </summary>
        public GameObject boy = new GameObject(Names.BOY)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // A tap on the sleeping boy acts on the alien, not on the boy: it sets the
                    // alien to HIDE. The alien disappears first, and its HIDE list then sets the
                    // boy to WARNING.
                    clickAction = new SetState(Names.ALIEN, States.HIDE),
                    actions = new ActionBase[]
                    {
                        new AddLocSoundEffect(Names.BOY, AppSounds.soundSleeping, 1),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoySleepingOnIsland, true)
                    }
                },

                new EntityState(States.WAKE_UP)
                {
                    actions = new ActionBase[]
                    {
                        new ShowFinalMask(),
                        new RemoveLocSoundEffect(Names.BOY),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyCryPack2),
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
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyWarningPack2),
                        new PlayAnimation(Names.BOY, true),
                        new ResetLevel()
                    }
                }
            }
        };

        /// <summary>
        /// The star is created hidden: INIT loads the floating renderer at alpha 0. The pool's
        /// SHOW_STAR moves it to PLAY, which sets alpha to 1 and plays the float-up, completing
        /// into SHOW. Only SHOW takes a tap, and the tap leads to FLY, where CommitStar runs before
        /// the click animation and MoveStarToPoint.
        /// </summary>
        public GameObject star = new GameObject(Names.STAR)
        {
            alwaysReactOnTouch = true,
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.STAR, Level39Bundle.mcStarFloats),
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

        public readonly GameObject ball = new GameObject(Names.BALL)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // Each tap goes to JUMP and returns to INIT when the bounce animation
                    // completes, so the ball can be tapped again after PATH_DISABLED.
                    clickAction = new SetState(Names.BALL, States.JUMP),
                    action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBeachBallJump2)
                },

                new EntityState(States.JUMP)
                {
                    actions = new ActionBase[]
                    {
                        new CheckObjectState(Names.ELEPHANT, States.DISABLED)
                        {
                            // Only a DISABLED elephant counts as a clear path. While the elephant
                            // is in INIT or WARNING, or still in JUMP before that list reaches its
                            // last SetState, the alien plays PATH_DISABLED and goes back to SHOW.
                            // For example, if the pool has filled but the elephant's JUMP has not
                            // yet set DISABLED, a ball tap gives PATH_DISABLED.
                            trueAction = new SetState(Names.ALIEN, States.TAKE_BALL),
                            falseAction = new SetState(Names.ALIEN, States.PATH_DISABLED)
                        },
                        new PlayAnimation(Names.BALL, true){ onCompleteState = States.INIT }
                    }
                },

                new EntityState(States.HIDE, new ChangeRenderAlpha(Names.BALL, 0, 0))
            }
        };
    }
}

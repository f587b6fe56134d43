/*
 * Defines a puzzle level as a set of named scene objects, each holding a list of states whose
 * actions run in order and whose click action switches a state. Objects drive each other only
 * through SetState calls that name another object and one of its states. The winning order is:
 * click the stranger so it jumps aside, open the big, middle and small chests in turn, and click
 * the ball while the stranger is running. That sends the boy to the ball, hides the ball and wakes
 * the alien into LevelWinCommand. The losing paths end with the boy in HIDE, which puts the alien
 * in WARNING and calls ResetLevel.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;
using BackMyBall.Location.Levels;


namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Every state change in this class targets an object by its Names constant, so renaming an
    /// object or one of its states means updating each SetState and CheckObjectState that refers to
    /// it.
    /// </summary>
    class Level22 : LevelBase
    {
        /// <summary>
        /// The boy idles by cycling SHOW into SHOW_BUBBLE, where a click plays the head-shake
        /// bubble and returns to SHOW. The other objects push him into PATH_DISABLED (a failed ball
        /// click), HIDE (a loss) or TAKE_BALL (the win).
        /// </summary>
        public readonly GameObject boy = new GameObject(Names.BOY)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT){
                    // ChangeStageClickable(true) turns stage input on here, and both HIDE and
                    // TAKE_BALL turn it off again before their closing animations.
                    actions = new ActionBase[]{
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyAppear),
                        new PlayAnimation(Names.BOY),
                        new ChangeStageClickable(true),
                        new RendererBringOnTop(Names.BOY),
                        new SetState(Names.BOY, States.SHOW)
                    }
                },

                new EntityState(States.PATH_DISABLED){
                    actions = new ActionBase[]{
                        new ChangeRenderAlpha(Names.BOY, 1, 0),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeStopOnTheIsland),
                        new PlayAnimation(Names.BOY),
                        new SetState(Names.BOY, States.SHOW)
                    }
                },

                new EntityState(States.SHOW){
                    actions = new ActionBase[]{
                        new ChangeRenderAlpha(Names.BOY, 1, 0),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyStandStillOnTheIsland, true),
                        new SetState(Names.BOY, States.SHOW_BUBBLE)
                    }
                },

                new EntityState(States.SHOW_BUBBLE){
                    clickAction = new SetState(Names.BOY, States.SHAKE_HEADS)
                },

                new EntityState(States.SHAKE_HEADS){
                    actions = new ActionBase[]{
                        new ChangeRenderAlpha(Names.BOY, 1, 0),
                        new ChangeRenderer(Names.BOY,CommonItemsBundle.mcBoyShowBubbleOnTheIsland),
                        new PlayAnimation(Names.BOY),
                        new SetState(Names.BOY, States.SHOW)
                    }
                },

                new EntityState(States.HIDE){
                    actions = new ActionBase[]{
                        new ChangeStageClickable(false),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyDisappeared),
                        new PlayAnimation(Names.BOY),
                        new SetState(Names.ALIEN, States.WARNING)
                    }
                },

                new EntityState(States.TAKE_BALL){
                    actions = new ActionBase[]{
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
        /// The tree is only scenery: after its dark animation it rests in DISABLED, which has no
        /// actions and no click action.
        /// </summary>
        public GameObject tree = new GameObject(Names.TREE)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT){
                    actions = new ActionBase[]{
                        new ChangeRenderer(Names.TREE, CommonItemsBundle.mcDarkTree),
                        new PlayAnimation(Names.TREE),
                        new SetState(Names.TREE, States.DISABLED)
                    }
                },

                new EntityState(States.DISABLED)
            }
        };

        /// <summary>
        /// The bed has a single state that only sets the hammock renderer, so it never reacts to
        /// clicks.
        /// </summary>
        public GameObject bed = new GameObject(Names.BED)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BED, CommonItemsBundle.mcAliensHammock))
            }
        };

        /// <summary>
        /// The big chest is the first of the three chests. Opening it reveals the middle chest, but
        /// only a stranger that has already left INIT lets the opening go ahead without a loss.
        /// </summary>
        public GameObject bigChest = new GameObject(Names.BIG_CHEST)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BIG_CHEST, Level22Bundle.mcBigChestOpen))
                {
                    // Clicking the open chest is the only way into PLAY; PLAY itself sets no click
                    // action.
                    clickAction = new SetState(Names.BIG_CHEST, States.PLAY)
                },

                new EntityState(States.PLAY)
                {
                    actions = new ActionBase[]
                    {
                        new CheckObjectState(Names.STRANGER, States.INIT)
                        {
                            // The stranger check runs before any chest animation. If the stranger
                            // was never clicked and is still in INIT, it falls (FAIL_FALL_DOWN),
                            // then WARNING puts the boy in HIDE and the level resets, while the
                            // chest actions below still run.
                            trueAction = new SetState(Names.STRANGER, States.FAIL_FALL_DOWN)
                        },

                        new RendererBringOnTop(Names.BIG_CHEST),
                        new PlayAnimation(Names.BIG_CHEST),
                        new SetState(Names.MIDDLE_CHEST, States.SHOW),
                        new ChangeRenderer(Names.BIG_CHEST, Level22Bundle.mcBigChestDefClick, false){locState = true}
                    }
                }
            }
        };

        /// <summary>
        /// The middle chest waits in INIT with no renderer until the big chest sets SHOW. Its PLAY
        /// state reveals the small chest and then branches on IsStarAvailable into HAS_STAR or
        /// straight to DISABLED.
        /// </summary>
        public GameObject middleChest = new GameObject(Names.MIDDLE_CHEST)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT),

                new EntityState(States.SHOW, new ChangeRenderer(Names.MIDDLE_CHEST, Level22Bundle.mcMiddleChestOpen))
                {
                    clickAction = new SetState(Names.MIDDLE_CHEST, States.PLAY)
                },

                new EntityState(States.PLAY)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.MIDDLE_CHEST),
                        new SetState(Names.SMALL_CHEST, States.SHOW),
                        new IsStarAvailable()
                        {
                            trueAction = new SetState(Names.MIDDLE_CHEST, States.HAS_STAR),
                            falseAction = new SetState(Names.MIDDLE_CHEST, States.DISABLED)
                        },
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderer(Names.MIDDLE_CHEST, Level22Bundle.mcMiddleChestDefClick, false){locState = true}),

                new EntityState(States.HAS_STAR, new ChangeRenderer(Names.MIDDLE_CHEST, Level22Bundle.mcMiddleChestShowStar, false))
                {
                    clickAction = new SetState(Names.MIDDLE_CHEST, States.SHOW_STAR)
                },

                new EntityState(States.SHOW_STAR)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.MIDDLE_CHEST)
                        {
                            // Once the star animation ends, the chest settles in DISABLED with its
                            // default renderer. Meanwhile the next action has already set the star
                            // to SHOW so it can be collected.
                            onCompleteState = States.DISABLED
                        },

                        new SetState(Names.STAR, States.SHOW)
                    }
                },
            }
        };

        /// <summary>
        /// The small chest is the last one. Clicking it in SHOW sends the stranger into RUN, which
        /// opens the window for the ball click, and after its own animation DISABLED reveals the
        /// small monster.
        /// </summary>
        public GameObject smallChest = new GameObject(Names.SMALL_CHEST)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT),
                new EntityState(States.SHOW, new ChangeRenderer(Names.SMALL_CHEST, Level22Bundle.mcSmallStrangerJumpFromTheChest))
                {
                    clickAction = new SetState(Names.SMALL_CHEST, States.OPEN)
                },

                new EntityState(States.OPEN)
                {
                    actions = new ActionBase[]
                    {
                        new SetState(Names.STRANGER, States.RUN),
                        new PlayAnimation(Names.SMALL_CHEST)
                        {
                            onCompleteState = States.DISABLED
                        }
                    }
                },

                new EntityState(States.DISABLED)
                {
                    actions = new ActionBase[]
                    {
                        new SetState(Names.SMALL_MONSTER, States.SHOW),
                        new ChangeRenderer(Names.SMALL_CHEST, Level22Bundle.mcSmallChestDefClick, false){locState = true}
                    }
                }
            }
        };

       

        /// <summary>
        /// The alien decides the outcome. It sleeps with a looping sleep sound in INIT, and both
        /// WAKE_UP (win) and WARNING (loss) remove that sound, show the final mask, and play an
        /// animation before LevelWinCommand or ResetLevel.
        /// </summary>
        public GameObject alien = new GameObject(Names.ALIEN)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // Clicking the sleeping alien is itself a loss, because it sets the boy to
                    // HIDE and HIDE ends by setting the alien to WARNING.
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
        /// alwaysReactOnTouch is set, and the star only leaves INIT when the middle chest's
        /// SHOW_STAR sets SHOW. In SHOW it is taken away by RemoveByTimePast(2000) unless a click
        /// first moves it to FLY, which commits the star before animating and moving it.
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
                        new PlayAnimation(Names.STAR) {resource = InterfaceBundle.mcCandyStarClick},
                        new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic, false),
                        new MoveStarToPoint(Names.STAR)
                    }
                }
            }
        };

        /// <summary>
        /// The small monster also sets alwaysReactOnTouch but has no click action. Its SHOW, set by
        /// the small chest's DISABLED state, only plays the run-away animation.
        /// </summary>
        public GameObject smallStranger = new GameObject(Names.SMALL_MONSTER)
        {
            alwaysReactOnTouch = true,
            states = new EntityState[]
            {
                new EntityState(States.INIT),

                new EntityState(States.SHOW, new PlayAnimation(Names.SMALL_MONSTER) {resource = Level22Bundle.mcSmallStrangerRunAway})
            }
        };

        /// <summary>
        /// The stranger guards the level. From INIT a click makes it jump aside to STAY, and the
        /// small chest later sets RUN, during which the ball can be taken. Clicking it in STAY, or
        /// opening the big chest while it is still in INIT, raises an alarm that puts the boy in
        /// HIDE.
        /// </summary>
        public GameObject stranger = new GameObject(Names.STRANGER)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer (Names.STRANGER, Pack2Bundle.mcStrangerStay , true))
                {
                    // This jump is required before opening the big chest, because the big chest's
                    // PLAY treats a stranger still in INIT as a failure.
                    clickAction = new SetState(Names.STRANGER, States.JUMP)
                },

                new EntityState(States.JUMP)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.STRANGER)
                        {
                            // The jump animation is given as a resource on the PlayAnimation, so
                            // the INIT renderer is not replaced first; SetState to STAY follows in
                            // the same action list.
                            resource = Level22Bundle.mcStrangerJamp22
                        },

                        new SetState(Names.STRANGER, States.STAY)
                    }
                },

                new EntityState(States.FAIL_FALL_DOWN, new PlayAnimation(Names.STRANGER) {resource = Level22Bundle.mcStrangerDown22, onCompleteState = States.WARNING}),

                new EntityState(States.WARNING)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundBigMonsterCries),
                        new ChangeRenderer(Names.STRANGER, Pack2Bundle.mcStrangerAlarm, true){placeName = Names.PLAY},
                        new SetState(Names.BOY, States.HIDE)
                    }
                },

                new EntityState(States.WARNING_2)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundBigMonsterCries),
                        new ChangeRenderer(Names.STRANGER, Pack2Bundle.mcStrangerAlarm, true){placeName = Names.ALARM_PLACE},
                        new SetState(Names.BOY, States.HIDE)
                    }
                },

                new EntityState(States.WARNING_3)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundBigMonsterCries),
                        new ChangeRenderer(Names.STRANGER, Pack2Bundle.mcStrangerAlarm, true),
                        new SetState(Names.BOY, States.HIDE)
                    }
                },

                new EntityState(States.STAY, new ChangeRenderer(Names.STRANGER, Pack2Bundle.mcStrangerStay, true){placeName = Names.STAY_STRANGER})
                {
                    // A stranger standing aside must not be clicked again: WARNING_2 plays the
                    // cry, shows the alarm at ALARM_PLACE, and hides the boy, which ends in a
                    // reset.
                    clickAction = new SetState(Names.STRANGER, States.WARNING_2)
                },

                new EntityState(States.RUN)
                {
                    actions = new ActionBase[]
                    {
                        new RendererBringOnTop(Names.STRANGER),
                        new SetState(Names.SMALL_CHEST, States.RUN),
                        new PlayAnimation(Names.STRANGER) {resource = Level22Bundle.mcStrangerRunAway}
                    }
                }

            }
        };

        /// <summary>
        /// The ball is where a run is won or lost. A click moves it to JUMP, which chooses the
        /// boy's reaction before the ball animation runs; the ball then returns to INIT, so after a
        /// failed try it can be clicked again.
        /// </summary>
        public readonly GameObject ball = new GameObject(Names.BALL)
        {
            states = new EntityState[]
                {
                    new EntityState(States.INIT)
                    {
                        // INIT uses the single action property rather than an action list, so
                        // re-entering INIT after each jump only sets the ball renderer again.
                        clickAction = new SetState(Names.BALL, States.JUMP),
                        action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBeachBallJump2)
                    },

                    new EntityState(States.JUMP)
                    {
                        actions = new ActionBase[]
                        {
                            new CheckObjectState(Names.STRANGER, States.RUN)
                            {
                                // Both checks must pass for the boy to fetch the ball: the
                                // stranger must be in RUN, and CheckAnimationProgress with 30 on
                                // the stranger must be true. Otherwise the boy plays
                                // PATH_DISABLED, stopping on the island and going back to SHOW.
                                trueAction = new CheckAnimationProgress(Names.STRANGER, 30)
                                {
                                    trueAction = new SetState(Names.BOY, States.TAKE_BALL),
                                    falseAction = new SetState(Names.BOY, States.PATH_DISABLED)
                                },

                                falseAction = new SetState(Names.BOY, States.PATH_DISABLED)
                            },



                            new PlayAnimation(Names.BALL)
                            {
                                onCompleteState = States.INIT
                            },
                        }
                    },

                    new EntityState(States.HIDE, new ChangeRenderAlpha(Names.BALL, 0f, 0))
                }
        };
    }
}

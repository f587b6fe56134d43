/*
 * Builds a level scene entirely from field initializers: every GameObject holds an array of
 * EntityState entries keyed by a States value, and each entry carries one action, an ordered
 * action list and/or a clickAction. Objects drive one another only through SetState actions that
 * name another object by its Names constant, and through CheckObjectState, which branches on
 * another object's current state. The winning chain runs from the bucket to the fire, then to the
 * stick, the crocodile, both monkeys going to the fire, the ball's JUMP, the alien's TAKE_BALL and
 * finally the boy's WAKE_UP. Every other route ends in the alien's HIDE state, which picks the
 * boy's WAKE_UP or WARNING depending on whether the ball is hidden.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Declares no methods; all behaviour sits in the state tables of its public GameObject fields,
    /// which the LevelBase side is left to pick up and run.
    /// </summary>
    class Level29 : LevelBase
    {

        #region Assets

        #region General

        /// <summary>
        /// The SHOW, SHOW_BUBBLE and SHAKE_HEADS states form a loop: SHOW sets the standing
        /// renderer and moves on to SHOW_BUBBLE, a click there plays the bubble clip in
        /// SHAKE_HEADS, and that state returns to SHOW. PATH_DISABLED also returns to SHOW after
        /// its clip. TAKE_BALL keeps the walking sound only around CharGoToTheBall, then hides the
        /// ball before the fade, so the ball is already in HIDE when the boy wakes. HIDE turns
        /// stage clicks off and then checks the ball: if it is in HIDE the boy goes to WAKE_UP,
        /// otherwise the boy goes to WARNING.
        /// </summary>
        public readonly GameObject alien = new GameObject(Names.ALIEN)
        {
            states = new EntityState []{
            new EntityState(States.INIT, null){ actions = new ActionBase [] {
                                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienAppearBehindTree),
                                        new PlayAnimation(Names.ALIEN, true),
                                        new RendererBringOnTop(Names.ALIEN),
                                        new ChangeStageClickable(true),
                                        new SetState(Names.ALIEN, States.SHOW)
                }},
            new EntityState(States.PATH_DISABLED, null){ actions = new ActionBase [] {
                                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienMakesStopPack2),
                                        new PlayAnimation(Names.ALIEN, true),
                                        new SetState(Names.ALIEN, States.SHOW)
                }},
            new EntityState(States.SHOW, null){ actions = new ActionBase [] {
                                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienStandStillPack2, true),
                                        new SetState(Names.ALIEN, States.SHOW_BUBBLE)
                }},
            new EntityState(States.SHOW_BUBBLE, null)
            {
                clickAction = new SetState(Names.ALIEN, States.SHAKE_HEADS)
            },
            new EntityState(States.SHAKE_HEADS, null){ actions = new ActionBase [] {
                                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienShowBubblePack2),
                                        new PlayAnimation(Names.ALIEN, true),
                                        new SetState(Names.ALIEN, States.SHOW)
                }},
            new EntityState(States.HIDE, null){ actions = new ActionBase [] {
                                        new ChangeStageClickable(false),
                                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienDisappeared),
                                        new PlayAnimation(Names.ALIEN, true),
                                        new CheckObjectState(Names.BALL, States.HIDE)
                                        {
                                            trueAction = new SetState(Names.BOY, States.WAKE_UP),
                                            falseAction = new SetState(Names.BOY, States.WARNING)
                                        },
                }},
            new EntityState(States.TAKE_BALL, null){ actions = new ActionBase [] {
                                        new RendererBringOnTop(Names.ALIEN),
                                        new ChangeStageClickable(false),
                                        new AddLocSoundEffect(Names.ALIEN, AppSounds.soundHeroGoes, 1.0f),
                                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienMakesStepsPack2, true),
                                        new CharGoToTheBall(Names.ALIEN),
                                        new RemoveLocSoundEffect(Names.ALIEN),
                                        new SetState(Names.BALL, States.HIDE),
                                        new ChangeRenderer(Names.ALIEN, Pack2Bundle.mcAlienTakeBeachBall),
                                        new PlayAnimation(Names.ALIEN, true),
                                        new ChangeRenderAlpha(Names.ALIEN, 0, 1000),
                                        new SetState(Names.BOY, States.WAKE_UP)
                }},
            }
        };

        /// <summary>
        /// INIT plays the tree clip once and then parks the tree in DISABLED, a state with no
        /// actions and no clickAction, so the tree never reacts to input afterwards.
        /// </summary>
        public GameObject tree = new GameObject(Names.TREE)
        {
            states = new EntityState []{
            new EntityState(States.INIT, null){ actions = new ActionBase [] {
                                        new ChangeRenderer(Names.TREE, CommonItemsBundle.mcGreenTree),
                                        new PlayAnimation(Names.TREE, true),
                                        new SetState(Names.TREE, States.DISABLED),

                }},
            new EntityState(States.DISABLED, null)
            }
        };

        /// <summary>
        /// Has a single INIT state whose only action sets the renderer and which has no
        /// clickAction, so the bed stays static.
        /// </summary>
        public GameObject bed = new GameObject(Names.BED)
        {
            states = new EntityState []{
            new EntityState(States.INIT,
                        new ChangeRenderer(Names.BED, CommonItemsBundle.mcBoyHammock)
                ),
            }
        };

        /// <summary>
        /// Uses the Names.BRUNCH key throughout. INIT and SHOW load the same clip, but only SHOW
        /// accepts a click, so the stick stays inert until the fire's NO_FIRE state switches it to
        /// SHOW. The click sequence is SHOW, PLAY (which sets the fire to DISABLED and moves to
        /// READY when its animation completes), READY and then DRAW. DRAW sets the crocodile to
        /// DRAW, raises the first monkey and the ball above the drawing, and then branches on
        /// IsStarAvailable. The true branch gives one more click through HAS_STAR to SHOW_STAR,
        /// which sets the star to SHOW. Both branches end in DISABLED, which calls
        /// ChangeRenderAlpha with 0 and 0.
        /// </summary>
        public GameObject stick = new GameObject(Names.BRUNCH)
        {
            states = new EntityState []
            {
            new EntityState (States.INIT, new ChangeRenderer(Names.BRUNCH, Level29Bundle.mcStickJumpOutFire)),
            new EntityState (States.SHOW,
                new ChangeRenderer(Names.BRUNCH, Level29Bundle.mcStickJumpOutFire)
            )
            {
                clickAction = new SetState(Names.BRUNCH, States.PLAY),
            },
            new EntityState (States.PLAY, null){ actions = new ActionBase []{
                new SetState(Names.FIRE, States.DISABLED),

                new PlayAnimation(Names.BRUNCH, true){
                    onCompleteState = States.READY
                }
            }},
            new EntityState (States.READY, new ChangeRenderer(Names.BRUNCH, Level29Bundle.mcStickClick))
            {
                clickAction = new SetState(Names.BRUNCH, States.DRAW),
            },
            new EntityState (States.DRAW, null){ actions = new ActionBase []{
                new PlayAnimation(Names.BRUNCH, true),
                new SetState(Names.CROCODILE, States.DRAW),
                new RendererBringOnTop(Names.MONKEY_1),
                new RendererBringOnTop(Names.BALL),
                new PlayAnimation(Names.BRUNCH, true){
                    resource = Level29Bundle.mcStickDraw,
                    bringOnTop = true
                },
                new IsStarAvailable()
                {
                    trueAction = new SetState(Names.BRUNCH, States.HAS_STAR),
                    falseAction = new SetState(Names.BRUNCH, States.DISABLED),
                }

            }},
            new EntityState(States.HAS_STAR, new ChangeRenderer(Names.BRUNCH, Level29Bundle.mcStickClick))
            {
                clickAction = new SetState(Names.BRUNCH, States.SHOW_STAR),
            },
            new EntityState(States.SHOW_STAR, null){ actions = new ActionBase[]{
                new RendererBringOnTop(Names.BRUNCH),
                new PlayAnimation(Names.BRUNCH, true){
                    resource = Level29Bundle.mcStickClick2
                },


                new PlayAnimation(Names.BRUNCH, true){
                    resource = Level29Bundle.mcStickDrawStar
                },

                new SetState(Names.STAR, States.SHOW),
                new SetState(Names.BRUNCH, States.DISABLED),
            }},
            new EntityState (States.DISABLED,
                new ChangeRenderAlpha(Names.BRUNCH, 0, 0)
            )
            }
        };

        /// <summary>
        /// ChangeRenderAlpha with 0 in INIT keeps the loaded clip out of sight until DRAW raises
        /// the alpha to 1 and plays the appearance. The onCompleteState then moves the crocodile to
        /// DISABLED. That DISABLED state is the condition the monkeys and the ball test in their
        /// CheckObjectState actions, so they change behaviour only after the appearance clip has
        /// finished.
        /// </summary>
        public GameObject krokodile = new GameObject(Names.CROCODILE)
        {
            states = new EntityState []
            {
            new EntityState(States.INIT, null){ actions = new ActionBase []{
                new ChangeRenderer(Names.CROCODILE, Level29Bundle.mcKrokodileApperians),
                new ChangeRenderAlpha(Names.CROCODILE, 0, 0)
            }},

            new EntityState(States.DRAW, null){ actions = new ActionBase []{
                new ChangeRenderAlpha(Names.CROCODILE, 1, 0),
                new PlayAnimation(Names.CROCODILE, true){
                    resource = Level29Bundle.mcKrokodileApperians,
                    onCompleteState = States.DISABLED
                }

            }},
            new EntityState(States.DISABLED, null)
            }
        };

        /// <summary>
        /// Acts as the entry point of the winning chain, since no other object in this scene sets
        /// the bucket to PLAY.
        /// </summary>
        public GameObject bucket = new GameObject(Names.BUCKET)
        {
            states = new EntityState []{
            new EntityState(States.INIT,
                        new ChangeRenderer(Names.BUCKET, Level29Bundle.mcBucket29)
                ){
                // PLAY first plays the loaded clip and then sets the fire to NO_FIRE, which in
                // turn shows the stick. After that it plays the pouring clip, whose completion
                // moves the bucket to DISABLED. A later click does nothing, because only INIT
                // carries a clickAction.
                clickAction = new SetState(Names.BUCKET, States.PLAY)
            },
            new EntityState(States.PLAY, null){
                actions = new ActionBase[]{
                    new PlayAnimation(Names.BUCKET, true),
                    new SetState(Names.FIRE, States.NO_FIRE),
                    new PlayAnimation(Names.BUCKET, true){
                        resource = Level29Bundle.mcBucketPours29,
                        onCompleteState = States.DISABLED
                    }
                }
                },
            new EntityState(States.DISABLED, new ChangeRenderer(Names.BUCKET, Pack2Bundle.mcBucketDefaultClick){
                locState = true
            }),

            new EntityState(States.HIDE, new ChangeRenderAlpha(Names.BUCKET, 0, 0))
            }
        };

        #endregion

        #region Monkey №1

        /// <summary>
        /// INIT and WARNING both leave the monkey on the same standing clip. CLICK_STATE is set by
        /// the ball's MOVE_TO_RIGHT and RETURN_FROM_LEFT states. A click while the monkey is in
        /// CLICK_STATE leads to DISABLED, which sets this monkey to WARNING and the ball to
        /// RETURN_FROM_LEFT. GO_TO_FIRE plays the walk clip and then places the standing clip at
        /// MONKEY_1_NEAR_FIRE. That state is one of the two that the ball's JUMP checks before it
        /// can send the alien to TAKE_BALL.
        /// </summary>
        public GameObject monkey1 = new GameObject(Names.MONKEY_1)
        {
            states = new EntityState []
            {
            new EntityState(States.INIT, new ChangeRenderer(Names.MONKEY_1, Pack2Bundle.mcFirstMonkeyStay, true)){
                // A click on the monkey in INIT leads to WARNING. That state turns stage clicks
                // off, plays the shout sound and sets the alien to HIDE, so unless the ball is
                // already hidden, the boy goes to WARNING and the level resets.
                clickAction = new SetState(Names.MONKEY_1, States.WARNING),
            },
            new EntityState (States.WARNING, null){ actions = new ActionBase []{
                new ChangeStageClickable(false),
                new PlaySound(AppSounds.soundMonkeyShouts, 1),
                new SetState(Names.ALIEN, States.HIDE),
                new PlayAnimation(Names.MONKEY_1, true)
                {
                    resource = Pack2Bundle.mcFirstMonkeyAlarm
                },

               new ChangeRenderer(Names.MONKEY_1, Pack2Bundle.mcFirstMonkeyStay, true)



            }},
            new EntityState(States.CLICK_STATE, null){
                clickAction = new SetState(Names.MONKEY_1, States.DISABLED),
                actions = new ActionBase [] {
                    new CheckObjectState(Names.CROCODILE, States.DISABLED){
                        // The first check has no falseAction. If the crocodile is already
                        // DISABLED, it sends the second monkey to GO_TO_FIRE before this monkey's
                        // click clip plays. The closing check then sends this monkey to the fire
                        // as well, so one pass through CLICK_STATE moves both monkeys. If the
                        // crocodile is not yet DISABLED, this monkey just returns to INIT.
                        trueAction = new SetState(Names.MONKEY_2, States.GO_TO_FIRE)
                    },
                    new ChangeRenderer(Names.MONKEY_1, Pack2Bundle.mcFirstMonkeyClick),
                    new PlayAnimation(Names.MONKEY_1, true),

                    new CheckObjectState(Names.CROCODILE, States.DISABLED){
                        trueAction = new SetState(Names.MONKEY_1, States.GO_TO_FIRE),
                        falseAction = new SetState(Names.MONKEY_1, States.INIT)
                    }
                    }
            },

            new EntityState(States.DISABLED, null){ actions = new ActionBase []{
                new SetState(Names.MONKEY_1, States.WARNING),
                new SetState(Names.BALL, States.RETURN_FROM_LEFT)


            }},
            new EntityState (States.GO_TO_FIRE, null){ actions = new ActionBase []{
            new ChangeRenderer(Names.MONKEY_1, Level29Bundle.mcFirstMonkeyGoToFire),
                new PlayAnimation(Names.MONKEY_1, true),
                new ChangeRenderer(Names.MONKEY_1, Pack2Bundle.mcFirstMonkeyStay, true){
                    placeName = Names.MONKEY_1_NEAR_FIRE
                },

            }},

            }
        };

        #endregion


        #region Monkey №2

        /// <summary>
        /// Mirrors the first monkey, but each ChangeRenderer here takes a placeName
        /// (MONKEY_2_PLACE, MONKEY_2_ALARM, MONKEY_2_CLICK, MONKEY_2_NEAR_FIRE), so the shared
        /// clips from Pack2Bundle are drawn at this monkey's own positions. It reuses the first
        /// monkey's stay, alarm and click clips, and only its walk to the fire has its own clip,
        /// mcSecondMonkeyGoToFire.
        /// </summary>
        public GameObject monkey2 = new GameObject(Names.MONKEY_2)
        {
            states = new EntityState []
            {
            new EntityState(States.INIT, new ChangeRenderer(Names.MONKEY_2, Pack2Bundle.mcFirstMonkeyStay, true){
                    placeName = Names.MONKEY_2_PLACE
                }){

                // Like the first monkey's INIT click, this leads to WARNING, which sets the alien
                // to HIDE and so leads to the boy's WAKE_UP or WARNING, depending on whether the
                // ball is hidden.
                clickAction = new SetState(Names.MONKEY_2, States.WARNING),
                },
            new EntityState (States.WARNING, null){ actions = new ActionBase []{
                    new ChangeStageClickable(false),
                    new PlaySound(AppSounds.soundMonkeyShouts, 1),
                    new SetState(Names.ALIEN, States.HIDE),

                    new ChangeRenderer(Names.MONKEY_2, Pack2Bundle.mcFirstMonkeyAlarm,
                        false){
                        placeName = Names.MONKEY_2_ALARM
                    },
                    new PlayAnimation(Names.MONKEY_2, true),
                    new ChangeRenderer(Names.MONKEY_2, Pack2Bundle.mcFirstMonkeyStay, true){
                        placeName = Names.MONKEY_2_PLACE
                    }

                    }},
            new EntityState(States.CLICK_STATE, null){
                clickAction =new SetState(Names.MONKEY_2, States.DISABLED),
                actions = new ActionBase [] {
                    new CheckObjectState(Names.CROCODILE, States.DISABLED){
                        // Sends the first monkey to GO_TO_FIRE when the crocodile is DISABLED.
                        // This state also sets itself back to INIT after the click clip, before
                        // the final CheckObjectState decides between GO_TO_FIRE and INIT.
                        trueAction = new SetState(Names.MONKEY_1, States.GO_TO_FIRE)
                    },
                    new ChangeRenderer(Names.MONKEY_2, Pack2Bundle.mcFirstMonkeyClick)
                    {
                        placeName = Names.MONKEY_2_CLICK
                    },
                    new PlayAnimation(Names.MONKEY_2, true),

                    new SetState(Names.MONKEY_2, States.INIT),

                    new CheckObjectState(Names.CROCODILE, States.DISABLED){
                        trueAction = new SetState(Names.MONKEY_2, States.GO_TO_FIRE),
                        falseAction =new SetState(Names.MONKEY_2, States.INIT)
                    }
                    }
            },

            new EntityState(States.DISABLED, null){ actions = new ActionBase [] {
                new SetState(Names.MONKEY_2, States.WARNING),
                new SetState(Names.BALL, States.RETURN_FROM_RIGHT)


            }},
            new EntityState (States.GO_TO_FIRE, null){ actions = new ActionBase []{
                new RendererBringOnTop(Names.MONKEY_2),
            new ChangeRenderer(Names.MONKEY_2, Level29Bundle.mcSecondMonkeyGoToFire, false),
                new PlayAnimation(Names.MONKEY_2, true),
                new ChangeRenderer(Names.MONKEY_2, Pack2Bundle.mcFirstMonkeyStay, true){
                    placeName = Names.MONKEY_2_NEAR_FIRE
                },

            }}
            }
        };

        #endregion

        /// <summary>
        /// INIT adds the sleeping sound effect to the boy and shows him asleep. WAKE_UP and WARNING
        /// both show the final mask and remove that sound before they play their own clip. They
        /// differ only in the last action: WAKE_UP ends with LevelWinCommand, while WARNING ends
        /// with ResetLevel.
        /// </summary>
        public GameObject boy = new GameObject(Names.BOY)
        {
            states = new EntityState []
            {
            new EntityState(States.INIT, null)

            {
                    // Clicking the sleeping boy sets the alien to HIDE. For example, if the ball
                    // is not in HIDE, the alien's check picks the boy's WARNING state, and the
                    // level resets.
                    clickAction = new SetState(Names.ALIEN, States.HIDE),
                    actions = new ActionBase []{
                    new AddLocSoundEffect (Names.BOY, AppSounds.soundSleeping, 1),
                    new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoySleepingOnIsland, true)
                    }
            },
            new EntityState(States.WAKE_UP, null){
                actions = new ActionBase [] {
                    new ShowFinalMask(),
                    new RemoveLocSoundEffect(Names.BOY),
                    new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyCryPack2),
                    new PlayAnimation(Names.BOY, true),
                    new LevelWinCommand()
                }},
            new EntityState (States.WARNING, null){ actions = new ActionBase[]{
                new ShowFinalMask(),
                new RemoveLocSoundEffect(Names.BOY),
                new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyWarningPack2),
                new PlayAnimation(Names.BOY, true),
                new ResetLevel()
                }}
            }
        };

        /// <summary>
        /// NO_FIRE is reached from the bucket: it plays the extinguishing clip, moves the fire to
        /// CLOSE and then sets the stick to SHOW, which opens the stick's click sequence. DISABLED
        /// is reached from the stick's PLAY state.
        /// </summary>
        public GameObject fire = new GameObject(Names.FIRE)
        {
            states = new EntityState []{
            new EntityState(States.INIT,new ChangeRenderer(Names.FIRE, Level29Bundle.mcFlameBonFireFore29, true)),
                new EntityState(States.NO_FIRE, null){
				    actions = new ActionBase[]{
					    new ChangeRenderer (Names.FIRE, Level29Bundle.mcFlameExtinguishedFore29),
					    new PlayAnimation(Names.FIRE, true),
					    new SetState(Names.FIRE, States.CLOSE),
					    new SetState(Names.BRUNCH, States.SHOW)
				    }},

                new EntityState(States.DISABLED, null){
                        actions = new ActionBase[]{
        					    new ChangeRenderer (Names.FIRE, Level29Bundle.mcBonFireOutFlameFore29){
						    // Loads the same burnt-out clip as CLOSE, but sets locState on it.
						    locState = true
					    },


				    }},
                new EntityState(States.CLOSE, new ChangeRenderer(Names.FIRE, Level29Bundle.mcBonFireOutFlameFore29))
            }
        };

        #region Ball

        /// <summary>
        /// INIT is not the first entry in this array. INIT shows the jump clip, and if the first
        /// monkey is in WARNING, it sets the alien to HIDE. A click in INIT leads to JUMP. HIDE,
        /// which sets the alpha to 0, is applied by the alien's TAKE_BALL.
        /// </summary>
        public readonly GameObject ball = new GameObject(Names.BALL)
        {
            states = new EntityState []
            {
            new EntityState(States.MOVE_TO_RIGHT, null){
                        // Each move first puts the receiving monkey into CLICK_STATE and then
                        // decides where the ball goes next. For example, if the crocodile is not
                        // DISABLED and the second monkey is still in INIT, the ball continues to
                        // MOVE_TO_LEFT, which mirrors this state. The ball keeps bouncing between
                        // the monkeys until the crocodile is DISABLED or the other monkey has left
                        // INIT, and then it takes the RETURN_FROM_RIGHT branch.
                        actions = new ActionBase [] {
                    new SetState(Names.MONKEY_1, States.CLICK_STATE),
                                new ChangeRenderer(Names.BALL, Level29Bundle.mcBallMovRight),
                                new PlayAnimation(Names.BALL, true),
                                new CheckObjectState(Names.CROCODILE, States.DISABLED){
                                    trueAction = new SetState(Names.BALL, States.RETURN_FROM_RIGHT),
                                    falseAction =
                                        new CheckObjectState(Names.MONKEY_2, States.INIT){
                                            trueAction = new SetState(Names.BALL, States.MOVE_TO_LEFT),
                                            falseAction = new SetState(Names.BALL, States.RETURN_FROM_RIGHT)
                                        },
                                },
                     }
                },
            new EntityState(States.RETURN_FROM_RIGHT, null){
                        actions = new ActionBase [] {
                            new CheckObjectState(Names.MONKEY_2, States.WARNING){
                                // With no trueAction, a second monkey already in WARNING stays
                                // there; any other state is replaced by CLICK_STATE. The return
                                // clip then brings the ball back to INIT when it completes.
                                falseAction = new SetState(Names.MONKEY_2, States.CLICK_STATE)
                            },
                            new PlayAnimation(Names.BALL, true){
                                resource = Level29Bundle.mcBallMovRightPlace,
                                onCompleteState = States.INIT,
                            }
                     }
                },
            new EntityState(States.MOVE_TO_LEFT, null){
                            actions = new ActionBase [] {
                    new SetState(Names.MONKEY_2, States.CLICK_STATE),
                        new SetState(Names.MONKEY_2, States.CLICK_STATE),

                                new ChangeRenderer(Names.BALL, Level29Bundle.mcBallLeft),
                                new PlayAnimation(Names.BALL, true),
                                new CheckObjectState(Names.CROCODILE, States.DISABLED){
                                    trueAction = new SetState(Names.BALL, States.RETURN_FROM_LEFT),
                                    falseAction =
                                        new CheckObjectState(Names.MONKEY_1, States.INIT){
                                            trueAction = new SetState(Names.BALL, States.MOVE_TO_RIGHT),
                                            falseAction = new SetState(Names.BALL, States.RETURN_FROM_LEFT)
                                        },
                                },
                     }
                },
            new EntityState(States.RETURN_FROM_LEFT, null){
                        actions = new ActionBase [] {
                            new CheckObjectState(Names.MONKEY_1, States.WARNING){
                                // Same rule for the first monkey: unless it is in WARNING, it is
                                // set to CLICK_STATE, and after the return clip the ball goes back
                                // to INIT.
                                falseAction = new SetState(Names.MONKEY_1, States.CLICK_STATE)
                            },

                            new PlayAnimation(Names.BALL, true){

                                onCompleteState = States.INIT,
                                resource = Level29Bundle.mcFisrtMonkeyBackBall
                            }
                     }
                },
            new EntityState(States.INIT, null){
                clickAction = new SetState(Names.BALL, States.JUMP),
                actions = new ActionBase[]{
                    new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBeachBallJump, false),
                    new CheckObjectState (Names.MONKEY_1, States.WARNING){
                        trueAction = new SetState(Names.ALIEN, States.HIDE)
                        }
                }
            },
            new EntityState(States.JUMP, null){
                                                                         actions = new ActionBase [] {
                                                                            new CheckObjectState(Names.MONKEY_1, States.GO_TO_FIRE){
                                                                                // The nested check acts as a logical AND. The alien
                                                                                // goes to TAKE_BALL only when both monkeys are in
                                                                                // GO_TO_FIRE; if either one is not, the alien goes
                                                                                // to PATH_DISABLED and returns to its SHOW loop. The
                                                                                // jump clip then brings the ball back to INIT when
                                                                                // it completes.
                                                                                falseAction = new SetState(Names.ALIEN, States.PATH_DISABLED),
                                                                                trueAction = new CheckObjectState(Names.MONKEY_2, States.GO_TO_FIRE){
                                                                                    trueAction = new SetState(Names.ALIEN, States.TAKE_BALL),
                                                                                    falseAction = new SetState(Names.ALIEN, States.PATH_DISABLED),
                                                                                }
                                                                            },
                                                                             new PlayAnimation(Names.BALL, true){
					                                            		        onCompleteState = States.INIT
                                                                             },
                                                                         }},
            new EntityState(States.HIDE, new ChangeRenderAlpha(Names.BALL, 0, 0))
        }
        };

        #endregion

        /// <summary>
        /// Sets alwaysReactOnTouch, and INIT has no actions, so the star waits until the stick's
        /// SHOW_STAR state sets it to SHOW. SHOW shows the static clip and then runs
        /// RemoveByTimePast with 2000 as its argument. A click in SHOW leads to FLY, which runs
        /// CommitStar first, plays the click clip, restores the static clip and then runs
        /// MoveStarToPoint.
        /// </summary>
        public GameObject star = new GameObject(Names.STAR)
        {
            alwaysReactOnTouch = true,
            states = new EntityState []{
            new EntityState(States.INIT),
            new EntityState(States.SHOW, null)
                {
                    clickAction = new SetState(Names.STAR, States.FLY),
				    actions = new ActionBase[]{
					    new ChangeRenderer (Names.STAR, InterfaceBundle.mcCandyStarStatic, true),
					    new RemoveByTimePast(2000)
				    }
                },

                new EntityState(States.FLY, null){
                        actions = new ActionBase[]{
                                new CommitStar(),

					    new PlayAnimation(Names.STAR, true)
					    {
						    resource = InterfaceBundle.mcCandyStarClick
					    },
					    new ChangeRenderer (Names.STAR, InterfaceBundle.mcCandyStarStatic),

                        new MoveStarToPoint(Names.STAR)

				    }},

            }
        };


        #endregion
    }
}

/*
 * Builds level 26 from game objects whose states carry action lists and an optional clickAction
 * for taps, linked only by SetState and CheckObjectState. The boy is the walking hero and the
 * alien the sleeper, the reverse of Level25's cast. Clearing the path is a chain: big chest OPEN,
 * rope DESTROY, boat GO_AWAY and then DISABLED, and DISABLED is the state the ball's JUMP tests.
 * The fire's state gates the rockets, so the bucket must take the fire out of INIT before the
 * rockets are tapped. Every losing branch ends in boy HIDE, alien WARNING and ResetLevel.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Firework: the big chest lets out a crab that cuts the boat's rope, the boat drifts off the
    /// path and the boy takes the ball. The rockets while the fire burns, or the sleeping alien,
    /// reset the level; the bucket puts the fire out, and the dead fire hides the star.
    /// </summary>
    class Level26 : LevelBase
    {
        /// <summary>
        /// The boy loops SHOW, SHOW_BUBBLE and SHAKE_HEADS while idle. PATH_DISABLED, SHOW and
        /// SHAKE_HEADS each first set his render alpha back to 1, while TAKE_BALL sets it to 0
        /// before waking the alien. HIDE and TAKE_BALL both call ChangeStageClickable(false) first.
        /// HIDE ends in alien WARNING and so in a reset, and TAKE_BALL ends in alien WAKE_UP and
        /// LevelWinCommand. In TAKE_BALL the ball is set to HIDE before the boy's take animation.
        /// </summary>
        public readonly GameObject boy = new GameObject(Names.BOY)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // This is the only ChangeStageClickable(true) in this level, and it runs after
                    // the appear animation. The last step hands over to SHOW, which starts the
                    // idle loop.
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
        /// Scenery: no state of the tree has a clickAction, and no CheckObjectState in this level
        /// reads the tree.
        /// </summary>
        public GameObject tree = new GameObject(Names.TREE)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // INIT shows the dark tree and then moves straight on to DISABLED, which has
                    // no actions.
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
        /// The alien's hammock only receives its renderer in its single INIT state and has no
        /// clickAction.
        /// </summary>
        public GameObject bed = new GameObject(Names.BED)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BED, CommonItemsBundle.mcAliensHammock))
            }
        };

        /// <summary>
        /// The moored boat blocks the path until the crab cuts its rope.
        /// </summary>
        public GameObject boat = new GameObject(Names.BOAT)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BOAT, Level26Bundle.mcBotStatic, true)),
                new EntityState(States.GO_AWAY, new PlayAnimation(Names.BOAT, true){ resource = Level26Bundle.mcBotMov, onCompleteState = States.DISABLED }),
                new EntityState(States.DISABLED, new ChangeRenderAlpha(Names.BOAT, 0, 0))
            }
        };

        public GameObject rope = new GameObject(Names.ROPE)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.ROPE, Level26Bundle.mcRopeBot)),
                new EntityState(States.DESTROY)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundRopeCut),
                        new PlayAnimation(Names.ROPE, true){ resource = Level26Bundle.mcRopeBotCut },
                        new SetState(Names.BOAT, States.GO_AWAY),
                        new ChangeRenderAlpha(Names.ROPE, 0, 0)
                    }
                }
            }
        };

        /// <summary>
        /// The crab in the big chest runs to the rope and cuts it. The chest opens once.
        /// </summary>
        public GameObject bigChest = new GameObject(Names.BIG_CHEST)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BIG_CHEST, Level26Bundle.mcBigChestOpenClick26))
                {
                    // A tap moves the chest to OPEN, which has no clickAction of its own. Inside
                    // OPEN, the rope is set to DESTROY only after the crab's run-to-the-rope
                    // animation. The rope's DESTROY then sets boat GO_AWAY, and the boat reaches
                    // DISABLED only when its move animation completes. The chest's last step swaps
                    // in the Pack2Bundle chest renderer.
                    clickAction = new SetState(Names.BIG_CHEST, States.OPEN)
                },

                new EntityState(States.OPEN)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundChestOpen),
                        new PlayAnimation(Names.BIG_CHEST, true){ resource = Level26Bundle.mcBigChestOpenCrab },
                        new PlaySound(AppSounds.soundCrabKnocksLegs),
                        new PlayAnimation(Names.BIG_CHEST, true){ resource = Level26Bundle.mcCrabMovToTheRope },
                        new SetState(Names.ROPE, States.DESTROY),
                        new ChangeRenderer(Names.BIG_CHEST, Pack2Bundle.mcBigChest)
                    }
                }
            }
        };

        /// <summary>
        /// While the fire burns the rockets go off at a tap. The bucket puts it out; the dead fire
        /// then hides the star while it can still be won.
        /// </summary>
        public GameObject fire = new GameObject(Names.FIRE)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.FIRE, Pack2Bundle.mcFlameBonFireFore, true)),

                new EntityState(States.NO_FIRE)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.FIRE, true){ resource = Level26Bundle.mcFlameExtinguishedFore },
                        new IsStarAvailable()
                        {
                            trueAction = new SetState(Names.FIRE, States.HAS_STAR),
                            falseAction = new SetState(Names.FIRE, States.DISABLED)
                        }
                    }
                },

                new EntityState(States.HAS_STAR, new ChangeRenderer(Names.FIRE, Level26Bundle.mcFlameExtinguishedClickFore))
                {
                    clickAction = new SetState(Names.FIRE, States.SHOW_STAR)
                },

                new EntityState(States.SHOW_STAR)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.FIRE, true){ onCompleteState = States.DISABLED },
                        new SetState(Names.STAR, States.SHOW)
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderer(Names.FIRE, Level26Bundle.mcFlameExtinguishedFore))
            }
        };

        /// <summary>
        /// The bucket is the only way to take the fire out of INIT, which both disarms the rockets
        /// and opens the star branch. The fire's NO_FIRE plays the extinguish animation, then
        /// IsStarAvailable picks HAS_STAR, where a tap shows the star, or DISABLED.
        /// </summary>
        public GameObject bucket = new GameObject(Names.BUCKET)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BUCKET, Level26Bundle.mcBucket))
                {
                    // PLAY pours, sets fire NO_FIRE, and switches to the Pack2Bundle click
                    // renderer with locState set. PLAY has no clickAction, so the bucket reacts to
                    // its first tap only.
                    clickAction = new SetState(Names.BUCKET, States.PLAY)
                },

                new EntityState(States.PLAY)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.BUCKET, true){ resource = Level26Bundle.mcBucketPours },
                        new SetState(Names.FIRE, States.NO_FIRE),
                        new ChangeRenderer(Names.BUCKET, Pack2Bundle.mcBucketDefaultClick){ locState = true }
                    }
                }
            }
        };

        /// <summary>
        /// The rockets are the trap of this level. They hold no flag of their own and read the
        /// fire's state on each tap.
        /// </summary>
        public GameObject rockets = new GameObject(Names.ROCKETS)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.ROCKETS, Level26Bundle.mcRocketsFore))
                {
                    // Example: tapping the rockets first finds the fire in INIT, so they go to
                    // FLY, which turns clicks off, plays the fireworks and sets boy HIDE, ending
                    // in alien WARNING and ResetLevel. After the bucket, the fire is in NO_FIRE,
                    // HAS_STAR, SHOW_STAR or DISABLED. The false branch then only plays the click
                    // animation and returns the rockets to INIT, with no effect on other objects.
                    clickAction = new CheckObjectState(Names.FIRE, States.INIT)
                    {
                        trueAction = new SetState(Names.ROCKETS, States.FLY),
                        falseAction = new PlayAnimation(Names.ROCKETS, true){ resource = Level26Bundle.mcRocketsClickFore, onCompleteState = States.INIT }
                    }
                },

                new EntityState(States.FLY)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeStageClickable(false),
                        new PlaySound(AppSounds.soundFireworks),
                        new PlayAnimation(Names.ROCKETS, true){ resource = Level26Bundle.mcRocketFlyFore },
                        new SetState(Names.BOY, States.HIDE)
                    }
                }
            }
        };

        /// <summary>
        /// The sleeping alien closes both endings. WAKE_UP plays an animation and raises
        /// LevelWinCommand, and WARNING plays the crying animation and runs ResetLevel. Each first
        /// shows the final mask and removes the sleeping sound added in INIT.
        /// </summary>
        public GameObject alien = new GameObject(Names.ALIEN)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // A tap on the sleeper sets boy HIDE, whose last action sets alien WARNING, so
                    // waking the alien resets the level.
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
        /// The star stays in its empty INIT until the fire's SHOW_STAR sets it to SHOW, and
        /// alwaysReactOnTouch is set only on this object in this level. A tap in SHOW moves it to
        /// FLY, where CommitStar runs before the click animation, the static renderer and
        /// MoveStarToPoint.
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
        /// The ball is the finishing tap, and JUMP tests only the boat. DISABLED, reached after the
        /// crab cuts the rope and the boat's move animation completes, sends the boy to TAKE_BALL.
        /// Any other boat state, including GO_AWAY while the boat is still moving, sends the boy to
        /// PATH_DISABLED and back to SHOW.
        /// </summary>
        public readonly GameObject ball = new GameObject(Names.BALL)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // INIT sets the ball renderer through the single action property. Its
                    // clickAction starts JUMP, whose final animation returns the ball to INIT so a
                    // failed try can be repeated.
                    clickAction = new SetState(Names.BALL, States.JUMP),
                    action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBeachBallJump2)
                },

                new EntityState(States.JUMP)
                {
                    actions = new ActionBase[]
                    {
                        new CheckObjectState(Names.BOAT, States.DISABLED)
                        {
                            // Example: chest, then ball once the boat has gone. The boat is
                            // DISABLED, so the boy goes to the ball, sets the ball to HIDE, drops
                            // to alpha 0 and sets alien WAKE_UP, which raises LevelWinCommand. The
                            // fire and the star play no part in this check.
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

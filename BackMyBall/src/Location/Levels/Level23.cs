/*
 * Builds the horse-and-bees level from named GameObject state machines that change one another
 * through SetState and test one another through CheckObjectState. Tap order matters because two
 * checks read other objects when they run: flower PLAY moves the horse only if it is still in
 * INIT, and horse GO_AWAY reads the hive, listed after its walk, to choose DISABLED or FAIL. The
 * ball then tests horse DISABLED to choose alien TAKE_BALL, leading to boy WAKE_UP and
 * LevelWinCommand, or PATH_DISABLED. Every failure, from the horse, the hive or the boy, goes
 * through alien HIDE to boy WARNING and ResetLevel.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Horse and bees: the leaf closes the hive, the flowers then draw the horse off the path and
    /// the alien takes the ball. Flowers before the leaf (the bees sting the horse), the hive, the
    /// horse or the sleeping boy reset the level.
    /// </summary>
    class Level23 : LevelBase
    {
        /// <summary>
        /// The alien only answers other objects: horse WARNING and the boy's tap set HIDE, and the
        /// ball sets TAKE_BALL or PATH_DISABLED. Its own tap, available only in SHOW_BUBBLE, runs
        /// SHAKE_HEADS and returns to SHOW, so it never advances the puzzle. TAKE_BALL turns clicks
        /// off, walks to the ball with the footstep sound, sets the ball to HIDE, fades the alien
        /// and sets boy WAKE_UP last.
        /// </summary>
        public readonly GameObject alien = new GameObject(Names.ALIEN)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // This is the class's only ChangeStageClickable(true); alien HIDE and
                    // TAKE_BALL and horse WARNING and FAIL all pass false, and no later state
                    // passes true again.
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
        /// Scenery: INIT plays the tree animation once and parks in DISABLED, which has no actions
        /// or click action.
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
        /// The hammock has one INIT state with a renderer and no click action.
        /// </summary>
        public GameObject bed = new GameObject(Names.BED)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BED, CommonItemsBundle.mcBoyHammock))
            }
        };

        /// <summary>
        /// The horse stands on the path. The flowers draw it away; it stays there eating
        /// (DISABLED) only when the hive is closed, otherwise the bees sting it and it neighs the
        /// boy awake.
        /// </summary>
        public GameObject horse = new GameObject(Names.HORSE)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.HORSE, Pack2Bundle.mcHorseStay, true))
                {
                    // Tapping the horse fails: WARNING switches clicks off, plays the noise
                    // animation and sets alien HIDE. The same WARNING is where FAIL and hive PLAY
                    // end. GO_AWAY, FAIL and DISABLED declare no click action, so the horse reacts
                    // to taps only in INIT.
                    clickAction = new SetState(Names.HORSE, States.WARNING)
                },

                new EntityState(States.WARNING)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeStageClickable(false),
                        new PlaySound(AppSounds.soundHorseCries),
                        new PlayAnimation(Names.HORSE, true){ resource = Level23Bundle.mcHorseMakeNoise },
                        new SetState(Names.ALIEN, States.HIDE)
                    }
                },

                new EntityState(States.GO_AWAY)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundHorseWalk),
                        new RendererBringOnTop(Names.HORSE),
                        new PlayAnimation(Names.HORSE, true){ resource = Level23Bundle.mcHorseMoveToFlowers },
                        new CheckObjectState(Names.HIVE, States.INIT)
                        {
                            trueAction = new SetState(Names.HORSE, States.FAIL),
                            falseAction = new SetState(Names.HORSE, States.DISABLED)
                        }
                    }
                },

                new EntityState(States.FAIL)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeStageClickable(false),
                        new PlaySound(AppSounds.soundBees),
                        new PlayAnimation(Names.HORSE, true){ resource = Level23Bundle.mcBiesAttacHorse },
                        new SetState(Names.HORSE, States.WARNING)
                    }
                },

                new EntityState(States.DISABLED)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundHorseEatsFlowers),
                        new ChangeRenderer(Names.HORSE, Level23Bundle.mcHorseEatFlowers, true)
                    }
                }
            }
        };

        public GameObject flower = new GameObject(Names.FLOWER)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.FLOWER, Level23Bundle.mcThreeFlowers1))
                {
                    // The flowers work once: PLAY always ends in DISABLED, which shows the third
                    // frame set and has no click action. The horse check has no falseAction, so
                    // flowers tapped when the horse is not in INIT only play their animation.
                    // Example: the leaf first puts the hive in CLOSE and then HAS_STAR or
                    // DISABLED; the flowers then send the horse to GO_AWAY, whose check finds the
                    // hive not in INIT and picks DISABLED. Flowers first find the hive still in
                    // INIT, so GO_AWAY picks FAIL, the bee attack, then WARNING.
                    clickAction = new SetState(Names.FLOWER, States.PLAY)
                },

                new EntityState(States.PLAY)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.FLOWER, true){ resource = Level23Bundle.mcThreeFlowers2 },
                        new CheckObjectState(Names.HORSE, States.INIT)
                        {
                            trueAction = new SetState(Names.HORSE, States.GO_AWAY)
                        },
                        new SetState(Names.FLOWER, States.DISABLED)
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderer(Names.FLOWER, Level23Bundle.mcThreeFlowers3))
            }
        };

        /// <summary>
        /// An open hive sends the bees at the horse. The leaf closes it; the closed hive then
        /// hides the star, which a tap shakes down from the tree.
        /// </summary>
        public GameObject hive = new GameObject(Names.HIVE)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.HIVE, Level23Bundle.mcHive, true))
                {
                    // Tapping the open hive fails: PLAY plays the bees flying to the horse and
                    // sets horse WARNING. No state here sets the hive back to INIT, so once the
                    // leaf sets CLOSE, both this tap and the INIT test in horse GO_AWAY are past.
                    // HAS_STAR has no actions, so the closed renderer from CLOSE stays; its tap
                    // runs SHOW_STAR, which plays the hive animation, sets star PLAY and parks the
                    // hive in DISABLED.
                    clickAction = new SetState(Names.HIVE, States.PLAY)
                },

                new EntityState(States.PLAY)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundBees),
                        new PlayAnimation(Names.HIVE, true){ resource = Level23Bundle.mcBeesFlyToHorse },
                        new SetState(Names.HORSE, States.WARNING)
                    }
                },

                new EntityState(States.CLOSE)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.HIVE, Level23Bundle.mcHiveClosed),
                        new IsStarAvailable()
                        {
                            trueAction = new SetState(Names.HIVE, States.HAS_STAR),
                            falseAction = new SetState(Names.HIVE, States.DISABLED)
                        }
                    }
                },

                new EntityState(States.HAS_STAR)
                {
                    clickAction = new SetState(Names.HIVE, States.SHOW_STAR)
                },

                new EntityState(States.SHOW_STAR)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.HIVE, true),
                        new SetState(Names.STAR, States.PLAY),
                        new SetState(Names.HIVE, States.DISABLED)
                    }
                },

                new EntityState(States.DISABLED)
            }
        };

        /// <summary>
        /// CLOSE lists hive CLOSE after the leaf's own animation, whose onCompleteState moves the
        /// leaf to DISABLED, where ChangeRenderAlpha with 0 and 0 hides it.
        /// </summary>
        public GameObject leaf = new GameObject(Names.LEAF)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.LEAF, Level23Bundle.mcLeafMove))
                {
                    // No leaf state leads to alien HIDE, so this tap alone never resets the level;
                    // it changes the horse's outcome only when it comes before the flowers. Later
                    // leaf states have no click action, so the leaf closes the hive once.
                    clickAction = new SetState(Names.LEAF, States.CLOSE)
                },

                new EntityState(States.CLOSE)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.LEAF, true){ onCompleteState = States.DISABLED },
                        new SetState(Names.HIVE, States.CLOSE)
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderAlpha(Names.LEAF, 0, 0))
            }
        };

        /// <summary>
        /// The boy holds the end states: WAKE_UP, set by alien TAKE_BALL, ends in LevelWinCommand,
        /// and WARNING, set by alien HIDE, ends in ResetLevel. Both begin with ShowFinalMask and
        /// remove the sleeping sound that INIT added.
        /// </summary>
        public GameObject boy = new GameObject(Names.BOY)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // A tap on the sleeping boy goes through alien HIDE rather than straight to
                    // WARNING, so it gets the same click-off and disappear animation as every
                    // other failure.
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
        /// The star starts invisible on the tree, and only hive SHOW_STAR sets PLAY. In SHOW a tap
        /// sends it to FLY, which runs CommitStar before the click animation and MoveStarToPoint;
        /// RemoveByTimePast(2000) is queued in SHOW after the static renderer. alwaysReactOnTouch
        /// is set on this object only.
        /// </summary>
        public GameObject star = new GameObject(Names.STAR)
        {
            alwaysReactOnTouch = true,
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // The tree-star renderer is loaded here but held at alpha 0, so PLAY only
                    // needs ChangeRenderAlpha with 1 and 0 before starting the animation, whose
                    // onCompleteState moves the star to SHOW.
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.STAR, Level23Bundle.mcStarTreeAn),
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
        /// Each tap on the ball tests the horse and hands the result to the alien; the ball never
        /// changes the horse, hive or flowers.
        /// </summary>
        public readonly GameObject ball = new GameObject(Names.BALL)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // INIT sets the jump renderer through the single action property. The jump
                    // animation's onCompleteState returns the ball to INIT, so a refused attempt
                    // can be retried.
                    clickAction = new SetState(Names.BALL, States.JUMP),
                    action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBeachBallJump2)
                },

                new EntityState(States.JUMP)
                {
                    actions = new ActionBase[]
                    {
                        new CheckObjectState(Names.HORSE, States.DISABLED)
                        {
                            // Only horse DISABLED, the eating state reached through the flowers
                            // after the leaf, clears the path. Example: a horse still in INIT, or
                            // in GO_AWAY mid-walk, gives PATH_DISABLED, where the alien plays its
                            // stop animation and goes back to SHOW; horse DISABLED gives
                            // TAKE_BALL.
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

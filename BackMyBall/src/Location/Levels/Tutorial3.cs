/*
 * Defines the third tutorial as state data that repeats the first tutorial's scene, with the alien
 * as hero, and adds a sleeping cat. The ball's JUMP sends the alien to TAKE_BALL without reading
 * the cat, so taking the ball still wins. A tap on the cat runs its WARNING chain: it dispatches
 * the shared catsWarningEvent, turns taps off, plays its voice animation and sends the alien to
 * HIDE. HIDE's check of the ball then chooses between the boy's WAKE_UP and WARNING, so the cat
 * tap resets the level while the ball is still out.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Tutorial "first_mistake": a cat sleeps by the path. Tapping it is the mistake the level teaches:
    /// it yells, the alien runs and the level restarts. The ball itself can simply be taken.
    /// </summary>
    class Tutorial3 : LevelBase
    {
        /// <summary>
        /// Brings the alien on stage and turns taps on, just as in the first tutorial.
        /// </summary>
        public GameObject wardrobe;
        /// <summary>
        /// Scenery with a single INIT state.
        /// </summary>
        public GameObject bed;
        /// <summary>
        /// The sleeper: every route to its WAKE_UP or WARNING runs through the alien, either
        /// through HIDE's ball check or at the end of TAKE_BALL.
        /// </summary>
        public GameObject boy;
        /// <summary>
        /// The hero. Two triggers share its HIDE state here: a tap on the boy and the cat's
        /// WARNING.
        /// </summary>
        public GameObject alien;
        /// <summary>
        /// The only new object: asleep and tappable in INIT, with WARNING as its failure path. No
        /// other object in this level reads its state.
        /// </summary>
        public GameObject cat;
        /// <summary>
        /// Unconditional target: a tap always starts the alien's TAKE_BALL.
        /// </summary>
        public GameObject ball;

        /// <summary>
        /// Wires the scene by Names constants. The cat's WARNING and the boy's INIT clickAction
        /// both target the alien's HIDE state, so any change to HIDE affects both failure routes.
        /// </summary>
        public Tutorial3()
        {
            wardrobe = new GameObject(Names.WARDROBE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // ChangeStageClickable(true) here is the only place in this level that
                        // turns taps on; the cat's WARNING, the alien's HIDE and TAKE_BALL all
                        // turn them off.
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.WARDROBE, CommonItemsBundle.mcAlienWardrobe),
                            new PlayAnimation(Names.WARDROBE, true),
                            new SetState(Names.WARDROBE, States.DISABLED),
                            new SetState(Names.ALIEN, States.SHOW),
                            new ChangeStageClickable(true)
                        }
                    },
                    new EntityState(States.DISABLED)
                    {
                        action = new ChangeRenderer(Names.WARDROBE, CommonItemsBundle.mcAlienWardrobe)
                    }
                }
            };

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

            // WAKE_UP and WARNING differ only in the renderer and in LevelWinCommand versus
            // ResetLevel; both remove the sleeping sound added in INIT.
            boy = new GameObject(Names.BOY)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // Tapping the boy sends the alien to HIDE, the same target the cat's
                        // WARNING uses.
                        actions = new ActionBase[]
                        {
                            new AddLocSoundEffect(Names.BOY, AppSounds.soundSleeping),
                            new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoySleep, true)
                        },
                        clickAction = new SetState(Names.ALIEN, States.HIDE)
                    },
                    new EntityState(States.WAKE_UP)
                    {
                        actions = new ActionBase[]
                        {
                            new ShowFinalMask(),
                            new RemoveLocSoundEffect(Names.BOY),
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
                            new RemoveLocSoundEffect(Names.BOY),
                            new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyWarning),
                            new PlayAnimation(Names.BOY, true),
                            new ResetLevel()
                        }
                    }
                }
            };

            // INIT keeps the alien invisible with alpha 0 until the wardrobe sends it to SHOW.
            // After that, SHOW, SHOW_BUBBLE and SHAKE_HEADS loop on each tap of the alien.
            alien = new GameObject(Names.ALIEN)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // Worked case for HIDE: if the cat is tapped before the ball, the ball is
                        // still in INIT, so CheckObjectState(BALL, HIDE) is false and the boy goes
                        // to WARNING, which resets the level. The true branch is reached only
                        // after TAKE_BALL has set the ball to HIDE.
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienMakesStop),
                            new ChangeRenderAlpha(Names.ALIEN, 0, 0)
                        }
                    },
                    new EntityState(States.PATH_DISABLED)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeRenderAlpha(Names.ALIEN),
                            new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienMakesStop),
                            new PlayAnimation(Names.ALIEN, true),
                            new SetState(Names.ALIEN, States.SHOW)
                        }
                    },
                    new EntityState(States.SHOW)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeRenderAlpha(Names.ALIEN),
                            new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienStandStill, true),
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
                            new ChangeRenderAlpha(Names.ALIEN),
                            new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienShowBubble),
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
                            new CheckObjectState(Names.BALL, States.HIDE)
                            {
                                trueAction = new SetState(Names.BOY, States.WAKE_UP),
                                falseAction = new SetState(Names.BOY, States.WARNING)
                            }
                        }
                    },
                    new EntityState(States.TAKE_BALL)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeStageClickable(false),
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

            // The cat affects the level only through what its WARNING state sets.
            cat = new GameObject(Names.CAT)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // WARNING dispatches GameLocation.catsWarningEvent before any other
                        // action, turns stage taps off and plays mcCatShowVoiceTut2, which is a
                        // different resource from the fourth tutorial's cat. Its last step hands
                        // control to the alien's HIDE.
                        action = new ChangeRenderer(Names.CAT, Pack1Bundle.mcCatSleeping, true),
                        clickAction = new SetState(Names.CAT, States.WARNING)
                    },
                    new EntityState(States.WARNING)
                    {
                        actions = new ActionBase[]
                        {
                            new CustomAction(GameLocation.catsWarningEvent.dispatch),
                            new ChangeStageClickable(false),
                            new ChangeRenderer(Names.CAT, PackTutorBundle.mcCatShowVoiceTut2),
                            new PlayAnimation(Names.CAT, true),
                            new SetState(Names.ALIEN, States.HIDE)
                        }
                    }
                }
            };

            // The alien tiptoes past the sleeping cat.
            ball = new GameObject(Names.BALL)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // JUMP lists the alien's TAKE_BALL before the ball animation. The
                        // animation's onCompleteState returns the ball to INIT, where its
                        // clickAction is available again.
                        action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBallJump),
                        clickAction = new SetState(Names.BALL, States.JUMP)
                    },
                    new EntityState(States.JUMP)
                    {
                        actions = new ActionBase[]
                        {
                            new SetState(Names.ALIEN, States.TAKE_BALL),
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

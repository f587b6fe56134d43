/*
 * Defines the first tutorial level as data: five GameObjects, each a list of EntityStates whose
 * actions and clickAction switch that object's state or another object's state by name. Play
 * starts from the INIT states; the wardrobe's INIT sends the alien to SHOW and turns stage taps
 * on, and the alien then cycles through SHOW, SHOW_BUBBLE and SHAKE_HEADS while it waits. A tap on
 * the ball drives the alien's TAKE_BALL chain, which hides the ball and puts the boy into WAKE_UP,
 * the state that issues LevelWinCommand. A tap on the boy drives the alien's HIDE instead, whose
 * CheckObjectState on the ball chooses between the boy's WAKE_UP and WARNING.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Tutorial "simple_take": the ball lies free, so one tap on it is the whole solution. Tapping the
    /// sleeping boy instead wakes him and restarts the level.
    /// </summary>
    class Tutorial1 : LevelBase
    {
        /// <summary>
        /// Opening prop: its INIT plays the animation and then parks it in DISABLED, which only
        /// sets the same renderer and has no clickAction.
        /// </summary>
        public GameObject wardrobe;
        /// <summary>
        /// Scenery only: a single INIT state with a renderer and no clickAction.
        /// </summary>
        public GameObject bed;
        /// <summary>
        /// Sleeping character: its WAKE_UP ends in LevelWinCommand and its WARNING ends in
        /// ResetLevel. Only the alien's states enter either of them; its own tap never does.
        /// </summary>
        public GameObject boy;
        /// <summary>
        /// The hero of this level: it starts invisible in INIT, and its TAKE_BALL is the only place
        /// that sets the ball to HIDE.
        /// </summary>
        public GameObject alien;
        /// <summary>
        /// The target: the alien's HIDE check reads its state, so HIDE here means the ball has
        /// already been taken.
        /// </summary>
        public GameObject ball;

        /// <summary>
        /// Builds the whole scene in the constructor. Every cross-object reference goes through a
        /// Names constant, so each SetState or CheckObjectState target must match one of the names
        /// given to the objects below.
        /// </summary>
        public Tutorial1()
        {
            // The wardrobe lets the alien out and only then opens the stage to taps.
            wardrobe = new GameObject(Names.WARDROBE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // Setting DISABLED here moves the wardrobe out of INIT after one pass;
                        // DISABLED then sets the same resource without replaying the animation.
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

            // Both outcome states begin with ShowFinalMask and RemoveLocSoundEffect, so the
            // sleeping sound added in INIT is removed whichever way the level ends. They differ
            // only in the renderer and in LevelWinCommand versus ResetLevel.
            boy = new GameObject(Names.BOY)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The sleeping sound is registered under the boy's name, which is the key
                        // the outcome states pass to RemoveLocSoundEffect. A tap on him goes
                        // through the alien's HIDE: if the ball is already in HIDE, the boy wakes
                        // to a win; otherwise he goes to WARNING and the level resets.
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

            // SHOW, SHOW_BUBBLE and SHAKE_HEADS form the idle loop. SHOW sets SHOW_BUBBLE, a tap
            // there moves to SHAKE_HEADS, and the last action of SHAKE_HEADS sets SHOW again, so
            // the alien can be tapped any number of times without changing the outcome.
            alien = new GameObject(Names.ALIEN)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // INIT loads the stop pose with alpha 0, so the alien stays unseen until
                        // the wardrobe's INIT sends it to SHOW. HIDE reads the ball's state, and
                        // the ball is in HIDE only after TAKE_BALL, so HIDE leads to the boy's
                        // WAKE_UP only if the ball was taken first. TAKE_BALL turns stage clicks
                        // off before the walk, hides the ball, sets the alien's alpha to 0 and
                        // hands the win to the boy's WAKE_UP.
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

            // Nothing guards the ball here: a tap sends the alien for it.
            ball = new GameObject(Names.BALL)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // A tap lands in JUMP, which sends the alien to TAKE_BALL and plays the
                        // ball's animation with onCompleteState INIT, the state that holds the tap
                        // handler. HIDE only zeroes the ball's alpha and has no clickAction.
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

/*
 * Defines the second tutorial as state data, with the roles of the first swapped: the boy is the
 * hidden hero who comes out of the wardrobe, and the alien is asleep. The ball's JUMP state checks
 * the gap. Only after the cube's MOVE_DOWN has set the gap to DISABLED does a ball tap start the
 * boy's TAKE_BALL chain, which ends in the alien's WAKE_UP and LevelWinCommand. Before that, a
 * ball tap only plays the boy's PATH_DISABLED stop and returns him to his idle loop. Tapping the
 * sleeping alien sends the boy to HIDE, which always ends in the alien's WARNING and ResetLevel.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Tutorial "the_gap": a gap in the floor stops the boy on his way to the ball until the cube is
    /// pushed into it. Tap the cube, then the ball.
    /// </summary>
    class Tutorial2 : LevelBase
    {
        /// <summary>
        /// Same two-state prop as in the first tutorial, but with the boy's wardrobe resource; its
        /// INIT brings the boy on stage and turns taps on.
        /// </summary>
        public GameObject wardrobe;
        /// <summary>
        /// Scenery with a single INIT state.
        /// </summary>
        public GameObject bed;
        /// <summary>
        /// The sleeper: its WAKE_UP issues LevelWinCommand and its WARNING issues ResetLevel.
        /// </summary>
        public GameObject alien;
        /// <summary>
        /// The hero: invisible in INIT, revealed by the wardrobe, and sent by the ball's JUMP to
        /// either TAKE_BALL or PATH_DISABLED.
        /// </summary>
        public GameObject boy;
        /// <summary>
        /// Its state is the level's only condition. The ball's JUMP reads it, and only the cube
        /// writes DISABLED to it.
        /// </summary>
        public GameObject gap;
        /// <summary>
        /// The one interactive prop: a single tap moves it into the gap, and it then sits in an
        /// empty DISABLED state.
        /// </summary>
        public GameObject cube;
        /// <summary>
        /// A tap on the ball is always accepted; what the boy does then depends on the gap.
        /// </summary>
        public GameObject ball;

        /// <summary>
        /// All objects are wired together only through Names constants and state names. Renaming a
        /// state or an object must be mirrored in every SetState and CheckObjectState that targets
        /// it.
        /// </summary>
        public Tutorial2()
        {
            wardrobe = new GameObject(Names.WARDROBE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The wardrobe parks itself in DISABLED before it sets the boy to SHOW,
                        // and ChangeStageClickable(true) is the last step, so taps are turned on
                        // only after the boy has been sent on stage.
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.WARDROBE, CommonItemsBundle.mcBoyWardrobe),
                            new PlayAnimation(Names.WARDROBE, true),
                            new SetState(Names.WARDROBE, States.DISABLED),
                            new SetState(Names.BOY, States.SHOW),
                            new ChangeStageClickable(true)
                        }
                    },
                    new EntityState(States.DISABLED)
                    {
                        action = new ChangeRenderer(Names.WARDROBE, CommonItemsBundle.mcBoyWardrobe)
                    }
                }
            };

            bed = new GameObject(Names.BED)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        action = new ChangeRenderer(Names.BED, CommonItemsBundle.mcAlienBed)
                    }
                }
            };

            // Both outcome states start with ShowFinalMask and remove the sleeping sound
            // registered under the alien's name in INIT, so the sound stops whether the level is
            // won or reset.
            alien = new GameObject(Names.ALIEN)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // Tapping the sleeper does not check the ball. It sends the boy to HIDE,
                        // whose last step is SetState(ALIEN, WARNING), so this tap always resets
                        // the level.
                        actions = new ActionBase[]
                        {
                            new AddLocSoundEffect(Names.ALIEN, AppSounds.soundSleeping),
                            new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienSleeping, true)
                        },
                        clickAction = new SetState(Names.BOY, States.HIDE)
                    },
                    new EntityState(States.WAKE_UP)
                    {
                        actions = new ActionBase[]
                        {
                            new ShowFinalMask(),
                            new RemoveLocSoundEffect(Names.ALIEN),
                            new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienWarning),
                            new PlayAnimation(Names.ALIEN, true),
                            new LevelWinCommand()
                        }
                    },
                    new EntityState(States.WARNING)
                    {
                        actions = new ActionBase[]
                        {
                            new ShowFinalMask(),
                            new RemoveLocSoundEffect(Names.ALIEN),
                            new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienCrying),
                            new PlayAnimation(Names.ALIEN, true),
                            new ResetLevel()
                        }
                    }
                }
            };

            // SHOW, SHOW_BUBBLE and SHAKE_HEADS form the idle loop that a tap on the boy cycles
            // through. PATH_DISABLED rejoins the loop by setting SHOW, which puts the SHOW_BUBBLE
            // clickAction back in place. Unlike the alien of the first tutorial, every visible
            // state here sets alpha with an explicit 1f.
            boy = new GameObject(Names.BOY)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // INIT sets alpha 0, so the boy stays unseen until the wardrobe sends him
                        // to SHOW. HIDE turns clicks off before it sets the alien's WARNING.
                        // TAKE_BALL turns clicks off first, walks to the ball, hides it, sets the
                        // boy's alpha to 0 and then sets the alien's WAKE_UP, which is the win.
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeStop),
                            new ChangeRenderAlpha(Names.BOY, 0, 0)
                        }
                    },
                    new EntityState(States.PATH_DISABLED)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeStop),
                            new ChangeRenderAlpha(Names.BOY, 1f, 0),
                            new PlayAnimation(Names.BOY, true),
                            new SetState(Names.BOY, States.SHOW)
                        }
                    },
                    new EntityState(States.SHOW)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyStandStill, true),
                            new ChangeRenderAlpha(Names.BOY, 1f, 0),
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
                            new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyShowBubble),
                            new ChangeRenderAlpha(Names.BOY, 1f, 0),
                            new PlayAnimation(Names.BOY, true),
                            new SetState(Names.BOY, States.SHOW)
                        }
                    },
                    new EntityState(States.HIDE)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeStageClickable(false),
                            new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyDisappeared),
                            new PlayAnimation(Names.BOY, true),
                            new SetState(Names.ALIEN, States.WARNING)
                        }
                    },
                    new EntityState(States.TAKE_BALL)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeStageClickable(false),
                            new AddLocSoundEffect(Names.BOY, AppSounds.soundHeroGoes),
                            new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeSteps, true),
                            new CharGoToTheBall(Names.BOY),
                            new RemoveLocSoundEffect(Names.BOY),
                            new ChangeRenderAlpha(Names.BOY, 1f, 200),
                            new SetState(Names.BALL, States.HIDE),
                            new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyTakyBall),
                            new PlayAnimation(Names.BOY, true),
                            new ChangeRenderAlpha(Names.BOY, 0, 0),
                            new SetState(Names.ALIEN, States.WAKE_UP)
                        }
                    }
                }
            };

            // DISABLED means the cube fills the gap and the way to the ball is open.
            gap = new GameObject(Names.GAP)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // INIT only draws the gap. The DISABLED state is empty, with no actions or
                        // clickAction; it exists to be read by CheckObjectState.
                        action = new ChangeRenderer(Names.GAP, Pack1Bundle.mcGap)
                    },
                    new EntityState(States.DISABLED)
                }
            };

            // MOVE_DOWN plays the push, then sets GAP to DISABLED and the cube to its own empty
            // DISABLED state. The cube then has no clickAction, so a second tap on it changes
            // nothing.
            cube = new GameObject(Names.BIG_CUBE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        action = new ChangeRenderer(Names.BIG_CUBE, PackTutorBundle.mcCubeToTheGape),
                        clickAction = new SetState(Names.BIG_CUBE, States.MOVE_DOWN)
                    },
                    new EntityState(States.MOVE_DOWN)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundItemReactionMove),
                            new PlayAnimation(Names.BIG_CUBE, true),
                            new SetState(Names.GAP, States.DISABLED),
                            new SetState(Names.BIG_CUBE, States.DISABLED)
                        }
                    },
                    new EntityState(States.DISABLED)
                }
            };

            // Before the gap is filled the boy only steps up to it and stops; that is not a loss.
            ball = new GameObject(Names.BALL)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // A tap enters JUMP. The onCompleteState of its PlayAnimation returns the
                        // ball to INIT, whose clickAction takes the next tap, so the ball can be
                        // tapped again after a failed attempt.
                        action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBallJumpLevel2),
                        clickAction = new SetState(Names.BALL, States.JUMP)
                    },
                    new EntityState(States.JUMP)
                    {
                        actions = new ActionBase[]
                        {
                            new CheckObjectState(Names.GAP, States.DISABLED)
                            {
                                // Worked case: tap the ball first while the gap is still INIT, and
                                // the boy goes to PATH_DISABLED, plays his stop and returns to
                                // SHOW, with stage clicks still on. Tap the cube, and the gap
                                // becomes DISABLED, so the next ball tap takes the true branch to
                                // TAKE_BALL.
                                trueAction = new SetState(Names.BOY, States.TAKE_BALL),
                                falseAction = new SetState(Names.BOY, States.PATH_DISABLED)
                            },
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

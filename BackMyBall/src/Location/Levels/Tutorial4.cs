/*
 * Defines the final tutorial as state data with the second tutorial's roles, the boy as hidden
 * hero and the alien asleep, plus a cat and a fish. The ball's JUMP checks the cat. If the cat is
 * DISABLED, the boy goes to TAKE_BALL and the win. If the cat is in INIT, it goes to WARNING,
 * which hides the boy and resets the level. In any other cat state, the boy only plays his stop.
 * Tapping the fish drops it and, if the cat is still in INIT, sends the cat to RUN, which ends in
 * DISABLED, so the working order is fish first, then ball.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Tutorial "tutorial_completed": the cat sleeps beside the ball and wakes if the boy goes for it.
    /// Dropping the fish draws the cat away; then the ball is free. Winning it completes the tutorial.
    /// </summary>
    class Tutorial4 : LevelBase
    {
        /// <summary>
        /// Opening prop with the boy's wardrobe resource; it brings the boy on stage and turns taps
        /// on.
        /// </summary>
        public GameObject wardrobe;
        /// <summary>
        /// Scenery with a single INIT state.
        /// </summary>
        public GameObject bed;
        /// <summary>
        /// The sleeper; its WAKE_UP also removes the sound registered under the cat's name.
        /// </summary>
        public GameObject alien;
        /// <summary>
        /// The hero; its HIDE always leads to the alien's WARNING and a reset.
        /// </summary>
        public GameObject boy;
        /// <summary>
        /// The guard: both the fish and the ball read its state, and DISABLED is the only state
        /// that lets the ball be taken.
        /// </summary>
        public GameObject cat;
        /// <summary>
        /// One tap only: after FALL it sits in an empty DISABLED state with no clickAction.
        /// </summary>
        public GameObject fish;
        /// <summary>
        /// Its JUMP state holds the level's three-way decision on the cat's state.
        /// </summary>
        public GameObject ball;

        /// <summary>
        /// Builds all objects by Names constants. Both the fish and the ball read the cat's state
        /// and write to it, so its state names must stay in step across those objects.
        /// </summary>
        public Tutorial4()
        {
            wardrobe = new GameObject(Names.WARDROBE)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // Taps are turned on only here; the cat's WARNING and the boy's HIDE and
                        // TAKE_BALL turn them off again.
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

            // The extra RemoveLocSoundEffect(CAT) in WAKE_UP stops the soundCatPlays sound that
            // the cat's DISABLED state adds. That sound is always present on a win, because only
            // the boy's TAKE_BALL sets WAKE_UP, and TAKE_BALL is reached only with the cat in
            // DISABLED. WARNING does not remove the cat's sound.
            alien = new GameObject(Names.ALIEN)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // Tapping the sleeping alien sends the boy to HIDE, whose last step sets
                        // the alien to WARNING, so this tap always resets the level.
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
                            new RemoveLocSoundEffect(Names.CAT),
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

            // Same boy as in the second tutorial: an idle loop of SHOW, SHOW_BUBBLE and
            // SHAKE_HEADS, PATH_DISABLED as a stop that rejoins that loop, HIDE as the loss and
            // TAKE_BALL as the win.
            boy = new GameObject(Names.BOY)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // INIT hides the boy with alpha 0 until the wardrobe sends him to SHOW.
                        // The boy reaches PATH_DISABLED here when the ball's JUMP finds the cat
                        // neither DISABLED nor INIT; PATH_DISABLED leaves stage clicks on and
                        // returns him to SHOW.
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

            // RUN plays the run animation and then sets DISABLED, whose sitting renderer and
            // soundCatPlays sound mark the cat as out of the way. WARNING is the loss path: it
            // dispatches catsWarningEvent, turns taps off and sends the boy to HIDE.
            cat = new GameObject(Names.CAT)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // A tap on the sleeping cat goes straight to WARNING, the same loss as
                        // tapping the ball while the cat is still in INIT.
                        action = new ChangeRenderer(Names.CAT, Pack1Bundle.mcCatSleeping, true),
                        clickAction = new SetState(Names.CAT, States.WARNING)
                    },
                    new EntityState(States.WARNING)
                    {
                        actions = new ActionBase[]
                        {
                            new CustomAction(GameLocation.catsWarningEvent.dispatch),
                            new ChangeStageClickable(false),
                            new ChangeRenderer(Names.CAT, PackTutorBundle.mcCatShowVoiceTut),
                            new PlayAnimation(Names.CAT, true),
                            new SetState(Names.BOY, States.HIDE)
                        }
                    },
                    new EntityState(States.RUN)
                    {
                        actions = new ActionBase[]
                        {
                            new PlayAnimation(Names.CAT, true)
                            {
                                // RUN passes its own resource to PlayAnimation rather than calling
                                // ChangeRenderer first, as the other states here do.
                                resource = PackTutorBundle.mcCatRunningToTheTutor
                            },
                            new SetState(Names.CAT, States.DISABLED)
                        }
                    },
                    new EntityState(States.DISABLED)
                    {
                        actions = new ActionBase[]
                        {
                            new ChangeRenderer(Names.CAT, Pack1Bundle.mcCatSitBack, true),
                            new AddLocSoundEffect(Names.CAT, AppSounds.soundCatPlays)
                        }
                    }
                }
            };

            // FALL sets the fish to DISABLED before it checks the cat, so the fish reacts to only
            // one tap whatever the cat's state.
            fish = new GameObject(Names.FISH)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // The CheckObjectState in FALL has no falseAction, so if the cat has
                        // already left INIT the drop changes nothing else. Worked case: with the
                        // cat in INIT, a tap on the fish sends the cat to RUN, and RUN then sets
                        // DISABLED.
                        action = new ChangeRenderer(Names.FISH, PackTutorBundle.mcFishForTutor),
                        clickAction = new SetState(Names.FISH, States.FALL)
                    },
                    new EntityState(States.FALL)
                    {
                        actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundItemReactionMove),
                            new PlayAnimation(Names.FISH, true)
                            {
                                resource = PackTutorBundle.mcTutorDropMov
                            },
                            new SetState(Names.FISH, States.DISABLED),
                            new CheckObjectState(Names.CAT, States.INIT)
                            {
                                trueAction = new SetState(Names.CAT, States.RUN)
                            }
                        }
                    },
                    new EntityState(States.DISABLED)
                }
            };

            // The ball has a single clickAction in INIT; every decision is made in JUMP and
            // depends only on the cat.
            ball = new GameObject(Names.BALL)
            {
                states = new[]
                {
                    new EntityState(States.INIT)
                    {
                        // After JUMP, the ball's animation returns it to INIT through
                        // onCompleteState, so a stop that fails does not lock the ball.
                        action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBallJumpLevel2),
                        clickAction = new SetState(Names.BALL, States.JUMP)
                    },
                    new EntityState(States.JUMP)
                    {
                        actions = new ActionBase[]
                        {
                            new CheckObjectState(Names.CAT, States.DISABLED)
                            {
                                // Worked cases: if the fish has not been dropped and the cat is in
                                // INIT, the cat goes to WARNING, the boy to HIDE and the alien to
                                // WARNING, which issues ResetLevel. If the fish was dropped and
                                // the cat reached DISABLED, the boy goes to TAKE_BALL, which hides
                                // the ball and sets the alien's WAKE_UP and LevelWinCommand. If
                                // the cat is still in RUN or in WARNING, the boy goes to
                                // PATH_DISABLED.
                                trueAction = new SetState(Names.BOY, States.TAKE_BALL),
                                falseAction = new CheckObjectState(Names.CAT, States.INIT)
                                {
                                    trueAction = new SetState(Names.CAT, States.WARNING),
                                    falseAction = new SetState(Names.BOY, States.PATH_DISABLED)
                                }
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

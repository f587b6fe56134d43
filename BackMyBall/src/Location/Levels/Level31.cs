/*
 * Builds the level from GameObject fields whose named states carry actions and tap handlers.
 * Objects move one another with SetState and test each other's states or a shared memory string.
 * The monkey, crab and shovel each play a note and write a digit with WriteToMemorySlot. Only the
 * shovel checks the memory against "213", the monkey's, crab's and shovel's digits in that order.
 * A match while the trumpet is in INIT makes it fall, disables the elephant and lets the alien
 * out; a tap on the ball then sends the alien for it. The boy's WAKE_UP wins the level and his
 * WARNING resets it.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Music instrument, a heard puzzle: the elephant plays mi, do, sol; playing them back on the
    /// monkey, the crab and the shovel (memory "213") topples the trumpet, the alien jumps out of
    /// it and takes the ball. Blowing the trumpet first or the sleeping boy reset the level.
    /// </summary>
    class Level31 : LevelBase
    {
        /// <summary>
        /// The alien is hidden at start and becomes the hero once the trumpet falls. JUMP shows it
        /// and hands over to the SHOW, SHOW_BUBBLE and SHAKE_HEADS idle loop. HIDE comes from
        /// tapping the sleeping boy, and TAKE_BALL from tapping the ball. Each ends by setting the
        /// boy's state: WARNING to reset, or WAKE_UP to win.
        /// </summary>
        public readonly GameObject alien = new GameObject(Names.ALIEN)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // INIT sets the standing renderer but keeps the alien invisible with alpha 0.
                    // The ball tests for exactly this state to tell whether the alien is still in
                    // the trumpet.
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienStandStillPack2),
                        new ChangeRenderAlpha(Names.ALIEN, 0, 0)
                    }
                },

                new EntityState(States.JUMP)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderAlpha(Names.ALIEN, 1, 0),
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienAppearBehindTree),
                        new PlayAnimation(Names.ALIEN, true),
                        new RendererBringOnTop(Names.ALIEN),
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
        /// Scenery with no clickAction; its INIT opens the level and DISABLED has nothing in it.
        /// </summary>
        public GameObject tree = new GameObject(Names.TREE)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // ChangeStageClickable(true) appears only here in this level, so stage taps
                    // start with the tree's INIT. The trumpet's WARNING and the alien's HIDE and
                    // TAKE_BALL turn taps off again before their endings. FadeMusicVolume is given
                    // 4*1000, that is 4000.
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.TREE, CommonItemsBundle.mcGreenTree),
                        new PlayAnimation(Names.TREE, true),
                        new ChangeStageClickable(true),
                        new FadeMusicVolume(4*1000),
                        new SetState(Names.TREE, States.DISABLED)
                    }
                },

                new EntityState(States.DISABLED)
            }
        };

        /// <summary>
        /// The boy's hammock has one state that only sets its renderer; nothing else in the level
        /// changes it.
        /// </summary>
        public GameObject bed = new GameObject(Names.BED)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BED, CommonItemsBundle.mcBoyHammock))
            }
        };

        /// <summary>
        /// The elephant plays the tune to repeat: mi, do, sol, which are the monkey's, the
        /// crab's and the shovel's notes. It stops playing once the trumpet has fallen.
        /// </summary>
        public GameObject elephant = new GameObject(Names.ELEPHANT)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.ELEPHANT, Level31Bundle.mcElephantStop, true))
                {
                    // A tap plays the tune mi, do, sol, each sound followed by one run of the
                    // elephant animation. The closing check returns the elephant to INIT only if
                    // it is still in PLAY. If the trumpet's FALL has set it to DISABLED before the
                    // check runs, DISABLED is kept instead of INIT being reopened. DISABLED has no
                    // clickAction, so the elephant then stays silent.
                    clickAction = new SetState(Names.ELEPHANT, States.PLAY)
                },

                new EntityState(States.PLAY)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.ELEPHANT, Pack2Bundle.mcElephantPlayMusic),
                        new PlaySound(AppSounds.soundMe),
                        new PlayAnimation(Names.ELEPHANT, true),
                        new PlaySound(AppSounds.soundDo),
                        new PlayAnimation(Names.ELEPHANT, true),
                        new PlaySound(AppSounds.soundSol),
                        new PlayAnimation(Names.ELEPHANT, true),
                        new CheckObjectState(Names.ELEPHANT, States.PLAY)
                        {
                            trueAction = new SetState(Names.ELEPHANT, States.INIT)
                        }
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderer(Names.ELEPHANT, Level31Bundle.mcElephantMusicDisapled))
            }
        };

        /// <summary>
        /// The monkey plays mi, the tune's first note, and contributes "2" to the memory slot.
        /// </summary>
        public GameObject monkey = new GameObject(Names.MONKEY_1)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.MONKEY_1, Level31Bundle.mcMonkeySand, true))
                {
                    // A tap in INIT or READY goes to PLAY, which ends in READY and plays
                    // mcMonkeySandClick. Every tap after the first repeats the note and the digit.
                    clickAction = new SetState(Names.MONKEY_1, States.PLAY)
                },

                new EntityState(States.PLAY)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundMe),
                        new WriteToMemorySlot("2"),
                        new SetState(Names.MONKEY_1, States.READY)
                    }
                },

                new EntityState(States.READY, new PlayAnimation(Names.MONKEY_1, true){ resource = Level31Bundle.mcMonkeySandClick })
                {
                    // Same target as the INIT tap, so each further tap writes "2" again.
                    clickAction = new SetState(Names.MONKEY_1, States.PLAY)
                }
            }
        };

        /// <summary>
        /// The crab plays do, the tune's second note, and contributes "1".
        /// </summary>
        public GameObject crab = new GameObject(Names.CRAB)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.CRAB, Level31Bundle.mcCrabSand, true))
                {
                    // The crab never checks the memory itself; a tap only adds its digit and moves
                    // it to READY.
                    clickAction = new SetState(Names.CRAB, States.PLAY)
                },

                new EntityState(States.PLAY)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundDo),
                        new WriteToMemorySlot("1"),
                        new SetState(Names.CRAB, States.READY)
                    }
                },

                new EntityState(States.READY, new PlayAnimation(Names.CRAB, true){ resource = Level31Bundle.mcCrabSandClick })
                {
                    // Re-tapping repeats PLAY; none of the crab's states stops it.
                    clickAction = new SetState(Names.CRAB, States.PLAY)
                }
            }
        };

        /// <summary>
        /// The shovel plays sol, the last note. It is the only object that runs CheckMemorySlot, so
        /// the tune can complete only on a shovel tap.
        /// </summary>
        public GameObject shovel = new GameObject(Names.SHOVEL)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.SHOVEL, Level31Bundle.mcShovelSand))
                {
                    // PLAY writes "3" before checking "213", so the shovel's own digit is part of
                    // the match. Example: monkey "2", then crab "1", then shovel "3" is the order
                    // "213" expects, and a trumpet still in INIT is set to FALL. The inner check
                    // keeps a trumpet that has left INIT from being set to FALL again. Either way
                    // the shovel ends in READY.
                    clickAction = new SetState(Names.SHOVEL, States.PLAY)
                },

                new EntityState(States.PLAY)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundSol),
                        new WriteToMemorySlot("3"),
                        new CheckMemorySlot("213")
                        {
                            trueAction = new CheckObjectState(Names.TRUMPET, States.INIT)
                            {
                                trueAction = new SetState(Names.TRUMPET, States.FALL)
                            }
                        },
                        new SetState(Names.SHOVEL, States.READY)
                    }
                },

                new EntityState(States.READY, new PlayAnimation(Names.SHOVEL, true){ resource = Level31Bundle.mcShovelMovSand })
                {
                    // A tap in READY reruns PLAY, writing "3" and checking again.
                    clickAction = new SetState(Names.SHOVEL, States.PLAY)
                }
            }
        };

        /// <summary>
        /// The alien hides in the big trumpet. Blowing it before the tune is played wakes the boy;
        /// the tune makes it fall and lets the alien out (JUMP).
        /// </summary>
        public GameObject trumpet = new GameObject(Names.TRUMPET)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.TRUMPET, Level31Bundle.mcTrumpetDefClick))
                {
                    // Tapping the trumpet before the tune is the losing tap. WARNING disables
                    // taps, plays the air animation and sets the boy to WARNING, whose ResetLevel
                    // restarts the level. After FALL the trumpet is in HAS_STAR or DISABLED, and
                    // this tap no longer applies. FALL picks HAS_STAR only while IsStarAvailable
                    // holds. A tap there runs SHOW_STAR, which sets the star to SHOW and ends in
                    // DISABLED.
                    clickAction = new SetState(Names.TRUMPET, States.WARNING)
                },

                new EntityState(States.WARNING)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeStageClickable(false),
                        new PlaySound(AppSounds.soundInstrumentTube),
                        new PlayAnimation(Names.TRUMPET, true){ resource = Level31Bundle.mcAir },
                        new SetState(Names.BOY, States.WARNING)
                    }
                },

                new EntityState(States.FALL)
                {
                    actions = new ActionBase[]
                    {
                        new SetState(Names.ELEPHANT, States.DISABLED),
                        new PlaySound(AppSounds.soundTubeFall),
                        new PlayAnimation(Names.TRUMPET, true){ resource = Level31Bundle.mcTrumpetDown },
                        new SetState(Names.ALIEN, States.JUMP),
                        new IsStarAvailable()
                        {
                            trueAction = new SetState(Names.TRUMPET, States.HAS_STAR),
                            falseAction = new SetState(Names.TRUMPET, States.DISABLED)
                        }
                    }
                },

                new EntityState(States.HAS_STAR, new ChangeRenderer(Names.TRUMPET, Level31Bundle.mcTrumpetShowStar))
                {
                    clickAction = new SetState(Names.TRUMPET, States.SHOW_STAR)
                },

                new EntityState(States.SHOW_STAR)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.TRUMPET, true){ onCompleteState = States.DISABLED },
                        new SetState(Names.STAR, States.SHOW)
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderer(Names.TRUMPET, Level31Bundle.mcTrumpetDown))
            }
        };

        /// <summary>
        /// The sleeping boy closes the level. WAKE_UP comes from the alien's TAKE_BALL and wins.
        /// WARNING comes from the trumpet's WARNING or the alien's HIDE and resets. Both first show
        /// the final mask and remove the sleeping sound.
        /// </summary>
        public GameObject boy = new GameObject(Names.BOY)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // Tapping the sleeping boy loses by way of the alien. Its HIDE turns taps off
                    // and plays the disappearing animation, then sets the boy to WARNING.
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
        /// The star is empty in INIT, and only the trumpet's SHOW_STAR sets it to SHOW. A tap in
        /// SHOW runs FLY, which calls CommitStar before the click animation and MoveStarToPoint. No
        /// other object in this level sets alwaysReactOnTouch.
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
        /// The ball only bounces while the alien is still hidden in the trumpet (INIT).
        /// </summary>
        public readonly GameObject ball = new GameObject(Names.BALL)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // clickAction starts JUMP and action sets the INIT renderer. JUMP's animation
                    // returns the ball here through onCompleteState, so it stays tappable until
                    // the alien's TAKE_BALL sets it to HIDE.
                    clickAction = new SetState(Names.BALL, States.JUMP),
                    action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBeachBallJump2)
                },

                new EntityState(States.JUMP)
                {
                    actions = new ActionBase[]
                    {
                        new CheckObjectState(Names.ALIEN, States.INIT)
                        {
                            // Only the false branch exists. While the alien is in INIT, inside the
                            // trumpet, the tap just bounces the ball. In any later state, such as
                            // SHOW after JUMP, it sends the alien to TAKE_BALL, which ends with
                            // the boy's WAKE_UP and LevelWinCommand.
                            falseAction = new SetState(Names.ALIEN, States.TAKE_BALL)
                        },
                        new PlayAnimation(Names.BALL, true){ onCompleteState = States.INIT }
                    }
                },

                new EntityState(States.HIDE, new ChangeRenderAlpha(Names.BALL, 0, 0))
            }
        };
    }
}

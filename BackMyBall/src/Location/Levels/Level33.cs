/*
 * Builds the level from GameObject fields whose EntityStates chain through SetState and
 * CheckObjectState, with the alien and boy in the opposite roles to Level32. The alien starts at
 * alpha 0, and the sleeping boy is the one whose WAKE_UP wins or whose WARNING resets. The win
 * needs the nuts tapped while the monkey is still in INIT, which moves the monkey through GO_AWAY
 * into DISABLED. A ball tap then sends the ball to RUN and the alien to TAKE_BALL. The monkey's
 * state decides every ball tap, and the nuts' DISABLED state gates the elephant's star branch.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Monkeys, cannon and elephant: the nuts draw the monkey away from the ball, the ball then
    /// rolls to its place and the hidden alien takes it. The ball or the monkey while the monkey
    /// guards it, or the sleeping boy, reset the level; the elephant finds the star in a nut.
    /// </summary>
    class Level33 : LevelBase
    {
        /// <summary>
        /// The alien gets its standing graphic in INIT but stays at alpha 0 until the ball's RUN
        /// sets TAKE_BALL. There it fades in, appears from behind the tree, walks to the ball and
        /// hides it. After the take animation it fades out, with 1000 as the last ChangeRenderAlpha
        /// argument, before boy WAKE_UP wins the level.
        /// </summary>
        public readonly GameObject alien = new GameObject(Names.ALIEN)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienStandStillPack2),
                        new ChangeRenderAlpha(Names.ALIEN, 0, 0)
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
                        new ChangeStageClickable(false),
                        new ChangeRenderAlpha(Names.ALIEN, 1, 0),
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienAppearBehindTree),
                        new PlayAnimation(Names.ALIEN, true),
                        new RendererBringOnTop(Names.ALIEN),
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

        public GameObject tree = new GameObject(Names.TREE)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // Here the stage is made clickable from the tree's INIT chain. After that the
                    // tree sits in DISABLED with no click handling.
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.TREE, CommonItemsBundle.mcGreenTree),
                        new PlayAnimation(Names.TREE, true),
                        new ChangeStageClickable(true),
                        new SetState(Names.TREE, States.DISABLED)
                    }
                },

                new EntityState(States.DISABLED)
            }
        };

        /// <summary>
        /// The bed only shows the boy's hammock graphic.
        /// </summary>
        public GameObject bed = new GameObject(Names.BED)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BED, CommonItemsBundle.mcBoyHammock))
            }
        };

        /// <summary>
        /// The nuts fall on the first tap and end in DISABLED, which has no clickAction, so they
        /// fall only once. That DISABLED state is what the elephant's PLAY checks.
        /// </summary>
        public GameObject nuts = new GameObject(Names.NUT)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.NUT, Level33Bundle.mcNutsMovWithTree))
                {
                    // FALL sends the monkey to GO_AWAY only while it is still in INIT. A monkey
                    // already in WARNING is left alone, and the nuts go to DISABLED either way.
                    clickAction = new SetState(Names.NUT, States.FALL)
                },

                new EntityState(States.FALL)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundFallsNuts),
                        new PlayAnimation(Names.NUT, true),
                        new CheckObjectState(Names.MONKEY_1, States.INIT)
                        {
                            trueAction = new SetState(Names.MONKEY_1, States.GO_AWAY)
                        },
                        new SetState(Names.NUT, States.DISABLED)
                    }
                },

                new EntityState(States.DISABLED)
            }
        };

        /// <summary>
        /// The monkey guards the ball: a tap on it, or on the ball while it stands there, makes
        /// it shout the boy awake. Fallen nuts draw it away (DISABLED).
        /// </summary>
        public GameObject monkey = new GameObject(Names.MONKEY_1)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.MONKEY_1, Level33Bundle.mctMonkeyStay2, true))
                {
                    // Tapping the monkey in INIT raises the alarm: WARNING locks the stage and
                    // sets boy WARNING, which resets the level. GO_AWAY plays the walk-to-nuts
                    // animation and reaches DISABLED only through onCompleteState when that
                    // animation ends.
                    clickAction = new SetState(Names.MONKEY_1, States.WARNING)
                },

                new EntityState(States.WARNING)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeStageClickable(false),
                        new PlaySound(AppSounds.soundMonkeyShouts),
                        new PlayAnimation(Names.MONKEY_1, true){ resource = Pack2Bundle.mcFirstMonkeyAlarm },
                        new SetState(Names.BOY, States.WARNING)
                    }
                },

                new EntityState(States.GO_AWAY, new PlayAnimation(Names.MONKEY_1, true){ resource = Level33Bundle.mcMonkeyGoNuts, onCompleteState = States.DISABLED }),

                new EntityState(States.DISABLED, new ChangeRenderer(Names.MONKEY_1, Level33Bundle.mcFirstMonkeyStayWithNut, true))
            }
        };

        /// <summary>
        /// Once the nuts are down, the elephant cracks one and, while the star can still be won,
        /// finds the star in it.
        /// </summary>
        public GameObject elephant = new GameObject(Names.ELEPHANT)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.ELEPHANT, Pack2Bundle.mcElephantStay, true))
                {
                    // Each tap in INIT goes to PLAY. Every PLAY branch except the star one returns
                    // the elephant to INIT through onCompleteState, so it can be tapped again.
                    clickAction = new SetState(Names.ELEPHANT, States.PLAY)
                },

                new EntityState(States.PLAY)
                {
                    actions = new ActionBase[]
                    {
                        new CheckObjectState(Names.NUT, States.DISABLED)
                        {
                            // Cases: nuts not yet fallen gives the plain click animation. Nuts
                            // DISABLED but IsStarAvailable false gives the nut-opening animation.
                            // Nuts DISABLED with the star available goes to SHOW_STAR, which sets
                            // the star to SHOW and leaves the elephant in DISABLED, so the star
                            // comes out once.
                            trueAction = new IsStarAvailable()
                            {
                                trueAction = new SetState(Names.ELEPHANT, States.SHOW_STAR),
                                falseAction = new PlayAnimation(Names.ELEPHANT, true){ resource = Level33Bundle.mcElephantNutOpen, onCompleteState = States.INIT }
                            },
                            falseAction = new PlayAnimation(Names.ELEPHANT, true){ resource = Pack2Bundle.mcElephantClick, onCompleteState = States.INIT }
                        }
                    }
                },

                new EntityState(States.SHOW_STAR)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundElephantTakesNuts),
                        new PlayAnimation(Names.ELEPHANT, true){ resource = Level33Bundle.mcElephantStayWithNut },
                        new PlayAnimation(Names.ELEPHANT, true){ resource = Level33Bundle.mcElephantNutCandystar },
                        new SetState(Names.STAR, States.SHOW),
                        new SetState(Names.ELEPHANT, States.DISABLED)
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderer(Names.ELEPHANT, Pack2Bundle.mcElephantStay, true))
            }
        };

        /// <summary>
        /// The boy sleeps with a sleeping sound effect. WAKE_UP and WARNING both show the final
        /// mask and remove that sound, then end in LevelWinCommand or ResetLevel respectively.
        /// </summary>
        public GameObject boy = new GameObject(Names.BOY)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // A tap on the sleeping boy does not reset straight away. It first runs alien
                    // HIDE, which locks the stage and plays the alien's disappear animation before
                    // setting boy WARNING.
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
        /// The star matches Level32's but is set to SHOW by the elephant's SHOW_STAR. A tap sends
        /// it to FLY, where CommitStar runs before the click animation and MoveStarToPoint.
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
        /// With the monkey gone the ball rolls to its place and the hidden alien comes for it;
        /// with the monkey still there, the tap makes it shout.
        /// </summary>
        public readonly GameObject ball = new GameObject(Names.BALL)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BALL, Level33Bundle.mcBallPlayClick))
                {
                    // A tap in INIT always goes to JUMP, whose outcome depends on the monkey's
                    // state at that moment.
                    clickAction = new SetState(Names.BALL, States.JUMP)
                },

                new EntityState(States.JUMP)
                {
                    actions = new ActionBase[]
                    {
                        new CheckObjectState(Names.MONKEY_1, States.DISABLED)
                        {
                            // If the monkey is DISABLED, RUN plays the roll and then sets alien
                            // TAKE_BALL. If the monkey is in INIT, it shouts and the level resets.
                            // In any other monkey state, such as GO_AWAY while its animation still
                            // plays, the ball just returns to INIT, so it can be tapped again once
                            // the monkey is DISABLED.
                            trueAction = new SetState(Names.BALL, States.RUN),
                            falseAction = new CheckObjectState(Names.MONKEY_1, States.INIT)
                            {
                                trueAction = new SetState(Names.MONKEY_1, States.WARNING),
                                falseAction = new SetState(Names.BALL, States.INIT)
                            }
                        }
                    }
                },

                new EntityState(States.RUN)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundBall),
                        new PlayAnimation(Names.BALL, true){ resource = Level33Bundle.mcBallGoPlace },
                        new SetState(Names.ALIEN, States.TAKE_BALL)
                    }
                },

                new EntityState(States.HIDE, new ChangeRenderAlpha(Names.BALL, 0, 0))
            }
        };
    }
}

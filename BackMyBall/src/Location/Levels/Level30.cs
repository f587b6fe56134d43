/*
 * Builds the level as GameObject fields, each a list of named states whose actions run for that
 * state and whose clickAction handles a tap. Objects move one another with SetState and branch on
 * each other's current state with CheckObjectState, so these states are the data the objects
 * share. Taps on the monster or the cannonball load the cannon, a tap on the fire shoots what is
 * loaded or misfires, and a tap on the ball sends the boy for it only once the monster has been
 * shot. The file's only LevelWinCommand and ResetLevel both sit in the alien's states.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Monster in the cannon: the small monster walks into the cannon, the fire shoots it to the
    /// ship and the boy takes the ball. The fire with an empty cannon (a misfire) or the sleeping
    /// alien reset the level; a shot cannonball brings the star.
    /// </summary>
    class Level30 : LevelBase
    {
        /// <summary>
        /// The boy is the hero here. INIT makes the stage clickable and shows him. SHOW,
        /// SHOW_BUBBLE and SHAKE_HEADS then form an idle loop: a tap in SHOW_BUBBLE plays the
        /// bubble and lands back in SHOW. PATH_DISABLED, HIDE and TAKE_BALL are entered only from
        /// other objects: the ball, the alien or the gun's FAIL. HIDE and TAKE_BALL each end by
        /// setting the alien's state, which is where the level resets or is won.
        /// </summary>
        public readonly GameObject boy = new GameObject(Names.BOY)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // ChangeStageClickable(true) appears only here in this level, so stage taps
                    // open with the boy's INIT. The boy's HIDE and TAKE_BALL and the gun's FAIL
                    // each switch taps off before their ending sequence, so no other chain can be
                    // started while it plays.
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
        /// Scenery with no clickAction: INIT plays the tree's animation and parks it in DISABLED, a
        /// state with no actions and no tap.
        /// </summary>
        public GameObject tree = new GameObject(Names.TREE)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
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
        /// The hammock has a single state that only sets its renderer; no other object in the level
        /// refers to it.
        /// </summary>
        public GameObject bed = new GameObject(Names.BED)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BED, CommonItemsBundle.mcAliensHammock))
            }
        };

        /// <summary>
        /// The small monster blocks the path. A tap walks it into the cannon (READY), unless the
        /// cannonball is already loaded; the next shot flies it to the ship (DISABLED).
        /// </summary>
        public GameObject smallMonster = new GameObject(Names.SMALL_MONSTER)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.SMALL_MONSTER, Pack2Bundle.mcMonstricStayRight, true))
                {
                    // A tap first looks at the cannonball. If the cannonball is READY (loaded),
                    // the monster only plays mcMonstricStepBackRight with lockInProcces and goes
                    // back to INIT, so it can be tapped again later. Otherwise FLY_INSIDE walks
                    // and jumps it into the gun, and READY hides it with alpha 0 until the gun's
                    // PLAY sets it to FLY. Its flight ends in DISABLED, the state the ball waits
                    // for. The cannonball's tap runs the mirror check on the monster.
                    clickAction = new CheckObjectState(Names.CANNONBALL, States.READY)
                    {
                        trueAction = new PlayAnimation(Names.SMALL_MONSTER, true){ resource = Pack2Bundle.mcMonstricStepBackRight, onCompleteState = States.INIT, lockInProcces = true },
                        falseAction = new SetState(Names.SMALL_MONSTER, States.FLY_INSIDE)
                    }
                },

                new EntityState(States.FLY_INSIDE)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.SMALL_MONSTER, true){ resource = Level30Bundle.mcMonstrykGoToGun },
                        new PlaySound(AppSounds.soundSmallMonsterSpring),
                        new PlayAnimation(Names.SMALL_MONSTER, true){ resource = Level30Bundle.mcMonstricJampToGun },
                        new SetState(Names.SMALL_MONSTER, States.READY)
                    }
                },

                new EntityState(States.READY, new ChangeRenderAlpha(Names.SMALL_MONSTER, 0, 0)),

                new EntityState(States.FLY)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderAlpha(Names.SMALL_MONSTER, 1, 0),
                        new RendererBringOnTop(Names.SMALL_MONSTER),
                        new PlayAnimation(Names.SMALL_MONSTER, true){ resource = Level30Bundle.mcMonstricFlyToShip, onCompleteState = States.DISABLED }
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderAlpha(Names.SMALL_MONSTER, 0, 0))
            }
        };

        /// <summary>
        /// A loaded cannonball flies like a star when shot while the star can still be won.
        /// </summary>
        public GameObject cannonball = new GameObject(Names.CANNONBALL)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.CANNONBALL, Level30Bundle.mcCannonballClick))
                {
                    // Mirror of the monster's tap. With the monster READY in the gun, the
                    // cannonball only plays its INIT animation with lockInProcces and stays in
                    // INIT. Otherwise FLY_INSIDE drops it in and READY hides it. On FLY,
                    // IsStarAvailable chooses between SHOW_STAR, which also sets the star to SHOW,
                    // and the plain flight. Both end in DISABLED, which has no tap, so the
                    // cannonball is loaded at most once. Because DISABLED is not READY, the
                    // monster can then be loaded.
                    clickAction = new CheckObjectState(Names.SMALL_MONSTER, States.READY)
                    {
                        trueAction = new PlayAnimation(Names.CANNONBALL, true){ lockInProcces = true },
                        falseAction = new SetState(Names.CANNONBALL, States.FLY_INSIDE)
                    }
                },

                new EntityState(States.FLY_INSIDE)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundCoreFalls),
                        new PlayAnimation(Names.CANNONBALL, true){ resource = Level30Bundle.mcCannonballInGun },
                        new SetState(Names.CANNONBALL, States.READY)
                    }
                },

                new EntityState(States.READY, new ChangeRenderAlpha(Names.CANNONBALL, 0, 0)),

                new EntityState(States.FLY)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderAlpha(Names.CANNONBALL, 1, 0),
                        new IsStarAvailable()
                        {
                            trueAction = new SetState(Names.CANNONBALL, States.SHOW_STAR),
                            falseAction = new PlayAnimation(Names.CANNONBALL, true){ resource = Level30Bundle.mcCannonBallFly, onCompleteState = States.DISABLED }
                        }
                    }
                },

                new EntityState(States.SHOW_STAR)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.CANNONBALL, true){ resource = Level30Bundle.mcCannonBallFlyLikeStar, onCompleteState = States.DISABLED },
                        new SetState(Names.STAR, States.SHOW)
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderAlpha(Names.CANNONBALL, 0, 0))
            }
        };

        /// <summary>
        /// PLAY shoots whatever is loaded; FAIL is the misfire of the empty cannon, loud enough to
        /// wake the alien.
        /// </summary>
        public GameObject gun = new GameObject(Names.GUN)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.GUN, Level30Bundle.mcGun)),

                new EntityState(States.PLAY)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundCanonFire),
                        new PlayAnimation(Names.GUN, true){ resource = Level30Bundle.mcGunShot },
                        new CheckObjectState(Names.SMALL_MONSTER, States.READY)
                        {
                            trueAction = new SetState(Names.SMALL_MONSTER, States.FLY)
                        },
                        new CheckObjectState(Names.CANNONBALL, States.READY)
                        {
                            trueAction = new SetState(Names.CANNONBALL, States.FLY)
                        },
                        new SetState(Names.GUN, States.INIT)
                    }
                },

                new EntityState(States.FAIL)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeStageClickable(false),
                        new PlaySound(AppSounds.soundMissFire),
                        new PlayAnimation(Names.GUN, true){ resource = Level30Bundle.mcGunShotFail },
                        new SetState(Names.BOY, States.HIDE)
                    }
                }
            }
        };

        /// <summary>
        /// The fire lights the cannon's fuse with a burning log at every tap.
        /// </summary>
        public GameObject fire = new GameObject(Names.FIRE)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.FIRE, Level30Bundle.mcFlameBonFireClickFore, true))
                {
                    // Each tap runs PLAY, which after the fuse animation picks the gun's state.
                    // The gun goes to PLAY when the monster or, failing that, the cannonball is
                    // READY, and to FAIL when neither is. Example: tapping the fire at start, with
                    // both in INIT, sends the gun to FAIL. FAIL disables taps, plays the misfire
                    // and sets the boy to HIDE. The boy then sets the alien to WARNING, which runs
                    // ResetLevel. The gun's PLAY sets each READY object to FLY and returns to
                    // INIT. The fire's PLAY ends by returning the fire to INIT.
                    clickAction = new SetState(Names.FIRE, States.PLAY)
                },

                new EntityState(States.PLAY)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundWickBurn),
                        new PlayAnimation(Names.FIRE, true){ resource = Level30Bundle.mcBurningLogFore },
                        new CheckObjectState(Names.SMALL_MONSTER, States.READY)
                        {
                            trueAction = new SetState(Names.GUN, States.PLAY),
                            falseAction = new CheckObjectState(Names.CANNONBALL, States.READY)
                            {
                                trueAction = new SetState(Names.GUN, States.PLAY),
                                falseAction = new SetState(Names.GUN, States.FAIL)
                            }
                        },
                        new SetState(Names.FIRE, States.INIT)
                    }
                }
            }
        };

        /// <summary>
        /// The alien sleeps in INIT with a sleeping sound effect. Both other states show the final
        /// mask and remove that sound. WAKE_UP, reached from the boy's TAKE_BALL, then runs
        /// LevelWinCommand. WARNING, reached from the boy's HIDE, runs ResetLevel.
        /// </summary>
        public GameObject alien = new GameObject(Names.ALIEN)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // Tapping the sleeping alien loses. It sets the boy to HIDE, the same path the
                    // misfire takes, which turns taps off and then sets the alien to WARNING.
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
        /// The star is empty in INIT, and only the cannonball's SHOW_STAR sets it to SHOW. It is
        /// the only object here with alwaysReactOnTouch set. A tap in SHOW goes to FLY, which calls
        /// CommitStar before the click animation and MoveStarToPoint. SHOW also runs
        /// RemoveByTimePast(2000) after setting the static renderer.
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
        /// The ball is the goal: a tap runs JUMP, which decides the boy's reaction and then bounces
        /// the ball back to INIT. HIDE is set only by the boy's TAKE_BALL and makes the ball
        /// invisible with alpha 0.
        /// </summary>
        public readonly GameObject ball = new GameObject(Names.BALL)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT)
                {
                    // action sets the INIT renderer and clickAction starts JUMP. JUMP's animation
                    // uses onCompleteState to return the ball here, so it can be tapped repeatedly
                    // until it is hidden.
                    clickAction = new SetState(Names.BALL, States.JUMP),
                    action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBeachBallJump2)
                },

                new EntityState(States.JUMP)
                {
                    actions = new ActionBase[]
                    {
                        new CheckObjectState(Names.SMALL_MONSTER, States.DISABLED)
                        {
                            // The small monster reaches DISABLED only at the end of
                            // mcMonstricFlyToShip, after the gun has shot it, so the path counts
                            // as open only then. Example: tapping the ball at start, with the
                            // monster in INIT, sends the boy to PATH_DISABLED, a stop animation
                            // that returns him to SHOW. After the shot, the same tap sends him to
                            // TAKE_BALL, which hides the ball and sets the alien to WAKE_UP.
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

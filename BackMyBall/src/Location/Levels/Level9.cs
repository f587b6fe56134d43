/*
 * Builds a puzzle level as a set of named scene objects. Each object has a list of states; a state
 * holds actions that run when the object enters it and an optional clickAction that runs on a tap.
 * Objects hold no references to one another and drive each other only by name, through SetState
 * and CheckObjectState, so one tap can change several objects. The winning order is: turn the
 * mirror while the window is closed, open the window so the ray reaches the pie, open the present,
 * tap the cat so it runs and sits, then tap the ball. Most wrong moves hide the alien, and unless
 * the ball is already hidden that sends the boy to WARNING, which resets the level.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// LevelBase.getObjectList collects every public GameObject field by reflection, so adding a
    /// field here is enough to register a new object.
    /// </summary>
    internal class Level9 : LevelBase
    {
        public GameObject wardrobe;
        public GameObject star;
        public GameObject pie;
        public GameObject present;
        public GameObject cat;
        public GameObject bed;
        public GameObject boy;
        public GameObject mirror;
        public GameObject window;
        /// <summary>
        /// Although readonly, alien and ball are still public GameObject fields, so getObjectList
        /// includes them like the others.
        /// </summary>
        public readonly GameObject alien;
        public readonly GameObject ball;
        public GameObject ray;
		/// <summary>
		/// Every Names constant used in a SetState or CheckObjectState must match the name given to
		/// one of these objects, or that link has no object to act on.
		/// </summary>
		public Level9()
		{
			// On entry the wardrobe plays once, disables itself, puts the alien into SHOW and
			// re-enables stage clicks; no other state in this level turns clicks back on.
			wardrobe = new GameObject(Names.WARDROBE)
			{
				states = new EntityState[]
				{
					new EntityState(States.INIT)
					{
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

            // The star stays invisible (alpha 0) until the present sets it to PLAY. After its
            // animation it moves to SHOW, where a tap sends it to FLY and commits it.
            // RemoveByTimePast(2000) means an untapped star is removed after that delay.
            star = new GameObject(Names.STAR)
			{
				alwaysReactOnTouch = true,
				states = new EntityState[]
				{
					new EntityState(States.INIT)
					{
						actions = new ActionBase[]
						{
							new ChangeRenderer(Names.STAR, Level11Bundle.mcBonusStarL11),
							new ChangeRenderAlpha(Names.STAR, 0, 0)
						}
					},
					new EntityState(States.PLAY)
					{
						actions = new ActionBase[]
						{
							new ChangeRenderAlpha(Names.STAR, 1),
							new PlayAnimation(Names.STAR, true){onCompleteState = States.SHOW}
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
							new PlayAnimation(Names.STAR, true){resource = InterfaceBundle.mcCandyStarClick},
							new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic),
							new MoveStarToPoint(Names.STAR)
						}
					}
				}
			};

			// The pie only becomes tappable once the ray reaches RIGHT_DIRECTION and moves it to
			// SHOW, because INIT has no clickAction.
			pie = new GameObject(Names.PIE)
			{
				states = new EntityState[]
				{
					new EntityState(States.INIT)
					{
						// When tapped, MOVE_DOWN checks the cat. A sleeping cat (INIT) goes to
						// WARNING, and a cat that has already run to the pie (DISABLED) goes to
						// WARNING_3; both paths hide the alien. Any other cat state just disables
						// the pie.
						action = new ChangeRenderer(Names.PIE, Level11Bundle.mcPieSiluet)
					},
					new EntityState(States.SHOW)
					{
						clickAction = new SetState(Names.PIE, States.MOVE_DOWN),
						action = new ChangeRenderer(Names.PIE, Level11Bundle.mcTableCakeDown)
					},
					new EntityState(States.MOVE_DOWN)
					{
						actions = new ActionBase[]
						{
							new ChangeRenderer(Names.PIE, Level11Bundle.mcTableCakeDown),
							new PlayAnimation(Names.PIE, true),
							new CheckObjectState(Names.CAT, States.INIT)
							{
								trueAction = new SetState(Names.CAT, States.WARNING),
								falseAction = new CheckObjectState(Names.CAT, States.DISABLED)
											  {
												  trueAction = new SetState(Names.CAT, States.WARNING_3),
												  falseAction = new SetState(Names.PIE, States.DISABLED)
											  }
							}
						}
					},
					new EntityState(States.DISABLED)
				}
			};

			// Tapping the present releases the star (PLAY) and leaves the present in READY. The
			// cat's RUN state later reads READY to decide the outcome and then moves the present
			// to DISABLED.
			present = new GameObject(Names.PRESENT)
			{
				states = new EntityState[]
				{
					new EntityState(States.INIT)
					{
						// Only INIT has a clickAction, so the present can be opened once.
						action = new ChangeRenderer(Names.PRESENT, Level11Bundle.mcPresentMov),
						clickAction = new SetState(Names.PRESENT, States.CHANGE_LOCATION)
					},
					new EntityState(States.CHANGE_LOCATION)
					{
						actions = new ActionBase[]
						{
							new SetState(Names.STAR, States.PLAY),
							new PlayAnimation(Names.PRESENT, true),
							new SetState(Names.PRESENT, States.READY)
						}
					},
					new EntityState(States.READY)
					{
						action = new ChangeRenderer(Names.PRESENT, Level11Bundle.mcPresentClick){locState = true}
					},
					new EntityState(States.DISABLED)
					{
                        action = new ChangeRenderer(Names.PRESENT, Level11Bundle.mcPresentClick)
                    },
                    new EntityState(States.DESTROY)
				}
			};
            
            // The cat is the level's main gate. The ball only leads to a win while the cat is
            // DISABLED, and DISABLED is reached only through RUN. WARNING, WARNING_2 and WARNING_3
            // each hide the alien, which ends the level in WARNING.
            cat = new GameObject(Names.CAT)
			{
				states = new EntityState[]
				{
					new EntityState(States.INIT)
					{
						// The decision on a tap goes like this. If the pie is still INIT the
						// result is WARNING. Otherwise the present decides: if it is still INIT
						// the result is WARNING_2, and if it has been opened the result is RUN.
						// For example, with the pie in SHOW and the present in READY, the cat
						// runs.
						action = new ChangeRenderer(Names.CAT, Level11Bundle.mcCatSleepingPie, true),
						clickAction = new CheckObjectState(Names.CAT, States.INIT)
						{
							trueAction = new CheckObjectState(Names.PIE, States.INIT)
										 {
											 trueAction = new SetState(Names.CAT, States.WARNING),
											 falseAction = new CheckObjectState(Names.PRESENT, States.INIT)
														   {
															   falseAction = new SetState(Names.CAT, States.RUN),
															   trueAction = new SetState(Names.CAT, States.WARNING_2)
														   }
										 }
						}
					},
					new EntityState(States.WARNING)
					{
						actions = new ActionBase[]
						{
							new CustomAction(GameLocation.catsWarningEvent.dispatch),
							new ChangeStageClickable(false),
							new ChangeRenderer(Names.CAT, Level11Bundle.mcCatShowVoicePie),
							new PlayAnimation(Names.CAT, true),
							new SetState(Names.ALIEN, States.HIDE)
						}
					},
					new EntityState(States.RUN)
					{
						actions = new ActionBase[]
						{
							new PlayAnimation(Names.CAT, true)
							{
								// The order matters. The cat is set to DISABLED before the present
								// is checked, and the present check runs before the present itself
								// is disabled. In the winning path the present is READY and the
								// pie is SHOW, so the cat ends DISABLED and the present DISABLED.
								// A later pie tap then finds the cat DISABLED and goes to
								// WARNING_3.
								resource = Level11Bundle.mcCatRunningToThePie
							},
							new SetState(Names.CAT, States.DISABLED),
							new CheckObjectState(Names.PRESENT, States.READY)
							{
								trueAction = new CheckObjectState(Names.PIE, States.DISABLED)
											 {
												 trueAction = new SetState(Names.CAT, States.WARNING_3),
												 falseAction = new SetState(Names.CAT, States.DISABLED)
											 },
								falseAction = new SetState(Names.CAT, States.WARNING_2)
							},
							new CheckObjectState(Names.PRESENT, States.READY)
							{
								trueAction = new SetState(Names.PRESENT, States.DISABLED)
							}
						}
					},
					new EntityState(States.WARNING_3)
					{
						actions = new ActionBase[]
						{
							new ChangeStageClickable(false),
							new RemoveLocSoundEffect(Names.CAT),
                            new SetState(Names.ALIEN, States.HIDE),
							new ChangeRenderer(Names.CAT, Level11Bundle.mcCatShowVoiceNearPie2),
							new PlayAnimation(Names.CAT, true)
						}
					},
					new EntityState(States.WARNING_2)
					{
						actions = new ActionBase[]
						{
							new ChangeStageClickable(false),
							new SetState(Names.PRESENT, States.DESTROY),
							new ChangeRenderer(Names.CAT, Level11Bundle.mcCatRunningToThePie2),
							new PlayAnimation(Names.CAT, true),
							new SetState(Names.ALIEN, States.HIDE),
							new ChangeRenderer(Names.CAT, Level11Bundle.mcCatShowVoiceNearPie),
							new PlayAnimation(Names.CAT, true)
						}
					},
					new EntityState(States.DISABLED)
					{
						actions = new ActionBase[]
						{
							new ChangeRenderer(Names.CAT, Level11Bundle.mcCatSitPie, true),
							new AddLocSoundEffect(Names.CAT, AppSounds.soundCatPlays)
						}
					}
				}
			};


			// The bed only sets its renderer and has no click or transitions.
			bed = new GameObject(Names.BED)
			{
				states = new EntityState[]
				{
					new EntityState(States.INIT)
					{
                        action = new ChangeRenderer(Names.BED, CommonItemsBundle.mcBoyBed)
                    }
				}
			};

			// The boy is the level's end point. Other objects move him to WAKE_UP, which wins the
			// level, or to WARNING, which resets it. Both states stop his sleeping sound first.
			boy = new GameObject(Names.BOY)
			{
				states = new EntityState[]
				{
					new EntityState(States.INIT)
					{
						// Tapping the sleeping boy hides the alien. Unless the ball is already
						// hidden, that leads to WARNING.
						clickAction = new SetState(Names.ALIEN, States.HIDE),
						actions = new ActionBase[]
						{
							new AddLocSoundEffect(Names.BOY, AppSounds.soundSleeping),
							new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoySleep, true),
						}
					},
					new EntityState(States.WAKE_UP)
					{
						actions = new ActionBase[]
						{
							new ShowFinalMask(),
							new RemoveLocSoundEffect(Names.BOY),
							new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyCry),
							new PlayAnimation(Names.BOY, true),
							new RemoveLocSoundEffect(Names.CAT),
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

			// The mirror toggles between OPEN and CLOSE. Every tap is ignored unless the window is
			// CLOSE, so the mirror has to be set before the window opens.
			mirror = new GameObject(Names.MIRROR)
			{
				states = new EntityState[]
				{
					new EntityState(States.INIT)
					{
						// INIT looks the same as CLOSE but plays no sound. The first accepted tap
						// goes straight to OPEN.
						action = new ChangeRenderer(Names.MIRROR, Level11Bundle.mcMirrorToRightFore),
						clickAction = new CheckObjectState(Names.WINDOW, States.CLOSE)
						{
							trueAction = new SetState(Names.MIRROR, States.OPEN)
						}
					},
					new EntityState(States.CLOSE)
					{
						actions = new ActionBase[]
						{
							new PlaySound(AppSounds.soundMirrorTurns),
							new ChangeRenderer(Names.MIRROR, Level11Bundle.mcMirrorToRightFore)
						},
						clickAction = new CheckObjectState(Names.WINDOW, States.CLOSE)
						{
							trueAction = new SetState(Names.MIRROR, States.OPEN)
						}
					},
					new EntityState(States.OPEN)
					{
						actions = new ActionBase[]
						{
							new PlaySound(AppSounds.soundMirrorTurns),
							new ChangeRenderer(Names.MIRROR, Level11Bundle.mcMirrorToLeftFore)
						},
						clickAction = new CheckObjectState(Names.WINDOW, States.CLOSE)
						{
							trueAction = new SetState(Names.MIRROR, States.CLOSE)
						}
					}
				}
			};

			// The window has no way back from OPEN. Once opened it decides the ray for good and
			// freezes the mirror.
			window = new GameObject(Names.WINDOW)
			{
				states = new EntityState[]
				{
					new EntityState(States.CLOSE)
					{
						// On opening, a mirror in OPEN points the ray at the pie
						// (RIGHT_DIRECTION). Any other mirror state points it at the bed
						// (WARNING), which hides the alien.
						action = new ChangeRenderer(Names.WINDOW, Pack1Bundle.mcWindowWithShuttersClosed),
						clickAction = new SetState(Names.WINDOW, States.OPEN)
					},
					new EntityState(States.OPEN)
					{
						actions = new ActionBase[]
						{
							new PlaySound(AppSounds.soundOpenDoor),
							new ChangeRenderer(Names.WINDOW, Pack1Bundle.mcWindowWithShuttersOpened),
							new CheckObjectState(Names.MIRROR, States.OPEN)
							{
								falseAction = new SetState(Names.RAY, States.WARNING),
								trueAction = new SetState(Names.RAY, States.RIGHT_DIRECTION)
							}
						}
					}
				}
			};

			// The alien idles by cycling SHOW, then SHOW_BUBBLE, then SHAKE_HEADS on a tap, then
			// back to SHOW. HIDE is the shared failure check. TAKE_BALL is the only state that
			// hides the ball, so it is the only way HIDE can later pick WAKE_UP.
			alien = new GameObject(Names.ALIEN)
			{
				states = new EntityState[]
				{
					new EntityState(States.INIT),
					new EntityState(States.PATH_DISABLED)
					{
						actions = new ActionBase[]
						{
							new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienMakesStop),
							new PlayAnimation(Names.ALIEN, true),
							new SetState(Names.ALIEN, States.SHOW)
						}
					},
					new EntityState(States.SHOW)
					{
						actions = new ActionBase[]
						{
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

			// Tapping the ball moves it to JUMP, and when its animation finishes it returns to
			// INIT. It therefore stays tappable, and each tap re-checks the cat.
			ball = new GameObject(Names.BALL)
			{
				states = new EntityState[]
				{
					new EntityState(States.INIT)
					{
						// HIDE only fades the ball out. The alien's HIDE state tests for this to
						// tell a won level from a failed one.
						action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBallJump),
						clickAction = new SetState(Names.BALL, States.JUMP)
					},
					new EntityState(States.JUMP)
					{
						actions = new ActionBase[]
						{
							new CheckObjectState(Names.CAT, States.DISABLED)
							{
								// The cat decides the result. DISABLED sends the alien to
								// TAKE_BALL, which wins. INIT wakes the cat into WARNING, which
								// fails. Any other cat state makes the alien play PATH_DISABLED
								// and return to idle.
								trueAction = new SetState(Names.ALIEN, States.TAKE_BALL),
								falseAction = new CheckObjectState(Names.CAT, States.INIT)
											  {
												  trueAction = new SetState(Names.CAT, States.WARNING),
												  falseAction = new CheckObjectState(Names.CAT, States.DISABLED)
																{
																	trueAction = new SetState(Names.ALIEN, States.TAKE_BALL),
																	falseAction = new SetState(Names.ALIEN, States.PATH_DISABLED)
																}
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
                        action = new ChangeRenderAlpha(Names.BALL, 0)
                    }
				}
			};

			// The ray stays in INIT with no renderer change until the window opens. The window
			// then moves it to RIGHT_DIRECTION, which reveals the pie, or to WARNING, which fades
			// it in over 200 and hides the alien.
			ray = new GameObject(Names.RAY)
			{
				states = new EntityState[]
				{
					new EntityState(States.INIT),
					new EntityState(States.RIGHT_DIRECTION)
					{
						actions = new ActionBase[]
						{
							new ChangeRenderer(Names.RAY, Level11Bundle.mcRayBoyPieFore),
							new SetState(Names.PIE, States.SHOW)
						}
					},
					new EntityState(States.WARNING)
					{
						actions = new ActionBase[]
						{
							new ChangeRenderer(Names.RAY, Level11Bundle.mcRayBoyBedFore),
							new ChangeRenderAlpha(Names.RAY, 1, 200),
							new SetState(Names.ALIEN, States.HIDE)
						}
					}
				}
			};
		}
	}
}

/*
 * Builds a bathroom puzzle level as a set of named objects, each a small state machine whose
 * states run ordered action lists and whose click actions jump to other states. Objects steer each
 * other only by name: an action on one object reads another's current state with CheckObjectState
 * or moves it with SetState, so the level's logic is the web of these cross-references. To win,
 * the player fills the bath and adds soap in either order, puts the duck in once water is running,
 * and clicks the ball so the boy takes it and the alien wakes into LevelWinCommand. Most wrong
 * moves hide the boy, which sends the alien to WARNING and ResetLevel.
 */
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;
using BackMyBall.Bundles;

namespace BackMyBall.Location.Levels
{
	/// <summary>
	/// Chains refer to objects through Names constants rather than these fields, so each object's
	/// name constant must match the one used in every other object's CheckObjectState and SetState.
	/// </summary>
	class Level14 : LevelBase
	{
		public GameObject wardrobe;
		public GameObject shelf;
		public GameObject bath;
		public GameObject star;
		public GameObject duck;
		public GameObject soap;
		public GameObject switchOnOff;
		public GameObject water;
		/// <summary>
		/// Other objects reach the boy only through Names.BOY, and the ball only through
		/// Names.BALL.
		/// </summary>
		public readonly GameObject boy;
		public GameObject dog;
		public GameObject bed;
		public GameObject alien;
		public readonly GameObject ball;
		
		/// <summary>
		/// Only builds the definitions. Every object lists INIT first, and the chains below treat
		/// INIT as the untouched state.
		/// </summary>
		public Level14() {
			
			// Intro sequence: the wardrobe animation plays, the wardrobe parks itself in DISABLED,
			// and the boy is shown. Stage clicks are enabled only as the last step, after the boy
			// appears.
			wardrobe = new GameObject(Names.WARDROBE) {
				states = new EntityState[] {
					new EntityState(States.INIT, null) {
						actions = new ActionBase[] {
							new ChangeRenderer(Names.WARDROBE, CommonItemsBundle.mcBoyWardrobe, false),
							new PlayAnimation(Names.WARDROBE, true),
							new SetState(Names.WARDROBE, States.DISABLED),
							new SetState(Names.BOY, States.SHOW),
							new ChangeStageClickable(true),
						}
					},
					new EntityState(States.DISABLED, new ChangeRenderer(Names.WARDROBE, CommonItemsBundle.mcBoyWardrobe, false)),
				}
			};
			
			// Scenery only: one state with a renderer and no click or follow-up actions.
			shelf = new GameObject(Names.DOUBLE_SHELF) {
				states = new EntityState[] {
					new EntityState(States.INIT, new ChangeRenderer(Names.DOUBLE_SHELF, Level14Bundle.mcSmallBookcase, false)),
				}
			};
			
			// The bath goes INIT to FILL, then to FULL or HAS_BUBBLES depending on whether the
			// soap is already DISABLED. So soap added before filling sends the bath straight to
			// bubbles when FILL ends, while soap added later finds the bath FULL and advances it
			// itself.
			bath = new GameObject(Names.BATH) {
				states = new EntityState[] {
					new EntityState(States.INIT, new ChangeRenderer(Names.BATH, Level14Bundle.mcWaterBath, false)) {
						// The only way to start filling; no later bath state has this click, so
						// the bath fills at most once.
						clickAction = new SetState(Names.BATH, States.FILL),
					},
					new EntityState(States.FILL, null) {
						actions = new ActionBase[] {
							new AddLocSoundEffect(Names.BATH, AppSounds.soundFillBath, 1),
							new PlayAnimation(Names.BATH, true),
							new RemoveLocSoundEffect(Names.BATH),
							new CheckObjectState(Names.SOAP, States.DISABLED) {
								trueAction = new SetState(Names.BATH, States.HAS_BUBBLES),
								falseAction = new SetState(Names.BATH, States.FULL)
							}
						}
					},
					new EntityState(States.FULL, null) {
						actions = new ActionBase[] {
							new CheckObjectState(Names.SOAP, States.DISABLED) {
								// Setting FULL from FULL leaves the bath as it is, so it waits in
								// FULL until the soap's own chain moves it on to HAS_BUBBLES.
								trueAction = new SetState(Names.BATH, States.HAS_BUBBLES),
								falseAction = new SetState(Names.BATH, States.FULL)
							}
						}
					},
					new EntityState(States.HAS_BUBBLES, null) {
						clickAction = new IsStarAvailable() {
							trueAction = new CheckObjectState(Names.STAR, States.INIT) {
								trueAction = new SetState(Names.STAR, States.PLAY)
							}
						},
						actions = new ActionBase[] {
							new PlaySound(AppSounds.soundFoam, 1f),
							new ChangeRenderer(Names.BATH, Level14Bundle.mcBubblesWaterBath, true),
							new CheckObjectState(Names.DUCK, States.IN_THE_BATH) {
								trueAction = new SetState(Names.DUCK, States.MOVE_UP)
							}
						}
					},
				}
			};
			
			// Shown only through the bath's HAS_BUBBLES click. It passes IsStarAvailable and is
			// checked to be in INIT, so repeated clicks cannot restart it. SHOW starts
			// RemoveByTimePast(2000), and clicking in SHOW moves it to FLY. FLY runs CommitStar
			// before the click animation and MoveStarToPoint.
			star = new GameObject(Names.STAR) {
				alwaysReactOnTouch = true,
				states = new EntityState[] {
					new EntityState(States.INIT, null),
					new EntityState(States.PLAY, null) {
						actions = new ActionBase[] {
							new ChangeRenderer(Names.STAR, Level14Bundle.mcCandystarFlyUp, false),
							new PlayAnimation(Names.STAR, true),
							new SetState(Names.STAR, States.SHOW),
						}
					},
					new EntityState(States.SHOW, null) {
						clickAction = new SetState(Names.STAR, States.FLY),
						actions = new ActionBase[] {
							new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic, true),
							new RemoveByTimePast(2000),
						}
					},
					new EntityState(States.FLY, null) {
						actions = new ActionBase[] {
							new CommitStar(),
							new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarClick, false),
							new PlayAnimation(Names.STAR, true),
							new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic, false),
							new MoveStarToPoint(Names.STAR),
						}
					},
				}
			};
			
			// After its drop animation, the duck branches on the bath's state. INIT leads to
			// MAKE_NOISE, which turns stage clicks off and warns the dog, so the level is lost.
			// FILL leads to MAKE_DELAY, which plays one loop and checks again. HAS_BUBBLES leads
			// to MOVE_UP. Any other state, such as FULL, leads to IN_THE_BATH. There the bath's
			// HAS_BUBBLES actions later find the duck and send it to MOVE_UP. MOVE_UP removes the
			// duck and hands the sequence to the dog's MOVE_UP.
			duck = new GameObject(Names.DUCK) {
				states = new EntityState[] {
					new EntityState(States.INIT, new ChangeRenderer(Names.DUCK, Level14Bundle.mcDuckMovToBath, false)) {
						// The duck can be dropped only from INIT, so it can be dropped once.
						clickAction = new SetState(Names.DUCK, States.PUT_IN_BATH),
					},
					new EntityState(States.PUT_IN_BATH, null) {
						actions = new ActionBase[] {
							new PlayAnimation(Names.DUCK, true),
							new CheckObjectState(Names.BATH, States.INIT) {
								trueAction = new SetState(Names.DUCK, States.MAKE_NOISE),
								falseAction = new CheckObjectState(Names.BATH, States.FILL) {
									trueAction = new SetState(Names.DUCK, States.MAKE_DELAY),
									falseAction = new CheckObjectState(Names.BATH, States.HAS_BUBBLES) {
										trueAction = new SetState(Names.DUCK, States.MOVE_UP),
										falseAction = new SetState(Names.DUCK, States.IN_THE_BATH)
									}
								}
							}
						}
					},
					new EntityState(States.MAKE_NOISE, null) {
						actions = new ActionBase[] {
							new ChangeStageClickable(false),
							new ChangeRenderer(Names.DUCK, Level14Bundle.mcDuckMovEmptyBath, false),
							new PlayAnimation(Names.DUCK, true),
							new SetState(Names.DOG, States.WARNING)
						}
					},
					new EntityState(States.MAKE_DELAY, null) {
						actions = new ActionBase[] {
							new ChangeRenderer(Names.DUCK, Level14Bundle.mcDuckMakeLoop, false),
							new PlayAnimation(Names.DUCK, true),
							new CheckObjectState(Names.BATH, States.HAS_BUBBLES) {
								trueAction = new SetState(Names.DUCK, States.MOVE_UP),
								falseAction = new SetState(Names.DUCK, States.IN_THE_BATH)
							}
						}
					},
					new EntityState(States.IN_THE_BATH, null) {
						actions = new ActionBase[] {
							new ChangeRenderer(Names.DUCK, Level14Bundle.mcDuckTouchDown, false),
							new PlayAnimation(Names.DUCK, true),
							new ChangeRenderer(Names.DUCK, Level14Bundle.mcDuckMovInBath, true),
							new SetState(Names.DUCK, States.IN_THE_BATH)
						}
					},
					new EntityState(States.MOVE_UP, null) {
						actions = new ActionBase[] {
							new RemoveGameObject(Names.DUCK),
							new SetState(Names.DOG, States.MOVE_UP)
						}
					},
				}
			};
			
			// Both soap-adding states set the soap to DISABLED before checking the bath. A bath
			// still filling then sees the soap as DISABLED when FILL ends.
			soap = new GameObject(Names.SOAP) {
				states = new EntityState[] {
					new EntityState(States.INIT, new ChangeRenderer(Names.SOAP, Level14Bundle.mcAddSoap, false)) {
						// Example: clicked while the bath is in FILL, the soap plays the
						// empty-bath animation and becomes DISABLED, and the bath is left alone
						// because it is not FULL. When FILL finishes, the bath's own check sees
						// DISABLED and moves to HAS_BUBBLES.
						clickAction = new CheckObjectState(Names.BATH, States.FULL) {
							trueAction = new SetState(Names.SOAP, States.ADD_SOAP_TO_THE_BATH),
							falseAction = new SetState(Names.SOAP, States.ADD_SOAP_TO_THE_EMPTY_BATH)
						}
					},
					new EntityState(States.ADD_SOAP_TO_THE_BATH, null) {
						actions = new ActionBase[] {
							new ChangeRenderer(Names.SOAP, Level14Bundle.mcAddSoap, false),
							new PlayAnimation(Names.SOAP, true),
							new SetState(Names.SOAP, States.DISABLED),
							new CheckObjectState(Names.BATH, States.FULL) {
								trueAction = new SetState(Names.BATH, States.HAS_BUBBLES)
							}
						}
					},
					new EntityState(States.ADD_SOAP_TO_THE_EMPTY_BATH, null) {
						actions = new ActionBase[] {
							new ChangeRenderer(Names.SOAP, Level14Bundle.mcAddSoapEmptyBath, false),
							new PlayAnimation(Names.SOAP, true),
							new SetState(Names.SOAP, States.DISABLED),
							new CheckObjectState(Names.BATH, States.FULL) {
								trueAction = new SetState(Names.BATH, States.HAS_BUBBLES)
							}
						}
					},
					new EntityState(States.DISABLED, new ChangeRenderer(Names.SOAP, Level14Bundle.mcAddSoapEmpty, false) { locState = true }),
				}
			};
			
			// Turning the tap on always loses. The shower starts, and then a dog still in INIT is
			// warned, which itself hides the boy. Otherwise the boy is hidden directly. Either way
			// the alien reaches WARNING and ResetLevel.
			switchOnOff = new GameObject(Names.SWITCH) {
				states = new EntityState[] {
					new EntityState(States.INIT, new ChangeRenderer(Names.SWITCH, Level14Bundle.mcKranLeft, false)) {
						// The tap responds only from INIT.
						clickAction = new SetState(Names.SWITCH, States.PLAY),
					},
					new EntityState(States.PLAY, null) {
						actions = new ActionBase[] {
							new SetState(Names.WATER, States.PLAY),
							new ChangeRenderer(Names.SWITCH, Level14Bundle.mcKranRight, false),
							new CheckObjectState(Names.DOG, States.INIT) {
								trueAction = new SetState(Names.DOG, States.WARNING),
								falseAction = new SetState(Names.BOY, States.HIDE),
							}
						}
					},
					new EntityState(States.DISABLED, null),
				}
			};
			
			// PLAY plays the shower sound and animation once, then sets the water's alpha to 0 so
			// it no longer shows.
			water = new GameObject(Names.WATER) {
				states = new EntityState[] {
					new EntityState(States.INIT, null),
					new EntityState(States.PLAY, null) {
						actions = new ActionBase[] {
							new PlaySound(AppSounds.soundWaterFromTheShower, 1f),
							new ChangeRenderer(Names.WATER, Level14Bundle.mcShowerBath, false),
							new PlayAnimation(Names.WATER, true),
							new ChangeRenderAlpha(Names.WATER, 0, 0),
						}
					}
				}
			};
			
			// Idle loop: SHOW moves on to SHOW_BUBBLE, whose click runs SHAKE_HEADS and returns to
			// SHOW. PATH_DISABLED comes from a blocked ball click and also returns to SHOW. HIDE
			// ends in the alien's WARNING. TAKE_BALL turns clicks off, walks the boy to the ball,
			// hides the ball, and ends in the alien's WAKE_UP.
			boy = new GameObject(Names.BOY) {
				states = new EntityState[] {
					new EntityState(States.INIT, null) {
						// The boy starts with alpha 0 and stays invisible until the wardrobe intro
						// sets SHOW.
						actions = new ActionBase[] {
							new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeStop, false),
							new ChangeRenderAlpha(Names.BOY, 0, 0),
						}
					},
					new EntityState(States.PATH_DISABLED, null) {
						actions = new ActionBase[] {
							new ChangeRenderAlpha(Names.BOY, 1, 0),
							new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeStop, false),
							new PlayAnimation(Names.BOY, true),
							new SetState(Names.BOY, States.SHOW),
						}
					},
					new EntityState(States.SHOW, null) {
						actions = new ActionBase[] {
							new ChangeRenderAlpha(Names.BOY, 1, 0),
							new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyStandStill, true),
							new SetState(Names.BOY, States.SHOW_BUBBLE),
						}
					},
					new EntityState(States.SHOW_BUBBLE, null) {
						clickAction = new SetState(Names.BOY, States.SHAKE_HEADS),
					},
					new EntityState(States.SHAKE_HEADS, null) {
						actions = new ActionBase[] {
							new ChangeRenderAlpha(Names.BOY, 1, 0),
							new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyShowBubble, false),
							new PlayAnimation(Names.BOY, true),
							new SetState(Names.BOY, States.SHOW),
						}
					},
					new EntityState(States.HIDE, null) {
						actions = new ActionBase[] {
							new ChangeStageClickable(false),
							new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyDisappeared, false),
							new PlayAnimation(Names.BOY, true),
							new SetState(Names.ALIEN, States.WARNING),
						}
					},
					new EntityState(States.TAKE_BALL, null) {
						actions = new ActionBase[] {
							new ChangeStageClickable(false),
							new AddLocSoundEffect(Names.BOY, AppSounds.soundHeroGoes, 1),
							new RendererBringOnTop(Names.BOY),
							new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeSteps, true),
							new CharGoToTheBall(Names.BOY),
							new RemoveLocSoundEffect(Names.BOY),
							new SetState(Names.BALL, States.HIDE),
							new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyTakyBall, false),
							new PlayAnimation(Names.BOY, true),
							new ChangeRenderAlpha(Names.BOY, 0, 0),
							new SetState(Names.ALIEN, States.WAKE_UP),
						}
					},
				}
			};
			
			// WARNING dispatches dogWarningEvent before it hides the boy, so listeners hear of the
			// warning before the losing chain starts. MOVE_UP plays the fly-up animation and ends
			// in DISABLED, whose renderer shows the dog with the duck in the bubbles.
			dog = new GameObject(Names.DOG) {
				states = new EntityState[] {
					new EntityState(States.INIT, null) {
						// Clicking the dog directly gives the warning, and the level is lost.
						clickAction = new SetState(Names.DOG, States.WARNING),
						action = new ChangeRenderer(Names.DOG, Pack1Bundle.mcDogStatic, true),
					},
					new EntityState(States.WARNING, null) {
						actions = new ActionBase[] {
							new CustomAction(GameLocation.dogWarningEvent.dispatch),
							new SetState(Names.BOY, States.HIDE),
							new ChangeRenderer(Names.DOG, Pack1Bundle.mcDogMakeNoise, false),
							new PlayAnimation(Names.DOG, true),
						}
					},
					new EntityState(States.MOVE_UP, null) {
						actions = new ActionBase[] {
							new PlaySound(AppSounds.soundDogAfraid, 1f),
							new ChangeRenderer(Names.DOG, Level14Bundle.mcDogFlyUp, false),
							new PlayAnimation(Names.DOG, true),
							new SetState(Names.DOG, States.DISABLED)
						}
					},
					new EntityState(States.DISABLED, new ChangeRenderer(Names.DOG, Level14Bundle.mcDogDuckMovInBubbles, true)),
				}
			};
			
			// Scenery only, like the shelf.
			bed = new GameObject(Names.BED) {
				states = new EntityState[] {
					new EntityState(States.INIT, new ChangeRenderer(Names.BED, CommonItemsBundle.mcAlienBed, false)),
				}
			};
			
			// WAKE_UP and WARNING both start with ShowFinalMask and stop the sleeping sound.
			// WAKE_UP also stops the bath's sound effect before LevelWinCommand, and WARNING ends
			// in ResetLevel.
			alien = new GameObject(Names.ALIEN) {
				states = new EntityState[] {
					new EntityState(States.INIT, null) {
						// Clicking the sleeping alien hides the boy, which loops back here through
						// WARNING and resets the level.
						clickAction = new SetState(Names.BOY, States.HIDE),
						actions = new ActionBase[] {
							new AddLocSoundEffect(Names.ALIEN, AppSounds.soundSleeping, 1),
							new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienSleeping, true),
						}
					},
					new EntityState(States.WAKE_UP, null) {
						actions = new ActionBase[] {
							new ShowFinalMask(),
							new RemoveLocSoundEffect(Names.ALIEN),
							new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienWarning, false),
							new PlayAnimation(Names.ALIEN, true),
							new RemoveLocSoundEffect(Names.BATH),
							new LevelWinCommand(),
						}
					},
					new EntityState(States.WARNING, null) {
						actions = new ActionBase[] {
							new ShowFinalMask(),
							new RemoveLocSoundEffect(Names.ALIEN),
							new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienCrying, false),
							new PlayAnimation(Names.ALIEN, true),
							new ResetLevel()
						}
					},
				}
			};
			
			// JUMP runs the dog and boy checks before the ball's own animation. That animation's
			// onCompleteState returns the ball to INIT, so it can be clicked again after a blocked
			// attempt.
			ball = new GameObject(Names.BALL) {
				states = new EntityState[] {
					new EntityState(States.INIT, null) {
						// The ball responds to clicks only from INIT, and each click runs one
						// JUMP.
						clickAction = new SetState(Names.BALL, States.JUMP),
						action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBallJumpLevel2, false),
					},
					new EntityState(States.JUMP, null) {
						actions = new ActionBase[] {
							new CheckObjectState(Names.DOG, States.MOVE_UP) {
								// The checks run in order. A dog in MOVE_UP or DISABLED has been
								// carried off, so the boy goes to take the ball and the level is
								// won. A dog still in INIT gets the warning, and the level is
								// lost. For any other dog state, a boy not yet hidden plays
								// PATH_DISABLED; a hidden boy is left alone.
								trueAction = new SetState(Names.BOY, States.TAKE_BALL),
								falseAction = new CheckObjectState(Names.DOG, States.DISABLED) {
									trueAction = new SetState(Names.BOY, States.TAKE_BALL),
									falseAction = new CheckObjectState(Names.DOG, States.INIT) {
										trueAction = new SetState(Names.DOG, States.WARNING),
										falseAction = new CheckObjectState(Names.BOY, States.HIDE) {
											falseAction = new SetState(Names.BOY, States.PATH_DISABLED),
										}
									}
								}
							},
							new PlayAnimation(Names.BALL, true) {
								onCompleteState = States.INIT
							}
						}
					},
					new EntityState(States.HIDE, new ChangeRenderAlpha(Names.BALL, 0, 0))
				}
			};
		}
		
	}
}

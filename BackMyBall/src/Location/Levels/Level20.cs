/*
 * Puzzle level declared entirely as data: each scene object is a GameObject with named
 * EntityStates, and each state runs an ordered action list on entry and may hold a clickAction.
 * Objects drive one another by setting states on other names and by branching with
 * CheckObjectState. The winning chain runs from the cord switch through the chandelier, which
 * hands its bulb to the lamp. It continues through the lamp's shadow choice based on the aquarium
 * contents, the dog's trance, the ball click and the boy taking the ball, ending in the alien's
 * WAKE_UP and LevelWinCommand. The failure paths all reach the boy's HIDE state, which sets the
 * alien to WARNING and runs ResetLevel.
 */
using BackMyBall.Location.Actions;
using BackMyBall.Location.Abstracts;
using BackMyBall.Bundles;

namespace BackMyBall.Location.Levels
{
	/// <summary>
	/// Objects reference each other only through Names constants passed to actions, never through
	/// these fields, so the links between fields are found by matching names; note that the
	/// chandelier field is ceilingLamp and the carrot field is catCandy under Names.CAT.
	/// </summary>
	internal class Level20 : LevelBase
	{
		
		/// <summary>
		/// The INIT list ends the intro by moving the wardrobe to DISABLED, which only re-applies
		/// the same renderer, so the intro animation plays once; setting the boy to SHOW there
		/// starts his idle loop.
		/// </summary>
		public GameObject wardrobe = new GameObject(Names.WARDROBE) {
			states = new[] {
				new EntityState(States.INIT) {
					// The stage stays unclickable until the wardrobe intro has played.
					actions = new ActionBase[] {
						new ChangeRenderer(Names.WARDROBE, CommonItemsBundle.mcBoyWardrobe),
						new PlayAnimation(Names.WARDROBE),
						new SetState(Names.WARDROBE, States.DISABLED),
						new SetState(Names.BOY, States.SHOW),
						new ChangeStageClickable(true)
					}
				},
				new EntityState(States.DISABLED, new ChangeRenderer(Names.WARDROBE, CommonItemsBundle.mcBoyWardrobe))
			}
		};
		
		/// <summary>
		/// Decorative: one state with a renderer and no click handler.
		/// </summary>
		public GameObject bed = new GameObject(Names.BED) {
			states = new[] {
				new EntityState(States.INIT, new ChangeRenderer(Names.BED, CommonItemsBundle.mcAlienBed))
			}
		};
		
		/// <summary>
		/// SHOW moves straight on to SHOW_BUBBLE, which waits for a click; that click goes to
		/// SHAKE_HEADS, whose animation ends back in SHOW, so the boy cycles through these three on
		/// every tap. PATH_DISABLED, set from the ball when the dog is in none of DISABLED or INIT,
		/// plays the stop animation and also returns to SHOW. HIDE turns off stage clicks and sends
		/// the alien to WARNING, the shared failure end. TAKE_BALL walks to the ball, hides it and
		/// ends with the alien in WAKE_UP, the win.
		/// </summary>
		public readonly GameObject boy = new GameObject(Names.BOY) {
			states = new[] {
				new EntityState(States.INIT) {
					// The boy starts fully transparent and only becomes visible when the wardrobe
					// intro sets him to SHOW.
					actions = new ActionBase[] {
						new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeStop),
						new ChangeRenderAlpha(Names.BOY, 0f)
					}
				},
				new EntityState(States.PATH_DISABLED) {
					actions = new ActionBase[] {
						new ChangeRenderAlpha(Names.BOY, 1f),
						new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeStop),
						new PlayAnimation(Names.BOY),
						new SetState(Names.BOY, States.SHOW)
					}
				},
				new EntityState(States.SHOW) {
					actions = new ActionBase[] {
						new ChangeRenderAlpha(Names.BOY, 1f),
						new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyStandStill, true),
						new SetState(Names.BOY, States.SHOW_BUBBLE)
					}
				},
				new EntityState(States.SHOW_BUBBLE) {
					clickAction = new SetState(Names.BOY, States.SHAKE_HEADS)
				},
				new EntityState(States.SHAKE_HEADS) {
					actions = new ActionBase[] {
						new ChangeRenderAlpha(Names.BOY, 1f),
						new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyShowBubble),
						new PlayAnimation(Names.BOY),
						new SetState(Names.BOY, States.SHOW)
					}
				},
				new EntityState(States.HIDE) {
					actions = new ActionBase[] {
						new ChangeStageClickable(false),
						new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyDisappeared),
						new PlayAnimation(Names.BOY),
						new SetState(Names.ALIEN, States.WARNING)
					}
				},
				new EntityState(States.TAKE_BALL) {
					actions = new ActionBase[] {
						new ChangeStageClickable(false),
						new AddLocSoundEffect(Names.BOY, AppSounds.soundHeroGoes),
						new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeSteps, true),
						new CharGoToTheBall(Names.BOY),
						new RemoveLocSoundEffect(Names.BOY),
						new ChangeRenderAlpha(Names.BOY, 1f, 200),
						new SetState(Names.BALL, States.HIDE),
						new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyTakyBall),
						new PlayAnimation(Names.BOY),
						new ChangeRenderAlpha(Names.BOY, 0f),
						new SetState(Names.ALIEN, States.WAKE_UP)
					}
				}
			}
		};
		
		/// <summary>
		/// Decorative only: single state with a renderer.
		/// </summary>
		public GameObject table = new GameObject(Names.TABLE) {
			states = new[] {
				new EntityState(States.INIT, 
					new ChangeRenderer(Names.TABLE, Level20Bundle.mcBlueTable))
			}
		};
		
		/// <summary>
		/// Only TURN_OFF is clickable, and the switch toggles between TURN_ON and TURN_OFF.
		/// Clicking in TURN_OFF leads to DISABLED, which shows the empty fixture and puts the lamp
		/// into HAS_LAMP, so the lamp can only be lit after the chandelier is unlit and clicked. No
		/// state leads out of DISABLED, and that is what lets later switch pulls reach the star
		/// branch.
		/// </summary>
		public GameObject ceilingLamp = new GameObject(Names.CHANDELIER){
			states = new[] {
				new EntityState(States.TURN_ON,
					new ChangeRenderer(Names.CHANDELIER, Pack1Bundle.mcCeilingLampLite){locState = true}),
				new EntityState(States.TURN_OFF,
					new ChangeRenderer(Names.CHANDELIER, Level20Bundle.mcCeilingLamp)) {
					clickAction = new SetState(Names.CHANDELIER, States.DISABLED)
				},
				new EntityState(States.DISABLED) {
					actions = new ActionBase[] {
						new PlayAnimation(Names.CHANDELIER),
						new ChangeRenderer(Names.CHANDELIER, Pack1Bundle.mcCeilingLampOut),
						new SetState(Names.LAMP, States.HAS_LAMP)
					}
				}
			}
		};
		
		/// <summary>
		/// alwaysReactOnTouch keeps the star clickable while the stage is otherwise not accepting
		/// input.
		/// </summary>
		public GameObject star = new GameObject(Names.STAR) {
			alwaysReactOnTouch = true,
			states = new[] {
				new EntityState(States.INIT),
				new EntityState(States.PLAY) {
					actions = new ActionBase[] {
						new ChangeRenderer(Names.STAR, Level20Bundle.mcStarFlyFromLamp),
						new PlayAnimation(Names.STAR),
						new SetState(Names.STAR, States.SHOW)
					}
				},
				new EntityState(States.SHOW) {
					clickAction = new SetState(Names.STAR, States.FLY),
					actions = new ActionBase[] {
						new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic, true),
						new RemoveByTimePast(2000)
					}
				},
				new EntityState(States.FLY) {
					actions = new ActionBase[] {
						new CommitStar(),
						new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarClick),
						new PlayAnimation(Names.STAR),
						new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic),
						new MoveStarToPoint(Names.STAR)
					}
				}
			}
		};
		
		/// <summary>
		/// The TURN_OFF chain branches on the chandelier: TURN_ON becomes TURN_OFF, and TURN_OFF
		/// becomes TURN_ON. In any other state, DISABLED here, a pull releases the star only while
		/// the star is in INIT and IsStarAvailable passes. No star state sets INIT again, so the
		/// release happens only once.
		/// </summary>
		public GameObject lampSwitch = new GameObject(Names.SWITCH) {
			states = new[] {
				new EntityState(States.TURN_ON, 
					new ChangeRenderer(Names.SWITCH, Level20Bundle.mcCordSwitchOff)) {
					// Every pull goes through TURN_OFF, which always ends by setting the switch
					// back to TURN_ON, ready for the next pull.
					clickAction = new SetState(Names.SWITCH, States.TURN_OFF)
				},
				new EntityState(States.TURN_OFF) {
					actions = new ActionBase[] {
						new CheckObjectState(Names.CHANDELIER, States.DISABLED) {
							// Once the chandelier is DISABLED its bulb is gone, so the cord plays
							// the item-reaction sound instead of the rope-lamp sound.
							trueAction = new PlaySound(AppSounds.soundItemReactionMove),
							falseAction = new PlaySound(AppSounds.soundRopeLamp)
						},
						new PlayAnimation(Names.SWITCH),
						new CheckObjectState(Names.CHANDELIER, States.TURN_ON) {
							trueAction = new SetState(Names.CHANDELIER, States.TURN_OFF),
							falseAction = new CheckObjectState(Names.CHANDELIER, States.TURN_OFF) {
								trueAction = new SetState(Names.CHANDELIER, States.TURN_ON),
								falseAction = new CheckObjectState(Names.STAR, States.INIT) {
									trueAction = new IsStarAvailable() {
										trueAction = new SetState(Names.STAR, States.PLAY)
									}
								}
							}
						},
						new SetState(Names.SWITCH, States.TURN_ON)
					}
				}
			}
		};
		
		/// <summary>
		/// Decorative: one state with a renderer and no click handler.
		/// </summary>
		public GameObject shelf = new GameObject(Names.DOUBLE_SHELF) {
			states = new[] {
				new EntityState(States.INIT, 
					new ChangeRenderer(Names.DOUBLE_SHELF, Pack1Bundle.mcDoubleShelf))
			}
		};
		
		/// <summary>
		/// On the accepted path, PLAY brings the carrot on top and plays its drop animation.
		/// DISABLED then removes the object and marks the aquarium CAT_CANDY_INSIDE. The lamp's
		/// TURN_ON checks CAT for both PLAY and DISABLED, so lighting the lamp while the carrot
		/// drops can still pick the cat shadow, which sends the dog to WARNING_2 instead of the
		/// trance.
		/// </summary>
		public GameObject catCandy = new GameObject(Names.CAT) {
			states = new[] {
				new EntityState(States.INIT, 
					new ChangeRenderer(Names.CAT, Level20Bundle.mcCarrotClick)) {
					// The carrot may only go in while the aquarium is empty and the candy has not
					// been used, because the aquarium holds one item; otherwise it only wiggles
					// and returns to INIT.
					clickAction = new CheckObjectState(Names.AQUARIUM, States.INIT) {
						trueAction = new CheckObjectState(Names.CANDY, States.INIT) {
							trueAction = new SetState(Names.CAT, States.PLAY),
							falseAction = new SetState(Names.CAT, States.READY)
						},
						falseAction = new SetState(Names.CAT, States.READY)
					}
				},
				new EntityState(States.READY) {
					actions = new ActionBase[] {
						new PlaySound(AppSounds.soundItemReactionMove),
						new PlayAnimation(Names.CAT),
						new SetState(Names.CAT, States.INIT)
					}
				},
				new EntityState(States.PLAY) {
					actions = new ActionBase[] {
						new RendererBringOnTop(Names.CAT),
						new PlayAnimation(Names.CAT) { resource = Level20Bundle.mcCarrot },
						new SetState(Names.CAT, States.DISABLED)
					}
				},
				new EntityState(States.DISABLED) {
					actions = new ActionBase[] {
						new RemoveGameObject(Names.CAT),
						new SetState(Names.AQUARIUM, States.CAT_CANDY_INSIDE)
					}
				}
			}
		};
		
		/// <summary>
		/// Unlike the carrot, PLAY reaches DISABLED through the animation's onCompleteState rather
		/// than a following SetState. The lamp's progress check on the candy applies only while it
		/// is in PLAY. DISABLED removes the candy and marks the aquarium CANDY_INSIDE, the only
		/// content that leads to the trance shadow.
		/// </summary>
		public GameObject candy =new GameObject(Names.CANDY) {
			states = new[] {
				new EntityState(States.INIT, 
					new ChangeRenderer(Names.CANDY, Level20Bundle.mcCandyClick)) {
					// Mirror of the carrot rule: the candy goes in only while the aquarium is
					// empty and the carrot is untouched.
					clickAction = new CheckObjectState(Names.AQUARIUM, States.INIT) {
						trueAction = new CheckObjectState(Names.CAT, States.INIT) {
							trueAction = new SetState(Names.CANDY, States.PLAY),
							falseAction = new SetState(Names.CANDY, States.READY)
						},
						falseAction = new SetState(Names.CANDY, States.READY)
					}
				},
				new EntityState(States.READY) {
					actions = new ActionBase[] {
						new PlaySound(AppSounds.soundItemReactionMove),
						new PlayAnimation(Names.CANDY),
						new SetState(Names.CANDY, States.INIT)
					}
				},
				new EntityState(States.PLAY, 
					 new PlayAnimation(Names.CANDY) {
					  	resource = Level20Bundle.mcCandy,
						bringOnTop = true,
						onCompleteState = States.DISABLED
				 	}),
				new EntityState(States.DISABLED) {
					actions = new ActionBase[] {
						new RemoveGameObject(Names.CANDY),
						new SetState(Names.AQUARIUM, States.CANDY_INSIDE)
					}
				}
			}
		};
		
		/// <summary>
		/// CANDY_INSIDE and CAT_CANDY_INSIDE cover the order where the lamp was lit first: if the
		/// lamp is already in SHOW_BUBBLES, the filled aquarium moves it to the matching shadow
		/// state. If the lamp is lit afterwards, its TURN_ON reads the candy and carrot states
		/// instead, so either order selects the shadow.
		/// </summary>
		public GameObject aquarium = new GameObject(Names.AQUARIUM) {
			states = new[] {
				new EntityState(States.INIT,
					new ChangeRenderer(Names.AQUARIUM, Level20Bundle.mcEmptyAquarium, true)) {
					// Clicking the aquarium breaks it. While the dog is still in INIT this starts
					// the dog warning; in any other dog state the boy hides directly, and both
					// paths reset the level through the alien.
					clickAction = new SetState(Names.AQUARIUM, States.FALL)
				},
				new EntityState(States.FALL) {
					actions = new ActionBase[] {
						new PlayAnimation(Names.AQUARIUM) { resource = Level20Bundle.mcAquariumBroke },
						new CheckObjectState(Names.DOG, States.INIT) {
							trueAction = new SetState(Names.DOG, States.WARNING),
							falseAction = new SetState(Names.BOY, States.HIDE)
						}
					}
				},
				new EntityState(States.CANDY_INSIDE) {
					actions = new ActionBase[] {
						new ChangeRenderer(Names.AQUARIUM, Level20Bundle.mcAquariumWithCandy) { locState = true },
						new CheckObjectState(Names.LAMP, States.SHOW_BUBBLES) {
							trueAction = new SetState(Names.LAMP, States.SHOW_CANDY_SHADOW) 
						}
					}
				},
				new EntityState(States.CAT_CANDY_INSIDE) {
					actions = new ActionBase[] {
						new ChangeRenderer(Names.AQUARIUM, Level20Bundle.mcAquariumWithCarrot) { locState = true },
						new CheckObjectState(Names.LAMP, States.SHOW_BUBBLES) {
							trueAction = new SetState(Names.LAMP, States.SHOW_CAT_SHADOW) 
						}
					}
				}
			}
		};
		
		/// <summary>
		/// TURN_ON picks the outcome from what has entered or is entering the aquarium, testing
		/// candy before carrot. Candy DISABLED, or candy PLAY with CheckAnimationProgress(CANDY,
		/// 30) passing, gives SHOW_CANDY_SHADOW; otherwise the same two tests on CAT give
		/// SHOW_CAT_SHADOW; anything else gives SHOW_BUBBLES. Example: lit with both items still in
		/// INIT, every test fails, the lamp shows bubbles and the dog goes to WARNING. The carrot
		/// subtree appears twice, under a failed candy progress check and under candy not in PLAY,
		/// so changes must go into both copies.
		/// </summary>
		public GameObject lamp = new GameObject(Names.LAMP) {
			states = new[] {
				new EntityState(States.INIT, 
						new ChangeRenderer(Names.LAMP, Level20Bundle.mcLampEmpty) { locState = true }),
				new EntityState(States.HAS_LAMP) {
					clickAction = new SetState(Names.LAMP, States.TURN_ON),
					action = new ChangeRenderer(Names.LAMP, Pack1Bundle.mcLampWithLamp)
				},
				new EntityState(States.TURN_ON) {
					actions = new ActionBase[] {
						new CheckObjectState(Names.CANDY, States.DISABLED) {
							// The candy already finished dropping into the aquarium, so the lamp
							// projects the candy shadow, which puts the dog into its trance.
							trueAction = new PlayAnimation(Names.LAMP) { 
								defSound = AppSounds.soundSwitchOnOff,
								onCompleteState = States.SHOW_CANDY_SHADOW,
								bringOnTop = true
							},
							falseAction = new CheckObjectState(Names.CANDY, States.PLAY) {
								trueAction = new CheckAnimationProgress(Names.CANDY, 30) {
									trueAction = new PlayAnimation(Names.LAMP) {
										defSound = AppSounds.soundSwitchOnOff,
										onCompleteState = States.SHOW_CANDY_SHADOW,
										bringOnTop = true
									},
									falseAction = new CheckObjectState(Names.CAT, States.DISABLED) {
										trueAction = new PlayAnimation(Names.LAMP) { 
											defSound = AppSounds.soundSwitchOnOff,
											onCompleteState = States.SHOW_CAT_SHADOW,
											bringOnTop = true
										},
										falseAction = new CheckObjectState(Names.CAT, States.PLAY) {
											trueAction = new CheckAnimationProgress(Names.CAT, 30) {
												trueAction = new PlayAnimation(Names.LAMP) {
													defSound = AppSounds.soundSwitchOnOff,
													onCompleteState = States.SHOW_CAT_SHADOW,
													bringOnTop = true
												},
												falseAction = new SetState(Names.LAMP, States.SHOW_BUBBLES)
											},
											falseAction = new SetState(Names.LAMP, States.SHOW_BUBBLES)
										}
									}
								},
								falseAction = new CheckObjectState(Names.CAT, States.DISABLED) {
									trueAction = new PlayAnimation(Names.LAMP) { 
										defSound = AppSounds.soundSwitchOnOff,
										onCompleteState = States.SHOW_CAT_SHADOW,
										bringOnTop = true
									},
									falseAction = new CheckObjectState(Names.CAT, States.PLAY) {
										trueAction = new CheckAnimationProgress(Names.CAT, 30) {
											trueAction = new PlayAnimation(Names.LAMP) {
												defSound = AppSounds.soundSwitchOnOff,
												onCompleteState = States.SHOW_CAT_SHADOW,
												bringOnTop = true
											},
											falseAction = new SetState(Names.LAMP, States.SHOW_BUBBLES)
										},
										falseAction = new SetState(Names.LAMP, States.SHOW_BUBBLES)
									}
								}
							}
						}
					}
				},
				new EntityState(States.SHOW_BUBBLES) {
					actions = new ActionBase[] {
						new PlaySound(AppSounds.soundSwitchOnOff),
						new ChangeRenderer(Names.LAMP, Level20Bundle.mcLampShowBubbles, true),
						new SetState(Names.DOG, States.WARNING)
					}
				},
				new EntityState(States.SHOW_CANDY_SHADOW) {
					actions = new ActionBase[] {
						new AddLocSoundEffect(Names.LAMP, AppSounds.soundHypnosis),
						new ChangeRenderer(Names.LAMP, Level20Bundle.mcLampWithCircle, true),
						new SetState(Names.DOG, States.RUN)
					}
				},
				new EntityState(States.SHOW_CAT_SHADOW) {
					actions = new ActionBase[] {
						new ChangeRenderer(Names.LAMP, Level20Bundle.mcLampShowCat, true),
						new SetState(Names.DOG, States.RUN)
					}
				}
			}
		};
		
		/// <summary>
		/// RUN plays the move animation and then reads the lamp: with the cat shadow the dog goes
		/// to WARNING_2, which hides the boy. Otherwise it settles in DISABLED, the trance that the
		/// ball's JUMP requires before the boy may go. WARNING also dispatches
		/// GameLocation.dogWarningEvent before hiding the boy.
		/// </summary>
		public GameObject dog = new GameObject(Names.DOG) {
			states = new[] {
				new EntityState(States.INIT) {
					// Touching the dog before it is tamed wakes it and fails the level.
					clickAction = new SetState(Names.DOG, States.WARNING),
					action = new ChangeRenderer(Names.DOG, Pack1Bundle.mcDogStatic, true)
				},
				new EntityState(States.WARNING) {
					actions = new ActionBase[] {
						new CustomAction(GameLocation.dogWarningEvent.dispatch),
						new SetState(Names.BOY, States.HIDE),
						new ChangeRenderer(Names.DOG, Pack1Bundle.mcDogMakeNoise),
						new PlayAnimation(Names.DOG)
					}
				},
				new EntityState(States.RUN) {
					actions = new ActionBase[] {
						new RendererBringOnTop(Names.DOG),
						new ChangeRenderer(Names.DOG, Level20Bundle.mcDogMoveTo),
						new PlayAnimation(Names.DOG),
						new CheckObjectState(Names.LAMP, States.SHOW_CAT_SHADOW) {
							trueAction = new SetState(Names.DOG, States.WARNING_2),
							falseAction = new SetState(Names.DOG, States.DISABLED)
						}
					}
				},
				new EntityState(States.DISABLED, 
					 new ChangeRenderer(Names.DOG, Level20Bundle.mcDogInTrance, true)),
				new EntityState(States.WARNING_2) {
					actions = new ActionBase[] {
						new SetState(Names.BOY, States.HIDE),
						new ChangeRenderer(Names.DOG, Level20Bundle.mcDogMakeNoiseToCat, true)
					}
				}
			}
		};
		
		/// <summary>
		/// WAKE_UP and WARNING open with the same steps: ShowFinalMask, then removal of the
		/// sleeping sound added in INIT. They differ only in the animation and the closing command:
		/// LevelWinCommand after TAKE_BALL, and ResetLevel after the boy's HIDE.
		/// </summary>
		public GameObject alien = new GameObject(Names.ALIEN) {
			states = new[] {
				new EntityState(States.INIT) {
					// Touching the sleeping alien fails the level through the boy hiding.
					clickAction = new SetState(Names.BOY, States.HIDE),
					actions = new ActionBase[] {
						new AddLocSoundEffect(Names.ALIEN, AppSounds.soundSleeping),
						new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienSleeping, true)
					}
				},
				new EntityState(States.WAKE_UP) {
					actions = new ActionBase[] {
						new ShowFinalMask(),
						new RemoveLocSoundEffect(Names.ALIEN),
						new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienWarning),
						new PlayAnimation(Names.ALIEN),
						new LevelWinCommand()
					}
				},
				new EntityState(States.WARNING) {
					actions = new ActionBase[] {
						new ShowFinalMask(),
						new RemoveLocSoundEffect(Names.ALIEN),
						new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienCrying),
						new PlayAnimation(Names.ALIEN),
						new ResetLevel()
					}
				}
			}
		};
		
		/// <summary>
		/// JUMP runs its check chain before the ball animation. If the dog is DISABLED the boy goes
		/// to TAKE_BALL. If the dog is in INIT it is woken into WARNING. Otherwise the boy plays
		/// PATH_DISABLED unless he is already in HIDE. TAKE_BALL later sets the ball to HIDE, which
		/// only drops its alpha to 0.
		/// </summary>
		public readonly GameObject ball = new GameObject(Names.BALL) {
			states = new[] {
				new EntityState(States.INIT) {
					// Clicks can repeat, because JUMP's final PlayAnimation returns the ball to
					// INIT through onCompleteState.
					clickAction = new SetState(Names.BALL, States.JUMP),
					action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBallJumpLevel2)
				},
				new EntityState(States.JUMP) {
					actions = new ActionBase[] {
						new CheckObjectState(Names.DOG, States.DISABLED) {
							// The boy can only go for the ball while the dog is entranced.
							trueAction = new SetState(Names.BOY, States.TAKE_BALL),
							falseAction = new CheckObjectState(Names.DOG, States.INIT) { 
								trueAction = new SetState(Names.DOG, States.WARNING), 
								falseAction = new CheckObjectState(Names.BOY, States.HIDE) { 
									falseAction = new SetState(Names.BOY, States.PATH_DISABLED)
								}
							}
						},
						new PlayAnimation(Names.BALL) { onCompleteState = States.INIT }
					}
				},
				new EntityState(States.HIDE, new ChangeRenderAlpha(Names.BALL, 0f))
			}
		};
	}
}

/*
 * Builds the state machines of one puzzle level: each GameObject lists named states whose actions
 * run in order and whose clickAction answers a tap, and objects drive one another by name through
 * SetState and CheckObjectState. The winning path is left monkey, right monkey, then mask, with
 * the stones moved out of INIT before the mask finishes; the disguised monkeys then scare the
 * ostrich into DISABLED. A ball tap after that starts the boy's TAKE_BALL and the alien's WAKE_UP,
 * which ends in LevelWinCommand. Tapping the ostrich or the alien early, or leaving the stones
 * untouched, reaches the boy's HIDE and the alien's WARNING, which resets the level.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
	/// <summary>
	/// All objects and their state graphs are assembled in the constructor; the class adds no
	/// methods of its own.
	/// </summary>
	internal class Level28 : LevelBase
	{
		/// <summary>
		/// The boy decides the outcome: his HIDE state leads to a reset through the alien, and his
		/// TAKE_BALL state leads to the win.
		/// </summary>
		public readonly GameObject boy;
		public GameObject star;
		public GameObject tree;
		public GameObject bed;
		public GameObject ostrich;
		public GameObject bush;
		public GameObject leftMonkey;
		public GameObject rightMonkey;
		public GameObject alien;
		public GameObject mask;
		public GameObject stones;
		public GameObject stone2;
		public GameObject stone3;

		/// <summary>
		/// Tapping the ball is the only route in this level to the boy's TAKE_BALL state.
		/// </summary>
		public readonly GameObject ball;

		public Level28()
		{
			// SHOW falls straight through to SHOW_BUBBLE, which has no actions and waits for a
			// tap; SHAKE_HEADS and PATH_DISABLED each play a one-off animation and return to SHOW,
			// so the boy idles in that loop. HIDE and TAKE_BALL both switch stage taps off first,
			// then hand the outcome to the alien: WARNING after HIDE, WAKE_UP after TAKE_BALL.
			boy = new GameObject(Names.BOY)
			{
				states = new[]
				{
					new EntityState(States.INIT)
					{
						// The left monkey is brought on top after the boy, which leaves it the
						// upper of the two. Stage taps are enabled only after the appear animation
						// has been queued.
						actions = new ActionBase[]
						{
							new PlayAnimation(Names.BOY, true)
							{
								resource = CommonItemsBundle.mcBoyAppear
							},
							new RendererBringOnTop(Names.BOY),
							new RendererBringOnTop(Names.LEFT_MONKEY),
							new ChangeStageClickable(true),
							new SetState(Names.BOY, States.SHOW)
						}
					},
					new EntityState(States.PATH_DISABLED)
					{
						actions = new ActionBase[]
						{
							new ChangeRenderAlpha(Names.BOY, 1),
							new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeStopOnTheIsland, false),
							new PlayAnimation(Names.BOY, true),
							new SetState(Names.BOY, States.SHOW)
						}
					},
					new EntityState(States.SHOW)
					{
						actions = new ActionBase[]
						{
							new ChangeRenderAlpha(Names.BOY, 1),
							new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyStandStillOnTheIsland),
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
							new ChangeRenderAlpha(Names.BOY, 1),
							new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyShowBubbleOnTheIsland, false),
							new PlayAnimation(Names.BOY, true),
							new SetState(Names.BOY, States.SHOW)
						}
					},
					new EntityState(States.HIDE)
					{
						actions = new ActionBase[]
						{
							new ChangeStageClickable(false),
							new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyDisappeared, false),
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
							new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeStepsOnTheIsland),
							new RendererBringOnTop(Names.BOY),
							new CharGoToTheBall(Names.BOY),
							new RemoveLocSoundEffect(Names.BOY),
							new SetState(Names.BALL, States.HIDE),
							new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyTakeBeachBall, false),
							new PlayAnimation(Names.BOY, true),
							new ChangeRenderAlpha(Names.BOY, 0),
							new SetState(Names.ALIEN, States.WAKE_UP)
						}
					}
				}
			};
			// The star is a bonus. It stays invisible in INIT until the mask's PLAY state sets it
			// to PLAY, where it fades in with duration 200 and animates into SHOW. In SHOW a tap
			// sends it to FLY, which commits the star and moves it to its point; SHOW also starts
			// RemoveByTimePast(2000).
			star = new GameObject(Names.STAR)
			{
				alwaysReactOnTouch = true,
				states = new[]
				{
					new EntityState(States.INIT)
					{
						actions = new ActionBase[]
						{
							new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic, false),
							new ChangeRenderAlpha(Names.STAR, 0)
						}
					},
					new EntityState(States.PLAY)
					{
						actions = new ActionBase[]
						{
							new ChangeRenderAlpha(Names.STAR, 1, 200),
							new PlayAnimation(Names.STAR, true)
							{
								onCompleteState = States.SHOW
							}
						}
					},
					new EntityState(States.SHOW)
					{
						clickAction = new SetState(Names.STAR, States.FLY),
						actions = new ActionBase[]
						{
							new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic),
							new RemoveByTimePast(2000)
						}
					},
					new EntityState(States.FLY)
					{
						actions = new ActionBase[]
						{
							new CommitStar(),
							new PlayAnimation(Names.STAR, true)
							{
								resource = InterfaceBundle.mcCandyStarClick,
								bringOnTop = true
							},
							new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic, false),
							new MoveStarToPoint(Names.STAR),
						}
					},
				}
			};
			// Scenery only: the tree plays its dark-tree animation once and parks in DISABLED,
			// which has no actions and no click handler.
			tree = new GameObject(Names.TREE)
			{
				states = new[]
				{
					new EntityState(States.INIT)
					{
						actions = new ActionBase[]
						{
							new ChangeRenderer(Names.TREE, CommonItemsBundle.mcDarkTree, false),
							new PlayAnimation(Names.TREE, true),
							new SetState(Names.TREE, States.DISABLED)
						}
					},
					new EntityState(States.DISABLED)
				}
			};
			// The bed only sets the hammock image; the bush's WARNING state brings it on top
			// together with the alien.
			bed = new GameObject(Names.BED)
			{
				states = new[]
				{
					new EntityState(States.INIT,
						new ChangeRenderer(Names.BED, CommonItemsBundle.mcAliensHammock, false))
				}
			};
			// Tapping the ostrich in INIT, or tapping the ball while the ostrich is in INIT, sends
			// it to WARNING, which hides the boy and so resets the level. HIDE and DISABLED are
			// set only by the bush's DISABLED state, and DISABLED is the state that lets the boy
			// take the ball.
			ostrich = new GameObject(Names.OSTRICH)
			{
				states = new[]
				{
					new EntityState(States.INIT,
						new ChangeRenderer(Names.OSTRICH, Pack2Bundle.mcOstrich))
					{
						clickAction = new SetState(Names.OSTRICH, States.WARNING)
					},
					new EntityState(States.WARNING)
					{
						actions = new ActionBase[]
						{
							new SetState(Names.BOY, States.HIDE),
							new PlayAnimation(Names.OSTRICH, true)
							{
								resource = Level28Bundle.mcOstrichScream
							}
						}
					},
					new EntityState(States.HIDE, new PlayAnimation(Names.OSTRICH, true)
					{
						resource = Level28Bundle.mcOstrichFears
					}),
					new EntityState(States.DISABLED)
					{
						actions = new ActionBase[]
						{
							new AddLocSoundEffect(Names.OSTRICH, AppSounds.soundMonkeyRide),
							new ChangeRenderer(Names.OSTRICH, Level28Bundle.mcTwoMonkeyRiding)
						}
					}
				}
			};
			// The bush counts the monkeys that jumped in (INIT, BUSH_WITH_MONKEY,
			// BUSH_WITH_TWO_MONKEY), and reaching two makes the mask tappable. GO_AWAY is started
			// by the mask and checks the stones. If they are still in INIT, the monkeys break and
			// the boy hides. Any other stones state takes the DISABLED branch.
			bush = new GameObject(Names.BUSH)
			{
				states = new[]
				{
					new EntityState(States.INIT,
						new ChangeRenderer(Names.BUSH, Level28Bundle.mcBush, false)
						{
							locState = true
						}),
					new EntityState(States.BUSH_WITH_MONKEY,
						new ChangeRenderer(Names.BUSH, Level28Bundle.mcFirstMonkeyInClick, false)
						{
							locState = true
						}),
					new EntityState(States.BUSH_WITH_TWO_MONKEY)
					{
						actions = new ActionBase[]
						{
							new ChangeRenderer(Names.BUSH, Level28Bundle.mcTwoMonkeyInClick, false)
							{
								locState = true
							},
							new SetState(Names.MASK, States.READY)
						}
					},
					new EntityState(States.GO_AWAY)
					{
						actions = new ActionBase[]
						{
							new RendererBringOnTop(Names.BUSH),
							new PlayAnimation(Names.BUSH, true)
							{
								resource = Level28Bundle.mcTwoMonkeyGoToOstrich
							},
							new CheckObjectState(Names.STONES, States.INIT)
							{
								trueAction = new SetState(Names.BUSH, States.WARNING),
								falseAction = new SetState(Names.BUSH, States.DISABLED)
							}
						}
					},
					new EntityState(States.WARNING)
					{
						actions = new ActionBase[]
						{
							new SetState(Names.BOY, States.HIDE),
							new RendererBringOnTop(Names.BED),
							new RendererBringOnTop(Names.ALIEN),
							new PlayAnimation(Names.BUSH, true)
							{
								resource = Level28Bundle.mcTwoMonkeyBroke
							}
						}
					},
					new EntityState(States.DISABLED)
					{
						actions = new ActionBase[]
						{
							new PlayAnimation(Names.BUSH, true)
							{
								// The ostrich goes to HIDE midway, so it plays its fear animation
								// while the monkeys transform. It is set to DISABLED only after
								// the bush shows its final image, and that is the state the ball's
								// check waits for.
								resource = Level28Bundle.mcTwoMonkeyGoToOstrich2
							},
							new PlayAnimation(Names.BUSH, true)
							{
								resource = Level28Bundle.mcTwoMonkeyScare
							},
							new SetState(Names.OSTRICH, States.HIDE),
							new PlayAnimation(Names.BUSH, true)
							{
								resource = Level28Bundle.mcTwoMonkeyTransform
							},
							new ChangeRenderer(Names.BUSH, Level28Bundle.mcBushAndMask, false)
							{
								locState = true
							},
							new SetState(Names.OSTRICH, States.DISABLED)
						}
					}
				}
			};
			// The left monkey can be tapped at any time. GO_FORWARD sets the bush to zero alpha
			// around the jump-in animation, restores it, and moves the bush to BUSH_WITH_MONKEY.
			// The animation's onCompleteState sends the monkey to DISABLED, which removes it.
			leftMonkey = new GameObject(Names.LEFT_MONKEY)
			{
				states = new[]
				{
					new EntityState(States.INIT,
						new ChangeRenderer(Names.LEFT_MONKEY, Pack2Bundle.mcBrownMonkey))
					{
						clickAction = new SetState(Names.LEFT_MONKEY, States.GO_FORWARD)
					},
					new EntityState(States.GO_FORWARD)
					{
						actions = new ActionBase[]
						{
							new ChangeRenderAlpha(Names.BUSH, 0),
							new PlayAnimation(Names.LEFT_MONKEY, true)
							{
								resource = Level28Bundle.mcFirstMonkeyJumpIn,
								onCompleteState = States.DISABLED
							},
							new ChangeRenderAlpha(Names.BUSH, 1),
							new SetState(Names.BUSH, States.BUSH_WITH_MONKEY)
						}
					},
					new EntityState(States.DISABLED, new RemoveGameObject(Names.LEFT_MONKEY))
				}
			};
			// Uses the same brown monkey image as the left one, but placed at MONKEY_2_PLACE.
			rightMonkey = new GameObject(Names.RIGHT_MONKEY)
			{
				states = new[]
				{
					new EntityState(States.INIT,
						new ChangeRenderer(Names.RIGHT_MONKEY, Pack2Bundle.mcBrownMonkey)
						{
							placeName = Names.MONKEY_2_PLACE
						})
					{
						// The second monkey joins only when the bush holds exactly the first
						// monkey; in that case its click animation leads to GO_FORWARD. In any
						// other bush state it plays the same animation with a sound through
						// PLAY_DEF_ANIMATION and returns to INIT, so it can be tapped again. For
						// example, tapping it first, while the bush is still in INIT, just loops
						// back.
						clickAction = new CheckObjectState(Names.BUSH, States.BUSH_WITH_MONKEY)
						{
							trueAction = new PlayAnimation(Names.RIGHT_MONKEY, true)
							{
								resource = Pack2Bundle.mcFirstMonkeyClick,
								onCompleteState = States.GO_FORWARD
							},
							falseAction = new SetState(Names.RIGHT_MONKEY, States.PLAY_DEF_ANIMATION)
						}
					},
					new EntityState(States.GO_FORWARD)
					{
						actions = new ActionBase[]
						{
							new PlayAnimation(Names.RIGHT_MONKEY, true)
							{
								// The monkey walks to the bush before the bush is hidden for the
								// jump. The sequence ends with the bush at BUSH_WITH_TWO_MONKEY,
								// which readies the mask.
								resource = Level28Bundle.mcMonkeyGoToBush
							},
							new ChangeRenderAlpha(Names.BUSH, 0),
							new PlayAnimation(Names.RIGHT_MONKEY, true)
							{
								resource = Level28Bundle.mcSecondMonkeyJumpIn,
								onCompleteState = States.DISABLED
							},
							new ChangeRenderAlpha(Names.BUSH, 1),
							new SetState(Names.BUSH, States.BUSH_WITH_TWO_MONKEY)
						}
					},
					new EntityState(States.DISABLED, new RemoveGameObject(Names.RIGHT_MONKEY)),
					new EntityState(States.PLAY_DEF_ANIMATION)
					{
						actions = new ActionBase[]
						{
							new PlaySound(AppSounds.soundItemReactionMove),
							new PlayAnimation(Names.RIGHT_MONKEY, true)
							{
								resource = Pack2Bundle.mcFirstMonkeyClick,
								onCompleteState = States.INIT
							}
						}
					}
				}
			};
			// Both WAKE_UP and WARNING show the final mask and stop the sleeping sound started in
			// INIT before swapping the renderer. They differ only in ending with a win or with a
			// reset.
			alien = new GameObject(Names.ALIEN)
			{
				states = new[]
				{
					new EntityState(States.INIT)
					{
						// Tapping the sleeping alien ends the attempt: it hides the boy, and the
						// boy's HIDE state sets this alien to WARNING and resets the level.
						clickAction = new SetState(Names.BOY, States.HIDE),
						actions = new ActionBase[]
						{
							new AddLocSoundEffect(Names.ALIEN, AppSounds.soundSleeping),
							new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienSleepingOnIsland)
						}
					},
					new EntityState(States.WAKE_UP)
					{
						actions = new ActionBase[]
						{
							new ShowFinalMask(),
							new RemoveLocSoundEffect(Names.ALIEN),
							new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienWarningOnTheIsland, false),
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
							new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienCryingOnTheIsland, false),
							new PlayAnimation(Names.ALIEN, true),
							new ResetLevel()
						}
					}
				}
			};
			// The mask starts inert in INIT and takes taps only after the bush reaches
			// BUSH_WITH_TWO_MONKEY and sets READY. PLAY also starts the bonus star. DISABLED plays
			// the put-on animation, sends the bush to GO_AWAY and removes the mask.
			mask = new GameObject(Names.MASK)
			{
				states = new[]
				{
					new EntityState(States.INIT,
						new ChangeRenderer(Names.MASK, Level28Bundle.mcMaskClick, false)
						{
							locState = true
						}),
					new EntityState(States.READY,
						new ChangeRenderer(Names.MASK, Level28Bundle.mcMaskClick, false))
					{
						clickAction = new SetState(Names.MASK, States.PLAY)
					},
					new EntityState(States.PLAY)
					{
						actions = new ActionBase[]
						{
							new PlaySound(AppSounds.soundItemReactionDisappears),
							new SetState(Names.STAR, States.PLAY),
							new PlayAnimation(Names.MASK, true)
							{
								resource = Level28Bundle.mcMaskClick2,
								onCompleteState = States.DISABLED
							}
						}
					},
					new EntityState(States.DISABLED)
					{
						actions = new ActionBase[]
						{
							new PlayAnimation(Names.MASK, true)
							{
								resource = Level28Bundle.mcMaskPutOn
							},
							new SetState(Names.BUSH, States.GO_AWAY),
							new RemoveGameObject(Names.MASK)
						}
					}
				}
			};
			// The stones must leave INIT before the mask's DISABLED state triggers the bush's
			// GO_AWAY check. Even PLAY, while its animation is still running, counts as cleared,
			// because the check tests for INIT only.
			stones = new GameObject(Names.STONES)
			{
				states = new[]
				{
					new EntityState(States.INIT,
						new ChangeRenderer(Names.STONES, Level28Bundle.mcStone2ObstructionFore, false))
					{
						clickAction = new SetState(Names.STONES, States.PLAY)
					},
					new EntityState(States.PLAY, new PlayAnimation(Names.STONES, true)
					{
						onCompleteState = States.DISABLED
					}),
					new EntityState(States.DISABLED)
					{
						actions = new ActionBase[]
						{
							new ChangeRenderer(Names.STONES, Level28Bundle.mcStoneClick28_1Fore, false)
							{
								// Clearing the stones also switches the other two stone objects to
								// their cleared images; those objects have no click handlers of
								// their own.
								locState = true
							},
							new SetState(Names.STONE2, States.DISABLED),
							new SetState(Names.STONE3, States.DISABLED)
						}
					}
				}
			};
			// stone2 and stone3 are changed only by the stones object's DISABLED state; INIT has
			// no actions.
			stone2 = new GameObject(Names.STONE2)
			{
				states = new[]
				{
					new EntityState(States.INIT),
					new EntityState(States.DISABLED,
						new ChangeRenderer(Names.STONE2, Level28Bundle.mcStoneClick28_2Fore, false)
						{
							locState = true
						})
				}
			};
			stone3 = new GameObject(Names.STONE3)
			{
				states = new[]
				{
					new EntityState(States.INIT),
					new EntityState(States.DISABLED,
						new ChangeRenderer(Names.STONE3, Level28Bundle.mcStoneClick28_3Fore, false)
						{
							locState = true
						})
				}
			};
			// A ball tap runs the outcome check and then plays the ball's animation back to INIT,
			// so the ball stays tappable.
			ball = new GameObject(Names.BALL)
			{
				states = new[]
				{
					new EntityState(States.INIT, new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBeachBallJump2, false))
					{
						clickAction = new SetState(Names.BALL, States.JUMP)
					},
					new EntityState(States.JUMP)
					{
						actions = new ActionBase[]
						{
							new CheckObjectState(Names.OSTRICH, States.DISABLED)
							{
								// If the ostrich is DISABLED, the boy goes for the ball. If it is
								// still in INIT, it is alerted and the level resets. In any other
								// ostrich state (WARNING or HIDE) the boy only plays his stop
								// animation through PATH_DISABLED.
								trueAction = new SetState(Names.BOY, States.TAKE_BALL),
								falseAction = new CheckObjectState(Names.OSTRICH, States.INIT)
								{
									trueAction = new SetState(Names.OSTRICH, States.WARNING),
									falseAction = new SetState(Names.BOY, States.PATH_DISABLED)
								}
							},
							new PlayAnimation(Names.BALL, true)
							{
								onCompleteState = States.INIT
							}
						}
					},
					new EntityState(States.HIDE, new ChangeRenderAlpha(Names.BALL, 0))
				}
			};
		}
	}
}

/*
 * Builds one puzzle room as a set of named scene objects, each a small state machine whose states
 * carry entry actions and an optional click reaction. Objects never hold references to one
 * another; they talk only through SetState and CheckObjectState calls that name another object and
 * a target state, so the whole puzzle is the graph of those calls. The winning chain runs window
 * open, crow in, modern plane away, crow away, cheese shown, mouse fed, cat gone, ball clicked,
 * alien takes the ball, boy wakes. Most wrong moves reach the cat WARNING state, which ends in the
 * boy WARNING state and ResetLevel.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
	/// <summary>
	/// Every object field is filled once in the constructor and is never reassigned here.
	/// Cross-object links go through the Names constants, so each object's name must match the name
	/// the other objects' actions use for it.
	/// </summary>
	class Level19 : LevelBase
	{
		public GameObject wardrobe;
		public GameObject carpet;
		public GameObject bubble;
		public GameObject leftHole;
		public GameObject mouse;
		public readonly GameObject oldPlane;
		public GameObject window;
		public GameObject cheese;
		public GameObject cat;
		public readonly GameObject alien;
		public GameObject crow;
		public readonly GameObject ball;
		public readonly GameObject newPlane;
		public GameObject bed;
		public GameObject boy;
		public GameObject star;

		/// <summary>
		/// Construction order does not matter for the links, because the actions refer to targets
		/// by name rather than by field, so the objects can be built in any sequence.
		/// </summary>
		public Level19()
		{
			// The wardrobe opens the level: its INIT actions switch to the wardrobe animation,
			// play it, retire the wardrobe to DISABLED, bring the alien to SHOW, and only then
			// turn stage clicks on with ChangeStageClickable(true).
			wardrobe = new GameObject( Names.WARDROBE )
			{
				states = new[]
				{
					new EntityState( Abstracts.States.INIT )
					{
						// The order counts. If the clickable switch came first, the player could
						// click objects before the alien had been shown.
						actions = new ActionBase[] 
						{
							new ChangeRenderer ( Names.WARDROBE, CommonItemsBundle.mcAlienWardrobe, resetAnimation: false ),
							new PlayAnimation( Names.WARDROBE, true ),
							new SetState( Names.WARDROBE, Abstracts.States.DISABLED ),
							new SetState( Names.ALIEN, Abstracts.States.SHOW ),
							new ChangeStageClickable ( true )
						}
					},

					new EntityState( Abstracts.States.DISABLED, new ChangeRenderer( Names.WARDROBE, CommonItemsBundle.mcAlienWardrobe, resetAnimation: false ) ),
				},
			};

			// The carpet hides the bonus star and only reacts once the cat has reached DISABLED,
			// which happens only through the cat RUN state after the mouse takes the cheese.
			carpet = new GameObject( Names.CARPET )
			{
				states = new[] 
				{
					new EntityState( Abstracts.States.INIT, new ChangeRenderer( Names.CARPET, Pack1Bundle.mcOrangCarpet, resetAnimation: false ) )
					{
						// While the cat is in any other state the click has no falseAction, so the
						// carpet ignores it.
						clickAction = new CheckObjectState ( Names.CAT, Abstracts.States.DISABLED )
						{
							trueAction = new SetState( Names.CARPET, Abstracts.States.OPEN )
						}
					},
					new EntityState( Abstracts.States.OPEN )
					{
						actions = new ActionBase[]
						{
							new PlaySound( AppSounds.soundComeStar ),
							new ChangeRenderer( Names.CARPET, Level9Bundle.mcOrangeCarpetFlipped, resetAnimation: false ),
							new SetState( Names.STAR, Abstracts.States.PLAY )
						}
					}
				}
			};

			// The bubble starts fully transparent. SHOW plays the tip sound, makes the bubble
			// visible for the 3000 duration passed to MakeTemporaryVisible, then drops back to
			// INIT, which sets alpha to 0 again.
			bubble = new GameObject( Names.BUBBLE )
			{
				states = new[]
				{
					new EntityState( Abstracts.States.INIT )
					{
						// Alpha 0 leaves the bubble loaded but invisible, so a later SHOW only has
						// to change visibility.
						actions = new ActionBase[]
						{
							new ChangeRenderer ( Names.BUBBLE, CommonItemsBundle.mcBubble, resetAnimation: false ),
							new ChangeRenderAlpha ( Names.BUBBLE, 0 )
						}
					},
					new EntityState( Abstracts.States.SHOW )
					{
						actions = new ActionBase[] 
						{
							new PlaySound( AppSounds.soundTip ),
							new MakeTemporaryVisible ( Names.BUBBLE, 3000 ),
							new SetState( Names.BUBBLE, Abstracts.States.INIT )
						}
					}
				},
			};

			// The left hole is decoration. Its single INIT state sets a renderer and has no click
			// reaction.
			leftHole = new GameObject( Names.LEFT_HOLE )
			{
				states = new[] 
				{
					new EntityState( Abstracts.States.INIT )
					{  
						action = new ChangeRenderer( Names.LEFT_HOLE, Level9Bundle.mcLeftHole, resetAnimation: false )
					}
				}
			};

			// The mouse is the step that removes the cat. A click succeeds only while the cheese
			// is in SHOW; otherwise it just plays a reaction sound.
			mouse = new GameObject( Names.MOUSE )
			{
				states = new[] 
				{
					new EntityState( Abstracts.States.INIT, new ChangeRenderer(Names.MOUSE, Pack1Bundle.mcEyeMouse, resetAnimation: true ) )
					{
						// Example: after the crow leaves, the crow's DISABLED state sets the
						// cheese to SHOW, so this check passes and the mouse moves to GO_FORWARD.
						// Before that the cheese is in HIDE and the click only makes a sound.
						clickAction = new CheckObjectState ( Names.CHEESE, Abstracts.States.SHOW )
						{
							trueAction = new SetState( Names.MOUSE, Abstracts.States.GO_FORWARD )
							, falseAction = new PlaySound( AppSounds.soundItemReactionMove )
						}
					},
					new EntityState( Abstracts.States.GO_FORWARD )
					{
						actions = new ActionBase[]
						{
							new SetState( Names.CHEESE, Abstracts.States.HIDE ),
							new ChangeRenderer( Names.MOUSE, Level9Bundle.mcMouseTakeCheese, resetAnimation: false ),
							new PlayAnimation( Names.MOUSE, true ),
							new SetState( Names.CAT, Abstracts.States.RUN )
						}
					}
				}
			};

			// The old plane is a trap. Clicking it always plays the fall, and both branches of its
			// check lead toward a loss.
			oldPlane = new GameObject( Names.OLD_PLANE )
			{
				states = new[]
				{
					new EntityState( Abstracts.States.INIT )
					{
						// FALL branches on the cat. A sleeping cat (INIT) is woken into WARNING.
						// Otherwise the alien is sent to HIDE, and that state resets the level
						// unless the ball is already hidden.
						clickAction = new SetState( Names.OLD_PLANE, Abstracts.States.FALL ),
						action = new ChangeRenderer( Names.OLD_PLANE, Level9Bundle.mcOldPlaneFallDown, resetAnimation: false )
					},
					new EntityState( Abstracts.States.FALL )
					{
						actions = new ActionBase[]
						{
							new PlaySound( AppSounds.soundOldPlane ),
							new PlayAnimation( Names.OLD_PLANE, true ),
							new CheckObjectState ( Names.CAT, Abstracts.States.INIT )
							{
								trueAction = new SetState( Names.CAT, Abstracts.States.WARNING ),
								falseAction = new SetState( Names.ALIEN, Abstracts.States.HIDE )
							}
						}
					}
				}
			};

			// The window gates the crow and decides which way the modern plane goes. Opening it
			// brings the crow in, and a plane launched while it is still CLOSE crashes into it.
			window = new GameObject( Names.WINDOW )
			{
				states = new[]
				{
					new EntityState( Abstracts.States.CLOSE, new ChangeRenderer( Names.WINDOW, Pack1Bundle.mcWindowWithShuttersClosed, resetAnimation: false ) )
					{
						// Only the CLOSE state reacts to clicks, so the window opens once. OPEN
						// has no click reaction, and no action shown here sets DISABLED.
						clickAction = new SetState( Names.WINDOW, Abstracts.States.OPEN )
					},

					new EntityState( Abstracts.States.OPEN )
					{
						actions = new ActionBase[]
						{
							new PlaySound( AppSounds.soundOpenDoor ),
							new ChangeRenderer( Names.WINDOW, Pack1Bundle.mcWindowWithShuttersOpened, resetAnimation: false ),
							new SetState( Names.CROW, Abstracts.States.FLY_INSIDE ),
						}
					},
					new EntityState( Abstracts.States.DISABLED )
				}
			};

			// HIDE loads the cheese sprite at alpha 0 so that SHOW only needs to raise alpha to 1.
			// Clicking the shown cheese moves it to DISABLED, which plays its animation and then
			// sends the mouse forward, the same result as clicking the mouse.
			cheese = new GameObject( Names.CHEESE )
			{
				states = new[] 
				{
					new EntityState( Abstracts.States.HIDE )
					{
						// The HIDE entry also runs when the mouse's GO_FORWARD sets the cheese
						// back to HIDE, so the taken cheese disappears.
						actions = new ActionBase[]
						{ 
							new ChangeRenderer( Names.CHEESE, Level9Bundle.mcCheese, resetAnimation: false ),
							new ChangeRenderAlpha ( Names.CHEESE, 0 ),
						}
					},
					new EntityState( Abstracts.States.SHOW )
					{
						clickAction = new SetState( Names.CHEESE, Abstracts.States.DISABLED ),
						actions = new ActionBase[] 
						{ 
							new ChangeRenderer( Names.CHEESE, Level9Bundle.mcCheese, resetAnimation: false ), 
							new ChangeRenderAlpha ( Names.CHEESE, 1 ),
						}
					},
					new EntityState( Abstracts.States.DISABLED )
					{
						actions = new ActionBase[] 
						{ 
							new PlayAnimation( Names.CHEESE, true ),
							new SetState( Names.MOUSE, Abstracts.States.GO_FORWARD )
						}
					},
				}
			};

			// The cat is the central hazard. WARNING fires the shared catsWarningEvent, plays the
			// voice loop, and then picks the losing route from the alien's state. RUN is the only
			// path to DISABLED, the state the carpet and the ball both check for.
			cat = new GameObject ( Names.CAT )
			{
				states = new []
				{
					new EntityState( Abstracts.States.INIT, new ChangeRenderer( Names.CAT, Pack1Bundle.mcCatSleeping, resetAnimation: true ) )
					{
						// Clicking the sleeping cat is a mistake: it goes straight to WARNING.
						clickAction = new SetState ( Names.CAT, Abstracts.States.WARNING ),
					},
					new EntityState( Abstracts.States.WARNING )
					{
						actions = new ActionBase[] 
						{ 
							new CustomAction ( GameLocation.catsWarningEvent.dispatch ),
							new ChangeRenderer( Names.CAT, Pack1Bundle.mcCatShowVoice, resetAnimation: false ),
							new PlayAnimation ( Names.CAT, loop: true ),
							new CheckObjectState ( Names.ALIEN, Abstracts.States.SHOW )
							{
								trueAction = new SetState ( Names.BOY, Abstracts.States.WARNING ),
								falseAction = new SetState ( Names.ALIEN, Abstracts.States.HIDE )
							},
						}
					},
					new EntityState( Abstracts.States.RUN )
					{
						actions = new ActionBase[]
						{
							new ChangeRenderer( Names.CAT, Pack1Bundle.mcCatRunningToTheLeftHole, resetAnimation: false ),
							new PlayAnimation( Names.CAT, true ),
							new SetState( Names.CAT, Abstracts.States.DISABLED ),
							new ChangeRenderer ( Names.CAT, Level9Bundle.mcCatSitBack2, resetAnimation: true )
						}
					},
					new EntityState( Abstracts.States.DISABLED )
				}
			};

			// The alien starts invisible at INIT, and the wardrobe moves it to SHOW. SHOW passes
			// on to SHOW_BUBBLE, where a click plays the bubble animation in SHAKE_HEADS and loops
			// back to SHOW. HIDE disables stage clicks and ends the level either way: a win if the
			// ball is already hidden, otherwise the boy's WARNING. TAKE_BALL is the winning walk.
			// It hides the ball before HIDE could be reached and finishes by waking the boy.
			alien = new GameObject( Names.ALIEN )
			{
				states = new[]
				{
					new EntityState( Abstracts.States.INIT )
					{
						// Alpha 0 here keeps the alien unseen until the wardrobe's INIT actions
						// set it to SHOW.
						actions = new ActionBase[] 
						{ 
							new ChangeRenderer( Names.ALIEN, CommonItemsBundle.mcAlienMakesStop, resetAnimation: false ),
							new ChangeRenderAlpha ( Names.ALIEN, 0 ),
						}
					},
					new EntityState( Abstracts.States.PATH_DISABLED )
					{
						actions = new ActionBase[] 
						{ 
							new ChangeRenderAlpha ( Names.ALIEN, 1 ),
							new ChangeRenderer( Names.ALIEN, CommonItemsBundle.mcAlienMakesStop, resetAnimation: false ),
							new PlayAnimation ( Names.ALIEN, loop: true ),
							new SetState ( Names.ALIEN, Abstracts.States.SHOW )
						}
					},
					new EntityState( Abstracts.States.SHOW )
					{
						actions = new ActionBase[]
						{ 
							new ChangeRenderAlpha( Names.ALIEN, 1 ),
							new ChangeRenderer ( Names.ALIEN, CommonItemsBundle.mcAlienStandStill, resetAnimation: true ),
							new SetState( Names.ALIEN, Abstracts.States.SHOW_BUBBLE ),
						}
					},
					new EntityState( Abstracts.States.SHOW_BUBBLE )
					{
						clickAction = new SetState ( Names.ALIEN, Abstracts.States.SHAKE_HEADS )
					},
					new EntityState( Abstracts.States.SHAKE_HEADS )
					{
						actions = new ActionBase[]
						{
							new ChangeRenderAlpha( Names.ALIEN, 1 ),
							new ChangeRenderer( Names.ALIEN, CommonItemsBundle.mcAlienShowBubble, resetAnimation: false ),
							new PlayAnimation ( Names.ALIEN, loop: true ),
							new SetState ( Names.ALIEN, Abstracts.States.SHOW )
						}
					},
					new EntityState( Abstracts.States.HIDE )
					{
						actions = new ActionBase[] 
						{ 
							new ChangeStageClickable ( false ),
							new ChangeRenderer ( Names.ALIEN, CommonItemsBundle.mcAlienDisappeared ),
							new PlayAnimation ( Names.ALIEN, loop: true ),
							new CheckObjectState( Names.BALL, Abstracts.States.HIDE)
							{
								trueAction = new SetState( Names.BOY, Abstracts.States.WAKE_UP),
								falseAction = new SetState( Names.BOY, Abstracts.States.WARNING)
							}
						}
					},
					new EntityState( Abstracts.States.TAKE_BALL )
					{
						actions = new ActionBase[] 
						{ 
							new ChangeStageClickable ( false ),
							new AddLocSoundEffect ( Names.ALIEN, AppSounds.soundHeroGoes ),
							new ChangeRenderer ( Names.ALIEN, CommonItemsBundle.mcAlienMakesSteps, resetAnimation: true ),
							new CharGoToTheBall ( Names.ALIEN ),
							new RemoveLocSoundEffect ( Names.ALIEN ),
							new SetState ( Names.BALL, Abstracts.States.HIDE ),
							new ChangeRenderer ( Names.ALIEN, CommonItemsBundle.mcAlienTakeBall ),
							new PlayAnimation ( Names.ALIEN, true ),
							new ChangeRenderAlpha( Names.ALIEN, 0, 1000),
							new SetState ( Names.BOY, Abstracts.States.WAKE_UP),
						}
					}
				}
			};

			// The crow enters invisible. FLY_INSIDE branches on the modern plane: if the plane is
			// already DISABLED, the crow leaves at once; otherwise it sits. A click on the sitting
			// crow warns the cat. GO_AWAY runs into DISABLED, which hides the crow and sets the
			// cheese to SHOW, the precondition for the mouse.
			crow = new GameObject( Names.CROW )
			{
				states = new[]
				{
					new EntityState( Abstracts.States.INIT)
					{
						// Alpha 0 keeps the crow out of view until the window's OPEN state moves
						// it to FLY_INSIDE.
						actions = new ActionBase[] 
						{ 
							new ChangeRenderer ( Names.CROW, Level9Bundle.mcFrozenFlyInside, false ),
							new ChangeRenderAlpha ( Names.CROW, 0 ),
						}
					},
					new EntityState( Abstracts.States.FLY_INSIDE )
					{
						actions = new ActionBase[]
						{
							new PlaySound( AppSounds.soundCrowFly ),
							new ChangeRenderAlpha( Names.CROW, 1 ),
							new PlayAnimation( Names.CROW, true),
							new CheckObjectState( Names.MODERN_PLANE, Abstracts.States.DISABLED)
							{
								trueAction = new SetState( Names.CROW, Abstracts.States.GO_AWAY),
								falseAction =  new SetState( Names.CROW, Abstracts.States.SIT_DOWN)
							}
						}
					},
					new EntityState( Abstracts.States.SIT_DOWN)
					{
						clickAction = new SetState( Names.CROW, Abstracts.States.WARNING),
						action = new ChangeRenderer( Names.CROW, Level9Bundle.mcFrozenSit, resetAnimation: true )
					},
					new EntityState( Abstracts.States.WARNING )
					{
						actions = new ActionBase[]
						{
							new ChangeRenderer( Names.CROW, Level9Bundle.mcFrozenLooseCheese, resetAnimation: false ),
							new PlayAnimation( Names.CROW, true ),
							new SetState( Names.CAT, Abstracts.States.WARNING )
						}
					},
					new EntityState( Abstracts.States.GO_AWAY)
					{
						actions = new ActionBase[]
						{ 
							new ChangeRenderer( Names.CROW, Level9Bundle.mcFrozenFlyAway, resetAnimation: false ),
							new PlayAnimation( Names.CROW, loop: true ),
							new SetState( Names.CROW, Abstracts.States.DISABLED )
						}
					},
					new EntityState( Abstracts.States.DISABLED )
					{ 
						actions = new ActionBase[]
						{ 
							new ChangeRenderAlpha( Names.CROW, 0 ),
							new SetState( Names.MOUSE, Abstracts.States.SHOW ),
							new SetState( Names.CHEESE, Abstracts.States.SHOW )
						}
					},
				}
			};

			// The ball is the final trigger. Each click plays the jump animation, which returns
			// the ball to INIT when it completes, and evaluates the nested checks on the cat.
			ball = new GameObject( Names.BALL )
			{
				states = new[] 
				{

					new EntityState( Abstracts.States.INIT ) 
					{
						// The click only changes state, so INIT is reached again through
						// onCompleteState, and the ball can be clicked repeatedly.
						clickAction =  new SetState( Names.BALL, Abstracts.States.JUMP ),
						action = new ChangeRenderer( Names.BALL, CommonItemsBundle.mcBallJump, resetAnimation: false )
					},
					new EntityState( Abstracts.States.JUMP )
					{ 
						actions = new ActionBase[] 
						{
							new CheckObjectState( Names.CAT, Abstracts.States.DISABLED )
							{
								// The branches go as follows. With the cat DISABLED, the alien
								// takes the ball and the player wins. With the cat still asleep
								// (INIT), the cat is woken into WARNING. With the cat in any other
								// state, such as RUN or WARNING, the alien is set to
								// PATH_DISABLED.
								trueAction = new SetState ( Names.ALIEN, Abstracts.States.TAKE_BALL ),
								falseAction = new CheckObjectState( Names.CAT, Abstracts.States.INIT )
								{
									trueAction = new SetState( Names.CAT, Abstracts.States.WARNING ),
									falseAction = new SetState ( Names.ALIEN, Abstracts.States.PATH_DISABLED )
								}
							},

							new PlayAnimation( Names.BALL, loop: true )
							{
								onCompleteState = Abstracts.States.INIT
							}
						}
					},
					new EntityState( Abstracts.States.HIDE, new ChangeRenderAlpha( Names.BALL, 0) )
				}
			};

			// The modern plane's outcome depends on the window. Launched at a CLOSE window it
			// crashes and warns the cat. Launched at an open window it flies away, chases off a
			// sitting crow and ends DISABLED, which is what the crow's FLY_INSIDE check looks for.
			newPlane = new GameObject( Names.MODERN_PLANE )
			{
				states = new[]
				{
					new EntityState( Abstracts.States.INIT )
					{
						// Clicks are accepted only in INIT, so the plane launches once.
						clickAction = new SetState( Names.MODERN_PLANE, Abstracts.States.GO_FORWARD ),
						action = new ChangeRenderer( Names.MODERN_PLANE, Level9Bundle.mcPlaneGoodFly, resetAnimation: false )
					},
					new EntityState( Abstracts.States.GO_FORWARD )
					{ 
						actions = new ActionBase[]
						{
							new PlaySound( AppSounds.soundModernPlane),
							new PlayAnimation( Names.MODERN_PLANE, loop: true ),
							new CheckObjectState( Names.WINDOW, Abstracts.States.CLOSE)
							{
								trueAction = new SetState( Names.MODERN_PLANE, Abstracts.States.FALL),
								falseAction = new SetState( Names.MODERN_PLANE, Abstracts.States.GO_AWAY)
							}
						}
					},
					new EntityState( Abstracts.States.FALL )
					{
						actions = new ActionBase[]
						{
							new PlaySound( AppSounds.soundPlaneMeetWindow ),
							new ChangeRenderer( Names.MODERN_PLANE, Level9Bundle.mcFirstPlaneBroke, resetAnimation: false ),
							new PlayAnimation( Names.MODERN_PLANE, true ),
							new PlaySound( AppSounds.soundPlaneMeetWindow ),
							new SetState( Names.CAT, Abstracts.States.WARNING )
						}
					},
					new EntityState( Abstracts.States.GO_AWAY )
					{ 
						actions = new ActionBase[]
						{
							new ChangeRenderer( Names.MODERN_PLANE, Level9Bundle.mcPlaneFlyAway, resetAnimation: false ),
							new PlayAnimation( Names.MODERN_PLANE, true ),
							new CheckObjectState( Names.CROW, Abstracts.States.SIT_DOWN)
							{
								trueAction = new SetState(Names.CROW, Abstracts.States.GO_AWAY)
							},
							new SetState( Names.MODERN_PLANE, Abstracts.States.DISABLED )
						}
					},
					new EntityState( Abstracts.States.DISABLED )
				}
			};

			// The bed is static scenery with one render state.
			bed = new GameObject( Names.BED )
			{
				states = new[] 
				{
					new EntityState( Abstracts.States.INIT, new ChangeRenderer( Names.BED, CommonItemsBundle.mcBoyBed, resetAnimation: false ) )
				}
			};

			// The boy is the end point. WAKE_UP shows the final mask and issues LevelWinCommand.
			// WARNING stops the sleeping sound, plays the warning loop and issues ResetLevel.
			boy = new GameObject( Names.BOY )
			{
				states = new[] 
				{
					new EntityState( Abstracts.States.INIT )
					{
						// Clicking the sleeping boy sends the alien to HIDE. Unless the ball has
						// already been hidden, that leads to the boy's WARNING and a reset.
						clickAction = new SetState( Names.ALIEN, Abstracts.States.HIDE ),

						actions = new ActionBase[] 
						{
							new AddLocSoundEffect ( Names.BOY, AppSounds.soundSleeping ),
							new ChangeRenderer( Names.BOY, CommonItemsBundle.mcBoySleep, resetAnimation: true ), 
						}
					},
					new EntityState( Abstracts.States.WAKE_UP )
					{
						actions = new ActionBase[] 
						{ 
							new ShowFinalMask(),
							new RemoveLocSoundEffect( Names.BOY ),
							new ChangeRenderer( Names.BOY, CommonItemsBundle.mcBoyCry, resetAnimation: false ),
							new PlayAnimation ( Names.BOY, loop: true ),
							new LevelWinCommand()
						}
					},
					new EntityState( Abstracts.States.WARNING )
					{
						actions = new ActionBase[]
						{
							new RemoveLocSoundEffect( Names.BOY ),
							new ChangeRenderer( Names.BOY, CommonItemsBundle.mcBoyWarning, resetAnimation: false ),
							new PlayAnimation ( Names.BOY, loop: true ),
							new ResetLevel()
						}
					}
				}
			};

			// The star is an optional bonus, revealed only through the carpet's OPEN state. PLAY
			// fades it in and plays an animation that lands in SHOW. SHOW swaps in a static sprite
			// and removes it by RemoveByTimePast(2000) unless it is clicked first. FLY commits the
			// star, plays the click animation and moves it with MoveStarToPoint.
			star = new GameObject( Names.STAR )
			{
				alwaysReactOnTouch = true,
				states = new[] 
				{
					new EntityState( Abstracts.States.INIT )
					{
						// The star stays loaded at alpha 0 until PLAY raises alpha to 1.
						actions = new ActionBase[] 
						{
							new ChangeRenderer( Names.STAR, Level9Bundle.mcBonusStarFor9Lev, resetAnimation: false ),
							new ChangeRenderAlpha( Names.STAR, 0 )
						}
					},
					new EntityState( Abstracts.States.PLAY )
					{
						actions = new ActionBase[]
						{ 
							new ChangeRenderAlpha( Names.STAR, 1 ),
							new PlayAnimation( Names.STAR, loop: true )
							{
								onCompleteState = Abstracts.States.SHOW
							} 
						}
					},
					new EntityState( Abstracts.States.SHOW )
					{
						clickAction = new SetState( Names.STAR, Abstracts.States.FLY ),
						actions = new ActionBase[] 
						{
							new ChangeRenderer( Names.STAR, InterfaceBundle.mcCandyStarStatic, resetAnimation: true ), 
							new RemoveByTimePast( 2000 ),
						}
					},
					new EntityState( Abstracts.States.FLY )
					{
						actions = new ActionBase[] 
						{ 
							new CommitStar(),
							new PlayAnimation( Names.STAR, loop: true )
							{
								resource = InterfaceBundle.mcCandyStarClick
							},
							new ChangeRenderer( Names.STAR, InterfaceBundle.mcCandyStarStatic ), 
							new MoveStarToPoint( Names.STAR ),
						}
					}
				}
			};
		}
	}
}

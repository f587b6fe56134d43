/*
 * Builds the objects of one puzzle level, each as a list of named states holding actions and, for
 * some, a click action. The objects drive each other by setting one another's states through
 * SetState and CheckObjectState, so the level's flow is a chain of such calls across objects.
 * Clicking the nest, then the submarine, then the ball leads the boy to TAKE_BALL and the alien to
 * WAKE_UP, which issues LevelWinCommand. Several other clicks end in the boy's HIDE state, which
 * sends the alien to WARNING and resets the level.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;
using Names = BackMyBall.Location.Names;
using States = BackMyBall.Location.Abstracts.States;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Holds one GameObject per scene element; all wiring happens in the constructor, and the
    /// fields carry no logic of their own.
    /// </summary>
    class Level24 : LevelBase
    {
        public readonly GameObject boy;
        public GameObject tree;
        public GameObject star;
        public GameObject bed;
        public GameObject fish;
        public GameObject summarine;
        public GameObject nest;
        public GameObject alien;
        public GameObject stranger;
        public readonly GameObject ball;
        public GameObject bird;
        public GameObject aquarium;
        /// <summary>
        /// Objects refer to each other only by Names constants, never by these fields, so the order
        /// of construction does not link them; a constant must match wherever it is set and
        /// checked.
        /// </summary>
        public Level24()
        {
            // INIT shows the boy appearing and moves to SHOW, which goes straight on to
            // SHOW_BUBBLE. A click there plays the bubble animation in SHAKE_HEADS and returns to
            // SHOW, so clicking the boy repeats that loop without advancing the level.
            // PATH_DISABLED is set by the ball while the stranger is neither in DISABLED nor INIT;
            // it plays the stop animation and also returns to SHOW.
            boy = new GameObject(Names.BOY)
            {
                states = new[] {
					new EntityState(States.INIT) {
                        // INIT is the only state in the level that makes the stage clickable. Both
                        // ending states lock it first. HIDE plays the disappearing animation and
                        // sends the alien to WARNING. TAKE_BALL walks the boy to the ball with a
                        // step sound, hides the ball, plays the take animation, sets the boy's
                        // alpha to 0 and wakes the alien.
                        actions = new ActionBase[]{
							new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyAppear),
							new PlayAnimation(Names.BOY),                            
							new ChangeStageClickable(true),
                            new RendererBringOnTop(Names.BOY),
							new SetState(Names.BOY, States.SHOW)
                        }
                    },
                    new EntityState(States.PATH_DISABLED)
                    {
                        actions= new ActionBase[]
						{
							new ChangeRenderAlpha(Names.BOY, 1f),
							new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeStopOnTheIsland),
							new PlayAnimation(Names.BOY),
							new SetState(Names.BOY, States.SHOW),
                        }
                    },
                    new EntityState(States.SHOW)
                    {
                        actions = new ActionBase[]
						{
                            new ChangeRenderAlpha(Names.BOY, 1f),
							new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyStandStillOnTheIsland, true),
                            new SetState(Names.BOY, States.SHOW_BUBBLE),
                        }
                    },
                    new EntityState(States.SHOW_BUBBLE)
                    {
				        clickAction = new SetState(Names.BOY, States.SHAKE_HEADS),
                    },
                    new EntityState(States.SHAKE_HEADS)
                    {
                        actions = new ActionBase[]
						{
                            new ChangeRenderAlpha(Names.BOY, 1f),
							new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyShowBubbleOnTheIsland),
							new PlayAnimation(Names.BOY),
							new SetState(Names.BOY, States.SHOW),
                        }
                    },
				
                    new EntityState(States.HIDE)
					{
						actions  = new ActionBase[]
						{
							new ChangeStageClickable(false),
							new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyDisappeared),
							new PlayAnimation(Names.BOY),
							new SetState(Names.ALIEN, States.WARNING),
						}
					},
                    new EntityState(States.TAKE_BALL){
						actions = new ActionBase[]
						{
							new ChangeStageClickable(false),
							new AddLocSoundEffect(Names.BOY, AppSounds.soundHeroGoes, 1),
							new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeStepsOnTheIsland, true),
							new CharGoToTheBall(Names.BOY),
							new RemoveLocSoundEffect(Names.BOY),
							new ChangeRenderAlpha(Names.BOY, 1f, 200),
							new SetState(Names.BALL, States.HIDE),
							new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyTakeBeachBall),
							new PlayAnimation(Names.BOY),
							new ChangeRenderAlpha(Names.BOY, 0.0f),
							new SetState(Names.ALIEN, States.WAKE_UP)
						}
					},
                }
            };
            // The tree only shows its dark renderer: INIT passes to DISABLED, which sets the same
            // renderer again, and neither state has a click action.
            tree = new GameObject(Names.TREE)
            {
                states = new[] {
					new EntityState(States.INIT) {
                        actions = new ActionBase[]{
							new ChangeRenderer(Names.TREE, CommonItemsBundle.mcDarkTree),
							new PlayAnimation(Names.TREE),                            
							new SetState(Names.TREE, States.DISABLED)
                        }
                    },
                    new EntityState(States.DISABLED, new ChangeRenderer(Names.TREE, CommonItemsBundle.mcDarkTree))
                }
            };
            // The star stays at alpha 0 after INIT until the submarine's GO_AWAY sets PLAY, which
            // raises it to 1 with 200 as the extra argument.
            star = new GameObject(Names.STAR)
            {
                states = new[] {
					new EntityState(States.INIT) {
                        // In PLAY a click plays its animation, whose onCompleteState moves it to
                        // READY. READY calls AllowGodMode, shows the static candy star and lists
                        // RemoveByTimePast(2000). A click in READY moves to FLY, which commits the
                        // star, plays its sound and click animation and moves it to a point.
                        actions = new ActionBase[]{
							new ChangeRenderer(Names.STAR, Level24Bundle.mcStarWaterAn),
							new ChangeRenderAlpha(Names.STAR, 0f),                            
                        }
                    },
					new EntityState(States.PLAY, new ChangeRenderAlpha(Names.STAR, 1f, 200)){
					    clickAction = new PlayAnimation(Names.STAR){onCompleteState = States.READY}
					},
					new EntityState(States.READY){
						clickAction = new SetState(Names.STAR, States.FLY),
						actions = new ActionBase[]{
							new AllowGodMode(Names.STAR),
							new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic, true),
							new RemoveByTimePast(2000)
						}
					},
					new EntityState(States.FLY)
					{
						actions = new ActionBase[]{
							new CommitStar(),
							new PlaySound(AppSounds.soundComeStar),
							new PlayAnimation(Names.STAR){resource = InterfaceBundle.mcCandyStarClick},
							new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic),
							new MoveStarToPoint(Names.STAR)
						}
					}
                }
            };
            // The hammock has a single INIT state with a renderer and no click action, so nothing
            // here changes it.
            bed = new GameObject(Names.BED)
            {
                states = new[] {
					new EntityState(States.INIT, new ChangeRenderer(Names.BED, CommonItemsBundle.mcAliensHammock))
                }
            };
            // Both the submarine and the bird hide the fish by setting alpha 0. DISABLED is its
            // visible end state. It first asks the stranger to save the fish if the stranger is
            // still in INIT. It then restores alpha 1, sets the swim renderer and gives the
            // aquarium bubbles.
            fish = new GameObject(Names.FISH)
            {
                states = new[] {
					new EntityState(States.INIT, new ChangeRenderer(Names.FISH, Pack2Bundle.mcFishStaticSwim, true)){
						// A click plays the click animation in PLAY. The CheckObjectState then
						// returns the fish to INIT only if it is still in PLAY, so a state another
						// object has set on the fish is kept.
						clickAction = new SetState(Names.FISH, States.PLAY)
					},
					new EntityState(States.PLAY){
                        actions = new ActionBase[]{
							new PlayAnimation(Names.FISH){resource = Level24Bundle.mcFishInOceanClick},							        
							new CheckObjectState(Names.FISH, States.PLAY){
								trueAction = new SetState(Names.FISH, States.INIT)
							}
						}
                    },
					new EntityState(States.JUMP, new PlayAnimation(Names.FISH){resource = Level24Bundle.mcFishJumpOnTheBank, onCompleteState = States.DISABLED}),
					new EntityState(States.HIDE, new ChangeRenderAlpha(Names.FISH, 0f)),
					new EntityState(States.DISABLED){
						actions = new ActionBase[]
						{
							new RendererBringOnTop(Names.FISH),
							new CheckObjectState(Names.STRANGER, States.INIT){
								trueAction = new SetState(Names.STRANGER, States.SAVE_THE_FISH)
							},
							new ChangeRenderAlpha(Names.FISH, 1f),
							new ChangeRenderer(Names.FISH, Level24Bundle.mcFishSwim, true),
							new SetState(Names.AQUARIUM, States.HAS_BUBBLES)
						}
					}
                }
            };
            // The submarine's click branches on the bird. If the bird is still in INIT, DISABLED
            // hides the fish and sends the bird to WARNING, which hides the boy. Otherwise GO_AWAY
            // shows the star, hides the fish and plays the scare animation. It then removes the
            // submarine and starts SAVE_THE_FISH if the stranger is in INIT.
            summarine = new GameObject(Names.SUBMARINE)
            {
                states = new[] {
					new EntityState(States.INIT, new ChangeRenderer(Names.SUBMARINE, Level24Bundle.mcSubmarineLookRight)){
						// Example: clicking the nest first moves the bird to FLY_TO_THE_NEST, so
						// this check fails and falseAction selects GO_AWAY.
						clickAction = new CheckObjectState(Names.BIRD, States.INIT){
							trueAction = new SetState(Names.SUBMARINE, States.DISABLED),
							falseAction = new SetState(Names.SUBMARINE, States.GO_AWAY)
						}
					},	
                    new EntityState(States.GO_AWAY)
					{
						actions = new ActionBase[]
						{
							new SetState(Names.STAR, States.PLAY),
							new RendererBringOnTop(Names.SUBMARINE),
							new SetState(Names.FISH, States.HIDE),
							new PlayAnimation(Names.SUBMARINE){resource = Level24Bundle.mcSubmarineScareThFish},
							new RemoveGameObject(Names.SUBMARINE),
							new CheckObjectState(Names.STRANGER, States.INIT){
								trueAction = new SetState(Names.STRANGER, States.SAVE_THE_FISH)
							}
						}
					},

                    new EntityState(States.DISABLED)
					{
						actions = new ActionBase []
						{
							new SetState(Names.FISH, States.HIDE),
							new ChangeRenderer(Names.SUBMARINE, Level24Bundle.mcSubmarineScareThFish),
							new SetState(Names.BIRD, States.WARNING)
						}
					}
                }
            };
            nest = new GameObject(Names.NEST);

			// SHOW plays the chicks animation, adds the bird sound with 1 and sends the bird to
			// FLY_TO_THE_NEST if it is in INIT. The bird then sets the nest to DISABLED, which
			// removes that sound and adds it again with 0.2.
			nest.states  = new EntityState[]
			{
				new EntityState(States.INIT, new PlayAnimation(Names.NEST){resource = Level24Bundle.mcNestTree1}){
					// SHOW and DISABLED have no click action, so the nest reacts to one click
					// only.
					clickAction = new SetState(Names.NEST, States.SHOW)
				},
				new EntityState(States.SHOW)
				{
					actions = new ActionBase[]
					{
						new PlayAnimation(Names.NEST){resource = Level24Bundle.mcShowChicks},
						new AddLocSoundEffect(Names.NEST, AppSounds.soundsOfSmallBirds, 1),
						new ChangeRenderer(Names.NEST, Level24Bundle.mcNestAnimation, true),
						new CheckObjectState(Names.BIRD, States.INIT){
							trueAction = new SetState(Names.BIRD, States.FLY_TO_THE_NEST)
						}
					}
				},
				new EntityState(States.DISABLED)
				{
					actions = new ActionBase[]
					{
						new RemoveLocSoundEffect(Names.NEST),
						new AddLocSoundEffect(Names.NEST, AppSounds.soundsOfSmallBirds, 0.2f)
					}
				}
			};

            // Both alien end states show the final mask and stop the sleeping sound. WARNING,
            // reached through the boy's HIDE, resets the level. WAKE_UP is set only by the boy's
            // TAKE_BALL and issues LevelWinCommand instead.
            alien = new GameObject(Names.ALIEN)
            {
                states = new[] {
					new EntityState(States.INIT){
						// Clicking the sleeping alien loses through the boy's HIDE rather than
						// directly, so the stage is locked and the disappearing animation is
						// listed before the reset.
						clickAction = new SetState(Names.BOY, States.HIDE),
						actions = new ActionBase[]{
							new AddLocSoundEffect(Names.ALIEN, AppSounds.soundSleeping, 1),
							new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienSleepingOnIsland, true),   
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
							new LevelWinCommand(),
                        }
                    },
                    new EntityState(States.WARNING)
					{
					    actions= new ActionBase[]
						{
							new ShowFinalMask(),
							new RemoveLocSoundEffect(Names.ALIEN),
							new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienCryingOnTheIsland),
							new PlayAnimation(Names.ALIEN),
							new ResetLevel(),
						}					   
					}
                }
            };
			stranger= new GameObject(Names.STRANGER);
			// A click in INIT raises the alarm in WARNING, which plays the cry and hides the boy.
			// SAVE_THE_FISH, started by the submarine or the fish, sets the fish to DISABLED and
			// ends in DISABLED through the second animation's onCompleteState. The stranger has
			// already left INIT by then, so the fish's own check fails and SAVE_THE_FISH does not
			// start again.
			stranger.states = new[]{
				new EntityState(States.INIT, new ChangeRenderer(Names.STRANGER, Pack2Bundle.mcStrangerStay, true){ placeName = Names.STAY_STRANGER }){
					clickAction = new SetState(Names.STRANGER, States.WARNING)
				},
				new EntityState(States.WARNING)
				{
					actions = new ActionBase[]
					{
						new PlaySound(AppSounds.soundBigMonsterCries),
						new ChangeRenderer(Names.STRANGER, Pack2Bundle.mcStrangerAlarm, true),
						new SetState(Names.BOY, States.HIDE)
					}
				},
				new EntityState(States.SAVE_THE_FISH)
				{
					actions = new ActionBase[]
					{
						new RendererBringOnTop(Names.STRANGER),
						new PlayAnimation(Names.STRANGER){resource = Level24Bundle.mcStrangerSaveTheFish},
						new SetState(Names.FISH, States.DISABLED),
						new PlayAnimation(Names.STRANGER){resource = Level24Bundle.mcStrangerGoTheFish, onCompleteState = States.DISABLED}
					}
				},
				new EntityState(States.DISABLED, new ChangeRenderer(Names.STRANGER, Level24Bundle.mcStrangerPlayWithFish, true))
			};
            // A click in INIT moves the ball to JUMP, whose last animation returns it to INIT. The
            // ball can be clicked again after any attempt that did not end the level. HIDE, set by
            // the boy's TAKE_BALL, drops it to alpha 0.
            ball = new GameObject(Names.BALL)
            {
                states = new[] {
					new EntityState(States.INIT){
                        clickAction = new SetState(Names.BALL, States.JUMP),
                        action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBeachBallJump2)
					},
					new EntityState(States.JUMP){
						actions = new ActionBase[]
						{
							new CheckObjectState(Names.STRANGER, States.DISABLED){
								// The outcome depends on the stranger. In DISABLED, after saving
								// the fish, the boy takes the ball. In INIT the stranger goes to
								// WARNING and the boy hides. In any other state, such as WARNING
								// or SAVE_THE_FISH, the boy only plays PATH_DISABLED.
								trueAction = new SetState(Names.BOY, States.TAKE_BALL),																 
								falseAction = new CheckObjectState(Names.STRANGER, States.INIT)
								{
									trueAction = new SetState(Names.STRANGER, States.WARNING),																			   
									falseAction = new SetState(Names.BOY, States.PATH_DISABLED)
								}
							},
							new PlayAnimation(Names.BALL){onCompleteState = States.INIT}
						}
					},
					new EntityState(States.HIDE, new ChangeRenderAlpha(Names.BALL, 0)),
                }
            };
			bird = new GameObject(Names.BIRD);
			// A click in INIT goes to TAKE_FISH. It locks the stage, hides the fish and plays the
			// bird carrying it off. It then perches the bird at BIRD_ON_THE_TREE and sends the
			// stranger to WARNING. FLY_TO_THE_NEST uses the same perch and has no click action,
			// and leaving INIT is what the submarine's check relies on. WARNING, reached from the
			// submarine's DISABLED, hides the boy.
			bird.states = new[]{
				new EntityState(States.INIT, new ChangeRenderer(Names.BIRD, Level24Bundle.mcBirdStayLeft, true)){
                    clickAction = new SetState(Names.BIRD, States.TAKE_FISH)
                },				
                new EntityState(States.WARNING)
				{
					actions = new ActionBase[]
					{
						new RendererBringOnTop(Names.BIRD),
						new SetState(Names.BOY, States.HIDE),
						new ChangeRenderer(Names.BIRD, Pack2Bundle.mcBirdFlyAlarm, true)
					}
				},
				new EntityState(States.FLY_TO_THE_NEST)
				{
					actions = new ActionBase[]
					{
						new RendererBringOnTop(Names.BIRD),
						new PlayAnimation(Names.BIRD){resource = Level24Bundle.mcBirdFlyToTheNest},
						new ChangeRenderer(Names.BIRD, Level24Bundle.mcBirdStayLeft, true){placeName = Names.BIRD_ON_THE_TREE},
						new SetState(Names.NEST, States.DISABLED)
					}
				},
				new EntityState(States.TAKE_FISH)
				{
					actions =  new ActionBase[]
					{
						new ChangeStageClickable(false),
						new SetState(Names.FISH, States.HIDE),
						new PlayAnimation(Names.BIRD){resource = Level24Bundle.mcBirdTakFishAway},
						new ChangeRenderer(Names.BIRD, Level24Bundle.mcBirdStayLeft, true){placeName = Names.BIRD_ON_THE_TREE},
						new SetState(Names.STRANGER, States.WARNING)
					}
				}
			};
            aquarium = new GameObject(Names.AQUARIUM);
            // The aquarium shows its empty renderer in INIT and switches to HAS_BUBBLES when the
            // fish reaches DISABLED. Neither state has a click action.
            aquarium.states = new EntityState[]{
				new EntityState(States.INIT, new ChangeRenderer(Names.AQUARIUM, Level24Bundle.mcEmptyAquariumClick24){
					locState = true
				}),
				new EntityState(States.HAS_BUBBLES, new ChangeRenderer(Names.AQUARIUM, Level24Bundle.mcEmptyAquarium24, true))
			};
        }
    }
}

/*
 * Sets up one puzzle level as named game objects, each given an array of EntityState entries whose
 * actions and tap handlers reach other objects only by name, through SetState and
 * CheckObjectState. Control passes along chains of state changes between objects, and the only
 * shared data is each object's current state, which CheckObjectState reads to choose a branch. The
 * winning chain runs from the right monkey through the ball, the left monkey and the parrot to the
 * alien taking the ball, which wakes the boy and calls LevelWinCommand. The losing branches all
 * put the alien into HIDE with the ball not hidden, which leads to ResetLevel.
 */
#region Using Directives

using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

#endregion

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Declares only fields and a constructor, so the level's behaviour is entirely the data in the
    /// state arrays built there. States point at each other through Names and States constants, and
    /// nothing in this class checks that a targeted state exists in the target's array. Removing or
    /// renaming a state therefore leaves every SetState or CheckObjectState aimed at it without a
    /// match. Before changing a state, search this file for its object's name to find every place
    /// that enters or reads it.
    /// </summary>
    class Level37 : LevelBase
    {
        /// <summary>
        /// alien and ball are readonly. The remaining objects can be reassigned after construction.
        /// </summary>
        public readonly GameObject alien;

        /// <summary>
        /// Decorative only: no other object targets the tree, and its final state accepts no taps.
        /// </summary>
        public GameObject tree;

        /// <summary>
        /// Decorative only: it has one state, set at construction, and nothing here ever changes
        /// it.
        /// </summary>
        public GameObject bed;

        /// <summary>
        /// Acts as a timing gate as well as a relay. The ball's MOVE_TO_FIRST_MONKEY reads whether
        /// this monkey is still in INIT, and this monkey's PLAY state is the only place that sends
        /// the ball down toward the parrot.
        /// </summary>
        public GameObject leftMonkey;

        /// <summary>
        /// Starts the winning chain with its INIT tap, and it is the only object that can make the
        /// star appear.
        /// </summary>
        public GameObject rightMonkey;

        /// <summary>
        /// A trap while in INIT: a tap here leads through the parrot's alarm to the alien hiding
        /// with the ball still in view, which resets the level.
        /// </summary>
        public GameObject basket;

        /// <summary>
        /// Must be tapped into FLY before the left monkey sends the ball down. The ball's MOVE_DOWN
        /// accepts only DISABLED or FLY and treats any other parrot state as a failure.
        /// </summary>
        public GameObject parrot;

        /// <summary>
        /// A second trap while in INIT, and also the landing point for a flown parrot and for the
        /// ball's FAIL detour. The ball's states hide and show it by alpha while the ball passes.
        /// </summary>
        public GameObject elephant;

        /// <summary>
        /// Holds the two outcomes: WAKE_UP ends in LevelWinCommand and WARNING ends in ResetLevel.
        /// The alien's HIDE chooses between them, and the alien's TAKE_BALL goes straight to
        /// WAKE_UP.
        /// </summary>
        public GameObject boy;

        /// <summary>
        /// The ball's MOVE_DOWN, entered by tapping the left monkey in PLAY, hides the elephant and
        /// basket and then branches on the parrot. In DISABLED or FLY the ball plays its last leg
        /// and settles in SHOW; in any other parrot state it goes to FAIL. FAIL also ends in SHOW,
        /// but on the way it puts the alien into HIDE while the ball is not hidden, so the boy
        /// warns and the level resets. A tap in SHOW gives JUMP, which starts the alien's
        /// TAKE_BALL, the only place that moves the ball into HIDE.
        /// </summary>
        public readonly GameObject ball;

        /// <summary>
        /// Sits in INIT, which has no action and no tap handler, until the right monkey's SHOW sets
        /// it to SHOW. A tap in SHOW moves it to FLY, where CommitStar runs before the click
        /// animation, the static renderer is put back, and MoveStarToPoint runs last. SHOW is
        /// entered only from the right monkey's SHOW, and FLY has no tap handler. Within these
        /// chains CommitStar can therefore be reached at most once.
        /// </summary>
        public GameObject star;

        /// <summary>
        /// Builds all eleven objects. They refer to each other only through name constants, so each
        /// initializer stands alone. alien and ball are readonly, so they can be assigned only here
        /// or in a field initializer. A full win takes these taps in order. First, tap the right
        /// monkey while the left monkey's INIT animation is still running. Tap the parrot at any
        /// point before the left monkey is tapped in PLAY. Then tap the left monkey in PLAY, and
        /// finally the ball in SHOW. The right monkey in HAS_STAR can be tapped along the way for
        /// the star.
        /// </summary>
        public Level37()
        {
            // The alien idles in a loop: SHOW sets the standing renderer and moves straight on to
            // SHOW_BUBBLE, which has no actions and waits for a tap. That tap runs SHAKE_HEADS,
            // which returns to SHOW and so back to SHOW_BUBBLE. HIDE and TAKE_BALL both start with
            // ChangeStageClickable(false), so the ending runs without ordinary taps starting other
            // chains. HIDE picks the outcome from the ball alone: a ball in HIDE gives the boy
            // WAKE_UP, and any other ball state gives WARNING. TAKE_BALL hides the ball itself and
            // then sets the boy to WAKE_UP directly. No state here enters PATH_DISABLED.
            alien = new GameObject(Names.ALIEN)
            {
                states =
                                           new[]
                                           {
                                               new EntityState(States.INIT, null)
                                               {
                                                   // INIT plays the appear animation and re-enables
                                                   // stage clicks. Each of the alien's later states
                                                   // then settles back into SHOW.
                                                   actions = new ActionBase[]
                                                   {
                                                       new ChangeRenderer(Names.ALIEN,
                                                           CommonItemsBundle.mcAlienAppearBehindTree),
                                                       new PlayAnimation(Names.ALIEN),
                                                       new RendererBringOnTop(Names.ALIEN),
                                                       new ChangeStageClickable(true),
                                                       new SetState(Names.ALIEN, States.SHOW)
                                                   }
                                               },
                                               new EntityState(States.PATH_DISABLED, null)
                                               {
                                                   actions = new ActionBase[]
                                                   {
                                                       new ChangeRenderer(Names.ALIEN,
                                                           CommonItemsBundle.mcAlienMakesStopPack2),
                                                       new PlayAnimation(Names.ALIEN),
                                                       new SetState(Names.ALIEN, States.SHOW)
                                                   }
                                               },
                                               new EntityState(States.SHOW, null)
                                               {
                                                   actions = new ActionBase[]
                                                   {
                                                       new ChangeRenderer(Names.ALIEN,
                                                           CommonItemsBundle.mcAlienStandStillPack2, true),
                                                       new SetState(Names.ALIEN, States.SHOW_BUBBLE)
                                                   }
                                               },
                                               new EntityState(States.SHOW_BUBBLE)
                                               {
                                                   clickAction =
                                                       new SetState(Names.ALIEN, States.SHAKE_HEADS)
                                               },
                                               new EntityState(States.SHAKE_HEADS, null)
                                               {
                                                   actions = new ActionBase[]
                                                   {
                                                       new ChangeRenderer(Names.ALIEN,
                                                           CommonItemsBundle.mcAlienShowBubblePack2),
                                                       new PlayAnimation(Names.ALIEN),
                                                       new SetState(Names.ALIEN, States.SHOW)
                                                   }
                                               },
                                               new EntityState(States.HIDE, null)
                                               {
                                                   actions = new ActionBase[]
                                                   {
                                                       new ChangeStageClickable(false),
                                                       new ChangeRenderer(Names.ALIEN,
                                                           CommonItemsBundle.mcAlienDisappeared),
                                                       new PlayAnimation(Names.ALIEN),
                                                       new CheckObjectState(Names.BALL, States.HIDE)
                                                       {
                                                           trueAction = new SetState(Names.BOY,
                                                               States.WAKE_UP),
                                                           falseAction = new SetState(Names.BOY,
                                                               States.WARNING)
                                                       }
                                                   }
                                               },
                                               new EntityState(States.TAKE_BALL, null)
                                               {
                                                   actions = new ActionBase[]
                                                   {
                                                       new ChangeStageClickable(false),
                                                       new AddLocSoundEffect(Names.ALIEN,
                                                           AppSounds.soundHeroGoes),
                                                       new ChangeRenderer(Names.ALIEN,
                                                           CommonItemsBundle.mcAlienMakesStepsPack2, true),
                                                       new CharGoToTheBall(Names.ALIEN),
                                                       new RemoveLocSoundEffect(Names.ALIEN),
                                                       new SetState(Names.BALL, States.HIDE),
                                                       new ChangeRenderer(Names.ALIEN,
                                                           Pack2Bundle.mcAlienTakeBeachBall),
                                                       new PlayAnimation(Names.ALIEN),
                                                       new ChangeRenderAlpha(Names.ALIEN, 0, 1000),
                                                       new SetState(Names.BOY, States.WAKE_UP)
                                                   }
                                               }
                                           }
            };

            // INIT runs its actions and then moves straight on to DISABLED, which has neither
            // actions nor a tap handler. After the intro, a tap on the tree has no effect, and the
            // object stays as it is for the rest of the level.
            tree = new GameObject(Names.TREE)
            {
                states =
                                                 new[]
                                                 {
                                                     new EntityState(States.INIT, null)
                                                     {
                                                         // Order matters here. This PlayAnimation names no
                                                         // resource, and throughout this level such a call
                                                         // follows a ChangeRenderer for the same object. The
                                                         // tree renderer is therefore swapped in before the
                                                         // animation, and the move to DISABLED comes last,
                                                         // after the intro has been started.
                                                         actions = new ActionBase[]
                                                         {
                                                             new ChangeRenderer(Names.TREE,
                                                                 CommonItemsBundle.mcGreenTree),
                                                             new PlayAnimation(Names.TREE),
                                                             new SetState(Names.TREE, States.DISABLED)
                                                         }
                                                     },
                                                     new EntityState(States.DISABLED)
                                                 }
            };

            // The EntityState constructor's second argument serves here as the state's single
            // action, in place of an actions array. With only INIT defined and no clickAction, the
            // hammock is set once and never changes.
            bed = new GameObject(Names.BED)
            {
                states =
                                               new[]
                                               {
                                                   new EntityState(States.INIT,
                                                       new ChangeRenderer(Names.BED,
                                                           CommonItemsBundle.mcBoyHammock))
                                               }
            };

            // INIT leaves by itself, through its animation's onCompleteState, once the intro shake
            // finishes. After the monkey reaches READY it can only cycle READY, CLICK_STATE,
            // READY. The ball's INIT check then fails for good, and a later tap on the right
            // monkey sends the ball to BACK_CASE. PLAY is entered only from the ball's POSITION_2.
            // Its tap starts the ball's MOVE_DOWN, which parks this monkey in DISABLED, where taps
            // run PLAY_DEF_ANIMATION and come back. READY and DISABLED share a renderer and differ
            // only in where a tap leads.
            leftMonkey = new GameObject(Names.LEFT_MONKEY)
            {
                states =
                                                  new[]
                                                  {
                                                      new EntityState(States.INIT,
                                                          new PlayAnimation(Names.LEFT_MONKEY)
                                                          {
                                                              resource =
                                                                  Level37Bundle.mcFirstMonkeyShakeWithTree,
                                                              onCompleteState = States.READY
                                                          }),
                                                      new EntityState(States.READY,
                                                          new ChangeRenderer(Names.LEFT_MONKEY,
                                                              Pack2Bundle.mcFirstMonkeyStay, true))
                                                      {
                                                          clickAction =
                                                              new SetState(Names.LEFT_MONKEY, States.CLICK_STATE)
                                                      },
                                                      new EntityState(States.DISABLED,
                                                          new ChangeRenderer(Names.LEFT_MONKEY,
                                                              Pack2Bundle.mcFirstMonkeyStay, true))
                                                      {
                                                          clickAction =
                                                              new SetState(Names.LEFT_MONKEY,
                                                                  States.PLAY_DEF_ANIMATION)
                                                      },
                                                      new EntityState(States.CLICK_STATE, null)
                                                      {
                                                          actions = new ActionBase[]
                                                          {
                                                              new PlaySound(AppSounds.soundItemReactionMove),
                                                              new PlayAnimation(Names.LEFT_MONKEY)
                                                              {
                                                                  resource =
                                                                      Pack2Bundle.mcFirstMonkeyClick,
                                                                  onCompleteState = States.READY
                                                              }
                                                          }
                                                      },
                                                      new EntityState(States.PLAY_DEF_ANIMATION, null)
                                                      {
                                                          actions = new ActionBase[]
                                                          {
                                                              new PlaySound(AppSounds.soundItemReactionMove),
                                                              new PlayAnimation(Names.LEFT_MONKEY)
                                                              {
                                                                  resource =
                                                                      Pack2Bundle.mcFirstMonkeyClick,
                                                                  onCompleteState = States.DISABLED
                                                              }
                                                          }
                                                      },
                                                      new EntityState(States.PLAY,
                                                          new ChangeRenderer(Names.LEFT_MONKEY,
                                                              Pack2Bundle.mcFirstMonkeyClick, true))
                                                      {
                                                          clickAction = new SetState(Names.BALL, States.MOVE_DOWN)
                                                      }
                                                  }
            };

            // placeName selects the place each renderer is drawn at. INIT and PLAY_DEF_ANIMATION
            // use the click renderer at PLAY, while DISABLED and HAS_STAR use the standing
            // renderer at STAY_STRANGER, so the monkey shifts between the two places as its state
            // changes. The INIT tap can count only once. The ball's MOVE_TO_FIRST_MONKEY moves
            // this monkey to HAS_STAR as its first action, before the ball animates, so a second
            // quick tap reaches HAS_STAR's handler instead of INIT's.
            rightMonkey = new GameObject(Names.RIGHT_MONKEY)
            {
                states =
                                             new[]
                                             {
                                                 new EntityState(States.INIT,
                                                     new ChangeRenderer(Names.RIGHT_MONKEY,
                                                         Pack2Bundle.mcFirstMonkeyClick, true)
                                                     {
                                                         placeName = Names.PLAY
                                                     })
                                                 {
                                                     // This is the first move of the solution. The ball
                                                     // goes to the right monkey, and the right monkey is
                                                     // given the star at the same moment (the ball's
                                                     // MOVE_TO_FIRST_MONKEY sets HAS_STAR).
                                                     clickAction =
                                                         new SetState(Names.BALL, States.MOVE_TO_FIRST_MONKEY)
                                                 },
                                                 new EntityState(States.DISABLED,
                                                     new ChangeRenderer(Names.RIGHT_MONKEY,
                                                         Pack2Bundle.mcFirstMonkeyStay, true)
                                                     {
                                                         placeName = Names.STAY_STRANGER
                                                     })
                                                 {
                                                     // Taps in DISABLED just replay the idle reaction and
                                                     // then return to DISABLED.
                                                     clickAction =
                                                         new SetState(Names.RIGHT_MONKEY, States.PLAY_DEF_ANIMATION)
                                                 },
                                                 new EntityState(States.PLAY_DEF_ANIMATION, null)
                                                 {
                                                     actions = new ActionBase[]
                                                     {
                                                         new PlaySound(AppSounds.soundItemReactionMove),
                                                         new ChangeRenderer(Names.RIGHT_MONKEY,
                                                             Pack2Bundle.mcFirstMonkeyClick)
                                                         {
                                                             placeName = Names.PLAY
                                                         },
                                                         new PlayAnimation(Names.RIGHT_MONKEY),
                                                         new SetState(Names.RIGHT_MONKEY, States.DISABLED)
                                                     }
                                                 },
                                                 new EntityState(States.HAS_STAR,
                                                     new ChangeRenderer(Names.RIGHT_MONKEY,
                                                         Pack2Bundle.mcFirstMonkeyStay, true)
                                                     {
                                                         placeName = Names.STAY_STRANGER
                                                     })
                                                 {
                                                     // The star can only be handed over from HAS_STAR.
                                                     // After SHOW the monkey goes back to DISABLED, so
                                                     // the star is given out once at most.
                                                     clickAction = new SetState(Names.RIGHT_MONKEY, States.SHOW)
                                                 },
                                                 new EntityState(States.SHOW, null)
                                                 {
                                                     actions = new ActionBase[]
                                                     {
                                                         new PlayAnimation(Names.RIGHT_MONKEY)
                                                         {
                                                             // lockInProcces is set here so the star hand-over
                                                             // animation runs to completion. The star appears and
                                                             // the monkey is disabled only after it finishes.
                                                             resource = Level37Bundle.mcFirstMonkeyStar,
                                                             lockInProcces = true
                                                         },
                                                         new SetState(Names.STAR, States.SHOW),
                                                         new SetState(Names.RIGHT_MONKEY, States.DISABLED)
                                                     }
                                                 }
                                             }
            };

            // Only INIT has a tap handler, so the trap works only while the basket is still in
            // INIT. The parrot's FLY and WARNING and the ball's SHOW move the basket to DISABLED,
            // and the ball's MOVE_DOWN moves it to HIDE; after any of these a tap does nothing.
            // WARNING sets the parrot to WARNING before starting the basket's own PlayAnimation.
            // That call names no resource, and both INIT and DISABLED set mcBasketShakeClick. The
            // elephant's WARNING sets the basket to WARNING directly, so that route still works
            // after the basket has been disabled.
            basket = new GameObject(Names.BASKET)
            {
                states =
                                            new[]
                                            {
                                                new EntityState(States.INIT,
                                                    new ChangeRenderer(Names.BASKET,
                                                        Level37Bundle.mcBasketShakeClick))
                                                {
                                                    // Tapping the basket sets off a cascade: the parrot
                                                    // raises the alarm, the basket becomes disabled, and
                                                    // the alien hides, which resets the level.
                                                    clickAction = new SetState(Names.BASKET, States.WARNING)
                                                },
                                                new EntityState(States.WARNING, null)
                                                {
                                                    actions = new ActionBase[]
                                                    {
                                                        new SetState(Names.PARROT, States.WARNING),
                                                        new PlayAnimation(Names.BASKET)
                                                    }
                                                },
                                                new EntityState(States.SHAKE, null)
                                                {
                                                    actions = new ActionBase[]
                                                    {
                                                        new PlayAnimation(Names.BASKET)
                                                        {
                                                            // No state here ever enters SHAKE, so it can only be
                                                            // reached from outside this constructor.
                                                            resource = Level37Bundle.mcBasketShake
                                                        },
                                                        new SetState(Names.ALIEN, States.HIDE)
                                                    }
                                                },
                                                new EntityState(States.DISABLED,
                                                    new ChangeRenderer(Names.BASKET,
                                                        Level37Bundle.mcBasketShakeClick, false)
                                                    {
                                                        locState = true
                                                    }),
                                                new EntityState(States.HIDE,
                                                    new ChangeRenderer(Names.BASKET,
                                                        Level37Bundle.mcBasketShakeClick, false))
                                            }
            };

            // The parrot's later states act on other objects. WARNING disables the basket, hides
            // the alien and switches to the alarm renderer, and it has no tap handler, so once
            // alarmed the parrot stays alarmed. FLY also disables the basket first, then plays the
            // flight to the elephant and settles in DISABLED. DISABLED runs its check on entry, so
            // the bird joins the elephant only if the elephant is in INIT at that moment; the
            // elephant's WITH_BIRD then removes the parrot object. The ball's MOVE_DOWN accepts
            // the parrot in either FLY or DISABLED, so the flight need not have finished.
            parrot = new GameObject(Names.PARROT)
            {
                states =
                                            new[]
                                            {
                                                new EntityState(States.INIT,
                                                    new ChangeRenderer(Names.PARROT,
                                                        Level37Bundle.mcParrotLookLeftAndMoveWings, true))
                                                {
                                                    // The check has only a falseAction: while the ball
                                                    // is in MOVE_DOWN the tap does nothing, and in any
                                                    // other ball state the parrot flies. INIT is the
                                                    // parrot's only state with a tap handler, so only
                                                    // the first effective tap matters. For a win, that
                                                    // tap has to come before the left monkey is tapped
                                                    // in PLAY. MOVE_DOWN reads the parrot's state after
                                                    // its first ball animation and the elephant and
                                                    // basket changes.
                                                    clickAction =
                                                        new CheckObjectState(Names.BALL, States.MOVE_DOWN)
                                                        {
                                                            falseAction = new SetState(Names.PARROT, States.FLY)
                                                        }
                                                },
                                                new EntityState(States.WARNING, null)
                                                {
                                                    actions = new ActionBase[]
                                                    {
                                                        new SetState(Names.BASKET, States.DISABLED),
                                                        new SetState(Names.ALIEN, States.HIDE),
                                                        new PlaySound(AppSounds.soundBirdCries),
                                                        new ChangeRenderer(Names.PARROT, Level37Bundle.mcParrotAlarm,
                                                            true)
                                                    }
                                                },
                                                new EntityState(States.FLY, null)
                                                {
                                                    actions = new ActionBase[]
                                                    {
                                                        new SetState(Names.BASKET, States.DISABLED),
                                                        new PlayAnimation(Names.PARROT)
                                                        {
                                                            resource = Level37Bundle.mcParrotMoveToElephant,
                                                            onCompleteState = States.DISABLED
                                                        }
                                                    }
                                                },
                                                new EntityState(States.DISABLED, null)
                                                {
                                                    actions = new ActionBase[]
                                                    {
                                                        new CheckObjectState(Names.ELEPHANT, States.INIT)
                                                        {
                                                            // The elephant only takes the bird while it is still
                                                            // in INIT. If it has already been tapped into
                                                            // WARNING, the parrot stays as it is.
                                                            trueAction =
                                                                new SetState(Names.ELEPHANT,
                                                                    States.WITH_BIRD)
                                                        }
                                                    }
                                                }
                                            }
            };

            // HIDE and SHOW only set alpha to 0 or 1, passing 0 as the last argument, but they
            // still replace the state. Once the ball's MOVE_DOWN has hidden the elephant, its INIT
            // tap handler is gone, and a parrot landing later finds it outside INIT. Both branches
            // of MOVE_DOWN lead to a SetState back to SHOW, since the ball's SHOW and FAIL each
            // set it. SHOW has no tap handler, and neither does WITH_BIRD, so after the bird lands
            // the elephant trap is closed. No state here enters DISABLED.
            elephant = new GameObject(Names.ELEPHANT)
            {
                states =
                                              new[]
                                              {
                                                  new EntityState(States.INIT,
                                                      new ChangeRenderer(Names.ELEPHANT,
                                                          Pack2Bundle.mcElephantStay, true))
                                                  {
                                                      // A tap here turns stage clicks off, plays the
                                                      // hit-the-ring animation and then sets the basket to
                                                      // WARNING instead of tapping it. The alarm chain
                                                      // therefore runs even when the basket is already
                                                      // DISABLED or HIDE. The trace is: elephant WARNING,
                                                      // basket WARNING, parrot WARNING, alien HIDE with
                                                      // the ball not hidden, boy WARNING, ResetLevel.
                                                      clickAction =
                                                          new SetState(Names.ELEPHANT, States.WARNING)
                                                  },
                                                  new EntityState(States.WARNING, null)
                                                  {
                                                      actions = new ActionBase[]
                                                      {
                                                          new ChangeStageClickable(false),
                                                          new PlayAnimation(Names.ELEPHANT)
                                                          {
                                                              resource = Level37Bundle.mcElephantHitRing
                                                          },
                                                          new SetState(Names.BASKET, States.WARNING)
                                                      }
                                                  },
                                                  new EntityState(States.WITH_BIRD, null)
                                                  {
                                                      actions = new ActionBase[]
                                                      {
                                                          new ChangeRenderer(Names.ELEPHANT,
                                                              Level37Bundle.mcParrotStayWithEl, true),
                                                          new RemoveGameObject(Names.PARROT)
                                                      }
                                                  },
                                                  new EntityState(States.DISABLED),
                                                  new EntityState(States.HIDE,
                                                      new ChangeRenderAlpha(Names.ELEPHANT, 0, 0)),
                                                  new EntityState(States.SHOW,
                                                      new ChangeRenderAlpha(Names.ELEPHANT, 1, 0))
                                              }
            };

            // INIT both sets up the sleeping boy and carries the tap handler. WAKE_UP and WARNING
            // run the same steps in the same order: ShowFinalMask, then removal of the sleeping
            // sound that INIT added, then a renderer change and its animation. They differ only in
            // the renderer and the last command, LevelWinCommand or ResetLevel. WARNING is reached
            // only through the alien's HIDE. WAKE_UP is reached through HIDE when the ball is
            // hidden, or straight from the alien's TAKE_BALL.
            boy = new GameObject(Names.BOY)
            {
                states =
                                          new[]
                                          {
                                              new EntityState(States.INIT, null)
                                              {
                                                  // Tapping the sleeping boy hides the alien. That
                                                  // ends the level through the alien's HIDE check: a
                                                  // win if the ball is already hidden, otherwise a
                                                  // reset.
                                                  clickAction = new SetState(Names.ALIEN, States.HIDE),
                                                  actions = new ActionBase[]
                                                  {
                                                      new AddLocSoundEffect(Names.BOY, AppSounds.soundSleeping),
                                                      new ChangeRenderer(Names.BOY,
                                                          CommonItemsBundle.mcBoySleepingOnIsland, true)
                                                  }
                                              },
                                              new EntityState(States.WAKE_UP, null)
                                              {
                                                  actions = new ActionBase[]
                                                  {
                                                      new ShowFinalMask(),
                                                      new RemoveLocSoundEffect(Names.BOY),
                                                      new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyCryPack2),
                                                      new PlayAnimation(Names.BOY),
                                                      new LevelWinCommand()
                                                  }
                                              },
                                              new EntityState(States.WARNING, null)
                                              {
                                                  actions = new ActionBase[]
                                                  {
                                                      new ShowFinalMask(),
                                                      new RemoveLocSoundEffect(Names.BOY),
                                                      new ChangeRenderer(Names.BOY,
                                                          CommonItemsBundle.mcBoyWarningPack2),
                                                      new PlayAnimation(Names.BOY),
                                                      new ResetLevel()
                                                  }
                                              }
                                          }
            };

            // The ball's states drive most of the level. Its state decides whether the alien later
            // takes the ball, which wakes the boy and wins the level, or the alien hides while the
            // ball is still showing, which leads to a reset.
            ball = new GameObject(Names.BALL)
            {
                states =
                                          new[]
                                          {
                                              new EntityState(States.INIT,
                                                  new ChangeRenderer(Names.BALL, Pack2Bundle.mcBallPlay, true)),
                                              new EntityState(States.MOVE_TO_FIRST_MONKEY, null)
                                              {
                                                  actions = new ActionBase[]
                                                  {
                                                      new SetState(Names.RIGHT_MONKEY, States.HAS_STAR),
                                                      new PlayAnimation(Names.BALL)
                                                      {
                                                          resource = Level37Bundle.mcBallGoToMonkey
                                                      },
                                                      new CheckObjectState(Names.LEFT_MONKEY, States.INIT)
                                                      {
                                                          trueAction = new SetState(Names.BALL, States.POSITION_2),
                                                          falseAction = new SetState(Names.BALL, States.BACK_CASE),
                                                      }
                                                  }
                                              },
                                              new EntityState(States.POSITION_2, null)
                                              {
                                                  actions = new ActionBase[]
                                                  {
                                                      new ChangeRenderer(Names.BALL, Pack2Bundle.mcBallPlay, true)
                                                      {
                                                          // This moves the ball's renderer to the ON_THE_TREE
                                                          // place, ready for the left monkey to send it down.
                                                          placeName = Names.ON_THE_TREE
                                                      },
                                                      new SetState(Names.LEFT_MONKEY, States.PLAY)
                                                  }
                                              },
                                              new EntityState(States.MOVE_DOWN, null)
                                              {
                                                  actions = new ActionBase[]
                                                  {
                                                      new SetState(Names.LEFT_MONKEY, States.DISABLED),
                                                      new PlayAnimation(Names.BALL)
                                                      {
                                                          resource = Level37Bundle.mcBallGoToParrot2
                                                      },
                                                      new SetState(Names.ELEPHANT, States.HIDE),
                                                      new SetState(Names.BASKET, States.HIDE),
                                                      new CheckObjectState(Names.PARROT, States.DISABLED)
                                                      {
                                                          trueAction =
                                                              new PlayAnimation(Names.BALL)
                                                              {
                                                                  resource = Level37Bundle.mcBallGoToParrot3,
                                                                  onCompleteState = States.SHOW
                                                              },
                                                          falseAction =
                                                              new CheckObjectState(Names.PARROT, States.FLY)
                                                              {
                                                                  trueAction =
                                                                      new PlayAnimation(Names.BALL)
                                                                      {
                                                                          resource = Level37Bundle.mcBallGoToParrot3,
                                                                          onCompleteState = States.SHOW
                                                                      },
                                                                  falseAction = new SetState(Names.BALL, States.FAIL)
                                                              }
                                                      }
                                                  }
                                              },
                                              new EntityState(States.BACK_CASE, null)
                                              {
                                                  actions = new ActionBase[]
                                                  {
                                                      new PlayAnimation(Names.BALL)
                                                      {
                                                          // BACK_CASE and FLY both finish by hiding the alien
                                                          // while the ball is still visible, so each of them
                                                          // ends with the boy's warning and a reset.
                                                          resource = Level37Bundle.mcBallGoToPlace2
                                                      },
                                                      new SetState(Names.ALIEN, States.HIDE)
                                                  }
                                              },
                                              new EntityState(States.FLY, null)
                                              {
                                                  actions = new ActionBase[]
                                                  {
                                                      new PlayAnimation(Names.BALL)
                                                      {
                                                          // Nothing in this constructor sets the ball to FLY.
                                                          resource = Level37Bundle.mcBallGoToPlace
                                                      },
                                                      new SetState(Names.ALIEN, States.HIDE)
                                                  }
                                              },
                                              new EntityState(States.SHOW, null)
                                              {
                                                  clickAction = new SetState(Names.BALL, States.JUMP),
                                                  actions = new ActionBase[]
                                                  {
                                                      new SetState(Names.ELEPHANT, States.SHOW),
                                                      new SetState(Names.BASKET, States.DISABLED),
                                                      new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBeachBallJump)
                                                  }
                                              },
                                              new EntityState(States.JUMP, null)
                                              {
                                                  actions = new ActionBase[]
                                                  {
                                                      new SetState(Names.ALIEN, States.TAKE_BALL),
                                                      new PlayAnimation(Names.BALL)
                                                  }
                                              },
                                              new EntityState(States.HIDE,
                                                  new ChangeRenderAlpha(Names.BALL, 0)),
                                              new EntityState(States.FAIL, null)
                                              {
                                                  actions = new ActionBase[]
                                                  {
                                                      new SetState(Names.ELEPHANT, States.HIDE),
                                                      new ChangeStageClickable(false),
                                                      new PlayAnimation(Names.BALL)
                                                      {
                                                          resource = Level37Bundle.mcBallGoToEl
                                                      },
                                                      new SetState(Names.ALIEN, States.HIDE),
                                                      new SetState(Names.ELEPHANT, States.SHOW),
                                                      new SetState(Names.BALL, States.SHOW)
                                                  }
                                              }
                                          }
            };

            // alwaysReactOnTouch lets the star respond to taps even when stage clicks are turned
            // off, for example during the alien's take-ball sequence.
            star = new GameObject(Names.STAR)
            {
                alwaysReactOnTouch = true,
                states = new[]
                {
                    new EntityState(States.INIT),
                    new EntityState(States.SHOW,
                        new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic, true))
                    {
                        clickAction = new SetState(Names.STAR, States.FLY),
                        actions =
                            new ActionBase[]
                            {
                                new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic, true),
                                new RemoveByTimePast(2000)
                            }
                    },
                    new EntityState(States.FLY, null)
                    {
                        actions = new ActionBase[]
                        {
                            new CommitStar(),
                            new PlayAnimation(Names.STAR)
                            {
                                resource =
                                    InterfaceBundle.mcCandyStarClick
                            },
                            new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic),
                            new MoveStarToPoint(Names.STAR)
                        }
                    }
                }
            };
        }
    }
}

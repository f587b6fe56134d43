/*
 * Declares one game level as data: a set of named objects, each with a list of states whose
 * actions run when the object enters that state, plus an optional click action. Objects drive one
 * another by setting each other's state through Names constants, and they branch with
 * CheckObjectState on another object's current state, so those current states are the only shared
 * data. The winning path is: the wardrobe intro enables input, both buttons are pressed, the
 * window opens, the dog walks to the picture and sits, and a tap on the ball sends the boy to take
 * it, which wakes the alien into LevelWinCommand. Wrong taps lead through the boy's HIDE state to
 * the alien's WARNING and ResetLevel.
 */
using Microsoft.Xna.Framework;
using BackMyBall.Location.Actions;
using BackMyBall.Location.Abstracts;
using BackMyBall.Bundles;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// The level has no methods of its own, only GameObject fields, and every one of them lists
    /// INIT as its first state. Objects refer to each other only by Names constants, for example
    /// the ball checking Names.DOG and the boy setting Names.ALIEN. If you rename or remove a
    /// state, you must also update every SetState and CheckObjectState in the other fields that
    /// targets it. If you don't, the chain can stop quietly: a check would fall through to its
    /// false branch, or a SetState would point at a state the object does not list. Art comes from
    /// several bundles (Level18Bundle, Pack1Bundle, CommonItemsBundle, InterfaceBundle), so check
    /// the bundle as well as the resource name.
    /// </summary>
    class Level8 : LevelBase
    {
        /// <summary>
        /// The wardrobe runs the level's opening. Its INIT state plays the boy's entrance, and only
        /// then does it make the stage clickable, so the player can't touch anything before the
        /// intro has finished.
        /// </summary>
        public GameObject wardrobe = new GameObject(Names.WARDROBE)
                                         {
                                             states = new EntityState[]
                 {
                     new EntityState(States.INIT)
                     {
                         // Order matters here. The wardrobe drops to DISABLED so the intro can't
                         // replay. Next the boy moves to SHOW, the state that makes him visible,
                         // because his INIT state keeps him at alpha 0. Input is switched on last.
                         actions = new ActionBase[]
                         {
                             new ChangeRenderer(Names.WARDROBE, CommonItemsBundle.mcBoyWardrobe,false),
                             new PlayAnimation(Names.WARDROBE, true),
                             new SetState(Names.WARDROBE, States.DISABLED),
                             new SetState(Names.BOY, States.SHOW),
                             new ChangeStageClickable(true)
                         }
                     },
                     new EntityState(States.DISABLED)
                     {
                         action = new ChangeRenderer(Names.WARDROBE, CommonItemsBundle.mcBoyWardrobe,false)
                     }
                 }
                                         };

        /// <summary>
        /// The dark window behind the curtains is static background. Its single state has no click
        /// action.
        /// </summary>
        public readonly GameObject windowsBack = new GameObject(Names.WINDOW_BACK)
                                                     {
                                                         states = new EntityState[]
                                                                      {
                                                                          new EntityState(States.INIT)
                                                                              {
                                                                                  // The dark window only sets its renderer on INIT. No
                                                                                  // SetState anywhere in the level targets
                                                                                  // Names.WINDOW_BACK, and the state has no click
                                                                                  // action, so this object stays in INIT for the whole
                                                                                  // round. It never reacts to the buttons or the
                                                                                  // curtains. Opening the window changes only the
                                                                                  // WINDOW object's renderer, to the lit-curtains
                                                                                  // resource, and leaves this one alone. To make the
                                                                                  // background change when the window opens, you would
                                                                                  // need a second state here and a SetState for it in
                                                                                  // the window's OPEN actions.
                                                                                  action =
                                                                                      new ChangeRenderer(Names.WINDOW_BACK,Pack1Bundle.mcDarkWindow,false)
                                                                              }
                                                                      }
                                                     };

        /// <summary>
        /// The star stays hidden in INIT until the window's OPEN state moves it to PLAY. Opening
        /// the curtains is the only way to get the bonus.
        /// </summary>
        public GameObject star = new GameObject(Names.STAR)
                                     {
                                         states = new EntityState[]
                                                      {
                                                          new EntityState(States.INIT),
                                                          new EntityState(States.PLAY)
                                                              {
                                                                  action =
                                                                      new PlayAnimation(Names.STAR, true)
                                                                          {
                                                                              resource = Level18Bundle.mcBonusStar18Lev1,
                                                                              onCompleteState = States.READY
                                                                          }
                                                              },
                                                          new EntityState(States.READY)
                                                              {
                                                                  action = new ChangeRenderer(Names.STAR,Level18Bundle.mcBonusStar18Lev2, stoped: true),
                                                                  clickAction =
                                                                      new PlayAnimation(Names.STAR, true)
                                                                          {
                                                                              resource = Level18Bundle.mcBonusStar18Lev3,
                                                                              lockInProcces = true,
                                                                              onCompleteState = States.SHOW
                                                                          }
                                                              },
                                                          new EntityState(States.SHOW)
                                                              {
                                                                   clickAction = new SetState(Names.STAR, States.FLY),
                                                                  actions = new ActionBase[]
                                                                                {
                                                                                    new AllowGodMode(Names.STAR),
                                                                                    new ChangeRenderer(Names.STAR,
                                                                                                       InterfaceBundle
                                                                                                           .mcCandyStarStatic, stoped: true),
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
                                                                                            resource = InterfaceBundle.mcCandyStarClick
                                                                                        },
                                                                                        new ChangeRenderer(Names.STAR,
                                                                                                       InterfaceBundle
                                                                                                           .mcCandyStarStatic),
                                                                                    new MoveStarToPoint(Names.STAR)
                                                                                }
                                                              }
                                                      }
                                     };

        /// <summary>
        /// The window is the level's main puzzle. Clicking it only checks the two buttons. It opens
        /// only after both LEFT_BUTTON and RIGHT_BUTTON have reached DISABLED, and pressing a
        /// button never opens it on its own.
        /// </summary>
        public readonly GameObject windows = new GameObject(Names.WINDOW)
                                                 {
                                                     states = new EntityState[]
                                                                  {
                                                                      new EntityState(States.INIT)
                                                                          {
                                                                              // Clicking the closed curtains moves the window to
                                                                              // PLAY, which runs the button checks below. If
                                                                              // either button is still in INIT, the window plays
                                                                              // its default wiggle with a sound and returns to
                                                                              // INIT, so the player can try again. Once both
                                                                              // buttons are DISABLED, the window moves to OPEN.
                                                                              // OPEN frees the star, lights the window and
                                                                              // disables the picture. If the dog is still in INIT,
                                                                              // it is sent to GO_FORWARD, walking it away from the
                                                                              // ball. A window left in DISABLED by the falling
                                                                              // picture has no click action, so it can never open
                                                                              // afterwards.
                                                                              action =
                                                                                  new ChangeRenderer(Names.WINDOW,
                                                                                                     Pack1Bundle.
                                                                                                         mcWindowsWithDraperiesClosedFore,
                                                                                                     false),
                                                                              clickAction =
                                                                                  new SetState(
                                                                                  Names.WINDOW, States.PLAY)
                                                                          },
                                                                      new EntityState(States.PLAY)
                                                                          {
                                                                              actions = new ActionBase[]
                                                                                            {
                                                                                                new ChangeRenderAlpha(Names.WINDOW,1,duration: 100),
                                                                                                new CheckObjectState(Names.LEFT_BUTTON,States.PLAY)
                                                                                                    {
                                                                                                        falseAction =
                                                                                                            new SetState(
                                                                                                                Names.WINDOW,
                                                                                                                States.INIT),
                                                                                                        trueAction =
                                                                                                            new SetState(
                                                                                                                Names.WINDOW,
                                                                                                                States.INIT)
                                                                                                    },
                                                                                                    new CheckObjectState(Names.LEFT_BUTTON,States.DISABLED)
                                                                                                    {
                                                                                                        trueAction = new CheckObjectState(Names.RIGHT_BUTTON,States.DISABLED)
                                                                                                        {
                                                                                                            trueAction =
                                                                                                            new SetState(
                                                                                                            Names.WINDOW,
                                                                                                            States.OPEN)
                                                                                                        }
                                                                                                    },
                                                                                                    new CheckObjectState(Names.LEFT_BUTTON,States.INIT)
                                                                                                    {
                                                                                                        trueAction = new SetState(Names.WINDOW,States.PLAY_DEF_ANIMATION)
                                                                                                    },
                                                                                                     new CheckObjectState(Names.RIGHT_BUTTON,States.INIT)
                                                                                                    {
                                                                                                        trueAction = new SetState(Names.WINDOW,States.PLAY_DEF_ANIMATION)
                                                                                                    },
                                                                                            }
                                                                                  
                                                                          },
                                                                          new EntityState(States.PLAY_DEF_ANIMATION)
                                                                          {
                                                                              action = new PlayAnimation(Names.WINDOW, true){onCompleteState = States.INIT, defSound = AppSounds.soundItemReactionMove}
                                                                          },
                                                                      new EntityState(States.OPEN)
                                                                          {
                                                                              actions = new ActionBase[]
                                                                                            {
                                                                                                new SetState(Names.STAR,States.PLAY),
                                                                                                new PlaySound(AppSounds.soundOpenWindow,1),
                                                                                                new ChangeRenderer(
                                                                                                    Names.WINDOW,
                                                                                                    Level18Bundle.
                                                                                                        mcWindowsWithDraperiesAndLightFore,
                                                                                                    false),
                                                                                                new SetState(
                                                                                                    Names.PICTURE,
                                                                                                    States.DISABLED),
                                                                                                new CheckObjectState(
                                                                                                    Names.DOG,
                                                                                                    States.INIT)
                                                                                                    {
                                                                                                        trueAction = new SetState(Names.DOG,States.GO_FORWARD)
                                                                                                    }
                                                                                            }
                                                                          },
                                                                      new EntityState(States.DISABLED)
                                                                  }
                                                 };

        /// <summary>
        /// The bed is static scenery with a single render state and no click.
        /// </summary>
        public GameObject bed = new GameObject(Names.BED)
                                    {
                                        states = new EntityState[]
                                                     {
                                                         new EntityState(States.INIT)
                                                             {
                                                                 // The bed only sets its alien-bed art on INIT and
                                                                 // has no click action. Nothing in the level sets
                                                                 // Names.BED, so it stays in INIT through both
                                                                 // endings. The sleeping, warning and crying
                                                                 // animations belong to the separate ALIEN object and
                                                                 // swap only that object's renderer, so the bed's art
                                                                 // is left unchanged when the alien wakes in WAKE_UP
                                                                 // or cries in WARNING. Because the bed has no click
                                                                 // handler, a tap on it starts none of the lose
                                                                 // chains. Only the alien itself, the dog in INIT,
                                                                 // the picture in INIT and the ball do that.
                                                                 action =
                                                                     new ChangeRenderer(Names.BED,
                                                                                        CommonItemsBundle.mcAlienBed,
                                                                                        false)
                                                             }
                                                     }
                                    };

        /// <summary>
        /// The alien is the sleeping creature. Its WAKE_UP state is the win ending, reached only
        /// after the boy's TAKE_BALL sequence. Its WARNING state is the lose ending and always ends
        /// in ResetLevel.
        /// </summary>
        public GameObject alien = new GameObject(Names.ALIEN)
                                      {
                                          states = new EntityState[]
                                                       {
                                                           new EntityState(States.INIT)
                                                               {
                                                                   // Tapping the sleeper counts as a wrong move. The
                                                                   // boy goes to HIDE, which disables input and then
                                                                   // sets the alien to WARNING, so the level resets.
                                                                   // The looping snore sound is tied to the alien and
                                                                   // is removed in both ending states.
                                                                   clickAction =
                                                                       new SetState(Names.BOY, States.HIDE),
                                                                   actions = new ActionBase[]
                                                                                  {
                                                                                      new AddLocSoundEffect(Names.ALIEN,
                                                                                                            AppSounds.soundSleeping,1),
                                                                                      new ChangeRenderer(Names.ALIEN,
                                                                                                         CommonItemsBundle
                                                                                                             .
                                                                                                             mcAlienSleeping,
                                                                                                         stoped: true)
                                                                                  }
                                                               },
                                                           new EntityState(States.WAKE_UP)
                                                               {
                                                                   actions = new ActionBase[]
                                                                                 {
                                                                                     new ShowFinalMask(),
                                                                                     new RemoveLocSoundEffect(
                                                                                         Names.ALIEN),
                                                                                     new ChangeRenderer(
                                                                                         Names.ALIEN,
                                                                                         CommonItemsBundle
                                                                                             .mcAlienWarning,
                                                                                         false),
                                                                                     new PlayAnimation(Names.ALIEN,
                                                                                                       true),
                                                                                     new RemoveLocSoundEffect(
                                                                                         Names.DOG),
                                                                                     new LevelWinCommand()
                                                                                 }
                                                               },
                                                           new EntityState(States.WARNING)
                                                               {
                                                                   actions = new ActionBase[]
                                                                                 {
                                                                                     new ShowFinalMask(),
                                                                                     new RemoveLocSoundEffect(
                                                                                         Names.ALIEN),
                                                                                     new ChangeRenderer(
                                                                                         Names.ALIEN,
                                                                                         CommonItemsBundle.
                                                                                             mcAlienCrying, false),
                                                                                     new PlayAnimation(Names.ALIEN,
                                                                                                       true),
                                                                                     new ResetLevel(),
                                                                                 }
                                                               }
                                                       }
                                      };

        /// <summary>
        /// Tapping the ball is how the player tries to take it. The result depends only on the
        /// dog's state at the moment of the tap.
        /// </summary>
        public readonly GameObject ball = new GameObject(Names.BALL)
                                              {

                                                  states = new EntityState[]
                                                               {
                                                                   new EntityState(States.INIT)
                                                                       {
                                                                           // A click moves the ball to JUMP. JUMP decides the
                                                                           // outcome and then plays the bounce, which returns
                                                                           // to INIT, so the ball can be tapped again unless
                                                                           // the boy takes it.
                                                                           clickAction =
                                                                               new SetState(Names.BALL, States.JUMP),
                                                                           action =
                                                                               new ChangeRenderer(Names.BALL,
                                                                                                  CommonItemsBundle.
                                                                                                      mcBallJumpLevel2)
                                                                       },
                                                                   new EntityState(States.JUMP)
                                                                       {
                                                                           actions = new ActionBase[]
                                                                                         {
                                                                                             new CheckObjectState(
                                                                                                 Names.DOG,
                                                                                                 States.DISABLED)
                                                                                                 {
                                                                                                     // If the dog is DISABLED, it has finished walking to
                                                                                                     // the picture and sits there, so the boy goes to
                                                                                                     // fetch the ball. If the dog is still in INIT, the
                                                                                                     // tap is a wrong move: the dog barks, which leads
                                                                                                     // through the boy's HIDE state to the alien's
                                                                                                     // WARNING and a reset. Any other dog state, in
                                                                                                     // practice GO_FORWARD while it is still walking,
                                                                                                     // makes the boy show a stop gesture and return to
                                                                                                     // SHOW, with no penalty.
                                                                                                     trueAction =
                                                                                                         new SetState(
                                                                                                             Names.BOY,
                                                                                                             States.
                                                                                                                 TAKE_BALL),
                                                                                                     falseAction =
                                                                                                         new CheckObjectState(
                                                                                                             Names.DOG,
                                                                                                             States.INIT)
                                                                                                             {
                                                                                                                 trueAction =
                                                                                                                     new SetState(
                                                                                                                         Names.DOG,
                                                                                                                         States.
                                                                                                                             WARNING),
                                                                                                                 falseAction =
                                                                                                                     new SetState(
                                                                                                                         Names.BOY,
                                                                                                                         States.
                                                                                                                             PATH_DISABLED)
                                                                                                             }
                                                                                                 },
                                                                                             new PlayAnimation(
                                                                                                 Names.BALL, true)
                                                                                                 {
                                                                                                     onCompleteState =
                                                                                                         States.INIT
                                                                                                 }
                                                                                         }
                                                                       },
                                                                   new EntityState(States.HIDE)
                                                                       {
                                                                           action =
                                                                               new ChangeRenderAlpha(Names.BALL, 0)
                                                                       }
                                                               }
                                              };

        /// <summary>
        /// The dog guards the ball. Only the window's OPEN state moves it out of INIT. GO_FORWARD
        /// plays the walk to the picture and ends in DISABLED, which is the state the ball checks
        /// for before the boy may take it.
        /// </summary>
        public GameObject dog = new GameObject(Names.DOG)
                                    {
                                        states = new EntityState[]
                                                     {
                                                         new EntityState(States.INIT)
                                                             {
                                                                 // Tapping the dog in INIT is a wrong move. WARNING
                                                                 // dispatches dogWarningEvent and sets the boy to
                                                                 // HIDE, which wakes the alien into WARNING and
                                                                 // resets the level. The dog then plays its noise
                                                                 // animation. Once the dog is in DISABLED, it has no
                                                                 // click action and no longer reacts.
                                                                 clickAction =
                                                                     new SetState(Names.DOG, States.WARNING),
                                                                 action =
                                                                     new ChangeRenderer(Names.DOG,
                                                                                        Pack1Bundle.mcDogStatic,
                                                                                        stoped: true)
                                                             },
                                                         new EntityState(States.WARNING)
                                                             {
                                                                 actions = new ActionBase[]
                                                                               {
                                                                                   new CustomAction(GameLocation.dogWarningEvent.dispatch),
                                                                                   new SetState(Names.BOY, States.HIDE),
                                                                                   new ChangeRenderer(Names.DOG,
                                                                                                      Pack1Bundle.
                                                                                                          mcDogMakeNoise,
                                                                                                      false),
                                                                                   new PlayAnimation(Names.DOG,
                                                                                                     true)
                                                                               }
                                                             },
                                                         new EntityState(States.GO_FORWARD)
                                                             {
                                                                 action =
                                                                     new PlayAnimation(Names.DOG, true)
                                                                         {
                                                                             resource = Level18Bundle.mcDogMoveToPic,
                                                                             onCompleteState = States.DISABLED
                                                                         }
                                                             },
                                                             new EntityState(States.DISABLED)
                                                                 {
                                                                     actions = new ActionBase[]
                                                                    {
                                                                        new AddLocSoundEffect(Names.DOG, AppSounds.soundDogHappy,1),
                                                                        new ChangeRenderer(Names.DOG,Level18Bundle.mcDogSitUnderThePicture,stoped: true)
                                                                    }
                                                                 }
                                                     }
                                    };

        /// <summary>
        /// The picture is a trap while the curtains are closed. Clicking it in INIT makes it fall,
        /// which loses the level. After the window opens, the picture is moved to DISABLED, which
        /// shows the bone picture and has no click action, so it can no longer fall.
        /// </summary>
        public readonly GameObject picture = new GameObject(Names.PICTURE)
                                                 {
                                                     states = new EntityState[]
                                                                  {
                                                                      new EntityState(States.INIT)
                                                                          {
                                                                              // FALL switches off input before anything else, so
                                                                              // nothing can be tapped during the fall. It also
                                                                              // sets the window to DISABLED, so the curtains can't
                                                                              // be opened in the same round. The dog's WARNING
                                                                              // state then starts the chain that ends in the
                                                                              // alien's WARNING and ResetLevel.
                                                                              action =
                                                                                  new ChangeRenderer(Names.PICTURE,
                                                                                                     Level18Bundle.
                                                                                                         mcBlackPictureFallDown,false),
                                                                              clickAction =
                                                                                  new SetState(Names.PICTURE,
                                                                                               States.FALL)
                                                                          },
                                                                      new EntityState(States.FALL)
                                                                          {
                                                                              actions = new ActionBase[]
                                                                                            {
                                                                                                new ChangeStageClickable(false),
                                                                                                new SetState(
                                                                                                    Names.WINDOW,
                                                                                                    States.DISABLED),
                                                                                                new PlayAnimation(
                                                                                                    Names.PICTURE, true),
                                                                                                new SetState(Names.DOG,
                                                                                                             States.
                                                                                                                 WARNING)
                                                                                            }
                                                                          },
                                                                      new EntityState(States.DISABLED)
                                                                          {
                                                                              action =
                                                                                  new ChangeRenderer(Names.PICTURE,Level18Bundle.mcBonePicture, false) { locState = true }
                                                                          }
                                                                  }
                                                 };

        /// <summary>
        /// This is one of the two buttons. A click plays its press animation once and parks it in
        /// DISABLED, which has no click action, so each button counts once. The window checks for
        /// DISABLED on both buttons before it opens.
        /// </summary>
        public readonly GameObject leftButton = new GameObject(Names.LEFT_BUTTON)
                                                    {
                                                        states = new EntityState[]
                                                                     {
                                                                         new EntityState(States.INIT)
                                                                             {
                                                                                 // This button's INIT state only sets its art and
                                                                                 // waits for the first press.
                                                                                 action =
                                                                                     new ChangeRenderer(
                                                                                         Names.LEFT_BUTTON,
                                                                                         Level18Bundle.mcLeftButtonFore,false),
                                                                                 clickAction =
                                                                                     new SetState(Names.LEFT_BUTTON,
                                                                                                  States.PLAY)
                                                                             },
                                                                         new EntityState(States.PLAY)
                                                                             {
                                                                                 actions = new ActionBase[]
                                                                                               {
                                                                                                   new PlayAnimation(
                                                                                                       Names.
                                                                                                           LEFT_BUTTON,
                                                                                                       true),
                                                                                                   new SetState(Names.
                                                                                                                    LEFT_BUTTON,
                                                                                                                States.
                                                                                                                    DISABLED)
                                                                                               }
                                                                             },
                                                                         new EntityState(States.DISABLED)
                                                                     }
                                                    };

        /// <summary>
        /// The right button mirrors the left one. The window needs both in DISABLED, so pressing
        /// only one never opens the curtains.
        /// </summary>
        public readonly GameObject rightButton = new GameObject(Names.RIGHT_BUTTON)
                                                     {
                                                         states = new EntityState[]
                                                                      {
                                                                          new EntityState(States.INIT)
                                                                              {
                                                                                  // This button's INIT state only sets its art and
                                                                                  // waits for the first press.
                                                                                  action =
                                                                                      new ChangeRenderer(
                                                                                          Names.RIGHT_BUTTON,
                                                                                          Level18Bundle.
                                                                                              mcRightButtonFore,false),
                                                                                  clickAction =
                                                                                      new SetState(
                                                                                      Names.RIGHT_BUTTON,
                                                                                      States.PLAY)
                                                                              },
                                                                          new EntityState(States.PLAY)
                                                                              {
                                                                                  actions = new ActionBase[]
                                                                                                {
                                                                                                    new PlayAnimation(
                                                                                                        Names.
                                                                                                            RIGHT_BUTTON,
                                                                                                        true),
                                                                                                    new SetState(
                                                                                                        Names.
                                                                                                            RIGHT_BUTTON,
                                                                                                        States.DISABLED)
                                                                                                }
                                                                              },
                                                                          new EntityState(States.DISABLED)
                                                                      }
                                                     };

        /// <summary>
        /// The boy starts invisible in INIT and is revealed only when the wardrobe's intro sets him
        /// to SHOW. SHOW and SHOW_BUBBLE form an idle loop. Tapping him in SHOW_BUBBLE plays the
        /// speech bubble through SHAKE_HEADS and then returns to SHOW, without changing any other
        /// object.
        /// </summary>
        public readonly GameObject boy = new GameObject(Names.BOY)
                                             {
                                                 states = new EntityState[]
                                                              {
                                                                  new EntityState(States.INIT)
                                                                      {
                                                                          // In INIT the boy's alpha is 0, so he is not shown
                                                                          // before the wardrobe intro. The stop-gesture
                                                                          // renderer is preloaded here and is used again by
                                                                          // PATH_DISABLED.
                                                                          actions = new ActionBase[]
                                                                                        {
                                                                                            new ChangeRenderer(
                                                                                                Names.BOY,
                                                                                                CommonItemsBundle.
                                                                                                    mcBoyMakeStop, false),
                                                                                            new ChangeRenderAlpha(
                                                                                                Names.BOY, 0)
                                                                                        }
                                                                      },
                                                                  new EntityState(States.PATH_DISABLED)
                                                                      {
                                                                          actions = new ActionBase[]
                                                                                        {
                                                                                            new ChangeRenderAlpha(
                                                                                                Names.BOY, 1),
                                                                                            new ChangeRenderer(
                                                                                                Names.BOY,
                                                                                                CommonItemsBundle.
                                                                                                    mcBoyMakeStop, false),
                                                                                            new PlayAnimation(
                                                                                                Names.BOY, true),
                                                                                            new SetState(Names.BOY,
                                                                                                         States.SHOW)
                                                                                        }
                                                                      },
                                                                  new EntityState(States.SHOW)
                                                                      {
                                                                          actions = new ActionBase[]
                                                                                        {
                                                                                            new ChangeRenderAlpha(
                                                                                                Names.BOY, 1),
                                                                                            new ChangeRenderer(
                                                                                                Names.BOY,
                                                                                                CommonItemsBundle.
                                                                                                    mcBoyStandStill,
                                                                                                stoped: true),
                                                                                            new SetState(Names.BOY,
                                                                                                         States.
                                                                                                             SHOW_BUBBLE)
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
                                                                                            new ChangeRenderer(
                                                                                                Names.BOY,
                                                                                                CommonItemsBundle.
                                                                                                    mcBoyShowBubble,
                                                                                                false),
                                                                                            new PlayAnimation(
                                                                                                Names.BOY, true),
                                                                                            new SetState(Names.BOY,
                                                                                                         States.SHOW)
                                                                                        }
                                                                      },
                                                                  new EntityState(States.HIDE)
                                                                      {
                                                                          actions = new ActionBase[]
                                                                                        {
                                                                                            new ChangeStageClickable(false),
                                                                                            new ChangeRenderer(
                                                                                                Names.BOY,
                                                                                                CommonItemsBundle.
                                                                                                    mcBoyDisappeared,
                                                                                                false),
                                                                                            new PlayAnimation(
                                                                                                Names.BOY, true),
                                                                                            new SetState(
                                                                                                Names.ALIEN,
                                                                                                States.WARNING)
                                                                                        }
                                                                      },
                                                                  new EntityState(States.TAKE_BALL)
                                                                      {
                                                                          actions = new ActionBase[]
                                                                                        {
                                                                                            new ChangeStageClickable(false),
                                                                                            new AddLocSoundEffect(
                                                                                                Names.BOY,
                                                                                                AppSounds.soundHeroGoes,
                                                                                                1),
                                                                                            new ChangeRenderer(
                                                                                                Names.BOY,
                                                                                                CommonItemsBundle.
                                                                                                    mcBoyMakeSteps,
                                                                                                stoped: true),
                                                                                            new CharGoToTheBall(
                                                                                                Names.BOY),
                                                                                            new RemoveLocSoundEffect(
                                                                                                Names.BOY),
                                                                                            new ChangeRenderAlpha(
                                                                                                Names.BOY, 1, 200),
                                                                                            new SetState(Names.BALL,
                                                                                                         States.HIDE),
                                                                                            new ChangeRenderer(
                                                                                                Names.BOY,
                                                                                                CommonItemsBundle.
                                                                                                    mcBoyTakyBall,
                                                                                                false),
                                                                                            new PlayAnimation(
                                                                                                Names.BOY, true),
                                                                                            new ChangeRenderAlpha(
                                                                                                Names.BOY, 0),
                                                                                            new SetState(Names.ALIEN,
                                                                                                         States.
                                                                                                             WAKE_UP)
                                                                                        }
                                                                      },
                                                              }
                                             };
        /// <summary>
        /// The fence is static foreground with one render state and no click.
        /// </summary>
        public readonly GameObject shtaket = new GameObject(Names.SHTAKET)
                                                 {
                                                     states = new EntityState[]
                                                                  {
                                                                      new EntityState(States.INIT)
                                                                          {
                                                                              // This state uses the ChangeRenderer overload
                                                                              // without the extra flag, unlike most objects in
                                                                              // this level.
                                                                              action =
                                                                                  new ChangeRenderer(Names.SHTAKET,
                                                                                                     Pack1Bundle.
                                                                                                         mcShtaket)
                                                                          }
                                                                  }
                                                 };
    }
}

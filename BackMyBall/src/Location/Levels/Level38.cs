/*
 * Defines level 38 as data: each field is a scene object whose states run an ordered action list
 * and may hold a clickAction, and objects drive each other through SetState on each other's names
 * and branch with CheckObjectState. The main chain runs from the board and flag, through the
 * stranger's push, into a golf ball state, and then to the ball tap that decides whether the boy
 * may walk. A walk ends in the alien's WAKE_UP and LevelWinCommand, and the losing branches end in
 * the boy's HIDE, the alien's WARNING and ResetLevel. Separately, seven lakes write digits to a
 * shared memory slot that lake 5 checks to release the star.
 */
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;
using Microsoft.Xna.Framework;
using BackMyBall.Bundles;


namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Level38 has no methods. All of its behaviour sits in field initializers, and every object's
    /// state array begins with INIT. Objects reach one another only through Names constants.
    /// Renaming or replacing one object therefore means updating every SetState, CheckObjectState
    /// and CheckAnimationProgress that names it, and these calls are spread across the other
    /// objects' states as well as its own. The same holds for state names: a state that one object
    /// sets on another has to appear in that other object's array.
    /// </summary>
    internal class Level38 : LevelBase
    {
        /// <summary>
        /// The boy idles in a loop. INIT plays the appear animation and passes to SHOW, SHOW
        /// switches to the standing renderer and passes straight to SHOW_BUBBLE, and a tap there
        /// plays the bubble animation in SHAKE_HEADS and comes back to SHOW. Other objects pull him
        /// out of that loop: the ball's JUMP picks TAKE_BALL or PATH_DISABLED, and the alien's INIT
        /// tap or either stranger warning picks HIDE. SHOW, PATH_DISABLED and SHAKE_HEADS first set
        /// alpha to 1. TAKE_BALL ends with alpha 0 before waking the alien, so the boy is no longer
        /// shown while the alien's WAKE_UP plays.
        /// </summary>
        public readonly GameObject boy = new GameObject(Names.BOY)
        {
            states = new[]
                     {
                         new EntityState(States.INIT)
                         {
                             // The boy's INIT enables stage clicks. HIDE and TAKE_BALL are the
                             // states that turn them off again.
                             actions = new ActionBase[]
                                   {
                                       new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyAppear)
                                       ,
                                       new PlayAnimation(Names.BOY, true)
                                       ,
                                       new ChangeStageClickable(true)
                                       ,
                                       new RendererBringOnTop(Names.BOY)
                                       ,
                                       new SetState(Names.BOY, States.SHOW)
                                   }
                         }
                         ,
                         new EntityState(States.PATH_DISABLED)
                         {
                             actions = new ActionBase[]
                                    {
                                        new ChangeRenderAlpha(Names.BOY, 1, 0)
                                        ,
                                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeStopOnTheIsland)
                                        ,
                                        new PlayAnimation(Names.BOY, true)
                                        ,
                                        new SetState(Names.BOY, States.SHOW)
                                    }
                         }
                         ,
                         new EntityState(States.SHOW)
                         {
                             actions = new ActionBase[]
                                    {
                                        new ChangeRenderAlpha(Names.BOY, 1, 0)
                                        ,
                                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyStandStillOnTheIsland, true)
                                        ,
                                        new SetState(Names.BOY, States.SHOW_BUBBLE)
                                    }
                         }
                         ,
                         new EntityState(States.SHOW_BUBBLE)
                         {
                             clickAction = new SetState(Names.BOY, States.SHAKE_HEADS)
                         }
                         ,
                         new EntityState(States.SHAKE_HEADS)
                         {
                             actions = new ActionBase[]
                                    {
                                        new ChangeRenderAlpha(Names.BOY, 1, 0)
                                        ,
                                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyShowBubbleOnTheIsland)
                                        ,
                                        new PlayAnimation(Names.BOY, true)
                                        ,
                                        new SetState(Names.BOY, States.SHOW)
                                    }
                         }
                         ,
                         new EntityState(States.HIDE)
                         {
                             actions = new ActionBase[]
                                    {
                                        new ChangeStageClickable(false)
                                        ,
                                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyDisappeared)
                                        ,
                                        new PlayAnimation(Names.BOY, true)
                                        ,
                                        new SetState(Names.ALIEN, States.WARNING)
                                    }
                         }
                         ,
                         new EntityState(States.TAKE_BALL)
                         {
                             actions = new ActionBase[]
                                                                {
                                                                    new RendererBringOnTop( Names.BOY)
                                                                    ,
                                                                    new ChangeStageClickable(false)
                                                                    ,
                                                                    new AddLocSoundEffect(Names.BOY, AppSounds.soundHeroGoes)
                                                                    ,
                                                                    new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeStepsOnTheIsland, true)
                                                                    ,
                                                                    new CharGoToTheBall(Names.BOY)
                                                                    ,
                                                                    new RemoveLocSoundEffect(Names.BOY )
                                                                    ,
                                                                    new SetState(Names.BALL, States.HIDE)
                                                                    ,
                                                                    new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyTakeBeachBall)
                                                                    ,
                                                                    new PlayAnimation(Names.BOY, true)
                                                                    ,
                                                                    new ChangeRenderAlpha(Names.BOY, 0, 0)
                                                                    ,
                                                                    new SetState(Names.ALIEN, States.WAKE_UP)
                                                                }
                         }
                     }
        };

        /// <summary>
        /// The tree is static. Its INIT fades the music over 4*1000 = 4000 and then parks in
        /// DISABLED, which has no actions.
        /// </summary>
        public GameObject tree = new GameObject(Names.TREE)
                            {
                                states = new[]
                                         {
                                             new EntityState(States.INIT)
                                             {
                                                 // PlayAnimation takes no resource here, so it relies
                                                 // on ChangeRenderer having set mcDarkTree just
                                                 // before it. The level uses this
                                                 // ChangeRenderer-then-PlayAnimation pairing wherever
                                                 // PlayAnimation is given no resource. Neither of the
                                                 // tree's states has a clickAction, so taps on the
                                                 // tree do nothing.
                                                 actions = new ActionBase[]
                                                           {
                                                               new FadeMusicVolume(4*1000)
                                                               ,
                                                               new ChangeRenderer(Names.TREE, CommonItemsBundle.mcDarkTree)
                                                               ,
                                                               new PlayAnimation(Names.TREE, true)
                                                               ,
                                                               new SetState(Names.TREE, States.DISABLED)
                                                           }
                                             }
                                             ,
                                             new EntityState(States.DISABLED)
                                         }
                            };

        /// <summary>
        /// The hammock is scenery. It has one INIT state with a renderer and no clickAction, and
        /// nothing in this level sets it to any other state.
        /// </summary>
        public GameObject bed = new GameObject(Names.BED)
                           {
                               states = new[]
                                        {
                                            new EntityState(States.INIT, new ChangeRenderer(Names.BED, CommonItemsBundle.mcAliensHammock) )
                                        }
                           };

        /// <summary>
        /// Lake 1 plays fa and writes "4", the third digit of the 32451 tune. No lake tap ends or
        /// resets anything. PLAY passes straight to READY, so the same lake can be tapped again and
        /// again, and each tap writes its digit again into the slot shared by all seven lakes. Lake
        /// 5 is the only place in the level that reads that slot. READY's PlayAnimation has no
        /// resource, so it animates the mcLakeClick renderer that INIT set.
        /// </summary>
        public GameObject lake1 = new GameObject(Names.LAKE_1)
                           {
                               states = new[]
                                        {
                                            new EntityState(States.INIT, new ChangeRenderer(Names.LAKE_1, Level38Bundle.mcLakeClick) )
                                            {
                                                // Every lake works the same way: a tap plays its
                                                // note, writes its digit and goes to READY, which
                                                // loops its animation and accepts the next tap. Only
                                                // the sound and digit differ per lake.
                                                clickAction = new SetState(Names.LAKE_1, States.PLAY)
                                            }
                                            ,
                                            new EntityState(States.PLAY)
                                            {
                                                actions = new ActionBase[]
                                                          {
                                                              new PlaySound(AppSounds.soundLakeFa)
                                                              ,
                                                              new WriteToMemorySlot("4")
                                                              ,              
                                                              new SetState(Names.LAKE_1, States.READY)
                                                          }
                                            }
                                            ,
                                            new EntityState(States.READY, new PlayAnimation(Names.LAKE_1, true) )
                                            {
                                                clickAction = new SetState(Names.LAKE_1, States.PLAY)
                                            }
                                        }
                           };

        /// <summary>
        /// Lake 2 plays sol and writes "5", the fourth digit of the 32451 tune that lake 5 checks
        /// for. Its structure matches lake 1 exactly. Only the renderer, the sound and the digit
        /// differ.
        /// </summary>
        public GameObject lake2 = new GameObject(Names.LAKE_2)
                           {
                               states = new[]
                                        {
                                            new EntityState(States.INIT, new ChangeRenderer(Names.LAKE_2, Level38Bundle.mcLakeClick1) )
                                            {
                                                // INIT and READY share the same click target. The
                                                // first tap and every later tap therefore take the
                                                // same PLAY path. READY differs only in looping the
                                                // animation of the mcLakeClick1 renderer that INIT
                                                // set.
                                                clickAction = new SetState(Names.LAKE_2, States.PLAY)
                                            }
                                            ,
                                            new EntityState(States.PLAY)
                                            {
                                                actions = new ActionBase[]
                                                          {
                                                              new PlaySound(AppSounds.soundLakeSol)
                                                              ,
                                                              new WriteToMemorySlot("5")
                                                              ,              
                                                              new SetState(Names.LAKE_2, States.READY)
                                                          }
                                            }
                                            ,
                                            new EntityState(States.READY, new PlayAnimation(Names.LAKE_2, true) )
                                            {
                                                clickAction = new SetState(Names.LAKE_2, States.PLAY)
                                            }
                                        }
                           };

        /// <summary>
        /// Lake 3 plays re and writes "2", the second digit of 32451. Lake 7 plays the same note
        /// and writes the same digit, so either lake can supply that step of the tune.
        /// </summary>
        public GameObject lake3 = new GameObject(Names.LAKE_3)
                           {
                               states = new[]
                                        {
                                            new EntityState(States.INIT, new ChangeRenderer(Names.LAKE_3, Level38Bundle.mcLakeClick2) )
                                            {
                                                // Lake 3 and lake 7 both write "2", so the memory
                                                // slot cannot tell which of them was tapped. For
                                                // lake 5's check only the order of the digits
                                                // counts.
                                                clickAction = new SetState(Names.LAKE_3, States.PLAY)
                                            }
                                            ,
                                            new EntityState(States.PLAY)
                                            {
                                                actions = new ActionBase[]
                                                          {
                                                              new PlaySound(AppSounds.soundLakeRe)
                                                              ,
                                                              new WriteToMemorySlot("2")
                                                              ,              
                                                              new SetState(Names.LAKE_3, States.READY)
                                                          }
                                            }
                                            ,
                                            new EntityState(States.READY, new PlayAnimation(Names.LAKE_3, true) )
                                            {
                                                clickAction = new SetState(Names.LAKE_3, States.PLAY)
                                            }
                                        }
                           };

        /// <summary>
        /// Lake 4 plays mi and writes "0" and then "3", so one tap puts two digits into the slot.
        /// Lake 6 does exactly the same, so the first note of the tune can come from either lake.
        /// Worked case: tapping lake 4, lake 3, lake 1, lake 2 and then lake 5 writes 0, 3, 2, 4,
        /// 5, 1 in that order.
        /// </summary>
        public GameObject lake4 = new GameObject(Names.LAKE_4)
                           {
                               states = new[]
                                        {
                                            new EntityState(States.INIT, new ChangeRenderer(Names.LAKE_4, Level38Bundle.mcLakeClick3) )
                                            {
                                                // Lake 4 writes two digits per tap, and so does lake
                                                // 6. The second digit, "3", is the one the tune
                                                // check depends on.
                                                clickAction = new SetState(Names.LAKE_4, States.PLAY)
                                            }
                                            ,
                                            new EntityState(States.PLAY)
                                            {
                                                actions = new ActionBase[]
                                                          {
                                                              new PlaySound(AppSounds.soundLakeMi)
                                                              ,
                                                              new WriteToMemorySlot("0")
                                                              ,              
                                                              new WriteToMemorySlot("3")
                                                              ,              
                                                              new SetState(Names.LAKE_4, States.READY)
                                                          }
                                            }
                                            ,
                                            new EntityState(States.READY, new PlayAnimation(Names.LAKE_4, true) )
                                            {
                                                clickAction = new SetState(Names.LAKE_4, States.PLAY)
                                            }
                                        }
                           };

        /// <summary>
        /// Lake 5 plays do and writes "1", and only then runs CheckMemorySlot("32451"), so the last
        /// digit of the tune is already in the slot when the comparison runs. The tune is mi, re,
        /// fa, sol, do: lake 4 or 6, then lake 3 or 7, then lake 1, lake 2 and lake 5. Played in
        /// that order, the taps write 0, 3, 2, 4, 5, 1, whose last five digits are 32451. If
        /// WriteToMemorySlot were moved below the check, the check would run before the closing "1"
        /// is written.
        /// </summary>
        public GameObject lake5 = new GameObject(Names.LAKE_5)
                           {
                               states = new[]
                                        {
                                            new EntityState(States.INIT, new ChangeRenderer(Names.LAKE_5, Level38Bundle.mcLakeClick4) )
                                            {
                                                // A passing check leads to two more gates. The star
                                                // must still be in INIT, so playing the tune again
                                                // after the star has appeared does nothing.
                                                // IsStarAvailable must also hold. None of the three
                                                // checks has a falseAction, so a wrong tune or an
                                                // unavailable star simply falls through to READY.
                                                clickAction = new SetState(Names.LAKE_5, States.PLAY)
                                            }
                                            ,
                                            new EntityState(States.PLAY)
                                            {
                                                actions = new ActionBase[]
                                                          {
                                                              new PlaySound(AppSounds.soundLakeDo)
                                                              ,
                                                              new WriteToMemorySlot("1")
                                                              ,
                                                              new CheckMemorySlot("32451")
                                                              {
                                                                  trueAction = new CheckObjectState(Names.STAR, States.INIT)
                                                                  {
                                                                      trueAction = new IsStarAvailable
                                                                                   {
                                                                                       trueAction = new SetState(Names.STAR, States.PLAY)
                                                                                   }
                                                                  }
                                                              }
                                                              ,           
                                                              new SetState(Names.LAKE_5, States.READY)
                                                          }
                                            }
                                            ,
                                            new EntityState(States.READY, new PlayAnimation(Names.LAKE_5, true) )
                                            {
                                                clickAction = new SetState(Names.LAKE_5, States.PLAY)
                                            }
                                        }
                           };

        /// <summary>
        /// Lake 6 copies lake 4: it plays mi and writes "0" and then "3". It differs only in its
        /// renderer, mcLakeClick5, which its READY loop animates.
        /// </summary>
        public GameObject lake6 = new GameObject(Names.LAKE_6)
                           {
                               states = new[]
                                        {
                                            new EntityState(States.INIT, new ChangeRenderer(Names.LAKE_6, Level38Bundle.mcLakeClick5) )
                                            {
                                                // As with lake 4, one tap here writes two digits.
                                                // Tapping lake 6 twice therefore writes 0, 3, 0, 3,
                                                // not 3, 3.
                                                clickAction = new SetState(Names.LAKE_6, States.PLAY)
                                            }
                                            ,
                                            new EntityState(States.PLAY)
                                            {
                                                actions = new ActionBase[]
                                                          {
                                                              new PlaySound(AppSounds.soundLakeMi)
                                                              ,
                                                              new WriteToMemorySlot("0")
                                                              ,              
                                                              new WriteToMemorySlot("3")
                                                              ,              
                                                              new SetState(Names.LAKE_6, States.READY)
                                                          }
                                            }
                                            ,
                                            new EntityState(States.READY, new PlayAnimation(Names.LAKE_6, true) )
                                            {
                                                clickAction = new SetState(Names.LAKE_6, States.PLAY)
                                            }
                                        }
                           };

        /// <summary>
        /// Lake 7 copies lake 3: it plays re and writes "2". It has its own renderer, mcLakeClick6,
        /// and its READY loop animates that renderer.
        /// </summary>
        public GameObject lake7 = new GameObject(Names.LAKE_7)
                           {
                               states = new[]
                                        {
                                            new EntityState(States.INIT, new ChangeRenderer(Names.LAKE_7, Level38Bundle.mcLakeClick6) )
                                            {
                                                // Even the first press goes through PLAY before
                                                // READY, so the first tap both sounds the note and
                                                // writes "2". INIT itself plays no sound and writes
                                                // nothing.
                                                clickAction = new SetState(Names.LAKE_7, States.PLAY)
                                            }
                                            ,
                                            new EntityState(States.PLAY)
                                            {
                                                actions = new ActionBase[]
                                                          {
                                                              new PlaySound(AppSounds.soundLakeRe)
                                                              ,
                                                              new WriteToMemorySlot("2")
                                                              ,              
                                                              new SetState(Names.LAKE_7, States.READY)
                                                          }
                                            }
                                            ,
                                            new EntityState(States.READY, new PlayAnimation(Names.LAKE_7, true) )
                                            {
                                                clickAction = new SetState(Names.LAKE_7, States.PLAY)
                                            }
                                        }
                           };

        /// <summary>
        /// The flag decides between the two outcomes of a push while the board is in
        /// RIGHT_DIRECTION. The stranger's PUSH checks whether the flag is still in INIT. If it is,
        /// the golf ball goes to FLY, which sends the stranger to WARNING and so resets the level.
        /// If the flag has been turned, the golf ball goes to RIGHT_DIRECTION and the stranger
        /// runs. Neither PLAY nor DISABLED has a clickAction, so taps after the first do nothing.
        /// </summary>
        public GameObject flag = new GameObject(Names.FLAG)
                            {
                                states = new[]
                                         {
                                             new EntityState(States.INIT, new ChangeRenderer(Names.FLAG, Level38Bundle.mcFlagstaff) )
                                             {
                                                 // Turning the flag happens once. After the animation
                                                 // it stays in DISABLED, and locState on that
                                                 // renderer is set, so the stranger's push sees it as
                                                 // no longer INIT.
                                                 clickAction = new SetState(Names.FLAG, States.PLAY)
                                             }
                                             ,
                                             new EntityState(States.PLAY, new PlayAnimation(Names.FLAG, true){ onCompleteState = States.DISABLED })
                                             ,
                                             new EntityState(States.DISABLED, new ChangeRenderer(Names.FLAG, Level38Bundle.mcFlagstaffStay){ locState = true })
                                         }
                            };

        /// <summary>
        /// The pocket is scenery: one INIT state and no clickAction. The stranger's RUN animation
        /// is mcMonstrycGoToPocket, but nothing in the level changes the pocket's own state.
        /// </summary>
        public GameObject pocket = new GameObject(Names.POCKET)
                           {
                               states = new[]
                                        {
                                            new EntityState(States.INIT, new ChangeRenderer(Names.POCKET, Level38Bundle.mcPocket))
                                        }
                           };
                            
        /// <summary>
        /// alwaysReactOnTouch lets the star take taps even when other objects would block the
        /// stage, so the bonus can be collected at any moment.
        /// </summary>
        public GameObject star = new GameObject(Names.STAR)
        {
            alwaysReactOnTouch = true,

            states = new[] 
                     { 
                         new EntityState(States.INIT) 
                         { 
                             // The star is created invisible, with alpha 0, and only becomes
                             // visible when the tune sets it to PLAY.
                             actions = new ActionBase[]
                                 {
                                     new ChangeRenderer(Names.STAR, Level38Bundle.mcStarFromHole)
                                     ,
                                     new ChangeRenderAlpha(Names.STAR, 0, 0)
                                 }
                         }
                         , 
                         new EntityState(States.PLAY)
                         { 
                             actions = new ActionBase[]
                                 {
                                     new ChangeRenderAlpha(Names.STAR, 1, 0)
                                     ,
                                     new PlayAnimation(Names.STAR, true){ onCompleteState = States.SHOW }
                                 }
                         }
                         ,
                         new EntityState(States.SHOW)
                         {
                             clickAction = new SetState(Names.STAR, States.FLY),
                             actions = new ActionBase[]
                                              { 
                                                  new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic, true)
                                                  ,
                                                  new RemoveByTimePast(2000)
                                              }
                         }
                         ,
                         new EntityState(States.FLY)
                         {
                             actions = new ActionBase[]
                                              { 
                                                  new CommitStar()
                                                  ,          
                                                  new PlayAnimation(Names.STAR, true){ resource = InterfaceBundle.mcCandyStarClick }
                                                  ,
                                                  new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic)
                                                  ,
                                                  new MoveStarToPoint( Names.STAR)
                                              }
                         }
                     }
        };

        /// <summary>
        /// The large lake is a backdrop with a single INIT renderer, separate from the seven
        /// tappable lakes. It takes no taps and writes nothing to the memory slot.
        /// </summary>
        public GameObject lake = new GameObject(Names.LAKE)
        {
            states = new[] { new EntityState(States.INIT, new ChangeRenderer(Names.LAKE, Level38Bundle.mcLake)) }
        };

        /// <summary>
        /// After the first turn, taps move the board back and forth between RIGHT_DIRECTION and
        /// WRONG_DIRECTION. Each turn is an animation with lockInProcces set, and its
        /// onCompleteState is the other direction. In RIGHT_DIRECTION, a tap made while the
        /// stranger is in RUN turns the board only if CheckAnimationProgress(Names.STRANGER, 60)
        /// passes. That check has no falseAction, so a tap that fails it is ignored. When the
        /// stranger is not in RUN, the tap turns the board at once. The two LOCKED states, set by
        /// the stranger's push, have no clickAction, so the board ignores taps while it is in
        /// either of them.
        /// </summary>
        public GameObject board = new GameObject(Names.BOARD)
                            {
                                states = new[]
                                         {
                                             new EntityState(States.INIT, new ChangeRenderer(Names.BOARD, Level38Bundle.mcBoard2) )
                                             {
                                                 // The board starts pointing the wrong way. A first
                                                 // tap plays the turn animation into RIGHT_DIRECTION.
                                                 clickAction = new SetState(Names.BOARD, States.CHANGE_DIRECTION)
                                             }
                                             ,
                                             new EntityState(States.CHANGE_DIRECTION
                                                     , new PlayAnimation(Names.BOARD, true){ resource = Level38Bundle.mcBoard, onCompleteState = States.RIGHT_DIRECTION} )
                                             ,
                                             new EntityState(States.RIGHT_DIRECTION, new ChangeRenderer(Names.BOARD, Level38Bundle.mcBoard) )
                                             {
                                                 clickAction = new CheckObjectState(Names.STRANGER, States.RUN)
                                                 {
                                                     trueAction = new CheckAnimationProgress(Names.STRANGER, 60)
                                                                  {
                                                                      trueAction = new PlayAnimation(Names.BOARD, true){ onCompleteState = States.WRONG_DIRECTION, lockInProcces = true}
                                                                  },
                                                     falseAction = new PlayAnimation(Names.BOARD, true){ onCompleteState = States.WRONG_DIRECTION, lockInProcces = true}
                                                 }
                                             }
                                             ,
                                             new EntityState(States.WRONG_DIRECTION, new ChangeRenderer(Names.BOARD, Level38Bundle.mcBoard2) )
                                             {
                                                 clickAction = new PlayAnimation(Names.BOARD, true){ onCompleteState = States.RIGHT_DIRECTION, lockInProcces = true}
                                             }
                                             ,
                                             new EntityState(States.RIGHT_DIRECTION_LOCKED, new ChangeRenderer(Names.BOARD, Level38Bundle.mcBoard) )
                                             ,
                                             new EntityState(States.WRONG_DIRECTION_LOCKED, new ChangeRenderer(Names.BOARD, Level38Bundle.mcBoard2))
                                         }
                            };

        /// <summary>
        /// The alien ends the level either way. WAKE_UP is set only by the boy's TAKE_BALL and
        /// finishes with LevelWinCommand. WARNING is set only by the boy's HIDE and finishes with
        /// ResetLevel. Both first run ShowFinalMask and then RemoveLocSoundEffect for the sleeping
        /// sound that INIT added, so that sound is removed before the final animation plays. Only
        /// INIT has a clickAction, so once the alien has left INIT it ignores taps.
        /// </summary>
        public GameObject alien = new GameObject( Names.ALIEN )
                             {
                                 states = new[]
                                          {
                                              new EntityState(States.INIT)
                                              {
                                                  // Tapping the sleeping guardian is a wrong move: it
                                                  // hides the boy, and that resets the level.
                                                  clickAction = new SetState(Names.BOY, States.HIDE),
                                                  actions = new ActionBase[]
                                                            {
                                                                new AddLocSoundEffect(Names.ALIEN, AppSounds.soundSleeping)
                                                                ,
                                                                new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienSleepingOnIsland, true)
                                                            }
                                              }
                                              ,
                                              new EntityState(States.WAKE_UP)
                                              {
                                                  actions = new ActionBase[]
                                                            {
                                                                new ShowFinalMask()
                                                                ,
                                                                new RemoveLocSoundEffect(Names.ALIEN)
                                                                ,
                                                                new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienWarningOnTheIsland)
                                                                ,
                                                                new PlayAnimation(Names.ALIEN, true)
                                                                ,
                                                                new LevelWinCommand()
                                                            }
                                              }
                                              ,
                                              new EntityState(States.WARNING)
                                              {
                                                  actions = new ActionBase[]
                                                            {
                                                                new ShowFinalMask()
                                                                ,
                                                                new RemoveLocSoundEffect(Names.ALIEN)
                                                                ,
                                                                new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienCryingOnTheIsland)
                                                                ,
                                                                new PlayAnimation(Names.ALIEN, true)
                                                                ,
                                                                new ResetLevel()
                                                            }
                                              }
                                          }
                             };

        /// <summary>
        /// The golf ball has no clickAction. It changes only when the stranger's PUSH picks one of
        /// its three states. RIGHT_DIRECTION plays the move-right animation, puts the board back in
        /// its unlocked RIGHT_DIRECTION and starts the stranger's RUN, which is the path toward a
        /// win. WRONG_DIRECTION and FLY both end by sending the stranger to WARNING, which hides
        /// the boy and resets the level. WRONG_DIRECTION passes its animation as a resource. FLY
        /// instead sets mcBallMoveForAway before playing.
        /// </summary>
        public readonly GameObject golfBall = new GameObject(Names.GOLF_BALL)
                                        {
                                            states = new[]
                                                     {
                                                         new EntityState( States.INIT, new ChangeRenderer( Names.GOLF_BALL, Level38Bundle.mcBallClick ){ locState = true } )
                                                         ,                        
                                                         new EntityState( States.RIGHT_DIRECTION)
                                                         {
                                                             actions = new ActionBase[]
                                                                       {
                                                                           new ChangeRenderer( Names.GOLF_BALL, Level38Bundle.mcBallMoveRight )
                                                                           ,
                                                                           new PlayAnimation(Names.GOLF_BALL, true )
                                                                           ,
                                                                           new SetState(Names.BOARD, States.RIGHT_DIRECTION)
                                                                           ,
                                                                           new SetState(Names.STRANGER, States.RUN)
                                                                       }
                                                         }
                                                         ,
                                                         new EntityState( States.WRONG_DIRECTION)
                                                         {
                                                             actions = new ActionBase[]
                                                                       {
                                                                           new PlayAnimation(Names.GOLF_BALL, true){resource = Level38Bundle.mcBallMoveWrong}
                                                                           ,
                                                                           new SetState(Names.BOARD, States.WRONG_DIRECTION)
                                                                           ,
                                                                           new SetState(Names.STRANGER, States.WARNING)
                                                                       }
                                                         }
                                                         ,
                                                         new EntityState( States.FLY)
                                                         {
                                                             actions = new ActionBase[]
                                                                       {
                                                                           new ChangeRenderer( Names.GOLF_BALL, Level38Bundle.mcBallMoveForAway )
                                                                           ,
                                                                           new PlayAnimation(Names.GOLF_BALL, true )
                                                                           ,
                                                                           new SetState(Names.STRANGER, States.WARNING)
                                                                       }
                                                         }
                                                     }
                                        };

        /// <summary>
        /// PUSH reads the board twice, and the order matters. The first check chooses the golf
        /// ball's state from the board's current direction. Only the second check moves the board
        /// to RIGHT_DIRECTION_LOCKED or WRONG_DIRECTION_LOCKED. If the locking step ran first, the
        /// board would no longer be in RIGHT_DIRECTION, and the first check would always choose
        /// WRONG_DIRECTION. Worked cases: board in RIGHT_DIRECTION with the flag in INIT gives FLY;
        /// board in RIGHT_DIRECTION with the flag turned gives RIGHT_DIRECTION; any other board
        /// state, including INIT and CHANGE_DIRECTION, gives WRONG_DIRECTION.
        /// </summary>
        public GameObject stranger = new GameObject(Names.STRANGER)
                                {
                                    states = new[]
                                             {
                                                 new EntityState(States.INIT,new ChangeRenderer(Names.STRANGER, Level38Bundle.mcMonstricWithClubs, true))
                                                 {
                                                     // Only the first tap on the stranger starts the
                                                     // swing. After PUSH it moves to STAY, which has no
                                                     // click action here.
                                                     clickAction = new SetState(Names.STRANGER, States.PUSH)
                                                 }
                                                 ,
                                                 new EntityState(States.PUSH)
                                                 {
                                                     actions = new ActionBase[]
                                                               {
                                                                   new RendererBringOnTop(Names.STRANGER)
                                                                   ,
                                                                   new CheckObjectState(Names.BOARD, States.RIGHT_DIRECTION)
                                                                   {
                                                                       trueAction = new CheckObjectState(Names.FLAG, States.INIT)
                                                                       {
                                                                           trueAction = new SetState(Names.GOLF_BALL, States.FLY)
                                                                           ,
                                                                           falseAction = new SetState(Names.GOLF_BALL, States.RIGHT_DIRECTION)
                                                                       }
                                                                       ,
                                                                       falseAction = new SetState(Names.GOLF_BALL, States.WRONG_DIRECTION)
                                                                   }
                                                                   ,
                                                                   new CheckObjectState(Names.BOARD, States.RIGHT_DIRECTION)
                                                                   {
                                                                       trueAction = new SetState(Names.BOARD, States.RIGHT_DIRECTION_LOCKED)
                                                                       ,
                                                                       falseAction = new SetState(Names.BOARD, States.WRONG_DIRECTION_LOCKED)
                                                                   }
                                                                   ,
                                                                   new ChangeRenderer(Names.STRANGER, Level38Bundle.mcMonstricClubsHit)
                                                                   ,
                                                                   new PlayAnimation(Names.STRANGER, true)
                                                                   ,
                                                                   new SetState(Names.STRANGER, States.STAY)
                                                               }


                                                 }
                                                 ,
                                                 new EntityState(States.WARNING)
                                                 {
                                                     actions = new ActionBase[]
                                                               {
                                                                   new PlaySound( AppSounds.soundSmallMonsterCries )
                                                                   , 
                                                                   new ChangeRenderer(Names.STRANGER, Level38Bundle.mcMonstricAlarmClubs, true)
                                                                   ,
                                                                   new SetState(Names.BOY, States.HIDE)
                                                               }
                                                 }
                                                 ,
                                                 new EntityState(States.RUN
                                                     , new PlayAnimation(Names.STRANGER, true){ resource = Level38Bundle.mcMonstrycGoToPocket, onCompleteState = States.DISABLED } )
                                                 ,
                                                 new EntityState(States.DISABLED,
                                                     new ChangeRenderer(Names.STRANGER, Level38Bundle.mcMonstricWithClubs){ placeName = Names.NEAR_HOLE })
                                                 {
                                                     // Tapping the stranger once it waits near the hole
                                                     // raises the alarm, which also resets the level
                                                     // through the boy's HIDE state.
                                                     clickAction = new SetState(Names.STRANGER, States.WARNING_2)
                                                 },
                                                 new EntityState(States.WARNING_2)
                                                 {
                                                     actions = new ActionBase[]
                                                               {
                                                                   new PlaySound( AppSounds.soundSmallMonsterCries )
                                                                   , 
                                                                   new ChangeRenderer(Names.STRANGER, Level38Bundle.mcMonstricAlarmClubs, true){placeName = Names.ALARM_PLACE}
                                                                   ,
                                                                   new SetState(Names.BOY, States.HIDE)
                                                               }
                                                 }
                                             }
                                };

        /// <summary>
        /// A tap on the ball decides whether the boy walks, in the JUMP state below. The jump's
        /// onCompleteState returns the ball to INIT, so it can be tapped again, and each tap runs
        /// the decision again against the current board and stranger states. HIDE, set by the boy's
        /// TAKE_BALL, only sets alpha to 0 and has no clickAction.
        /// </summary>
        public readonly GameObject ball = new GameObject(Names.BALL)
                                     {
                                         states = new[]
                                                  {
                                                      new EntityState(States.INIT)
                                                      {
                                                          // INIT uses the single action form. The jump's
                                                          // completion comes back here and re-applies this
                                                          // renderer.
                                                          clickAction = new SetState(Names.BALL, States.JUMP),
                                                          action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBeachBallJump2)
                                                      }
                                                      ,
                                                      new EntityState(States.JUMP)
                                                      {
                                                          actions = new ActionBase[]
                                                                    {
                                                                        new CheckObjectState(Names.BOARD, States.RIGHT_DIRECTION)
                                                                        {
                                                                            // The board is checked first: in RIGHT_DIRECTION it
                                                                            // gives PATH_DISABLED, whatever the stranger is
                                                                            // doing. Otherwise the stranger decides: RUN or
                                                                            // DISABLED gives TAKE_BALL, and any other stranger
                                                                            // state, such as INIT, WARNING or WARNING_2, gives
                                                                            // PATH_DISABLED. RIGHT_DIRECTION_LOCKED and
                                                                            // WRONG_DIRECTION_LOCKED are not RIGHT_DIRECTION, so
                                                                            // they also fall through to the stranger checks.
                                                                            // Worked case: the stranger waits near the hole in
                                                                            // DISABLED, the board is tapped over to
                                                                            // WRONG_DIRECTION, and a tap on the ball then leads
                                                                            // to TAKE_BALL.
                                                                            falseAction = new CheckObjectState(Names.STRANGER, States.RUN)
                                                                            {
                                                                                trueAction = new SetState(Names.BOY, States.TAKE_BALL)
                                                                                ,
                                                                                falseAction = new CheckObjectState(Names.STRANGER, States.DISABLED)
                                                                                              {
                                                                                                  trueAction = new SetState(Names.BOY, States.TAKE_BALL)
                                                                                                  ,
                                                                                                  falseAction = new SetState(Names.BOY, States.PATH_DISABLED)
                                                                                              }
                                                                            },
                                                                            trueAction = new SetState(Names.BOY, States.PATH_DISABLED)
                                                                        }
                                                                        ,                            
                                                                        new PlayAnimation(Names.BALL, true){onCompleteState = States.INIT}
                                                                    }
                                                      }
                                                      ,
                                                      new EntityState(States.HIDE, new ChangeRenderAlpha(Names.BALL, 0, 0))
                                                  }
                                     };

        /// <summary>
        /// The fish is separate from the puzzle, and nothing else in the level reads or sets its
        /// state. PLAY passes its click animation as a resource, and INIT applies mcFishStaticSwim
        /// again when the fish returns. The return to INIT runs only if the fish is still in PLAY
        /// when CheckObjectState runs, so a state set on the fish in the meantime is not
        /// overwritten.
        /// </summary>
        public GameObject fish = new GameObject(Names.FISH)
        {
            states = new[]
                    {
                        new EntityState(States.INIT, new ChangeRenderer(Names.FISH, Pack2Bundle.mcFishStaticSwim, true) )
                        {
                            // Tapping the fish is decorative. It plays a one-off animation and
                            // returns to INIT.
                            clickAction = new SetState(Names.FISH, States.PLAY)
                        }
                        ,
                        new EntityState(States.PLAY)
                        {
                            actions = new ActionBase[]
                                      {
                                          new PlayAnimation(Names.FISH, true){ resource = Level38Bundle.mcFishInOceanClick38 }
                                          ,
                                          new CheckObjectState(Names.FISH, States.PLAY) { trueAction = new SetState(Names.FISH, States.INIT) }
                                      }
                        }
                    }
        };
    }
}

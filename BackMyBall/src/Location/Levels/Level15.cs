/*
 * Builds one puzzle scene from named game objects, each a state machine whose states hold entry
 * actions and an optional click action. Objects drive each other only by SetState and
 * CheckObjectState calls keyed by Names constants. The wardrobe's INIT opens the scene by bringing
 * the alien to SHOW and enabling stage clicks. Clicking the ball while the cat is DISABLED wins,
 * and the cat only gets there by running, after the train has left, to a plate that is full or
 * being filled. The train leaves only once the road piece has moved and the main carriage is
 * clicked. Waking the cat, or letting it reach an empty plate, ends in ResetLevel.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Each public field below is one scene object, built entirely in its field initializer: a
    /// GameObject named by a Names constant, with a states array of EntityState entries. An entry's
    /// actions are either a single action passed to the EntityState constructor or an actions
    /// array, and a clickable state also has a clickAction. Objects hold no references to each
    /// other. Every interaction goes through the Names constant handed to SetState,
    /// CheckObjectState or a renderer action, so that constant is what ties, for example, the
    /// ball's JUMP branch to the cat object.
    /// </summary>
    class Level15 : LevelBase
    {
        /// <summary>
        /// The wardrobe's INIT state is the scene's opening sequence. It plays the wardrobe
        /// resource animation, calls FadeMusicVolume with 4000, moves itself to DISABLED, sends the
        /// alien to SHOW and, last of all, turns stage clicks on. DISABLED only assigns that same
        /// wardrobe resource as a renderer and has no other actions and no click action. The
        /// wardrobe therefore stays in view in DISABLED, but nothing in this class sends it back to
        /// INIT, so the opening sequence is not repeated.
        /// </summary>
        public GameObject wardrobe = new GameObject(Names.WARDROBE)
                                         {
                                             states =
                                                 new[]
                                                 {
                                                     new EntityState(States.INIT)
                                                         {
                                                             // The order of these actions matters.
                                                             // ChangeStageClickable(true) comes after the alien
                                                             // has been sent to SHOW, and it is the only place in
                                                             // this class that turns stage clicks on. The cat's
                                                             // WARNING and WARNING_2 and the alien's HIDE and
                                                             // TAKE_BALL all switch clicks off, and none of them
                                                             // turns them back on. If the SetState to DISABLED
                                                             // were dropped, the wardrobe would stay in INIT.
                                                             actions =
                                                                 new ActionBase[]
                                                                     {
                                                                         new PlayAnimation(Names.WARDROBE, true) { resource = CommonItemsBundle.mcAlienWardrobe },
                                                                         new FadeMusicVolume(4000),
                                                                         new SetState(Names.WARDROBE, States.DISABLED),
                                                                         new SetState(Names.ALIEN, States.SHOW),
                                                                         new ChangeStageClickable(true)
                                                                     }
                                                         },
                                                     new EntityState(States.DISABLED,
                                                                     new ChangeRenderer(
                                                                         Names.WARDROBE, CommonItemsBundle.mcAlienWardrobe))
                                                 }
                                         };

        /// <summary>
        /// The plate begins as the empty-plate renderer and is where the cat runs to. The milk's
        /// PLAY state first sends the plate to DISABLED, which sets its alpha to 0 with a duration
        /// of 0. After the pouring animation, PLAY sends the plate to FULL, which raises the alpha
        /// back to 1 and swaps in the plate-with-milk resource. FULL also starts the cat's RUN, but
        /// only when the train is already DISABLED and the cat is still in INIT. The cat's RUN
        /// branch reads FULL as the condition for drinking rather than raising WARNING_2.
        /// </summary>
        public readonly GameObject plate = new GameObject(Names.PLATE)
                                               {
                                                   states =
                                                       new[]
                                                       {
                                                           new EntityState(States.INIT,
                                                                           new ChangeRenderer(
                                                                               Names.PLATE,
                                                                               Level19Bundle.mcEmptyPlate)
                                                                               {
                                                                                   locState = true
                                                                               }),
                                                           new EntityState(States.FULL)
                                                               {
                                                                   actions = new ActionBase[]
                                                                                 {
                                                                                     new ChangeRenderAlpha(Names.PLATE, 1, 0),
                                                                                     new ChangeRenderer(Names.PLATE, Level19Bundle.mcPlateWithMilk) { locState = true },
                                                                                     new CheckObjectState(Names.TRAIN,
                                                                                                          States.DISABLED) {trueAction = new CheckObjectState(Names.CAT, States.INIT) {trueAction = new SetState(Names.CAT, States.RUN)}}
                                                                                 }
                                                               },
                                                           new EntityState(States.DISABLED, new ChangeRenderAlpha(Names.PLATE, 0, 0))
                                                       }
                                               };

        /// <summary>
        /// The milk can be poured once. Clicking it in INIT moves it to PLAY. PLAY hides the plate,
        /// assigns the fill-plate resource and plays it, then parks the milk in DISABLED with the
        /// click-animation resource, and finally marks the plate FULL. The milk reads as PLAY until
        /// its own SetState to DISABLED. The cat's RUN branch treats that state like a full plate,
        /// so a cat that arrives mid-pour still ends up drinking.
        /// </summary>
        public readonly GameObject milk = new GameObject(Names.MILK)
                                              {
                                                  states =
                                                      new[]
                                                      {
                                                          new EntityState(States.INIT,
                                                                          new ChangeRenderer(Names.MILK,
                                                                                             Level19Bundle.mcMilkClickAnimation))
                                                              {
                                                                  // The click only switches state; all of the pouring
                                                                  // work lives in PLAY. The cat's RUN state moves milk
                                                                  // that is still untouched in INIT to DISABLED.
                                                                  // DISABLED declares no click action, so once the cat
                                                                  // has run past untouched milk, the milk can no
                                                                  // longer be poured. The cat's branch then finds
                                                                  // neither a full plate nor pouring milk.
                                                                  clickAction = new SetState(Names.MILK, States.PLAY)
                                                              },
                                                          new EntityState(States.PLAY)
                                                              {
                                                                  actions = new ActionBase[]
                                                                                {
                                                                                    new SetState(Names.PLATE, States.DISABLED),
                                                                                    new ChangeRenderer(
                                                                                        Names.MILK,
                                                                                        Level19Bundle.mcMilkFillPlate),
                                                                                    new PlayAnimation(Names.MILK, true),
                                                                                    new SetState(Names.MILK,
                                                                                                 States.DISABLED),
                                                                                    new SetState(Names.PLATE,
                                                                                                 States.FULL)
                                                                                }
                                                              },
                                                          new EntityState(States.DISABLED,
                                                                          new ChangeRenderer(Names.MILK,
                                                                                             Level19Bundle.mcMilkClickAnimation)
                                                                              {locState = true})
                                                      }
                                              };

        /// <summary>
        /// The road piece is the switch the train depends on. Clicking it in INIT moves it to
        /// DISABLED, whose only action plays the piece's animation, using the track-piece resource
        /// that INIT assigned. The main carriage's RUN state checks for this DISABLED state after
        /// its own animation. DISABLED releases the train; any other state sends the carriage back
        /// to INIT.
        /// </summary>
        public GameObject roadPiece = new GameObject(Names.ROAD_PIECE)
                                          {
                                              states =
                                                  new[]
                                                  {
                                                      new EntityState(States.INIT,
                                                                      new ChangeRenderer(Names.ROAD_PIECE,
                                                                                         Level19Bundle.mcPieceOfTrackMoveDown))
                                                          {
                                                              // One click is enough, and nothing in this class
                                                              // sets the road piece back to INIT. Its DISABLED
                                                              // state declares no click action, so further clicks
                                                              // have no effect here. If the main carriage is
                                                              // clicked before the piece has moved, the carriage
                                                              // simply returns to INIT and can be clicked again
                                                              // afterwards. Worked trace: carriage click → RUN →
                                                              // road piece in INIT → carriage INIT; then road
                                                              // piece click → DISABLED; then carriage click → RUN
                                                              // → carriage DISABLED → train RUN.
                                                              clickAction = new SetState(Names.ROAD_PIECE, States.DISABLED)
                                                          },
                                                      new EntityState(States.DISABLED,
                                                                      new PlayAnimation(Names.ROAD_PIECE, true))
                                                  }
                                          };

        /// <summary>
        /// Static scenery. The track has a single INIT state that assigns its renderer, with no
        /// further actions and no click action. No other object in this class refers to Names.ROAD.
        /// </summary>
        public GameObject road = new GameObject(Names.ROAD)
                                     {
                                         states =
                                             new[]
                                             {
                                                 new EntityState(States.INIT,
                                                                 new ChangeRenderer(Names.ROAD,
                                                                                    Level19Bundle.mcTrack))
                                             }
                                     };

        /// <summary>
        /// The train starts invisible: INIT assigns its renderer and sets its alpha to 0 with a
        /// duration of 0. Only the main carriage's DISABLED state sets RUN. RUN brings the alpha
        /// back to 1, adds the ride sound, plays the animation, removes the sound and marks the
        /// train DISABLED. After that, RUN moves the cat to RUN if the cat is still asleep in INIT.
        /// The final DISABLED state has no actions and is where the train rests afterwards.
        /// </summary>
        public GameObject train = new GameObject(Names.TRAIN)
                                      {
                                          states =
                                              new[]
                                              {
                                                  new EntityState(States.INIT)
                                                      {
                                                          // The train has to reach DISABLED before any route
                                                          // can start the cat. The plate's FULL state checks
                                                          // for train DISABLED, and RUN sets it just before
                                                          // its own cat check. Worked trace for a win: road
                                                          // piece DISABLED; milk poured, so the plate is FULL
                                                          // while the train is still in INIT and the cat is
                                                          // left asleep; main carriage → train RUN → train
                                                          // DISABLED → cat INIT → cat RUN → plate FULL → cat
                                                          // DISABLED.
                                                          actions = new ActionBase[]
                                                                        {
                                                                            new ChangeRenderer(Names.TRAIN, Level19Bundle.mcTrain), new ChangeRenderAlpha(Names.TRAIN, 0, 0)
                                                                        }
                                                      },
                                                  new EntityState(States.RUN)
                                                      {
                                                          actions = new ActionBase[]
                                                                        {
                                                                            new ChangeRenderAlpha(Names.TRAIN, 1, 0),
                                                                            new AddLocSoundEffect(Names.TRAIN, AppSounds.soundTrainRides, 1),
                                                                            new PlayAnimation(Names.TRAIN, true),
                                                                            new RemoveLocSoundEffect(Names.TRAIN),
                                                                            new SetState(Names.TRAIN, States.DISABLED),
                                                                            new CheckObjectState(Names.CAT, States.INIT)
                                                                                {
                                                                                    trueAction = new SetState(
                                                                                                     Names.CAT,
                                                                                                     States.RUN)
                                                                                }
                                                                        }
                                                      },
                                                  new EntityState(States.DISABLED)
                                              }
                                      };

        /// <summary>
        /// The main carriage triggers the train. Clicking it in INIT sends it to RUN, which does
        /// several things in turn: writes to a memory slot, may release the star, sets the steam to
        /// WARNING, and plays the steam and carriage animations. Finally it branches on the road
        /// piece: DISABLED moves the carriage to DISABLED, and any other state returns it to INIT.
        /// The carriage's DISABLED state starts the train, then removes the five other carriages
        /// and finally the main carriage itself, so none of them can be clicked after the train
        /// leaves.
        /// </summary>
        public GameObject mainCarrige = new GameObject(Names.MAIN_TRUCK)
                                            {
                                                states =
                                                    new[]
                                                    {
                                                        new EntityState(States.INIT,
                                                                        new ChangeRenderer(
                                                                            Names.MAIN_TRUCK, Level19Bundle.mcMainCarrige))
                                                            {
                                                                // A click only enters RUN. Each RUN pass first
                                                                // issues WriteToMemorySlot("1", false), just as
                                                                // every click on the other carriages issues a write
                                                                // of its own digit. It then runs CheckMemorySlot
                                                                // against the fixed string "564231". The star moves
                                                                // to PLAY only if that check passes, the star is
                                                                // still in INIT, and IsStarAvailable also passes. A
                                                                // star that has already been shown or taken is
                                                                // therefore not restarted by later runs. A failed
                                                                // road check returns the carriage to INIT, so it can
                                                                // run, and write, any number of times.
                                                                clickAction = new SetState(Names.MAIN_TRUCK, States.RUN)
                                                            },
                                                        new EntityState(States.RUN)
                                                            {
                                                                actions = new ActionBase[]
                                                                              {
                                                                                  new WriteToMemorySlot("1", false),
                                                                                  new CheckMemorySlot("564231")
                                                                                      {
                                                                                          trueAction =
                                                                                              new CheckObjectState(
                                                                                              Names.STAR, States.INIT)
                                                                                                  {
                                                                                                      trueAction =
                                                                                                          new IsStarAvailable
                                                                                                          {
                                                                                                              trueAction
                                                                                                                  =
                                                                                                                  new SetState
                                                                                                                  (
                                                                                                                  Names
                                                                                                                      .STAR,
                                                                                                                  States
                                                                                                                      .PLAY)
                                                                                                          }
                                                                                                  }
                                                                                      },
                                                                                  new SetState(
                                                                                      Names.STEAM,
                                                                                      States.WARNING),
                                                                                  new PlayAnimation(
                                                                                      Names.STEAM, true),
                                                                                  new PlayAnimation(
                                                                                      Names.MAIN_TRUCK,
                                                                                      true),
                                                                                  new CheckObjectState(
                                                                                      Names.ROAD_PIECE,
                                                                                      States
                                                                                          .DISABLED)
                                                                                      {
                                                                                          trueAction =
                                                                                              new SetState(
                                                                                              Names.MAIN_TRUCK,
                                                                                              States.DISABLED),
                                                                                          falseAction = new SetState(Names.MAIN_TRUCK, States.INIT)
                                                                                      }
                                                                              }
                                                            },
                                                        new EntityState(States.DISABLED)
                                                            {
                                                                actions = new ActionBase[]
                                                                              {
                                                                                  new SetState(Names.TRAIN, States.RUN),
                                                                                  new RemoveGameObject(Names.FIRST_TRUCK),
                                                                                  new RemoveGameObject(Names.SECOND_TRUCK),
                                                                                  new RemoveGameObject(Names.THIRD_TRUCK),
                                                                                  new RemoveGameObject(Names.FOURTH_TRUCK),
                                                                                  new RemoveGameObject(Names.FIFTH_TRUCK),
                                                                                  new RemoveGameObject(
                                                                                      Names.MAIN_TRUCK)
                                                                              }
                                                            }
                                                    }
                                            };

        /// <summary>
        /// The star has no visible form until the main carriage's RUN releases it. INIT has no
        /// actions. PLAY assigns the fly-from-train resource, plays it and moves on to SHOW. The
        /// star is the only object in this class with alwaysReactOnTouch set. In SHOW, a click
        /// moves it to FLY, which runs CommitStar before the click animation, then reassigns the
        /// static resource and calls MoveStarToPoint. SHOW's own actions end with
        /// RemoveByTimePast(2000).
        /// </summary>
        public GameObject star = new GameObject(Names.STAR)
                                     {
                                         alwaysReactOnTouch = true,
                                         states =
                                             new[]
                                             {
                                                 new EntityState(States.INIT),
                                                 new EntityState(States.PLAY)
                                                     {
                                                         actions = new ActionBase[]
                                                                       {
                                                                           new ChangeRenderer(Names.STAR,
                                                                                              Level19Bundle.
                                                                                                  mcStarFlyFromTrain),
                                                                           new PlayAnimation(Names.STAR, true),
                                                                           new SetState(Names.STAR, States.SHOW)
                                                                       }
                                                     },
                                                 new EntityState(States.SHOW)
                                                     {
                                                         clickAction = new SetState(Names.STAR, States.FLY),
                                                         actions = new ActionBase[]
                                                                       {
                                                                           new ChangeRenderer(Names.STAR,
                                                                                              InterfaceBundle.mcCandyStarStatic)
                                                                               {
                                                                                   // SHOW sets the static candy-star resource with
                                                                                   // alwaysStatic. FLY assigns the same resource again
                                                                                   // after the click animation has played, so the star
                                                                                   // ends its flight looking as it did while it waited.
                                                                                   // CommitStar comes first in FLY, ahead of every
                                                                                   // animation, and nothing in this class sends the
                                                                                   // star back to SHOW or INIT, so one click commits
                                                                                   // the star once.
                                                                                   alwaysStatic = true
                                                                               },
                                                                           new RemoveByTimePast(2000)
                                                                       }
                                                     },
                                                 new EntityState(States.FLY)
                                                     {
                                                         actions = new ActionBase[]
                                                                       {
                                                                           new CommitStar(),
                                                                           new ChangeRenderer(Names.STAR,
                                                                                              InterfaceBundle.
                                                                                                  mcCandyStarClick),
                                                                           new PlayAnimation(Names.STAR, true),
                                                                           new ChangeRenderer(Names.STAR,
                                                                                              InterfaceBundle.
                                                                                                  mcCandyStarStatic),
                                                                           new MoveStarToPoint(
                                                                               Names.STAR)
                                                                       }
                                                     }
                                             }
                                     };

        /// <summary>
        /// The music box is a repeatable side interaction. A click in INIT moves it to PLAY, which
        /// plays the arm animation and returns to INIT, so it can be clicked again. No
        /// CheckObjectState in this class reads its state, so it has no bearing on winning or
        /// resetting the level.
        /// </summary>
        public GameObject musicBox = new GameObject(Names.MUSIC_BOX)
                                         {
                                             states =
                                                 new[]
                                                 {
                                                     new EntityState(States.INIT,
                                                                     new ChangeRenderer(Names.MUSIC_BOX,
                                                                                        Level19Bundle.mcMusicBoxArm))
                                                         {
                                                             // The SetState back to INIT at the end of PLAY
                                                             // re-arms this click. Without it the box would stay
                                                             // in PLAY, which declares no click action, and would
                                                             // stop responding.
                                                             clickAction = new SetState(Names.MUSIC_BOX, States.PLAY)
                                                         },
                                                     new EntityState(States.PLAY)
                                                         {
                                                             actions = new ActionBase[]
                                                                           {
                                                                               new PlayAnimation(Names.MUSIC_BOX,
                                                                                                 true),
                                                                               new SetState(Names.MUSIC_BOX,
                                                                                            States.INIT)
                                                                           }
                                                         },
                                                     new EntityState(States.DISABLED)
                                                 }
                                         };

        /// <summary>
        /// This is the first of five extra carriages, all built to one pattern. Clicking INIT moves
        /// to RUN, which writes the carriage's digit to the memory slot, plays its animation and
        /// returns to INIT. This carriage writes "2". All five are removed by RemoveGameObject when
        /// the main carriage reaches DISABLED, so their writes can only come from clicks made
        /// before the train departs.
        /// </summary>
        public GameObject firstCarrige = new GameObject(Names.FIRST_TRUCK)
                                             {
                                                 states =
                                                     new[]
                                                     {
                                                         new EntityState(States.INIT,
                                                                         new ChangeRenderer(
                                                                             Names.FIRST_TRUCK, Level19Bundle.mcFirstCarrige))
                                                             {
                                                                 // As with the main carriage, the click only enters
                                                                 // RUN. The return to INIT at the end of RUN is what
                                                                 // allows repeated clicks, and each repeat issues
                                                                 // another write of "2".
                                                                 clickAction =
                                                                     new SetState(Names.FIRST_TRUCK,
                                                                                  States.RUN)
                                                             },
                                                         new EntityState(States.RUN)
                                                             {
                                                                 actions =
                                                                     new ActionBase[]
                                                                         {
                                                                             new WriteToMemorySlot("2", false),
                                                                             new PlayAnimation(Names.FIRST_TRUCK,
                                                                                               true),
                                                                             new SetState(Names.FIRST_TRUCK,
                                                                                          States.INIT)
                                                                         }
                                                             }
                                                     }
                                             };

        /// <summary>
        /// Same pattern as the first carriage, with its own resource and the digit "3". The digit
        /// and the resource are the only differences between these five objects. Each click on any
        /// of them therefore issues one write, in the order the player clicks them.
        /// </summary>
        public GameObject secondCarrige = new GameObject(Names.SECOND_TRUCK)
                                              {
                                                  states =
                                                      new[]
                                                      {
                                                          new EntityState(States.INIT,
                                                                          new ChangeRenderer(
                                                                              Names.SECOND_TRUCK, Level19Bundle.mcSecondCarrige))
                                                              {
                                                                  // The click enters RUN. The write comes ahead of the
                                                                  // animation in the action list, and the return to
                                                                  // INIT comes after it, re-arming this click.
                                                                  clickAction =
                                                                      new SetState(Names.SECOND_TRUCK,
                                                                                   States.RUN)
                                                              },
                                                          new EntityState(States.RUN)
                                                              {
                                                                  actions =
                                                                      new ActionBase[]
                                                                          {
                                                                              new WriteToMemorySlot("3", false),
                                                                              new PlayAnimation(Names.SECOND_TRUCK,
                                                                                                true),
                                                                              new SetState(Names.SECOND_TRUCK,
                                                                                           States.INIT)
                                                                          }
                                                              }
                                                      }
                                              };

        /// <summary>
        /// Same pattern again with the digit "4". Each click on this carriage issues one write of
        /// "4" and then animates it. The carriage stays clickable until the main carriage's
        /// DISABLED state removes it.
        /// </summary>
        public GameObject thirdCarrige = new GameObject(Names.THIRD_TRUCK)
                                             {
                                                 states =
                                                     new[]
                                                     {
                                                         new EntityState(States.INIT,
                                                                         new ChangeRenderer(
                                                                             Names.THIRD_TRUCK, Level19Bundle.mcThirdCarrige))
                                                             {
                                                                 // The click enters RUN; the final SetState back to
                                                                 // INIT in RUN keeps the carriage clickable for as
                                                                 // long as it exists.
                                                                 clickAction =
                                                                     new SetState(Names.THIRD_TRUCK,
                                                                                  States.RUN)
                                                             },
                                                         new EntityState(States.RUN)
                                                             {
                                                                 actions =
                                                                     new ActionBase[]
                                                                         {
                                                                             new WriteToMemorySlot("4", false),
                                                                             new PlayAnimation(Names.THIRD_TRUCK,
                                                                                               true),
                                                                             new SetState(Names.THIRD_TRUCK,
                                                                                          States.INIT)
                                                                         }
                                                             }
                                                     }
                                             };

        /// <summary>
        /// Same pattern, but this carriage is the only one whose RUN issues two writes per click,
        /// first "0" and then "5", before its animation. Each click therefore contributes two
        /// WriteToMemorySlot calls rather than one.
        /// </summary>
        public GameObject fourthCarrige = new GameObject(Names.FOURTH_TRUCK)
                                              {
                                                  states =
                                                      new[]
                                                      {
                                                          new EntityState(States.INIT,
                                                                          new ChangeRenderer(
                                                                              Names.FOURTH_TRUCK, Level19Bundle.mcFourthCarrige))
                                                              {
                                                                  // The click enters RUN; after both writes and the
                                                                  // animation, RUN returns the carriage to INIT so it
                                                                  // can be clicked again.
                                                                  clickAction =
                                                                      new SetState(Names.FOURTH_TRUCK,
                                                                                   States.RUN)
                                                              },
                                                          new EntityState(States.RUN)
                                                              {
                                                                  actions =
                                                                      new ActionBase[]
                                                                          {
                                                                              new WriteToMemorySlot("0", false),
                                                                              new WriteToMemorySlot("5", false),
                                                                              new PlayAnimation(Names.FOURTH_TRUCK,
                                                                                                true),
                                                                              new SetState(Names.FOURTH_TRUCK,
                                                                                           States.INIT)
                                                                          }
                                                              }
                                                      }
                                              };

        /// <summary>
        /// The last extra carriage, writing "6". It is one of the five objects, besides the main
        /// carriage itself, removed when the main carriage reaches DISABLED.
        /// </summary>
        public GameObject fifthCarrige = new GameObject(Names.FIFTH_TRUCK)
                                             {
                                                 states =
                                                     new[]
                                                     {
                                                         new EntityState(States.INIT,
                                                                         new ChangeRenderer(
                                                                             Names.FIFTH_TRUCK, Level19Bundle.mcFifthCarrige))
                                                             {
                                                                 // The click enters RUN, which writes "6", plays the
                                                                 // animation and comes back to INIT, so repeated
                                                                 // clicks each write "6" once more.
                                                                 clickAction =
                                                                     new SetState(Names.FIFTH_TRUCK,
                                                                                  States.RUN)
                                                             },
                                                         new EntityState(States.RUN)
                                                             {
                                                                 actions =
                                                                     new ActionBase[]
                                                                         {
                                                                             new WriteToMemorySlot("6", false),
                                                                             new PlayAnimation(Names.FIFTH_TRUCK,
                                                                                               true),
                                                                             new SetState(Names.FIFTH_TRUCK,
                                                                                          States.INIT)
                                                                         }
                                                             }
                                                     }
                                             };

        /// <summary>
        /// Static scenery. The shelf, named DOUBLE_SHELF, has a single INIT state that assigns the
        /// simple-shelf resource, with no actions and no click action. Nothing else in this class
        /// refers to it.
        /// </summary>
        public GameObject shelf = new GameObject(Names.DOUBLE_SHELF)
                                      {
                                          states =
                                              new[]
                                              {
                                                  new EntityState(States.INIT,
                                                                  new ChangeRenderer(
                                                                      Names.DOUBLE_SHELF, Level19Bundle.mcSimpleShelf))
                                              }
                                      };

        /// <summary>
        /// The cat is the hazard and the key to winning. INIT shows it sleeping. WARNING and
        /// WARNING_2 both switch stage clicks off, play an alarm animation and send the alien to
        /// HIDE, and from there the boy goes to WARNING and ResetLevel because the ball is not
        /// hidden. RUN is reached only through the train or the full plate, once the train is
        /// DISABLED. DISABLED shows the cat drinking, and it is the only cat state in which a ball
        /// click leads to the alien's TAKE_BALL.
        /// </summary>
        public GameObject cat = new GameObject(Names.CAT)
                                    {
                                        states =
                                            new[]
                                            {
                                                new EntityState(States.INIT,
                                                                new ChangeRenderer(Names.CAT,
                                                                                   Pack1Bundle.mcCatSleeping)
                                                                    {
                                                                        alwaysStatic = true
                                                                    })
                                                    {
                                                        // Both clicking the sleeping cat and clicking the
                                                        // ball while the cat is in INIT lead here. Trace:
                                                        // cat WARNING → alien HIDE → ball still not HIDE →
                                                        // boy WARNING → ResetLevel.
                                                        // GameLocation.catsWarningEvent is dispatched as the
                                                        // first action, before clicks are switched off. It
                                                        // is dispatched only from this state, not from
                                                        // WARNING_2.
                                                        clickAction = new SetState(Names.CAT, States.WARNING)
                                                    },
                                                new EntityState(States.WARNING)
                                                    {
                                                        actions = new ActionBase[]
                                                                      {
                                                                          new CustomAction(
                                                                          GameLocation.catsWarningEvent.dispatch),
                                                                          new ChangeStageClickable(false),
                                                                          new ChangeRenderer(
                                                                              Names.CAT,
                                                                              Pack1Bundle.mcCatShowVoice),
                                                                          new PlayAnimation(
                                                                              Names.CAT, true),
                                                                          new SetState(
                                                                              Names.ALIEN,
                                                                              States.HIDE)
                                                                      }
                                                    },
                                                new EntityState(States.RUN)
                                                    {
                                                        actions = new ActionBase[]
                                                                      {
                                                                          new CheckObjectState(Names.MILK, States.INIT)
                                                                              {
                                                                                  // Untouched milk is moved to DISABLED at the start
                                                                                  // of the run, so the milk can no longer be clicked
                                                                                  // and the later branch reads it as neither PLAY nor
                                                                                  // a full plate. Traces after the running animation:
                                                                                  // plate FULL → cat DISABLED; milk mid-pour in PLAY →
                                                                                  // cat DISABLED as well; milk never clicked → plate
                                                                                  // empty and milk DISABLED → WARNING_2. WARNING_2
                                                                                  // hides the alien, and since the ball is not hidden,
                                                                                  // the boy goes to WARNING and ResetLevel.
                                                                                  trueAction =
                                                                                      new SetState(
                                                                                          Names.MILK,
                                                                                          States.DISABLED)
                                                                              },
                                                                          new ChangeRenderer(Names.CAT,
                                                                                             Level19Bundle.
                                                                                                 mcCatRunningToMilkPlate),
                                                                          new PlayAnimation(Names.CAT,
                                                                                            true),
                                                                          new CheckObjectState(Names.PLATE,
                                                                                               States.FULL)
                                                                              {
                                                                                  trueAction =
                                                                                      new SetState(Names.CAT,
                                                                                                   States.
                                                                                                       DISABLED),
                                                                                  falseAction
                                                                                      = new CheckObjectState(Names.MILK, States.PLAY)
                                                                                          {
                                                                                              trueAction =
                                                                                                  new SetState(Names.CAT, States.DISABLED),
                                                                                              falseAction =
                                                                                                  new SetState(Names.
                                                                                                                   CAT,
                                                                                                               States.
                                                                                                                   WARNING_2)
                                                                                          }
                                                                              }
                                                                      }
                                                    },
                                                new EntityState(States.WARNING_2)
                                                    {
                                                        actions = new ActionBase[]
                                                                      {
                                                                          new ChangeStageClickable(false),
                                                                          new ChangeRenderer(Names.CAT,
                                                                                             Level19Bundle.
                                                                                                 mcCatAlarm2),
                                                                          new PlayAnimation(Names.CAT, true),
                                                                          new SetState(Names.ALIEN, States.HIDE)
                                                                      }
                                                    },
                                                new EntityState(States.DISABLED,
                                                                new ChangeRenderer(Names.CAT,
                                                                                   Level19Bundle.mcCatMilkDrinking)
                                                                    {alwaysStatic = true})
                                            }
                                    };

        /// <summary>
        /// Static scenery. The bed has a single INIT state that assigns the boy's bed resource,
        /// with no actions and no click action, and nothing else in this class refers to it.
        /// </summary>
        public GameObject bed = new GameObject(Names.BED)
                                    {
                                        states =
                                            new[]
                                            {
                                                new EntityState(States.INIT,
                                                                new ChangeRenderer(Names.BED,
                                                                                   CommonItemsBundle.mcBoyBed))
                                            }
                                    };

        /// <summary>
        /// The steam has nothing to show in INIT. Its WARNING state assigns the train-steam
        /// resource and plays it. Each RUN pass of the main carriage sets WARNING and then calls
        /// PlayAnimation on the steam directly. The steam therefore animates on every carriage
        /// click, including the runs that end back in INIT because the road piece has not moved.
        /// </summary>
        public GameObject steam = new GameObject(Names.STEAM)
                                      {
                                          states =
                                              new[]
                                              {
                                                  new EntityState(States.INIT),
                                                  new EntityState(States.WARNING)
                                                      {
                                                          actions = new ActionBase[]
                                                                        {
                                                                            new ChangeRenderer(
                                                                                Names.STEAM, Level19Bundle.mcTrainSteam),
                                                                            new PlayAnimation(Names.STEAM, true)
                                                                        }
                                                      }
                                              }
                                      };

        /// <summary>
        /// The boy shows the outcome of the level. INIT adds the sleeping sound and a static
        /// sleeping renderer. WAKE_UP and WARNING share a prefix: ShowFinalMask, then
        /// RemoveLocSoundEffect for the sound INIT added. They then split: WAKE_UP plays the crying
        /// animation and ends in LevelWinCommand, while WARNING plays the warning animation and
        /// ends in ResetLevel. Only the alien's HIDE and TAKE_BALL states set these two states.
        /// </summary>
        public GameObject boy = new GameObject(Names.BOY)
                                    {
                                        states =
                                            new[]
                                            {
                                                new EntityState(States.INIT)
                                                    {
                                                        // Clicking the boy sends the alien to HIDE, and HIDE
                                                        // picks the ending by the ball's state. Before the
                                                        // alien has taken the ball, the ball is not HIDE, so
                                                        // the trace is alien HIDE → boy WARNING →
                                                        // ResetLevel. Only the alien's TAKE_BALL sets the
                                                        // ball to HIDE, and that state already ends by
                                                        // setting the boy to WAKE_UP.
                                                        clickAction = new SetState(Names.ALIEN, States.HIDE),
                                                        actions = new ActionBase[]
                                                                      {
                                                                          new AddLocSoundEffect(Names.BOY,
                                                                                                AppSounds.soundSleeping,
                                                                                                1),
                                                                          new ChangeRenderer(
                                                                              Names.BOY, CommonItemsBundle.mcBoySleep) {alwaysStatic = true}
                                                                      }
                                                    },
                                                new EntityState(States.WAKE_UP)
                                                    {
                                                        actions = new ActionBase[]
                                                                      {
                                                                          new ShowFinalMask(),
                                                                          new RemoveLocSoundEffect(Names.BOY),
                                                                          new ChangeRenderer(
                                                                              Names.BOY, CommonItemsBundle.mcBoyCry),
                                                                          new PlayAnimation(Names.BOY, true),
                                                                          new LevelWinCommand()
                                                                      }
                                                    },
                                                new EntityState(States.WARNING)
                                                    {
                                                        actions = new ActionBase[]
                                                                      {
                                                                          new ShowFinalMask(),
                                                                          new RemoveLocSoundEffect(Names.BOY),
                                                                          new ChangeRenderer(
                                                                              Names.BOY, CommonItemsBundle.mcBoyWarning),
                                                                          new PlayAnimation(Names.BOY, true),
                                                                          new ResetLevel()
                                                                      }
                                                    }
                                            }
                                    };

        /// <summary>
        /// The alien is the player's character. SHOW assigns a static standing renderer and moves
        /// straight on to SHOW_BUBBLE, which adds nothing but a click action. That click leads to
        /// SHAKE_HEADS, which plays the bubble animation and returns to SHOW, so the idle cycle
        /// repeats on each click. PATH_DISABLED, set when the ball is clicked while the cat is
        /// neither DISABLED nor INIT, plays the stop animation and also returns to SHOW. HIDE
        /// switches clicks off, plays the disappearing animation, and then picks the boy's WAKE_UP
        /// or WARNING by whether the ball is HIDE. TAKE_BALL walks to the ball, hides it, fades the
        /// alien out over 1000 and wakes the boy.
        /// </summary>
        public readonly GameObject alien = new GameObject(Names.ALIEN)
                                               {
                                                   states =
                                                       new[]
                                                       {
                                                           new EntityState(States.INIT),
                                                           new EntityState(States.PATH_DISABLED)
                                                               {
                                                                   actions = new ActionBase[]
                                                                                 {
                                                                                     new ChangeRenderer(
                                                                                         Names.ALIEN,
                                                                                         CommonItemsBundle.mcAlienMakesStop),
                                                                                     new PlayAnimation(
                                                                                         Names.ALIEN, true),
                                                                                     new SetState(
                                                                                         Names.ALIEN,
                                                                                         States.SHOW)
                                                                                 }
                                                               },
                                                           new EntityState(States.SHOW)
                                                               {
                                                                   actions = new ActionBase[]
                                                                                 {
                                                                                     new ChangeRenderer(
                                                                                         Names.ALIEN,
                                                                                         CommonItemsBundle.
                                                                                             mcAlienStandStill){alwaysStatic = true},
                                                                                     new SetState(
                                                                                         Names.ALIEN,
                                                                                         States.SHOW_BUBBLE)
                                                                                 }
                                                               },
                                                           new EntityState(States.SHOW_BUBBLE)
                                                               {
                                                                   clickAction = new SetState(
                                                                                     Names.ALIEN,
                                                                                     States.SHAKE_HEADS)
                                                               },
                                                           new EntityState(States.SHAKE_HEADS)
                                                               {
                                                                   actions = new ActionBase[]
                                                                                 {
                                                                                     new ChangeRenderer(
                                                                                         Names.ALIEN,
                                                                                         CommonItemsBundle.
                                                                                             mcAlienShowBubble),
                                                                                     new PlayAnimation(
                                                                                         Names.ALIEN, true),
                                                                                     new SetState(
                                                                                         Names.ALIEN,
                                                                                         States.SHOW)
                                                                                 }
                                                               },
                                                           new EntityState(States.HIDE)
                                                               {
                                                                   actions = new ActionBase[]
                                                                                 {
                                                                                     new ChangeStageClickable(false),
                                                                                     new ChangeRenderer(
                                                                                         Names.ALIEN,
                                                                                         CommonItemsBundle.
                                                                                             mcAlienDisappeared),
                                                                                     new PlayAnimation(
                                                                                         Names.ALIEN, true),
                                                                                     new CheckObjectState(
                                                                                         Names.BALL, States.HIDE)
                                                                                         {
                                                                                             trueAction
                                                                                                 =
                                                                                                 new SetState(
                                                                                                 Names.BOY,
                                                                                                 States.WAKE_UP),
                                                                                             falseAction
                                                                                                 =
                                                                                                 new SetState(
                                                                                                 Names.BOY,
                                                                                                 States.WARNING)
                                                                                         }
                                                                                 }
                                                               },
                                                           new EntityState(States.TAKE_BALL)
                                                               {
                                                                   actions = new ActionBase[]
                                                                                 {
                                                                                     new ChangeStageClickable(false),
                                                                                     new AddLocSoundEffect(Names.ALIEN,
                                                                                                           AppSounds.
                                                                                                               soundHeroGoes)
                                                                                     , new ChangeRenderer(
                                                                                         Names.ALIEN,
                                                                                         CommonItemsBundle.
                                                                                             mcAlienMakesSteps){alwaysStatic = true},
                                                                                     new CharGoToTheBall(
                                                                                         Names.ALIEN),
                                                                                     new RemoveLocSoundEffect(
                                                                                         Names.ALIEN),
                                                                                     new SetState(
                                                                                         Names.BALL, States.HIDE),
                                                                                     new ChangeRenderer(
                                                                                         Names.ALIEN,
                                                                                         CommonItemsBundle.
                                                                                             mcAlienTakeBall),
                                                                                     new PlayAnimation(
                                                                                         Names.ALIEN, true),
                                                                                     new ChangeRenderAlpha(
                                                                                         Names.ALIEN, 0, duration : 1000),
                                                                                     new SetState(Names.BOY,
                                                                                                  States.WAKE_UP)
                                                                                 }
                                                               }
                                                       }
                                               };

        /// <summary>
        /// The ball starts in INIT with the jump resource, and clicking it enters JUMP. HIDE only
        /// sets its alpha to 0 with a duration of 0, and the alien's TAKE_BALL is the only state
        /// that sets it. The alien's HIDE state tests for exactly this state to decide between
        /// winning and resetting.
        /// </summary>
        public readonly GameObject ball = new GameObject(Names.BALL)
                                              {
                                                  states =
                                                      new[]
                                                      {
                                                          new EntityState(States.INIT, new ChangeRenderer(
                                                              Names.BALL, CommonItemsBundle.mcBallJump))
                                                              {
                                                                  // Worked traces for a ball click. With the cat
                                                                  // DISABLED (drinking), the alien goes to TAKE_BALL,
                                                                  // which sets the ball to HIDE and the boy to
                                                                  // WAKE_UP, a win. With the cat still in INIT, the
                                                                  // cat goes to WARNING, then the alien to HIDE and
                                                                  // the boy to WARNING, which resets the level. In any
                                                                  // other cat state (RUN, WARNING or WARNING_2), the
                                                                  // alien goes to PATH_DISABLED and plays its stop
                                                                  // animation.
                                                                  clickAction = new SetState(Names.BALL, States.JUMP)
                                                              },
                                                          new EntityState(States.JUMP)
                                                              {
                                                                  actions = new ActionBase[]
                                                                                {
                                                                                    new CheckObjectState(
                                                                                        Names.CAT, States.DISABLED)
                                                                                        {
                                                                                            // The cat's state is read before the ball's own jump
                                                                                            // animation, which comes second in the action list.
                                                                                            // That animation carries onCompleteState INIT.
                                                                                            // Nothing else in this class sets the ball back to
                                                                                            // INIT, and INIT's click action is what starts JUMP,
                                                                                            // so this is what lets the ball be clicked again
                                                                                            // after a jump.
                                                                                            trueAction =
                                                                                                new SetState(
                                                                                                Names.ALIEN,
                                                                                                States.TAKE_BALL),
                                                                                            falseAction =
                                                                                                new CheckObjectState(
                                                                                                Names.CAT, States.INIT)
                                                                                                    {
                                                                                                        trueAction =
                                                                                                            new SetState(
                                                                                                            Names.CAT,
                                                                                                            States
                                                                                                                .WARNING
                                                                                                                ),
                                                                                                        falseAction =
                                                                                                            new SetState(
                                                                                                            Names.
                                                                                                                ALIEN,
                                                                                                            States.
                                                                                                                PATH_DISABLED)
                                                                                                    }
                                                                                        },
                                                                                    new PlayAnimation(Names.BALL,
                                                                                                      true) {onCompleteState = States.INIT}
                                                                                }
                                                              },
                                                          new EntityState(States.HIDE,
                                                                          new ChangeRenderAlpha(Names.BALL, 0, 0))
                                                      }
                                              };
    }
}

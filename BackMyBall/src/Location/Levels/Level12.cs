/*
 * Builds one puzzle level as data. The constructor creates a GameObject for each Names key and
 * gives it EntityState entries keyed by States constants. The action, actions and clickAction
 * fields of those entries hold Actions objects that swap renderers, play animations and sounds,
 * and move other objects between states. Objects are linked only by name: SetState pushes another
 * object into a state, and CheckObjectState branches on another object's current state. The
 * winning chain runs from the cubes through the wheels, garbage, bike, dog, oil, cap, door, bike
 * ride, shelf, ball and boy to alien WAKE_UP with LevelWinCommand. Any SetState of BOY to HIDE
 * leads, through the boy's HIDE entry, to alien WARNING and ResetLevel.
 */
using BackMyBall.Location.Abstracts;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Level12 adds only public GameObject fields and one constant to LevelBase, so all of its
    /// behaviour lives in the state tables built by the constructor.
    /// </summary>
    class Level12 : LevelBase
    {

        /// <summary>
        /// Calls the LevelBase constructor, then assigns every field declared below.
        /// Cross-references use Names keys, not these fields, so an object may name one that is
        /// built further down. For example, the wardrobe names BOY before boy is assigned.
        /// </summary>
        public Level12():base()
        {
            // The wardrobe opens the level. Its INIT entry sets BOY to SHOW and turns stage input
            // on, then parks the wardrobe in DISABLED, whose entry only reapplies the same
            // mcBoyWardrobe renderer.
            wardrobe = new GameObject(Names.WARDROBE)
            {
                states = new EntityState[]{
                    new EntityState(States.INIT, null)
                    {
                        // The wardrobe animation is listed before BOY SHOW and
                        // ChangeStageClickable(true), so the boy and stage input come after it in
                        // list order. The matching ChangeStageClickable(false) calls sit in boy
                        // HIDE, boy TAKE_BALL and picture FALL, the entries that lead toward a
                        // level end.
                        actions = new Actions.ActionBase[]{
                            new Actions.ChangeRenderer(Names.WARDROBE, BackMyBall.Bundles.CommonItemsBundle.mcBoyWardrobe, false),
                            new Actions.PlayAnimation(Names.WARDROBE, true),
                            new Actions.SetState(Names.WARDROBE, States.DISABLED),
                            new Actions.SetState(Names.BOY, States.SHOW),
                            new Actions.ChangeStageClickable(true)
                        }
                    },
                    new EntityState(States.DISABLED, new Actions.ChangeRenderer(Names.WARDROBE, BackMyBall.Bundles.CommonItemsBundle.mcBoyWardrobe, false))
                }
            };
            // The boy decides the outcome. HIDE turns stage input off, plays the vanishing
            // animation and sets ALIEN to WARNING, which ends in ResetLevel. TAKE_BALL brings the
            // boy, bike and wall on top, walks to the ball between adding and removing the step
            // sound, hides BALL, plays the take animation, drops the boy to alpha 0 and sets ALIEN
            // to WAKE_UP, which ends in LevelWinCommand.
            boy = new GameObject(Names.BOY)
            {
                states = new EntityState[]{
                    new EntityState(States.INIT, null)
                    {
                        // INIT leaves the boy at alpha 0. He becomes visible when the wardrobe
                        // sets SHOW, or through PATH_DISABLED or SHAKE_HEADS, each of which sets
                        // alpha 1.0 first. While idle he cycles: SHOW always forwards to
                        // SHOW_BUBBLE, which holds only a clickAction to SHAKE_HEADS, and
                        // SHAKE_HEADS returns to SHOW.
                        actions = new Actions.ActionBase[]{
                            new Actions.ChangeRenderer(Names.BOY, BackMyBall.Bundles.CommonItemsBundle.mcBoyStandStill, true),
                            new Actions.ChangeRenderAlpha(Names.BOY, 0.0f, 0)
                        }
                    },
                    new EntityState(States.PATH_DISABLED, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.ChangeRenderAlpha(Names.BOY, 1.0f, 0),
                            new Actions.ChangeRenderer(Names.BOY, BackMyBall.Bundles.CommonItemsBundle.mcBoyMakeStop, false),
                            new Actions.PlayAnimation(Names.BOY, true),
                            new Actions.SetState(Names.BOY, States.SHOW)
                        }
                    },
                    new EntityState(States.SHOW, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.ChangeRenderAlpha(Names.BOY, 1.0f, 0),
                            new Actions.ChangeRenderer(Names.BOY, BackMyBall.Bundles.CommonItemsBundle.mcBoyStandStill, true),
                            new Actions.SetState(Names.BOY, States.SHOW_BUBBLE)
                        }
                    },
                    new EntityState(States.SHOW_BUBBLE, null)
                    {
                        clickAction = new Actions.SetState(Names.BOY, States.SHAKE_HEADS)
                    },
                    new EntityState(States.SHAKE_HEADS, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.ChangeRenderAlpha(Names.BOY, 1.0f, 0),
                            new Actions.ChangeRenderer(Names.BOY, BackMyBall.Bundles.CommonItemsBundle.mcBoyShowBubble, false),
                            new Actions.PlayAnimation(Names.BOY, true),
                            new Actions.SetState(Names.BOY, States.SHOW)
                        }
                    },
                    new EntityState(States.HIDE, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.ChangeStageClickable(false),
                            new Actions.ChangeRenderer(Names.BOY, BackMyBall.Bundles.CommonItemsBundle.mcBoyDisappeared, false),
                            new Actions.PlayAnimation(Names.BOY, true),
                            new Actions.SetState(Names.ALIEN, States.WARNING)
                        }
                    },
                    new EntityState(States.TAKE_BALL, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.RendererBringOnTop(Names.BOY),
                            new Actions.RendererBringOnTop(Names.BIKE),
                            new Actions.RendererBringOnTop(Names.WALL),
                            new Actions.ChangeStageClickable(false),
                            new Actions.AddLocSoundEffect(Names.BOY, Bundles.AppSounds.soundHeroGoes, 1.0f),
                            new Actions.ChangeRenderer(Names.BOY, BackMyBall.Bundles.CommonItemsBundle.mcBoyMakeSteps, true),
                            new Actions.CharGoToTheBall(Names.BOY),
                            new Actions.RemoveLocSoundEffect(Names.BOY),
                            new Actions.ChangeRenderAlpha(Names.BOY, 1.0f, 200),
                            new Actions.SetState(Names.BALL, States.HIDE),
                            new Actions.ChangeRenderer(Names.BOY, BackMyBall.Bundles.CommonItemsBundle.mcBoyTakyBall, false),
                            new Actions.PlayAnimation(Names.BOY, true),
                            new Actions.ChangeRenderAlpha(Names.BOY, 0.0f, 0),
                            new Actions.SetState(Names.ALIEN, States.WAKE_UP)
                        }
                    }
                }
            };
            // The shelf is a gate rather than an item: it has no clickAction, and only bike
            // DISABLED, the ride through an open door, sets it to DISABLED. Ball JUMP needs
            // DOUBLE_SHELF DISABLED to pick boy TAKE_BALL, so the winning branch stays shut until
            // that ride has happened.
            shelf = new GameObject(Names.DOUBLE_SHELF)
            {
                states = new EntityState[]{
                    new EntityState(States.INIT,new Actions.ChangeRenderer(Names.DOUBLE_SHELF,Bundles.Pack1Bundle.mcDoubleShelf, false)),
                    new EntityState(States.DISABLED,null)
                }
            };
            // The cap (field hat, key CAP) has no renderer in INIT and first appears when garbage
            // PLAY or bike BIKE_HAS_WHEELS sets it to SHOW. Its clickAction branches on BIKE. With
            // the dog on the bike it goes to DISABLED. Otherwise PLAY_DEF_ANIMATION plays a
            // reaction sound and animation and returns to SHOW through onCompleteState. DISABLED
            // plays the vanishing animation, sets BIKE to READY and then removes the CAP object.
            hat = new GameObject(Names.CAP)
            {
                states = new EntityState[]{
                    new EntityState(States.INIT, null),
                    new EntityState(States.SHOW, new Actions.ChangeRenderer(Names.CAP, Bundles.Level8Bundle.mcCovpak, false))
                    {
                        clickAction = new Actions.CheckObjectState(Names.BIKE, States.DOG_ON_THE_BIKE) {
                            trueAction = new Actions.SetState(Names.CAP, States.DISABLED),
                            falseAction = new Actions.SetState(Names.CAP, States.PLAY_DEF_ANIMATION)
                        }
                    },
                    new EntityState(States.PLAY_DEF_ANIMATION, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.PlaySound(Bundles.AppSounds.soundItemReactionMove, 1.0f),
                            new Actions.PlayAnimation(Names.CAP, true){
                                onCompleteState=States.SHOW
                            }
                        }
                    },
                    new EntityState(States.DISABLED, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.CheckObjectState(Names.OIL, States.PLAY){
                                // Unless OIL is in PLAY at this moment, the oil is forced into
                                // DISABLED. From there it can only reach SHOW, and SHOW returns to
                                // DISABLED while SMALL_WHEEL is HIDE. That makes oil PLAY, the
                                // only setter of MARKER DISABLED, unreachable, so the oil must be
                                // used before the cap for bike READY to choose GO_AWAY.
                                falseAction=new Actions.SetState(Names.OIL, States.DISABLED)
                            },
                            new Actions.RendererBringOnTop(Names.CAP),
                            new Actions.RendererBringOnTop(Names.OIL),
                            new Actions.PlayAnimation(Names.CAP, true){
                                resource=Bundles.Level8Bundle.mcHatDissapierred
                            },
                            new Actions.SetState(Names.BIKE, States.READY),
                            new Actions.RemoveGameObject(Names.CAP)
                        }
                    }
                }
            };
            // The door toggles on each click between CLOSE and OPEN, both playing soundOpenDoor,
            // while INIT shows the closed renderer. Bike GO_AWAY and MAKE_NOISE read DOOR OPEN to
            // choose between riding through (bike DISABLED) and crashing (bike FALL). DISABLED has
            // no clickAction; bike FALL and bike DISABLED both set it. Bike DISABLED then moves
            // the door on to HAS_STAR or back to INIT, depending on IsStarAvailable.
            door = new GameObject(Names.DOOR)
            {
                states = new EntityState[]{
                    new EntityState(States.INIT, new Actions.ChangeRenderer(Names.DOOR, Bundles.Level8Bundle.mcDoorClose, false)) {
                        // INIT and CLOSE share the same clickAction, so the first click from INIT
                        // acts like a click from CLOSE, except that no sound or renderer change
                        // runs on entering INIT. In HAS_STAR a click goes to SHOW_STAR instead,
                        // which opens the door and sets BIKE to SHOW_STAR. That bike entry ends by
                        // setting DOOR back to INIT.
                        clickAction = new Actions.SetState(Names.DOOR, States.OPEN)
                    },
                    new EntityState(States.CLOSE, null)
                    {
                        clickAction = new Actions.SetState(Names.DOOR, States.OPEN),
                        actions = new Actions.ActionBase[]{
                            new Actions.ChangeRenderer(Names.DOOR, Bundles.Level8Bundle.mcDoorClose, false),
                            new Actions.PlaySound( Bundles.AppSounds.soundOpenDoor,1.0f)
                        }
                    },
                    new EntityState(States.OPEN, null)
                    {
                        clickAction = new Actions.SetState(Names.DOOR, States.CLOSE),
                        actions = new Actions.ActionBase[]{
                            new Actions.PlaySound( Bundles.AppSounds.soundOpenDoor,1.0f),
                            new Actions.ChangeRenderer(Names.DOOR, Bundles.Level8Bundle.mcDoorOpen, false)
                        }
                    },
                    new EntityState(States.DISABLED,null),
                    new EntityState(States.HAS_STAR, new Actions.ChangeRenderer(Names.DOOR, Bundles.Level8Bundle.mcDoorClose, false)) {
                        clickAction = new Actions.SetState(Names.DOOR, States.SHOW_STAR)
                    },
                    new EntityState(States.SHOW_STAR, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.ChangeRenderer(Names.DOOR, Bundles.Level8Bundle.mcDoorOpen, false),
                            new Actions.PlaySound( Bundles.AppSounds.soundOpenDoor,1.0f),
                            new Actions.SetState(Names.BIKE, States.SHOW_STAR)
                        }
                    }
                }
            };
            // The picture has a single transition. Its INIT clickAction goes to FALL, which turns
            // stage input off, plays the fall and sets BOY to HIDE, so any click on the picture
            // ends in alien WARNING and ResetLevel.
            picture = new GameObject(Names.PICTURE)
            {
                states = new EntityState[]{
                    new EntityState(States.INIT, null) {
                        clickAction = new Actions.SetState(Names.PICTURE, States.FALL),
                        action = new Actions.ChangeRenderer(Names.PICTURE, Bundles.Level8Bundle.mcPicture, false)
                    },
                    new EntityState(States.FALL, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.ChangeStageClickable(false),
                            new Actions.PlayAnimation(Names.PICTURE,true),
                            new Actions.SetState(Names.BOY,States.HIDE)
                        }
                    }

                }
            };
            // The big wheel ignores clicks until CUBES is DISABLED, which only cube PLAY sets, so
            // the cubes must be moved first. PLAY animates the wheel, marks it DISABLED and then
            // runs the shared completion check.
            bigWheel = new GameObject(Names.BIG_WHEEL)
            {
                states = new EntityState[]{
                    new EntityState(States.INIT, null) {
                        // A CheckObjectState with only a trueAction does nothing on false, so
                        // clicking the wheel before the cubes leaves it in INIT and can be
                        // repeated later.
                        clickAction = new Actions.CheckObjectState(Names.CUBES, States.DISABLED) {
                            trueAction = new Actions.SetState(Names.BIG_WHEEL, States.PLAY)
                        },
                        action = new Actions.ChangeRenderer(Names.BIG_WHEEL, Bundles.Level8Bundle.mcBigWheelMove, false)
                    },
                    new EntityState(States.PLAY, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.PlayAnimation(Names.BIG_WHEEL,true),
                            new Actions.SetState(Names.BIG_WHEEL,States.DISABLED),
                            new Actions.CheckObjectState(Names.SMALL_WHEEL,States.DISABLED){
                                trueAction=new Actions.CheckObjectState(Names.GARBAGE,States.HIDE){
                                    trueAction=new Actions.SetState(Names.BIKE,States.BIKE_HAS_WHEELS)
                                }
                            }
                        }
                    },
                    new EntityState(States.DISABLED, null),
                    new EntityState(States.HIDE, new Actions.ChangeRenderAlpha(Names.BIG_WHEEL, 0.0f, 0))
                }
            };
            // Garbage PLAY animates, makes the bike frame and the cap visible through BIKE SHOW
            // and CAP SHOW, sets itself HIDE and runs the same wheel check. BIKE SHOW only raises
            // alpha to 1.0, so the mcRama renderer applied in bike INIT is what appears here.
            garbage = new GameObject(Names.GARBAGE)
            {
                states = new EntityState[]{
                    new EntityState(States.INIT, null) {
                        clickAction = new Actions.SetState(Names.GARBAGE, States.PLAY),
                        action = new Actions.ChangeRenderer(Names.GARBAGE, Bundles.Level8Bundle.mcRamaMoveToRightPlace, false)
                    },
                    new EntityState(States.PLAY, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.PlayAnimation(Names.GARBAGE,true),
                            new Actions.SetState(Names.BIKE,States.SHOW),
                            new Actions.SetState(Names.CAP,States.SHOW),
                            new Actions.SetState(Names.GARBAGE,States.HIDE),
                            new Actions.CheckObjectState(Names.SMALL_WHEEL,States.DISABLED){
                                trueAction=new Actions.CheckObjectState(Names.BIG_WHEEL,States.DISABLED){
                                    trueAction=new Actions.SetState(Names.BIKE,States.BIKE_HAS_WHEELS)
                                }
                            }
                        }
                    },
                    new EntityState(States.HIDE, new Actions.ChangeRenderAlpha(Names.GARBAGE, 0.0f, 0))
                }
            };
            // The small wheel has no precondition on its INIT click, unlike the big wheel. Its
            // HIDE state, set only by bike BIKE_HAS_WHEELS, is also what oil INIT and oil SHOW
            // test to tell whether the bike already has its wheels.
            smallWheel = new GameObject(Names.SMALL_WHEEL)
            {
                states = new EntityState[]{
                    new EntityState(States.INIT, null) {
                        clickAction = new Actions.SetState(Names.SMALL_WHEEL,States.PLAY),
                        action = new Actions.ChangeRenderer(Names.SMALL_WHEEL, Bundles.Level8Bundle.mcSmallWheelMove, false)
                    },
                    new EntityState(States.PLAY, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.RendererBringOnTop(Names.SMALL_WHEEL),new Actions.PlayAnimation(Names.SMALL_WHEEL,true),
                            new Actions.RendererBringOnTop(Names.SMALL_WHEEL),
                            new Actions.SetState(Names.SMALL_WHEEL,States.DISABLED),
                            new Actions.CheckObjectState(Names.BIG_WHEEL,States.DISABLED){
                                trueAction=new Actions.CheckObjectState(Names.GARBAGE,States.HIDE){
                                    trueAction=new Actions.SetState(Names.BIKE,States.BIKE_HAS_WHEELS)
                                }
                            }
                        }
                    },
                    new EntityState(States.DISABLED, null),
                    new EntityState(States.HIDE, new Actions.ChangeRenderAlpha(Names.SMALL_WHEEL, 0.0f, 0))
                }
            };
            // The bike has the most branches. INIT hides the frame and BIKE_HAS_WHEELS swaps in
            // the full bike, sends the dog, hides the three parts and reshows the cap. Dog
            // DISABLED sets DOG_ON_THE_BIKE, and clicking the bike there while CAP is not DISABLED
            // goes to WARNING_2. Cap DISABLED sets READY, which picks GO_AWAY if MARKER is
            // DISABLED and MAKE_NOISE otherwise. Both of those then test DOOR OPEN to choose
            // DISABLED or FALL. FALL disables the door, stops the bike sound, restores music,
            // plays the crash and sets BOY to HIDE.
            bike = new GameObject(Names.BIKE)
            {
                states = new EntityState[]{
                    new EntityState(States.INIT, null)
                    {
                        // mcRama is applied and alpha is set to 0 in the same list, so the frame
                        // is loaded but hidden until garbage PLAY sets SHOW.
                        actions = new Actions.ActionBase[]{
                            new Actions.ChangeRenderer(Names.BIKE, Bundles.Level8Bundle.mcRama,false){
                                locState=true
                            },
                            new Actions.ChangeRenderAlpha(Names.BIKE,0.0f,0)
                        }
                    },
                    new EntityState(States.SHOW, new Actions.ChangeRenderAlpha(Names.BIKE,1.0f,0)),
                    new EntityState(States.BIKE_HAS_WHEELS, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.SetState(Names.DOG,States.DOG_COMES),
                            new Actions.ChangeRenderer(Names.BIKE,Bundles.Level8Bundle.mcBike,false),
                            new Actions.SetState(Names.SMALL_WHEEL,States.HIDE),
                            new Actions.SetState(Names.BIG_WHEEL,States.HIDE),
                            new Actions.SetState(Names.GARBAGE,States.HIDE),
                            new Actions.SetState(Names.CAP,States.SHOW)
                        }
                    },
                    new EntityState(States.DOG_ON_THE_BIKE, new Actions.ChangeRenderer(Names.BIKE, Bundles.Level8Bundle.mcDogOnBycicle, false)) {
                        clickAction = new Actions.CheckObjectState(Names.CAP,States.DISABLED){
                            falseAction=new Actions.SetState(Names.BIKE,States.WARNING_2)
                        }
                    },
                    new EntityState(States.READY,null){
                        action=new Actions.CheckObjectState(Names.MARKER,States.DISABLED){
                            trueAction=new Actions.SetState(Names.BIKE,States.GO_AWAY),
                            falseAction=new Actions.SetState(Names.BIKE,States.MAKE_NOISE)
                        }
                    },
                    new EntityState(States.WARNING_2, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.PlayAnimation(Names.BIKE, true){
                                // WARNING_2 is reached by clicking the bike while the dog rides it
                                // and CAP is not DISABLED, or from ball JUMP; both ways end
                                // through boy HIDE in ResetLevel. MAKE_NOISE sets BOY to HIDE
                                // before its ride, so an unset MARKER resets the level whatever
                                // the door state. Only GO_AWAY with the door open reaches bike
                                // DISABLED without hiding the boy.
                                resource=Bundles.Level8Bundle.mcDogMakeNoiseOnTheBicycle
                            },
                            new Actions.SetState(Names.BOY,States.HIDE)
                        }
                    },
                    new EntityState(States.MAKE_NOISE, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.SetState(Names.BOY,States.HIDE),
                            new Actions.AddLocSoundEffect(Names.BIKE,Bundles.AppSounds.soundMirrorTurns,1.0f),
                            new Actions.PlayAnimation(Names.BIKE, true){
                                resource=Bundles.Level8Bundle.mcDogRideToTheDoor
                            },
                            new Actions.CheckObjectState(Names.DOOR, States.OPEN){
                                trueAction=new Actions.SetState(Names.BIKE, States.DISABLED),
                                falseAction=new Actions.SetState(Names.BIKE, States.FALL)
                            }
                        }
                    },
                    new EntityState(States.GO_AWAY, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.FadeMusicVolume(VOLUME_CHANGE_DURATION),
                            new Actions.AddLocSoundEffect(Names.BIKE,Bundles.AppSounds.soundBicycleGoodRide,1.0f),
                            new Actions.PlayAnimation(Names.BIKE, true){
                                resource=Bundles.Level8Bundle.mcDogRideToTheDoor
                            },
                            new Actions.CheckObjectState(Names.DOOR, States.OPEN){
                                trueAction=new Actions.SetState(Names.BIKE, States.DISABLED),
                                falseAction=new Actions.SetState(Names.BIKE, States.FALL)
                            }
                        }
                    },
                    new EntityState(States.FALL, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.SetState(Names.DOOR, States.DISABLED),
                            new Actions.RemoveLocSoundEffect(Names.BIKE),
                            new Actions.UnfadeMusicVolume(VOLUME_CHANGE_DURATION),
                            new Actions.ChangeRenderer(Names.BIKE,Bundles.Level8Bundle.mcDogFallDown,false),
                            new Actions.PlayAnimation(Names.BIKE, true),
                            new Actions.SetState(Names.BOY,States.HIDE)
                        }
                    },
                    new EntityState(States.DISABLED, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.SetState(Names.DOUBLE_SHELF,States.DISABLED),
                            new Actions.SetState(Names.DOOR, States.DISABLED),
                            new Actions.PlayAnimation(Names.BIKE, true){
                                resource=Bundles.Level8Bundle.mcDogRideToTheDoorTrue
                            },
                            new Actions.RemoveLocSoundEffect(Names.BIKE),
                            new Actions.UnfadeMusicVolume(VOLUME_CHANGE_DURATION),
                            new Actions.IsStarAvailable(){
                                trueAction=new Actions.SetState(Names.DOOR, States.HAS_STAR),
                                falseAction=new Actions.SetState(Names.DOOR, States.INIT)
                            }
                        }
                    },
                    new EntityState(States.SHOW_STAR, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.FadeMusicVolume(VOLUME_CHANGE_DURATION),
                            new Actions.RendererBringOnTop(Names.BIKE),
                            new Actions.RendererBringOnTop(Names.WALL),
                            new Actions.AddLocSoundEffect(Names.BIKE,Bundles.AppSounds.soundBicycleGoodRide,1.0f),
                            new Actions.ChangeRenderer(Names.BIKE,Bundles.Level8Bundle.mcDogRidewithCandyStar,false),
                            new Actions.PlayAnimation(Names.BIKE,true),
                            new Actions.SetState(Names.STAR,States.SHOW),
                            new Actions.ChangeRenderer(Names.BIKE,Bundles.Level8Bundle.mcDogRidewithBonusStar,false),
                            new Actions.PlayAnimation(Names.BIKE,true),
                            new Actions.SetState(Names.BIKE,States.CLOSE),
                            new Actions.RemoveLocSoundEffect(Names.BIKE),
                            new Actions.UnfadeMusicVolume(VOLUME_CHANGE_DURATION),
                            new Actions.PlaySound( Bundles.AppSounds.soundOpenDoor,1.0f),
                            new Actions.SetState(Names.DOOR, States.INIT),
                            new Actions.ChangeRenderAlpha(Names.BIKE,0.0f,0)
                        }
                    },
                    new EntityState(States.CLOSE, null)
                }
            };
            // The bed only sets a renderer and has no clickAction or other states.
            bed = new GameObject(Names.BED)
            {
                states = new EntityState[]{
                    new EntityState(States.INIT, new Actions.ChangeRenderer(Names.BED, Bundles.CommonItemsBundle.mcAlienBed, false))
                }
            };
            // The alien has two end states that begin with the same steps (ShowFinalMask, removing
            // the sleeping sound, bringing the alien on top) and differ only in animation and
            // final command. WAKE_UP, set only by boy TAKE_BALL, ends in LevelWinCommand. WARNING,
            // set only by boy HIDE, ends in ResetLevel.
            alien = new GameObject(Names.ALIEN)
            {
                states = new EntityState[]{
                    new EntityState(States.INIT, null)
                    {
                        // Clicking the sleeping alien sets BOY to HIDE, so it is another losing
                        // click. The soundSleeping effect added here is the one both end states
                        // remove.
                        clickAction = new Actions.SetState(Names.BOY, States.HIDE),
                        actions = new Actions.ActionBase[]{
                            new Actions.AddLocSoundEffect(Names.ALIEN, Bundles.AppSounds.soundSleeping, 1.0f),
                            new Actions.ChangeRenderer(Names.ALIEN, BackMyBall.Bundles.CommonItemsBundle.mcAlienSleeping, true)
                        }
                    },
                    new EntityState(States.WAKE_UP, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.ShowFinalMask(),
                            new Actions.RemoveLocSoundEffect(Names.ALIEN),
                            new Actions.RendererBringOnTop(Names.ALIEN),
                            new Actions.ChangeRenderer(Names.ALIEN, BackMyBall.Bundles.CommonItemsBundle.mcAlienWarning, false),
                            new Actions.PlayAnimation(Names.ALIEN, true),
                            new Actions.LevelWinCommand()
                        }
                    },
                    new EntityState(States.WARNING, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.ShowFinalMask(),
                            new Actions.RemoveLocSoundEffect(Names.ALIEN),
                            new Actions.RendererBringOnTop(Names.ALIEN),
                            new Actions.ChangeRenderer(Names.ALIEN, BackMyBall.Bundles.CommonItemsBundle.mcAlienCrying, false),
                            new Actions.PlayAnimation(Names.ALIEN, true),
                            new Actions.ResetLevel()
                        }
                    }
                }
            };
            // Clicking the dog in INIT goes to WARNING, which dispatches
            // GameLocation.dogWarningEvent, sets BOY to HIDE and plays the noise animation.
            // DOG_COMES, set by bike BIKE_HAS_WHEELS, plays the walk to the bike on top of other
            // renderers and moves to DISABLED through onCompleteState. DISABLED hands over to the
            // bike by setting DOG_ON_THE_BIKE and makes the dog invisible.
            dog = new GameObject(Names.DOG)
            {
                states = new EntityState[]{
                    new EntityState(States.INIT, null){
                        // Ball JUMP also reads this INIT state: while the dog has not left INIT,
                        // bouncing the ball sets the dog to WARNING, with the same losing result
                        // as a direct click.
                        clickAction = new Actions.SetState(Names.DOG, States.WARNING),
                        action = new Actions.ChangeRenderer(Names.DOG, Bundles.Pack1Bundle.mcDogStatic, true)
                    },
                    new EntityState(States.WARNING, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.CustomAction(GameLocation.dogWarningEvent.dispatch),
                            new Actions.SetState(Names.BOY, States.HIDE),
                            new Actions.ChangeRenderer(Names.DOG, Bundles.Pack1Bundle.mcDogMakeNoise,false),
                            new Actions.PlayAnimation(Names.DOG, true)
                        }
                    },
                    new EntityState(States.DOG_COMES, new Actions.PlayAnimation(Names.DOG, true) {
                        resource = Bundles.Level8Bundle.mcDogMoveToBike,
                        onCompleteState = States.DISABLED,
                        bringOnTop = true
                    }),
                    new EntityState(States.DISABLED, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.SetState(Names.BIKE,States.DOG_ON_THE_BIKE),
                            new Actions.ChangeRenderAlpha(Names.DOG,0.0f,0)
                        }
                    }

                }
            };
            // The star's INIT entry is empty, and only bike SHOW_STAR sets it to SHOW. SHOW
            // renders the static candy star and runs RemoveByTimePast(2000). alwaysReactOnTouch is
            // set on this object alone. A click in SHOW goes to FLY, where CommitStar is listed
            // ahead of the click animation and MoveStarToPoint.
            star = new GameObject(Names.STAR)
            {
                alwaysReactOnTouch=true,
                states = new EntityState[]{
                    new EntityState(States.INIT, null),
                    new EntityState(States.SHOW, null)
                    {
                        clickAction = new Actions.SetState(Names.STAR, States.FLY),
                        actions = new Actions.ActionBase[]{
                            new Actions.ChangeRenderer(Names.STAR, Bundles.InterfaceBundle.mcCandyStarStatic, true),
                            new Actions.RemoveByTimePast(2000)
                        }
                    },
                    new EntityState(States.FLY, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.CommitStar(),
                            new Actions.ChangeRenderer(Names.STAR, Bundles.InterfaceBundle.mcCandyStarClick,false),
                            new Actions.PlayAnimation(Names.STAR, true),
                            new Actions.ChangeRenderer(Names.STAR, Bundles.InterfaceBundle.mcCandyStarStatic,false),
                            new Actions.MoveStarToPoint(Names.STAR)
                        }
                    }
                }
            };
            // Each click on the ball from INIT goes to JUMP, which first picks exactly one
            // outcome, then plays the jump and returns to INIT through onCompleteState, so the
            // ball can be bounced again.
            ball = new GameObject(Names.BALL)
            {
                states = new EntityState[]
                {
                    new EntityState(States.INIT, null) {
                        clickAction = new Actions.SetState(Names.BALL, States.JUMP),
                        action=new Actions.ChangeRenderer(Names.BALL,Bundles.CommonItemsBundle.mcBallJumpLevel2,false)
                    },
                    new EntityState(States.JUMP, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.CheckObjectState(Names.DOUBLE_SHELF,States.DISABLED){
                                // The checks run as a chain, and the first match wins. Shelf
                                // DISABLED gives boy TAKE_BALL, the win. Otherwise dog INIT gives
                                // dog WARNING. Otherwise bike DOG_ON_THE_BIKE gives bike
                                // WARNING_2. Otherwise, if the boy is not HIDE, boy PATH_DISABLED
                                // plays a stop animation and returns to SHOW. For example, just
                                // after BIKE_HAS_WHEELS the dog is in DOG_COMES and the bike not
                                // yet DOG_ON_THE_BIKE, so the ball only triggers PATH_DISABLED.
                                trueAction=new Actions.SetState(Names.BOY,States.TAKE_BALL),
                                falseAction=new Actions.CheckObjectState(Names.DOG,States.INIT)
                                {
                                    trueAction=new Actions.SetState(Names.DOG,States.WARNING),
                                    falseAction=new Actions.CheckObjectState(Names.BIKE,States.DOG_ON_THE_BIKE)
                                    {
                                        trueAction=new Actions.SetState(Names.BIKE,States.WARNING_2),
                                        falseAction=new Actions.CheckObjectState(Names.BOY,States.HIDE){
                                            falseAction=new Actions.SetState(Names.BOY,States.PATH_DISABLED)}
                                    }
                                }
                            },
                            new Actions.PlayAnimation(Names.BALL,true)
                            {
                                onCompleteState=States.INIT
                            }
                        }
                    },
                    new EntityState(States.HIDE, new Actions.ChangeRenderAlpha(Names.BALL, 0.0f, 0))
                }

            };
            // The oil's INIT click branches on SMALL_WHEEL HIDE. Before the bike has wheels it
            // goes to RUN, an on-top animation that returns to INIT. Afterwards it goes to PLAY,
            // which sets MARKER DISABLED and finishes in DISABLED. From DISABLED, clicks loop
            // through SHOW and back without touching other objects.
            oil = new GameObject(Names.OIL)
            {
                states = new EntityState[]{
                    new EntityState(States.INIT, new Actions.ChangeRenderer(Names.OIL, Bundles.Level8Bundle.mcOilClickAnimation, false)) {
                        clickAction = new Actions.CheckObjectState(Names.SMALL_WHEEL,States.HIDE){
                            trueAction=new Actions.SetState(Names.OIL, States.PLAY),
                            falseAction=new Actions.SetState(Names.OIL,States.RUN)
                        }
                    },
                    new EntityState(States.RUN,new Actions.PlayAnimation(Names.OIL,true){bringOnTop=true,onCompleteState=States.INIT}),
                    new EntityState(States.PLAY, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.SetState(Names.MARKER,States.DISABLED),
                            new Actions.PlayAnimation(Names.OIL,true){
                                resource=Bundles.Level8Bundle.mcOilMove,
                                bringOnTop=true,
                                onCompleteState=States.DISABLED
                            }
                        }
                    },
                    new EntityState(States.DISABLED, new Actions.ChangeRenderer(Names.OIL, Bundles.Level8Bundle.mcOilClickAnimation, false)) {
                        clickAction = new Actions.SetState(Names.OIL,States.SHOW)
                    },
                    new EntityState(States.SHOW, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.PlayAnimation(Names.OIL,true),
                            new Actions.CheckObjectState(Names.SMALL_WHEEL,States.HIDE){
                                trueAction=new Actions.SetState(Names.OIL,States.DISABLED),
                                falseAction=new Actions.SetState(Names.OIL, States.INIT)
                            }
                        }
                    }
                }
            };
            // The drop repeats while the oil stays in INIT: INIT sets the renderer and moves to
            // PLAY, and PLAY animates, calls ChangeRenderAlpha with 3000 as its last argument and,
            // if OIL is INIT, returns to INIT. Only the drop itself sets DROP states, so once a
            // PLAY pass finds OIL outside INIT, no entry in this constructor starts the cycle
            // again.
            drop = new GameObject(Names.DROP)
            {
                states = new EntityState[]{
                    new EntityState(States.INIT, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.ChangeRenderer(Names.DROP,Bundles.Level8Bundle.mcDropdown,false),
                            new Actions.SetState(Names.DROP,States.PLAY)
                        }
                    },
                    new EntityState(States.PLAY, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.PlayAnimation(Names.DROP, true),
                            new Actions.ChangeRenderAlpha(Names.DROP,1.0f,3000),
                            new Actions.CheckObjectState(Names.OIL,States.INIT){
                                trueAction=new Actions.SetState(Names.DROP,States.INIT)
                            }
                        }
                    }
                }
            };
            // The cubes are the first step of the wheel puzzle. The INIT click goes to PLAY, which
            // animates and sets DISABLED. DISABLED swaps in mcCubeClickAnimation with locState set
            // and has no clickAction, and it is the state the big wheel's clickAction requires.
            cube = new GameObject(Names.CUBES)
            {
                states = new EntityState[]{
                    new EntityState(States.INIT, null) {
                        clickAction = new Actions.SetState(Names.CUBES,States.PLAY),
                        action = new Actions.ChangeRenderer(Names.CUBES, Bundles.Level8Bundle.mcCubeMove,false)
                    },
                    new EntityState(States.PLAY, null)
                    {
                        actions = new Actions.ActionBase[]{
                            new Actions.PlayAnimation(Names.CUBES,true),
                            new Actions.SetState(Names.CUBES,States.DISABLED)
                        }
                    },
                    new EntityState(States.DISABLED, new Actions.ChangeRenderer(Names.CUBES, Bundles.Level8Bundle.mcCubeClickAnimation, false)
                    {
                        locState=true
                    })
                }

            };
            // The marker has no actions and no renderer; it serves as a flag. Oil PLAY sets
            // DISABLED, and bike READY reads it to choose GO_AWAY over MAKE_NOISE.
            marker = new GameObject(Names.MARKER)
            {
                states = new EntityState[]
                {
                    new EntityState(States.INIT, null),
                    new EntityState(States.DISABLED, null)
                }
            };
            // The wall only sets a renderer. Boy TAKE_BALL and bike SHOW_STAR each call
            // RendererBringOnTop for WALL after doing so for the moving object.
            wall = new GameObject(Names.WALL)
            {
                states = new EntityState[]
                {
                    new EntityState(States.INIT,new Actions.ChangeRenderer(Names.WALL, Bundles.Level8Bundle.mcBackWall,false))
                }

            };
        }

        /// <summary>
        /// Shared by every music fade in the bike entries: GO_AWAY and SHOW_STAR fade with it, and
        /// FALL, DISABLED and SHOW_STAR restore with it, so one change here alters all of them.
        /// SHOW_STAR fades, plays the candy-star ride, sets STAR to SHOW, plays the bonus-star
        /// ride, restores music, resets DOOR to INIT and hides the bike.
        /// </summary>
        const int VOLUME_CHANGE_DURATION = 1500;

        /// <summary>
        /// These fields stay public and reassignable, but the constructor is the only place shown
        /// that assigns them. Every Actions object above is given a Names key rather than one of
        /// these references.
        /// </summary>
        public GameObject wardrobe,shelf, hat, door, picture, bigWheel, garbage, smallWheel;
        /// <summary>
        /// readonly, so the boy object can be assigned only in this constructor.
        /// </summary>
        public readonly GameObject boy;
        public GameObject bike, bed;
        /// <summary>
        /// readonly like boy. The ball's JUMP entry holds the level's main decision chain.
        /// </summary>
        public readonly GameObject ball;
        public GameObject alien;
        public GameObject dog;
        public GameObject star;
        /// <summary>
        /// The marker and drop have no clickAction and change only through other objects or, for
        /// the drop, through its own INIT–PLAY cycle.
        /// </summary>
        public GameObject oil, drop, cube, marker, wall;
    }

}

/*
 * Builds a bedroom puzzle out of named game objects, each holding a list of states whose actions
 * swap sprites, play animations and sounds, and move other objects into new states. Objects affect
 * each other only through SetState and CheckObjectState calls on shared Names keys, so one click
 * can set off a chain across several objects. The winning chain traced through this code: click
 * the pot aside, open the window while the aquarium and lamp are untouched so the cat goes to play
 * with the shadow, click the lamp to remove the cat, then click the ball so the alien takes it and
 * the boy's WAKE_UP state runs LevelWinCommand. The other paths traced below end in the cat's
 * warnings or the alien hiding, and these lead to the boy's WARNING state, which runs ResetLevel.
 */
namespace BackMyBall.Location.Levels
{
    using BackMyBall.Location.Abstracts;
    using BackMyBall.Location.Actions;
    using BackMyBall.Bundles;

    /// <summary>
    /// The whole level is assembled in the constructor. Each public field holds one object's state
    /// table, keyed by a Names constant that other objects' actions use to reach it.
    /// </summary>
    internal class Level13 : LevelBase
    {
        /// <summary>
        /// Its INIT state plays the alien's wardrobe animation, brings the alien out and then turns
        /// stage clicks on, so the player cannot act before the alien appears.
        /// </summary>
        public GameObject wardrobe;
        public GameObject window;
        /// <summary>
        /// This object is registered under Names.WINDOW_BACK, not a name of its own. The window's
        /// OPEN state fades it in as the light ray.
        /// </summary>
        public GameObject light;
        public GameObject shadow;
        public GameObject table;
        public GameObject aquarium;
        /// <summary>
        /// pot, alien and ball are declared readonly, unlike the other fields. They are still
        /// assigned only in the constructor, like every other field.
        /// </summary>
        public readonly GameObject pot;
        public GameObject lamp;
        public GameObject star;
        public GameObject cat;
        public GameObject bed;
        public GameObject boy;
        public readonly GameObject alien;
        public readonly GameObject ball;

        /// <summary>
        /// Every object starts in the state listed first in its array. The cross-object checks in
        /// this constructor depend on those names matching the states declared here, for example
        /// CAT being in INIT or PLAY_WITH_SHADOW.
        /// </summary>
        public Level13()
        {
            // The wardrobe sets itself to DISABLED within its own INIT actions, so the entrance
            // animation and the alien's SHOW happen once. DISABLED only keeps the same sprite.
            this.wardrobe = new GameObject(Names.WARDROBE) { states = new EntityState[]
            {
                new EntityState(States.INIT)
                { 
                    // ChangeStageClickable(true) is listed last, so input is re-enabled only after
                    // the alien has been told to show itself.
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.WARDROBE, CommonItemsBundle.mcAlienWardrobe),
                        new PlayAnimation(Names.WARDROBE, true),
                        new SetState(Names.WARDROBE, States.DISABLED),
                        new SetState(Names.ALIEN, States.SHOW),
                        new ChangeStageClickable(true)
                    }
                },
                new EntityState(States.DISABLED, new ChangeRenderer(Names.WARDROBE, CommonItemsBundle.mcAlienWardrobe)),
            }};

            // The window has four states. CLOSE waits for a click, PLAY is the path taken while
            // the pot is still on the sill, DISABLED knocks the pot down, and OPEN reveals the
            // light and may wake the cat.
            this.window = new GameObject(Names.WINDOW) { states = new EntityState[]
            { 
                new EntityState(States.CLOSE)
                { 
                    // The click branches on the pot. If the pot is still in INIT on the sill, the
                    // window goes through PLAY and DISABLED, which drops the pot. If the pot has
                    // already been moved, the window goes straight to OPEN.
                    clickAction = new CheckObjectState(Names.POT, States.INIT)
                    { 
                        trueAction = new SetState(Names.WINDOW, States.PLAY),
                        falseAction = new SetState(Names.WINDOW, States.OPEN),
                    },
                    action = new ChangeRenderer(Names.WINDOW, Pack1Bundle.mcWindowWithShuttersClosed),
                },

                new EntityState(States.PLAY)
                { 
                    actions = new ActionBase[]
                    { 
                        new ChangeRenderAlpha(Names.WINDOW, 1f, 100),
                        new CheckObjectState(Names.POT, States.INIT)
                        {
                            trueAction = new SetState(Names.WINDOW, States.DISABLED),
                            falseAction = new SetState(Names.WINDOW, States.CLOSE),
                        },
                    }
                },

                new EntityState(States.OPEN)
                { 
                    actions = new ActionBase[]
                    { 
                        new SetState(Names.WINDOW_BACK, States.SHOW),
                        new PlaySound(AppSounds.soundOpenDoor, 1f),
                        new ChangeRenderer(Names.WINDOW, Level13Bundle.mcWindowOpenedWithLight),
                        new CheckObjectState(Names.AQUARIUM, States.INIT)
                        { 
                            trueAction = new SetState(Names.SHADOW, States.SHOW),
                            falseAction = new SetState(Names.SHADOW, States.DISABLED),
                        },
                        new CheckObjectState(Names.CAT, States.INIT)
                        { 
                            trueAction = new CheckObjectState(Names.POT, States.FALL)
                            { 
                                falseAction = new SetState(Names.CAT, States.RUN)
                            }
                        }
                    }
                },

                new EntityState(States.DISABLED)
                { 
                    actions = new ActionBase[]
                    {
                        new SetState(Names.POT, States.FALL), new SetState(Names.WINDOW, States.OPEN),
                        new SetState(Names.TABLE, States.SHOW)
                    }
                }
            }};

            // The light ray starts fully transparent with alpha 0, and SHOW raises it to alpha 1
            // with 200 as the last argument. Nothing else in this level changes its state.
            this.light = new GameObject(Names.WINDOW_BACK) { states = new EntityState[]
            { 
                new EntityState(States.INIT)
                { 
                    // Setting the sprite and then alpha 0 in INIT means the ray is loaded but
                    // invisible until the window opens.
                    actions = new ActionBase[]
                    { 
                        new ChangeRenderer(Names.WINDOW_BACK, Level13Bundle.mcLightRay),
                        new ChangeRenderAlpha(Names.WINDOW_BACK, 0f, 0),
                    }
                },

                new EntityState(States.SHOW){ action = new ChangeRenderAlpha(Names.WINDOW_BACK, 1f, 200) }
            }};

            // The shadow's sprite depends on the aquarium. SHOW displays the aquarium's shadow,
            // and DISABLED switches to the table's shadow sprite, which is used once the aquarium
            // has fallen.
            this.shadow = new GameObject(Names.SHADOW) { states = new EntityState[]
            {
                new EntityState(States.INIT)
                { 
                    // The renderer is set with alpha 0 so the shadow exists but cannot be seen
                    // before the window lets light in.
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.SHADOW, Level13Bundle.mcAquariumShadow, true),
                        new ChangeRenderAlpha(Names.SHADOW, 0f, 0),
                    }
                },

                new EntityState(States.SHOW)
                { 
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.AQUARIUM, Pack1Bundle.mcAquariumWithFish, true),
                        new ChangeRenderer(Names.SHADOW, Level13Bundle.mcAquariumShadow, true),
                        new ChangeRenderAlpha(Names.SHADOW, 1f, 0),
                        new SetState(Names.AQUARIUM, States.RESET),
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderer(Names.SHADOW, Level13Bundle.mcTableShadow)),
            }};

            // TABLE changes only when the window's DISABLED state sets it to SHOW. The sprite then
            // changes from brown table with shadow to brown table alone.
            this.table = new GameObject(Names.TABLE) { states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.TABLE, Level13Bundle.mcBrownTableAndShadow)),
                new EntityState(States.SHOW, new ChangeRenderer(Names.TABLE, Level13Bundle.mcBrownTable))
            }};

            // The aquarium is the cat's target. If it falls, the cat's RUN and PLAY_WITH_SHADOW
            // states both branch to warnings instead of a quiet cat.
            this.aquarium = new GameObject(Names.AQUARIUM) { states = new EntityState[]
            { 
                new EntityState(States.INIT, new ChangeRenderer(Names.AQUARIUM, Pack1Bundle.mcAquariumWithFish, true))
                { 
                    // FALL turns stage clicks off. It then picks the outcome from the cat's state:
                    // a sleeping cat in INIT gets WARNING, a cat in PLAY_WITH_SHADOW gets
                    // WARNING_3, and any other cat state sends the alien to HIDE. Each of these
                    // ends with the boy woken or warned.
                    clickAction = new SetState(Names.AQUARIUM, States.FALL)
                },

                new EntityState(States.RESET, new SetState(Names.AQUARIUM, States.INIT)),

                new EntityState(States.FALL)
                { 
                    actions = new ActionBase[]
                    { 
                        new ChangeStageClickable(false),
                        new RendererBringOnTop(Names.AQUARIUM),
                        new CheckObjectState(Names.SHADOW, States.SHOW)
                        { 
                            trueAction = new SetState(Names.SHADOW, States.DISABLED),
                        },
                        new PlayAnimation(Names.AQUARIUM, true)
                        {
                            resource = Level13Bundle.mcAquariumWithFishBroke,
                        },
                        new CheckObjectState(Names.CAT, States.INIT)
                        { 
                            trueAction = new SetState(Names.CAT, States.WARNING),
                            falseAction = new CheckObjectState(Names.CAT, States.PLAY_WITH_SHADOW)
                            { 
                                trueAction = new SetState(Names.CAT, States.WARNING_3),
                                falseAction = new SetState(Names.ALIEN, States.HIDE)
                            }
                        }
                    }
                }
            }};

            // The pot has two exits. A click moves it safely to DISABLED. The window's DISABLED
            // state forces it to FALL, which plays the crash and sets the cat to WARNING.
            this.pot = new GameObject(Names.POT) { states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.POT, Level13Bundle.mcFlowerPotCrash))
                {
                    // Moving the pot first is what lets the window open later without the pot
                    // falling. Once the pot leaves INIT, the window's click check takes the OPEN
                    // branch.
                    clickAction = new SetState(Names.POT, States.MOVE_DOWN)
                },

                new EntityState(States.FALL)
                { 
                    actions = new ActionBase[]
                    { 
                        new PlayAnimation(Names.POT, true),
                        new SetState(Names.CAT, States.WARNING),
                    }
                },

                new EntityState(States.MOVE_DOWN)
                { 
                    actions = new ActionBase[]
                    { 
                        new ChangeRenderer(Names.POT, Level13Bundle.mcFlowerPotMov),
                        new PlayAnimation(Names.POT, true),
                        new SetState(Names.POT, States.DISABLED),
                    }
                },

                new EntityState(States.DISABLED, new ChangeRenderer(Names.POT, Level13Bundle.mcFlowerPotClickAnimation){locState = true}),
            }};

            // The lamp is the tool for removing the cat. Its PLAY animation goes to DISABLED when
            // it completes, and DISABLED decides between removing the cat and waking it, then
            // offers the star.
            this.lamp = new GameObject(Names.LAMP) { states = new EntityState[]
            { 
                new EntityState(States.INIT, new ChangeRenderer(Names.LAMP, Level13Bundle.mcLampShade))
                { 
                    // Clicking the lamp before the window has sent the cat to RUN changes the
                    // result. The cat's RUN state tests LAMP INIT, and a lamp that has left INIT
                    // sends the cat to WARNING_2.
                    clickAction = new SetState(Names.LAMP, States.PLAY)
                },

                new EntityState(States.PLAY)
                { 
                    actions = new ActionBase[]
                    { 
                        new RendererBringOnTop(Names.LAMP),
                        new CheckObjectState(Names.CAT, States.PLAY_WITH_SHADOW)
                        { 
                            trueAction = new RendererBringOnTop(Names.LAMP)
                        },
                        new PlayAnimation(Names.LAMP, true)
                        { 
                            onCompleteState = States.DISABLED
                        }
                    }
                },

                new EntityState(States.DISABLED)
                { 
                    actions = new ActionBase[]
                    { 
                        new CheckObjectState(Names.CAT, States.PLAY_WITH_SHADOW)
                        { 
                            // The first check is listed before the CAT DISABLED check below. A cat
                            // found in PLAY_WITH_SHADOW becomes DISABLED, which removes it, and
                            // that state is what the star check looks for. A cat still in INIT
                            // gets WARNING instead.
                            trueAction = new SetState(Names.CAT, States.DISABLED),
                            falseAction = new CheckObjectState(Names.CAT, States.INIT)
                            { 
                                trueAction = new SetState(Names.CAT, States.WARNING),
                            }
                        },

                        new CheckObjectState(Names.CAT, States.DISABLED)
                        { 
                            trueAction = new IsStarAvailable()
                            { 
                                trueAction = new SetState(Names.LAMP, States.READY)
                            }
                        }
                    }
                },

                new EntityState(States.READY, new ChangeRenderer(Names.LAMP, Level13Bundle.mcLampMoveUp))
                { 
                    clickAction = new SetState(Names.LAMP, States.SHOW_STAR)
                },

                new EntityState(States.SHOW_STAR)
                { 
                    actions = new ActionBase[]
                    { 
                        new SetState(Names.STAR, States.SHOW),
                        new RendererBringOnTop(Names.LAMP),
                        new PlayAnimation(Names.LAMP, true),
                        new PlaySound(AppSounds.soundComeStar, 1f),
                        new ChangeRenderer(Names.LAMP, Level13Bundle.mcLampDefaultClick){locState = true}
                    }
                }
            }};

            // alwaysReactOnTouch is set only on the star, which is clicked after the level may
            // have turned stage clicks off. In READY it waits for a click to fly. Its READY
            // actions also include RemoveByTimePast(2000).
            this.star = new GameObject(Names.STAR) { alwaysReactOnTouch = true, states = new EntityState[]
            { 
                new EntityState(States.INIT),

                new EntityState(States.SHOW)
                { 
                    actions = new ActionBase[]
                    { 
                        new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic, true),
                        new ChangeRenderAlpha(Names.STAR, 1f, 200),
                        new SetState(Names.STAR, States.READY)
                    }
                },

                new EntityState(States.READY)
                {
                    clickAction = new SetState(Names.STAR, States.FLY),
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic, true),
                        new RemoveByTimePast(2000)
                    }
                },

                new EntityState(States.FLY)
                { 
                    actions = new ActionBase[]
                    { 
                        new CommitStar(),
                        new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarClick, false),
                        new PlayAnimation(Names.STAR, true),
                        new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic, false),
                        new MoveStarToPoint(Names.STAR)
                    }
                },
            }};

            // The cat is the main hazard. Every warning state plays a voice animation, then sends
            // the boy to WARNING if the alien is showing, or otherwise sends the alien to HIDE.
            // The only quiet exit is DISABLED, which removes the cat from the scene.
            this.cat = new GameObject(Names.CAT) { states = new EntityState[]
            { 
                new EntityState(States.INIT, new ChangeRenderer(Names.CAT, Pack1Bundle.mcCatSleeping, true))
                { 
                    // Clicking the sleeping cat goes straight to WARNING. The same state is
                    // reached when the pot falls, the ball jumps while the cat sleeps, or the
                    // aquarium falls while the cat sleeps.
                    clickAction = new SetState(Names.CAT, States.WARNING)
                },
                new EntityState(States.WARNING)
                { 
                    actions = new ActionBase[]
                    {
                        new CustomAction(GameLocation.catsWarningEvent.dispatch),
                        new ChangeRenderer(Names.CAT, Pack1Bundle.mcCatShowVoice),
                        new PlayAnimation(Names.CAT, true),
                        new CheckObjectState(Names.ALIEN, States.SHOW)
                        { 
                            trueAction = new SetState(Names.BOY, States.WARNING),
                            falseAction = new SetState(Names.ALIEN, States.HIDE),
                        }
                    }
                },

                new EntityState(States.RUN)
                {
                    actions = new ActionBase[]
                    { 
                        new ChangeRenderer(Names.CAT, Level13Bundle.mcCatRunningToTheFish),
                        new PlayAnimation(Names.CAT, true),
                        new CheckObjectState(Names.LAMP, States.INIT)
                        {  
                            falseAction = new SetState(Names.CAT, States.WARNING_2),
                            trueAction = new CheckObjectState(Names.AQUARIUM, States.FALL)
                            { 
                                trueAction = new SetState(Names.CAT, States.WARNING_2),
                                falseAction = new PlayAnimation(Names.CAT, true)
                                { 
                                    resource = Level13Bundle.mcCatRunningToTheFish2,
                                    onCompleteState = States.PLAY_WITH_SHADOW,
                                },
                            }
                        }
                    }
                },

                new EntityState(States.WARNING_2)
                { 
                    actions = new ActionBase[]
                    { 
                        new PlayAnimation(Names.CAT, true)
                        { 
                            // WARNING_2 reuses the cat's current placement and only swaps the
                            // animation resource. WARNING_3 instead sets the sprite with placeName
                            // ALARM_PLACE.
                            resource = Level13Bundle.mcCatShowVoice2
                        },
                        new CheckObjectState(Names.ALIEN, States.SHOW)
                        { 
                            trueAction = new SetState(Names.BOY, States.WARNING),
                            falseAction = new SetState(Names.ALIEN, States.HIDE),
                        }
                    }
                },

                new EntityState(States.WARNING_3)
                { 
                    actions = new ActionBase[]
                    { 
                        new ChangeRenderer(Names.CAT, Level13Bundle.mcCatShowVoice2){placeName = Names.ALARM_PLACE},
                        new PlayAnimation(Names.CAT, true),
                        new CheckObjectState(Names.ALIEN, States.SHOW)
                        { 
                            trueAction = new SetState(Names.BOY, States.WARNING),
                            falseAction = new SetState(Names.ALIEN, States.HIDE),
                        }
                    }
                },

                new EntityState(States.PLAY_WITH_SHADOW)
                { 
                    actions = new ActionBase[]
                    { 
                        new CheckObjectState(Names.AQUARIUM, States.FALL)
                        { 
                            // This is re-checked on entry to PLAY_WITH_SHADOW. If the aquarium has
                            // already fallen, the cat alarms with WARNING_3. Otherwise it settles
                            // into the play-with-fish sprite and waits for the lamp.
                            trueAction = new SetState(Names.CAT, States.WARNING_3),
                            falseAction = new ChangeRenderer(Names.CAT, Level13Bundle.mcCatPlayWithFish, true)
                        }
                    }
                },

                new EntityState(States.DISABLED, new RemoveGameObject(Names.CAT))
            }};

            // The bed has a single state that only sets its sprite.
            this.bed = new GameObject(Names.BED) { states = new EntityState[]
            { 
                new EntityState(States.INIT, new ChangeRenderer(Names.BED, CommonItemsBundle.mcBoyBed))
            }};

            // Both end states of the boy show the final mask and stop the sleeping loop. WAKE_UP
            // runs LevelWinCommand and WARNING runs ResetLevel, so which state he reaches decides
            // the level.
            this.boy = new GameObject(Names.BOY) { states = new EntityState[]
            { 
                new EntityState(States.INIT)
                { 
                    // Clicking the sleeping boy sends the alien to HIDE. Unless the ball is
                    // already in HIDE, that leads on to the boy's WARNING state.
                    clickAction = new SetState(Names.ALIEN, States.HIDE),
                    actions = new ActionBase[]
                    {
                        new AddLocSoundEffect(Names.BOY, AppSounds.soundSleeping, 1f),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoySleep, true)
                    }
                },

                new EntityState(States.WAKE_UP)
                { 
                    actions = new ActionBase[]
                    { 
                        new ShowFinalMask(),
                        new RemoveLocSoundEffect(Names.BOY),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyCry),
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
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyWarning),
                        new PlayAnimation(Names.BOY, true),
                        new ResetLevel()
                    }
                }
            }};

            // The alien idles by cycling SHOW and SHOW_BUBBLE, and a click runs SHAKE_HEADS and
            // returns to SHOW. HIDE and TAKE_BALL are its two endings. HIDE checks the ball to
            // choose win or reset, and TAKE_BALL always ends in WAKE_UP.
            this.alien = new GameObject(Names.ALIEN) { states = new EntityState[]
            { 
                new EntityState(States.INIT),
                
                new EntityState(States.PATH_DISABLED)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienMakesStop),
                        new PlayAnimation(Names.ALIEN, true),
                        new SetState(Names.ALIEN, States.SHOW),
                    }
                },

                new EntityState(States.SHOW)
                { 
                    actions = new ActionBase[]
                    { 
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienStandStill, true),
                        new SetState(Names.ALIEN, States.SHOW_BUBBLE)
                    }
                },

                new EntityState(States.SHOW_BUBBLE)
                { 
                    clickAction = new SetState(Names.ALIEN, States.SHAKE_HEADS)
                },

                new EntityState(States.SHAKE_HEADS)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienShowBubble),
                        new PlayAnimation(Names.ALIEN, true),
                        new SetState(Names.ALIEN, States.SHOW),
                    }
                },

                new EntityState(States.HIDE)
                { 
                    actions = new ActionBase[]
                    { 
                        new ChangeStageClickable(false),
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienDisappeared),
                        new PlayAnimation(Names.ALIEN, true),
                        new CheckObjectState(Names.BALL, States.HIDE)
                        { 
                            trueAction = new SetState(Names.BOY, States.WAKE_UP),
                            falseAction = new SetState(Names.BOY, States.WARNING),
                        }
                    }
                },

                new EntityState(States.TAKE_BALL)
                { 
                    actions = new ActionBase[]
                    { 
                        new RendererBringOnTop(Names.ALIEN),
                        new ChangeStageClickable(false),
                        new AddLocSoundEffect(Names.ALIEN, AppSounds.soundHeroGoes, 1f),
                        new RendererBringOnTop(Names.ALIEN),
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienMakesSteps, true),
                        new CharGoToTheBall(Names.ALIEN),
                        new RemoveLocSoundEffect(Names.ALIEN),
                        new SetState(Names.BALL, States.HIDE),
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienTakeBall),
                        new PlayAnimation(Names.ALIEN, true),
                        new ChangeRenderAlpha(Names.ALIEN, 0f, 1000),
                        new SetState(Names.BOY, States.WAKE_UP)
                    }
                }
            }};

            // The ball returns to INIT after each jump animation through onCompleteState, so it
            // can be clicked again until the alien's TAKE_BALL sets it to HIDE.
            this.ball = new GameObject(Names.BALL) { states = new EntityState[]
            { 
                new EntityState(States.INIT)
                { 
                    // The click goes to JUMP, which both decides the alien's reaction and plays
                    // the bounce.
                    clickAction = new SetState(Names.BALL, States.JUMP),
                    action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBallJump)
                },

                new EntityState(States.JUMP)
                { 
                    actions = new ActionBase[]
                    { 
                        new CheckObjectState(Names.CAT, States.DISABLED)
                        { 
                            // The result follows the cat's state. A removed cat lets the alien
                            // walk over and take the ball. A sleeping cat is woken into WARNING. A
                            // cat in any other state, such as playing with the shadow, leaves the
                            // path blocked, so the alien plays its stop animation and returns to
                            // SHOW.
                            trueAction = new SetState(Names.ALIEN, States.TAKE_BALL),
                            falseAction = new CheckObjectState(Names.CAT, States.INIT)
                            { 
                                trueAction = new SetState(Names.CAT, States.WARNING),
                                falseAction = new SetState(Names.ALIEN, States.PATH_DISABLED),
                            }
                        },
                        new PlayAnimation(Names.BALL, true){ onCompleteState = States.INIT }
                    }
                },

                new EntityState(States.HIDE, new ChangeRenderAlpha(Names.BALL, 0f, 0))
            }};
        }
    }
}

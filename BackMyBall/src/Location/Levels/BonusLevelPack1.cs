/*
 * Declares a bonus level as a set of named game objects, each a small state machine. A state may
 * run one entry action or a list of actions, and may have a clickAction that switches the object
 * to another state. Objects drive each other by name through SetState, so unlocking one object can
 * reveal or start another. Each performer that enters PLAY writes its digit to a memory slot and
 * then sends the checker to CHECK. The checker adds a skip button once the slot holds the digits 1
 * to 5; this class itself writes digits 2 to 5.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Every field initializer builds its full state table when the level is constructed, so the
    /// constructor has nothing left to do.
    /// </summary>
    internal class BonusLevelPack1 : LevelBase
    {
        /// <summary>
        /// A single INIT state that only sets the renderer, with no click handling.
        /// </summary>
        public GameObject carpet = new GameObject(Names.CARPET)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.CARPET, CommonItemsBundle.mcBlueCarpet, false))
            }
        };

        /// <summary>
        /// The lamp has no INIT clickAction, so it only comes to life when the rope sends it to
        /// SHOW. SHOW removes the rope and plays the appearance animation, whose onCompleteState
        /// moves the lamp to PLAY. After that, clicks toggle PLAY and WAIT, which start and stop
        /// the looped sound. PLAY writes slot digit 2 before sending the checker to CHECK, so the
        /// check already counts this performer.
        /// </summary>
        public readonly GameObject lamp = new GameObject(Names.LAMP)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.LAMP, Level1001Bundle.mcHighLamp10001Click, false) { locState = true }),
                new EntityState(States.SHOW, null)
                {
                    actions = new ActionBase[]
                    {
                        new RemoveGameObject(Names.ROPE),
                        new PlayAnimation(Names.LAMP, true) { resource = Level1001Bundle.mcMonstrykAndStringAppearance, onCompleteState = States.PLAY }
                    }
                },
                new EntityState(States.PLAY, null)
                {
                    clickAction = new SetState(Names.LAMP, States.WAIT),
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.LAMP, Level1001Bundle.mcMonstrykPlayOnLamp, true),
                        new AddLocSoundEffect(Names.LAMP, AppSounds.soundAlienPlayOnTheLamp, 1f),
                        new WriteToMemorySlot("2", false),
                        new SetState(Names.CHECKER, States.CHECK)
                    }
                },
                new EntityState(States.WAIT, null)
                {
                    clickAction = new SetState(Names.LAMP, States.PLAY),
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.LAMP, Level1001Bundle.mcMonstrykWaitOnLamp, true),
                        new RemoveLocSoundEffect(Names.LAMP)
                    }
                }
            }
        };

        /// <summary>
        /// One-shot trigger for the lamp. In DISABLED it plays its animation, sends the lamp to
        /// SHOW and sets its alpha to 0. It also sends the checker to CHECK, even though it writes
        /// no digit of its own.
        /// </summary>
        public readonly GameObject rope = new GameObject(Names.ROPE)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.ROPE, Level1001Bundle.mcString1001Click, false))
                {
                    // Clicking the rope never returns it to INIT, so this trigger fires only once.
                    clickAction = new SetState(Names.ROPE, States.DISABLED)
                },
                new EntityState(States.DISABLED, null)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.ROPE, true),
                        new SetState(Names.LAMP, States.SHOW),
                        new SetState(Names.CHECKER, States.CHECK),
                        new ChangeRenderAlpha(Names.ROPE, 0f, 0)
                    }
                }
            }
        };

        /// <summary>
        /// Revealed by the pipe rather than by its own click. SHOW sends the cubes to FALL only
        /// while they are still in INIT, so cubes the player has already clicked are left as they
        /// are. PLAY also shows the bubbles and writes digit 4's neighbour, slot digit 3. WAIT
        /// hides the bubbles and stops the sound.
        /// </summary>
        public GameObject aquarium = new GameObject(Names.AQUARIUM)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.AQUARIUM, Level1001Bundle.mcEmptyAquarium1001Click, false) { locState = true }),
                new EntityState(States.SHOW, null)
                {
                    actions = new ActionBase[]
                    {
                        new CheckObjectState(Names.CUBES, States.INIT) { trueAction = new SetState(Names.CUBES, States.FALL) },
                        new PlayAnimation(Names.AQUARIUM, true) { resource = Level1001Bundle.mcPipeAndBoyAppearanceAquarium, onCompleteState = States.PLAY }
                    }
                },
                new EntityState(States.PLAY, null)
                {
                    clickAction = new SetState(Names.AQUARIUM, States.WAIT),
                    actions = new ActionBase[]
                    {
                        new SetState(Names.BUBBLE, States.SHOW),
                        new ChangeRenderer(Names.AQUARIUM, Level1001Bundle.mcBoyPlayOnPipe, true),
                        new AddLocSoundEffect(Names.AQUARIUM, AppSounds.soundBoyPlayOnThePipe, 1f),
                        new WriteToMemorySlot("3", false),
                        new SetState(Names.CHECKER, States.CHECK)
                    }
                },
                new EntityState(States.WAIT, null)
                {
                    clickAction = new SetState(Names.AQUARIUM, States.PLAY),
                    actions = new ActionBase[]
                    {
                        new SetState(Names.BUBBLE, States.HIDE),
                        new ChangeRenderer(Names.AQUARIUM, Level1001Bundle.mcBoyWaitOnPipe, true),
                        new RemoveLocSoundEffect(Names.AQUARIUM)
                    }
                }
            }
        };

        /// <summary>
        /// Runs through INIT, FALL, READY, SHOW, then PLAY and WAIT. FALL and SHOW advance on their
        /// own when their animations complete, while INIT and READY each wait for a click. The
        /// aquarium can also start FALL without a click. PLAY writes slot digit 4.
        /// </summary>
        public GameObject cubes = new GameObject(Names.CUBES)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.CUBES, Level1001Bundle.mcDogCubeClick, false))
                {
                    // This click and the aquarium's SHOW lead to the same FALL state.
                    clickAction = new SetState(Names.CUBES, States.FALL)
                },
                new EntityState(States.FALL, new PlayAnimation(Names.CUBES, true) { onCompleteState = States.READY }),
                new EntityState(States.READY, new ChangeRenderer(Names.CUBES, Level1001Bundle.mcDogAppearanceFromCube, false))
                {
                    clickAction = new SetState(Names.CUBES, States.SHOW)
                },
                new EntityState(States.SHOW, new PlayAnimation(Names.CUBES, true) { onCompleteState = States.PLAY }),
                new EntityState(States.PLAY, null)
                {
                    clickAction = new SetState(Names.CUBES, States.WAIT),
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.CUBES, Level1001Bundle.mcDogDramPlay, true),
                        new AddLocSoundEffect(Names.CUBES, AppSounds.soundDogPlayOnTheCubes, 1f),
                        new WriteToMemorySlot("4", false),
                        new SetState(Names.CHECKER, States.CHECK)
                    }
                },
                new EntityState(States.WAIT, null)
                {
                    clickAction = new SetState(Names.CUBES, States.PLAY),
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.CUBES, Level1001Bundle.mcDogDramWait, true),
                        new RemoveLocSoundEffect(Names.CUBES)
                    }
                }
            }
        };

        /// <summary>
        /// INIT adds the music touch analyzer instead of a renderer. SHOW sets the renderer and
        /// fades alpha to 1 with a time argument of 1000, and HIDE fades back to 0 with the same
        /// argument. RESET only redirects to SHOW.
        /// </summary>
        public readonly GameObject bubbles = new GameObject(Names.BUBBLE)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new AddMusicTouchAnalizator()),
                new EntityState(States.SHOW, null)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.BUBBLE, Pack1Bundle.mcBubblesMov, true),
                        new ChangeRenderAlpha(Names.BUBBLE, 1f, 1000)
                    }
                },
                new EntityState(States.RESET, new SetState(Names.BUBBLE, States.SHOW)),
                new EntityState(States.HIDE, new ChangeRenderAlpha(Names.BUBBLE, 0f, 1000))
            }
        };

        /// <summary>
        /// A toggle between INIT and READY. Each state switches the renderer between still and
        /// playing, and it calls ChangePanpipeState with false or true to match.
        /// </summary>
        public readonly GameObject tube = new GameObject(Names.TUBE)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, null)
                {
                    // Because both states carry a clickAction pointing at the other, repeated
                    // clicks alternate indefinitely.
                    clickAction = new SetState(Names.TUBE, States.READY),
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.TUBE, Level1001Bundle.mcOllPipeStatickFore, false),
                        new ChangePanpipeState(false)
                    }
                },
                new EntityState(States.READY, null)
                {
                    clickAction = new SetState(Names.TUBE, States.INIT),
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.TUBE, Level1001Bundle.mcOllPipePlayFore, true),
                        new ChangePanpipeState(true)
                    }
                }
            }
        };

        /// <summary>
        /// One-shot trigger for the aquarium. DISABLED plays the pipe's animation, removes the pipe
        /// itself, and then sends the aquarium to SHOW.
        /// </summary>
        public GameObject pipe = new GameObject(Names.PIPE)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.PIPE, Level1001Bundle.mcPipe1001Click, false))
                {
                    // Like the rope, this click can happen only once, since DISABLED has no
                    // clickAction.
                    clickAction = new SetState(Names.PIPE, States.DISABLED)
                },
                new EntityState(States.DISABLED, null)
                {
                    actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.PIPE, true),
                        new RemoveGameObject(Names.PIPE),
                        new SetState(Names.AQUARIUM, States.SHOW)
                    }
                }
            }
        };

        /// <summary>
        /// CHECK tests whether the memory slot holds all of the digits 1, 2, 3, 4 and 5, and adds
        /// the skip button only when it does. It then returns the checker to INIT, so that each
        /// later SetState to CHECK is again a change of state.
        /// </summary>
        public GameObject checker = new GameObject(Names.CHECKER)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, null),
                new EntityState(States.CHECK, null)
                {
                    actions = new ActionBase[]
                    {
                        new CheckMemorySlotForDigitsConsists(new int[] { 1, 2, 3, 4, 5 }) { trueAction = new AddSkipButton() },
                        new SetState(Names.CHECKER, States.INIT)
                    }
                }
            }
        };

        /// <summary>
        /// The cat needs one click on INIT to move to SHOW. Its appearance animation then leads to
        /// PLAY, and after that clicks toggle PLAY and WAIT. Here PLAY writes slot digit 5 and runs
        /// the check before it adds the sound; the write still comes before the check.
        /// </summary>
        public GameObject bucket = new GameObject(Names.BUCKET)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.BUCKET, Level1001Bundle.mcCatAppearanceOnTheBucket, false))
                {
                    // After this click, the bucket never returns to INIT.
                    clickAction = new SetState(Names.BUCKET, States.SHOW)
                },
                new EntityState(States.SHOW, new PlayAnimation(Names.BUCKET, true) { onCompleteState = States.PLAY }),
                new EntityState(States.PLAY, null)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.BUCKET, Level1001Bundle.mcCatDanceOnTheBucket, true),
                        new WriteToMemorySlot("5", false),
                        new SetState(Names.CHECKER, States.CHECK),
                        new AddLocSoundEffect(Names.BUCKET, AppSounds.soundCatPlayOnTheBucket, 1f)
                    },
                    clickAction = new SetState(Names.BUCKET, States.WAIT)
                },
                new EntityState(States.WAIT, null)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.BUCKET, Level1001Bundle.mcCaWaitOnTheBucket, true),
                        new RemoveLocSoundEffect(Names.BUCKET)
                    },
                    clickAction = new SetState(Names.BUCKET, States.PLAY)
                }
            }
        };

        /// <summary>
        /// Empty, because all setup happens in the field initializers above.
        /// </summary>
        public BonusLevelPack1()
        {
        }
    }
}

/*
 * Builds the band level from objects set up in field initializers and linked by SetState. A
 * musician's first tap leads to PLAY, either directly or through a SHOW animation. After that, the
 * PLAY and WAIT clickActions point at each other, so each tap swaps the two. Each entry into PLAY
 * adds the musician's digit to the end of the location memory slot, then puts the shared checker
 * into CHECK. This runs the slot test after every note that starts. The ostrich stays out of this
 * chain and never sets the checker.
 */
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;
using BackMyBall.Location.Components;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// The island band. Each musician, once woken, toggles between PLAY and WAIT on tap, loops its
    /// instrument while playing and writes its memory digit; once digits 1 to 5 have all been
    /// played, the skip button appears. The dream clips drift on the back layer meanwhile.
    /// </summary>
    internal class BonusLevelPack2 : LevelBase
    {
        /// <summary>
        /// The boy rides in on the horse at the first tap; the hoof beats are digit 1.
        /// </summary>
        public GameObject horse = new GameObject(Names.HORSE)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.HORSE, Level1002Bundle.mcHorseStayWithBoyAppear, false))
                {
                    // SHOW has no clickAction, so taps during the ride-in animation do nothing.
                    // Its PlayAnimation names PLAY as the state that follows. Digit 1 is written
                    // when PLAY is entered, not on this first tap.
                    clickAction = new SetState(Names.HORSE, States.SHOW)
                },
                new EntityState(States.SHOW, new PlayAnimation(Names.HORSE, true) { onCompleteState = States.PLAY }),
                new EntityState(States.PLAY, null)
                {
                    clickAction = new SetState(Names.HORSE, States.WAIT),
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.HORSE, Level1002Bundle.mcHorseMakeScok, true),
                        new AddLocSoundEffect(Names.HORSE, AppSounds.soundHorseWalk, 1f),
                        new WriteToMemorySlot("1", false),
                        new SetState(Names.CHECKER, States.CHECK)
                    }
                },
                new EntityState(States.WAIT, null)
                {
                    clickAction = new SetState(Names.HORSE, States.PLAY),
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.HORSE, Level1002Bundle.mcHorseStayWithBoy, true),
                        new RemoveLocSoundEffect(Names.HORSE)
                    }
                }
            }
        };

        /// <summary>
        /// The elephant's trumpet is digit 2. Its INIT, entered once, also starts the dream clips
        /// drifting on the back layer.
        /// </summary>
        public GameObject elephant = new GameObject(Names.ELEPHANT)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, null)
                {
                    // The elephant has no SHOW step, so the first tap starts the trumpet and
                    // writes digit 2 at once. WAIT's clickAction leads back to PLAY, never to
                    // INIT. So the NightmareGenerator is added only when INIT runs, and later taps
                    // never add it again.
                    clickAction = new SetState(Names.ELEPHANT, States.PLAY),
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.ELEPHANT, Level1002Bundle.mcElephantStayBonus2, true),
                        new CustomAction(() => GameLocation.instance.engine.addComponent(new NightmareGenerator()))
                    }
                },
                new EntityState(States.PLAY, null)
                {
                    clickAction = new SetState(Names.ELEPHANT, States.WAIT),
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.ELEPHANT, Pack2Bundle.mcElephantPlayMusic, true),
                        new AddLocSoundEffect(Names.ELEPHANT, AppSounds.soundInstrumentTube, 1f),
                        new WriteToMemorySlot("2", false),
                        new SetState(Names.CHECKER, States.CHECK)
                    }
                },
                new EntityState(States.WAIT, null)
                {
                    clickAction = new SetState(Names.ELEPHANT, States.PLAY),
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.ELEPHANT, Level1002Bundle.mcElephantStayBonus2, true),
                        new RemoveLocSoundEffect(Names.ELEPHANT)
                    }
                }
            }
        };

        /// <summary>
        /// The monkey in the sand plays the bagpipe, digit 3.
        /// </summary>
        public GameObject monkey = new GameObject(Names.MONKEY_1)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.MONKEY_1, Level1002Bundle.mcMonkeySandBonus2, false))
                {
                    // INIT and WAIT both set mcMonkeySandBonus2, so stopping the bagpipe brings
                    // back the opening clip. As with the elephant, the first tap goes straight to
                    // PLAY.
                    clickAction = new SetState(Names.MONKEY_1, States.PLAY)
                },
                new EntityState(States.PLAY, null)
                {
                    clickAction = new SetState(Names.MONKEY_1, States.WAIT),
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.MONKEY_1, Pack2Bundle.mcMonkeyPlayMusic, true),
                        new AddLocSoundEffect(Names.MONKEY_1, AppSounds.soundInstrumentBagpipe, 1f),
                        new WriteToMemorySlot("3", false),
                        new SetState(Names.CHECKER, States.CHECK)
                    }
                },
                new EntityState(States.WAIT, null)
                {
                    clickAction = new SetState(Names.MONKEY_1, States.PLAY),
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.MONKEY_1, Level1002Bundle.mcMonkeySandBonus2, false),
                        new RemoveLocSoundEffect(Names.MONKEY_1)
                    }
                }
            }
        };

        /// <summary>
        /// The brown monkey jumps from its cube onto the trampoline at the first tap and drums
        /// there, digit 4.
        /// </summary>
        public GameObject brownMonkey = new GameObject(Names.MONKEY_2)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.MONKEY_2, Level1002Bundle.mcBrownMonkeyOnCube, true))
                {
                    // The jump plays in SHOW, using its own resource, and SHOW has no clickAction,
                    // so taps during the jump are ignored. WAIT sets mcBrownMonkey from
                    // Pack2Bundle rather than the INIT cube clip. So stopping the drum does not
                    // bring the cube clip back.
                    clickAction = new SetState(Names.MONKEY_2, States.SHOW)
                },
                new EntityState(States.SHOW, new PlayAnimation(Names.MONKEY_2, true) { resource = Level1002Bundle.mcBrownMonkeyJumpOnBatut, onCompleteState = States.PLAY }),
                new EntityState(States.PLAY, null)
                {
                    clickAction = new SetState(Names.MONKEY_2, States.WAIT),
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.MONKEY_2, Level1002Bundle.mcBrownMonkeyBo2, true),
                        new AddLocSoundEffect(Names.MONKEY_2, AppSounds.soundInstrumentDrum, 1f),
                        new WriteToMemorySlot("4", false),
                        new SetState(Names.CHECKER, States.CHECK)
                    }
                },
                new EntityState(States.WAIT, null)
                {
                    clickAction = new SetState(Names.MONKEY_2, States.PLAY),
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.MONKEY_2, Pack2Bundle.mcBrownMonkey, true),
                        new RemoveLocSoundEffect(Names.MONKEY_2)
                    }
                }
            }
        };

        /// <summary>
        /// The crab knocks its legs, digit 5.
        /// </summary>
        public GameObject crab = new GameObject(Names.CRAB)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.CRAB, Level1002Bundle.mcCrabSandBonus2, false))
                {
                    // Each return to PLAY adds another 5. For example, tapping PLAY, then WAIT,
                    // then PLAY again adds "55" to the slot, since WAIT writes nothing.
                    clickAction = new SetState(Names.CRAB, States.PLAY)
                },
                new EntityState(States.PLAY, null)
                {
                    clickAction = new SetState(Names.CRAB, States.WAIT),
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.CRAB, Pack2Bundle.mcCrabPlay, true),
                        new AddLocSoundEffect(Names.CRAB, AppSounds.soundCrabKnocksLegs, 1f),
                        new WriteToMemorySlot("5", false),
                        new SetState(Names.CHECKER, States.CHECK)
                    }
                },
                new EntityState(States.WAIT, null)
                {
                    clickAction = new SetState(Names.CRAB, States.PLAY),
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.CRAB, Pack2Bundle.mcCrabStay, true),
                        new RemoveLocSoundEffect(Names.CRAB)
                    }
                }
            }
        };

        /// <summary>
        /// The ostrich only cries once at each tap and writes no digit, so it does not count
        /// toward the skip button.
        /// </summary>
        public GameObject ostrich = new GameObject(Names.OSTRICH)
        {
            states = new EntityState[]
            {
                new EntityState(States.INIT, new ChangeRenderer(Names.OSTRICH, Level1002Bundle.mcOstrichShowHead, false))
                {
                    // PLAY has no clickAction, so taps during the scream are ignored. Its
                    // PlayAnimation names INIT to follow, and INIT sets mcOstrichShowHead again,
                    // ready for the next tap. PLAY never touches the memory slot or the checker.
                    clickAction = new SetState(Names.OSTRICH, States.PLAY)
                },
                new EntityState(States.PLAY, null)
                {
                    actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundOstrishCries2),
                        new PlayAnimation(Names.OSTRICH, true) { resource = Level1002Bundle.mcOstrichScreamBonus, onCompleteState = States.INIT }
                    }
                }
            }
        };

        /// <summary>
        /// Neither of the checker's states has a clickAction, so it moves only when a musician's
        /// PLAY sets it to CHECK. CHECK runs the slot test first, then returns itself to INIT. This
        /// reset matters because SetState skips an object already in the requested state; without
        /// it, only the first PLAY would run the test. For example, starting the horse, elephant,
        /// monkey, brown monkey and crab in turn gives "12345", and the fifth CHECK's test leads to
        /// AddSkipButton.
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
        /// Every object is built by the field initializers, which run before this body, so the
        /// constructor has nothing left to do.
        /// </summary>
        public BonusLevelPack2()
        {
        }
    }
}

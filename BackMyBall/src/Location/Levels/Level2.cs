/*
 * Builds one puzzle level as a set of named objects, each with an ordered list of states that hold
 * entry actions and an optional click action. The objects drive each other through SetState calls
 * and CheckObjectState branches that name their targets through Names constants. To win, the lamp
 * must reach DISABLED through the cactus, which hides the calm dog; then a click on the ball sends
 * the boy to take it, and the alien wakes with LevelWinCommand. Clicking the dog or the alien, or
 * turning on the lamp at the wrong moment, hides the boy and sets the alien to WARNING, which runs
 * ResetLevel.
 */
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;
using BackMyBall.Bundles;

namespace BackMyBall.Location.Levels
{
    /// <summary>
    /// Holds the level's objects as fields, but the states never use those fields; every
    /// cross-object step goes through a Names constant, as in SetState(Names.BOY, ...).
    /// </summary>
    class Level2 : LevelBase
    {
        #region Объекты локации

        /// <summary>
        /// These four are plain public fields that can be reassigned, unlike the readonly group
        /// below; the constructor assigns all of them.
        /// </summary>
        public GameObject
        wardrobe,
        dog,
        bed,
        alien;

        #endregion

        #region Прочие объекты

        /// <summary>
        /// Readonly fields, so each object built for these four in the constructor stays attached
        /// to this level instance.
        /// </summary>
        public readonly GameObject
        boy,
        kaktus,
        lamp,
        ball;

        /// <summary>
        /// The bonus star. Only the lamp's DISABLED state sets it to PLAY, so it becomes clickable
        /// only after the cactus puzzle is solved.
        /// </summary>
        public GameObject star;

        #endregion

        #region Конструктор уровня

        /// <summary>
        /// Every object and its full state graph is built here at once. States refer to other
        /// objects by name, so the order in which the objects are built does not affect the cross
        /// references. The one value taken from outside is GameLocation.dogWarningEvent: its
        /// dispatch method is bound into a delegate while this constructor runs, so that event
        /// object must already exist at that point.
        /// </summary>
        public Level2()
        {
            #region Общие состояния локации

            // Инициализируемся
            wardrobe = new GameObject(Names.WARDROBE) { states = new EntityState[]
            {
                // Самое начало
                new EntityState(States.INIT)
                {
                   // Opening sequence: the wardrobe animation plays, then the wardrobe moves to
                   // DISABLED, the boy is shown and stage clicks are enabled. The boy's HIDE and
                   // TAKE_BALL states later turn stage clicks off again.
                   actions = new ActionBase[]
                    {
            new ChangeRenderer(Names.WARDROBE, CommonItemsBundle.mcBoyWardrobe),
                     new PlayAnimation(Names.WARDROBE, true),
                     new SetState(Names.WARDROBE,States.DISABLED),
                     new SetState(Names.BOY, States.SHOW),
                     new ChangeStageClickable(true)
                    }
                },
                new EntityState(States.DISABLED)
                {
               actions = new ActionBase[]
                {
                    new ChangeRenderer(Names.WARDROBE, CommonItemsBundle.mcBoyWardrobe),
                    new ChangeRenderAlpha(Names.WARDROBE, 1f, 3000),
                }
                }
            }};

            // Собачка
            dog = new GameObject(Names.DOG) { states = new EntityState[]
            {
                // Самое начало
                new EntityState(States.INIT, new ChangeRenderer(Names.DOG, Pack1Bundle.mcDogStatic, true))
                {
                     // Clicking the calm dog is a losing move. WARNING dispatches the dog warning
                     // event and sets the boy to HIDE, and the boy's HIDE sets the alien to
                     // WARNING, which ends in ResetLevel. The dog is safe only after the lamp's
                     // DISABLED state moves it from INIT to HIDE.
                     clickAction = new SetState(Names.DOG, States.WARNING),
                },
                // Собакак решила пошуметь
                new EntityState(States.WARNING)
                {
                    actions = new ActionBase[]
                    {
                        new CustomAction(GameLocation.dogWarningEvent.dispatch),
                        new SetState(Names.BOY, States.HIDE),
                        new PlayAnimation(Names.DOG,true){resource = Pack1Bundle.mcDogMakeNoise},
                    },
                },
                // Собачка исчезает в панике
                new EntityState(States.HIDE)
                {
                     actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.DOG, Level4Bundle.mcDogScaried),
                        new PlayAnimation(Names.DOG,true),
                    },
                }
            } };

            // Кровать
            bed = new GameObject(Names.BED) { states = new EntityState[]
            {
                // Дефолтный статус
                new EntityState(States.INIT, new ChangeRenderer(Names.BED, CommonItemsBundle.mcAlienBed))
            }};

            // Инопланетянин
            alien = new GameObject(Names.ALIEN) { states = new EntityState[]
            {
                // Самое начало
                new EntityState(States.INIT)
                {
                    // Clicking the sleeping alien also loses, because boy HIDE leads to alien
                    // WARNING. WAKE_UP and WARNING run the same first four steps (final mask,
                    // sleep sound removed, new renderer, animation) and differ only in the last
                    // one: LevelWinCommand versus ResetLevel.
                    clickAction = new SetState(Names.BOY, States.HIDE),
                    actions = new ActionBase[]
                    {
                        new AddLocSoundEffect(Names.ALIEN, AppSounds.soundSleeping),
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienSleeping, true),
                    }
                },
                // Выигрыш
                new EntityState(States.WAKE_UP)
                {
                    actions = new ActionBase[]
                    {
                        new ShowFinalMask(),
                        new RemoveLocSoundEffect(Names.ALIEN),
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienWarning),
                        new PlayAnimation(Names.ALIEN, true),
                        new LevelWinCommand()
                    },
                },
                // Собака орет
                new EntityState(States.WARNING)
                {
                    actions = new ActionBase[]
                    {
                        new ShowFinalMask(),
                        new RemoveLocSoundEffect(Names.ALIEN),
                        new ChangeRenderer(Names.ALIEN, CommonItemsBundle.mcAlienCrying),
                        new PlayAnimation(Names.ALIEN, true),
                        new ResetLevel()
                    },
                }
            } };

            #endregion

            #region Общие состояния чела

            // Чувак
            boy = new GameObject(Names.BOY) { states = new EntityState[]
            {
                // Не показываем
                new EntityState(States.INIT)
                {
                    // INIT keeps the boy invisible with alpha 0 until the wardrobe sets him to
                    // SHOW. SHOW moves straight on to SHOW_BUBBLE, where a click runs SHAKE_HEADS,
                    // which sets SHOW again. This gives a loop that repeats on every click. HIDE
                    // and TAKE_BALL end the loop: both disable stage clicks and finish by setting
                    // the alien to its losing or winning state.
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeStop),
                        new ChangeRenderAlpha(Names.BOY, 0, 0),
                    }
                },
                // Шаг с лестницы
                new EntityState(States.PATH_DISABLED)
                {
                     actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeStop),
                        new ChangeRenderAlpha(Names.BOY, 1f, 0),
                        new PlayAnimation(Names.BOY, true),
                        new SetState(Names.BOY, States.SHOW),
                    },
                },
                // Показываем парня
                new EntityState(States.SHOW)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyStandStill, true),
                        new ChangeRenderAlpha(Names.BOY, 1f, 0),
                        new SetState(Names.BOY, States.SHOW_BUBBLE),
                    },
                },
                // На парня можно кликаться, покачать головой
                new EntityState(States.SHOW_BUBBLE)
                {
                    clickAction = new SetState(Names.BOY, States.SHAKE_HEADS),
                },
                // Качание головой
                new EntityState(States.SHAKE_HEADS)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyShowBubble, false),
                        new ChangeRenderAlpha(Names.BOY, 1f, 0),
                        new PlayAnimation(Names.BOY, true),
                        new SetState(Names.BOY, States.SHOW),
                    },
                },
                // Герой пропадает
                new EntityState(States.HIDE)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeStageClickable(false),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyDisappeared),
                        new PlayAnimation(Names.BOY, true),
                        new SetState(Names.ALIEN, States.WARNING),
                    },
                },
                // берем мячик
                new EntityState(States.TAKE_BALL)
                {
                     actions = new ActionBase[]
                    {
                        new ChangeStageClickable(false),
                        new AddLocSoundEffect(Names.BOY, AppSounds.soundHeroGoes),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyMakeSteps, true),
                        new CharGoToTheBall(Names.BOY),
                        new RemoveLocSoundEffect(Names.BOY),
                        new ChangeRenderAlpha(Names.BOY, 1f, 200),
                        new SetState(Names.BALL,States.HIDE),
                        new ChangeRenderer(Names.BOY, CommonItemsBundle.mcBoyTakyBall),
                        new PlayAnimation(Names.BOY, true),
                        new ChangeRenderAlpha(Names.BOY, 0, 0),
                        new SetState(Names.ALIEN, States.WAKE_UP)
                    }
                }
            }};

            #endregion

            #region Общие состояния остальных объектов

            // The cactus is the key to the level. Once it reaches DISABLED, it sets the lamp to
            // DISABLED, which shows the shadow, enables the star and hides the dog. Its INIT click
            // starts MOVE_DOWN, and the result depends on the lamp's state at the moment of the
            // check.
            kaktus = new GameObject(Names.KAKTUS) { states = new EntityState[]
            {
                // Самое начало
                new EntityState(States.INIT, new ChangeRenderer(Names.KAKTUS, Level4Bundle.mcKaktusClickAnimation))
                {
                    // Trace of MOVE_DOWN. If the lamp is already TURN_ON or WAIT, the cactus goes
                    // straight to DISABLED. Otherwise it becomes READY, and a later lamp click
                    // finishes the job: lamp INIT and lamp TURN_ON both move a READY cactus to
                    // DISABLED.
                    clickAction = new SetState(Names.KAKTUS, States.MOVE_DOWN),
                },
                // Собираемся
                new EntityState(States.MOVE_DOWN)
                {
                   actions = new ActionBase[]
                    {
                        new PlayAnimation(Names.KAKTUS, true),
                        new PlayAnimation(Names.KAKTUS, true){resource = Level4Bundle.mcKaktusMoveToTheCenter},
                        new RendererBringOnTop(Names.KAKTUS),
                        new CheckObjectState(Names.LAMP, States.TURN_ON)
                        // перенести кактус в центр
                        {
                           trueAction = new SetState(Names.KAKTUS, States.DISABLED),
                           // лампа еще не горит
                           falseAction = new CheckObjectState(Names.LAMP, States.WAIT)
                           {
                               trueAction = new SetState(Names.KAKTUS, States.DISABLED),
                               falseAction = new SetState(Names.KAKTUS, States.READY),
                           },
                        },
                    },
                },
                // Кактус готов засветиться
                new EntityState(States.READY, new ChangeRenderer(Names.KAKTUS, Pack1Bundle.mcBlackKaktusClickAnimation){locState=true})
                {

                },
                // Кактус в центре
                new EntityState(States.DISABLED)
                {
                actions = new ActionBase[]
                    {
                        new CheckObjectState(Names.LAMP, States.INIT)
                        {
                            // The switch sound plays here only while the lamp is still INIT. That
                            // happens when a lamp click finds the cactus READY and sets it to
                            // DISABLED directly. On the TURN_ON path the lamp has already played
                            // this sound, so it is not played twice.
                            trueAction = new PlaySound(AppSounds.soundSwitchOnOff),
                        },
                        new ChangeRenderer(Names.KAKTUS, Level4Bundle.mcKaktus),
                        new SetState(Names.LAMP, States.DISABLED),
                    },
                    clickAction = new SetState(Names.KAKTUS, States.SHOW),
                },
                // Показываем кактус
                new EntityState(States.SHOW)
                {
                    actions = new ActionBase[]
                        {
                            new PlaySound(AppSounds.soundItemReactionMove),
                            new PlayAnimation(Names.KAKTUS, true),
                            new SetState(Names.KAKTUS, States.DISABLED),
                        },
                },
            } };

            // The lamp click branches on the cactus state. If the cactus is READY, it goes to
            // DISABLED. If the cactus is in MOVE_DOWN, the animation progress check against 30
            // decides: passing sets the lamp to WAIT, and failing sets WARNING, which stops the
            // cactus animation and turns the lamp on. In any other case, for example a cactus
            // still in INIT, the lamp goes to TURN_ON. There, a cactus that is neither READY nor
            // PLAY sets the dog to WARNING and the level is lost.
            lamp = new GameObject(Names.LAMP) { states = new EntityState[]
            {
                // Самое начало
                new EntityState(States.INIT, new ChangeRenderer(Names.LAMP, Pack1Bundle.mcLampWithLamp))
                {
                    // проверяем кактус готов? включаем : увеличиваем
                    clickAction = new CheckObjectState(Names.KAKTUS, States.READY)
                    {
                        trueAction = new SetState(Names.KAKTUS, States.DISABLED),
                        falseAction = new CheckObjectState(Names.KAKTUS, States.MOVE_DOWN)
                        {
                             trueAction = new CheckAnimationProgress(Names.KAKTUS, 30)
                             {
                                 trueAction = new SetState(Names.LAMP, States.WAIT),
                                 falseAction = new SetState(Names.LAMP, States.WARNING)
                             },
                             falseAction = new SetState(Names.LAMP, States.TURN_ON)
                        }
                    }
                },
                // Мешает перемещению кактуса в центр
                new EntityState(States.WARNING)
                {
                    actions = new ActionBase[]
                    {
                        new StopAnimation(Names.KAKTUS),
                        new SetState(Names.LAMP, States.TURN_ON),
                    }
                },
                // Включаем
                new EntityState(States.TURN_ON)
                {
                   actions = new ActionBase[]
                    {
                        new PlaySound(AppSounds.soundSwitchOnOff),
                        new ChangeRenderer(Names.LAMP, Level4Bundle.mcLampTurnOn),
                        // проверяем кактус готов? включаем : пугаем
                        new CheckObjectState(Names.KAKTUS, States.READY)
                        {
                            trueAction = new SetState(Names.KAKTUS, States.DISABLED),
                            // кактус еще не в центре
                            falseAction = new CheckObjectState(Names.KAKTUS, States.PLAY)
                            {
                                trueAction = new SetState(Names.KAKTUS, States.DISABLED),
                                falseAction = new SetState(Names.DOG, States.WARNING)
                            }
                        }
                    },
                },
                // Показываем результат состояния
                new EntityState(States.DISABLED)
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderer(Names.LAMP, Level4Bundle.mcLampShowKaktucShadow, true),
                          new SetState(Names.STAR,States.PLAY),
                          new CheckObjectState(Names.DOG, States.INIT){trueAction = new SetState(Names.DOG, States.HIDE)}
                    },
                },
                new EntityState(States.WAIT)
            } };

            // The ball is the final trigger. Its JUMP state either starts the win, sets off the
            // dog, or does nothing, depending on the dog's state.
            ball = new GameObject(Names.BALL) { states = new EntityState[]
            {
                // Самое начало
                new EntityState(States.INIT)
                {
                    // Trace of JUMP. If the dog is in HIDE, the boy goes to TAKE_BALL, which hides
                    // the ball and wakes the alien for the win. If the dog is still in INIT, it is
                    // set to WARNING and the level is lost. If the dog is in any other state,
                    // neither branch fires. In every case the jump animation's onCompleteState
                    // returns the ball to INIT, so it can be clicked again.
                    clickAction = new SetState(Names.BALL, States.JUMP),
                    action = new ChangeRenderer(Names.BALL, CommonItemsBundle.mcBallJumpLevel2)
                },
                // мяч прыгает
                new EntityState(States.JUMP)
                {
                      actions = new ActionBase[]
                    {
                        // Собака есть?
                        new CheckObjectState(Names.DOG, States.HIDE)
                        {
                              // хватай мячик
                            trueAction = new SetState(Names.BOY,States.TAKE_BALL),
                            falseAction = new CheckObjectState(Names.DOG, States.INIT)
                            {
                                trueAction = new SetState(Names.DOG, States.WARNING)
                            }
                        },
                        new PlayAnimation(Names.BALL,true)
                        {
                            onCompleteState = States.INIT
                        }
                    },
                },
                // Скрываемся из поля зрения
                new EntityState(States.HIDE, new ChangeRenderAlpha(Names.BALL, 0, 0))
            } };

            // INIT has no actions, so the star stays inert until the lamp's DISABLED state sets it
            // to PLAY. A PLAY click runs the bonus animation with lockInProcces set and then moves
            // to SHOW. SHOW enables AllowGodMode and schedules RemoveByTimePast(2000). A click in
            // SHOW moves to FLY, which first runs CommitStar and then animates and moves the star
            // with MoveStarToPoint.
            star = new GameObject(Names.STAR)
            {
                states = new EntityState[]
            {
                // Самое начало
                new EntityState(States.INIT){},

                // Доступна для нажатия
                new EntityState(States.PLAY, new ChangeRenderer(Names.STAR, Level4Bundle.mcBonusStar4lev2, true))
                {
                      clickAction = new PlayAnimation(Names.STAR, true){resource = Level4Bundle.mcBonusStar4lev, onCompleteState = States.SHOW, lockInProcces = true}
                },

                // Показываем звездочку
                new EntityState(States.SHOW)
                {
                      clickAction = new SetState(Names.STAR, States.FLY),
                      actions = new ActionBase[]
                    {
                        new AllowGodMode(Names.STAR),
                        new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic, true),
                        new RemoveByTimePast(2000),
                    }
                },

                // Лети, лети, лети...
                new EntityState(States.FLY)
                {
                    actions = new ActionBase[]
                    {
                        new CommitStar(),
                        new PlayAnimation(Names.STAR, true){resource = InterfaceBundle.mcCandyStarClick},
                        new ChangeRenderer(Names.STAR, InterfaceBundle.mcCandyStarStatic, false),
                        new MoveStarToPoint(Names.STAR)
                    }
                }
            }
            };
            #endregion
        }
        #endregion
    }
}

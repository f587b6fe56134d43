namespace BackMyBall.Bundles
{
    #region

    using System;

    using ActionLib.Engine.Resources;

    #endregion

    /// <summary>
    /// Declares this level's movie-clip resources as static read-only fields. Each field carries
    /// its asset path twice, once in the ContentResource attribute and once in the constructor, so
    /// renaming an asset means editing both strings. Each depends lambda builds a fresh array on
    /// every call. Static initializers run in textual order, so the lambda is what lets a field
    /// name clips declared further down, such as mcLifebuoyOll, without reading null while the
    /// class is still initializing. The class declares no methods of its own.
    /// </summary>
    public class Level39Bundle : ContentBundle
    {
        #region Methods

        #endregion

        #region Properties

        /// <summary>
        ///     mcBubleLifeBuoy
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcBubleLifeBuoy")]
        public static readonly MovieClipResource mcBubleLifeBuoy =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcBubleLifeBuoy")
                {
                    depends =
                        () =>
                        new object[]
                            {
                                CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spElephantFoot,
                                Pack2Bundle.spElephantBody, Pack2Bundle.spElephantHead, Pack2Bundle.mcBublePlashka,
                                mcLifebuoyOll,
                                Pack2Bundle.spPlashkaEl
                            }
                };

        /// <summary>
        /// The only dependency, mcElephantStepWithLifebuoy, is declared further down. A plain array
        /// built here would hold null for it, because that field is not yet set during
        /// initialization. The lambda defers the read until the array is requested.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcElGoToTheYama")]
        public static readonly MovieClipResource mcElGoToTheYama =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcElGoToTheYama")
                {
                    depends = () => new object[] { mcElephantStepWithLifebuoy }
                };

        /// <summary>
        /// Pack2Bundle fields are read only inside the lambda. That class's statics are therefore
        /// touched when the array is built, not while this class initializes. spWave29 and
        /// spPlashkaForYama also appear under mcElephanSwing and mcYamaFilling.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcElephanJamp")]
        public static readonly MovieClipResource mcElephanJamp =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcElephanJamp")
                {
                    depends =
                        () =>
                        new object[]
                            {
                                Pack2Bundle.spElephantFoot, Pack2Bundle.spElephantBody, mcLifebuoyForEl,
                                Pack2Bundle.spElephantHead,
                                Pack2Bundle.spPlashkaForEl, Pack2Bundle.spPlashkaForYama, Pack2Bundle.spWave29,
                                Pack2Bundle.spPlashkaEl
                            }
                };

        /// <summary>
        /// This is the only entry in the class that names mcElephantSpray. mcLevel39 reaches the
        /// spray clip solely through this field. mcElephantSpray is declared further down and
        /// relies on the deferred lambda like the other forward references.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcElephanSwing")]
        public static readonly MovieClipResource mcElephanSwing =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcElephanSwing")
                {
                    depends =
                        () =>
                        new object[]
                            {
                                CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spElephantFoot,
                                Pack2Bundle.spElephantBody, mcLifebuoyForEl, Pack2Bundle.spElephantHead,
                                Pack2Bundle.spPlashkaForYama, Pack2Bundle.spPlashkaForEl, mcElephantSpray,
                                Pack2Bundle.spWave29
                            }
                };

        /// <summary>
        /// Depends only on three Pack2Bundle sprites and names no clip of this class. Building its
        /// array pulls in nothing else from this bundle.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcElephantSpray")]
        public static readonly MovieClipResource mcElephantSpray =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcElephantSpray")
                {
                    depends =
                        () =>
                        new object[] { Pack2Bundle.spForElSpr1, Pack2Bundle.spForElSpr2, Pack2Bundle.spForElSpr3 }
                };

        /// <summary>
        /// Shares the shadow, foot, body, lifebuoy and head set with the alarm and step variants,
        /// and adds spPlashkaEl. Editing the shared set means touching each variant, since nothing
        /// ties the lists together.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcElephantStayWithLifebuoy")]
        public static readonly MovieClipResource mcElephantStayWithLifebuoy =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcElephantStayWithLifebuoy")
                {
                    depends =
                        () =>
                        new object[]
                            {
                                CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spElephantFoot,
                                Pack2Bundle.spElephantBody, mcLifebuoyForEl, Pack2Bundle.spElephantHead,
                                Pack2Bundle.spPlashkaEl
                            }
                };

        /// <summary>
        /// Lists exactly the same five resources as mcElephantStepWithLifebuoy, in the same order.
        /// Unlike the plain stay clip, it has no spPlashkaEl.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcElephantStayWithLifebuoyAlarm")]
        public static readonly MovieClipResource mcElephantStayWithLifebuoyAlarm =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcElephantStayWithLifebuoyAlarm")
                {
                    depends =
                        () =>
                        new object[]
                            {
                                CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spElephantFoot,
                                Pack2Bundle.spElephantBody, mcLifebuoyForEl, Pack2Bundle.spElephantHead
                            }
                };

        /// <summary>
        /// Takes the shared five-item elephant set and adds mcBublePlashka, spTapForBuble and
        /// spPlashkaEl. Its list is the longest of the stay variants.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcElephantStayWithLifebuoyBubleTap")]
        public static readonly MovieClipResource mcElephantStayWithLifebuoyBubleTap =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcElephantStayWithLifebuoyBubleTap")
                {
                    depends =
                        () =>
                        new object[]
                            {
                                CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spElephantFoot,
                                Pack2Bundle.spElephantBody, mcLifebuoyForEl, Pack2Bundle.spElephantHead,
                                Pack2Bundle.mcBublePlashka, Pack2Bundle.spTapForBuble, Pack2Bundle.spPlashkaEl
                            }
                };

        /// <summary>
        /// mcLevel39 does not list this clip directly; it is reached only through mcElGoToTheYama.
        /// Removing it from that entry would leave it outside the level's dependency graph.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcElephantStepWithLifebuoy")]
        public static readonly MovieClipResource mcElephantStepWithLifebuoy =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcElephantStepWithLifebuoy")
                {
                    depends =
                        () =>
                        new object[]
                            {
                                CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spElephantFoot,
                                Pack2Bundle.spElephantBody, mcLifebuoyForEl, Pack2Bundle.spElephantHead
                            }
                };

        /// <summary>
        /// Names the same two resources as mcIslandTapWithNutFree, shadow and nut, in reversed
        /// order.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcIslandNut")]
        public static readonly MovieClipResource mcIslandNut =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcIslandNut")
                {
                    depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spNut }
                };

        /// <summary>
        /// Shares its four resources with mcIslandPumpBroken. The broken variant differs only by
        /// adding the moving-water clip.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcIslandPump")]
        public static readonly MovieClipResource mcIslandPump =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcIslandPump")
                {
                    depends =
                        () =>
                        new object[]
                            {
                                CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spPlashkaNasos, Pack2Bundle.spKey39,
                                Pack2Bundle.spRuchkaNasos
                            }
                };

        /// <summary>
        /// mcWaterMov39 is declared further down, so this entry depends on the lambda deferring the
        /// read. It is one of two entries, with mcIslandTap, that reach that water clip.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcIslandPumpBroken")]
        public static readonly MovieClipResource mcIslandPumpBroken =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcIslandPumpBroken")
                {
                    depends =
                        () =>
                        new object[]
                            {
                                CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spPlashkaNasos, Pack2Bundle.spKey39,
                                Pack2Bundle.spRuchkaNasos, mcWaterMov39
                            }
                };

        /// <summary>
        /// Also names mcWaterMov39, a forward reference resolved only when the array is built.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcIslandTap")]
        public static readonly MovieClipResource mcIslandTap =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcIslandTap")
                {
                    depends =
                        () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spIslandTap, mcWaterMov39 }
                };

        /// <summary>
        /// Same dependency set as mcIslandNut; only the order differs.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcIslandTapWithNutFree")]
        public static readonly MovieClipResource mcIslandTapWithNutFree =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcIslandTapWithNutFree")
                {
                    depends = () => new object[] { Pack2Bundle.spNut, CommonItemsBundle.spSmallRoundShadow }
                };

        /// <summary>
        /// Adds spIslandTap to the shadow and nut used by the other nut clips.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcIslandTapWithNutMov")]
        public static readonly MovieClipResource mcIslandTapWithNutMov =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcIslandTapWithNutMov")
                {
                    depends =
                        () =>
                        new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spNut, Pack2Bundle.spIslandTap }
                };

        /// <summary>
        /// Names two lifebuoy clips declared further down, plus CommonItemsBundle.mcSmoke. Both
        /// lifebuoy clips list spLifebuoyForEl, so that sprite is reachable along two paths from
        /// here. spElephantFoot is listed directly as well.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcLifebuoy")]
        public static readonly MovieClipResource mcLifebuoy =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcLifebuoy")
                {
                    depends =
                        () =>
                        new object[]
                            {
                                mcLifebuoyOll, CommonItemsBundle.mcSmoke,
                                mcLifebuoyForEl, Pack2Bundle.spElephantFoot
                            }
                };

        /// <summary>
        /// Wraps a single Pack2Bundle sprite. Seven entries in this class list it: mcElephanJamp,
        /// mcElephanSwing, the three stay variants, the step clip and mcLifebuoy.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcLifebuoyForEl")]
        public static readonly MovieClipResource mcLifebuoyForEl =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcLifebuoyForEl")
                {
                    depends = () => new object[] { Pack2Bundle.spLifebuoyForEl }
                };

        /// <summary>
        /// Listed by mcBubleLifeBuoy, mcLifebuoy and mcPelikanWithLifebuoyTree. It shares
        /// spLifebuoyForEl with mcLifebuoyForEl.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcLifebuoyOll")]
        public static readonly MovieClipResource mcLifebuoyOll =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcLifebuoyOll")
                {
                    depends = () => new object[] { Pack2Bundle.spForLiveBuoy, Pack2Bundle.spLifebuoyForEl }
                };

        /// <summary>
        /// Nests Pack2Bundle.mcPelicanFlyRight, a clip from the shared pack, next to the shadow and
        /// nut sprites. That clip's own dependencies come from Pack2Bundle.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcPelicanFlyToTheNut")]
        public static readonly MovieClipResource mcPelicanFlyToTheNut =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcPelicanFlyToTheNut")
                {
                    depends =
                        () =>
                        new object[]
                            {
                                CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spNut, Pack2Bundle.mcPelicanFlyRight
                            }
                };

        /// <summary>
        /// Combines the forward-declared mcLifebuoyOll with Pack2Bundle.mcPelicanStayRight.
        /// mcLevel39 also lists mcPelicanStayRight directly.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcPelikanWithLifebuoyTree")]
        public static readonly MovieClipResource mcPelikanWithLifebuoyTree =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcPelikanWithLifebuoyTree")
                {
                    depends = () => new object[] { mcLifebuoyOll, Pack2Bundle.mcPelicanStayRight }
                };

        /// <summary>
        /// Its only dependency, InterfaceBundle.mcCandyStarStatic, is also listed directly by
        /// mcLevel39. The same resource is therefore reachable twice from the root.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcStarDeparting")]
        public static readonly MovieClipResource mcStarDeparting =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcStarDeparting")
                {
                    depends = () => new object[] { InterfaceBundle.mcCandyStarStatic }
                };

        /// <summary>
        /// Depends on two Pack2Bundle sprites only.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcStarFloats")]
        public static readonly MovieClipResource mcStarFloats =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcStarFloats")
                {
                    depends = () => new object[] { Pack2Bundle.spStarWoter, Pack2Bundle.spPlashkaStarWoter }
                };

        /// <summary>
        /// mcYamaFilling, declared further down, is the only entry that names this clip. mcLevel39
        /// reaches it only through that entry.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcWater39")]
        public static readonly MovieClipResource mcWater39 =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcWater39")
                {
                    depends = () => new object[] { Pack2Bundle.spWater39 }
                };

        /// <summary>
        /// Both entries that list this clip, mcIslandPumpBroken and mcIslandTap, are declared
        /// earlier. They see an initialized value only because their lambdas read it after class
        /// initialization finishes.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcWaterMov39")]
        public static readonly MovieClipResource mcWaterMov39 =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcWaterMov39")
                {
                    depends = () => new object[] { Pack2Bundle.spWaterFall15, Pack2Bundle.spWater2Fall15 }
                };

        /// <summary>
        /// spWave29 and spPlashkaForYama here are the same fields listed under mcElephanJamp and
        /// mcElephanSwing. Changing the sprite behind them changes all three clips.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/animations/mcYamaFilling")]
        public static readonly MovieClipResource mcYamaFilling =
            new MovieClipResource("pack_2/Level39Bundle/animations/mcYamaFilling")
                {
                    depends =
                        () =>
                        new object[]
                            {
                                Pack2Bundle.spYama, mcWater39, Pack2Bundle.spWave29, Pack2Bundle.spPlashkaForYama
                            }
                };

        /// <summary>
        /// Returns a new zero-length array rather than null on each call, so a caller walking
        /// dependencies gets nothing to visit. No other entry in this class lists this clip,
        /// mcLevel39 included.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/mcCharPathLevel39")]
        public static readonly MovieClipResource mcCharPathLevel39 =
            new MovieClipResource("pack_2/Level39Bundle/mcCharPathLevel39") { depends = () => new Object[0] };

        /// <summary>
        /// Root of the level's graph: it lists most clips of this class and a few Pack2Bundle and
        /// InterfaceBundle clips. mcElephantSpray, mcElephantStepWithLifebuoy, mcLifebuoyForEl,
        /// mcLifebuoyOll, mcWater39 and mcWaterMov39 are omitted here but still reached through
        /// entries that name them. mcCharPathLevel39 and mcLevel39HitArea are neither listed nor
        /// reached. Every clip named here is declared earlier, so the lambda guards only the
        /// cross-class reads.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/mcLevel39")]
        public static readonly MovieClipResource mcLevel39 = new MovieClipResource("pack_2/Level39Bundle/mcLevel39")
                {
                    depends =
                        () =>
                        new object[]
                            {
                                Pack2Bundle.mcElephantStay, Pack2Bundle.mcElephantClick, mcBubleLifeBuoy,
                                mcElephantStayWithLifebuoy, mcElephantStayWithLifebuoyAlarm,
                                mcElephantStayWithLifebuoyBubleTap,
                                mcElGoToTheYama, mcYamaFilling, mcIslandTap, mcIslandTapWithNutFree, mcIslandTapWithNutMov,
                                mcIslandNut, mcIslandPump, mcIslandPumpBroken, mcLifebuoy,
                                Pack2Bundle.mcPelicanStayRight,
                                Pack2Bundle.mcPelicanAlarmRight, mcPelicanFlyToTheNut, mcElephanJamp, mcElephanSwing,
                                mcPelikanWithLifebuoyTree, mcStarDeparting, mcStarFloats, InterfaceBundle.mcCandyStarStatic
                            }
                };

        /// <summary>
        /// Depends only on CommonItemsBundle.spHitArea. Like mcCharPathLevel39, it sits outside the
        /// graph rooted at mcLevel39.
        /// </summary>
        [ContentResource("pack_2/Level39Bundle/mcLevel39HitArea")]
        public static readonly MovieClipResource mcLevel39HitArea =
            new MovieClipResource("pack_2/Level39Bundle/mcLevel39HitArea")
                { depends = () => new object[] { CommonItemsBundle.spHitArea } };

        #endregion
    }
}

/*
 * Declares the fourth level's movie-clip resources as static fields, each pairing a content path
 * under pack_1/Level4Bundle with a lambda that lists the resources it depends on. Those lists form
 * a graph: part clips name sprites and clips from Pack1Bundle, CommonItemsBundle and
 * InterfaceBundle, some part clips name other clips in this class, and mcLevel4 sits at the top,
 * naming most of the level's clips. Because every list is built inside a lambda, a clip can name a
 * field declared further down, or a field in another bundle, without depending on the order in
 * which static fields are initialized.
 */
using ActionLib.Engine.Resources;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace BackMyBall.Bundles {
    /// <summary>
    /// Holds only static readonly fields and declares no members of its own, so each resource
    /// exists once, shared by every caller, and any behavior comes from the ContentBundle base
    /// type.
    /// </summary>
    public class Level4Bundle : ContentBundle {

        #region Public

        /// <summary>
        /// Names InterfaceBundle.mcCandyStarStatic as well as the shadow sprite, which
        /// mcBonusStar4lev2 below does not, so the two star clips differ in the resources they
        /// depend on.
        /// </summary>
        public static readonly MovieClipResource mcBonusStar4lev        = new MovieClipResource("pack_1/Level4Bundle/animations/mcBonusStar4lev") {
                                                                            depends = () => new object[] { 
                                                                                Pack1Bundle.spBonusStarForShadowK, InterfaceBundle.mcCandyStarStatic
                                                                            }
                                                                        };

        /// <summary>
        /// Depends only on the shared star shadow sprite from Pack1Bundle.
        /// </summary>
        public static readonly MovieClipResource mcBonusStar4lev2       = new MovieClipResource("pack_1/Level4Bundle/animations/mcBonusStar4lev2") {
                                                                            depends = () => new object[] { 
                                                                                Pack1Bundle.spBonusStarForShadowK
                                                                            }
                                                                        };

        /// <summary>
        /// Lists mcDogStep, which is declared after this field. Static field initializers run in
        /// textual order, so an array built eagerly here would hold null for mcDogStep. The lambda
        /// defers the lookup until the delegate is invoked, by which point the field has been set.
        /// </summary>
        public static readonly MovieClipResource mcDogScaried           = new MovieClipResource("pack_1/Level4Bundle/animations/mcDogScaried") {
                                                                            depends = () => new object[] { 
                                                                                CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spDogBody, Pack1Bundle.spDogTail,
                                                                                Pack1Bundle.spDogHead, Pack1Bundle.spDogPupuls, Pack1Bundle.spDogLeg, Pack1Bundle.spEyeDog, mcDogStep 
                                                                            }
                                                                        };

        /// <summary>
        /// Uses the second set of dog body, tail, head and leg sprites (the names ending in 2),
        /// while it shares spDogPupuls with mcDogScaried, which in turn depends on this clip.
        /// </summary>
        public static readonly MovieClipResource mcDogStep              = new MovieClipResource("pack_1/Level4Bundle/animations/mcDogStep") {
                                                                            depends = () => new object[] {
                                                                                CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spDogBody2, Pack1Bundle.spDogTail2,
                                                                                Pack1Bundle.spDogHead2, Pack1Bundle.spDogPupuls, Pack1Bundle.spDogLeg2
                                                                            } 
                                                                        };

        /// <summary>
        /// Pairs the shared small round shadow with the spKaktus sprite from Pack1Bundle.
        /// </summary>
        public static readonly MovieClipResource mcKaktus               = new MovieClipResource("pack_1/Level4Bundle/animations/mcKaktus") {
                                                                            depends = () => new object[] { 
                                                                                CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spKaktus
                                                                            } 
                                                                        };

        /// <summary>
        /// Depends on no sprite from CommonItemsBundle; it names only spGorshok and spKaktusShadow,
        /// and it is reached from mcLevel4 only through mcLampShowKaktucShadow.
        /// </summary>
        public static readonly MovieClipResource mcKaktusAnimation      = new MovieClipResource("pack_1/Level4Bundle/animations/mcKaktusAnimation") {
                                                                            depends = () => new object[] { 
                                                                                Pack1Bundle.spGorshok, Pack1Bundle.spKaktusShadow
                                                                            } 
                                                                        };

        /// <summary>
        /// Lists the big and small round shadows plus spKaktus, the same three entries as
        /// mcKaktusMoveToTheCenter below.
        /// </summary>
        public static readonly MovieClipResource mcKaktusClickAnimation = new MovieClipResource("pack_1/Level4Bundle/animations/mcKaktusClickAnimation") {
                                                                            depends = () => new object[] { 
                                                                                CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spKaktus
                                                                            } 
                                                                        };

        public static readonly MovieClipResource mcKaktusMoveToTheCenter = new MovieClipResource("pack_1/Level4Bundle/animations/mcKaktusMoveToTheCenter") {
                                                                            depends = () => new object[] { 
                                                                                CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spKaktus
                                                                            } 
                                                                        };

        /// <summary>
        /// Nests mcKaktusAnimation among the lamp resources, so the dependency chain from mcLevel4
        /// runs two clips deep here.
        /// </summary>
        public static readonly MovieClipResource mcLampShowKaktucShadow = new MovieClipResource("pack_1/Level4Bundle/animations/mcLampShowKaktucShadow") {
                                                                            depends = () => new object[] { 
                                                                                CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.mcLamp, Pack1Bundle.spLight, mcKaktusAnimation, Pack1Bundle.spLampLite
                                                                            } 
                                                                        };

        /// <summary>
        /// Lists the same lamp and light resources as mcLampShowKaktucShadow but without the nested
        /// mcKaktusAnimation clip.
        /// </summary>
        public static readonly MovieClipResource mcLampTurnOn           = new MovieClipResource("pack_1/Level4Bundle/animations/mcLampTurnOn") {
                                                                            depends = () => new object[] { 
                                                                                CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.mcLamp, Pack1Bundle.spLight, Pack1Bundle.spLampLite
                                                                            } 
                                                                        };


        /// <summary>
        /// Sits outside the animations folder and declares an empty dependency list; invoking the
        /// delegate yields a zero-length array rather than null.
        /// </summary>
        public static readonly MovieClipResource mcCharPathLevel4       = new MovieClipResource("pack_1/Level4Bundle/mcCharPathLevel4") {
                                                                            depends = () => new object[] {
                                                                            }
                                                                        };



        /// <summary>
        /// Top of this bundle's graph. It names clips from this class and from other bundles
        /// directly, and it reaches mcKaktusAnimation and mcDogStep only through other clips.
        /// InterfaceBundle.mcCandyStarStatic appears both here and inside mcBonusStar4lev's list.
        /// mcCharPathLevel4 and mcLevel4HitArea are not listed, so nothing in this graph reaches
        /// them from this clip.
        /// </summary>
        public static readonly MovieClipResource mcLevel4               = new MovieClipResource("pack_1/Level4Bundle/mcLevel4") {
                                                                            depends = () => new object[] { 
                                                                                mcLampTurnOn, mcLampShowKaktucShadow, mcBonusStar4lev2, mcBonusStar4lev, InterfaceBundle.mcCandyStarStatic,
                                                                                Pack1Bundle.mcLampWithLamp, Pack1Bundle.mcDogStatic, Pack1Bundle.mcDogMakeNoise, mcDogScaried, mcKaktus,
                                                                                Pack1Bundle.mcBlackKaktusClickAnimation, mcKaktusMoveToTheCenter, mcKaktusClickAnimation
                                                                            }
                                                                        };

       
                                                                        
        
        /// <summary>
        /// Depends only on the shared spHitArea sprite from CommonItemsBundle and is not named by
        /// any other clip in this class.
        /// </summary>
        public static readonly MovieClipResource mcLevel4HitArea        = new MovieClipResource("pack_1/Level4Bundle/mcLevel4HitArea") {
                                                                            depends = () => new object[] { 
                                                                                CommonItemsBundle.spHitArea
                                                                            }
                                                                        };

        #endregion

    }


}

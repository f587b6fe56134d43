/*
 * Declares the intro sequence's animation clips as static MovieClipResource objects. Each clip is
 * built from an asset path under intro/IntroBundle/animations and a depends delegate that returns
 * the resources the clip names as its dependencies. These lists form a tree: mcIntro names
 * mcIntroScene1 and mcIntroScene2, which name smaller clips of this class such as
 * mcBoyWordrobeIntro, whose own list names mcWardrobeBackgroundIntr. The leaves are sprites and
 * clips held as static fields of CommonItemsBundle, Pack1Bundle, InterfaceBundle and
 * StartScreenBundle. Each list is built only when its delegate is invoked, so a clip may name
 * fields declared later in the same statement.
 */
using ActionLib.Engine;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
	/// <summary>
	/// Carries no instance state; callers use only the static clip fields below, reached as
	/// IntroBundle.&lt;name&gt;.
	/// </summary>
	public class IntroBundle : ContentBundle
	{
		/// <summary>
		/// Does nothing; the static clips are set up by the type's static initialization, not by
		/// constructing an instance.
		/// </summary>
		public IntroBundle ()
		{
		}
		
		/// <summary>
		/// Every clip is a declarator of this one static readonly statement, ended by the lone
		/// semicolon at the bottom, so a new clip goes in as another comma-led declarator before
		/// it. Each path ends in the field's own name; for example, mcCatSit loads
		/// intro/IntroBundle/animations/mcCatSit. Keep that pairing when adding or renaming a clip.
		/// </summary>
		public static readonly MovieClipResource
		game_logo_intro = new MovieClipResource("intro/IntroBundle/animations/game_logo_intro") {
			depends = delegate {
				// Draws only on StartScreenBundle shadow and logo sprites and two
				// CommonItemsBundle star sprites, with no clip of this class.
				return new object [] {
					StartScreenBundle.spShadowName,
					StartScreenBundle.spLogoShadow,
					StartScreenBundle.spLogo4,
					StartScreenBundle.spLogo2,
					StartScreenBundle.spLogo3,
					StartScreenBundle.spLogo1,
					CommonItemsBundle.spDreamBigStar,
					CommonItemsBundle.spDreamStar
				};
			}
		}
		, mcAlienMakesSteps4in = new MovieClipResource("intro/IntroBundle/animations/mcAlienMakesSteps4in") {
			depends = delegate {
				// mcAlienMakesSteps4in and mcAlienMakesStepsintro below list the same eight
				// CommonItemsBundle sprites; the second adds spSmallRoundShadow and the mcBlinks
				// clip.
				return new object [] {
					CommonItemsBundle.spAliensLeg,
					CommonItemsBundle.spAliensBody,
					CommonItemsBundle.spNouse,
					CommonItemsBundle.spAliensLeftHand,
					CommonItemsBundle.spAliensRightHand,
					CommonItemsBundle.spEyes,
					CommonItemsBundle.spPupil3,
					CommonItemsBundle.spCatsSmile
				};
			}
		}
		, mcAlienMakesStepsintro = new MovieClipResource("intro/IntroBundle/animations/mcAlienMakesStepsintro") {
			depends = delegate {
				return new object [] {
					CommonItemsBundle.spSmallRoundShadow,
					CommonItemsBundle.spAliensLeg,
					CommonItemsBundle.spAliensBody,
					CommonItemsBundle.spNouse,
					CommonItemsBundle.spAliensLeftHand,
					CommonItemsBundle.spAliensRightHand,
					CommonItemsBundle.spEyes,
					CommonItemsBundle.spPupil3,
					CommonItemsBundle.spCatsSmile,
					CommonItemsBundle.mcBlinks
				};
			}
		}
		, mcAlienWithClosedEyesIntro = new MovieClipResource("intro/IntroBundle/animations/mcAlienWithClosedEyesIntro") {
			depends = delegate {
				return new object [] {
					CommonItemsBundle.spAliensLeg,
					CommonItemsBundle.spAliensBody,
					CommonItemsBundle.spAliensLeftHand,
					CommonItemsBundle.spAlienBlink,
					CommonItemsBundle.spCatsSmile2,
					CommonItemsBundle.spNouse
				};
			}
		}
		, mcBlackKaktusIntro = new MovieClipResource("intro/IntroBundle/animations/mcBlackKaktusIntro") {
			depends = delegate {
				return new object [] {
					CommonItemsBundle.spSmallRoundShadow,
					Pack1Bundle.spKaktus
				};
			}
		}
		, mcBlackPictureFallDownIntro = new MovieClipResource("intro/IntroBundle/animations/mcBlackPictureFallDownIntro") {
			depends = delegate {
				// mcIntroScene2 lists all five of these Pack1Bundle resources directly as well.
				return new object [] {
					Pack1Bundle.spShadowPic18,
					Pack1Bundle.spLace3,
					Pack1Bundle.mcBlackPicture,
					Pack1Bundle.spCvyah,
					Pack1Bundle.mcCrack
				};
			}
		}
		, mcBoyUpPart2Intro = new MovieClipResource("intro/IntroBundle/animations/mcBoyUpPart2Intro") {
			depends = delegate {
				return new object [] {
					CommonItemsBundle.spBoysBody,
					CommonItemsBundle.spBoysHead2,
					CommonItemsBundle.spBlink,
					CommonItemsBundle.spBoyMouth
				};
			}
		}
		, mcBoyWardrobeIntro = new MovieClipResource("intro/IntroBundle/animations/mcBoyWardrobeIntro") {
			depends = delegate {
				// Names mcWardrobeBackgroundIntr, which is declared further down. This works only
				// because the reference sits in the delegate body and is read when the delegate
				// runs, after type initialization has assigned every field. In an eager
				// initializer, a field declared later would still be null.
				return new object [] {
					CommonItemsBundle.spBigRoundShadow,
					CommonItemsBundle.spRectangularShadow,
					CommonItemsBundle.mcBoyWordrobeJump,
					mcWardrobeBackgroundIntr,
					CommonItemsBundle.spBoyStaticSeluet,
					CommonItemsBundle.spPupil4,
					CommonItemsBundle.spBoyWordrobeRightDoor,
					CommonItemsBundle.spBoyWordrobeRightDoorSuluet2,
					CommonItemsBundle.spSmallRoundShadow,
					CommonItemsBundle.mcBoyStatic
				};
			}
		}
		, mcBoyWardrobeIntroBall = new MovieClipResource("intro/IntroBundle/animations/mcBoyWardrobeIntroBall") {
			depends = delegate {
				// Names two clips of this class, mcBoyWordrobeIntro and mcBoyWow, both declared
				// after this one, and relies on the same deferred read.
				return new object [] {
					CommonItemsBundle.spBigRoundShadow,
					CommonItemsBundle.spRectangularShadow,
					CommonItemsBundle.mcBoyWordrobeJump,
					mcBoyWordrobeIntro,
					CommonItemsBundle.spBoyWordrobeRightDoor,
					CommonItemsBundle.spBall,
					CommonItemsBundle.spBoyWordrobeRightDoorSuluet2,
					InterfaceBundle.spShadowBallIntro,
					CommonItemsBundle.spBoyStaticSeluet,
					CommonItemsBundle.spPupil4,
					CommonItemsBundle.spSmallRoundShadow,
					CommonItemsBundle.mcBoyStatic,
					mcBoyWow
				};
			}
		}
		, mcBoyWordrobeIntro = new MovieClipResource("intro/IntroBundle/animations/mcBoyWordrobeIntro") {
			depends = delegate {
				// A separate field from mcBoyWardrobeIntro above. Its only dependency is the
				// background clip, which in turn wraps one CommonItemsBundle sprite, giving a
				// chain three levels deep.
				return new object [] {
					mcWardrobeBackgroundIntr
				};
			}
		}
		, mcBoyWow = new MovieClipResource("intro/IntroBundle/animations/mcBoyWow") {
			depends = delegate {
				// Mixes CommonItemsBundle parts with InterfaceBundle.spBoyMouth_2; mcIntroScene1
				// also names that sprite.
				return new object [] {
					CommonItemsBundle.spBoyLeg,
					CommonItemsBundle.spBoysHand,
					CommonItemsBundle.spBoysHand2,
					CommonItemsBundle.spBoysBody,
					CommonItemsBundle.spBoysHead2,
					CommonItemsBundle.spBoysEyes,
					CommonItemsBundle.spPupil2,
					CommonItemsBundle.spBoyMouth,
					CommonItemsBundle.spBoyNouse2,
					InterfaceBundle.spBoyMouth_2,
					CommonItemsBundle.mcBlinksBoy
				};
			}
		}
		, mcCatSit = new MovieClipResource("intro/IntroBundle/animations/mcCatSit") {
			depends = delegate {
				// mcCatSit and mcCat_2 below list the same four resources; only the order of
				// spCatsTail and spCatsPaw differs.
				return new object [] {
					CommonItemsBundle.spSmallRoundShadow,
					Pack1Bundle.spCatsTail,
					Pack1Bundle.spCatsPaw,
					Pack1Bundle.spCatBack
				};
			}
		}
		, mcCat_2 = new MovieClipResource("intro/IntroBundle/animations/mcCat_2") {
			depends = delegate {
				return new object [] {
					CommonItemsBundle.spSmallRoundShadow,
					Pack1Bundle.spCatsPaw,
					Pack1Bundle.spCatsTail,
					Pack1Bundle.spCatBack
				};
			}
		}
		, mcDogMakeNoiseIntro = new MovieClipResource("intro/IntroBundle/animations/mcDogMakeNoiseIntro") {
			depends = delegate {
				return new object [] {
					CommonItemsBundle.spSmallRoundShadow,
					Pack1Bundle.spDogBody,
					Pack1Bundle.spDogTail,
					Pack1Bundle.mcDogHead,
					Pack1Bundle.spDogPupuls,
					Pack1Bundle.spDogLeg
				};
			}
		}
		, mcIntro = new MovieClipResource("intro/IntroBundle/animations/mcIntro") {
			depends = delegate {
				// Root of this class's tree: besides the two scene clips, it names four
				// InterfaceBundle and CommonItemsBundle sprites directly.
				return new object [] {
					mcIntroScene1,
					InterfaceBundle.fg_intro,
					CommonItemsBundle.spBlackLongString,
					InterfaceBundle.spEclipseIntro,
					CommonItemsBundle.spForKattleB,
					mcIntroScene2
				};
			}
		}
		, mcIntroScene1 = new MovieClipResource("intro/IntroBundle/animations/mcIntroScene1") {
			depends = delegate {
				// Lists most of its parts flat rather than through sub-clips; of this class's
				// clips it names only mcBoyUpPart2Intro and mcCatSit.
				return new object [] {
					Pack1Bundle.spOrangCarpet,
					Pack1Bundle.spOrangCarpet3,
					CommonItemsBundle.spBigRoundShadow,
					CommonItemsBundle.spQShadow,
					CommonItemsBundle.spSmallRoundShadow,
					Pack1Bundle.spBigCube,
					CommonItemsBundle.spWarbShadow1,
					CommonItemsBundle.spForKattleB,
					Pack1Bundle.spTv,
					CommonItemsBundle.spBlik,
					Pack1Bundle.spBlueScreen,
					Pack1Bundle.mcAntena,
					Pack1Bundle.mcMatchAnimation,
					Pack1Bundle.spWindowBoy,
					Pack1Bundle.spPidvikonnuk,
					Pack1Bundle.spStavnja,
					Pack1Bundle.spStavnja2,
					CommonItemsBundle.spBoyLeg,
					CommonItemsBundle.spBoysHand,
					CommonItemsBundle.spBoysHand2,
					CommonItemsBundle.mcBoyUpPart,
					CommonItemsBundle.spBoyNouse2,
					CommonItemsBundle.spBall,
					Pack1Bundle.mcCatSleeping,
					CommonItemsBundle.mcBoyBedOll,
					mcBoyUpPart2Intro,
					CommonItemsBundle.spAlienWardrobeBack,
					CommonItemsBundle.spAlienWardrobeLeftDoor,
					Pack1Bundle.spNoise,
					CommonItemsBundle.mcSmoke,
					Pack1Bundle.spCatsPaw,
					Pack1Bundle.spCatsTail,
					Pack1Bundle.spCatBack,
					CommonItemsBundle.spBoysBody,
					CommonItemsBundle.spBoysHead,
					CommonItemsBundle.spBoyMouth,
					CommonItemsBundle.spBoysEyes,
					CommonItemsBundle.spBoysPupils,
					CommonItemsBundle.spBlink,
					mcCatSit,
					CommonItemsBundle.spAlienWardrobeLeftDoor_2,
					CommonItemsBundle.mcBlinksBoy,
					InterfaceBundle.spBoyMouth_2
				};
			}
		}
		, mcIntroScene2 = new MovieClipResource("intro/IntroBundle/animations/mcIntroScene2") {
			depends = delegate {
				// Names seven clips of this class: mcBlackKaktusIntro, mcAlienWithClosedEyesIntro,
				// mcAlienMakesSteps4in, mcBoyWordrobeIntro, mcAlienMakesStepsintro, mcBoyWow and
				// mcWardrobeBackgroundIntr. The last is also reached through mcBoyWordrobeIntro,
				// so it appears twice in this tree. It takes star_intro from CommonItemsBundle by
				// qualified name, because a bare star_intro here would bind to this class's own
				// field.
				return new object [] {
					mcBlackKaktusIntro,
					Pack1Bundle.spLace3,
					Pack1Bundle.spShadowPic18,
					Pack1Bundle.mcBlackPicture,
					Pack1Bundle.spCvyah,
					InterfaceBundle.spLiteFromTheLampIntro,
					Pack1Bundle.mcDogStatic,
					Pack1Bundle.mcDarkWindow,
					Pack1Bundle.mcShtaket,
					Pack1Bundle.spBlind,
					Pack1Bundle.mcHighLamp,
					CommonItemsBundle.spSmallRoundShadow,
					CommonItemsBundle.mcAlienBed,
					CommonItemsBundle.spBigRoundShadow,
					CommonItemsBundle.spRectangularShadow,
					CommonItemsBundle.mcBoyWordrobeJump,
					mcAlienWithClosedEyesIntro,
					CommonItemsBundle.mcDreamBubblePack1,
					Pack1Bundle.spLampLite,
					CommonItemsBundle.spSmoke1,
					CommonItemsBundle.spSmoke2,
					CommonItemsBundle.spSmoke3,
					CommonItemsBundle.spSmoke4,
					CommonItemsBundle.spSmoke5,
					CommonItemsBundle.spSmoke6,
					CommonItemsBundle.spSmoke7,
					CommonItemsBundle.spSmoke8,
					mcAlienMakesSteps4in,
					mcBoyWordrobeIntro,
					CommonItemsBundle.spBoyWordrobeRightDoor,
					CommonItemsBundle.spBall,
					CommonItemsBundle.spBoyWordrobeRightDoorSuluet2,
					InterfaceBundle.spShadowBallIntro,
					CommonItemsBundle.mcBlinks,
					mcAlienMakesStepsintro,
					CommonItemsBundle.spBoyStaticSeluet,
					CommonItemsBundle.spPupil4,
					CommonItemsBundle.mcBoyStatic,
					Pack1Bundle.spDogBody,
					Pack1Bundle.spDogTail,
					Pack1Bundle.mcDogHead,
					Pack1Bundle.spDogPupuls,
					Pack1Bundle.spDogLeg,
					mcBoyWow,
					mcWardrobeBackgroundIntr ,
					CommonItemsBundle.spBoyLeg,
					CommonItemsBundle.spBoysHand,
					CommonItemsBundle.spBoysHand2,
					CommonItemsBundle.spBoysBody,
					CommonItemsBundle.spBoysHead,
					CommonItemsBundle.spBoyMouth,
					CommonItemsBundle.spBoysEyes,
					CommonItemsBundle.spBoysPupils,
					CommonItemsBundle.mcBoyMakeSteps,
					CommonItemsBundle.star_intro,
					Pack1Bundle.mcCrack,
					CommonItemsBundle.mcFade,
					CommonItemsBundle.mcAlienMoveHands
				};
			}
		}
		, mcWardrobeBackgroundIntr = new MovieClipResource("intro/IntroBundle/animations/mcWardrobeBackgroundIntr") {
			depends = delegate {
				// A leaf within this class: its list holds one CommonItemsBundle sprite and no
				// clip declared here.
				return new object [] {
					CommonItemsBundle.spWardrobeBackground
				};
			}
		}
		, star_intro = new MovieClipResource("intro/IntroBundle/animations/star_intro") {
			depends = delegate {
				// Shares its field name with CommonItemsBundle.star_intro but loads its own path.
				// Inside this class the bare name means this field, so the dependency on the other
				// one must stay qualified.
				return new object [] {
					CommonItemsBundle.star_intro
				};
			}
		}
		/// <summary>
		/// Ends the single declaration that holds every clip; a declarator placed after it would
		/// need its own static readonly statement.
		/// </summary>
		;

	}
}

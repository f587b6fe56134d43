/*
 * Assembles the bundle list a level loads, and looks up a single resource on a bundle class by
 * field name through reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ActionLib.Engine.Resources;
using System.Reflection;
using BackMyBall.Location;
using BackMyBall.Data;

namespace BackMyBall.Bundles {
	class LocResourcesHelper {
		public static ResourceBundle[] getLocBundles(LocationBehavior locBehaviour, ResourceBundle locBundle, LevelData data) {
			// A new bundle on each call, holding just the main and extra background for
			// data.location.
			ResourceBundle backsBundle = new ResourceBundle("BackgroundsBundle");
			backsBundle.addResource(AppBundles.appBackgrounds.getBack(data.location));
			backsBundle.addResource(AppBundles.appBackgrounds.getExtraBack(data.location));
			// The result keeps this order: common items, level base, the location bundle, the
			// backgrounds, then each pack bundle, with effects appended last only for
			// TUTORIAL_READ.
			List<ResourceBundle> bundles = new List<ResourceBundle> {
                AppBundles.commonItemsBundle,
                AppBundles.levelBaseBundle,
                locBundle,
                backsBundle}.ToList().Concat(data.pack.resourcesBundles.ToList()).ToList();
			if (locBehaviour == LocationBehavior.TUTORIAL_READ)
				bundles.Add(AppBundles.effectsBundle);
			return bundles.ToArray();
		}

		public static IResource getResourcesFromBundle(ResourceBundle bundle, string memberName) {
			Type type = bundle.GetType();
			// GetField without flags finds only public fields, and GetValue(null) reads a static
			// one; a missing field or a non-IResource value yields null.
			FieldInfo field = type.GetField(memberName);
			if (field != null) {
				IResource res = field.GetValue(null) as IResource;
				if (res != null) {
					return res;
				}
			}
			return null;
		}
	}
}

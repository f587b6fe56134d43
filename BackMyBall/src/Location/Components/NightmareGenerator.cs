/*
 * Fills the location's back layer with faint, looping dream clips that rotate and drift sideways.
 * It builds two rows of ten: the second row rotates and drifts 1.5 times faster than the first.
 * generateDreams shuffles the shared resource array, takes clips from it in order, and spaces them
 * evenly across the location width. addDream creates each renderer, registers it with the engine
 * and sets its speeds and alpha. Every renderer is kept in a list so changeVisible can fade them
 * all together.
 */
using System.Collections.Generic;
using ActionLib.Common.Utils;
using ActionLib.Engine.Core;
using ActionLib.Engine.Resources;
using BackMyBall.Bundles;
using Microsoft.Xna.Framework;
using BackMyBall.Abstracts;
using System.Linq;



namespace BackMyBall.Location.Components
{
	class NightmareGenerator : Component
	{
		/// <summary>
		/// Shared by all instances and shuffled in place on every generateDreams call, so the order
		/// carries over between calls.
		/// </summary>
		static MovieClipResource[] _dreamResources =
			{
				CommonItemsBundle.mcDreamBall, CommonItemsBundle.mcDreamBoy, CommonItemsBundle.mcDreamCat, CommonItemsBundle.mcDreamClock, CommonItemsBundle.mcDreamCube,
				CommonItemsBundle.mcDreamDog, CommonItemsBundle.mcDreamFallStar, CommonItemsBundle.mcDreamMonster, CommonItemsBundle.mcDreamMonsteryk, CommonItemsBundle.mcDreamStar,
				CommonItemsBundle.mcDreamTruck, CommonItemsBundle.mcDreamUfo, CommonItemsBundle.mcDreamBigStar
			};

		const int SLOW_COUNT = 10;
		const int FAST_COUNT = 10;

		const float ROTATION_SPEED = 0.01f;

		List<MovableClipRenderer> _dreamControllers = new List<MovableClipRenderer>();

		public NightmareGenerator()
		{
		}

		public void changeVisible(float value, int duration)
		{
			// Applies to every renderer created so far. Before onInitialize the list is empty and
			// this does nothing.
			_dreamControllers.ForEach(element => element.changeVisible(value, duration));
		}

		protected override void onInitialize()
		{
			generateDreams(SLOW_COUNT, 1.0f);
			// At 1.5 the second row gets rotation speed 0.015 and horizontal speed 0.3, against
			// 0.01 and 0.2 for the first row.
			generateDreams(FAST_COUNT, 1.5f);
		}

		void generateDreams(int count, float speedMultiplier)
		{
			ArrayUtil.shuffle(_dreamResources);
			int startRes = 0;
			// Integer division: a width of 800 with count 10 gives 80, so the clips sit at x = 80,
			// 160, … 800 and the last one is on the right edge.
			int deltaX = LocConstants.locationWidth / count;

			for(int i = 0; i < count; i++)
			{
				MovieClipResource res = _dreamResources[startRes++];
				// Wraps to the start once all 13 resources have been used. With a count of 10 this
				// never happens, so each row has no duplicate clips.
				if(startRes == _dreamResources.Count())
					startRes = 0;

				MovableClipRenderer controller = addDream(res, speedMultiplier);
				Vector2 position = new Vector2((i + 1) * deltaX, RandomUtil.randomInt(10, 140));
				position.Y += AppContext.deltaY * 0.5f;
				// defaultPos is set one clip width past the app's right edge, at the same height
				// as the clip's starting position.
				controller.defaultPos = new Vector2(AppContext.appWidth + controller.width, position.Y);
				controller.position = position;

				_dreamControllers.Add(controller);
			}
		}

		MovableClipRenderer addDream(MovieClipResource clipRes, float speedMult = 1.0f)
		{
			MovableClipRenderer controller = new MovableClipRenderer(clipRes);
			controller.layer = GameLocation.instance.backLayer;
			GameLocation.instance.engine.addComponent(controller);
			controller.rotationSpeed = speedMult * ROTATION_SPEED;
			controller.moveSpeedX = speedMult * 0.2f;
			controller.loop = true;
			controller.alpha = 0.2f;
			return controller;
		}
	}
}

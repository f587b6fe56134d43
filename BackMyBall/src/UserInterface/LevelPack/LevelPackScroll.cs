/*
 * Shows the level packs as icons along an arc through three screen points and lets the player drag
 * the arc to pick one. Tapping the centred pack opens it, or shows a dialog if it is locked. Each
 * renderer has a fixed angle offset on a shared ThreePointCircle. On every frame or tween step,
 * the circle's rotation is added to that offset to place, scale, fade and brighten each icon. A
 * press saves the cursor angle and the current rotation, and a per-frame handler makes the
 * rotation follow the drag. On release the code picks the next, previous or nearest pack and
 * tweens the rotation until that pack's angle is zero. All selection changes go through
 * setActivePackNode, which deselects the old renderer and raises activePackChangedEvent.
 */
using System;
using System.Collections.Generic;
using BackMyBall.Abstracts;
using BackMyBall.Bundles;
using BackMyBall.Data;
using BackMyBall.UserInterface.Dialogs;
using ActionLib.Common.Logging;
using ActionLib.Common.Utils;
using ActionLib.Display;
using ActionLib.Display.Utils;
using ActionLib.Motion;
using ActionLib.Motion.Properties;
using ActionLib.UserInterface.Controls;
using Microsoft.Xna.Framework;
using Rectangle = Microsoft.Xna.Framework.Rectangle;

namespace BackMyBall.UserInterface.LevelPack
{
	internal class LevelPackScroll:DisplayContainer
	{
		private const int MOVE_TWEEN_DURATION = 400;
		/// <summary>
		/// Largest absolute drag angle, in the units returned by the circle's angle queries, that
		/// still counts as a tap on release; larger drags step or snap the selection.
		/// </summary>
		private const double MIN_CURSOR_DELTA = 0.052359877559829883;

		protected static readonly Logger logger = Logger.create<LevelPackScroll> ();

		public event Action moveStartsEvent;
		public event Action moveFinishEvent;
		public event Action activePackChangedEvent;

		private DisplayContainer _iconContainer = new DisplayContainer();

		/// <summary>
		/// Three points the arc passes through: the centre point is higher than the two edge
		/// points, which are mirrored by offset from the screen sides and hold icons more than one
		/// interval from the centre.
		/// </summary>
		private readonly Vector2 _centerPoint;
		private readonly Vector2 _leftEdgePoint;
		private readonly Vector2 _rightEdgePoint;

		private int _centerYPos;
		private int _edgeYPos;
		/// <summary>
		/// Angle between neighbouring packs; it is the circle's angle for the right edge point, so
		/// a pack one step from the centre lands at an edge.
		/// </summary>
		private float _packRendersAngleInterval;
		public LinkedList<LevelPackRenderer> packRenders = new LinkedList<LevelPackRenderer>();

		private LinkedListNode<LevelPackRenderer> _activePackNode;

		private Rectangle _selectArea;

		private ThreePointCircle _scrollCircle;

		/// <summary>
		/// Cursor angle and circle rotation saved on press; during the drag, rotation is the saved
		/// rotation plus the change in cursor angle since the press.
		/// </summary>
		private double _clickAngle;
		private double _clickScrollCircleAngle;

		private bool _selectPressed;

		/// <summary>
		/// Thresholds on a pack's absolute angle, all fractions of the pack interval: full scale
		/// and brightness below _scaleStart, ramping down to half scale and 0.7 brightness at
		/// _scaleFinish, then alpha ramping from 1 to 0 until _alphaFinish.
		/// </summary>
		private float _scaleFinish;
		private float _scaleStart;
		private float _alphaFinish;

		/// <summary>
		/// Set only when a pack has an unlock animation to show; the intro on stage entry scrolls
		/// to it.
		/// </summary>
		private LinkedListNode<LevelPackRenderer> _openedPackNode;
		private HitArea _hitArea;

		public LevelPackScroll(int offset, AppScreen screen)
		{
			// The hit area covers the whole screen, so a press anywhere starts a drag, not just a
			// press on an icon.
			_hitArea = new HitArea (this);
			_hitArea.size = screen.size;

			if (AppContext.isPad) {
				_centerYPos = AppContext.appHeight - 468;
			} else {
				_centerYPos = AppContext.appHeight - 400;
			}
			_edgeYPos = AppContext.appHeight - 308;

			// Back compatibility for Tutorial. Convert tutorial or improvised level to default pack.
			if (Pack.currentPack == Pack.TUTORIAL) {
				Pack.currentPack = Pack.PACK_ROOM;
			}
			_centerPoint = new Vector2(AppContext.appHalfWidth, _centerYPos);
			_leftEdgePoint = new Vector2(offset, _edgeYPos);
			_rightEdgePoint = new Vector2(AppContext.appWidth - offset, _edgeYPos);

			_scrollCircle = new ThreePointCircle (_leftEdgePoint, _centerPoint, _rightEdgePoint);

			_packRendersAngleInterval = _scrollCircle.getAngleBetweenPoint(_rightEdgePoint);

			// For example, with an interval of 0.5 the three thresholds are 0.15, 0.5 and 0.8.
			_scaleStart = (0.3f * _packRendersAngleInterval);
			_scaleFinish = (1 * _packRendersAngleInterval);
			_alphaFinish = (1.6f * _packRendersAngleInterval);

			_iconContainer.parent = this;
			_iconContainer.position = _centerPoint;

			createLevelPacks();

			// The select area is taken once, from the active pack after focusAtActivePack has
			// rotated it to angle zero; selection moves tween a pack into that same spot, so the
			// rectangle covers the centred pack.
			Rectangle r = activePack.internalBounds;
			_selectArea = new Rectangle((int)activePack.position.X + r.X, (int)activePack.position.Y + r.Y, r.Width, r.Height);

			// Press and release listeners are attached only on stage entry, and that can be
			// delayed by the unlock intro.
			addedToStageEvent += onAddToStage;
			removedFromStageEvent += onRemoveFromStage;
			
			parent = screen;
		}
		
		// Actual cursor position depended on global screen scaling
		private Vector2 cursorPos
		{
			get {
				Vector2 stageScale = Stage.root.scale;
				return (Stage.input.cursorPosition / stageScale);
			}
		}

		
		public LevelPackRenderer activePack
		{
			get {
				return _activePackNode.Value;
			}
		}
		
		
		/// <summary>
		/// Builds one renderer per entry of LevelPackRendererData.packList in list order, giving
		/// entry i the offset i times the interval. It then picks the starting pack: the pack
		/// before an unlock-animation pack if there is one, otherwise the pack matching
		/// Pack.currentPack. When every pack is completed, the last pack overrides both.
		/// </summary>
		private void createLevelPacks()
		{
			LinkedListNode<LevelPackRenderer> activePackCandidate = null;
			for(int i = 0; i < LevelPackRendererData.packList.Count; i++)
			{
				LevelPackRendererData data = LevelPackRendererData.packList[i];
				LevelPackRenderer rendererPack = new LevelPackRenderer(data);
				rendererPack.parent = this;
				rendererPack.anglePositionDelta = i * _packRendersAngleInterval;
				packRenders.AddLast(rendererPack);
				
				// Show end animation.
				if (data.isShowUnlockAnim) {
					// We should focus at a new opened pack after end-animation.
					_openedPackNode = packRenders.Last;
					// Focus round pack instead.
					activePackCandidate = _openedPackNode.Previous;
				}
				
				// set active pack in not found yet
				if (_openedPackNode == null && Pack.currentPack == rendererPack.data.pack) {
					activePackCandidate = packRenders.Last;
				}
			}
			
			logger.infoFormat("current pack", Pack.currentPack.name);
			if (Pack.allPacksCompleted()) {
				activePackCandidate = packRenders.Last;
			}
			setActivePackNode(activePackCandidate);
			// Places every icon at once without a tween, so the scroll appears already centred on
			// the chosen pack.
			focusAtActivePack();
			
			return;
		}
		
		/// <summary>
		/// With a newly opened pack, selects it at once while the circle still shows the previous
		/// pack. It then chains a 500 step that tweens to it and a further 1500 step before input
		/// is hooked up. _openedPackNode is not cleared here, so each re-add repeats this sequence.
		/// </summary>
		private void onAddToStage(DisplayObject obj)
		{
			if (_openedPackNode != null) {
				// Highlight and focus on the new opened pack.
				setActivePackNode(_openedPackNode);
				TweenUtil.tweenSelf(this, 500).
					onComplete(moveToActivePack).
						tween(1500).onComplete(addMouseListeners);
			} else {
				addMouseListeners();
			}
		}

		/// <summary>
		/// Mirrors addMouseListeners, so a later re-add does not subscribe the handlers twice.
		/// </summary>
		private void onRemoveFromStage(DisplayObject obj)
		{
			_hitArea.pressEvent -= onGlobalPress;
			_hitArea.releaseEvent -= onGlobalRelease;
		}


		private void addMouseListeners()
		{
			_hitArea.pressEvent += onGlobalPress;
			_hitArea.releaseEvent += onGlobalRelease;
		}

		/// <summary>
		/// Marks a possible tap when the press lands in the select area. Takes the starting angle
		/// from the cursor's x on the horizontal line through the arc's top. Cancels any running
		/// rotation tween so the drag takes over from a snap in progress.
		/// </summary>
		private void onGlobalPress(HitArea hitArea)
		{
			if (_selectArea.Contains((int)cursorPos.X, (int)cursorPos.Y))
			{
				_selectPressed = true;
				Application.instance.effects.play(AppSounds.soundBall);
			}
			_clickAngle = _scrollCircle.getAngleBetweenPoint(DisplayObject.V(cursorPos.X, _centerYPos));
			_clickScrollCircleAngle = _scrollCircle.rotation;

			TweenUtil.removeSelfTweens (_scrollCircle);
			startMove();
			EventUtil.dispatch(moveStartsEvent);
		}
		
		private void onGlobalRelease(HitArea hitArea)
		{
			// A release counts as a tap only if the press began in the select area, the drag
			// stayed within MIN_CURSOR_DELTA and the renderer has a pack.
			if (_selectPressed && Math.Abs(cursorDeltaAngle()) <= MIN_CURSOR_DELTA && activePack.data.pack != null) {
				if (activePack.data.isUnlocked) {
					Navigation.gotoSelectLevelScreen(activePack.data.pack);
					// Returns before stopMove, so opening a pack skips the snap and
					// moveFinishEvent.
					return;
				} else if (!activePack.data.isUnlocked && activePack.data.pack.getPrevPackData() != null) {
					// Let try to open level screen and show dialog.
					int packArchievedStars = activePack.data.pack.getPrevPackData().getAchievedStars();
					int neededStars = activePack.data.pack.starsToOpen;
					string text = string.Format(AppContext.app.data.messages.lockedPackTutor, neededStars);

					new BonusStarDialog(text, packArchievedStars, neededStars).show();
				}
			}
			stopMove();
			EventUtil.dispatch(moveFinishEvent);
			_selectPressed = false;
		}
		
		private void startMove()
		{
			activePack.stopAnimation ();
			enterFrameEvent += (moveContainer);
		}
		
		/// <summary>
		/// Chooses the snap target from the total drag angle. A negative drag past the tap
		/// threshold but short of one interval lowers every pack's angle, so the next pack is
		/// nearer zero and becomes active. A positive drag does the same for the previous pack. Any
		/// other nonzero drag snaps to the pack closest to angle zero: a tiny one, a longer one, or
		/// one at a list end. A drag of exactly zero does nothing. With interval 0.5, a drag of
		/// -0.2 selects the next pack and -0.7 the nearest.
		/// </summary>
		private void stopMove()
		{
			enterFrameEvent -= moveContainer;
			
			double deltaAngle = cursorDeltaAngle();
			
			if(deltaAngle < -MIN_CURSOR_DELTA && deltaAngle > -_packRendersAngleInterval && _activePackNode.Next != null)
			{
				moveToNextPackIcon();
			}
			else if(deltaAngle > MIN_CURSOR_DELTA && deltaAngle < _packRendersAngleInterval && _activePackNode.Previous != null)
			{
				moveToPrevPackIcon();
			}
			else if (deltaAngle > 0 || deltaAngle < 0)
			{
				moveToNearestPack();
			}
		}
		

		

		private void moveContainer()
		{
			_scrollCircle.rotation = _clickScrollCircleAngle + cursorDeltaAngle();
			
			updateRendersState();
		}



		//Calculate angle of delta between current mouse moving position and mouse down point
		private double cursorDeltaAngle()
		{
			// Only the cursor's x is used, projected onto the line through the arc's top, so
			// vertical movement does not rotate the arc.
			return _scrollCircle.getAngleBetweenPoint(DisplayObject.V(cursorPos.X, _centerYPos)) - _clickAngle;
		}


		
		/// <summary>
		/// Runs the four updates on every renderer. Scale and brightness bring central packs to the
		/// top and alpha sends fading ones to the back, so the centred icon draws over its
		/// neighbours.
		/// </summary>
		private void updateRendersState()
		{
			foreach(LevelPackRenderer node in packRenders)
			{
				updatePosition(node);
				updateScale(node);
				updateAlpha(node);
				updateBrightness(node);
			}
		}
		
		
		
		/// <summary>
		/// Packs more than one interval from the centre are parked on the nearer edge point. The
		/// rest sit on the circle, with angle zero at its topmost point (screen y grows downward)
		/// and positive angles to the right.
		/// </summary>
		private void updatePosition(LevelPackRenderer node)
		{
			double angle = node.anglePositionDelta + _scrollCircle.rotation;
			if (angle > _packRendersAngleInterval)
			{
				node.position = _rightEdgePoint;
			}
			else if (angle < -_packRendersAngleInterval)
			{
				node.position = _leftEdgePoint;
			}
			else
			{
				double x = _scrollCircle.center.X + _scrollCircle.radius * Math.Sin(angle);
				double y = _scrollCircle.center.Y - _scrollCircle.radius * Math.Cos(angle);
				
				node.position = DisplayObject.V(x, y);
			}
			
		}

		/// <summary>
		/// Scale falls linearly from 1 at _scaleStart to 0.5 at _scaleFinish, and a and b solve the
		/// line through those two points. With thresholds 0.15 and 0.5, a is about -1.43 and b
		/// about 1.21, so angle 0.3 gives about 0.79.
		/// </summary>
		private void updateScale(LevelPackRenderer node)
		{
			double angle = Math.Abs(node.anglePositionDelta + _scrollCircle.rotation);
			if(angle > _scaleStart && angle < _scaleFinish)
			{
				float a = 0.5f/(_scaleStart - _scaleFinish);
				float b = 0.5f - a * _scaleFinish;
				node.scaleXY = (float)(a * angle + b);
			}
			else if(angle < _scaleStart)
			{
				node.parent.bringToTop(node);
				node.scaleXY = 1;
			}
			else
			{
				node.scaleXY = 0.5f;
			}
		}
		
		/// <summary>
		/// Alpha falls linearly from 1 at _scaleFinish to 0 at _alphaFinish. With 0.5 and 0.8, a is
		/// about -3.33 and b about 2.67, so angle 0.65 gives 0.5.
		/// </summary>
		private void updateAlpha(LevelPackRenderer node)
		{
			double angle = Math.Abs(node.anglePositionDelta + _scrollCircle.rotation);
			if(angle > _scaleFinish && angle < _alphaFinish)
			{
				float a = 1.0f / (_scaleFinish - _alphaFinish);
				float b = -a * _alphaFinish;
				node.alpha = (float)(a * angle + b);
				node.parent.sendToBack(node);
			}
			else if(angle >= _alphaFinish)
			{
				node.alpha = 0;
			}
			else
			{
				node.alpha = 1;
			}
			
		}

		/// <summary>
		/// Same ramp as updateScale but from 1 down to 0.7, so neighbouring packs look dimmer as
		/// well as smaller.
		/// </summary>
		private void updateBrightness(LevelPackRenderer  node)
		{
			double angle = Math.Abs(node.anglePositionDelta + _scrollCircle.rotation);
			if(angle > _scaleStart && angle < _scaleFinish)
			{
				float a = 0.3f/(_scaleStart - _scaleFinish);
				float b = 0.7f - a * _scaleFinish;
				node.brightness = (float)(a * angle + b);
			}
			else if(angle < _scaleStart)
			{
				node.parent.bringToTop(node);
				node.brightness = 1;
			}
			else
			{
				node.brightness = 0.7f;
			}
		}

		private void moveToNextPackIcon()
		{
			setActivePackNode(_activePackNode.Next);
			moveToActivePack();
		}
		
		private void moveToPrevPackIcon()
		{
			setActivePackNode(_activePackNode.Previous);
			moveToActivePack();
		}
		
		private void moveToNearestPack()
		{
			setActivePackNode(findNearestPack());
			moveToActivePack();
		}

		/// <summary>
		/// Setting the current node again re-raises activePackChangedEvent. The rotation is set
		/// directly to minus the pack's offset, which puts it at angle zero without a tween.
		/// </summary>
		private void focusAtActivePack()
		{
			setActivePackNode(_activePackNode);
			float angle = (float)activePack.anglePositionDelta;
			_scrollCircle.rotation = -angle;
			updateRendersState();
		}

		/// <summary>
		/// Tweens the rotation to minus the active pack's offset over MOVE_TWEEN_DURATION and
		/// refreshes every renderer on each step; onGlobalPress cancels this tween when a new drag
		/// starts.
		/// </summary>
		private void moveToActivePack()
		{
			activePack.playAnimation ();
			
			float angle = (float)activePack.anglePositionDelta;
			TweenUtil.tweenSelf<ThreePointCircle, float>(_scrollCircle, MOVE_TWEEN_DURATION, ThreePointCircle.ROTATION, -angle)
				.onUpdate(updateRendersState);
		}
		
		/// <summary>
		/// Scans the list for the smallest absolute angle; the strict comparison keeps the earlier
		/// pack on a tie.
		/// </summary>
		private LinkedListNode<LevelPackRenderer> findNearestPack()
		{
			LinkedListNode<LevelPackRenderer> node = packRenders.First;
			LinkedListNode<LevelPackRenderer> nearestPack = node;
			double nearestPackAngle = _scrollCircle.rotation + node.Value.anglePositionDelta;
			while(node != null)
			{
				double angle = _scrollCircle.rotation + node.Value.anglePositionDelta;
				if(Math.Abs(angle) < Math.Abs(nearestPackAngle))
				{
					nearestPack = node;
					nearestPackAngle = angle;
				}
				node = node.Next;
			}
			return nearestPack;
		}

		private void setActivePackNode(LinkedListNode<LevelPackRenderer> newPackNode) 
		{
			// Keep previous node if new node is empty
			if (newPackNode == null) {
				return;
			}

			// Deselects the old renderer first so only the new one stays selected; the event fires
			// even when the node is unchanged.
			if (_activePackNode != null) {
				_activePackNode.Value.selected = false;
			}
			_activePackNode = newPackNode;
			_activePackNode.Value.selected = true;
			EventUtil.dispatch(activePackChangedEvent);
			
		}
		
	}
}

/*
 * Animates a chain of icon buttons into and out of view one after another. Show reveals members
 * from first to last, with each scale tween's completion starting the next; hide collapses them
 * from last to first. A run first disables the show button, the hide button and every member, and
 * these stay disabled until the final tween completes. Pending member tweens are cleared before a
 * run so a new run does not overlap an old one. Member positions are fixed when a button is added,
 * so setPos and deltaPos must be set before addButton, and hideCompleteEvent listeners are called
 * after the last member is hidden.
 */
using ActionLib.Common.Utils;
using ActionLib.Display;
using ActionLib.Motion;
using BackMyBall.UserInterface.Buttons;
using Microsoft.Xna.Framework;
using System.Collections.Generic;

namespace BackMyBall.UserInterface
{
	class ButtonChainDemonstrator
	{
		private System.Action _hideComplete;

		MyIconButton _showButton;
		MyIconButton _hideButton;

		/// <summary>
		/// The order of addition is the reveal order, and hide walks the list backwards.
		/// </summary>
		LinkedList<ChainMember> _membersList = new LinkedList<ChainMember>  ();

		int _membersCount;
		bool _enabled = true;

		/// <summary>
		/// Forwards subscriptions to _hideComplete, which onHideComplete dispatches once the whole
		/// chain is hidden; show raises no event.
		/// </summary>
		public event System.Action hideCompleteEvent
		{
			add
			{
				_hideComplete += value;
			}

			remove
			{
				_hideComplete -= value;
			}
		}

		public Vector2 setPos = new Vector2 ();
		public Vector2 deltaPos = new Vector2 ();
		public int tweenDuration = 26;

		public ButtonChainDemonstrator(MyIconButton showButton, MyIconButton hideButton)
		{
			_showButton = showButton;
			_hideButton = hideButton;
		}

		public void addButton(MyIconButton button)
		{
			button.visible = false;
			// The count is raised before the position is computed, so the first button sits one
			// deltaPos beyond setPos rather than on it.
			_membersCount++;

			ChainMember member = new ChainMember { button = button };
			member.position = getButtonPos(_membersCount);
			member.setPosition();

			_membersList.AddLast(member);
		}

		public void show()
		{
			// Calls are ignored while a run is animating, because _enabled stays false from the
			// start to the end of each run.
			if (!_enabled)
			{
				return;
			}
			
			setEnabled(false);
			removeTweenFromMembers();

			_showButton.visible = false;
			_hideButton.visible = true;

			showButtonRecursive(_membersList.First);
		}
		
		public void hide()
		{
			if (!_enabled)
			{
				return;
			}

			setEnabled(false);
			removeTweenFromMembers();

			hideButtonRecursive(_membersList.Last);
		}

		void onShowComplete()
		{
			setEnabled(true);
		}

		void onHideComplete()
		{
			_hideButton.visible = false;
			_showButton.visible = true;

			EventUtil.dispatch(_hideComplete);
			setEnabled(true);
		}

		void removeTweenFromMembers()
		{
			foreach (var member in _membersList)
			{
				TweenUtil.removeSelfTweens(member.button);
			}
		}

		void showButtonRecursive(LinkedListNode<ChainMember> node)
		{
			if (node == null)
			{
				return;
			}

			node.Value.button.scaleXY = 0.0f;
			node.Value.button.visible = true;
			node.Value.button.alpha = 0.0f;

			// Alpha fades over 60% of the scale tween, for example 26 * 0.6 = 15.6, truncated to
			// 15.
			TweenUtil.tweenSelf(node.Value.button, (int)(tweenDuration * 0.6), DisplayObject.ALPHA, 1.0f, Quad.easeOut);
			// Repositioning on every update keeps the button growing around its fixed center
			// point.
			TweenUtil.tweenSelf(node.Value.button, tweenDuration, DisplayObject.SCALE_XY, 1.0f)
				.onUpdate(node.Value.setPosition)
				.onComplete(delegate() 
					{
						if (node.Next != null)
						{
							showButtonRecursive(node.Next);
						}
						else
						{
							onShowComplete();
						}
					}
				);
		}

		void hideButtonRecursive(LinkedListNode<ChainMember> node)
		{
			if (node == null)
			{
				return;
			}

			node.Value.button.scaleXY = 1.0f;
			node.Value.button.alpha = 1.0f;

			TweenUtil.tweenSelf(node.Value.button, (int)(tweenDuration * 0.6), DisplayObject.ALPHA, 0.0f, Quad.easeOut);
			TweenUtil.tweenSelf(node.Value.button, tweenDuration, DisplayObject.SCALE_XY, 0.0f)
				.onUpdate(node.Value.setPosition)
				.onComplete(
					delegate() 
					{
						node.Value.button.visible = false;
						
						if (node.Previous != null)
						{
							hideButtonRecursive(node.Previous);
							return;
						}

						onHideComplete();
					}
				);
		}

		void setEnabled(bool value)
		{
			_enabled = value;

			_showButton.enabled = value;
			_hideButton.enabled = value;
			// Every alpha is also reset to 1, which undoes any partial fade left by a cleared
			// tween.
			_showButton.alpha = 1.0f;
			_hideButton.alpha = 1.0f;

			foreach (var member in _membersList)
			{
				member.button.enabled = value;
				member.button.alpha = 1.0f;
			}
		}

		Vector2 getButtonPos(int index)
		{
			// For example, setPos (100, 50), deltaPos (0, 60) and index 2 give (100, 170).
			return setPos + index * deltaPos;
		}

		class ChainMember
		{
			public MyIconButton button;
			public Vector2 position;

			public void setPosition()
			{
				// The stored position is the center, so an 80x80 button at scale 0.5 is offset by
				// (20, 20) and stays centered while it scales.
				button.position = position - 0.5f * button.size * button.scaleXY;
			}
		}
	}
}

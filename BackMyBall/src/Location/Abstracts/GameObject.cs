/*
 * A named scene entity that owns its position, rotation and movie clip renderer, plus a set of
 * EntityState objects of which one is current. initialize must run after states is filled: it
 * activates the first state and attaches the renderer as a component. Assigning currentState
 * activates the new state at once, running its actions.
 */
using ActionLib.Engine.Data;
using ActionLib.Engine.Renderers;
using ActionLib.Engine.Core;
using BackMyBall.Location.Components;
using BackMyBall.Location;
using ActionLib.Common.Commands;
using BackMyBall.Abstracts;

namespace BackMyBall.Location.Abstracts
{
    public class GameObject : Entity
    {
        public EntityState[] states;
        public bool _locked;
        public bool inUse;
        public bool disabled;
        public bool locked { get {return _locked;} set { _locked = value; } }

        public Position position = new Position(0,0);
        public Rotation rotation = new Rotation();
        public MovieClipRenderer renderer = new MovieClipRenderer();

        public GameObject(string name)
        {
            this.name = name;
            renderer.renderPosition = position;
        }

        #region stateHandle

        EntityState _currentState;

        ClickComponent _clickComponent;
        public ClickComponent clickComponent
        {
            get { return _clickComponent; }
            set
            {
                // Only the first assigned click component is kept and added; later assignments are
                // ignored.
                if ( _clickComponent == null )
                {
                    _clickComponent = value;
                    addComponent( _clickComponent );
                }
            }
        }

        public EntityState currentState
        {
            get { return _currentState; }
            set
            {
                _currentState = value;
                _currentState.activate();
            }
        }

        public bool alwaysReactOnTouch;

        public bool reactOnTouch
        {
            get
            {
                // A locked object reacts to touch whatever its state or disabled flag; otherwise
                // it needs a current state with a click action and must not be disabled.
                return (currentState!=null && currentState.reactOnTouch() && !disabled) || locked;
            }
        }

        #endregion

        public void initialize()
        {
            currentState = states[0];
            addComponent(renderer);
        }

        public void setActiveStateByName( string stateName )
        {
            foreach ( var state in states )
            {
                // The loop does not stop at a match, so each state with that name is activated in
                // turn and the last stays current; no match leaves the state unchanged.
                if ( state.name == stateName ) { currentState = state; }
            }
        }

    }
}

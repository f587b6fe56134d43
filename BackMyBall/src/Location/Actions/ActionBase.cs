/*
 * Base action run by entity states. It may name a target game object, resolved by name from the
 * location engine on first access and then cached; execute does nothing here. Asynchronous actions
 * set isAsync and must raise completion through distpatchComplete so the owning state continues.
 */
using ActionLib.Common.Commands;
using ActionLib.Common.Utils;
using ActionLib.Engine.Core;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location;
using BackMyBall.Abstracts;

namespace BackMyBall.Location.Actions
{
    public class ActionBase : AppCommand
    {
        public bool isAsync;

        readonly string _targetName;

        GameObject _target;

        public ActionBase onCompleteAction;

        public ActionBase( string targetName )
        {
            _targetName = targetName;
        }

        public ActionBase()
        {
        }

        public GameLocation loc
        {
            get { return GameLocation.instance; }
        }

        public GameObject target
        {
            get
            {
                // A failed lookup or a component that is not a GameObject leaves _target null, so
                // the next access searches again.
                if ( _target==null )
                {
                    _target = loc.engine.getComponentByName( _targetName ) as GameObject;
                }
                return _target;
            }
        }

        public override void execute()
        {
        }

        public event System.Action<ActionBase> completeEvent;
        protected void distpatchComplete()
        {
            EventUtil.dispatch(completeEvent, this);
        }
    }
}

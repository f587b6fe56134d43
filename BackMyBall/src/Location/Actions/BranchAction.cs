namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// An action that runs trueAction or falseAction after a check. It is async when either branch
    /// is, and then completes when the branch taken does (at once when that branch is sync or
    /// missing).
    /// </summary>
    public abstract class BranchAction : ActionBase
    {
        ActionBase _trueAction;
        ActionBase _falseAction;

        protected BranchAction( string targetName ) : base( targetName )
        {
        }

        protected BranchAction()
        {
        }

        public ActionBase trueAction
        {
            get { return _trueAction; }
            set { _trueAction = value; isAsync |= value != null && value.isAsync; }
        }

        public ActionBase falseAction
        {
            get { return _falseAction; }
            set { _falseAction = value; isAsync |= value != null && value.isAsync; }
        }

        protected abstract bool check();

        public override void execute()
        {
            ActionBase branch = check() ? _trueAction : _falseAction;

            if ( branch != null && branch.isAsync )
            {
                branch.completeEvent += onBranchComplete;
                branch.execute();
                return;
            }

            if ( branch != null ) { branch.execute(); }
            if ( isAsync ) { distpatchComplete(); }
        }

        void onBranchComplete( ActionBase branch )
        {
            branch.completeEvent -= onBranchComplete;
            distpatchComplete();
        }
    }
}

using ActionLib.Display.Utils;
using BackMyBall.Bundles;
using BackMyBall.Data;
using BackMyBall.UserInterface.Buttons;
using BackMyBall.UserInterface.Controls;

namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// Puts a Skip button in the bottom-right corner of the location screen, once: the bonus
    /// level's way out to its pack's level grid.
    /// </summary>
    public class AddSkipButton : ActionBase
    {
        MyIconButton _button;

        public AddSkipButton()
        {
        }

        public override void execute()
        {
            if ( _button != null ) { return; }

            Pack pack = loc.levelData.pack;
            _button = new MyIconButton( InterfaceBundle.button_back, InterfaceBundle.icon_skip );
            UIUtil.setClickHandler( _button, () => Navigation.gotoSelectLevelScreen( pack ) );
            new ScreenButtonSetter( loc.locScreen.locLayer ).addBottomRightButton( _button );
        }
    }
}

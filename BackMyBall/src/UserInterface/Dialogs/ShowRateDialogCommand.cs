using ActionLib.Platforms;
using BackMyBall.Abstracts;

namespace BackMyBall.UserInterface.Dialogs
{
	/// <summary>
	/// Asks the player for a rating; the yes button opens the game's store page.
	/// </summary>
	class ShowRateDialogCommand : AppCommand
	{
		public const string STORE_URL = "amzn://apps/android?p=com.example.game";

		public override void execute()
		{
			var messages = Application.instance.data.messages;
			var dialog = new ConfirmDialog(messages.getMessage("rateDialogCaption"), messages.getMessage("rateDialogDescription"));
			dialog.confirmAction = () => AppPlatform.instance.openUrl(STORE_URL);
			dialog.show();
		}
	}
}

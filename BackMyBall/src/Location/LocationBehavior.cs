/*
 * Lists the three modes a location runs in: gameplay, tutorial writing, tutorial reading.
 */
namespace BackMyBall.Location
{
	public enum LocationBehavior
	{
		GAME_PLAY,
		TUTORIAL_WRITE,
		TUTORIAL_READ
	}
}

/*
 * Base class for levels; getObjectList reflects over the subclass's public fields.
 */
using System.Linq;
using System.Reflection;
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Levels
{
	public abstract class LevelBase
	{
		protected LevelBase()
		{
		}

		public GameObject[] getObjectList()
		{
			// Only fields declared exactly as GameObject are matched; reflection does not
			// guarantee the field order.
			return GetType()
                    .GetFields()
                    .Where(info => info.FieldType == typeof(GameObject))
                    .Select(info => (GameObject)info.GetValue(this))
                    .ToArray();
		}
	}
}

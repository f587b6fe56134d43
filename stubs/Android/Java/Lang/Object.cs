// Plain stand-in of Java.Lang.Object, the base of the Java-bound types of the Android host.
namespace Java.Lang
{
	public class Object
	{
	}
}

/*
 * Declares a delegate that maps a name string to an object.
 */
namespace ObjectResolution
{
	internal delegate object ObjectResolver(string name);
}

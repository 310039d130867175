/*
 * Contract for any type that can list its item ids as a string array.
 */
namespace Priravex.QUASALOR
{
	public interface IEnumeration
	{
		string[] getItemIds();
	}
}

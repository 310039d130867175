/*
 * Eight player identifiers, Player01 through Player08, which take the values 0 through 7 in
 * declaration order.
 */
namespace Priravex.Common
{
	public enum PlayerControllerId
	{
		Player01,
		Player02,
		Player03,
		Player04,
		Player05,
		Player06,
		Player07,
		Player08
	}
}

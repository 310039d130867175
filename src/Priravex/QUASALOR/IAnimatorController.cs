namespace Priravex.QUASALOR
{
	/// <summary>
	/// Animator of an entity view, held by the Animator component.
	/// </summary>
	public interface IAnimatorController
	{
	}
}

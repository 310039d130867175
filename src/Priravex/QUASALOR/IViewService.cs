/*
 * Contract that loads a named asset for an entity and returns that asset's view controller.
 */
using Entitas;

namespace Priravex.QUASALOR
{
	public interface IViewService
	{
		IViewController LoadAsset(Contexts contexts, IEntity entity, string assetName);
	}
}

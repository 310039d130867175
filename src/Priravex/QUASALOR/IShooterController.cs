/*
 * Contract for adding, removing and changing a shooter's tile, with an entity property named
 * IEntity.
 */
namespace Priravex.QUASALOR
{
	public interface IShooterController
	{
		Entitas.Entity IEntity { get; set; }
		void AddTile();
		void RemoveTile();
		void ChangeTile();
	}
}

using System.Collections.Generic;

/// <summary>
/// Told when shooter inventory is set on a game entity.
/// </summary>
public interface IShooterInventoryListener {
    void OnShooterInventory(GameEntity entity, List<GameEntity> inventory);
}

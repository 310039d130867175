using UnityEngine;

/// <summary>
/// Told when position is set on a game entity.
/// </summary>
public interface IPositionListener {
    void OnPosition(GameEntity entity, Vector3 value);
}

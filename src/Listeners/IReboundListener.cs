using UnityEngine;

/// <summary>
/// Told when rebound is set on a game entity.
/// </summary>
public interface IReboundListener {
    void OnRebound(GameEntity entity, float amplitude, Vector3 direction, int range, float time, bool source);
}

/*
 * Produces AI moves by injecting input entities. The possible moves are a tap placed at an angle
 * around the shooter, a switch to the shooter's second inventory tile, or a switch followed by a
 * tap after a delay.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Priravex.QUASALOR
{
    public class AIInputGenerator : MonoBehaviour
    {
        public AIInputGenerator() { }

        public void GenerateShootFromWorld(float angle)
        {
            Vector3 worldShooterPosition = Contexts.sharedInstance.game.shooterEntity.position.value;
            // The shooter position cancels out, leaving Vector3.right. Rotating it by angle
            // degrees about Z and scaling by aiDeadZone gives the tap point; for example, shooter
            // (0,-5,0), angle 90 and aiDeadZone 3 give (0,-2,0).
            Vector3 zero = worldShooterPosition + Vector3.right - worldShooterPosition;
            Vector3 direction = Quaternion.AngleAxis(angle, Vector3.forward) * zero;
            Vector3 worldPointerPosition = worldShooterPosition + direction * Contexts.sharedInstance.gameState.gameConfig.data.aiDeadZone;
            // The world point is reused as the screen position, with z dropped.
            Vector2 screenPointerPosition = worldPointerPosition;
            int numTaps = 4;
            InputContext inputContext = Contexts.sharedInstance.input;
            inputContext.CreateInput(worldPointerPosition, screenPointerPosition, 0, numTaps, InputType.Tap, System.DateTime.Now.ToFileTime());
        }

        public void GenerateShooterChangeTile()
        {
            // Index 1 is the second slot, so an inventory with fewer than two entries throws.
            GameEntity shooterInventoryTileEntity = Contexts.sharedInstance.game.shooterEntity.shooterInventory.inventory[1];
            Contexts.sharedInstance.game.shooterService.instance.CreateChangeShooterTile(shooterInventoryTileEntity);
        }

        public void GenerateShooterChangeTileAndShoot(float angle, float waitForChangeTime = 0.5f)
        {
            StartCoroutine(ChangeAndShootCoroutine(angle, waitForChangeTime));
        }

        IEnumerator ChangeAndShootCoroutine(float angle, float waitForChangeTime = 0.5f)
        {
            GenerateShooterChangeTile();
            yield return new WaitForSeconds(waitForChangeTime);
            GenerateShootFromWorld(angle);
        }
    }
}

/*
 * Each frame while enable is set, drives the AIController from the keyboard and can also start it
 * automatically. The activate key runs the AI for all moves left, the single-step key runs one
 * move, and the deactivate key stops it. Each action looks the controller up again and does
 * nothing if the scene has none. state records the last action and gates both automatic start and
 * deactivation.
 */
using UnityEngine;
using Entitas;
using Newtonsoft.Json;

namespace Priravex.QUASALOR
{
    [System.Serializable]
    public class AIInputDetectorConfig
    {
        public KeyCode singleStepKey = KeyCode.S;
        public KeyCode activateAIKey = KeyCode.A;
        public KeyCode deactivateAIKey = KeyCode.D;
    }

    public class AIInputDetector : MonoBehaviour
    {
        public AIInputDetectorConfig config;
        public bool enable;
        public bool automaticStart = false;

        public AIInputDetectorState state;

        protected AIController controller;

        private void Update()
        {
            if (enable)
            {
                bool waitingForTap = Contexts.sharedInstance.gameState.hasCurrentPhase && Contexts.sharedInstance.gameState.currentPhase.id.Equals(ZalvaNexLogic.PhaseSchema.KeyWaitForMove);

                // Any state other than Activated restarts the AI while the game waits for a move.
                // After a single step, the next waiting frame switches to a full run, and after
                // deactivation the AI starts again.
                if (automaticStart && waitingForTap && !state.Equals(AIInputDetectorState.Activated))
                {
                    ActivateAIAction();
                }

                if (Input.GetKeyDown(config.activateAIKey))
                {
                    ActivateAIAction();
                }

                if (Input.GetKeyDown(config.deactivateAIKey))
                {
                    DeactivateAIAction();
                }

                if (Input.GetKeyDown(config.singleStepKey))
                {
                    SingleStepAction();
                }
            }
        }

        private void OnEnable()
        {
            BindEvents();
        }

        private void OnDisable()
        {
            UnBindEvents();
        }

        private void BindEvents()
        {
        }

        private void UnBindEvents()
        {
        }

        #region Actions
        private void SingleStepAction()
        {
            state = AIInputDetectorState.SingleStep;
            controller = FindObjectOfType<AIController>();
            if (controller != null)
            {
                controller.Activate(1);
            }
        }

        private void ActivateAIAction()
        {
            state = AIInputDetectorState.Activated;
            controller = FindObjectOfType<AIController>();
            if (controller != null)
            {
                controller.Activate(Contexts.sharedInstance.gameState.moves.count);
            }
        }

        private void DeactivateAIAction()
        {
            // Stopping applies only after a full activation; after a single step this key is
            // ignored.
            if (state.Equals(AIInputDetectorState.Activated))
            {
                state = AIInputDetectorState.Idle;
                controller = FindObjectOfType<AIController>();
                if (controller != null)
                {
                    controller.Deactivate();
                }
            }
        }

        private void HandleStepFinished()
        {
        }

        #endregion

    }
}

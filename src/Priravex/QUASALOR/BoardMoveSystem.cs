/*
 * Works in two phases each frame: first it turns every BoardMove command into a target, speed and
 * acceleration on its board, then it steps every board that has Target, Velocity and Position. A
 * step that lands on the target sets TargetReached, which BoardTargetReachedSystem turns into
 * removing the target and a BoardMoveFinish command that clears the speed components. A board only
 * moves in a straight line toward the height of its current visible row.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Starts the moves that BoardMove commands ask for and moves every board that has a target,
    /// one step per frame, until it is within the target's offset.
    /// </summary>
    [DontGenerate]
    public sealed class BoardMoveSystem : IExecuteSystem
    {
        private readonly GameContext _context;
        private readonly GameStateContext _gameStateContext;

        private readonly IGroup<GameEntity> moveCommands;
        private readonly IGroup<GameEntity> movingBoards;
        /// <summary>
        /// Both loops share this buffer. GetEntities copies each group into it, so destroying
        /// commands or changing components does not alter a group during its own loop.
        /// </summary>
        private readonly List<GameEntity> buffer = new List<GameEntity>();

        public BoardMoveSystem(Contexts contexts)
        {
            _context = contexts.game;
            _gameStateContext = contexts.gameState;

            moveCommands = _context.GetGroup(GameMatcher.BoardMove);
            movingBoards = _context.GetGroup(GameMatcher.AllOf(GameMatcher.Board, GameMatcher.Target, GameMatcher.Velocity, GameMatcher.Position));
        }

        public void Execute()
        {
            foreach (GameEntity command in moveCommands.GetEntities(buffer))
            {
                var board = command.boardMove.board;
                // A command for a board without a visible row is dropped unstarted.
                if (board != null && board.hasBoard && board.hasCurrentVisibleRow)
                {
                    StartMove(board, command.boardMove.isTraveling);
                }

                command.Destroy();
            }

            // A board started above is already in this group, so it takes its first step in the
            // same frame.
            foreach (GameEntity board in movingBoards.GetEntities(buffer))
            {
                // A board that reached its target keeps Target until the reached system removes
                // it; this check keeps it from being stepped again.
                if (!board.isTargetReached)
                {
                    Move(board);
                }
            }
        }

        /// <summary>
        /// The board's origin goes to the height of its visible row, so the rows below it fill the
        /// view from the top line down. A travelling board uses the travel velocity.
        /// </summary>
        private void StartMove(GameEntity board, bool isTraveling)
        {
            var gameConfig = _gameStateContext.gameConfig.data;

            // The start point is the Position component, else the view's position, else the
            // origin; ChangePosition stores it so Move always finds a Position.
            var position = board.hasPosition ? board.position.value :
                (board.hasView && board.view.instance != null ? board.view.instance.Position : Vector3.zero);
            // With visible row 4 and a cellHeight of 1.5, the target y is 6; x and z stay as they
            // are.
            var target = new Vector3(position.x, board.currentVisibleRow.value * board.board.config.cellHeight, position.z);

            board.ChangePosition(position);
            board.AddTargetPosition(target, gameConfig.boardMoveOffset);
            board.ChangeVelocity(isTraveling ? gameConfig.boardTravelVelocity : gameConfig.boardMoveVelocity);
            board.ChangeMaxVelocity(gameConfig.boardMaxVelocity);
            // Zero acceleration keeps the speed constant, because Move skips acceleration when it
            // is zero.
            board.ChangeAcceleration(board.isBoardAccelerate ? gameConfig.boardMoveAcceleration : 0f);
            board.isTargetReached = false;
        }

        private void Move(GameEntity board)
        {
            var deltaTime = Time.deltaTime;

            var velocity = board.velocity.value;
            if (board.hasAcceleration && board.acceleration.value != 0f)
            {
                // With velocity 2, acceleration 4, deltaTime 0.5 and max 3, the speed becomes 2 +
                // 4 × 0.5 = 4, capped to 3.
                velocity = board.hasMaxVelocity ?
                    Mathf.Min(velocity + board.acceleration.value * deltaTime, board.maxVelocity.value) :
                    velocity + board.acceleration.value * deltaTime;
                board.ReplaceVelocity(velocity);
            }

            var position = board.position.value;
            var toTarget = board.target.targetPosition - position;
            var step = velocity * deltaTime;

            // The board snaps onto the target when it is within the offset or within one step, so
            // it never overshoots: 0.2 left with a step of 0.3 lands exactly on it.
            if (toTarget.magnitude <= board.target.detectorOffset || toTarget.magnitude <= step)
            {
                position = board.target.targetPosition;
                board.isTargetReached = true;
            }
            else
            {
                position += toTarget.normalized * step;
            }

            board.ChangePosition(position);

            if (board.hasView && board.view.instance != null)
            {
                // The view is moved only after the component, so the component stays the source of
                // the position.
                board.view.instance.Position = position;
            }
        }
    }
}

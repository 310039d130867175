/*
 * Command factories on the game context. Each creates a new entity and adds one payload: a board
 * move with its board and travel flag, a move with its source entity, a PartyTime flag or a
 * YouDidIt flag. It then marks the entity with isCommand and returns it to the caller.
 */
using Entitas;

namespace Priravex.QUASALOR
{
    public static class BoardGameContextExtension
    {
        public static GameEntity CreateBoardMoveCommand(this GameContext context, GameEntity board, bool isTraveling)
        {
            GameEntity entity = context.CreateEntity();

            entity.AddBoardMove(board, isTraveling);

            entity.isCommand = true;

            return entity;
        }

        public static GameEntity CreateMoveCommand(this GameContext context, GameEntity source)
        {
            GameEntity entity = context.CreateEntity();

            entity.AddMove(source);

            entity.isCommand = true;

            return entity;
        }

        public static GameEntity CreatePartyTimeCommand(this GameContext context)
        {
            GameEntity entity = context.CreateEntity();

            entity.isPartyTime = true;

            entity.isCommand = true;

            return entity;
        }

        public static GameEntity CreateYouDidItCommand(this GameContext context)
        {
            GameEntity entity = context.CreateEntity();

            entity.isYouDidIt = true;

            entity.isCommand = true;

            return entity;
        }
    }
}

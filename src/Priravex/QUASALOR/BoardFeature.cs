/*
 * Groups the board systems into one feature that runs them in the order added. Visible-row change
 * and activation come first, then filling and its finish, then movement, target reached and move
 * finish, and destruction last.
 */
using Entitas;

namespace Priravex.QUASALOR
{
    public class BoardFeature : Feature
    {
        public BoardFeature(Contexts contexts, string name) : base(name)
        {
            // Create trigger
            Add(new ChangeVisibleRowSystem(contexts));
            Add(new BoardActivateSystem(contexts));

            // Board fill
            Add(new BoardFillSystem(contexts));
            Add(new BoardFillFinishSystem(contexts));

            // Move bounds
            Add(new BoardMoveSystem(contexts));
            Add(new BoardTargetReachedSystem(contexts));
            Add(new BoardMoveFinishSystem(contexts));

            // Destroy game object
            Add(new BoardDestroySystem(contexts));
        }
    }
}

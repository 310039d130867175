/*
 * Exercises generated Entitas code for the game context: a cleanup system, a unique component and
 * a group's membership. The first test uses the shared Contexts and destroys its three entities at
 * the end, because that context outlives the test. The other two tests build their own
 * GameContext. The class is outside the Engine collection and runs no player loop.
 */
using System.Reflection;
using Priravex.QUASALOR;
using Xunit;

namespace Game.Tests
{
    public class EcsTests
    {
        /// <summary>
        /// A DispatchProxy that answers every ILevelService call with null, giving the test an
        /// ILevelService instance to store; the test never calls its members.
        /// </summary>
        public class NoLevelService : DispatchProxy
        {
            protected override object Invoke(MethodInfo targetMethod, object[] args) => null;
        }

        [Fact]
        public void CleanupClearsActionAppliedOnEveryFlaggedEntityOnly()
        {
            var contexts = Contexts.sharedInstance;
            var first = contexts.game.CreateEntity();
            var second = contexts.game.CreateEntity();
            var untouched = contexts.game.CreateEntity();
            // Each flagged entity also carries another component, so the test can see that cleanup
            // keeps it; untouched has no flag at all.
            first.wasActionApplied = true;
            first.isActive = true;
            second.wasActionApplied = true;
            second.AddAcceleration(2f);
            untouched.isActive = true;

            // Cleanup clears only wasActionApplied: isActive and the acceleration value stay as
            // they were.
            new GameCleanupSystems(contexts).Cleanup();

            Assert.False(first.wasActionApplied);
            Assert.False(second.wasActionApplied);
            Assert.True(first.isActive);
            Assert.Equal(2f, second.acceleration.value);
            Assert.True(untouched.isActive);
            // Destroyed because the shared context outlives this test.
            first.Destroy();
            second.Destroy();
            untouched.Destroy();
        }

        [Fact]
        public void UniqueLevelServiceLivesOnOneEntityAndRefusesASecondSet()
        {
            var context = new GameContext();
            var service = DispatchProxy.Create<ILevelService, NoLevelService>();
            Assert.False(context.hasLevelService);

            // Setting the unique component creates the entity that holds it and returns that
            // entity; a second set throws EntitasException until the component is removed.
            var entity = context.SetLevelService(service);

            Assert.Same(entity, context.levelServiceEntity);
            Assert.Same(service, context.levelService.instance);
            Assert.Throws<Entitas.EntitasException>(() => context.SetLevelService(service));
            context.RemoveLevelService();
            Assert.False(context.hasLevelService);
        }

        [Fact]
        public void GroupFollowsAnEntityAsComponentsComeAndGo()
        {
            var context = new GameContext();
            // AllOf: an entity is in the group only while it has both Active and AICellVisited,
            // and the group updates as each flag changes.
            var group = context.GetGroup(GameMatcher.AllOf(GameMatcher.Active, GameMatcher.AICellVisited));
            var entity = context.CreateEntity();

            entity.isActive = true;
            Assert.Equal(0, group.count);
            entity.isAICellVisited = true;
            Assert.Same(entity, group.GetSingleEntity());
            entity.isActive = false;
            Assert.Equal(0, group.count);
        }
    }
}

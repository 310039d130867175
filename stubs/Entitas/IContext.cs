// Replaces the Entitas library for this project: what systems see of a context.
namespace Entitas
{
    public interface IContext<TEntity> where TEntity : class, IEntity
    {
        int count { get; }
        TEntity CreateEntity();
        TEntity[] GetEntities();
        IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher);
        ICollector<TEntity> CreateCollector(params TriggerOnEvent<TEntity>[] triggers);
    }
}

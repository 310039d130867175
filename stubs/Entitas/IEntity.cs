// Replaces the Entitas library for this project: what matchers and AERCs see of an entity.
namespace Entitas
{
    public interface IEntity
    {
        bool HasComponent(int index);
    }
}

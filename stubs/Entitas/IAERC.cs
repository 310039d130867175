// Replaces the Entitas library for this project: an entity's reference counter (who holds it).
namespace Entitas
{
    public interface IAERC
    {
        void Retain(object owner);
        void Release(object owner);
    }
}

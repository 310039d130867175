// Replaces the Entitas library for this project: the mark of a component class.
namespace Entitas
{
    public interface IComponent
    {
    }
}

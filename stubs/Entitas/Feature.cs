// Replaces the Entitas library for this project: Feature, a named group of systems (global namespace).
using Entitas;

public class Feature : Systems
{
    readonly string _name;

    public Feature()
    {
    }

    public Feature(string name)
    {
        _name = name;
    }

    public override string ToString()
    {
        return _name ?? GetType().Name;
    }
}

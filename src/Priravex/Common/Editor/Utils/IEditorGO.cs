namespace Priravex.Common.Editor.Utils
{
    /// <summary>
    /// Marks an editor-side scene object built from game data.
    /// </summary>
    public interface IEditorGO
    {
    }
}

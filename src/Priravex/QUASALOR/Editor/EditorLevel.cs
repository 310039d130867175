using UnityEngine;

namespace Priravex.QUASALOR.Editor
{
    /// <summary>
    /// Editor-side level: the level data whose boards the EditorBoards under it edit.
    /// </summary>
    public class EditorLevel : MonoBehaviour
    {
        [HideInInspector] public LevelJson Data;
    }
}

// Stand-in for UnityEngine.SceneManagement.LoadSceneMode (Unity engine): how a scene was loaded.
namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single
    }
}

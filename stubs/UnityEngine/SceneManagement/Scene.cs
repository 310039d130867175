// Stand-in for UnityEngine.SceneManagement.Scene (Unity engine): a scene by build index and name.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal Scene(int buildIndex)
        {
            this.buildIndex = buildIndex;
        }

        public int buildIndex { get; private set; }

        public string name
        {
            get { return buildIndex < PlayerLoop.sceneNames.Count ? PlayerLoop.sceneNames[buildIndex] : buildIndex.ToString(); }
        }
    }
}

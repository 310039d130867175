using UnityEngine.SceneManagement;

using Priravex.Common;

namespace Priravex.BSM
{
    public class LoadingManagerImpl : Manager
    {
        /// <summary>
        /// Loads the scene with the given build index (a SceneList value) in place of the current
        /// one.
        /// </summary>
        public void SwitchScene(int sceneIndex)
        {
            SceneManager.LoadScene(sceneIndex);
        }
    }
}

using System.Collections.Generic;

using Priravex.QUASALOR;

namespace Priravex.Common
{
    /// <summary>
    /// Base of the scene game modes: starting preloads the mode's atlases and runs the start
    /// actions; finishing runs the finish actions.
    /// </summary>
    public abstract class GameMode : Controller
    {
        public List<string> atlasList = new List<string>();

        public virtual void StartGameMode()
        {
            PreloadAtlas();
            StartActions();
        }

        public virtual void FinishGameMode()
        {
            FinishActions();
        }

        protected virtual void StartActions()
        {
        }

        protected virtual void FinishActions()
        {
        }

        public virtual void PreloadAtlas()
        {
            Singleton<SpriteProviderImpl>.instance.PreloadAtlas(atlasList);
        }
    }
}

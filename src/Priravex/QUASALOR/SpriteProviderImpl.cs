/*
 * Caches sprites per atlas id. Each atlas's sprites are loaded from Resources at the path
 * DataManagerImpl gives for that id and kept in preloadedAtlas as a name-to-sprite dictionary.
 * Every lookup goes through GetAllAtlasSprites, which loads on demand, so the first request hits
 * Resources and later ones hit the cache. PreloadAtlas switches the cached set to a new list,
 * dropping atlases not in it and asking Resources to free unused assets.
 */
using System.Linq;
using System.Collections.Generic;

using UnityEngine;

using Priravex.BSM;
using Priravex.Common;

namespace Priravex.QUASALOR
{
    public class SpriteProviderImpl : MonoBehaviour
    {
        /// <summary>
        /// The outer key is the atlas id and the inner key is the sprite name. A forced Init
        /// replaces it and drops every cached atlas.
        /// </summary>
        protected Dictionary<string, Dictionary<string, Sprite>> preloadedAtlas;

        public bool IsInitialized { get; protected set; }

        public virtual void Init(bool forceInit = false)
        {
            if (!IsInitialized || forceInit)
            {
                preloadedAtlas = new Dictionary<string, Dictionary<string, Sprite>>();

                IsInitialized = true;

                InitActions(forceInit);
            }
        }

        protected virtual void InitActions(bool forceInit = false)
        {
        }

        public void PreloadAtlas(List<string> atlasList)
        {
            if (atlasList != null && atlasList.Count > 0)
            {
                foreach (string atlasId in atlasList)
                {
                    // Runs on each iteration. After the first, everything cached is already in the
                    // list, so later calls only repeat Resources.UnloadUnusedAssets.
                    UnloadUnusedAtlas(atlasList);
                    LoadAtlas(atlasId);
                }
            }
        }

        public void LoadAtlas(string atlasId)
        {
            if (preloadedAtlas == null) {
                preloadedAtlas = new Dictionary<string, Dictionary<string, Sprite>>();
            }

            Dictionary<string, Sprite> atlasSprites = LoadAllAtlasSprites(atlasId);
            // LoadAllAtlasSprites already stores new atlases, so this only rewrites the same
            // entry. A null result, meaning no path for the id, stores nothing.
            if (atlasSprites != null) preloadedAtlas[atlasId] = atlasSprites;
        }

        public void UnloadAtlas(string atlasId)
        {
            // Requires preloadedAtlas to exist, which Init or LoadAtlas ensures.
            if(preloadedAtlas.ContainsKey(atlasId)) preloadedAtlas.Remove(atlasId);
        }

        #region Sprite Atlas
        public Dictionary<string, Sprite> GetAllAtlasSprites(string atlas)
        {
            Dictionary<string, Sprite> atlasDictionary = null;
            LoadAtlas(atlas);
                  
            // An atlas id without a configured path leaves no entry, so the result is null.
            if (preloadedAtlas != null && preloadedAtlas.ContainsKey(atlas))
            {
                atlasDictionary = preloadedAtlas[atlas];
            }
           
            return atlasDictionary;
        }

        public Sprite GetAtlasSprite(string atlas, string spriteName)
        {
            Sprite atlasSprite = null;
            
            var spriteAtlas = GetAllAtlasSprites(atlas);
            if (spriteAtlas != null && spriteAtlas.ContainsKey(spriteName))
            {
                atlasSprite = spriteAtlas[spriteName]; 
            }

            return atlasSprite;
        }

        /// <summary>
        /// The thumbnail's own id is the sprite name, looked up in the atlas named by
        /// data.atlas.id. A missing atlas reference returns null before any load.
        /// </summary>
        public Sprite GetThumbnail(ThumbnailData data)
        {
            Sprite spriteReturned = null;
            if (data == null || string.IsNullOrEmpty(data.id) || data.atlas == null)
                return null;
            
            var atlas = GetAllAtlasSprites(data.atlas.id);
            if (atlas != null && atlas.ContainsKey(data.id))
            {
                spriteReturned = atlas[data.id];
            }
            return spriteReturned;
        }

        protected Dictionary<string, Sprite> LoadAllAtlasSprites(string atlas)
        {
            Dictionary<string, Sprite> atlasDictionary = null;

            string atlasPath = GetAtlasPath(atlas);
            if (!string.IsNullOrEmpty(atlasPath) && preloadedAtlas != null)
            {
                if (preloadedAtlas.ContainsKey(atlas))
                {
                    atlasDictionary = preloadedAtlas[atlas];
                }
                else
                {
                    atlasDictionary = new Dictionary<string, Sprite>();
                    Sprite[] sprites = Resources.LoadAll<Sprite>(atlasPath);
                    if (sprites != null && sprites.Length > 0)
                    {
                        // Sprite names must be unique within a path, since Dictionary.Add throws
                        // on a repeated name.
                        foreach (Sprite sprite in sprites)
                            atlasDictionary.Add(sprite.name, sprite);
                    }

                    // An atlas whose path holds no sprites is still cached as an empty dictionary,
                    // so it is not loaded again.
                    preloadedAtlas.Add(atlas, atlasDictionary);
                }
            }

            return atlasDictionary;
        }

        protected string GetAtlasPath(string atlas)
        {
            string atlasPath = string.Empty;

            if (Singleton<DataManagerImpl>.instance != null)
            {
                AtlasData atlasData = Singleton<DataManagerImpl>.instance.GetAtlasData(atlas);
                if (atlasData != null)
                {
                    atlasPath = atlasData.path;
                }
            }              

            return atlasPath;
        }
           
        /// <summary>
        /// For example, cached {A, B, C} with list [B, D] leaves only B cached; loading D is left
        /// to the caller.
        /// </summary>
        public void UnloadUnusedAtlas(List<string> atlasList)
        {

            //.. Unload before loading 
            if (preloadedAtlas != null)
            {
                //..set all atlas to unload
                List<string> atlasToUnload = new List<string>();
                atlasToUnload = preloadedAtlas.Keys.ToList();

                //..loop preLoadedAtlas to remove from unload list those atlas that might be necessary in this new level.
                for (int k = 0; k < preloadedAtlas.Count; k++)
                {
                    // Nothing is removed from preloadedAtlas inside this loop, so indexing by
                    // position stays valid.
                    KeyValuePair<string, Dictionary<string, Sprite>> item = preloadedAtlas.ElementAt(k);
                    string atlasId = item.Key;

                    //..check what atlas do not need to be unloaded
                    foreach (string atlas in atlasList)
                    {
                        if (atlas == atlasId && atlasToUnload.Contains(atlas))
                        {
                            atlasToUnload.Remove(atlas); 
                            break;
                        }
                    }
                }

                if (atlasToUnload.Count > 0)
                {
                    for (int k = 0; k < atlasToUnload.Count; k++)
                    {
                        UnloadAtlas(atlasToUnload[k]);
                    }
                }
                CleanUnusedAtlas();
            }
        }
        public void CleanUnusedAtlas() 
        {
            // Frees assets no longer referenced anywhere, including sprites just dropped from the
            // cache. Unity does this asynchronously.
            Resources.UnloadUnusedAssets();
        }
        #endregion
    }
}

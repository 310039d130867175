/*
 * Builds board GameObjects and the game entities behind them. Init must run first: it sets
 * editorMode and debugEnabled and resets the top-line flag, and later calls change nothing unless
 * forced. CreateGameEntity creates or completes a GameBoard object and attaches editor data in
 * editor mode. It then detaches the object, ensures a view controller, and has the board service
 * build the entity with initialize set to false.
 */
using UnityEngine;
using Entitas;
using System;
using Priravex.QUASALOR.Editor;
using Object = UnityEngine.Object;

namespace Priravex.QUASALOR
{
    public class BoardFactory : MonoBehaviour
    {
        public const string TOP_LINE_PATH = "Stages/TopLine";

        public Transform Container;

        public bool IsInitialized { get; protected set; }

        protected bool editorMode;
        protected bool debugEnabled;

        protected bool topCreated;

        #region Main Methods
        public void Init(bool forceInit = false)
        {
            if (!IsInitialized || forceInit)
            {
                IsInitialized = true;
                Debug.Log("[" + GetType().Name + "] Initialized.");
                InitActions(forceInit);
            }
        }

        protected void InitActions(bool forceInit)
        {
            editorMode = !Application.isPlaying;
            debugEnabled = UnityEngine.Debug.isDebugBuild;

            // Reset so that after a forced Init the next non-editor board spawns a new top line.
            topCreated = false;
        }

        #region GameObject methods

        public void SetupGameObject(GameBoard go, BoardData data)
        {
            if (go != null && data != null)
            {
                // Before Init both flags are false, so no EditorBoard is added. The data is cloned
                // so edits in the editor component leave the caller's BoardData untouched.
                if (editorMode || (debugEnabled && !Application.isPlaying))
                {
                    // Create and setup editor behaviour
                    var editorComponent = go.gameObject.AddComponent<EditorBoard>();
                    editorComponent.Data = (BoardData)data.Clone();
                }
            }
        }

        /// <summary>
        /// The parameter, not the editorMode field, decides whether the top line is spawned.
        /// </summary>
        public GameBoard CreateGameObject(bool editorMode = false)
        {
            GameObject go = new GameObject();
            go.AddComponent<GameBoard>();
            go.AddComponent<UnityViewController>();

            GameBoard gameBoard = go.GetComponent<GameBoard>();
            gameBoard.name = "GameBoard";
            gameBoard.transform.SetParent(GetContainerTransform());

            if(!editorMode && !topCreated)
            {
                CreateBoardTop(((Component)gameBoard).gameObject);
            }

            return gameBoard;
        }

        public void CreateBoardTop(GameObject board)
        {
            var prefab = Resources.Load<GameObject>(TOP_LINE_PATH);
            // A missing prefab leaves topCreated false, so each later board retries the load.
            if(prefab != null)
            {
                var go = Instantiate(prefab);
                if(go != null)
                {
                    // The instance has no parent here, so this puts it at the world origin.
                    go.transform.localPosition = Vector3.zero;
                    topCreated = true;
                }
            }
        }

        public GameEntity CreateGameEntity(BoardData data, GameObject go = null)
        {
            GameEntity entity = null;

            GameBoard gameBoard = null;

            if (go == null)
            {
                gameBoard = CreateGameObject(false);
                go = gameBoard.gameObject;
            }
            else
            {
                gameBoard = go.GetComponent<GameBoard>();
                if (gameBoard == null)
                {
                    gameBoard = go.AddComponent<GameBoard>();
                }
            }

            if (gameBoard != null)
            {
                SetupGameObject(gameBoard, data);
            }

            if (data != null)
            {
                // This runs after CreateGameObject parented the object, so the board ends up at
                // the scene root. With null data, the object stays under the container and null is
                // returned.
                go.transform.SetParent(null);
                IViewController viewController = go.GetComponent<IViewController>();
                if(viewController == null)
                {
                    Debug.Log("[" + GetType().Name + "] Adding a new IViewController");
                    // Objects passed in without a view controller get a UnityViewController here.
                    viewController = go.AddComponent<UnityViewController>();
                }

                entity = Contexts.sharedInstance.game.boardService.instance.CreateBoardEntity(data, viewController, gameBoard, initialize: false);
            }

            return entity;
        }

        #endregion
        #endregion

        #region Helpers

        protected Transform GetContainerTransform()
        {
            return Container != null ? Container : transform;
        }

        #endregion
    }
}

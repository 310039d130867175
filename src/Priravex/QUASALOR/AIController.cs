/*
 * Drives a computer player for a tile shooter board: it simulates shots at evenly spaced angles,
 * scores each by the tiles it would clear, and fires one of them through an input generator.
 * Update calls Shoot, which runs CalculateBestShot; that calls CalculateShot for each angle and
 * inventory tile, CalculateShot calls SimulateMatch, and the weighted results go through SortShots
 * and SelectBestShot before ExecuteShot. The simulation works by adding and removing temporary AI
 * marker components on board entities, and each pass strips them again before the next one runs.
 * The readiness flag is cleared by every shot and set again only when the phase service reports
 * the wait-for-move phase, so at most one shot is fired per turn. Level-end and phase events are
 * subscribed while the component is enabled, and an optional auto mode uses player preferences to
 * replay each level a fixed number of runs before moving to the next.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Priravex.BSM;

namespace Priravex.QUASALOR
{
	public class AIController : MonoBehaviour
	{
        #region Fields
        /// <summary>
        /// Raised after a shot has been handed to the input generator, carrying the simulated
        /// result that was chosen.
        /// </summary>
        public static event System.Action<AIShotResultData> OnAIShotExecuted;
        /// <summary>
        /// Raised with the profile id when a match ends in a win, or in a loss while automatic
        /// continue is off. Nothing is raised if no profile has been resolved yet.
        /// </summary>
        public static event System.Action<string> OnAIMatchFinished;

        /// <summary>
        /// Player preferences key for the number of auto mode runs still left on the current level;
        /// a missing key reads as -1.
        /// </summary>
        protected const string AUTO_MODE_CURRENT_ITERATION = "auto_mode_current_iteration";
        /// <summary>
        /// Player preferences key for the level id that auto mode is repeating.
        /// </summary>
        protected const string AUTO_MODE_CURRENT_LEVEL = "auto_mode_current_level";

        public AIProfiles profilesSO;
        public AIProfileType currentProfileType;

        /// <summary>
        /// Shots still allowed. Activate sets it, and after each shot ExecuteShot either sets it to
        /// zero or refreshes it from the board's remaining moves; Update stops firing once it
        /// reaches zero.
        /// </summary>
        public int matchesLeft;
        /// <summary>
        /// Cleared by Shoot and set again by Activate or the wait-for-move phase, so Update cannot
        /// start a second shot before the board is ready.
        /// </summary>
        public bool isReady;
        public bool isActivated;
        public bool isInitialized;
        /// <summary>
        /// When set, a loss does not restart the level; the continue-lose phase instead buys a
        /// continue and resumes with five shots.
        /// </summary>
        public bool automaticContinue;

        public AIInputGenerator inputGenerator;

        /// <summary>
        /// Static copy of the profile type's enum name, set in Start so it can be read without a
        /// reference to this component.
        /// </summary>
        public static string aiProfileId;

        /// <summary>
        /// Profile used by every simulation step. It stays null until Shoot resolves it from the
        /// profile list, and CalculateBestShot depends on it being set.
        /// </summary>
        protected AIProfileData currentProfile;
        public int autoModeLevelIterations = 10;
        public bool autoModeEnabled;
        /// <summary>
        /// Move budget of the level, taken from its first lose condition in Activate; CalculateShot
        /// subtracts the remaining moves from it to get the moves already used.
        /// </summary>
        protected int levelMoves;
        #endregion Fields

		#region UnityBodyMethods

		private void Start()
        {
            // Auto mode counter. A missing key gives -1 and starts a fresh run of
            // autoModeLevelIterations on the current level. A value of 0 advances to the next
            // level and starts a fresh run. Any other value replays the saved level. With 10
            // iterations the stored values go 9, 8 … 0, so each level is loaded ten times.
            if (autoModeEnabled)
            {
                var currentIteration = PlayerPrefs.GetInt(AUTO_MODE_CURRENT_ITERATION, -1);

                if (currentIteration == 0)
                {
                    // The managers are initialised here so the next level id can be looked up
                    // before the scene's normal flow loads a level.
                    Singleton<DataManagerImpl>.instance.Init(false);
                    Singleton<MapManagerImpl>.instance.Init(false);
                    Singleton<LevelManagerImpl>.instance.Init(false);
                    Singleton<PlayerManagerImpl>.instance.Init(false);

                    // Prefer the level saved by the previous run; fall back to the manager's
                    // pending level when nothing is stored.
                    var levelToLoad = PlayerPrefs.GetString(AUTO_MODE_CURRENT_LEVEL, string.Empty);
                    if(string.IsNullOrEmpty(levelToLoad))
                    {
                        levelToLoad = Singleton<LevelManagerImpl>.instance.levelToLoad;
                    }

                    Singleton<LevelManagerImpl>.instance.levelToLoad = Singleton<LevelManagerImpl>.instance.GetNextLevelId(levelToLoad);

                    // Forces the branch below to reset the counter and save the newly chosen
                    // level.
                    currentIteration = -1;
                }

                if (currentIteration <= -1)
                {
                    currentIteration = autoModeLevelIterations;
                    PlayerPrefs.SetString(AUTO_MODE_CURRENT_LEVEL, Singleton<LevelManagerImpl>.instance.levelToLoad);
                }
                else
                {
                    var levelToLoad = PlayerPrefs.GetString(AUTO_MODE_CURRENT_LEVEL, string.Empty);
                    if (string.IsNullOrEmpty(levelToLoad))
                    {
                        levelToLoad = Singleton<LevelManagerImpl>.instance.levelToLoad;
                    }
                    Singleton<LevelManagerImpl>.instance.levelToLoad = levelToLoad;
                }

                // Decrement and store immediately, so the count survives a scene reload even if
                // this run never finishes.
                currentIteration--;
                PlayerPrefs.SetInt(AUTO_MODE_CURRENT_ITERATION, currentIteration);
            }

            aiProfileId = currentProfileType.ToString();
        }

        void BindEvents()
        {
            // Subscribes to static events; OnDisable must remove the same handlers, or a destroyed
            // controller would keep receiving them.
            GameplayGameMode.OnLevelEnds += HandleGameFinished;
            UnityPhaseService.OnPhaseInit += HandlePhaseInit;
        }

        void UnBindEvents()
        {
            GameplayGameMode.OnLevelEnds -= HandleGameFinished;
            UnityPhaseService.OnPhaseInit -= HandlePhaseInit;
        }

        private void OnEnable()
        {
            BindEvents();
        }

        private void OnDisable()
        {
            UnBindEvents();
        }

        private void Update()
        {
            // Fires only while activated, ready and with shots left. The mimetic colours are
            // refreshed first so the simulation sees the current neighbours of every mimetic tile.
            if (isActivated && isReady)
            {
                if (matchesLeft > 0)
                {
                    SimulatedMimeticsColor();
                    // currentProfile is null before the first shot, which makes Shoot look the
                    // profile up once and store it.
                    Shoot(currentProfile);
                }
            }
        }

        #endregion UnityBodyMethods

        #region Public methods

        public bool Activate(int matches)
        {
            isActivated = true;
            isReady = true;
            matchesLeft = matches;
            // Reads the first lose condition's amount as the level's move budget; a level without
            // lose conditions would throw here.
            levelMoves = Singleton<LevelManagerImpl>.instance.GetCurrentLevelJson().levelConfig.loseConditions[0].amount;
            return isActivated;
        }

        public bool Deactivate()
        {
            isActivated = false;
            return isActivated;
        }

        /// <summary>
        /// Re-arms the controller with the shots it still had; it does nothing once matchesLeft has
        /// reached zero.
        /// </summary>
        public void HandleGameStarted()
        {
            if (matchesLeft > 0)
            {
                Activate(matchesLeft);
            }
        }

        public void HandleGameFinished(bool win)
        {
            // On a loss with automatic continue enabled nothing happens here; HandlePhaseInit
            // handles the continue when the continue-lose phase starts.
            if (!win)
            {
                if (!automaticContinue)
                {
                    if (OnAIMatchFinished != null && currentProfile != null)
                    {
                        OnAIMatchFinished(currentProfile.profileId);
                    }
                    Deactivate();
                    // Deactivating before the restart keeps Update from firing into the board
                    // while the level reloads.
                    Singleton<GameManagerImpl>.instance.CurrentGameplayGameMode.Restart();
                }
            }
            else
            {
                if (OnAIMatchFinished != null && currentProfile != null)
                {
                    OnAIMatchFinished(currentProfile.profileId);
                }
                Deactivate();
                Singleton<GameManagerImpl>.instance.CurrentGameplayGameMode.Restart();
            }
        }

        public void HandlePhaseInit(string phaseId)
        {
            // The wait-for-move phase means the previous shot has resolved, so the next Update may
            // shoot again.
            if (phaseId.Equals(ZalvaNexLogic.PhaseSchema.KeyWaitForMove))
            {
                isReady = true;
            }
            if (phaseId.Equals(ZalvaNexLogic.PhaseSchema.KeyContinueLose) && automaticContinue)
            {
                // Buys the current continue product through the store, then creates an entity
                // flagged with ContinueLoseFinish so the game systems leave the lose screen, and
                // re-activates with five shots.
                Singleton<StoreManagerImpl>.instance.BuyItem(Singleton<ContinueManagerImpl>.instance.GetCurrentContinueProductData().id);
                var entity = Contexts.sharedInstance.game.CreateEntity();
                entity.AddContinueLoseFinish(true);
                Activate(5);
            }
        }

        /// <summary>
        /// The profile argument is only used to decide whether the lookup below runs; the
        /// simulation itself always reads currentProfile.
        /// </summary>
        public void Shoot(AIProfileData profile = null)
        {
            if (isReady)
            {
                isReady = false;

                if (profile == null)
                {
                    var index = 0;

                    // Searches the test profiles for the configured type. If none matches, index
                    // stays 0 and the first profile is used; an empty list would throw on the
                    // indexer.
                    foreach (var item in profilesSO.AITestProfiles)
                    {
                        if (item.type.Equals(currentProfileType))
                        {
                            index = profilesSO.AITestProfiles.IndexOf(item);
                            break;
                        }
                    }

                    profile = profilesSO.AITestProfiles[index];
                    currentProfile = profile;
                }

                // A null result means no angle produced a shot with positive weight, and the turn
                // is skipped. Because isReady is already false, the controller waits for the next
                // wait-for-move phase before trying again.
                var result = CalculateBestShot();

                if (result != null)
                {
                    ExecuteShot(result);
                }
            }
            else
            {
                Debug.Log("[AIController] AI controller is not Ready to make a Shoot");
            }
        }

        #endregion Public methods

        #region Protected methods

        /// <summary>
        /// Sweeps shotsToSimulatePerStep angles and, for each angle, tries every tile in the
        /// shooter inventory. It keeps the heaviest positive result per angle and returns one of
        /// the kept results picked by SelectBestShot, or null when none is kept.
        /// </summary>
        protected AIShotResultData CalculateBestShot()
        {
            var result = new AIShotResultData();
            // The list is created with a capacity equal to the step count, and that capacity is
            // reused as the divisor for the angle spacing.
            var shotResultList = new List<AIShotResultData>(currentProfile.shotsToSimulatePerStep);
            var shooterItems = Contexts.sharedInstance.game.shooterEntity.shooterInventory.inventory;
            var minAngle = Contexts.sharedInstance.game.shooterEntity.shooter.minAimAngle;
            var maxAngle = 180f - Contexts.sharedInstance.game.shooterEntity.shooter.minAimAngle;
            // Angle spacing. With a minimum aim angle of 20 and 8 steps, the maximum is 160 and
            // the offset is 160 / 8 = 20, giving angles 20, 40 … 160 for i = 0 … 7.
            var angleOffset = maxAngle / shotResultList.Capacity;

            //calculate all posible shot for shotsToSimulatePerStep
            for (var i = 0; i < currentProfile.shotsToSimulatePerStep; i++)
            {
                var angle = minAngle + (i * angleOffset);
                // Fresh for each angle, so duplicate detection only spans the inventory tiles
                // tried at this one angle.
                var addedShots = new Dictionary<string, AIShotResultData>();

                foreach (var item in shooterItems)
                {
                    var resultPerShot = CalculateShot(item.tile.id,angle, addedShots);

                    if (resultPerShot != null)
                    {
                        // CalculateShot also returns a non-null result when the ray hits nothing
                        // or finds no cell. Its targetCell is then null, and the key becomes just
                        // the tile id, so a second tile of the same id replaces that result.
                        addedShots[resultPerShot.targetCell + item.tile.id] = resultPerShot;
                    }
                }

                if (addedShots.Count > 0)
                {
                    // Picks the highest weighing among this angle's candidates; with the strict
                    // comparison the first of equal weights seen wins.
                    AIShotResultData goodResult = null;
                    foreach (var shot in addedShots.Values)
                    {
                        if (goodResult == null)
                        {
                            goodResult = shot;
                        }
                        else
                        {
                            if (shot.weighing > goodResult.weighing)
                            {
                                goodResult = shot;
                            }
                        }
                    }

                    // Angles whose best shot has zero or negative weight are dropped entirely and
                    // are never offered to SelectBestShot.
                    if (goodResult.weighing > 0)
                    {
                        shotResultList.Add(goodResult);
                    }
                }
            }

            result = SelectBestShot(SortShots(shotResultList),currentProfile);

            return result;
        }

        /// <summary>
        /// Casts a sphere from the shooter along the given angle to find the empty cell where the
        /// tile would land, bouncing once off a board wall. It then simulates the match there and
        /// fills a result with weights and scores. It returns null when a landing cell is found
        /// whose cell and tile key is already in addedShots.
        /// </summary>
        protected AIShotResultData CalculateShot(string tileId, float angle, Dictionary<string, AIShotResultData> addedShots)
        {
            var result = new AIShotResultData();
            result.xAngle = angle;
            result.selectedTile = tileId;
            result.movesLeft = Singleton<BoardManagerImpl>.instance.GetRemainingMoves();
            // Moves already spent, for example a budget of 25 with 18 remaining gives 7; this
            // value is also stored as the match id.
            result.movesUsed = levelMoves - result.movesLeft;
            result.matchId = result.movesUsed;
            GameEntity sourceCell = null;
            Vector3 origin = Contexts.sharedInstance.game.shooterEntity.position.value;
            Vector3 destination = origin + Vector3.right;
            Vector3 direction = destination - origin;
            // Rotates the unit right vector about the z axis by the angle, so 0 points right, 90
            // straight up and 180 left.
            Vector3 shootDirection = Quaternion.AngleAxis(angle, Vector3.forward) * direction;
            var raycast = Contexts.sharedInstance.game.physicService.instance.SphereCast(origin,
                                                                                         shootDirection,
                                                                                         Contexts.sharedInstance.gameState.gameConfig.data.aimRayDistance,
                                                                                         Contexts.sharedInstance.gameState.gameConfig.data.shooterDetectorRadious,
                                                                                         LayerMask.GetMask("Board", "Cell"));
            if (raycast != null)
            {
                // A direct hit on a cell lands the tile in the neighbour of that cell on the side
                // given by the hit point, as computed by the board's snap direction.
                if (raycast.view.Layer == LayerMask.NameToLayer("Cell"))
                {
                    var cell = raycast.view;
                    var viewPosition = cell.Position;
                    var entity = (GameEntity)cell.Entity;
                    var snapDirection = Contexts.sharedInstance.game.level.activeBoardEntity.board.instance.CalculateSnapDirection(viewPosition,
                                                                                                                                    raycast.point,
                                                                                                                                    entity.boardPosition.value);
                    sourceCell = Contexts.sharedInstance.game.level.activeBoardEntity.board.instance.GetNeighbourEntity(entity.boardPosition.value,
                                                                                                                        snapDirection);
                }
                else if (raycast.view.Layer == LayerMask.NameToLayer("Board"))
                {
                    var raycastHitPoint = raycast.point;
                    // A wall hit mirrors the direction about the surface normal and casts again
                    // from the hit point, this time against cells only, which models a single
                    // bounce.
                    var refractionDirection = Vector3.Reflect(shootDirection, raycast.normal);
                    var boardRaycast = Contexts.sharedInstance.game.physicService.instance.SphereCast(raycastHitPoint,
                                                                                                      refractionDirection,
                                                                                                      Contexts.sharedInstance.gameState.gameConfig.data.aimRayDistance,
                                                                                                      Contexts.sharedInstance.gameState.gameConfig.data.shooterDetectorRadious,
                                                                                                      LayerMask.GetMask("Cell"));
                    if (boardRaycast != null)
                    {
                        // Several cells can sit inside the detector radius at the second hit; the
                        // loop takes the first one whose snap neighbour exists.
                        var overlapedViews = Contexts.sharedInstance.game.physicService.instance.OverlapSphere(boardRaycast.point,Contexts.sharedInstance.gameState.gameConfig.data.shooterDetectorRadious, LayerMask.GetMask("Cell"));
                        if(overlapedViews != null && overlapedViews.Count > 0)
                        {
                            foreach (var cell in overlapedViews)
                            {
                                var viewPosition = cell.Position;
                                var entity = (GameEntity)cell.Entity;
                                var snapDirection = Contexts.sharedInstance.game.level.activeBoardEntity.board.instance.CalculateSnapDirection(viewPosition,
                                                                                                                                                boardRaycast.point,
                                                                                                                                                entity.boardPosition.value);
                                sourceCell = Contexts.sharedInstance.game.level.activeBoardEntity.board.instance.GetNeighbourEntity(entity.boardPosition.value,
                                                                                                                                    snapDirection);
                                if (sourceCell != null)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }

                // The key has the same shape as the dictionary key built by CalculateBestShot, so
                // a landing cell and tile pair already simulated at this angle is not simulated
                // again.
                if (sourceCell != null && !addedShots.ContainsKey((sourceCell.ToString() + tileId)))
                {
                    result.targetCell = sourceCell.ToString();
                    var matchedCells = SimulateMatch(tileId, sourceCell);

                    // Weight and score are accumulated separately from the profile's weighing and
                    // score tables, one addition per simulated tile according to its state.
                    float weighing = 0;
                    foreach (var match in matchedCells)
                    {
                        switch (match.state)
                        {
                            case AIMatchedTileState.matched:
                                weighing += currentProfile.weighingConfig.match;
                                result.score += currentProfile.scoreConfig.match;
                                result.bestMatchScore += currentProfile.scoreConfig.match;
                                break;
                            case AIMatchedTileState.isolated:
                                weighing += currentProfile.weighingConfig.isolated;
                                result.score += currentProfile.scoreConfig.isolated;
                                result.bestMatchScore += currentProfile.scoreConfig.isolated;
                                break;
                            case AIMatchedTileState.winCondition:
                                weighing += currentProfile.weighingConfig.wc;
                                result.score += currentProfile.scoreConfig.wc;
                                result.bestMatchScore += currentProfile.scoreConfig.wc;
                                break;
                            case AIMatchedTileState.special:
                                // Special tiles look up per tile id entries in the profile; when
                                // the profile has no special entries, the plain match values are
                                // used instead.
                                var specialWeigh = currentProfile.weighingConfig.specials;
                                var specialScore = currentProfile.scoreConfig.specials;
                                if (specialWeigh != null && specialWeigh.Count > 0)
                                {
                                    foreach (var special in specialWeigh)
                                    {
                                        if (special.tileId.Equals(match.tileId))
                                        {
                                            weighing += special.match;
                                        }
                                    }
                                }
                                else
                                {
                                    weighing += currentProfile.weighingConfig.match;

                                    result.score += currentProfile.scoreConfig.match;
                                    result.bestMatchScore += currentProfile.scoreConfig.match;
                                }

                                if (specialScore != null && specialScore.Count > 0)
                                {
                                    foreach (var special in specialScore)
                                    {
                                        if (special.tileId.Equals(match.tileId))
                                        {
                                            result.score += special.match;
                                            result.bestMatchScore += special.match;
                                        }
                                    }
                                }
                                else
                                {
                                    result.score += currentProfile.scoreConfig.match;
                                    result.bestMatchScore += currentProfile.scoreConfig.match;
                                }
                                break;
                            default:
                                break;
                        }
                        // Counts every simulated entry, including states that add no weight.
                        result.totalTilesMatched++;
                    }

                    result.weighing = weighing;
                    result.totalMatched = matchedCells.Count;
                }
                else
                {
                    result = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Simulates a shot of the given tile landing on sourceCell. It gathers the directly
        /// matched group, then any specials those tiles trigger, any neighbour-matched tiles
        /// touching them, and every tile left cut off from all hooks. All simulation markers are
        /// removed before the combined list is returned.
        /// </summary>
        protected List<AIMatchedTileData> SimulateMatch(string tileId,GameEntity sourceCell)
        {
            var match = new List<AIMatchedTileData>();
            // The shot tile's type and colour come from its data definition, not from an entity on
            // the board.
            var sourceType = Singleton<BoardManagerImpl>.instance.GetTileData(tileId).type;
            var sourceColor = Singleton<BoardManagerImpl>.instance.GetTileData(tileId).color;
            // Refreshes mimetic colours so the mimetic flood fill compares against the current
            // neighbours.
            SimulatedMimeticsColor();
            match.AddRange(SimulateSingleMatch(sourceCell, tileId, sourceType, sourceColor, AIMatchedTileState.matched));

            // Only a non-empty primary match can trigger specials, neighbour matches or islands;
            // otherwise the list is returned empty.
            if (match.Count > 0)
            {
                List<AIMatchedTileData> specials = new List<AIMatchedTileData>();
                List<AIMatchedTileData> neighbours = new List<AIMatchedTileData>();
                List<AIMatchedTileData> matchedIslands = new List<AIMatchedTileData>();

                foreach (var matchedTile in match)
                {
                    if (matchedTile.gameEntity.hasAttached)
                    {
                        var entity = matchedTile.gameEntity.attached.entity;
                        bool foundSpecial = true;
                        // Keeps expanding special tiles; after each pass the flag ends up holding
                        // the result for the last entry in the specials list, true only if that
                        // entry is a special tile without an AITileMatched marker.
                        while (foundSpecial)
                        {
                            if (matchedTile.gameEntity.isSpecialTile)
                            {
                                specials.AddRange(SimulateExpecialMatch(matchedTile.gameEntity, matchedTile.gameEntity.tile.id, AIMatchedTileState.special));
                            }
                            if (specials != null && specials.Count > 0)
                            {
                                foreach (var special in specials)
                                {
                                    if (special.gameEntity.isSpecialTile && !special.gameEntity.hasAITileMatched)
                                    {
                                        foundSpecial = true;
                                    }
                                    else
                                    {
                                        foundSpecial = false;
                                    }
                                }
                            }
                            else
                            {
                                foundSpecial = false;
                            }
                        }

                        // Looks at cells within distance 1, excluding the cell itself if the third
                        // argument means what it does elsewhere. Tiles that match by neighbour are
                        // counted once each, because the AITileNearbyMatched marker added here
                        // blocks them on later passes.
                        var tileNeighbours = Contexts.sharedInstance.game.level.activeBoardEntity.board.instance.GetCellNeighbours(entity, 1, false);

                        if (tileNeighbours != null && tileNeighbours.Count > 0)
                        {
                            var attachedTile = entity.hasAttached ? entity.attached.entity : null;
                            foreach (var cell in tileNeighbours)
                            {
                                if (cell.hasAttached && cell.attached.entity != null && cell.attached.entity.hasTile)
                                {
                                    if (cell.attached.entity.isMatchedByNeighbours && !cell.attached.entity.hasAITileNearbyMatched)
                                    {
                                        cell.attached.entity.AddAITileNearbyMatched(attachedTile.tile.id);
                                        AIMatchedTileData nearbyTile = new AIMatchedTileData();
                                        nearbyTile.gameEntity = cell.attached.entity;
                                        nearbyTile.sourceTileId = attachedTile.tile.id;
                                        nearbyTile.state = AIMatchedTileState.matched;
                                        nearbyTile.tileId = cell.attached.entity.tile.id;
                                        neighbours.Add(nearbyTile);
                                    }
                                }
                            }
                        }
                    }
                }
                #region MatchIslands
                // Island detection: flood from every hook over tiles not already counted as
                // matched, then treat every board tile the flood did not reach as isolated,
                // meaning it would fall once the match is removed.
                List<GameEntity> selectedCells = new List<GameEntity>();
                List<GameEntity> hooksCells = new List<GameEntity>();
                List<GameEntity> tiles = new List<GameEntity>();

                var boardEntities = Contexts.sharedInstance.game.level.activeBoardEntity;
                var boardId = boardEntities.board.boardId;
                var boardTiles = Contexts.sharedInstance.game.boardService.instance.GetBoardTiles(boardId);

                foreach (var boardTile in boardTiles)
                {
                    // Hooks are found through the entity attached to each board tile, and that
                    // attached entity is what gets flooded.
                    if (boardTile.hasAttached && boardTile.attached.entity.isHook)
                    {
                        hooksCells.Add(boardTile.attached.entity);
                    }
                }

                foreach (var hook in hooksCells)
                {
                    if (!hook.isAICellVisited)
                    {
                        if (hook.hasAttached && !hook.attached.entity.hasAITileMatched)
                        {
                            SimulatedFindIsland(hook, ref selectedCells);
                        }
                    }
                }

                System.Collections.Generic.List<GameEntity> allTiles = Contexts.sharedInstance.game.boardService.instance.GetBoardTiles(boardId);
                foreach (var tile in allTiles)
                {
                    if (tile.hasAttached && !tile.attached.entity.isAICellVisited)
                    {
                        tiles.Add(tile.attached.entity);
                    }
                }
                // GenerateMatchedTilesData skips any entry whose attached entity already carries
                // AITileMatched, so tiles counted by the primary match are not counted again as
                // isolated.
                if (tiles != null && tiles.Count > 0 && tiles.Count > 0)
                {
                    matchedIslands.AddRange(GenerateMatchedTilesData(tiles, string.Empty, AIMatchedTileState.isolated));
                }
                #endregion MatchIslands
                #region SimulatedCleanMarks
                // Clears the visited flags set by the island flood so the next simulation starts
                // from an unmarked board.
                if (selectedCells.Count > 0)
                {
                    var island = selectedCells.Count;
                    int cleanCellCount = 0;
                    foreach (var cell in selectedCells)
                    {
                        if (cell.isAICellVisited)
                        {
                            cell.isAICellVisited = false;
                            cleanCellCount++;
                        }
                    }
                }
                #endregion SimulatedCleanMarks

                if (specials.Count > 0)
                {
                    match.AddRange(specials);
                }

                if (neighbours.Count > 0)
                {
                    match.AddRange(neighbours);
                }

                if (matchedIslands.Count > 0)
                {
                    match.AddRange(matchedIslands);
                }
            }

            // Strips every AI marker from each returned entry. Without this, the next angle or
            // tile would see tiles as already matched and undercount.
            if (match != null && match.Count > 0)
            {
                foreach (var tile in match)
                {
                    if (tile.gameEntity.hasAITileMatched)
                    {
                        tile.gameEntity.RemoveAITileMatched();
                    }
                    if (tile.gameEntity.isAITileVisited)
                    {
                        tile.gameEntity.isAITileVisited = false;
                    }
                    if (tile.gameEntity.hasAITileNearbyMatched)
                    {
                        tile.gameEntity.RemoveAITileNearbyMatched();
                    }
                    if (tile.gameEntity.hasAITileIsolatedMatched)
                    {
                        tile.gameEntity.RemoveAITileIsolatedMatched();
                    }
                }
            }

            return match;
        }

        /// <summary>
        /// Insertion sort by weighing in ascending order, so the heaviest shot ends up last. Each
        /// item goes in front of the first entry strictly heavier than it, which keeps equal
        /// weights in their input order; for example weights 3, 1, 2 become 1, 2, 3.
        /// </summary>
        protected List<AIShotResultData> SortShots(List<AIShotResultData> shotResultList)
        {
            var sortedList = new List<AIShotResultData>();

            bool found = false;
            for (int i = 0; i < shotResultList.Count; i++)
            {
                found = false;
                for (int j = 0; j < sortedList.Count; j++)
                {
                    AIShotResultData current = shotResultList[i];
                    AIShotResultData comparable = sortedList[j];
                    if (comparable.weighing > current.weighing)
                    {
                        sortedList.Insert(j, shotResultList[i]);
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    sortedList.Add(shotResultList[i]);
                }
            }

            return sortedList;
        }

        /// <summary>
        /// Picks a random index inside the profile's fraction range of the ascending list, so a
        /// range near 1 favours the heaviest shots and a range near 0 the weakest.
        /// </summary>
        protected AIShotResultData SelectBestShot(List<AIShotResultData> shotResultList,AIProfileData profile)
        {
            AIShotResultData result = null;

            if (shotResultList.Count == 0)
            {
                return result;
            }

            // With 5 shots and a range of 0.5 to 1.0, min is 4 × 0.5 = 2 and max is 4.
            // Convert.ToInt32 rounds halves to even, so 2.5 would give 2.
            int min = Convert.ToInt32((shotResultList.Count - 1) * profile.bestShootRangeMin);
            int max = Convert.ToInt32((shotResultList.Count - 1) * profile.bestShootRangeMax);

            // The integer overload of Random.Range excludes max, so the example picks index 2 or
            // 3. When min equals max it returns min, which is also how a single shot yields index
            // 0.
            int index = UnityEngine.Random.Range(min, max);

            result = shotResultList[index];

            return result;
        }

        /// <summary>
        /// Fires the chosen shot through the input generator only when the shooter has a selected
        /// entity; otherwise nothing happens and no event is raised.
        /// </summary>
        protected void ExecuteShot(AIShotResultData shotResult)
        {
            if (Contexts.sharedInstance.game.hasSelectedEntity)
            {
                GameEntity target = (GameEntity)Contexts.sharedInstance.game.selectedEntity.e;
                if (inputGenerator != null)
                {
                    // If the shooter already holds the chosen tile it shoots at once; otherwise
                    // the generator swaps the tile first and then shoots, with 0.5 passed as its
                    // second argument.
                    if (target.tile.id.Equals(shotResult.selectedTile))
                    {
                        inputGenerator.GenerateShootFromWorld(shotResult.xAngle);
                    }
                    else
                    {
                        inputGenerator.GenerateShooterChangeTileAndShoot(shotResult.xAngle, 0.5f);
                    }

                    GameEntity entity = Contexts.sharedInstance.game.CreateEntity();
                    // Creates an entity flagged AICleanCells for the game systems to pick up.
                    entity.isAICleanCells = true;

                    if (OnAIShotExecuted != null)
                    {
                        OnAIShotExecuted(shotResult);
                    }

                    // A last allowed shot stops the controller; any other count is replaced by the
                    // board's remaining moves as read right after the input was generated.
                    if (matchesLeft == 1)
                    {
                        matchesLeft = 0;
                    }
                    else
                    {
                        matchesLeft = Singleton<BoardManagerImpl>.instance.GetRemainingMoves();
                    }
                }
                else
                {
                    Debug.Log("[AIController] Mission AIInputGenerator Reference on AIController");
                }
            }
        }

        #endregion

        #region SimulateMatchMethods
        /// <summary>
        /// Runs the colour and type flood fill from the landing cell, extends it through mimetic
        /// tiles, removes the visited and matcher markers from every cell reached, and then
        /// converts the cells into match entries.
        /// </summary>
        protected List<AIMatchedTileData> SimulateSingleMatch(GameEntity sourceCell, string tileId, TileType sourceType, TileColor sourceColor, AIMatchedTileState state)
        {
            List<AIMatchedTileData> match = new List<AIMatchedTileData>();
            List<GameEntity> cells = new List<GameEntity>();
            SimulatedFindMatchFrom(sourceCell, sourceType, sourceColor, true, ref cells);
            SimulatedMimeticMatched(ref cells);

            foreach (var cell in cells)
            {
                if (cell.isAICellVisited)
                {
                    cell.isAICellVisited = false;
                }
                if(cell.hasAIMatcherCell)
                {
                    cell.RemoveAIMatcherCell();
                }
            }

            if (cells != null && cells.Count > 0)
            {
                match = GenerateMatchedTilesData(cells, tileId, state);
            }
            return match;
        }

        /// <summary>
        /// Returns the tiles that the given special tile would clear: an area around it for
        /// explosive tiles, its row for line destroyers, and random board tiles for butterflies.
        /// Any other special type yields an empty list.
        /// </summary>
        protected List<AIMatchedTileData> SimulateExpecialMatch(GameEntity tile, string tileId, AIMatchedTileState state)
        {
            List<AIMatchedTileData> match = new List<AIMatchedTileData>();
            var entity = tile.hasAttached ? tile.attached.entity : null;
            if (tile.isSpecialTile)
            {
                if (tile.isExplosiveTile)
                {
                    int range = (int)tile.range.value;
                    if (entity != null)
                    {
                        // For a range of 1 or less the cached neighbour list is reused when
                        // present; larger ranges ask the board for all cells within that distance.
                        List<GameEntity> neighbours = entity.hasNeighbours && range <= 1 ?
                                                        entity.neighbours.list :
                                                        Contexts.sharedInstance.game.level.activeBoardEntity.board.instance.GetCellNeighbours(entity, range, true);
                        if (neighbours != null && neighbours.Count > 0)
                        {
                            match = GenerateMatchedTilesData(neighbours, tileId, state);
                        }
                    }
                }
                else if (tile.isDestroyLineTile)
                {
                    // The line length comes from the tile's data definition rather than from a
                    // range component on the entity.
                    DestroyLineTileData data = Contexts.sharedInstance.game.boardService.instance.GetTileData(tile.tile.id).ToDestroyLineTileData();
                    if (data != null)
                    {
                        var neighbours = Contexts.sharedInstance.game.level.activeBoardEntity.board.instance.GetRowNeighbours(entity, (int)data.range, false);
                        if (neighbours != null && neighbours.Count > 0)
                        {
                            match = GenerateMatchedTilesData(neighbours, tileId, state);
                        }
                    }
                }
                else if (tile.isButterflyTile)
                {
                    var boardId = Contexts.sharedInstance.game.level.activeBoardEntity.board.boardId;
                    var boardTiles = Contexts.sharedInstance.game.boardService.instance.GetBoardTiles(boardId);

                    if (boardTiles != null && boardTiles.Count > 0)
                    {
                        var boardTilesCount = boardTiles.Count;
                        var neighbours = new List<GameEntity>();
                        var maxNumOfRandomizedTiles = (int)tile.range.value;
                        // The number of picks is capped at the board size; for example a range of
                        // 3 on a 20-tile board needs 3 distinct tiles.
                        if (boardTilesCount < maxNumOfRandomizedTiles)
                        {
                            maxNumOfRandomizedTiles = boardTilesCount;
                        }

                        // Random draws stop once enough distinct tiles are found or after range ×
                        // 10 + 1 attempts, so with a range of 3 at most 31 draws are made.
                        for (int i = 0; neighbours.Count < maxNumOfRandomizedTiles && i <= maxNumOfRandomizedTiles * 10; i++)
                        {
                            int randomTile = UnityEngine.Random.Range(0, boardTilesCount);
                            var cell = boardTiles[randomTile];
                            if (tile != null && tile.hasTile && !neighbours.Contains(cell))
                            {
                                neighbours.Add(cell);
                            }
                        }

                        if (neighbours != null && neighbours.Count > 0)
                        {
                            match = GenerateMatchedTilesData(neighbours, tileId, state);
                        }
                    }
                }
            }
            return match;
        }

        /// <summary>
        /// Wraps cells as match entries. A cell with an attached tile is recorded as that tile and
        /// marked AITileMatched and visited, and a tile already marked is skipped. Cells without an
        /// attached tile are recorded as they are.
        /// </summary>
        protected List<AIMatchedTileData> GenerateMatchedTilesData(List<GameEntity> match, string tileId, AIMatchedTileState state)
        {
            List<AIMatchedTileData> tilesData = new List<AIMatchedTileData>();

            if (match != null && match.Count > 0)
            {
                foreach (var tile in match)
                {
                    if (tile.hasAttached)
                    {
                        var attachedTile = tile.attached.entity;
                        // A rescue tile, or a hook when the first win condition is
                        // clear_random_cols, switches the state to winCondition. Because the
                        // parameter itself is reassigned, every later entry in this call also gets
                        // winCondition.
                        if (attachedTile.isRescueTile || (tile.isHook && Contexts.sharedInstance.game.levelService.instance.GetCurrentLevelJson().levelConfig.winConditions[0].id.Equals("clear_random_cols")))
                        {
                            state = AIMatchedTileState.winCondition;
                        }
                        if (!attachedTile.hasAITileMatched)
                        {
                            attachedTile.AddAITileMatched(tileId);
                            attachedTile.isAITileVisited = true;
                            AIMatchedTileData tileData = new AIMatchedTileData();
                            tileData.gameEntity = attachedTile;
                            tileData.sourceTileId = tileId;
                            tileData.state = state;
                            // Both ids hold the shot tile's id, not the matched tile's own id.
                            tileData.tileId = tileId;
                            tilesData.Add(tileData);
                        }
                    }
                    else
                    {
                        AIMatchedTileData tileData = new AIMatchedTileData();
                        tileData.gameEntity = tile;
                        tileData.sourceTileId = tileId;
                        tileData.state = state;
                        tileData.tileId = tileId;
                        tilesData.Add(tileData);
                    }
                }
            }
            return tilesData;
        }

        /// <summary>
        /// Depth-first flood fill from a cell. It adds the cell, marks it visited, and recurses
        /// into each matching neighbour whose tile is not already matched. The start cell is always
        /// added, whether or not it holds a tile.
        /// </summary>
        private List<GameEntity> SimulatedFindMatchFrom(GameEntity cell, TileType sourceType, TileColor sourceColor, bool canMatchBySource, ref List<GameEntity> cells)
        {
            if (cells == null)
            {
                cells = new List<GameEntity>();
            }

            if (cell != null)
            {
                cells.Add(cell);
                cell.isAICellVisited = true;
                var neighbours = cell.hasNeighbours ? cell.neighbours.list : Contexts.sharedInstance.game.level.activeBoardEntity.board.instance.GetCellNeighbours(cell, 1, true);
                if (neighbours != null && neighbours.Count > 0)
                {
                    foreach (var neighbour in neighbours)
                    {
                        // The neighbour rule is only allowed when the current cell's tile is not
                        // itself matched by neighbours, which stops the fill from chaining through
                        // neighbour-matched tiles.
                        var match = SimulatedIsCellMatched(neighbour, sourceType, sourceColor, canMatchBySource, cells, !(cell.hasAttached && cell.attached.entity.isMatchedByNeighbours));
                        if (match && !neighbour.isAICellVisited && neighbour.hasAttached && !neighbour.attached.entity.hasAITileMatched)
                        {
                            // Mimetic neighbours are added but not expanded; the matcher marker
                            // records which cell reached them, so SimulatedMimeticMatched can
                            // later read the colour that tile copies.
                            if (neighbour.attached.entity.isMimeticV2Tile || neighbour.attached.entity.isMimeticTile)
                            {
                                cells.Add(neighbour);
                                neighbour.isAICellVisited = true;
                                neighbour.AddAIMatcherCell(cell);
                            }
                            else
                            {
                                // Only the first level uses canMatchBySource; every recursive step
                                // passes false, so the source rule applies only to cells touching
                                // the landing cell.
                                cells = SimulatedFindMatchFrom(neighbour, sourceType, sourceColor, false, ref cells);
                            }
                        }
                    }
                }
            }
            return cells;
        }

        /// <summary>
        /// For each mimetic tile reached by the primary fill, looks up the non-special tile whose
        /// cell reached it. If the group already holds at least three tiles of that tile's colour,
        /// it floods onward from the mimetic in that colour and appends everything found to the
        /// same list.
        /// </summary>
        protected List<GameEntity> SimulatedMimeticMatched(ref List<GameEntity> matches)
        {
            List<GameEntity> mimetics = new List<GameEntity>();

            if (matches != null && matches.Count > 0)
            {
                foreach (var match in matches)
                {
                    if (match.hasAttached)
                    {
                        var matchEntity = match.attached.entity;
                        if (matchEntity.isMimeticV2Tile || matchEntity.isMimeticTile)
                        {
                            var sourceTile = GetSourceMatchTile(match);
                            if (sourceTile != null && !sourceTile.isSpecialTile)
                            {
                                var colorMatch = CheckColorMatch(matches, sourceTile.tile.color);

                                if (colorMatch)
                                {
                                    // The same mimetic list is passed for every mimetic, so the
                                    // visited flags set by one fill stop a later fill from
                                    // re-adding those cells.
                                    mimetics = SimulatedFindMimeticMatchFrom(match, sourceTile.tile.type, sourceTile.tile.color,false, ref mimetics);
                                }
                            }
                        }
                    }
                }
            }
            matches.AddRange(mimetics);
            return matches;
        }

        private List<GameEntity> SimulatedFindMimeticMatchFrom(GameEntity cell, TileType sourceType, TileColor sourceColor, bool canMatchBySource, ref List<GameEntity> cells)
        {
            if (cells == null)
            {
                cells = new List<GameEntity>();
            }

            if (cell != null)
            {
                cells.Add(cell);
                cell.isAICellVisited = true;
                var neighbours = cell.hasNeighbours ? cell.neighbours.list : Contexts.sharedInstance.game.level.activeBoardEntity.board.instance.GetCellNeighbours(cell, 1, true);
                if (neighbours != null && neighbours.Count > 0)
                {
                    foreach (var neighbour in neighbours)
                    {
                        var match = SimulatedIsMimeticCellMatched(neighbour, sourceType, sourceColor, canMatchBySource, cells, !(cell.hasAttached && cell.attached.entity.isMatchedByNeighbours));
                        if (match && !neighbour.isAICellVisited && neighbour.hasAttached && !neighbour.attached.entity.hasAITileMatched)
                        {
                            cells = SimulatedFindMimeticMatchFrom(neighbour, sourceType, sourceColor, false, ref cells);
                        }
                    }
                }
            }
            return cells;
        }

        private GameEntity GetSourceMatchTile(GameEntity match)
        {
            // Returns the tile on the matcher cell recorded during the flood fill, or null when
            // there is no marker or the matcher cell is empty.
            return match.hasAIMatcherCell && match.aIMatcherCell.matcher.hasAttached ? match.aIMatcherCell.matcher.attached.entity : null;
        }

        /// <summary>
        /// Decides whether a neighbour cell joins a match. Its tile must be below the current
        /// visible row limit and not already matched, and it must then pass one of the tile's own
        /// matching rules: type and colour, colour only, type only, any, source, or neighbours when
        /// three same-coloured tiles are already in the group.
        /// </summary>
        public bool SimulatedIsCellMatched(GameEntity neighbor, TileType sourceType, TileColor sourceColor, bool canMatchBySource, List<GameEntity> matchedCells, bool matchNeighbours = false)
        {
            var result = false;
            if (neighbor != null && neighbor.hasAttached)
            {
                var attachedTile = neighbor.attached.entity;
                float neighbourY = neighbor.boardPosition.value.y;
                // A cell counts as visible only when its row y is greater than the board's current
                // visible row value.
                var isEntityVisible = Contexts.sharedInstance.game.level.activeBoardEntity.currentVisibleRow.value < neighbourY;

                if (attachedTile != null && isEntityVisible && !attachedTile.hasMatched)
                {
                    bool sameColor = attachedTile.tile.color == sourceColor;
                    bool sameType = attachedTile.tile.type == sourceType;
                    bool hasColorMatch = CheckColorMatch(matchedCells, sourceColor);

                    result = attachedTile.isMatchedByTypeAndColor && sameColor && sameType
                        || attachedTile.isMatchedByColor && sameColor
                        || attachedTile.isMatchedByType && sameType
                        || attachedTile.isMatchedByAny
                        || (canMatchBySource && attachedTile.isMatchedBySource)
                        || (attachedTile.isMatchedByNeighbours && matchNeighbours && hasColorMatch);
                }
            }

            return result;
        }

        /// <summary>
        /// Same test as SimulatedIsCellMatched, with two differences: colour is checked against the
        /// simulated colour list of a mimetic tile when one exists, and the neighbour rule needs no
        /// colour count. Mimetic tiles of either kind also match when that colour check succeeds.
        /// </summary>
        public bool SimulatedIsMimeticCellMatched(GameEntity neighbor, TileType sourceType, TileColor sourceColor, bool canMatchBySource, List<GameEntity> matchedCells, bool matchNeighbours = false)
        {
            var result = false;
            if (neighbor != null && neighbor.hasAttached)
            {
                var attachedTile = neighbor.attached.entity;
                float neighbourY = neighbor.boardPosition.value.y;
                var isEntityVisible = Contexts.sharedInstance.game.level.activeBoardEntity.currentVisibleRow.value < neighbourY;

                if (attachedTile != null && isEntityVisible && !attachedTile.hasMatched)
                {
                    bool sameColor = attachedTile.hasAISimulatedMimeticColors ? attachedTile.aISimulatedMimeticColors.colors.Contains(sourceColor) : attachedTile.tile.color == sourceColor;
                    bool sameType = attachedTile.tile.type == sourceType;

                    result = attachedTile.isMatchedByTypeAndColor && sameColor && sameType
                        || attachedTile.isMatchedByColor && sameColor
                        || attachedTile.isMatchedByType && sameType
                        || attachedTile.isMatchedByAny
                        || (canMatchBySource && attachedTile.isMatchedBySource)
                        || (attachedTile.isMatchedByNeighbours && matchNeighbours)
                        || (attachedTile.isMimeticTile && sameColor)
                        || (attachedTile.isMimeticV2Tile && sameColor);

                }
            }

            return result;
        }

        /// <summary>
        /// Depth-first flood over neighbouring cells that are not empty and hold a tile not yet
        /// matched. It marks each cell visited so no cell is entered twice, and collects everything
        /// connected to the starting hook.
        /// </summary>
        private List<GameEntity> SimulatedFindIsland(GameEntity cell, ref List<GameEntity> cells)
        {
            if (cells == null)
            {
                cells = new List<GameEntity>();
            }

            if (cell != null)
            {
                cells.Add(cell);
                cell.isAICellVisited = true;
                var neighbours = cell.hasNeighbours ? cell.neighbours.list : Contexts.sharedInstance.game.level.activeBoardEntity.board.instance.GetCellNeighbours(cell, 1, false);

                if (neighbours != null && neighbours.Count > 0)
                {
                    foreach (var neighbour in neighbours)
                    {
                        if (neighbour != null && !neighbour.isEmpty && neighbour.hasAttached && neighbour.attached.entity != null && !neighbour.attached.entity.hasAITileMatched && !neighbour.isAICellVisited)
                        {
                            cells = SimulatedFindIsland(neighbour, ref cells);
                        }
                    }
                }
            }
            return cells;
        }

        /// <summary>
        /// Gives every mimetic tile on the board the list of non-None colours of its neighbours.
        /// The list may hold repeats. When no neighbour has a colour, any earlier list is left
        /// unchanged.
        /// </summary>
        protected void SimulatedMimeticsColor()
        {
            var boardEntities = Contexts.sharedInstance.game.level.activeBoardEntity;
            var allTilesList = Contexts.sharedInstance.game.boardService.instance.GetBoardTiles(boardEntities.board.boardId);

            if (allTilesList != null && allTilesList.Count > 0)
            {
                foreach (var tile in allTilesList)
                {
                    if (tile.isMimeticTile || tile.isMimeticV2Tile)
                    {
                        var attached = tile.attached.entity;
                        var neighbours = attached.hasNeighbours ? attached.neighbours.list : Contexts.sharedInstance.game.level.activeBoardEntity.board.instance.GetCellNeighbours(attached, 1, false);
                        if (neighbours != null && neighbours.Count > 0)
                        {
                            List<TileColor> mimeticColors = new List<TileColor>();
                            foreach (var neighbour in neighbours)
                            {
                                if (neighbour.hasAttached && !neighbour.attached.entity.tile.color.Equals(TileColor.None))
                                {
                                    mimeticColors.Add(neighbour.attached.entity.tile.color);
                                }
                            }
                            if (mimeticColors.Count > 0)
                            {
                                if (tile.hasAISimulatedMimeticColors)
                                {
                                    tile.ReplaceAISimulatedMimeticColors(mimeticColors);
                                }
                                else
                                {
                                    tile.AddAISimulatedMimeticColors(mimeticColors);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true once three cells in the list hold a tile of the given colour, stopping
        /// early; for example red, blue, red, red returns true at the fourth cell.
        /// </summary>
        protected bool CheckColorMatch(List<GameEntity> matchedCells, TileColor sourceColor)
        {
            var result = false;
            var count = 0;
            if (matchedCells != null && matchedCells.Count > 0)
            {
                foreach (var match in matchedCells)
                {
                    if (match.hasAttached && match.attached.entity.tile.color.Equals(sourceColor))
                    {
                        count++;
                    }
                    if (count == 3)
                    {
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }
        #endregion SimulateMatchMethods
    }
}

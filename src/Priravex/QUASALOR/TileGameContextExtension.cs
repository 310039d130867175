namespace Priravex.QUASALOR
{
    /// <summary>
    /// Tile entity builders.
    /// </summary>
    public static class TileGameContextExtension
    {
        /// <summary>
        /// A tile entity of the data's kind and colour, matching as its match config says.
        /// </summary>
        public static GameEntity CreateTile(this GameContext context, TileData data)
        {
            GameEntity entity = context.CreateEntity();

            entity.AddTile(data.id, data.type, data.color, data.velocityModifier, data.effectConfig, data.soundConfig);
            entity.isMatchedBySource = data.matchConfig.isMatchedBySource;
            entity.isMatchedByAny = data.matchConfig.isMatchedByAny;
            entity.isMatchedByColor = data.matchConfig.isMatchedByColor;
            entity.isMatchedByType = data.matchConfig.isMatchedByType;
            entity.isMatchedByTypeAndColor = data.matchConfig.isMatchedByTypeAndColor;
            entity.isMatchedByNeighbours = data.matchConfig.isMatchedByNeighbours;

            return entity;
        }
    }
}

/*
 * Checks the two databases, ZalvaNex for content and ZalvaNexLogic for rules. Load and Import
 * report failure by returning an Exception and return null on success, so the tests assert on the
 * returned value rather than catching anything. Rows are read by key through ...Val getters, which
 * also follow references from one table's row into another table. A FormatException's message
 * starts by naming the table and the row, and names the field when the fault lies in one.
 */
using System;
using System.Linq;
using Xunit;

namespace Game.Tests
{
    public class GameDBTests
    {
        [Fact]
        public void BothShippedDatabasesLoadAndTheirRowsReadThroughTypedGetters()
        {
            var content = new ZalvaNex.GameDB("ZalvaNex");
            // Null means the load succeeded; each database is loaded from its own path under
            // GameDB.
            Assert.Null(content.Load("GameDB/ZalvaNex"));
            var rules = new ZalvaNexLogic.GameDB("ZalvaNexLogic");
            Assert.Null(rules.Load("GameDB/ZalvaNexLogic"));

            Assert.Equal(Priravex.QUASALOR.CellType.Ceil, content.CellTable.GetByKey("CellCeil").typeVal);
            // Getters follow references across tables: the tile's shape holds exactly one offset,
            // which is zero.
            Assert.Equal(UnityEngine.Vector2.zero, content.TileTable.GetByKey("TileRed").shapeIdVal.offsetsVal.Single());
            Assert.Equal(new UnityEngine.Vector3(0, -9.81f, 0), rules.GameConfigTable.GetByKey("default").gravityVal);
            // Four hops, from product booster to booster to thumbnail to atlas, end at the path
            // Atlases/base.
            Assert.Equal("Atlases/base", content.ProductBoosterTable.GetByKey("p_boosterBomb").boosterIdVal.thumbnailVal.atlasVal.pathVal);
            var gameplay = rules.GameplayGameModeTable.GetByKey("GameplayDefault");
            // The default gameplay mode's turns are read in order, by Name.
            Assert.Equal(new[] { "SetupTurn", "PlayTurn" }, gameplay.turnsVal.Select(turn => turn.Name));
        }

        /// <summary>
        /// Three inputs that do not fit: a Cell type given Square, a Tile health given the word
        /// one, and a ShooterConfig row ShooterOther, for which the message names only the table
        /// and the row.
        /// </summary>
        [Theory]
        [InlineData("{ \"Cell\": { \"CellDefault\": { \"type\": \"Square\" } } }", "Table Cell, row CellDefault, field type")]
        [InlineData("{ \"Tile\": { \"TileRed\": { \"health\": \"one\" } } }", "Table Tile, row TileRed, field health")]
        [InlineData("{ \"ShooterConfig\": { \"ShooterOther\": {} } }", "Table ShooterConfig, row ShooterOther")]
        public void DataThatDoesNotFitComesBackNamingWhere(string text, string where)
        {
            // Import returns the exception instead of throwing it; its second argument is false
            // here.
            Exception e = new ZalvaNex.GameDB("ZalvaNex").Import(text, false);
            Assert.IsType<FormatException>(e);
            Assert.StartsWith(where, e.Message);
        }

        [Fact]
        public void AMissingPathAndTheEncryptedFormComeBackAsExceptions()
        {
            var content = new ZalvaNex.GameDB("ZalvaNex");
            // A path with no data gives ArgumentException, and asking for the binary form with a
            // key and a salt gives NotSupportedException; both come back as return values.
            Assert.IsType<ArgumentException>(content.Load("GameDB/Missing"));
            Assert.IsType<NotSupportedException>(content.Load("GameDB/ZalvaNex", binary: true, key: "key", salt: "salt"));
        }
    }
}

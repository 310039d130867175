/*
 * Wraps one Map row, exposing resourcePath as a string produced from the stored value by
 * Convert.ChangeType, so a stored null stays null.
 */
using System;
using GameDBLibrary;namespace ZalvaNex
{
    public class Map : RowBase
    {
        private GameDB m_gameDB;

        public Map(string key, GameDB gameDB):base(key)
        {
            m_gameDB = gameDB;
        }

        public string resourcePathVal
        {
            get
            {
                return (string) Convert.ChangeType(GetValue(MapSchema.FieldresourcePath), typeof(string));
            }
        }
    }
}

/*
 * Wraps one MatchEffect row, exposing minumunMatches as an int; through Convert.ChangeType a
 * stored long 3 or a string "3" both give 3.
 */
using System;
using GameDBLibrary;namespace ZalvaNex
{
    public class MatchEffect : RowBase
    {
        private GameDB m_gameDB;

        public MatchEffect(string key, GameDB gameDB):base(key)
        {
            m_gameDB = gameDB;
        }

        public int minumunMatchesVal
        {
            get
            {
                return (int) Convert.ChangeType(GetValue(MatchEffectSchema.FieldminumunMatches), typeof(int));
            }
        }
    }
}

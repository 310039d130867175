/*
 * Exposes one CellLayerConfig row's layers field as a list of Layer keys and as the Layer rows
 * those keys resolve to in the shared GameDB.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using GameDBLibrary;
using GameDBHelpers;


namespace ZalvaNex
{
    public class CellLayerConfig : RowBase
    {
    GameDB m_gameDB;
        
        public CellLayerConfig(string key, GameDB gameDB) : base(key)
        {
            m_gameDB = gameDB;
        }
        
        public System.Collections.Generic.List<System.String> layersKeyVal { get { return (GetValue(CellLayerConfigSchema.Fieldlayers) as System.Collections.Generic.List<System.Object>).Select((objVal) => (System.String)(Convert.ChangeType(objVal, typeof(System.String)))).ToList(); } }
        /// <summary>
        /// Rebuilds the list on every read, and a null key stays a null entry, so positions match
        /// layersKeyVal.
        /// </summary>
        public System.Collections.Generic.List<Layer> layersVal { get { return layersKeyVal.Select((key) => key == null ? null : m_gameDB.LayerTable.GetByKey(key)).ToList(); } }
    }
}

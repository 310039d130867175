/*
 * Wraps one VideoRewardContinue row. It exposes the reward column as a key string and as the
 * ProductContinue row that key names in the GameDB's ProductContinueTable. A null key gives a null
 * row.
 */
using GameDBLibrary;


namespace ZalvaNex
{
public class VideoRewardContinue : RowBase
{
    private GameDB m_gameDB;

    public VideoRewardContinue(string key, GameDB gameDB)
        : base(key)
    {
        m_gameDB = gameDB;
    }

    public string rewardKeyVal { get { 
        return (string)System.Convert.ChangeType(GetValue(VideoRewardContinueSchema.Fieldreward), typeof(string));
    } }
    public ProductContinue rewardVal { get { 
        return rewardKeyVal != null ? m_gameDB.ProductContinueTable.GetByKey(rewardKeyVal) : null;
    } }
}
}

/*
 * Wraps one VideoRewardAddStars row, reading requisites as a
 * Priravex.BSM.AddStarsVideoRewardRequisites value and starsAmount as an int.
 */
using GameDBLibrary;


namespace ZalvaNex
{
public class VideoRewardAddStars : RowBase
{
    private GameDB m_gameDB;

    public VideoRewardAddStars(string key, GameDB gameDB)
        : base(key)
    {
        m_gameDB = gameDB;
    }

    public Priravex.BSM.AddStarsVideoRewardRequisites requisitesVal { get { 
        // This is an unboxing cast with no conversion. A null value throws NullReferenceException,
        // and a boxed value of another type throws InvalidCastException.
        return (Priravex.BSM.AddStarsVideoRewardRequisites)GetValue(VideoRewardAddStarsSchema.Fieldrequisites); 
    } }
    public int starsAmountVal { get { 
        // If the stored value is a float or double, Convert rounds half to even: 2.5 gives 2 and
        // 3.5 gives 4.
        return (int)System.Convert.ChangeType(GetValue(VideoRewardAddStarsSchema.FieldstarsAmount), typeof(int));
    } }
}
}

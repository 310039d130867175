/*
 * Names the VideoRewardAddStars table, its requisites and starsAmount columns, and its single row
 * key.
 */
using GameDBLibrary;


namespace ZalvaNex
{
    public static class VideoRewardAddStarsSchema
    {
        public static string TableName = "VideoRewardAddStars";
        public static string Fieldrequisites = "requisites";
        public static string FieldstarsAmount = "starsAmount";
        public static string KeyThreeStarsEarn = "ThreeStarsEarn";
    }
}

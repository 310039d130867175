/*
 * Names the VideoRewardContinue table, its reward column and its single row key.
 */
using GameDBLibrary;


namespace ZalvaNex
{
    public static class VideoRewardContinueSchema
    {
        public static string TableName = "VideoRewardContinue";
        public static string Fieldreward = "reward";
        public static string KeyContinueOncePerTry = "ContinueOncePerTry";
    }
}

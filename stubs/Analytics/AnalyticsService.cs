// Stand-in for the analytics service (event tracking and engage decision points): keeps the events it is sent; a decision point with no campaign answers not engaged.
using System;
using System.Collections.Generic;

namespace Analytics
{
    public static class AnalyticsService
    {
        /// <summary>
        /// The events recorded so far, in order: name and parameters.
        /// </summary>
        public static readonly List<KeyValuePair<string, Dictionary<string, object>>> Events = new List<KeyValuePair<string, Dictionary<string, object>>>();

        /// <summary>
        /// Campaign response by decision point; none is set up.
        /// </summary>
        public static readonly Dictionary<string, Dictionary<string, object>> Campaigns = new Dictionary<string, Dictionary<string, object>>();

        public static void RecordEvent(string eventName, Dictionary<string, object> parameters)
        {
            Events.Add(new KeyValuePair<string, Dictionary<string, object>>(eventName, parameters));
        }

        public static void RequestEngagement(string decisionPoint, Dictionary<string, object> parameters, Action<Dictionary<string, object>> onEngaged, Action onNotEngaged)
        {
            Dictionary<string, object> response;
            if (Campaigns.TryGetValue(decisionPoint, out response))
            {
                onEngaged(response);
            }
            else
            {
                onNotEngaged();
            }
        }
    }
}

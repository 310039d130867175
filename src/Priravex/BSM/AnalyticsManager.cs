using System;
using System.Collections.Generic;

using Analytics;
using Priravex.Common;

namespace Priravex.BSM
{
    public class AnalyticsManager : Singleton<AnalyticsManagerImpl>
    {
    }

    /// <summary>
    /// Sends the game's events to the analytics service and asks it for decision points.
    /// </summary>
    public class AnalyticsManagerImpl : Manager
    {
        public void TrackFTUEInteraction(string action)
        {
            AnalyticsService.RecordEvent("ftueInteraction", new Dictionary<string, object>()
            {
                { "action", action }
            });
        }

        public void TrackUIInteraction(string action, string location, string name, string type)
        {
            AnalyticsService.RecordEvent("uiInteraction", new Dictionary<string, object>()
            {
                { "action", action },
                { "location", location },
                { "name", name },
                { "type", type }
            });
        }

        /// <summary>
        /// The response goes to OnResponseReceived when the player is engaged by the decision
        /// point, else OnNotEngagedReceived is called; either may be null.
        /// </summary>
        public void EngageDecisionPoint(string engage, Dictionary<string, object> parameters = null, Func<Dictionary<string, object>, bool> OnResponseReceived = null, Action OnNotEngagedReceived = null)
        {
            AnalyticsService.RequestEngagement(engage, parameters,
                response =>
                {
                    if (OnResponseReceived != null)
                    {
                        OnResponseReceived(response);
                    }
                },
                () =>
                {
                    if (OnNotEngagedReceived != null)
                    {
                        OnNotEngagedReceived();
                    }
                });
        }
    }
}

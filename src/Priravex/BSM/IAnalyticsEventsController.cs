/*
 * Contract for reporting analytics events. Generic and attribution events take parameter
 * dictionaries, and separate calls cover UI, tutorial, gameplay, store, reward, video and
 * achievement events.
 */
using System;
using System.Collections.Generic;

namespace Priravex.BSM
{
	public interface IAnalyticsEventsController
	{
		void TrackEvent(string eventName, Dictionary<string, object> parameters);
		void TrackUIInteraction(string action, string location, string name, string type);
		void TrackFTUEInteraction(string action);
		void TrackAttributionEvent(string eventName, Dictionary<string, object> parameters);
		void TrackRateApp(string commnet, int rate);
		void TrackNotificationOpened();
		void UpdateGameState();
		void TrackGameFinish();
		void TrackGameWin();
		void TrackGameLose();
		void TrackGameAbandoned();
		void TrackMove();
		void TrackSocialConnect(string socialPlatform);
		void TrackLevelStart();
		void TrackPowerUpUsed(string powerUpId);
		void TrackOptions(string action, string option);
		/// <summary>
		/// validationState is a plain int, so a ValidationState value must be cast, for example
		/// (int)ValidationState.Valid gives 1.
		/// </summary>
		void TrackStoreBuySuccess(ProductData productData, string receipt, string signature, string transactionId, int validationState);
		void TrackRewardCollected(ProductRewardData productData, string type);
		void TrackVideoInteraction(string videoName, string type, bool isContinue);
		void TrackAchievementEnd(string achivement);
		void TrackAchievementSkip(string achivement);
		/// <summary>
		/// The parameters and both callbacks default to null, so a caller may pass only the
		/// decision point name. The response callback receives a dictionary and returns a bool.
		/// </summary>
		void EngageDecisionPoint(string engage, Dictionary<string, object> parameters = null, Func<Dictionary<string, object>, bool> OnResponseReceived = null, Action OnNotEngagedReceived = null);
	}
}

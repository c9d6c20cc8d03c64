/*
 * Analytics tracking contract for page views, for events with a category and label, and for
 * exceptions flagged as fatal or not, plus an Initialize step for the tracker.
 */
namespace ZalvaVel.Core.Business.Contracts.Platform
{
    public interface IGoogleAnalyticsEvents
    {
        void TrackAppPage(string PageNameToTrack);

        void Initialize();

		void TrackAppEvent(string GAEventCategory, string EventToTrack, string EventLabel);

        void TrackAppException(string ExceptionMessageToTrack, bool isFatalException);
    }
}

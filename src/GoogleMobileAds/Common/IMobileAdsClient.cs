using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // Defines an interface to be implemented by classes that provide initialization APIs.
    public interface IMobileAdsClient
    {
        /// <summary>
        /// Initializes the Google mobile ads Unity plugin. This is required before any other
        /// plugin APIs are used. This should be called close to app start.
        /// </summary>
        /// <param name="appId">The AdMob app ID</param>
        void Initialize(string appId);

        /// <summary>
        /// Sets the global volume for all audio emitted by ads.
        /// </summary>
        /// <param name="volume">A value from 0 (silent) to 1 (current device volume).</param>
        void SetApplicationVolume(float volume);

        /// <summary>
        /// Mutes audio emitted by Google mobile ads.
        /// </summary>
        /// <param name="muted"><code>true</code> to mute all audio emitted by ads;
        /// <code>false</code> to unmute.</param>
        void SetApplicationMuted(bool muted);

        /// <summary>
        /// iOS Only. Allows ad impressions when the app is in the background, eg. when
        /// using voice over.
        /// </summary>
        /// <param name="pause"><code>true</code> to unpause ad activity on app resign active.
        /// </param>
        void SetiOSAppPauseOnBackground(bool pause);
    }
}

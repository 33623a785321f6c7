// Stand-in for the AdMob Unity plugin: only what AdsManager calls. A load with an id readies an ad.
namespace admob
{
    public class AdProperties { }
    public enum AdSize { SMART_BANNER }
    public enum AdPosition { BOTTOM_CENTER }

    public static class AdmobEvent
    {
        public const string onAdFailedToLoad = "onAdFailedToLoad", onAdClosed = "onAdClosed", onRewarded = "onRewarded";
    }

    public class Admob
    {
        static readonly Admob instance = new Admob();
        public event System.Action<string, string> interstitialEventHandler, rewardedVideoEventHandler;
        public string appID, interstitialID, rewardedVideoID, bannerID;

        public static Admob Instance() { return instance; }
        public void initSDK(string appID, AdProperties properties) { this.appID = appID; }
        public void showBannerRelative(string adUnitID, AdSize size, AdPosition position) { bannerID = adUnitID; }
        public void removeBanner() { bannerID = null; }
        public void loadInterstitial(string adUnitID) { interstitialID = adUnitID; }
        public bool isInterstitialReady() { return interstitialID?.Length > 0; }
        public void loadRewardedVideo(string adUnitID) { rewardedVideoID = adUnitID; }
        public bool isRewardedVideoReady() { return rewardedVideoID?.Length > 0; }

        /// <summary>
        /// This stub raises onAdClosed at once, inside showInterstitial; the plugin raises it
        /// later, when the user closes the ad.
        /// </summary>
        public void showInterstitial() { interstitialID = null; interstitialEventHandler(AdmobEvent.onAdClosed, ""); }

        public void showRewardedVideo()
        {
            rewardedVideoID = null;
            rewardedVideoEventHandler(AdmobEvent.onRewarded, "");
            rewardedVideoEventHandler(AdmobEvent.onAdClosed, "");
        }
    }
}

// Stand-in for the Ez.Ads ad service: no ads are shown; hiding the banner is recorded so that the
// host and tests can see it.
namespace Ez.Ads
{
    public class EzAds
    {
        static readonly EzAds instance = new EzAds();
        public static EzAds Instance => instance;

        /// <summary>True once the banner ad has been hidden.</summary>
        public static bool BannerHidden;

        public void BannerAdHide() => BannerHidden = true;
    }
}

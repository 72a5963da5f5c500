// Stand-in for the Google Mobile Ads SDK (GoogleMobileAds.Api), an ad service that is not rebuilt:
// a banner here loads no ad and only records whether it is shown.
namespace GoogleMobileAds.Api
{
    public enum AdPosition { Top, Bottom }

    public class BannerView
    {
        public bool shown { get; private set; }

        public BannerView(AdPosition position)
        {
        }

        public void Show() => shown = true;
        public void Hide() => shown = false;
    }
}

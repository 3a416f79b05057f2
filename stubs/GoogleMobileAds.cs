// Stand-in for the Google Mobile Ads plug-in (an ad service, not rebuilt): only what pubScript and
// IntersticialScript call, beside AdPosition and the interfaces in src/GoogleMobileAds. A request
// loads a blank ad, and Show records that it showed; nothing is fetched.
namespace GoogleMobileAds.Api {

	public class AdSize {
		public static readonly AdSize SmartBanner = new AdSize();
	}

	public class AdRequest {
		public class Builder {
			public AdRequest Build() {
				return new AdRequest();
			}
		}
	}

	public class BannerView {
		public AdSize size;
		public AdPosition position;
		public bool loaded, shown;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position) {
			size = adSize;
			this.position = position;
		}

		public void LoadAd(AdRequest request) {
			loaded = true;
		}

		public void Show() {
			shown = loaded;
		}
	}

	public class InterstitialAd {
		// How many interstitials have shown.
		public static int shows;
		bool loaded;

		public InterstitialAd(string adUnitId) {
		}

		public void LoadAd(AdRequest request) {
			loaded = true;
		}

		public bool IsLoaded() {
			return loaded;
		}

		public void Show() {
			shows++;
		}
	}
}

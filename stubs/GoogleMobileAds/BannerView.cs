// Stand-in for the Google Mobile Ads Unity plugin (GoogleMobileAds.Api): a banner that only says what it would show.
// No network and no ad service.
using System;

namespace GoogleMobileAds.Api {
	public class AdSize {
		public static readonly AdSize Banner = new AdSize();
		public override string ToString() { return "Banner"; }
	}

	public enum AdPosition { Top }

	public class AdRequest {
		public class Builder {
			public AdRequest Build() { return new AdRequest(); }
		}
	}

	public class BannerView {
		readonly string birim;
		readonly AdSize boyut;
		readonly AdPosition konum;
		bool gosterildi;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position) {
			birim = adUnitId; boyut = adSize; konum = position;
		}

		public void LoadAd(AdRequest request) {
			Console.WriteLine("banner " + birim + " " + boyut + " " + konum + " loaded");
		}

		public void Show() {
			if (gosterildi) return;
			gosterildi = true;
			Console.WriteLine("banner " + birim + " shown");
		}
	}
}

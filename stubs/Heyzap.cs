// Stand-in for the Heyzap ad SDK, which is not rebuilt: it shows no ad and prints one line of what
// it would show.
using System;

namespace Heyzap
{
	public static class HeyzapAds
	{
		public const int FLAG_NO_OPTIONS = 0;

		public static void start(string publisherId, int flags) { Console.WriteLine("Heyzap: started for " + publisherId); }
		public static void ShowMediationTestSuite() { Console.WriteLine("Heyzap: mediation test suite"); }
	}

	/// <summary>A full-screen ad: Show shows only one that was fetched.</summary>
	public class HZFetchedAd<T>
	{
		static bool fetched;

		public static void Fetch()
		{
			fetched = true;
			Console.WriteLine("Heyzap: " + typeof(T).Name + " fetched");
		}

		public static void Show() { Console.WriteLine("Heyzap: " + typeof(T).Name + (fetched ? " shown" : " not fetched, nothing shown")); }
	}

	public class HZInterstitialAd : HZFetchedAd<HZInterstitialAd> { }
	public class HZIncentivizedAd : HZFetchedAd<HZIncentivizedAd> { }

	public class HZBannerShowOptions
	{
		public const string POSITION_TOP = "top";
		public string Position;
	}

	public static class HZBannerAd
	{
		public static void ShowWithOptions(HZBannerShowOptions options) { Console.WriteLine("Heyzap: banner at " + options.Position); }
		public static void Hide() { Console.WriteLine("Heyzap: hide banner"); }
	}
}

// Stand-in for the mobile ad service's plug-in (GoogleMobileAds.Api), which is not rebuilt: no
// network and no ad server. Loading records the request; showing writes one line of what would be
// shown; an ad that was not loaded does not show; a shown rewarded video hands a Reward to its
// listeners.
using System;

namespace GoogleMobileAds.Api
{
	public enum AdPosition
	{
		Top,
		Bottom,
	}

	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize("SmartBanner");

		readonly string name;

		AdSize(string name)
		{
			this.name = name;
		}

		public override string ToString()
		{
			return name;
		}
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	public class Reward
	{
	}

	public class BannerView
	{
		readonly string adUnitId;
		readonly AdSize size;
		readonly AdPosition position;
		AdRequest request;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
			size = adSize;
			this.position = position;
		}

		public void LoadAd(AdRequest request)
		{
			this.request = request;
		}

		public void Show()
		{
			if (request != null)
			{
				Console.WriteLine("[ads] " + size + " banner " + adUnitId + " shown at the " + position);
			}
		}

		public void Hide()
		{
			Console.WriteLine("[ads] banner " + adUnitId + " hidden from the " + position);
		}
	}

	public class InterstitialAd
	{
		readonly string adUnitId;
		AdRequest request;

		public InterstitialAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			this.request = request;
		}

		public void Show()
		{
			if (request != null)
			{
				Console.WriteLine("[ads] interstitial " + adUnitId + " shown full-screen");
			}
		}
	}

	public class RewardedAd
	{
		readonly string adUnitId;
		AdRequest request;

		public RewardedAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public event EventHandler<Reward> OnUserEarnedReward;

		public void LoadAd(AdRequest request)
		{
			this.request = request;
		}

		public void Show()
		{
			if (request != null)
			{
				Console.WriteLine("[ads] rewarded video " + adUnitId + " shown full-screen");
				OnUserEarnedReward?.Invoke(this, new Reward());
			}
		}
	}
}

// Stand-in for the mobile ad service's plug-in (GoogleMobileAds.Api), which is not rebuilt: no
// network and no ad server. Loading records the request; showing writes one line of what would be
// shown; an ad that was not loaded does not show; an interstitial shows once and its viewer closes
// it at once; a shown rewarded video hands a Reward to its listeners. Destroying writes a line
// where the native ad view would be released.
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

		public void Destroy()
		{
			Console.WriteLine("[ads] banner " + adUnitId + " destroyed at the " + position);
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

		public event EventHandler<EventArgs> OnAdClosed;

		public void LoadAd(AdRequest request)
		{
			this.request = request;
		}

		public bool IsLoaded()
		{
			return request != null;
		}

		/// <summary>The loaded ad is used up by showing it.</summary>
		public void Show()
		{
			if (request != null)
			{
				request = null;
				Console.WriteLine("[ads] interstitial " + adUnitId + " shown full-screen");
				OnAdClosed?.Invoke(this, EventArgs.Empty);
			}
		}

		public void Destroy()
		{
			Console.WriteLine("[ads] interstitial " + adUnitId + " destroyed");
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

// Stand-in for the Google Mobile Ads service: no ads are fetched; a shown ad is printed and closed.
using System;

namespace GoogleMobileAds.Api;

public static class MobileAds
{
    public static void Initialize(string appId) => Console.WriteLine("Ads initialized: " + appId);
}

public class AdRequest
{
    public class Builder { public AdRequest Build() => new(); }
}

public enum AdSize { SmartBanner }

public enum AdPosition { Bottom }

public class BannerView
{
    readonly string line;
    public BannerView(string adUnitId, AdSize size, AdPosition position) => line = $"{size} banner at {position}: {adUnitId}";
    public void LoadAd(AdRequest request) => Console.WriteLine(line);
}

public class InterstitialAd
{
    protected string adUnitId;
    bool loaded;
    public event EventHandler OnAdClosed;

    public InterstitialAd(string adUnitId) => this.adUnitId = adUnitId;
    /// <summary>
    /// Marks the ad loaded at once and fetches nothing, unlike the real SDK, which loads over the
    /// network and reports completion later.
    /// </summary>
    public void LoadAd(AdRequest request) => loaded = true;
    public bool IsLoaded() => loaded;
    public void Destroy() => OnAdClosed = null;

    public void Show()
    {
        Console.WriteLine("Showing " + adUnitId);
        loaded = false;
        OnAdClosed?.Invoke(this, EventArgs.Empty);
    }
}

public class RewardBasedVideoAd : InterstitialAd
{
    public static readonly RewardBasedVideoAd Instance = new RewardBasedVideoAd();
    RewardBasedVideoAd() : base(null) { }

    public void LoadAd(AdRequest request, string adUnitId) { this.adUnitId = adUnitId; LoadAd(request); }
}

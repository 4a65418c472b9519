/*
 * Tests drive the ad manager and the coin through the stubs, checking the text the stubs print and
 * their loaded flags. xUnit builds a new Tests instance for each test, so the constructor runs
 * before each one.
 */
using System;
using System.IO;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class Tests
{
    readonly StringWriter output = new();
    readonly AdScript ads;

    /// <summary>
    /// Resetting the static instance makes the manager built here the first one.
    /// </summary>
    public Tests()
    {
        Console.SetOut(output);
        AdScript.instance = null;
        ads = new GameObject("Ads").AddComponent<AdScript>();
        ads.gameObject.SendMessage("Start");
    }

    [Fact]
    public void CoinFliesToTheBikeOnceTheMagnetTouchesIt()
    {
        new GameObject("MotorcycleRed (1)").transform.position = new Vector3 { z = 80 };
        GameObject coin = new GameObject("Coin");
        coin.AddComponent<coin>();
        coin.SendMessage("Start");
        Time.deltaTime = 0.5f;
        coin.SendMessage("OnTriggerEnter", new GameObject("Wall").AddComponent<Collider>());
        coin.SendMessage("Update");
        Assert.Equal(0, coin.transform.position.z);
        coin.SendMessage("OnTriggerEnter", new GameObject("Magnet") { tag = "moveCoinObj" }.AddComponent<Collider>());
        coin.SendMessage("Update");
        // At deltaTime 0.5, one update moves the coin 50 toward the bike at 80; the next update
        // stops it at 80, not 100.
        Assert.Equal(50, coin.transform.position.z);
        coin.SendMessage("Update");
        Assert.Equal(80, coin.transform.position.z);
    }

    [Fact]
    public void FirstAdManagerStartsTheAdsAndACopyIsDestroyedUnstarted()
    {
        new GameObject("Copy").AddComponent<AdScript>().gameObject.SendMessage("Start");
        Assert.Same(ads, AdScript.instance);
        // One initialization and one banner mean the copy's Start did nothing.
        Assert.Equal("Ads initialized: YOUR_ADMOB_APP_ID\nSmartBanner banner at Bottom: YOUR_BANNER_AD_UNIT_ID\n", output.ToString());
    }

    [Fact]
    public void InterstitialIsShownIfLoadedAndRequestedAgainEitherWay()
    {
        ads.showInterstitialAd();
        Assert.Contains("Showing YOUR_INTERSTITIAL_AD_UNIT_ID", output.ToString());
        // The stub clears this flag on Show, so true here means the script loaded a new ad when
        // the shown one closed.
        Assert.True(ads.interstitial.IsLoaded());
        ads.interstitial = new InterstitialAd("NOT_LOADED");
        ads.showInterstitialAd();
        Assert.DoesNotContain("NOT_LOADED", output.ToString());
        // The unloaded ad is not shown, yet a loaded interstitial is in place afterwards.
        Assert.True(ads.interstitial.IsLoaded());
    }

    [Fact]
    public void RewardedVideoIsShownAndTheNextLoadedOnClose()
    {
        ads.ShowRewardedAds();
        Assert.Contains("Showing YOUR_REWARDED_AD_UNIT_ID", output.ToString());
        Assert.True(RewardBasedVideoAd.Instance.IsLoaded());
    }
}

/*
 * Keeps one ads object alive across scene loads that initializes the mobile ads SDK and then loads
 * a rewarded video, an interstitial and a bottom banner. The show methods display a full-screen ad
 * only once it has loaded. Closing either full-screen ad triggers a new request, so the next one
 * is usually loading or ready before it is needed.
 */
using GoogleMobileAds.Api;
using System;
using UnityEngine;

public class AdScript : MonoBehaviour {

    public static AdScript instance;
    public InterstitialAd interstitial;

    private RewardBasedVideoAd rewardBasedVideo;

    private void Awake()
    {
        DontDestroyOnLoad(this);

        // The first copy becomes the shared static instance, and any later copy destroys its own
        // game object.
        if(instance == null)
        {
            instance = this;
        }else
        {
            DestroyObject(gameObject);
        }
    }

    // Use this for initialization
    void Start ()
    {
        instance = this;
        string appId = "YOUR_ADMOB_APP_ID";
        MobileAds.Initialize(appId);

        rewardBasedVideo = RewardBasedVideoAd.Instance;
        // The subscription is made once in Start, and its handler reloads the video after each
        // close.
        rewardBasedVideo.OnAdClosed += HandleRewardBasedVideoClosed;
        

        RequestRewardBasedVideo();
        RequestInterstitialAds();
        showBannerAd();
    }
    void RewardedAd_OnAdCompleted(object sender, System.EventArgs e)
    {
    }

     

    // Update is called once per frame
    void Update () {
		
	}

    public void showBannerAd()
    {
        string adUnitId = "YOUR_BANNER_AD_UNIT_ID";
        

        AdRequest request = new AdRequest.Builder()
                .Build();
        BannerView bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Bottom);
        bannerView.LoadAd(request);
    }

    public void showInterstitialAd()
    {
        // When the interstitial is not loaded, this starts a new request instead of showing, so
        // the caller must try again later.
        if (interstitial.IsLoaded())
        {
            interstitial.Show();

           
        }else
        {
            RequestInterstitialAds();
        }
           
    }

    private void RequestInterstitialAds()
    {
        string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
        // The previous ad is destroyed before it is replaced, so only one interstitial is held at
        // a time.
        if (interstitial != null) interstitial.Destroy();
        interstitial = new InterstitialAd(adUnitId);
        AdRequest request = new AdRequest.Builder().
          Build();

        // Each new interstitial gets its own close handler, which requests the next one.
        interstitial.OnAdClosed += Interstitial_OnAdClosed;
        interstitial.LoadAd(request);

    }
    private void Interstitial_OnAdClosed(object sender, System.EventArgs e)
    {
        RequestInterstitialAds();
    }

    private void RequestRewardBasedVideo()
    {
        string adUnitId = "YOUR_REWARDED_AD_UNIT_ID";

        
        AdRequest request = new AdRequest.Builder().Build();

        // Send the request to the ad service.
        rewardBasedVideo.LoadAd(request, adUnitId);
    }


    public void ShowRewardedAds()
    {
        // Nothing happens when no video has loaded yet.
        if (rewardBasedVideo.IsLoaded())
        {
            rewardBasedVideo.Show();
        }
    }

    public void HandleRewardBasedVideoClosed(object sender, EventArgs args)
    {
        RequestRewardBasedVideo();
    }
}

// Plays the Unity engine's part: a scene, its messages and frames; then the ads are shown.
using UnityEngine;

new GameObject("MotorcycleRed (1)").transform.position = new Vector3 { x = 6, z = 8 };
GameObject coin = new GameObject("Coin");
coin.AddComponent<coin>();
GameObject ads = new GameObject("Ads");
ads.AddComponent<AdScript>();

Time.deltaTime = 0.02f;
foreach (GameObject gameObject in new[] { coin, ads }) gameObject.SendMessage("Start");
coin.SendMessage("OnTriggerEnter", new GameObject("Magnet") { tag = "moveCoinObj" }.AddComponent<Collider>());
for (int frame = 0; frame < 5; frame++)
{
    coin.SendMessage("Update");
    System.Console.WriteLine("Coin at " + coin.transform.position);
}

AdScript.instance.showInterstitialAd();
AdScript.instance.ShowRewardedAds();

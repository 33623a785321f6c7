/*
 * Drives scene scripts by hand: two AdsManager objects get Awake by reflection, the first then
 * shows and hides ads while the Admob singleton's state is printed, and a SpriteRotator runs four
 * half-second frames.
 */
#:project ../src/Game.csproj
#:property PublishAot=false
// The engine's part for one scene.
using System.Reflection;
using UnityEngine;
using admob;

// Only non-public instance methods match, so a public Awake or Update would give null and Invoke
// would throw.
static void Send(object script, string message) => script.GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(script, null);

var ads = new AdsManager { appID = "app", bannerID = "banner", interstitialID = "inter", rewardID = "reward", isAndroid = true };
var second = new AdsManager();
Send(ads, "Awake");
Send(second, "Awake");
var admob = Admob.Instance();
ads.ShowInterstitial();
ads.RequestBanner();
Console.WriteLine($"SDK {admob.appID}, second destroyed {second.gameObject.destroyed}, banner {admob.bannerID}");
ads.HideBanner();
Console.WriteLine($"Banner hidden {admob.bannerID == null}, reward shown {ads.ShowReward()}, got {ads.rewardGet}");
var rotator = new SpriteRotator();
Time.deltaTime = 0.5f;
for (int frame = 0; frame < 4; frame++)
    Send(rotator, "Update");
Console.WriteLine($"Rotator z {rotator.transform.rotation.eulerAngles.z}, unset button {default(ButtonTypes)}");

/*
 * Checks AdsManager, SpriteRotator and ButtonTypes by calling their private Awake and Update
 * through reflection, as the engine would, and by reading what reached the Admob singleton. xUnit
 * builds a new Tests object for each test, so the field initializers give every test a fresh
 * Android manager, while the Admob singleton keeps whatever earlier tests left in it.
 */
using System.Reflection;
using UnityEngine;
using admob;
using Xunit;

// One class, as the stand-ins are static.
public class Tests
{
    AdsManager ads = Awake(true);
    Admob admob = Admob.Instance();

    static void Send(object script, string message) => script.GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);

    static AdsManager Awake(bool isAndroid)
    {
        // AdsManager.instance is static and outlives each test object, so it is cleared before the
        // new manager's Awake runs.
        AdsManager.instance = null;
        var ads = new AdsManager { appID = "a", bannerID = "b", interstitialID = "i", rewardID = "r", bannerIDios = "c", isAndroid = isAndroid };
        Send(ads, "Awake");
        return ads;
    }

    [Fact]
    public void RotatorAddsToZ()
    {
        var rotator = new SpriteRotator();
        // With z at 5 and deltaTime at 0.5, the expected z is 6.25, a rise of 1.25, while x and y
        // stay unchanged.
        rotator.transform.rotation.eulerAngles = new Vector3 { x = 1, y = 2, z = 5 };
        Time.deltaTime = 0.5f;
        Send(rotator, "Update");
        Assert.Equal(new Vector3 { x = 1, y = 2, z = 6.25f }, rotator.transform.rotation.eulerAngles);
    }

    [Fact]
    public void AwakeKeepsTheFirst()
    {
        var second = new AdsManager();
        Send(second, "Awake");
        Assert.True(AdsManager.instance == ads && second.gameObject.destroyed && admob.appID == "a");
    }

    [Fact]
    public void IosUsesIosIds()
    {
        var ios = Awake(false);
        ios.RequestBanner();
        Assert.True(admob.bannerID == "c" && !ios.isInterstitialReady && !ios.isRewardReady && admob.appID == null);
    }

    [Fact]
    public void InterstitialLoadsAgain()
    {
        // A distinct id for each step shows which load the event handler made, since the stub's
        // showInterstitial clears the id before raising onAdClosed.
        ads.interstitialID = "closed";
        ads.ShowInterstitial();
        Assert.Equal("closed", admob.interstitialID);
        ads.interstitialID = "failed";
        ads.interstitalevent(AdmobEvent.onAdFailedToLoad, "");
        Assert.Equal("failed", admob.interstitialID);
    }

    [Fact]
    public void RewardIsGot()
    {
        bool inShow = false;
        // Records whether rewardInShow is true while any rewarded-video event is raised during the
        // show.
        admob.rewardedVideoEventHandler += (name, msg) => inShow |= ads.rewardInShow;
        Assert.True(ads.ShowReward() && inShow && ads.rewardGet && !ads.rewardInShow);
        ads.rewardID = "failed";
        ads.Rewardevent(AdmobEvent.onAdFailedToLoad, "");
        Assert.Equal("failed", admob.rewardedVideoID);
        Assert.False(Awake(false).ShowReward());
    }

    [Fact]
    public void BannerShowsAndHides()
    {
        ads.RequestBanner();
        Assert.Equal("b", admob.bannerID);
        ads.HideBanner();
        Assert.Null(admob.bannerID);
    }

    [Fact]
    public void UnsetButtonIsNotDefined()
    {
        // The default of an enum is its zero value, so this checks that NotDefined is the member
        // with value 0.
        Assert.Equal(ButtonTypes.NotDefined, default(ButtonTypes));
    }
}

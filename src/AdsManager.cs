using UnityEngine;
using admob;

public class AdsManager : MonoBehaviour
{
    public static AdsManager instance;
    
    public string appID;
    public string bannerID;
    public string interstitialID;
    public string rewardID;

    public string appIDios;
    public string bannerIDios;
    public string interstitialIDios;
    public string rewardIDios;

    public bool rewardGet;
    public bool rewardInShow;

    public bool isAndroid;

    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
            DontDestroyOnLoad(gameObject);
            Initialize();
        }
        else
        {
            Destroy(gameObject);
        }
    }


    public void Initialize()
    {
        Admob.Instance().initSDK(isAndroid?appID:appIDios,new AdProperties());

        Admob.Instance().rewardedVideoEventHandler += Rewardevent;

        Admob.Instance().interstitialEventHandler += interstitalevent;

        RequestInterstitial();
        RequestReward();
    }

    public void RequestBanner()
    {
        Admob.Instance().showBannerRelative(isAndroid?bannerID:bannerIDios, AdSize.SMART_BANNER, AdPosition.BOTTOM_CENTER);
    }


    public void HideBanner()
    {
        Admob.Instance().removeBanner();
    }


    public void RequestInterstitial()
    {
        
        Admob.Instance().loadInterstitial(isAndroid?interstitialID:interstitialIDios);
    }

    public bool isInterstitialReady
    {
        get { return Admob.Instance().isInterstitialReady(); }
    }

    public void ShowInterstitial()
    {
        if (Admob.Instance().isInterstitialReady())
            Admob.Instance().showInterstitial();
    }

    public void interstitalevent(string name, string msg)
    {
        if (name == AdmobEvent.onAdFailedToLoad
            || name == AdmobEvent.onAdClosed)
        {
            RequestInterstitial();
        }
    }

    public void RequestReward()
    {
        
            Admob.Instance().loadRewardedVideo(isAndroid?rewardID:rewardIDios);
    }

    public void Rewardevent(string name, string msg)
    {
        if (name == AdmobEvent.onRewarded)
        {
            rewardGet = true;
            RequestReward();
        }
        else if (name == AdmobEvent.onAdFailedToLoad)
        {
            RequestReward();
        }
        else if (name == AdmobEvent.onAdClosed)
        {
            rewardInShow = false;
            RequestReward();
        }
    }

    public bool isRewardReady
    {
        get 
        {
            #if UNITY_EDITOR
                return false;
            #endif
            return Admob.Instance().isRewardedVideoReady(); 
        }
    }

    public bool ShowReward()
    {
        #if UNITY_EDITOR
            return false;
        #endif
        if (Admob.Instance().isRewardedVideoReady())
        {
            rewardGet = false;
            rewardInShow = true;
            Admob.Instance().showRewardedVideo();
            return true;
        }
        return false;
    }
}

// Stand-in for the AdMob ad plug-in: it shows no ad; it only prints that an interstitial ad was asked for.
using System;

public class AdmobAd
{
    static readonly AdmobAd instance = new AdmobAd();

    public static AdmobAd Instance() => instance;

    public void ShowInterstitialAd() => Console.WriteLine("AdmobAd: interstitial ad asked for");
}

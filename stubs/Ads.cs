// Stand-ins for the ad services, which are not rebuilt: AdsManager (the wrapper of the ad networks)
// and Unity Ads' Advertisement. They show nothing; they keep what was asked of them, for the
// example to print.
namespace UnityEngine.Advertisements
{
    /// <summary>Unity Ads: an ad is ready unless a test says otherwise; Show counts the ads.</summary>
    public static class Advertisement
    {
        public static bool ready = true;
        public static int shown;
        public static bool IsReady() => ready;
        public static void Show() { shown++; }
    }
}

/// <summary>The ad networks' wrapper: keeps whether the banner is shown and counts interstitials.</summary>
public class AdsManager
{
    public static AdsManager Instance = new AdsManager();
    public bool bannerShown;
    public int interstitials;

    public void hideBanner() { bannerShown = false; }
    public void showBanner() { bannerShown = true; }
    public void showUnityApplovinAdmob() { interstitials++; }
    public void ShowInterstitail() { interstitials++; }
}

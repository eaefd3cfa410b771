// Stand-in for the ad network's SDK (not the SDK): it shows no ad; each call prints one line naming
// what was asked.
using UnityEngine;

public class AdunionUnityIns
{
    public static AdunionUnityIns Instance { get; } = new AdunionUnityIns();

    public void InitAdunionInsCs() => Debug.Log("Ad SDK: InitAdunionInsCs");

    public void ShowBannerAdCs(int position) => Debug.Log("Ad SDK: ShowBannerAdCs " + position);

    public void CloseBannerAdCs() => Debug.Log("Ad SDK: CloseBannerAdCs");

    public void ShowFullScreenAdCs(string placement) => Debug.Log("Ad SDK: ShowFullScreenAdCs " + placement);
}

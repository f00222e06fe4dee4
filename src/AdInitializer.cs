/*
 * Static wrappers that turn menu actions into outside calls: the ad methods call Chartboost with a
 * fixed location label, and the link methods pass a fixed address to Application.OpenURL. They
 * keep no state, so they can be called in any order and any number of times.
 */
using UnityEngine;

public static class AdInitializer
{
    public static void ShowStartButtonPressAdd()
    {
        Chartboost.showInterstitial("Start");
    }

    public static void ShowGameCompleteScreenAdd()
    {
        Chartboost.showInterstitial("Game Complete");
    }

    public static void ShowCBMoreApps()
    {
        Chartboost.showMoreApps("Main Menu");
    }

    public static void RateUsButtonPress()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=PACKAGE_NAME");
    }

    public static void PrivacyPolicyButtonPress()
    {
        Application.OpenURL("PRIVACY_URL");
    }

    public static void FBButtonClick()
    {
        Application.OpenURL("https://www.facebook.com/PAGE");
    }

    public static void TwitterButtonClick()
    {
        Application.OpenURL("https://twitter.com/PAGE");
    }

    public static void GPlusButtonClick()
    {
        Application.OpenURL("https://plus.google.com/PAGE");
    }
}

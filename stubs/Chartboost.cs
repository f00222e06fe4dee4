// Stand-in for the Chartboost ad SDK: shows no ad.
using System;

public static class Chartboost
{
    public static void showInterstitial(string location) => Console.WriteLine($"Interstitial {location}");
    public static void showMoreApps(string location) => Console.WriteLine($"MoreApps {location}");
}

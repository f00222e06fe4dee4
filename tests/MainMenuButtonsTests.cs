/*
 * Tests MainMenuButtons against the stubs by reading the text the stubs write to Console. Each
 * test checks one thing: the rate-us dialog schedule over repeated menu visits, the scene buttons'
 * save-then-load order, or the ad and link targets, each in call order.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class MainMenuButtonsTests
{
    /// <summary>
    /// NewLine is "\n" so the expected strings match on any platform.
    /// </summary>
    readonly StringWriter output = new() { NewLine = "\n" };
    readonly MainMenuButtons menu = new();

    public MainMenuButtonsTests()
    {
        // xUnit builds a new instance per test, so each test starts with an empty writer.
        Console.SetOut(output);
    }

    void Visit()
    {
        // Only non-public methods are searched, so a public Start would come back null and Invoke
        // would throw.
        menu.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(menu, null);
    }

    [Fact]
    public void RateUsDialogRule()
    {
        MASHApplication.MainMenuDisplayCount = 1;
        // This visit runs with the counter at 1, before any dialog object exists; the counter is
        // then reset to 0 for the counted run.
        Visit();
        MASHApplication.MainMenuDisplayCount = 0;
        var dialog = new GameObject("RateUsDialogue");
        var shown = "";
        for (int visit = 1; visit <= 10; visit++)
        {
            Visit();
            // Records each visit number after which the dialog is active.
            shown += dialog.activeSelf ? visit + " " : "";
        }
        // Expects the dialog active only after the 2nd, 4th, 7th and 10th of the ten visits.
        Assert.Equal("2 4 7 10 ", shown);
        menu.CloseRateUs();
        Assert.False(dialog.activeSelf);
    }

    [Fact]
    public void SceneButtonsLoadTheirScene()
    {
        menu.StoreButtonPressed();
        menu.ProductsPurchaseButtonPressed();
        menu.StartButtonPressed();
        // Each scene button saves its back-scene key before loading, and the start button shows
        // its interstitial before GamePlay loads.
        Assert.Equal("SetString StoreBackScene MainMenu\nLoadLevel Store\nSetString ProductBackScene MainMenu\nLoadLevel ProductPurchase\nInterstitial Start\nLoadLevel GamePlay\n", output.ToString());
    }

    [Fact]
    public void AdAndPageButtonsOpenTheirOwn()
    {
        menu.ShowGameCompleteAd();
        menu.MoreAppsCBButtonClick();
        menu.MoreAppsButtonClick();
        menu.RateUsButtonClick();
        menu.PrivacyPolicyButtonPress();
        menu.FBButtonClick();
        menu.TwitterButtonClick();
        menu.GPlusButtonClick();
        // MoreAppsButtonClick opens the developer page, unlike MoreAppsCBButtonClick, which goes
        // through Chartboost.
        Assert.Equal("Interstitial Game Complete\nMoreApps Main Menu\nOpenURL https://play.google.com/store/apps/dev?id=DEVELOPER_ID\nOpenURL https://play.google.com/store/apps/details?id=PACKAGE_NAME\nOpenURL PRIVACY_URL\nOpenURL https://www.facebook.com/PAGE\nOpenURL https://twitter.com/PAGE\nOpenURL https://plus.google.com/PAGE\n", output.ToString());
    }
}

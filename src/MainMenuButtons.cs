/*
 * Runs the main menu. On start it hides the rate-us dialogue, then reopens it on some visits,
 * counting visits in a static counter on MASHApplication. The public handlers, called by menu
 * buttons, either save a return scene in PlayerPrefs before loading another scene or pass the
 * press on to AdInitializer.
 */
using UnityEngine;

public class MainMenuButtons : MonoBehaviour
{

    public GameObject RateusDialogue;

    // Use this for initialization
    void Start()
    {
        // If the inspector field is unset, the dialogue is looked up by name in the scene; if that
        // also fails, every dialogue step is skipped.
        if (RateusDialogue == null)
        {
            RateusDialogue = GameObject.Find("RateUsDialogue");
        }

        CloseRateUs();

        bool displayRateDialogue = false;

        // The count holds only earlier displays, so the first display (count 0) never shows the
        // dialogue. Counts 1, 3, 6 and 9 do, which means the second, fourth, seventh and tenth
        // displays.
        if (MASHApplication.MainMenuDisplayCount > 0)
        {
            if (MASHApplication.MainMenuDisplayCount == 1)
            {
                displayRateDialogue = true;
            }
            else
                if (MASHApplication.MainMenuDisplayCount % 3 == 0)
                {
                    displayRateDialogue = true;
                }
        }

        if (displayRateDialogue && RateusDialogue != null)
        {
            RateusDialogue.SetActive(true);
        }


        // The count is raised after the check, so the check above never sees the current display.
        MASHApplication.MainMenuDisplayCount++;

    }

    public void ShowGameCompleteAd()
    {
        AdInitializer.ShowGameCompleteScreenAdd();
    }

    public void StoreButtonPressed()
    {
        // This key tells the Store scene which scene its back action returns to.
        PlayerPrefs.SetString("StoreBackScene", "MainMenu");
        MASHApplication.LoadLevel("Store");
    }

    public void ProductsPurchaseButtonPressed()
    {
        PlayerPrefs.SetString("ProductBackScene", "MainMenu");
        MASHApplication.LoadLevel("ProductPurchase");
    }

    public void StartButtonPressed()
    {
        // The ad call comes before the gameplay scene load.
        AdInitializer.ShowStartButtonPressAdd();
        MASHApplication.LoadLevel("GamePlay");
    }


    public void CloseRateUs()
    {
        if (RateusDialogue == null)
        {
            return;
        }
        RateusDialogue.SetActive(false);
    }

    public void MoreAppsButtonClick()
    {
        Application.OpenURL("https://play.google.com/store/apps/dev?id=DEVELOPER_ID");
    }

    public void RateUsButtonClick()
    {
        AdInitializer.RateUsButtonPress();
    }

    public void PrivacyPolicyButtonPress()
    {
        AdInitializer.PrivacyPolicyButtonPress();
    }

    public void MoreAppsCBButtonClick()
    {
        AdInitializer.ShowCBMoreApps();
    }

    public void FBButtonClick()
    {
        AdInitializer.FBButtonClick();
    }

    public void TwitterButtonClick()
    {
        AdInitializer.TwitterButtonClick();
    }

    public void GPlusButtonClick()
    {
        AdInitializer.GPlusButtonClick();
    }

    // Update is called once per frame
    void Update()
    {

    }
}

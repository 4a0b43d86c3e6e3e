// Plays Unity's part on the stand-in in stubs/: builds each scene in code as Unity would load it,
// runs its first frame, presses its button and follows the scene asked for, down to the first
// scene that this code does not hold.
using System;
using Static;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main()
    {
        string scene = Static_FixedVariable.SceneName_Home;
        while (true)
        {
            popupScript popup;
            Action press;
            if (scene == Static_FixedVariable.SceneName_Home)
            {
                startpageScript page = BuildStartPage();
                (popup, press) = (page.PopupDialog, page.PlayButtonClick);
            }
            else if (scene == Static_FixedVariable.SceneTerms_Condition)
            {
                termsCondotionScript page = BuildTermsPage();
                (popup, press) = (page.PopupDialog, page.AgreeButtonClick);
            }
            else
            {
                Console.WriteLine(scene + " is not held by this code: the run ends here.");
                return;
            }
            Host.Step(0f);
            Console.WriteLine(scene + " loaded; encrypted prefs open: " + ZPlayerPrefs.Initialized);
            press();
            Console.WriteLine(scene + " button pressed; popup: \"" + popup.txtMessage.text + "\"; scene asked for: " + Host.RequestedScene);
            Host.Step(0f);
            scene = Host.RequestedScene;
        }
    }

    public static startpageScript BuildStartPage()
    {
        startpageScript page = new GameObject("StartPage").AddComponent<startpageScript>();
        page.PopupDialog = BuildPopup();
        page.ErrorMsgBox = BuildErrorBox();
        return page;
    }

    public static termsCondotionScript BuildTermsPage()
    {
        termsCondotionScript page = new GameObject("TermsPage").AddComponent<termsCondotionScript>();
        page.PopupDialog = BuildPopup();
        page.ErrorMsgBox = BuildErrorBox();
        return page;
    }

    private static popupScript BuildPopup()
    {
        GameObject text = new GameObject("Text");
        popupScript popup = new GameObject("PopupDialog").AddComponent<popupScript>();
        text.transform.parent = popup.transform;
        popup.txtMessage = text.AddComponent<Text>();
        popup.gameObject.SetActive(false);
        return popup;
    }

    /// <summary>
    /// Hidden until an error shows it.
    /// </summary>
    private static ErrorMessageBox BuildErrorBox()
    {
        ErrorMessageBox box = new GameObject("ErrorMsgBox").AddComponent<ErrorMessageBox>();
        box.gameObject.SetActive(false);
        return box;
    }
}

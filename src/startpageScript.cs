/*
 * Drives the start page. Start sets up encrypted prefs with the shared pass and salt. A play
 * click, or closing the update box, shows a wait popup and moves to the terms scene. The error
 * handler quits on four error kinds, opens the updater on Update, and otherwise only closes the
 * error box.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.SocialPlatforms;
using Static;

public class startpageScript : MonoBehaviour
{
    [SerializeField]
    public ErrorMessageBox ErrorMsgBox;
    [SerializeField]
    public popupScript PopupDialog;
    // Start is called before the first frame update
    void Start()
    {
        // Runs once when the page starts, so the prefs are ready before any later scene reads
        // them.
        ZPlayerPrefs.Initialize(Static_SettingsVariable.ZPlayerPrefabPass, Static_SettingsVariable.ZPlayerPrefabSalt);
    }

    public void PlayButtonClick()
    {
        LoadNextScene();
    }

    private void LoadNextScene()
    {
        // The popup is raised before the load call; LoadScene completes in a later frame, so the
        // popup can appear while the switch happens.
        PopupDialog.ShowPopup(Static_FixedVariable.Message_PleaseWait, Assets.scripts.Utility.ErrorSeverity.Success);
        SceneManager.LoadScene(Static_FixedVariable.SceneTerms_Condition);
    }

    public void BtnClick_OnCloseUpdate()
    {
        LoadNextScene();
        ErrorMsgBox.CloseError();
    }

    public void OnSystemError_Handler(Assets.scripts.Utility.ErrorCategory errorCategory)
    {
        switch (errorCategory)
        {
            case Assets.scripts.Utility.ErrorCategory.Ethernet:
                // Application.Quit returns to the caller and does nothing in the editor, so
                // CloseError on the next line still runs.
                ExitApplication();
                ErrorMsgBox.CloseError();
                break;
            case Assets.scripts.Utility.ErrorCategory.Server:
                ExitApplication();
                ErrorMsgBox.CloseError();
                break;
            case Assets.scripts.Utility.ErrorCategory.Danger:
                ExitApplication();
                ErrorMsgBox.CloseError();
                break;
            case Assets.scripts.Utility.ErrorCategory.Bug:
                ExitApplication();
                ErrorMsgBox.CloseError();
                break;
            case Assets.scripts.Utility.ErrorCategory.Update:
                // The box is closed before the updater scene is requested; the close happens
                // first, then the scene changes.
                ErrorMsgBox.CloseError();
                UpdateApplication();
                break;
            // Any other category only closes the error box, leaving the user on this page.
            default:
                ErrorMsgBox.CloseError();
                break;
        }
    }

    private void UpdateApplication()
    {
        SceneManager.LoadScene(Static_FixedVariable.SceneName_Updater);
    }

    private void ExitApplication()
    {
        Application.Quit();
    }
}

/*
 * Drives the terms page: agreeing shows a wait popup and loads the login scene. Its error handler
 * quits on four error kinds and closes the error box in every case.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Static;

public class termsCondotionScript : MonoBehaviour
{
    [SerializeField]
    public ErrorMessageBox ErrorMsgBox;
    [SerializeField]
    public popupScript PopupDialog;


    public void AgreeButtonClick()
    {
        LoadNextScene();
    }

    private void LoadNextScene()
    {
        // The wait popup is raised before the load request, which takes effect in a later frame.
        PopupDialog.ShowPopup(Static_FixedVariable.Message_PleaseWait, Assets.scripts.Utility.ErrorSeverity.Success);
        SceneManager.LoadScene(Static_FixedVariable.SceneName_Login);
    }

    public void OnSystemError_Handler(Assets.scripts.Utility.ErrorCategory errorCategory)
    {
        switch (errorCategory)
        {
            case Assets.scripts.Utility.ErrorCategory.Ethernet:
                ExitApplication();
                break;
            case Assets.scripts.Utility.ErrorCategory.Server:
                ExitApplication();
                break;
            case Assets.scripts.Utility.ErrorCategory.Danger:
                ExitApplication();
                break;
            case Assets.scripts.Utility.ErrorCategory.Bug:
                ExitApplication();
                break;
        }
        // Sits after the switch, so it runs for every category, including ones with no case.
        ErrorMsgBox.CloseError();
    }
    private void ExitApplication()
    {
        Application.Quit();
    }
}

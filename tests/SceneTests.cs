/*
 * Tests how the start and terms pages respond to button clicks and system errors by checking what
 * they ask the Host to do: Host.RequestedScene holds the last scene name asked for and
 * Host.QuitRequested records a quit. Each test starts from Stage.NewScene, which loads the test
 * scene and resets these values, so the value still being Stage.TestScene means no scene was
 * requested.
 */
using Assets.scripts.Utility;
using Static;
using UnityEngine;
using Xunit;

public class SceneTests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so this reset runs before every test.
    /// </summary>
    public SceneTests()
    {
        Stage.NewScene();
    }

    [Fact]
    public void StartPagePlayOpensPrefsAndAsksForTerms()
    {
        startpageScript page = Program.BuildStartPage();
        // A zero-length step runs the page's start-up, which is what initializes ZPlayerPrefs.
        Host.Step(0f);
        Assert.True(ZPlayerPrefs.Initialized);

        // Play shows the wait popup and then asks for the terms scene, with no further step.
        page.PlayButtonClick();

        Assert.True(page.PopupDialog.gameObject.activeSelf);
        Assert.Equal("Please wait...", page.PopupDialog.txtMessage.text);
        Assert.Equal("sceneTermsConditions", Host.RequestedScene);
    }

    [Fact]
    public void TermsAgreeAsksForLogin()
    {
        termsCondotionScript page = Program.BuildTermsPage();
        Host.Step(0f);

        page.AgreeButtonClick();

        Assert.Equal("Please wait...", page.PopupDialog.txtMessage.text);
        Assert.Equal("sceneLogin", Host.RequestedScene);
    }

    [Theory]
    [InlineData(ErrorCategory.Ethernet)]
    [InlineData(ErrorCategory.Server)]
    [InlineData(ErrorCategory.Danger)]
    [InlineData(ErrorCategory.Bug)]
    public void QuittingCategoriesQuitAndCloseTheBoxOnBothPages(ErrorCategory category)
    {
        startpageScript start = Program.BuildStartPage();
        termsCondotionScript terms = Program.BuildTermsPage();

        start.ErrorMsgBox.gameObject.SetActive(true);
        start.OnSystemError_Handler(category);
        Assert.True(Host.QuitRequested);
        Assert.False(start.ErrorMsgBox.gameObject.activeSelf);

        // The flag is cleared so that the terms-page check cannot pass on the start page's quit.
        Host.QuitRequested = false;
        terms.ErrorMsgBox.gameObject.SetActive(true);
        terms.OnSystemError_Handler(category);
        Assert.True(Host.QuitRequested);
        Assert.False(terms.ErrorMsgBox.gameObject.activeSelf);
        // Both pages quit without asking for any scene.
        Assert.Equal(Stage.TestScene, Host.RequestedScene);
    }

    [Fact]
    public void UpdateOpensTheUpdaterFromTheStartPageAndOnlyClosesTheTermsBox()
    {
        startpageScript start = Program.BuildStartPage();
        termsCondotionScript terms = Program.BuildTermsPage();

        // The terms page goes first because the start page asks for a scene, which would hide that
        // the terms page asked for none.
        terms.ErrorMsgBox.gameObject.SetActive(true);
        terms.OnSystemError_Handler(ErrorCategory.Update);
        Assert.False(terms.ErrorMsgBox.gameObject.activeSelf);
        Assert.Equal(Stage.TestScene, Host.RequestedScene);

        start.ErrorMsgBox.gameObject.SetActive(true);
        start.OnSystemError_Handler(ErrorCategory.Update);
        Assert.False(start.ErrorMsgBox.gameObject.activeSelf);
        Assert.Equal("sceneUpdater", Host.RequestedScene);
        Assert.False(Host.QuitRequested);
    }

    [Fact]
    public void CloseUpdateAsksForTermsAndClosesTheBox()
    {
        startpageScript page = Program.BuildStartPage();
        page.ErrorMsgBox.gameObject.SetActive(true);

        page.BtnClick_OnCloseUpdate();

        Assert.False(page.ErrorMsgBox.gameObject.activeSelf);
        Assert.Equal("sceneTermsConditions", Host.RequestedScene);
    }

    [Fact]
    public void SceneByGameTypeKnowsItsIdsOnly()
    {
        Assert.Equal("sceneGameCard12Twist", Static_FixedVariable.SceneNameByGameTypeID(10));
        // A game type id with no scene gives an empty string rather than an exception.
        Assert.Equal("", Static_FixedVariable.SceneNameByGameTypeID(16));
    }
}

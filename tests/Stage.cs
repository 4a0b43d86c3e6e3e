using System.Reflection;
using Models.RetailerLogin_Response;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The tests share the stand-in's scene and the static runtime values.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

internal static class Stage
{
    public const string TestScene = "sceneTest";

    /// <summary>
    /// Ends the scene that the last test left and clears the shared runtime values.
    /// </summary>
    public static void NewScene()
    {
        SceneManager.LoadScene(TestScene);
        Host.Step(0f);
        Host.QuitRequested = false;
        Static.Static_RuntimeVariable.SelectedGameType = Static.GameType.Number;
        Static.Static_RuntimeVariable.Retailer_Data = new RetailerData();
        Assets.scripts.Static.Static_RuntimeVariable.SelectedChip = 0;
        Assets.scripts.Static.Static_RuntimeVariable.LockUserInput = false;
    }

    /// <summary>
    /// Sets a serialized field, as the scene does.
    /// </summary>
    public static void Assign(object target, string field, object value)
    {
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
    }
}

/*
 * Tests a casino chip, a flash message box, a page loader and a horse, each built straight from
 * new GameObjects with its fields set by hand or by Stage.Assign. Host.Step advances time in
 * seconds, so the half-second steps check when timed hiding happens. The constructor's
 * Stage.NewScene also resets SelectedChip and LockUserInput, which the chip test changes.
 */
using Assets.scripts.Common;
using Assets.scripts.Static;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class WidgetTests
{
    public WidgetTests()
    {
        Stage.NewScene();
    }

    /// <summary>
    /// Builds a chip with a child Text label, an Animator whose bool parameters hold its state, and
    /// a click clip. No AudioSource is added here, yet the chip test still finds one after a click.
    /// </summary>
    private static CasinoChip Chip(int value)
    {
        GameObject chip = new GameObject("Chip" + value);
        GameObject text = new GameObject("Text");
        text.transform.parent = chip.transform;
        chip.AddComponent<Animator>();
        CasinoChip script = chip.AddComponent<CasinoChip>();
        script.ChipValue = value;
        script.txtChipText = text.AddComponent<Text>();
        script.ClipClick = new AudioClip();
        return script;
    }

    private static bool Selected(CasinoChip chip)
    {
        return chip.GetComponent<Animator>().GetBool("Selected");
    }

    [Fact]
    public void ChipClickSelectsOnlyItUnlessLockedOrNotLeft()
    {
        CasinoChip ten = Chip(10), fifty = Chip(50);
        // After one step the label shows the chip value, for example "10" for ChipValue 10.
        Host.Step(0f);
        Assert.Equal("10", ten.txtChipText.text);
        ten.OnPointerEnter(new PointerEventData());
        Assert.True(ten.GetComponent<Animator>().GetBool("MouseHover"));

        ten.OnPointerClick(new PointerEventData { button = PointerEventData.InputButton.Left });
        // Selecting fifty deselects ten, stores 50 in SelectedChip and plays fifty's clip once.
        fifty.OnPointerClick(new PointerEventData { button = PointerEventData.InputButton.Left });
        Assert.True(Selected(fifty));
        Assert.False(Selected(ten));
        Assert.Equal(50, Static_RuntimeVariable.SelectedChip);
        Assert.Same(fifty.ClipClick, fifty.GetComponent<AudioSource>().LastOneShot);

        // A right click and a left click while input is locked both leave ten unselected and
        // SelectedChip at 50.
        ten.OnPointerClick(new PointerEventData { button = PointerEventData.InputButton.Right });
        Static_RuntimeVariable.LockUserInput = true;
        ten.OnPointerClick(new PointerEventData { button = PointerEventData.InputButton.Left });
        Assert.False(Selected(ten));
        Assert.Equal(50, Static_RuntimeVariable.SelectedChip);

        // A chip created later whose value equals SelectedChip, here 50, starts selected after one
        // step.
        CasinoChip late = Chip(50);
        Host.Step(0f);
        Assert.True(Selected(late));
    }

    [Fact]
    public void FlashBoxHidesOneSecondAfterEachShowingOrWhenClicked()
    {
        FlashMsgBox box = new GameObject("FlashMsgBox").AddComponent<FlashMsgBox>();
        Host.Step(0f);
        // The box is shown on creation and stays up for one second: still active at 0.5 s and
        // hidden at 1.0 s.
        Host.Step(0.5f);
        Assert.True(box.gameObject.activeSelf);
        Host.Step(0.5f);
        Assert.False(box.gameObject.activeSelf);

        // Each ShowFlashMsg starts a new second.
        box.ShowFlashMsg();
        Host.Step(0.5f);
        Assert.True(box.gameObject.activeSelf);
        Host.Step(0.5f);
        Assert.False(box.gameObject.activeSelf);

        box.ShowFlashMsg();
        // A click hides the box at once, without any time passing.
        box.OnPointerClick(new PointerEventData());
        Assert.False(box.gameObject.activeSelf);
    }

    [Fact]
    public void InactiveLoaderShowsItsOverlayForOneSecond()
    {
        GameObject overlay = new GameObject("FirstLoader");
        PageLoader loader = new GameObject("PageLoader").AddComponent<PageLoader>();
        Stage.Assign(loader, "FirstLoader", overlay.transform);
        overlay.SetActive(false);
        // Both the loader and its overlay start inactive, so ShowLoader must turn on the loader
        // itself.
        loader.gameObject.SetActive(false);

        loader.ShowLoader();
        Assert.True(loader.gameObject.activeSelf);
        Host.Step(0.5f);
        Assert.True(overlay.activeSelf);
        Host.Step(0.5f);
        Assert.False(overlay.activeSelf);
    }

    [Fact]
    public void HorseRunsAndColoursItsPin()
    {
        Horses horse = new GameObject("Horse").AddComponent<Horses>();
        horse.Run();
        Assert.True(horse.GetComponent<Animator>().GetBool("run"));
        horse.Idle();
        Assert.False(horse.GetComponent<Animator>().GetBool("run"));
        // No head pin is assigned yet; the call only needs not to throw.
        horse.SetGreenColor(true);

        Image pin = new GameObject("HeadPin").AddComponent<Image>();
        Stage.Assign(horse, "headPin", pin);
        horse.SetGreenColor(true);
        Assert.Equal(Color.green, pin.color);
        horse.SetGreenColor(false);
        Assert.Equal(Color.white, pin.color);
    }
}

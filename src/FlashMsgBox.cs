using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.EventSystems;

/// <summary>
/// Message box that hides itself after ShowTime seconds, or at once when clicked.
/// </summary>
public class FlashMsgBox : MonoBehaviour, IPointerClickHandler
{
    /// <summary>
    /// Seconds the box stays visible before the coroutine started in Start or ShowFlashMsg hides it.
    /// </summary>
    private float ShowTime = 1f;

    // Start is called before the first frame update
    void Start()
    {
        // Unity calls Start only once per component, so this timer runs for the first showing;
        // ShowFlashMsg starts it for each later one.
        StartCoroutine(ShowMsg());
    }

    public void ShowFlashMsg()
    {
        // Start does not run again on reactivation, so the hide timer is started here.
        gameObject.SetActive(true);
        StartCoroutine(ShowMsg());
    }

    public IEnumerator ShowMsg()
    {
        yield return new WaitForSeconds(ShowTime);
        gameObject.SetActive(false);
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        gameObject.SetActive(false);
    }
}

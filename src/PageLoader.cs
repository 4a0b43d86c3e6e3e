/*
 * Shows the loader overlay and hides it after one second by coroutine, activating this object
 * first because coroutines need an active object.
 */
using System.Collections;
using UnityEngine;

public class PageLoader : MonoBehaviour
{
    [SerializeField] private Transform FirstLoader;
    private IEnumerator LoadSecondLoader()
    {
        yield return new WaitForSeconds(1);

        StartCoroutine(HideAllLoader());
    }
    public IEnumerator HideAllLoader()
    {
        // Only FirstLoader is hidden after the wait; this object stays active.
        yield return new WaitForSeconds(1);

        FirstLoader.gameObject.SetActive(false);
    }
    public void ShowLoader()
    {
        if (!gameObject.activeInHierarchy)
            gameObject.SetActive(true);

        FirstLoader.gameObject.SetActive(true);

        StartCoroutine(HideAllLoader());
    }
}

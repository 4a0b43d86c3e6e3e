/*
 * Closing the error box deactivates its object, hiding it again.
 */
using UnityEngine;

public class ErrorMessageBox : MonoBehaviour
{
    public void CloseError()
    {
        gameObject.SetActive(false);
    }
}

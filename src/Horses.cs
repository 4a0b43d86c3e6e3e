/*
 * Drives the horse's Animator between running and idle through its "run" bool, and tints an
 * optional head pin image green when flagged first, white otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Animator))]
public class Horses : MonoBehaviour
{
    public string HorseName;
    public string HorseID;
    [SerializeField] private Image headPin;
    private Animator animator;
    public void Run()
    {
        animator.SetBool("run", true);
    }
    public void Idle()
    {
        animator.SetBool("run", false);
    }
    public void SetGreenColor(bool isFirst)
    {
        if (headPin == null) return;
        if(isFirst)
        {
            headPin.color = Color.green;
        }
        else
        {
            headPin.color = Color.white;
        }
    }
    private void Start()
    {
        animator = GetComponent<Animator>();
    }
    /// <summary>
    /// OnEnable runs before Start, so this assigns the Animator before Run or Idle can be called
    /// after activation.
    /// </summary>
    private void OnEnable()
    {
        animator = GetComponent<Animator>();
    }
}

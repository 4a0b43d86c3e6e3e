/*
 * Shows a clickable casino chip with its value as text, plays a hover animation, and on a left
 * click makes it the only highlighted chip. The chosen value is shared through
 * Static_RuntimeVariable.SelectedChip, which each chip checks in Start to restore its highlight.
 */
using Assets.scripts.Static;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.scripts.Common
{
    [RequireComponent(typeof(AudioSource))]
    [ExecuteInEditMode]
    public class CasinoChip : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler
    {
        [SerializeField]
        public int ChipValue;
        [SerializeField]
        public Text txtChipText;
        [SerializeField]
        public AudioClip ClipClick;


        private Animator m_Animator;
        private AudioSource audioSource;

        // Start is called before the first frame update
        void Start()
        {
            txtChipText.text = ChipValue.ToString();
            m_Animator = gameObject.GetComponent<Animator>();
            audioSource = GetComponent<AudioSource>();
           
            // A chip whose value matches the stored selection starts highlighted, so two chips
            // with equal values would both appear selected.
            if (this.ChipValue == Static_RuntimeVariable.SelectedChip)
            {
                m_Animator.SetBool("Selected", true);
            }
        }


        public void OnPointerEnter(PointerEventData eventData)
        {
            m_Animator.SetTrigger("MouseHover");
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            // While input is locked, clicks are ignored and the current selection stays as it is.
            if (Static_RuntimeVariable.LockUserInput)
                return;
            if (eventData.button == PointerEventData.InputButton.Left)
            {
                //Deselect all chips
                foreach (CasinoChip current in Object.FindObjectsOfType<CasinoChip>())
                    current.GetComponent<Animator>().SetBool("Selected", false);
                
                // This runs after every chip, this one included, has been cleared, so only this
                // chip ends up highlighted.
                m_Animator.SetBool("Selected", true);
                // For example, clicking a chip worth 25 stores 25 as the selected chip value.
                Static_RuntimeVariable.SelectedChip = ChipValue;
                txtChipText.text = ChipValue.ToString();
                audioSource.PlayOneShot(ClipClick);
            }
        }

    }
}

/*
 * Logs a fixed message when Unity's EventSystem reports a pointer press, release or drag on the
 * element carrying this component. Each handler ignores the event data.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace belvatec
{
    public class Touch_System_folder : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IDragHandler
    {
        public void OnDrag(PointerEventData eventData)
        {
            Debug.Log("ped_1");
        }

        public void OnPointerDown(PointerEventData ped)
        {
            Debug.Log("ped_2");
        }

        public void OnPointerUp(PointerEventData ped)
        {
            Debug.Log("ped_3");
        }

    }
}

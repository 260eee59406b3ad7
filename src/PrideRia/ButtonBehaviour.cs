/*
 * Stores one no-argument delegate of the project's own delegate type and invokes it from OnClick,
 * when one has been set.
 */
using UnityEngine;

namespace PrideRia
{
    public class ButtonBehaviour : MonoBehaviour
    {
        private DelegateMethodType.DelegateCallback_NoReturnArg0 onClickEvent;

        void Awake ()
        {
            onClickEvent = null;
        }

        void Start ()
        {
        }

        void OnClick ()
        {
            if (onClickEvent != null)
            {
                onClickEvent();
            }
        }
        /// <summary>
        /// Passing null clears the handler, and OnClick then does nothing.
        /// </summary>
        public void SetClickEvent(DelegateMethodType.DelegateCallback_NoReturnArg0 clickEvent)
        {
            onClickEvent = clickEvent;
        }
    }
}

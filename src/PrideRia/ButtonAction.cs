/*
 * Holds one optional Action and runs it from OnClick, so a caller wires a click handler in code
 * with SetClickEvent instead of through the inspector.
 */
using UnityEngine;
using System;


namespace PrideRia
{
    // ライブラリ提供粒度
    public class ButtonAction : MonoBehaviour
    {
        private Action m_onClickEvent;

        void Awake()
        {
            m_onClickEvent = null;
        }

        void Start()
        {
        }

        void OnDestory()
        {
            m_onClickEvent = null;
        }


        /// <summary>
        /// Does nothing until SetClickEvent has stored a non-null action; a later SetClickEvent
        /// replaces the earlier action.
        /// </summary>
        void OnClick()
        {
            if (m_onClickEvent != null)
            {
                m_onClickEvent();
            }
        }
        public void SetClickEvent(Action clickEvent)
        {
            m_onClickEvent = clickEvent;
        }
    }
}

/*
 * Copies one string from StringManager into the UILabel on the same object once it is available,
 * then disables itself so the text is written only once.
 */
using UnityEngine;

namespace PrideRia
{
    public class LabelAttachString : MonoBehaviour
    {
        public int StringId;
        private UILabel m_label;

        void Start()
        {
            m_label = GetComponent<UILabel>();
            Sys.Assert(m_label != null, "ゲームオブジェクトにUILabelがアタッチされていないためLabelAttachStringが動作不能です");
        }
        void Update()
        {
            StringManager stringMan = StringManager.GetInstance();
            // StringId is used both as the category check and as the string lookup; until both
            // succeed, the label keeps polling every frame.
            if (stringMan != null && stringMan.IsExistCategory((uint)StringId))
            {
                m_label.text = stringMan.getString((uint)StringId);
                this.enabled = false;
            }
        }

        void OnDestroy ()
        {
            m_label = null;
        }
    }
}

/*
 * Shows a label object through FluxManager's ShowLabel while this event runs. OnInit resolves the
 * parent, and the trigger gets a label from the label data and that parent. The same object is
 * handed back for removal when the event finishes or stops. Each FluxManager call is skipped when
 * no instance exists.
 */
using UnityEngine;

namespace Flux
{
    [System.Serializable]
    public class FShowLabelData
    {
        public int m_labelId;
        public int m_textId;
        public int m_fontSize;

        public int m_width;
        public int m_height;
    }

	[FEvent("Original/Show Label")]
	public class FShowLabelEvent : FEvent
	{
        [SerializeField]
        public GameObject m_parent;

        [SerializeField]
        [PlaySetField()]
        public string m_path;

        [SerializeField]
        FShowLabelData m_data;

        GameObject m_labelObj;

        public FShowLabelEvent()
        {
            m_data = new FShowLabelData();
        }

        /// <summary>
        /// Editor caption such as "[3 : 12]", built from the label and text ids; assigned values
        /// are ignored.
        /// </summary>
        public override string Text
        {
            get
            {
                return "[" + m_data.m_labelId.ToString() + " : " + m_data.m_textId.ToString() + "]";
            }

            set
            {
            }
        }

        Transform _myPos;

        /// <summary>
        /// A set parent has its path stored in m_path; with no parent, it is looked up again from
        /// that stored path.
        /// </summary>
        protected override void OnInit()
        {
            _myPos = Owner;

            if (m_parent != null)
            {
                m_path = FluxManager.GetTransformPath(m_parent.transform);
            }
            else if (m_parent == null)
            {
                m_parent = GameObject.Find(m_path);
            }
        }

        protected void TriggerInit()
        {
            if (MonoSingleton<FluxManager>.Instance != null)
            {
                // Keeps the returned object so that OnFinish and OnStop remove the same one.
                m_labelObj = MonoSingleton<FluxManager>.Instance.ShowLabel.GetObject(m_data, m_parent);
            }
        }

        protected override void OnTrigger( float timeSinceTrigger )
		{
            TriggerInit();
		}

        protected override void OnPause()
        {
        }

        protected override void OnResume()
        {
        }

        protected override void OnFinish()
        {
            if(MonoSingleton<FluxManager>.Instance != null)
            {
                MonoSingleton<FluxManager>.Instance.ShowLabel.Remove(m_labelObj);
            }
        }

        protected override void OnStop()
        {
            if (MonoSingleton<FluxManager>.Instance != null)
            {
                MonoSingleton<FluxManager>.Instance.ShowLabel.Remove(m_labelObj);
            }
        }
    }
}

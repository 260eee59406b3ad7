/*
 * Reparents the owner's transform under a chosen object when the event fires. It then snaps the
 * owner to that object's position, rotation and local scale, and passes the owner and m_keep to
 * FluxManager's Parent.Change. Nothing is undone on finish or stop.
 */
using UnityEngine;

namespace Flux
{
    [FEvent("Original/Parent")]
    public class FParentEvent : FEvent
    {
        [SerializeField]
        public GameObject m_parent;

        [SerializeField]
        [PlaySetFieldAttribute]
        public string m_path;

        public bool m_keep;

        Transform _firstParent;
        Vector3 _firstPos;
        Vector3 _firstRotate;
        Vector3 _firstScale;

        private Transform _myPos;

        /// <summary>
        /// Keeps m_parent and m_path in step: a set reference refreshes the path, and a missing one
        /// is looked up by path, staying null if nothing matches.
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

        protected override void OnTrigger(float timeSinceTrigger)
        {
            // With no resolved parent the trigger does nothing.
            if (m_parent != null)
            {
                _myPos.parent = m_parent.transform;
                _myPos.position = m_parent.transform.position;
                _myPos.rotation = m_parent.transform.rotation;
                _myPos.localScale = m_parent.transform.localScale;

                MonoSingleton<FluxManager>.Instance.Parent.Change(Owner.gameObject, m_keep);
            }
        }

        protected override void OnPause() { }

        protected override void OnResume() { }

        protected override void OnFinish() { }

        protected override void OnStop() { }

        protected override void OnUpdateEvent(float timeSinceTrigger) { }
    }
}

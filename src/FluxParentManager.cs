/*
 * Remembers, for each parent object, a set of child objects so that Reset can put every child not
 * marked keep back under its parent. Create builds one FluxParent per key plus a reverse map from
 * child to parent; Change uses that map to set a child's keep flag, and Reset and Dispose forward
 * to every FluxParent. Create must run before the other methods do anything.
 */
using System.Collections.Generic;
using UnityEngine;
using Flux;
using System;

public class FluxParentManager {
	Dictionary<GameObject, FluxParent> m_parents;
	Dictionary<GameObject, GameObject> m_searchs;

	/// <summary>
	/// Each call discards the previous parents and the reverse map.
	/// </summary>
	public void Create(Dictionary<GameObject, List<GameObject>> targetDic_) {
		m_parents = new Dictionary<GameObject, FluxParent>();
		m_searchs = null;

		List<GameObject> toObjects = new List<GameObject>(targetDic_.Keys);
		int count = toObjects.Count;
		for(int i = 0; i < count; ++i) {
			GameObject target = toObjects[i];
			FluxParent parent = new FluxParent(target);
			List<GameObject> childs = targetDic_[target];
			parent.Create(childs);
			m_parents.Add(target,parent);
			createSearch(ref m_searchs, target, childs);
		}
	}

	void createSearch( ref Dictionary<GameObject,GameObject> searchs_ ,GameObject parent_, List<GameObject> childObjs_ ) {
		if(searchs_ == null) {
			searchs_ = new Dictionary<GameObject, GameObject>();
		}
		int count = childObjs_.Count;
		for(int i = 0; i < count; ++i) {
			GameObject childObj = childObjs_[i];
			// Dictionary.Add throws if a child is listed twice or under more than one parent.
			searchs_.Add(childObj, parent_);
		}
	}

	public void Reset() {
		if(m_parents == null) return;
		List<FluxParent> parernts = new List<FluxParent>(m_parents.Values);
		int count = parernts.Count;
		for(int i = 0; i < count; ++i) {
			parernts[i].Reset();
		}
	}

	public void Change( GameObject target_, bool keep_ ) {
		if(m_searchs == null) return;
		GameObject parentTarget;
		if(m_searchs.TryGetValue(target_, out parentTarget)) {
			m_parents[parentTarget].Change(target_, keep_);
		}
	}

	public void Dispose() {
		if(m_parents == null) return;
		List<FluxParent> parernts = new List<FluxParent>(m_parents.Values);
		int count = parernts.Count;
		for(int i = 0; i < count; ++i) {
			// Only the child lists are emptied; both maps stay in place.
			parernts[i].Dispose();
		}
	}

	public class FluxParent {
		List<ChildObject> m_childList;
		GameObject m_parent;

		public FluxParent(GameObject parent_) {
			m_parent = parent_;
		}

		public void Dispose() {
			if(m_childList != null) {
				m_childList.Clear();
				m_childList = null;
			}
		}

		public void Create(List<GameObject> objList_){
			if(objList_ == null) return;
			// With a null or empty list m_childList stays null, so Reset does nothing for this
			// parent.
			if(objList_.Count < 1) return;
			m_childList = new List<ChildObject>();
			int count = objList_.Count;

			for(int i = 0; i < count; ++i) {
				GameObject childObj = objList_[i];
				ChildObject child = new ChildObject(childObj, false);
				m_childList.Add(child);
			}
		}

		public void Change( GameObject target_, bool keep_ ) {
			int count = m_childList.Count;
			for(int i = 0; i < count; ++i) {
				if(m_childList[i].obj != target_)
					continue;
				// Every matching entry is updated, so a duplicated child gets the same flag.
				m_childList[i].keep = keep_;
			}
		}

		public void Reset() {
			if(m_childList != null) {
				int count = m_childList.Count;
				for(int i = 0; i < count; ++i) {
					ChildObject childObj = m_childList[i];
					if(childObj.keep) 
						continue;
					// Setting transform.parent this way keeps the child's world position, rotation
					// and scale.
					childObj.obj.transform.parent = m_parent.transform;
				}
			}	
		}

		public class ChildObject {
			public GameObject obj;
			public bool keep;
			public ChildObject(GameObject obj_, bool keep_ = false) {
				obj = obj_;
				keep = keep_;
			}
		}
	}
}

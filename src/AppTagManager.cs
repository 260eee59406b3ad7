/*
 * Keeps a registry of tagged GameObjects and a stack of active tag names. Attach adds or renames
 * an AppTag and registers it once. The release methods destroy the objects of matching registered
 * tags (one instance, one name, or all but Static and Singleton) and replace the list with the
 * survivors. TagLocal pushes a name when constructed and pops it on Dispose, suiting using blocks,
 * while Tag reports the stack top.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AppTagManager : MonoSingleton<AppTagManager>
{
	string m_tagName;
	public static string Tag{
		get{return Instance.m_tagName;}
	}
	Stack<string>  m_stackTagName = new Stack<string> ();
	void push(string tagName){
		m_stackTagName.Push (tagName);
		m_tagName = tagName;
	}
	void pop(string tagName){
		string tag = m_stackTagName.Pop ();
		// Pops must mirror pushes; on a name mismatch the popped entry is already gone, a fatal
		// log is written and Tag keeps its old value.
		if (tag != tagName) {
			App.LogFatal ("AppTagManager PopTag Error:" + tagName+" :pop: "+tag);
			return;
		}
		// Tag becomes the new top, or null once empty; for example push A, push B, pop B leaves
		// Tag as A.
		m_tagName = m_stackTagName.Count > 0 ? m_stackTagName.Peek() : null;
	}
	List<AppTag> m_tags = new List<AppTag>();
	public static List<AppTag> Tags{get{return Instance.m_tags;}}
	public class TagLocal : IDisposable{
		string tagName;
		public TagLocal(string tagName){
			this.tagName = tagName;
			AppTagManager.Instance.push(this.tagName);
		}
		public void Dispose(){
            MonoSingleton<AppTagManager>.Instance.pop(tagName);
		}
	}
	public static TagLocal CreateLocal(string tagName){
		return new TagLocal (tagName);
	}
	public static AppTag Attach(GameObject go,string tagName){
		// Returns null when no manager instance exists.
		if(AppTagManager.Instance!=null)
			return AppTagManager.Instance.attach(go,tagName);
		return null;
	}
	AppTag attach(GameObject go,string tagName){
		AppTag tag = go.GetComponent<AppTag> ();
		if (tag == null) {
			tag = go.AddComponent<AppTag> ();
			tag.Tag = tagName;
		} else {
			tag.Tag = tagName;
			for (int i=0; i<m_tags.Count; i++) {
				if (m_tags [i] == tag)
					return tag;
			}
		}
		m_tags.Add (tag);
		return tag;
	}
	public static bool IsExist(string tag){
		return AppTagManager.Instance.isExist (tag);
	}
	public static bool IsExist(AppTag tag){
		return AppTagManager.Instance.isExist (tag);
	}
	bool isExist(string tagName){
		for (int i=0,imax=m_tags.Count; i<imax; i++) {
			// Exact string match; true on the first registered tag with this name.
			if (m_tags [i].Tag == tagName)
				return true;
		}
		return false;
	}
	bool isExist(AppTag tag){
		return m_tags.Contains (tag);
	}
	public static void ReleaseAll(){
        if (MonoSingleton<AppTagManager>.Instance!=null)
		    MonoSingleton<AppTagManager>.Instance.releaseAll ();
	}
	public static void Release(AppTag tag){
        if (MonoSingleton<AppTagManager>.Instance!=null)
		    MonoSingleton<AppTagManager>.Instance.release (tag);
	}
	public static void ReleaseTags(string tagName){
        if (MonoSingleton<AppTagManager>.Instance!=null)
		    MonoSingleton<AppTagManager>.Instance.releaseTags (tagName);
	}
	void releaseAll(){
		List<AppTag> tags = new List<AppTag> ();
		for (int i = 0, imax = m_tags.Count; i < imax; i++) {
			var cur = m_tags [i];
			// Static and Singleton entries stay registered and alive; every other registered
			// object is destroyed.
			if (cur.Tag == AppTag.Static || cur.Tag == AppTag.Singleton) {
				tags.Add (cur);
				continue;
			}
			GameObject.Destroy(cur.gameObject);
		}
		m_tags = tags;
	}
	void release(AppTag tag){
		// Static tags are refused here with only an error log.
		if (tag.Tag == AppTag.Static) {
			App.LogError ("releaseTag: " + tag.Tag);
			return;
		}
		List<AppTag> tags = new List<AppTag> ();
		for (int i = 0, imax = m_tags.Count; i < imax; i++) {
			var cur = m_tags [i];
			// Matching entries are destroyed and left out of the rebuilt list; the rest keep their
			// order.
			if(tag == cur){
				GameObject.Destroy(cur.gameObject);
				continue;
			}
			tags.Add (cur);
		}
		m_tags = tags;
	}
	void releaseTags(string tagName){
		if (tagName == AppTag.Static) {
			App.LogError ("releaseTags: " + tagName);
			return;
		}
		List<AppTag> tags = new List<AppTag> ();
		for (int i = 0, imax = m_tags.Count; i < imax; i++) {
			var cur = m_tags [i];
			if(tagName == cur.Tag){
				GameObject.Destroy(cur.gameObject);
				continue;
			}
			tags.Add (cur);
		}
		m_tags = tags;
		// Once the objects are destroyed, resources held under the same tag name are released as
		// well.
		AppResourceManager.ReleaseTags (tagName);
	}
}

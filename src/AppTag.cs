/*
 * Marks a GameObject with a tag name used for grouped release; the component disables itself on
 * Awake and, unless tagged Static, hands itself to AppTagManager for release when destroyed.
 */
using UnityEngine;


public class AppTag : MonoBehaviour
{
	public const string Static = "TagStatic";
	public const string Singleton = "TagSingleton";
	public const string Dynamic = "TagDynamic";

	[SerializeField]
	string m_tag;
	public string Tag
	{
		get{
			return m_tag;
		}
		set{
			m_tag = value;
		}
	}
	public static AppTag Attach(GameObject go,string tagName){
		AppTag tag = go.AddComponent<AppTag> ();
		tag.Tag = tagName;
		return tag;
	}
	public static string GetParentTagName(GameObject go){
		AppTag parentNode = go.GetComponentInParent<AppTag> ();
		if (parentNode != null)
			return parentNode.Tag;
		// With no AppTag on the object or any ancestor, the name falls back to Dynamic.
		return AppTag.Dynamic;
	}
	void Awake(){
		enabled = false;
	}
	void OnDestroy(){
		if (Tag != Static) {
			AppTagManager.Release (this);
		}
	}
	public bool IsEqual(string tag){
		return string.Compare (tag, Tag) == 0;
	}
}

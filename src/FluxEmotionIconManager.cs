/*
 * Manages emotion icons shown above characters, keeping a pool of icon GameObjects per icon type.
 * Icon types are mapped to prefab paths by AddFromScriptableObject or AddFromPath, and Init
 * supplies the character scripts that GetScript uses as anchors. getObject reuses an inactive
 * pooled icon or creates a new one, then parents, positions and optionally mirrors it under the
 * target. Remove returns an icon to the pool by reparenting it under this manager and deactivating
 * it, optionally after an Animator clip finishes. RemovePoolList destroys every pooled icon, and
 * Dispose clears the type map as well. As in other classes here, each method defers to a static
 * DelegateBridge when one is set.
 */
using XLua;
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using System.IO;
using UnityEngine.UI;

public class FluxEmotionIconManager : MonoBehaviour
{
	/// <summary>
	/// Maps an icon type name to the resource path of its prefab; filled only by the AddFrom
	/// methods, and a repeated type name makes Dictionary.Add throw.
	/// </summary>
	private Dictionary<string, string> m_emoIconDic;
	/// <summary>
	/// Pool of created icons keyed by icon type; an object counts as free while activeSelf is
	/// false, whether or not it is still parented somewhere.
	/// </summary>
	private Dictionary<string, List<GameObject>> m_iconObjectPoolList = new Dictionary<string, List<GameObject>> ();
	/// <summary>
	/// Indexed by the numeric value of FEmotionIconData.m_target in GetScript, so the array order
	/// must match that enum.
	/// </summary>
	private CharactorSdScript[] m_charaScripts;
	private string m_tagName;

	private static XLua.DelegateBridge _c__Hotfix0_ctor;
	
	private static XLua.DelegateBridge __Hotfix0_Dispose;
	private static XLua.DelegateBridge __Hotfix0_Init;
	
	private static XLua.DelegateBridge __Hotfix0_GetScript;
	
	private static XLua.DelegateBridge __Hotfix0_Remove;
	private static XLua.DelegateBridge __Hotfix1_Remove;
	private static XLua.DelegateBridge __Hotfix0_RemovePoolList;
	
	private static XLua.DelegateBridge __Hotfix0_AddFromScriptableObject;
	private static XLua.DelegateBridge __Hotfix0_AddFromPath;
	
	private static XLua.DelegateBridge __Hotfix0_getPath;
	private static XLua.DelegateBridge __Hotfix0_getPrefabPath;
	
	private static XLua.DelegateBridge __Hotfix0_GetObject;
	private static XLua.DelegateBridge __Hotfix1_GetObject;
	private static XLua.DelegateBridge __Hotfix2_GetObject;
	private static XLua.DelegateBridge __Hotfix0_getObject;
	
	private static XLua.DelegateBridge __Hotfix0_animePlay;
	private static XLua.DelegateBridge __Hotfix0_animationEndCall;

	public FluxEmotionIconManager ()
	{
		XLua.DelegateBridge _gen_ret = _c__Hotfix0_ctor;
		if (null != _gen_ret) 
		{
			_gen_ret.__Gen_Delegate_Imp27(this);
		}
		return;
	}

	/// <summary>
	/// After Dispose the pool dictionary is null, so getObject must not be called again on this
	/// instance.
	/// </summary>
	public void Dispose ()
	{

		XLua.DelegateBridge _gen_ret = __Hotfix0_Dispose;
		if (null != _gen_ret) 
		{
			_gen_ret.__Gen_Delegate_Imp27(this);
			return;
		}
		if (this.m_emoIconDic != null) 
		{
			this.m_emoIconDic.Clear ();
			this.m_emoIconDic = null;
		}

		this.RemovePoolList ();
		this.m_iconObjectPoolList = null;
		return;
	}

	public void Init (CharactorSdScript[] scripts_, string tagName_ = "Flux")
	{

		XLua.DelegateBridge _gen_ret = __Hotfix0_Init;
		if (null != _gen_ret) 
		{
			_gen_ret.__Gen_Delegate_Imp126(this,scripts_,tagName_);
			return;
		}
		this.m_charaScripts = scripts_;
		this.m_tagName = tagName_;
		return;
	}

	/// <summary>
	/// Looks up the icon type's enum name, takes an icon under the target character's linkEmoObj,
	/// and then overrides its local x and y with the data's offset, keeping z.
	/// </summary>
	public EmoIconScript GetScript (Flux.FEmotionIconData emoData_)
	{

		XLua.DelegateBridge _gen_ret = __Hotfix0_GetScript;
		if (null != _gen_ret) 
		{
			return _gen_ret.__Gen_Delegate_Imp1016(this,emoData_);
		}
		EmoIconScript retScript = null;
		GameObject retObj = null;
		// The enum name is the key used for both the path map and the pool, so data entries must
		// use exactly the FEmotionIconType names.
		string emoIconType = System.Enum.GetName (typeof(Flux.FEmotionIconType), emoData_.m_type);
		if (m_charaScripts != null) 
		{
			retObj = GetObject (m_charaScripts [(int)emoData_.m_target].linkEmoObj, emoIconType, emoData_.m_reverse);
			if (retObj != null) 
			{
				retObj.transform.localPosition = new Vector3 (emoData_.m_localPos.x, emoData_.m_localPos.y, retObj.transform.localPosition.z);
			}
		}

		if (retObj != null) 
		{
			retScript = retObj.GetComponent<EmoIconScript> ();
		}
		return retScript;
	}

	/// <summary>
	/// Plays the given clip and returns targetObj_ to the pool once animationEndCall reports the
	/// clip finished, or at once if anime_ is null.
	/// </summary>
	public void Remove (Animator anime_, string clipName_, GameObject targetObj_)
	{

		XLua.DelegateBridge _gen_ret = __Hotfix0_Remove;
		if (null != _gen_ret) 
		{
			_gen_ret.__Gen_Delegate_Imp134(this,anime_,clipName_,targetObj_);
			return;
		}
		this.animePlay (anime_, clipName_, () => {
			this.Remove (targetObj_);
		});
		return;
	}


	public void Remove (GameObject iconObj_)
	{

		XLua.DelegateBridge _gen_ret = __Hotfix1_Remove;
		if (null != _gen_ret) 
		{
			_gen_ret.__Gen_Delegate_Imp119(this,iconObj_);
			return;
		}
		if (iconObj_ != null) 
		{
			// Reparenting under the manager keeps the pooled icon alive when the character it was
			// attached to is destroyed; deactivating marks it free for getObject.
			iconObj_.transform.parent = this.gameObject.transform;
			iconObj_.SetActive (false);
		}
		return;
	}

	public void RemovePoolList ()
	{

		XLua.DelegateBridge _gen_ret = __Hotfix0_RemovePoolList;
		if (null != _gen_ret) 
		{
			_gen_ret.__Gen_Delegate_Imp27(this);
			return;
		}
		if (this.m_iconObjectPoolList != null) 
		{
			// Keys are copied first so the loop does not enumerate the dictionary while the lists
			// inside it are being cleared.
			var addKeys = new List<string> (this.m_iconObjectPoolList.Keys);
			int cnt = addKeys.Count;
			for (int i = 0; i < cnt; i++) 
			{
				var list = this.m_iconObjectPoolList [addKeys [i]];
				var tmplistCnt = list.Count;
				for (int j = 0; j < tmplistCnt; j++) 
				{
					UnityEngine.GameObject.Destroy (this.m_iconObjectPoolList [addKeys [i]] [j]);
				}
				this.m_iconObjectPoolList [addKeys [i]].Clear ();
			}
			this.m_iconObjectPoolList.Clear ();
		}
		return;
	}

	public void AddFromScriptableObject<T> (ScriptableObject resourceData_) where T : FluxEmoIconScriptableObject
	{

		XLua.DelegateBridge _gen_ret = __Hotfix0_AddFromScriptableObject;
		if (null != _gen_ret) 
		{
			_gen_ret.InvokeSessionStart();
			_gen_ret.InParam<FluxEmotionIconManager>(this);
			_gen_ret.InParam<ScriptableObject>(resourceData_);
			_gen_ret.Invoke(0);
			_gen_ret.InvokeSessionEnd();
			return;
		}
		// As in AddFromPath, every entry is added with Dictionary.Add, so an icon type already in
		// the map throws ArgumentException.
		T resourceData = (T)resourceData_;
		if (this.m_emoIconDic == null) 
		{
			this.m_emoIconDic = new Dictionary<string, string>();
		}
		var datalen = resourceData.dataList.Length;
		for (int i = 0; i < datalen; i++) 
		{
			this.m_emoIconDic.Add(resourceData.dataList[i].iconType,resourceData.dataList[i].filePath);		
		}
		return;
	}

	public void AddFromPath<T> (string resourcePath_, string tagName_) where T : FluxEmoIconScriptableObject
	{

		XLua.DelegateBridge _gen_ret = __Hotfix0_AddFromPath;
		if (null != _gen_ret) 
		{
			_gen_ret.InvokeSessionStart();
			_gen_ret.InParam<FluxEmotionIconManager>(this);
			_gen_ret.InParam<string>(resourcePath_);
			_gen_ret.InParam<string>(tagName_);
			_gen_ret.Invoke(0);
			_gen_ret.InvokeSessionEnd();
			return;
		}
		T resourceData = AppResourceManager.Load <T> (resourcePath_, tagName_);
		if (resourceData != null) 
		{
			if (this.m_emoIconDic == null) 
			{
				// m_tagName is taken from the first successful load only; later loads keep the
				// earlier tag, which AppUIManager.CreateInstance then uses.
				this.m_tagName = tagName_;
				this.m_emoIconDic = new Dictionary<string, string>();
			}
			var datalen = resourceData.dataList.Length;
			for (int i = 0; i < datalen; i++) 
			{
				this.m_emoIconDic.Add(resourceData.dataList[i].iconType,resourceData.dataList[i].filePath);		
			}
		}

		return;
	}

	/// <summary>
	/// Uses path_ when it is non-empty, otherwise the mapped prefab path, and strips the extension:
	/// "Icon/Angry.prefab" becomes "Icon/Angry". Returns empty when the type is unmapped.
	/// </summary>
	private string getPath (string iconType_, string path_ = "")
	{

		XLua.DelegateBridge _gen_ret = __Hotfix0_getPath;
		if (null != _gen_ret) 
		{
			return _gen_ret.__Gen_Delegate_Imp467(this,iconType_,path_);
		}
		string emoIconPath = path_;
		if (emoIconPath.Length < 1) 
		{
			emoIconPath = this.getPrefabPath (iconType_);
		
		}
		if (emoIconPath.Length > 0) 
		{
			var extension = Path.GetExtension (emoIconPath);

			if (!string.IsNullOrEmpty (extension)) 
			{
				emoIconPath = emoIconPath.Replace (extension, string.Empty);
			}
		}
		return emoIconPath;
	}

	private string getPrefabPath (string iconType_)
	{

		XLua.DelegateBridge _gen_ret = __Hotfix0_getPrefabPath;
		if (null != _gen_ret) 
		{
			return _gen_ret.__Gen_Delegate_Imp259(this,iconType_);
		}
		if (this.m_emoIconDic == null) 
		{
			return string.Empty;
		}
		return this.m_emoIconDic.ContainsKey (iconType_) ? this.m_emoIconDic [iconType_] : string.Empty;
	}

	/// <summary>
	/// The three public GetObject overloads all end in getObject and differ only in what they
	/// supply: nothing extra, a prefab, or an explicit resource path.
	/// </summary>
	public GameObject GetObject (GameObject targetObj_, string type_, bool reverse_ = false)
	{

		XLua.DelegateBridge _gen_ret = __Hotfix0_GetObject;
		if (null != _gen_ret) 
		{
			return _gen_ret.__Gen_Delegate_Imp1017(this,targetObj_,type_,reverse_);
		}
		return this.getObject (targetObj_, type_, reverse_);
	}

	public GameObject GetObject (GameObject targetObj_, string type_, GameObject prefab_, bool reverse_ = false)
	{

		XLua.DelegateBridge _gen_ret = __Hotfix1_GetObject;
		if (null != _gen_ret) 
		{
			return _gen_ret.__Gen_Delegate_Imp1018(this,targetObj_,type_,prefab_,reverse_);
		}
		return this.getObject (targetObj_, type_, reverse_, null, prefab_);
	}

	public GameObject GetObject (GameObject targetObj_, string type_, string resourcePath_, bool reverse_ = false)
	{

		XLua.DelegateBridge _gen_ret = __Hotfix2_GetObject;
		if (null != _gen_ret) 
		{
			return _gen_ret.__Gen_Delegate_Imp1018(this,targetObj_,type_,resourcePath_,reverse_);
		}
		return this.getObject (targetObj_, type_, reverse_, resourcePath_);
	}

	/// <summary>
	/// Returns null only when no path can be resolved; this check also runs when prefab_ is given,
	/// so the type must still be mapped unless resourcePath_ is set.
	/// </summary>
	private GameObject getObject (GameObject targetObj_, string type_, bool reverse_, string resourcePath_ = null, GameObject prefab_ = null)
	{

		XLua.DelegateBridge _gen_ret = __Hotfix0_getObject;
		if (null != _gen_ret) 
		{
			return _gen_ret.__Gen_Delegate_Imp1019(this,targetObj_,type_,reverse_,resourcePath_,prefab_);
		}
		string emoIconPath = resourcePath_;
		if (emoIconPath == null || emoIconPath.Length < 1) 
		{
			emoIconPath = this.getPath (type_);
			if (emoIconPath.Length < 1) 
			{
				return null;
			}
		}
		GameObject ret = null;
		var iconKey = type_;
		// The pool key is the type alone, so a pooled icon is reused whatever path or prefab first
		// produced it.
		if (!this.m_iconObjectPoolList.ContainsKey (iconKey)) 
		{
			this.m_iconObjectPoolList.Add (iconKey, new List<GameObject> ());
		}
		//プールにあるものを取得する
		var cnt = this.m_iconObjectPoolList [iconKey].Count;
		for (int i = 0; i < cnt; i++) 
		{
			// Inactive itself means free. An icon whose parent is inactive stays with it.
			if (!this.m_iconObjectPoolList [iconKey] [i].activeSelf) 
			{
				this.m_iconObjectPoolList [iconKey] [i].SetActive (true);
				ret = this.m_iconObjectPoolList [iconKey] [i];
				break;
			}
		}
		if (ret == null) 
		{
			if (prefab_ != null) 
			{
				ret = Instantiate (prefab_) as GameObject;
			} else 
			{
				ret = AppUIManager.CreateInstance (emoIconPath, targetObj_, this.m_tagName);
			}
			
			// Newly created icons join the pool at once and are already active, so they are not
			// handed out again until Remove deactivates them.
			this.m_iconObjectPoolList [iconKey].Add (ret);
		}
		// The icon is placed at the target's world position, so GetScript's later local x/y write
		// is what produces the final offset.
		ret.transform.parent = targetObj_.transform;
		ret.transform.position = targetObj_.transform.position;
		// The target's scale is copied with x negated when reverse_ is set; a target scale of (2,
		// 1, 1) gives (-2, 1, 1).
		var flip = !reverse_ ? 1f : -1f;
		ret.transform.localScale = new Vector3(targetObj_.transform.localScale.x * flip, targetObj_.transform.localScale.y, targetObj_.transform.localScale.z);
		return ret;
	}

	protected void animePlay (Animator anime_, string motion, System.Action call_)
	{

		XLua.DelegateBridge _gen_ret = __Hotfix0_animePlay;
		if (null != _gen_ret) 
		{
			_gen_ret.__Gen_Delegate_Imp134(this,anime_,motion,call_);
			return;
		}
		if (anime_ != null) 
		{
			anime_.Play (motion);
			base.StartCoroutine (this.animationEndCall (anime_, call_));
		} else 
		{
			// With no Animator the callback runs synchronously, before animePlay returns.
			call_.Invoke ();
		}
		return;
	}

	protected System.Collections.IEnumerator animationEndCall (Animator anime_, System.Action call_)
	{

		XLua.DelegateBridge _gen_ret = __Hotfix0_animationEndCall;
		if (null != _gen_ret) 
		{
			return _gen_ret.__Gen_Delegate_Imp242(this,anime_,call_);
		}
		return this.animationEndCallRoutine (anime_, call_);
	}

	/// <summary>
	/// Polls once per frame until layer 0 reaches the end of its current state or the Animator is
	/// destroyed, then runs the callback and ends one frame later.
	/// </summary>
	private System.Collections.IEnumerator animationEndCallRoutine (Animator anime_, System.Action call_)
	{
		while (true) 
		{
			// Waiting a frame before the first check lets the Animator enter the state requested
			// by Play, instead of reading the state it was in before.
			yield return 0;
			if (anime_ != null) 
			{
				// normalizedTime reaches 1 at the end of the first pass through the state; for a
				// looping clip this is also the end of the first loop.
				if (anime_.GetCurrentAnimatorStateInfo (0).normalizedTime >= 1f)
				{
					break;
				}
			} else 
			{
				break;
			}
		}
		call_.Invoke ();
		yield return 0;
		yield break;
	}
}

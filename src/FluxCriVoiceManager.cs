/*
 * Builds voice cue registrations and play settings for the CRI sound layer by expanding
 * per-character voice tables into concrete cue sheet names. The AddFrom entry points load or cast
 * a FluxVoiceScriptableObject and pass it to regist, which stores the target sound container in
 * m_data and then calls addCue for each table entry. The coroutine variants do the same work but
 * yield periodically, so they must be driven as Unity coroutines. GetData is the read side: it
 * resolves play data by id and applies volume, seek and fade settings to the loaded cue sheet.
 * Each method first checks a static DelegateBridge and, when one is set, hands the whole call to
 * it instead of running the C# body.
 */
using XLua;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using System.IO;
using UnityEngine.UI;

public class FluxCriVoiceManager : FluxCriBaseManager
{
	/// <summary>
	/// When one of these static bridges is non-null, the method of the same name forwards its
	/// arguments to it and skips its own body; the number after Hotfix separates overloads.
	/// </summary>
	private static XLua.DelegateBridge _c__Hotfix0_ctor;
	
	private static XLua.DelegateBridge __Hotfix0_GetData;
	private static XLua.DelegateBridge __Hotfix0_AddFromScriptableObject;
	
	private static XLua.DelegateBridge __Hotfix0_AddFromPath;
	private static XLua.DelegateBridge __Hotfix1_AddFromPath;
	
	private static XLua.DelegateBridge __Hotfix0_regist;
	private static XLua.DelegateBridge __Hotfix1_regist;
	private static XLua.DelegateBridge __Hotfix0_addCue;

	public FluxCriVoiceManager ()
	{
		XLua.DelegateBridge _gen_ret = _c__Hotfix0_ctor;
		if (null != _gen_ret) 
		{
			_gen_ret.__Gen_Delegate_Imp27(this);
		}
		return;
	}

	/// <summary>
	/// Returns an empty FluxSoundData, with neither playData nor cueSheet set, when no play data
	/// exists for the id, so callers must check playData before playing.
	/// </summary>
	public new FluxCriBaseManager.FluxSoundData GetData (Flux.FCRIVoiceData voiceData_)
	{

		FluxCriBaseManager.FluxSoundData _gen_ret;
		XLua.DelegateBridge _gen_ret2 = __Hotfix0_GetData;
		if (null != _gen_ret2) 
		{
			return _gen_ret2.__Gen_Delegate_Imp1014(this,voiceData_);
		}
		_gen_ret = new FluxCriBaseManager.FluxSoundData();
		var playData = getPlayData(voiceData_.m_seId);
		if (playData == null) 
		{
			App.Log ("voice playData is null.  seId:" + voiceData_.m_seId);
			return _gen_ret;
		}
		_gen_ret.playData = playData;
		// A null cue sheet (not loaded) is not an error here: the result still carries playData
		// and the volume, but no seek or fade settings are applied.
		var cueSheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet (playData.cueSheet);
		var acue = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet (playData.cueSheet);
		_gen_ret.SetVolume (voiceData_.m_volume);
		if (cueSheet != null) 
		{
			cueSheet.setVolume(voiceData_.m_volume);
			cueSheet.setSeek (voiceData_.m_startTime);
			// Fade times are applied only when their flags are set, so a cue sheet keeps whatever
			// fade times it already had otherwise.
			if (voiceData_.m_fadeIn) 
			{
				cueSheet.setFadeInTime (voiceData_.m_fadeInTime);
			}
			if (voiceData_.m_fadeOut)
			{
				cueSheet.setFadeOutTime(voiceData_.m_fadeOutTime);
			}
		}
		_gen_ret.cueSheet = cueSheet;

		return _gen_ret;


	}

	/// <summary>
	/// resourceData_ is cast to T, so passing an object of another type throws InvalidCastException
	/// instead of being skipped.
	/// </summary>
	public void AddFromScriptableObject<T> (int[] charaIds, UnityEngine.ScriptableObject resourceData_, FluxCriSoundBase soundData_) where T : FluxVoiceScriptableObject
	{

		XLua.DelegateBridge _gen_ret = __Hotfix0_AddFromScriptableObject;
		if (null != _gen_ret) 
		{
			_gen_ret.InvokeSessionStart();
			_gen_ret.InParam<FluxCriVoiceManager>(this);
			_gen_ret.InParam<int[]>(charaIds);
			_gen_ret.InParam<UnityEngine.ScriptableObject>(resourceData_);
			_gen_ret.InParam<FluxCriSoundBase>(soundData_);
			_gen_ret.Invoke(0);
			_gen_ret.InvokeSessionEnd();
			return;
		}
		this.regist (charaIds, (T)resourceData_, soundData_);
		return;
	}

	public void AddFromPath<T> (int[] charaIds, string resourcePath_, FluxCriSoundBase soundData_, string tagName_) where T : FluxVoiceScriptableObject
	{

		XLua.DelegateBridge _gen_ret = __Hotfix0_AddFromPath;
		if (null != _gen_ret) 
		{
			_gen_ret.InvokeSessionStart();
			_gen_ret.InParam<FluxCriVoiceManager>(this);
			_gen_ret.InParam<int[]>(charaIds);
			_gen_ret.InParam<string>(resourcePath_);
			_gen_ret.InParam<FluxCriSoundBase>(soundData_);
			_gen_ret.InParam<string>(tagName_);
			_gen_ret.Invoke(0);
			_gen_ret.InvokeSessionEnd();
			return;
		}
		// A failed load is silent: nothing is registered and m_data is left unchanged.
		T data = AppResourceManager.Load <T> (resourcePath_, tagName_);
		if (data != null) 
		{
			this.regist (charaIds, data, soundData_);
		}
		return;
	}

	public System.Collections.IEnumerator AddFromPath<T> (int[] charaIds, string resourcePath_, FluxCriSoundBase soundData_, int rest_, string tagName_) where T : FluxVoiceScriptableObject
	{

		XLua.DelegateBridge _gen_ret = __Hotfix1_AddFromPath;
		if (null != _gen_ret) 
		{
			_gen_ret.InvokeSessionStart();
			_gen_ret.InParam<FluxCriVoiceManager>(this);
			_gen_ret.InParam<int[]>(charaIds);
			_gen_ret.InParam<string>(resourcePath_);
			_gen_ret.InParam<FluxCriSoundBase>(soundData_);
			_gen_ret.InParam<int>(rest_);
			_gen_ret.InParam<string>(tagName_);
			_gen_ret.Invoke(1);
            return _gen_ret.InvokeSessionEndWithResult<System.Collections.IEnumerator>();
		}
		// Returns an iterator that does nothing until the caller drives it, normally through
		// StartCoroutine.
		return this.addFromPathRoutine<T> (charaIds, resourcePath_, soundData_, rest_, tagName_);
	}

	private System.Collections.IEnumerator addFromPathRoutine<T> (int[] charaIds, string resourcePath_, FluxCriSoundBase soundData_, int rest_, string tagName_) where T : FluxVoiceScriptableObject
	{
		T data = AppResourceManager.Load <T> (resourcePath_, tagName_);
		if (data != null) 
		{
			// The inner iterator is stepped by hand so that its yields pass through this coroutine
			// one frame at a time.
			var iteretor = this.regist (charaIds, data, soundData_, rest_);
			while (iteretor.MoveNext()) 
			{
				yield return iteretor.Current;
			}
		}
		yield break;
	}

	private void regist<T> (int[] charaIds, T data_, FluxCriSoundBase soundData_) where T : FluxVoiceScriptableObject
	{

		XLua.DelegateBridge _gen_ret = __Hotfix0_regist;
		if (null != _gen_ret) 
		{
			_gen_ret.InvokeSessionStart();
			_gen_ret.InParam<FluxCriVoiceManager>(this);
			_gen_ret.InParam<int[]>(charaIds);
			_gen_ret.InParam<T>(data_);
			_gen_ret.InParam<FluxCriSoundBase>(soundData_);
			_gen_ret.Invoke(0);
			_gen_ret.InvokeSessionEnd();
			return;
		}
		// m_data must be set before any addCue call, because addCue writes each cue into it.
		m_data = soundData_;
		var len = data_.dataList.Length;
		for (int i = 0; i < len; i++) {
			var data = data_.dataList [i];
			this.addCue(charaIds, data);
		}
		return;
	}

	private System.Collections.IEnumerator regist<T> (int[] charaIds, T data_, FluxCriSoundBase soundData_, int rest) where T : FluxVoiceScriptableObject
	{

		XLua.DelegateBridge _gen_ret = __Hotfix1_regist;
		if (null != _gen_ret) 
		{
			_gen_ret.InvokeSessionStart();
			_gen_ret.InParam<FluxCriVoiceManager>(this);
			_gen_ret.InParam<int[]>(charaIds);
			_gen_ret.InParam<T>(data_);
			_gen_ret.InParam<FluxCriSoundBase>(soundData_);
			_gen_ret.InParam<int>(rest);
			_gen_ret.Invoke(1);
            return _gen_ret.InvokeSessionEndWithResult<System.Collections.IEnumerator>();
		}
		return this.registRoutine<T> (charaIds, data_, soundData_, rest);
	}

	/// <summary>
	/// Same registration as the synchronous regist, spread across frames so a long table does not
	/// stall one frame.
	/// </summary>
	private System.Collections.IEnumerator registRoutine<T> (int[] charaIds, T data_, FluxCriSoundBase soundData_, int rest) where T : FluxVoiceScriptableObject
	{
		m_data = soundData_;
		var len = data_.dataList.Length;
		var len1 = charaIds.Length;
		for (int i = 0; i < len; i++) {
			var data = data_.dataList [i];
			this.addCue(charaIds, data);
			// Yields after entry 0 and then after every rest-th entry; with rest = 3 it pauses
			// after entries 0, 3, 6 and so on.
			if (i % rest == 0) 
			{
				yield return null;
			}
		}
		yield return null;
	}

	/// <summary>
	/// Resolves one table entry to a concrete cue sheet, adds its cue data to m_data and queues the
	/// sheet with AppCueSheetManager; entries with a bad character number are logged and skipped.
	/// </summary>
	private void addCue (int[] charaIds_, FluxVoiceScriptableData data_)
	{

		XLua.DelegateBridge _gen_ret = __Hotfix0_addCue;
		if (null != _gen_ret) 
		{
			_gen_ret.__Gen_Delegate_Imp126(this,charaIds_,data_);
			return;
		}
		var cueSheet = data_.cueSheet;
		var len = charaIds_.Length;
		// charaNumber is 1-based in the data; with charaIds {101, 205} and charaNumber 2, index 1
		// is used and 205 replaces {0} in the cueSheet format string.
		var charaNumber = data_.charaNumber - 1;
		if (charaNumber >= 0 && charaNumber < len) {
			cueSheet = string.Format (cueSheet, charaIds_ [charaNumber]);
		} else {
			App.LogError ("charaNumber " + data_.charaNumber + " not found please check voice data");
			return;
		}

        // Only the file name without extension is stored as the cue sheet key; the full formatted
        // path is still passed to addCueSheetList below.
        var assetName = Path.GetFileNameWithoutExtension(cueSheet);
		var data = new FluxSoundScriptableData ();
		data.id = data_.id;
		data.playType = data_.playType;
		data.cueSheet = assetName;
		data.cueName = data_.cueName;
		m_data.AddCueData (data);
		// This check runs before addCueSheetList, so m_removeTargetCueSheet lists only sheets that
		// were not already known to the manager when this registration began.
		if (MonoSingleton<AppCueSheetManager>.Instance.getCueSheet (assetName) == null) 
		{
			if (m_removeTargetCueSheet == null) 
			{
				m_removeTargetCueSheet = new List<string> ();
			}
			m_removeTargetCueSheet.Add (assetName);
		}
		MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList (assetName, false, cueSheet, null);
		return;
	}

}

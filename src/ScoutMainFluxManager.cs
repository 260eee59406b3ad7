/*
 * Plays a scout presentation as a chain of Flux sequences: for each enabled ScoutClass, stages 0
 * through 6 run one after another. Each stage fills _fSequenceCurrentList and hands it to the
 * parameterless coSeqPlay, which starts every listed sequence and yields frames until the shared
 * _flag turns true. Only the OnFinishedCallback listeners added by addStageSequence or
 * coStage5SeqPlayCutIn set that flag. Sequences that drive per-slot characters are cloned once
 * through cloneSequence, cached by name under the Sequence object made in onAwake, and have their
 * timeline owners rebound by path. OnApplicationPause pauses and resumes whichever list is
 * current.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Flux;
using UnityEngine;
using UnityEngine.Events;

public class ScoutMainFluxManager : BaseFluxManager<ScoutMainFluxManager>
{
	/// <summary>
	/// Sequences for the step being played. Each stage replaces it with a new list before filling
	/// it, and coSeqPlay and OnApplicationPause read whichever list is current at that moment.
	/// </summary>
	private List<FSequence> _fSequenceCurrentList = new List<FSequence>();

	/// <summary>
	/// Clones made by cloneSequence, keyed by the clone's name; a name already present always
	/// returns the clone made first.
	/// </summary>
	private Dictionary<string, FSequence> _fSequenceList = new Dictionary<string, FSequence>();

	[Header("表示確認したいキャラデータのseqを指定してください")]
	public int[] getChar;

	[Header("キャラデータ(データを追加した際はseqをカウントアップしてください)")]
	public SetChar[] setChar;

	public ScoutClass[] scoutClass;

	public ScriptableObject testSoundFile;

	private GameObject prefabLinkEff01EffGlittergold;

	private GameObject prefabLinkEff01EffGlittersilver;

	private GameObject prefabLinkEff01EffSmoke03;

	private GameObject prefabLinkEff01EffTornado;

	private GameObject prefabLinkEff01LightSpot01;

	private GameObject prefabLinkEff01LightSpot02;

	private GameObject prefabLinkEff01ScoutStage001;

	private GameObject prefabSdChr00;

	private GameObject prefabSdChr01;

	private GameObject prefabSdChr02;

	private GameObject prefabSdChr03;

	private GameObject prefabSdChr04;

	private GameObject prefabSdChr05;

	private GameObject prefabSdChr06;

	private GameObject prefabSdChr07;

	private GameObject prefabSdChr08;

	private GameObject prefabSdChr09;

	private GameObject prefabSdChr10;

	private GameObject prefabSdChrSankaku;

	private GameObject prefabScoutCutinN;

	private GameObject prefabScoutCutinR;

	private GameObject prefabScoutCutinSR;

	private GameObject prefabScoutCutinSSR;

	/// <summary>
	/// Read in coStage5 with the entry's index in cutInSequence as key, not with a count of played
	/// cut-ins; an index missing from any of these throws KeyNotFoundException when that cut-in is
	/// shown.
	/// </summary>
	private Dictionary<int, Texture> _sdChrTextureList = new Dictionary<int, Texture>();

	private Dictionary<int, Texture> _chrTextureList = new Dictionary<int, Texture>();

	private Dictionary<int, string> _chrStringList = new Dictionary<int, string>();

	/// <summary>
	/// Parent of every clone from cloneSequence; it is created in onAwake, so clones can only be
	/// made after that has run.
	/// </summary>
	private GameObject _sequence;

	/// <summary>
	/// Completion signal for coSeqPlay: reset to false at the start of each play, set true by
	/// OnFinishedCallback listeners.
	/// </summary>
	private bool _flag;

	[Serializable]
	public class SetChar
	{
		public string name;

		public int seq;

		public int charId;

		public int variationNo;

		public int sdVariationNo;

		public bool sankaku;
	}

	[Serializable]
	public class ScoutClass
	{
		public string name;

		public bool playFlag;

		public SeqStage0 stage0;

		public SeqClass stage1;

		public SeqClass stage2;

		public SeqClass stage3;

		public SeqClass stage4;

		public SeqStage5 stage5;

		public SeqStage6 stage6;
	}

	[Serializable]
	public class SeqStage0
	{
		public FSequence stageSequence;

		public List<SeqChrInfo> chrSequenceInfo;

		public List<FSequence> cutInSequence;
	}

	[Serializable]
	public class SeqClass
	{
		public FSequence stageSequence;

		public List<SeqChrInfo> chrSequenceInfo;
	}

	[Serializable]
	public class SeqChrInfo
	{
		/// <summary>
		/// Zero or less plays chrSequence as is; a positive value clones it and binds it to slot
		/// SdChrNN, e.g. 3 to SdChr03 in addChrSequence.
		/// </summary>
		public int plaseNo;

		public FSequence chrSequence;
	}

	[Serializable]
	public class SeqStage5
	{
		public List<SeqCutInClass> cutInSequence;
	}

	[Serializable]
	public class SeqCutInClass
	{
		public bool sankaku;

		public bool flag;

		public Rarity rarity;

		public SeqCutInInfoClass inSequence;

		public SeqCutInInfoClass onSequence;

		public SeqCutInInfoClass outSequence;
	}

	[Serializable]
	public class SeqCutInInfoClass
	{
		public FSequence resetSequence;

		public FSequence stageSequence;

		public FSequence cutInSequence;

		public FSequence sdChrSequence;
	}

	[Serializable]
	public class SeqStage6
	{
		public FSequence stageSequence;

		public List<FSequence> cutInSequence;
	}

	public enum Rarity
	{
		NONE = 0,
		N = 1,
		R = 2,
		SR = 3,
		SSR = 4
	}

	protected override void onAwake()
	{
		base.onAwake();
		// Children of this manager's object, so sequence clones are kept under it.
		_sequence = new GameObject("Sequence");
		_sequence.transform.parent = base.gameObject.transform;
	}

	private void Start()
	{
		// Registers the basic BGM cue sheet when it is not yet loaded, and plays cue "4" only if a
		// sheet was found or added.
		AppCueSheet appCueSheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(SysSound.GetBasicBgm().cueSheetName);
		if (appCueSheet == null)
		{
			appCueSheet = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(SysSound.GetBasicBgm().cueSheetName, false, SysSound.GetBasicBgm().cueSheetPath);
		}
		if (appCueSheet != null)
		{
			appCueSheet.playBgm("4");
		}
		App.Log("testSoundFile is " + testSoundFile);
		if (testSoundFile != null)
		{
			AddSoundData<FluxSoundScriptableObject>(testSoundFile, new ScoutCriSound());
		}
	}

	private IEnumerator coDebugPlay()
	{
		int iMax = scoutClass.Length;
		for (int i = 0; i < iMax; i++)
		{
			if (scoutClass[i].playFlag)
			{
				// Each stage is awaited before the next starts, so stages never overlap.
				yield return StartCoroutine(coStage0(scoutClass[i].stage0));
				yield return StartCoroutine(coSeqPlay(scoutClass[i].stage1));
				yield return StartCoroutine(coSeqPlay(scoutClass[i].stage2));
				yield return StartCoroutine(coSeqPlay(scoutClass[i].stage3));
				yield return StartCoroutine(coSeqPlay(scoutClass[i].stage4));
				yield return StartCoroutine(coStage5(scoutClass[i].stage5));
				yield return StartCoroutine(coStage6(scoutClass[i].stage6));
			}
		}
		yield return 0;
	}

	private IEnumerator coStage0(SeqStage0 seqStage0_)
	{
		App.Log("Stage0");
		// A new list keeps sequences from the previous stage from being played again.
		_fSequenceCurrentList = new List<FSequence>();
		addStageSequence(seqStage0_.stageSequence);
		addChrSequence(seqStage0_.chrSequenceInfo);
		// Cut-ins join the play but get no finish listener, so the stage ends when stageSequence
		// finishes.
		int _count = seqStage0_.cutInSequence.Count;
		for (int i = 0; i < _count; i++)
		{
			_fSequenceCurrentList.Add(seqStage0_.cutInSequence[i]);
		}
		yield return StartCoroutine(coSeqPlay());
	}

	private IEnumerator coSeqPlay(SeqClass seqClass_)
	{
		// Yielding false waits one frame before the list is built.
		yield return false;
		_fSequenceCurrentList = new List<FSequence>();
		addStageSequence(seqClass_.stageSequence);
		addChrSequence(seqClass_.chrSequenceInfo);
		yield return StartCoroutine(coSeqPlay());
	}

	private IEnumerator coStage5(SeqStage5 seqStage5_)
	{
		App.Log("Stage5");
		yield return false;
		GameObject seqCutInO;
		GameObject seqCutInR;
		GameObject seqCutInSR;
		GameObject seqCutInSSR;
		// All four rarity cut-ins are created fresh on each call, each with its own tornado effect
		// under linkSdChr; the SSR cut-in gets no sankaku effect.
		seqCutInO = AppUIManager.CreateInstance("Prefab/3D/ScoutMain/Cutin/Scout_Cutin_N", App.UI.Main, "ScoutMain");
		seqCutInR = AppUIManager.CreateInstance("Prefab/3D/ScoutMain/Cutin/Scout_Cutin_R", App.UI.Main, "ScoutMain");
		seqCutInSR = AppUIManager.CreateInstance("Prefab/3D/ScoutMain/Cutin/Scout_Cutin_SR", App.UI.Main, "ScoutMain");
		seqCutInSSR = AppUIManager.CreateInstance("Prefab/3D/ScoutMain/Cutin/Scout_Cutin_SSR", App.UI.Main, "ScoutMain");
		string strPath_N = "Prefab/3D/ScoutMain/Stage/Eff_Tornado_N.prefab";
		string strPath_R = "Prefab/3D/ScoutMain/Stage/Eff_Tornado_R.prefab";
		string strPath_SR = "Prefab/3D/ScoutMain/Stage/Eff_Tornado_SR.prefab";
		string strPath_SSR = "Prefab/3D/ScoutMain/Stage/Eff_Tornado_SSR.prefab";
		GameObject o = AppUIManager.CreateInstance(strPath_N, seqCutInO.GetComponent<ScoutCutIn>().linkSdChr, "ScoutMain");
		o.name = "Eff_Tornado_N";
		GameObject r = AppUIManager.CreateInstance(strPath_R, seqCutInR.GetComponent<ScoutCutIn>().linkSdChr, "ScoutMain");
		r.name = "Eff_Tornado_R";
		GameObject sr = AppUIManager.CreateInstance(strPath_SR, seqCutInSR.GetComponent<ScoutCutIn>().linkSdChr, "ScoutMain");
		sr.name = "Eff_Tornado_SR";
		GameObject ssr = AppUIManager.CreateInstance(strPath_SSR, seqCutInSSR.GetComponent<ScoutCutIn>().linkSdChr, "ScoutMain");
		ssr.name = "Eff_Tornado_SSR";
		GameObject effSdChrSankakuO = AppUIManager.CreateInstance(prefabSdChrSankaku, seqCutInO.GetComponent<ScoutCutIn>().linkSdChr, "ScoutMain");
		GameObject effSdChrSankakuR = AppUIManager.CreateInstance(prefabSdChrSankaku, seqCutInR.GetComponent<ScoutCutIn>().linkSdChr, "ScoutMain");
		GameObject effSdChrSankakuS = AppUIManager.CreateInstance(prefabSdChrSankaku, seqCutInSR.GetComponent<ScoutCutIn>().linkSdChr, "ScoutMain");
		// All stay hidden until an entry selects one.
		seqCutInO.SetActive(value: false);
		seqCutInR.SetActive(value: false);
		seqCutInSR.SetActive(value: false);
		seqCutInSSR.SetActive(value: false);
		int _count = seqStage5_.cutInSequence.Count;
		int i = 0;
		while (i < _count)
		{
			if (seqStage5_.cutInSequence[i].flag && seqStage5_.cutInSequence[i].rarity != Rarity.NONE)
			{
				if (seqStage5_.cutInSequence[i].sankaku)
				{
					effSdChrSankakuO.SetActive(value: true);
					effSdChrSankakuR.SetActive(value: true);
					effSdChrSankakuS.SetActive(value: true);
				}
				else
				{
					effSdChrSankakuO.SetActive(value: false);
					effSdChrSankakuR.SetActive(value: false);
					effSdChrSankakuS.SetActive(value: false);
				}
				GameObject _scoutCutin = null;
				switch (seqStage5_.cutInSequence[i].rarity)
				{
				case Rarity.N:
					_scoutCutin = seqCutInO;
					break;
				case Rarity.R:
					_scoutCutin = seqCutInR;
					break;
				case Rarity.SR:
					_scoutCutin = seqCutInSR;
					break;
				case Rarity.SSR:
					_scoutCutin = seqCutInSSR;
					break;
				}
				_scoutCutin.SetActive(value: false);
				GameObject linkSdChr = _scoutCutin.GetComponent<ScoutCutIn>().linkSdChr.gameObject;
				GameObject _sdChrClone = null;
				// An existing SdChr01 child under linkSdChr is reused instead of adding another;
				// the name SdChr01 is only given inside the in-sequence callback, and only when an
				// SD texture is present.
				string strSdChrName = "SdChr01";
				if (linkSdChr.transform.Find(strSdChrName) == null)
				{
					_sdChrClone = AppUIManager.CreateInstance(prefabSdChr01, _scoutCutin.GetComponent<ScoutCutIn>().linkSdChr, "ScoutMain");
				}
				else
				{
					_sdChrClone = linkSdChr.transform.Find(strSdChrName).gameObject;
				}
				// Copy of i for the callback, which runs as coStage5SeqPlayCutIn starts; e.g. if
				// entry 0 is skipped, entry 1 still looks up key 1.
				int _chrNo = i;
				yield return StartCoroutine(coStage5SeqPlayCutIn(seqStage5_.cutInSequence[i].inSequence, delegate
				{
					SpriteAlphaTransition imgChrSpriteAlphaTransition = _scoutCutin.GetComponent<ScoutCutIn>().imgChrSpriteAlphaTransition;
					imgChrSpriteAlphaTransition.Texture = _chrTextureList[_chrNo];
					if (_sdChrTextureList[_chrNo] != null)
					{
						_sdChrClone.GetComponent<CharactorSdScript>().SetTexture(_sdChrTextureList[_chrNo]);
						_sdChrClone.name = "SdChr01";
					}
					_scoutCutin.GetComponent<ScoutCutIn>().labelName.text = _chrStringList[_chrNo];
					_scoutCutin.SetActive(value: true);
				}));
				// Waiting for end of frame separates the in, on and out phases.
				yield return new WaitForEndOfFrame();
				yield return StartCoroutine(coStage5SeqPlayCutIn(seqStage5_.cutInSequence[i].onSequence));
				yield return new WaitForEndOfFrame();
				yield return StartCoroutine(coStage5SeqPlayCutIn(seqStage5_.cutInSequence[i].outSequence));
				yield return new WaitForEndOfFrame();
				// Hidden again after the out sequence so the next entry starts from a hidden
				// cut-in.
				_scoutCutin.SetActive(value: false);
			}
			int num = i + 1;
			i = num;
		}
		yield return true;
	}

	private IEnumerator coStage5SeqPlayCutIn(SeqCutInInfoClass seqCutInInfoClass_, Action action_ = null)
	{
		// action_ runs before the clones are rebound; in coStage5 it activates the cut-in, and
		// GameObject.Find in sequenceReplaceOwner only finds active objects.
		if (action_ != null)
		{
			action_();
		}
		// Clones are cached by source name, so later entries reuse the same three clones and each
		// call adds another listener to the cut-in clone.
		FSequence fSequenceO = cloneSequence(seqCutInInfoClass_.stageSequence.gameObject);
		FSequence fSequenceR = cloneSequence(seqCutInInfoClass_.cutInSequence.gameObject);
		FSequence fSequenceS = cloneSequence(seqCutInInfoClass_.sdChrSequence.gameObject);
		// Only the cut-in sequence's finish ends the wait; the stage and SD character clones play
		// alongside it.
		if (fSequenceR != null)
		{
			fSequenceR.OnFinishedCallback.AddListener(delegate
			{
				_flag = true;
			});
		}
		// Timelines bound under SdChr00 are moved to the SdChr01 instance prepared in coStage5.
		sequenceReplaceOwner(fSequenceO, "Link_SdChr/SdChr00", "Link_SdChr/SdChr01");
		sequenceReplaceOwner(fSequenceR, "Link_SdChr/SdChr00", "Link_SdChr/SdChr01");
		sequenceReplaceOwner(fSequenceS, "Link_SdChr/SdChr00", "Link_SdChr/SdChr01");
		_fSequenceCurrentList = new List<FSequence>();
		_fSequenceCurrentList.Add(fSequenceO);
		_fSequenceCurrentList.Add(fSequenceR);
		_fSequenceCurrentList.Add(fSequenceS);
		yield return StartCoroutine(coSeqPlay());
	}

	private IEnumerator coStage6(SeqStage6 seqStage6_)
	{
		App.Log("Stage6");
		_fSequenceCurrentList = new List<FSequence>();
		int _count = seqStage6_.cutInSequence.Count;
		for (int i = 0; i < _count; i++)
		{
			// Cut-ins are added first without listeners; only the stage sequence added below ends
			// the wait.
			_fSequenceCurrentList.Add(seqStage6_.cutInSequence[i]);
		}
		addStageSequence(seqStage6_.stageSequence);
		yield return StartCoroutine(coSeqPlay());
	}

	/// <summary>
	/// Reassigns each timeline to its current owner; a null sequence is skipped and the coroutine
	/// ends after one step.
	/// </summary>
	private IEnumerator setOwner(FSequence fSequence_)
	{
		if (fSequence_ != null)
		{
			foreach (FContainer item in fSequence_.Containers)
			{
				foreach (FTimeline timeline in item.Timelines)
				{
					timeline.SetOwner(timeline.Owner);
				}
			}
		}
		yield return true;
	}

	/// <summary>
	/// For every timeline, substitutes newValue_ for oldValue_ in its owner path and rebinds to the
	/// object at the result; paths without oldValue_ rebind to the same object. GameObject.Find
	/// returns null for missing or inactive objects, and the .gameObject access then throws
	/// NullReferenceException.
	/// </summary>
	private void sequenceReplaceOwner(FSequence fSequence_, string oldValue_, string newValue_)
	{
		foreach (FContainer container in fSequence_.Containers)
		{
			foreach (FTimeline timeline in container.Timelines)
			{
				string ownerPath = timeline.OwnerPath.Replace(oldValue_, newValue_);
				GameObject gameObject = GameObject.Find(ownerPath).gameObject;
				fSequence_.ReplaceOwnerByPath(timeline.OwnerPath, gameObject.transform);
			}
		}
	}

	/// <summary>
	/// The cache key is seqName_ when given, else the source name. E.g. source "Chr" with seqName_
	/// "ChrSdChr03" gives a clone named ChrSdChr03, cached under that key and parented under
	/// _sequence; without seqName_ the clone takes the source's name instead of Unity's "(Clone)"
	/// suffix.
	/// </summary>
	private FSequence cloneSequence(GameObject go_, string seqName_ = "")
	{
		string name = go_.name;
		if (seqName_ != string.Empty)
		{
			name = seqName_;
		}
		// A cached clone is returned as is, with no check that it came from go_.
		if (_fSequenceList.TryGetValue(name, out var value))
		{
			return value;
		}
		GameObject gameObject = UnityEngine.Object.Instantiate(go_);
		gameObject.name = go_.name;
		if (seqName_ != string.Empty)
		{
			gameObject.name = seqName_;
		}
		value = gameObject.GetComponent<FSequence>();
		value.transform.parent = _sequence.transform;
		_fSequenceList.Add(value.name, value);
		return value;
	}

	/// <summary>
	/// Every entry is played and paused before any resumes, so all sequences start from their
	/// beginning in the same frame. Null entries are skipped in both passes.
	/// </summary>
	private IEnumerator coSeqPlay()
	{
		_flag = false;
		int _count = _fSequenceCurrentList.Count;
		for (int k = 0; k < _count; k++)
		{
			if (_fSequenceCurrentList[k] != null)
			{
				_fSequenceCurrentList[k].Play();
				_fSequenceCurrentList[k].Pause();
			}
		}
		for (int j = 0; j < _count; j++)
		{
			if (_fSequenceCurrentList[j] != null)
			{
				App.Log(_fSequenceCurrentList[j].name);
				_fSequenceCurrentList[j].Resume();
			}
		}
		// There is no timeout; if no finish listener fires, this loop keeps yielding every frame.
		while (!_flag)
		{
			yield return false;
		}
		yield return true;
	}

	private void addStageSequence(FSequence stageSequence_)
	{
		// Unity's bool conversion is false for null or destroyed objects; then no listener is
		// added, and nothing in this list ends coSeqPlay's wait.
		if ((bool)stageSequence_)
		{
			stageSequence_.OnFinishedCallback.AddListener(delegate
			{
				_flag = true;
			});
			_fSequenceCurrentList.Add(stageSequence_);
		}
	}

	private void addChrSequence(List<SeqChrInfo> seqChrInfoList_)
	{
		int count = seqChrInfoList_.Count;
		for (int i = 0; i < count; i++)
		{
			FSequence fSequence = seqChrInfoList_[i].chrSequence;
			if (fSequence == null)
			{
				continue;
			}
			if (seqChrInfoList_[i].plaseNo > 0)
			{
				// E.g. plaseNo 3 gives "SdChr03", which is used as the clone suffix, the link
				// object name and the character child's name.
				string oldValue = string.Format("SdChr{0:00}", seqChrInfoList_[i].plaseNo);
				// The suffix gives each slot its own cached clone of the same source sequence.
				fSequence = cloneSequence(fSequence.gameObject, fSequence.name + oldValue);
				GameObject gameObject = GameObject.Find("/App/UIRoot/UIPanel_3D/Scout_All/Ctrl_Position/Ctrl_Scale/Scout_Stage001/Ctrl_Center/Link_" + oldValue).gameObject;
				// The character is created only once per slot; it is named oldValue below, so
				// later calls find it and skip creation.
				if (gameObject.transform.Find(oldValue) == null)
				{
					GameObject gameObject2 = null;
					// plaseNo above 11 matches no case and leaves gameObject2 null, and
					// Instantiate then throws.
					switch (seqChrInfoList_[i].plaseNo)
					{
					case 1:
						gameObject2 = prefabSdChr01;
						break;
					case 2:
						gameObject2 = prefabSdChr02;
						break;
					case 3:
						gameObject2 = prefabSdChr03;
						break;
					case 4:
						gameObject2 = prefabSdChr03;
						break;
					case 5:
						gameObject2 = prefabSdChr04;
						break;
					case 6:
						gameObject2 = prefabSdChr05;
						break;
					case 7:
						gameObject2 = prefabSdChr06;
						break;
					case 8:
						gameObject2 = prefabSdChr07;
						break;
					case 9:
						gameObject2 = prefabSdChr08;
						break;
					case 10:
						gameObject2 = prefabSdChr09;
						break;
					case 11:
						gameObject2 = prefabSdChr10;
						break;
					}
					GameObject gameObject3 = UnityEngine.Object.Instantiate(gameObject2);
					// Setting parent keeps the world transform, so the prefab's local position and
					// scale are copied afterwards.
					gameObject3.transform.parent = gameObject.transform;
					gameObject3.transform.localPosition = gameObject2.transform.localPosition;
					gameObject3.transform.localScale = gameObject2.transform.localScale;
					gameObject3.name = oldValue;
					GameObject linkEff01Obj = gameObject3.GetComponent<CharactorSdScript>().linkEff01Obj;
					// Each effect is parented under the character's linkEff01Obj with the prefab's
					// local layout and name.
					GameObject gameObject4 = UnityEngine.Object.Instantiate(prefabLinkEff01EffGlittergold);
					gameObject4.transform.parent = linkEff01Obj.transform;
					gameObject4.transform.localPosition = prefabLinkEff01EffGlittergold.transform.localPosition;
					gameObject4.transform.localScale = prefabLinkEff01EffGlittergold.transform.localScale;
					gameObject4.name = prefabLinkEff01EffGlittergold.name;
					GameObject gameObject5 = UnityEngine.Object.Instantiate(prefabLinkEff01EffGlittersilver);
					gameObject5.transform.parent = linkEff01Obj.transform;
					gameObject5.transform.localPosition = prefabLinkEff01EffGlittersilver.transform.localPosition;
					gameObject5.transform.localScale = prefabLinkEff01EffGlittersilver.transform.localScale;
					gameObject5.name = prefabLinkEff01EffGlittersilver.name;
					GameObject gameObject6 = UnityEngine.Object.Instantiate(prefabLinkEff01EffTornado);
					gameObject6.transform.parent = linkEff01Obj.transform;
					gameObject6.transform.localPosition = prefabLinkEff01EffTornado.transform.localPosition;
					gameObject6.transform.localScale = prefabLinkEff01EffTornado.transform.localScale;
					gameObject6.name = prefabLinkEff01EffTornado.name;
					GameObject gameObject7 = UnityEngine.Object.Instantiate(prefabLinkEff01LightSpot01);
					gameObject7.transform.parent = linkEff01Obj.transform;
					gameObject7.transform.localPosition = prefabLinkEff01LightSpot01.transform.localPosition;
					gameObject7.transform.localScale = prefabLinkEff01LightSpot01.transform.localScale;
					gameObject7.name = prefabLinkEff01LightSpot01.name;
					GameObject gameObject8 = UnityEngine.Object.Instantiate(prefabLinkEff01LightSpot02);
					gameObject8.transform.parent = linkEff01Obj.transform;
					gameObject8.transform.localPosition = prefabLinkEff01LightSpot02.transform.localPosition;
					gameObject8.transform.localScale = prefabLinkEff01LightSpot02.transform.localScale;
					gameObject8.name = prefabLinkEff01LightSpot02.name;
					GameObject gameObject9 = UnityEngine.Object.Instantiate(prefabLinkEff01LightSpot02);
					gameObject9.transform.parent = linkEff01Obj.transform;
					gameObject9.transform.localPosition = prefabLinkEff01LightSpot02.transform.localPosition;
					gameObject9.transform.localScale = prefabLinkEff01LightSpot02.transform.localScale;
					// Three LightSpot02 copies get distinct names through the "_1" and "_2"
					// suffixes.
					gameObject9.name = prefabLinkEff01LightSpot02.name + "_1";
					GameObject gameObject10 = UnityEngine.Object.Instantiate(prefabLinkEff01LightSpot02);
					gameObject10.transform.parent = linkEff01Obj.transform;
					gameObject10.transform.localPosition = prefabLinkEff01LightSpot02.transform.localPosition;
					gameObject10.transform.localScale = prefabLinkEff01LightSpot02.transform.localScale;
					gameObject10.name = prefabLinkEff01LightSpot02.name + "_2";
				}
				// Timelines authored against SdChr00 under Link_SdChr03 are rebound to this slot's
				// character, e.g. plaseNo 5 gives Link_SdChr05/SdChr05.
				sequenceReplaceOwner(fSequence, "Link_SdChr03/SdChr00", "Link_" + oldValue + "/" + oldValue);
			}
			// plaseNo zero adds the shared original sequence; a positive plaseNo adds the per-slot
			// clone.
			_fSequenceCurrentList.Add(fSequence);
		}
	}

	/// <summary>
	/// Unity passes true when the app pauses and false when it resumes; only sequences in the
	/// current list are affected, pausing those playing and resuming those paused.
	/// </summary>
	private void OnApplicationPause(bool state_)
	{
		int count = _fSequenceCurrentList.Count;
		for (int i = 0; i < count; i++)
		{
			if (state_)
			{
				if (_fSequenceCurrentList[i].IsPlaying)
				{
					_fSequenceCurrentList[i].Pause();
				}
			}
			else if (_fSequenceCurrentList[i].IsPaused)
			{
				_fSequenceCurrentList[i].Resume();
			}
		}
	}
}

/*
 * Keeps a registry of loaded CRI Atom cue sheets, and each sheet gets a child GameObject carrying
 * an AppCueSheet. onAwake runs Init, which makes sure a CriAtom component exists on the
 * singleton's object and adds an AppBasicCueSheet. addCueSheetList builds lower-cased .acb/.awb
 * paths under AppAssetManager.PathPrivate and registers the sheet with CriAtom. It records the
 * sheet once by name, and later calls return the stored entry. Every removal ends in
 * _removeCueSheetExecute, which unregisters the sheet, drops its dictionary and key-list entries
 * and destroys its child object. The guarded paths first skip sheets that basic sounds or the
 * saved jukebox slots use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
public class AppCueSheetManager : MonoSingleton<AppCueSheetManager>
{
    /// <summary>
    /// Holds the names in insertion order and is kept in step with _cueSheetDic. The bulk removal
    /// loops walk it from the end, so removing an entry during the loop never skips the next one.
    /// </summary>
    private List<string> _cueSheetDicKey = new List<string>();
    private const string _acfFile = "mankai.acf";
    private Dictionary<string, AppCueSheet> _cueSheetDic = new Dictionary<string, AppCueSheet>();
    /// <summary>
    /// addCueSheetList overwrites this with an empty string before it builds any path, so there the
    /// prefix adds nothing to the .acb/.awb names.
    /// </summary>
    private string platformDir = "android/";
    protected override void onAwake()
    {
        this.Init();
    }

    private void Start()
    {
    }

    /// <summary>
    /// The sheet must already be registered with CriAtom, for example by addCueSheetList. The
    /// success flag of acb.GetCueInfo is discarded, so a missing cue returns whatever value the out
    /// parameter was given.
    /// </summary>
    public CriAtomEx.CueInfo GetCueInfo(string cueSheetName_, string cueName_)
    {
        CriAtomExAcb acb = CriAtom.GetAcb(cueSheetName_);
        CriAtomEx.CueInfo result;
        acb.GetCueInfo(cueName_, out result);
        return result;
    }

    /// <summary>
    /// An existing CriAtom component is reused untouched, and only a newly added one gets the acf
    /// file and dontDestroyOnLoad. AppBasicCueSheet is added on every call, so running Init twice
    /// adds a second one.
    /// </summary>
    private void Init()
    {
        CriAtom criAtom = base.gameObject.GetComponent<CriAtom>();
        if (criAtom == null)
        {
            criAtom = base.gameObject.AddComponent<CriAtom>();
            criAtom.acfFile = "mankai.acf";
            criAtom.dontDestroyOnLoad = true;
        }
        base.transform.gameObject.AddComponent<AppBasicCueSheet>();
    }

    private void OnDisable()
    {
    }

    /// <summary>
    /// Returns null for names that were never added or were already removed. Unlike
    /// addCueSheetList, it loads nothing.
    /// </summary>
    public AppCueSheet getCueSheet(string cueSheetName_)
    {
        if (this._cueSheetDic.ContainsKey(cueSheetName_))
        {
            return this._cueSheetDic[cueSheetName_];
        }
        return null;
    }

    /// <summary>
    /// Adds a sheet once per name, and a repeat call with the same name returns the stored
    /// AppCueSheet and ignores the other arguments. Example: name Sound001_001_001 with filePath_
    /// Sound001/Sound001_001_001 gives sound001/sound001_001_001.acb and .awb under PathPrivate +
    /// resource/sound/.
    /// </summary>
    public AppCueSheet addCueSheetList(string cueSheetName_, bool androidUseLowLatencyVoicePool_ = false, string filePath_ = null, CriFsBinder binder_ = null)
    {
        AppCueSheet appCueSheet;
        if (!this._cueSheetDic.TryGetValue(cueSheetName_, out appCueSheet))
        {
            this.platformDir = string.Empty;
            string text;
            string str;
            if (filePath_ != null)
            {
                text = this.platformDir + filePath_ + ".acb";
                str = this.platformDir + filePath_ + ".awb";
            }
            else
            {
                text = this.platformDir + cueSheetName_ + ".acb";
                str = this.platformDir + cueSheetName_ + ".awb";
            }
            // Lower-casing runs before the base directory is prefixed, so only the relative part
            // changes case and PathPrivate keeps its own.
            str = str.ToLower();
            text = text.ToLower();
            str = AppAssetManager.PathPrivate+"resource/sound/"+ str;
            text = AppAssetManager.PathPrivate+"resource/sound/"+ text;
            App.Log(text);
            // Only the .acb is checked. On a miss nothing is created or recorded, so a later call
            // with the same name tries again.
            if (!File.Exists(text))
            {
                App.Log("SoundManager file not found :" + text);
                return null;
            }
            // Each sheet gets a child object named after it, and _removeCueSheetExecute destroys
            // that object on removal.
            GameObject gameObject = new GameObject(cueSheetName_);
            gameObject.transform.parent = base.transform;
            appCueSheet = gameObject.AddComponent<AppCueSheet>();
            CriAtom.AddCueSheet(cueSheetName_, text, str, binder_);
            appCueSheet.init(cueSheetName_, androidUseLowLatencyVoicePool_);
            this.setCueSheetDictionary(cueSheetName_, appCueSheet);
        }
        return this._cueSheetDic[cueSheetName_];
    }

    /// <summary>
    /// Dictionary.Add throws on a duplicate name, but addCueSheetList calls this only after
    /// TryGetValue has found none.
    /// </summary>
    private void setCueSheetDictionary(string cueSheetName_, AppCueSheet _appCueSheet)
    {
        this._cueSheetDic.Add(cueSheetName_, _appCueSheet);
        this._cueSheetDicKey.Add(cueSheetName_);
    }

    private void removeCueSheetDictionary(string cueSheetName_)
    {
        this._cueSheetDic.Remove(cueSheetName_);
        this._cueSheetDicKey.Remove(cueSheetName_);
    }

    public void removeCueSheet(string cueSheetName_)
    {
        this._removeCueSheet(cueSheetName_);
    }

    /// <summary>
    /// Guarded bulk removal: sheets that _removeCueSheet protects stay in both the dictionary and
    /// the key list.
    /// </summary>
    public void removeCueSheet()
    {
        int num = this._cueSheetDicKey.Count - 1;
        for (int i = num; i >= 0; i--)
        {
            this._removeCueSheet(this._cueSheetDicKey[i]);
        }
    }

    /// <summary>
    /// Unguarded: removes every registered sheet, including the basic, BGM and jukebox sheets that
    /// _removeCueSheet would keep.
    /// </summary>
    public void removeAllCueSheet()
    {
        int num = this._cueSheetDicKey.Count - 1;
        for (int i = num; i >= 0; i--)
        {
            this._removeCueSheetExecute(this._cueSheetDicKey[i]);
        }
    }

    /// <summary>
    /// Returns without removing when the name matches the sheet of SysSound's basic BGM, basic
    /// sound, PartVoiceIsuke or any of the three saved jukebox entries. Null or empty names reach
    /// the final check and do nothing.
    /// </summary>
    private void _removeCueSheet(string cueSheetName_)
    {
        if (SysSound.GetBasicBgm().cueSheetName == cueSheetName_)
        {
            return;
        }
        if (SysSound.GetBasic().cueSheetName == cueSheetName_)
        {
            return;
        }
        if (SysSound.GetPartVoiceIsuke().cueSheetName == cueSheetName_)
        {
            return;
        }
        // Each saved slot value, 0 when unset, selects a SysSound.GetMusic entry, and that entry's
        // sheet is kept.
        int @int = AppSaveDataManager.GetInt(SysOption.localKeyJukebox1, 0);
        int int2 = AppSaveDataManager.GetInt(SysOption.localKeyJukebox2, 0);
        int int3 = AppSaveDataManager.GetInt(SysOption.localKeyJukebox3, 0);
        if (SysSound.GetMusic(@int).cueSheetName == cueSheetName_)
        {
            return;
        }
        if (SysSound.GetMusic(int2).cueSheetName == cueSheetName_)
        {
            return;
        }
        if (SysSound.GetMusic(int3).cueSheetName == cueSheetName_)
        {
            return;
        }
        if (cueSheetName_ != null && cueSheetName_.Length > 0)
        {
            this._removeCueSheetExecute(cueSheetName_);
        }
    }

    private void _removeCueSheetExecute(string cueSheetName_)
    {
        // Calls CriAtom.RemoveCueSheet before checking the dictionary, so a name missing from the
        // registry is still passed to CriAtom.
        if (cueSheetName_ != null && cueSheetName_.Length > 0)
        {
            App.Log(cueSheetName_ + " REMOVE");
            CriAtom.RemoveCueSheet(cueSheetName_);
            AppCueSheet appCueSheet;
            if (this._cueSheetDic.TryGetValue(cueSheetName_, out appCueSheet))
            {
                this.removeCueSheetDictionary(cueSheetName_);
            }
            // Uses the sheet's own object when known; the path lookup only matches when this object is named "Sound" at the root.
            GameObject gameObject = (appCueSheet != null) ? appCueSheet.gameObject : GameObject.Find("Sound/" + cueSheetName_);
            if (gameObject != null)
            {
                UnityEngine.Object.Destroy(gameObject);
                gameObject = null;
            }
        }
    }

    /// <summary>
    /// Calls MonoSingleton's own onAwake rather than this class's override, so Init does not run
    /// through this call.
    /// </summary>
    public void lck()
    {
        base.onAwake();
    }
}

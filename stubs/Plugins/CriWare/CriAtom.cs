// Stand-in for CRI Atom's components (CriAtom with its cue sheets, CriAtomSource, CriAtomServer): they keep the cue sheets and settings they are given and play through CriAtomExPlayer.
using System.Collections.Generic;
using UnityEngine;

public class CriAtom : MonoBehaviour
{
	static readonly Dictionary<string, CriAtomCueSheet> s_cueSheets = new Dictionary<string, CriAtomCueSheet>();

	public string acfFile = "";
	public bool dontDestroyOnLoad = false;

	void Awake()
	{
		if (CriAtomServer.instance == null) new GameObject("CriAtomServer").AddComponent<CriAtomServer>();
	}

	// The cue sheets go with the object that holds the library.
	void OnDestroy()
	{
		foreach (string name in new List<string>(s_cueSheets.Keys)) RemoveCueSheet(name);
	}

	// Loads the cue sheet's ACB (a relative path is read from StreamingAssets) and keeps it under its name; a name already kept is returned as it is.
	public static CriAtomCueSheet AddCueSheet(string name, string acbFile, string awbFile, CriFsBinder binder = null)
	{
		CriAtomCueSheet cueSheet;
		if (s_cueSheets.TryGetValue(name, out cueSheet)) return cueSheet;
		cueSheet = new CriAtomCueSheet();
		cueSheet.name = name;
		cueSheet.acbFile = acbFile;
		cueSheet.awbFile = awbFile;
		cueSheet.acb = CriAtomExAcb.LoadAcbFile(binder, acbFile, awbFile);
		s_cueSheets.Add(name, cueSheet);
		return cueSheet;
	}

	public static void RemoveCueSheet(string name)
	{
		CriAtomCueSheet cueSheet;
		if (!s_cueSheets.TryGetValue(name, out cueSheet)) return;
		s_cueSheets.Remove(name);
		if (cueSheet.acb != null) cueSheet.acb.Dispose();
	}

	public static CriAtomExAcb GetAcb(string cueSheetName)
	{
		CriAtomCueSheet cueSheet;
		return s_cueSheets.TryGetValue(cueSheetName, out cueSheet) ? cueSheet.acb : null;
	}
}

// The object through which the library follows the application's state.
public class CriAtomServer : MonoBehaviour
{
	public static CriAtomServer instance { get; private set; }

	void Awake() { instance = this; }

	void OnDestroy() { if (instance == this) instance = null; }
}

// Plays the cues of its cue sheet through its own player.
public class CriAtomSource : MonoBehaviour
{
	readonly CriAtomExPlayer _player = new CriAtomExPlayer();

	public string cueSheet = "";
	public float volume = 1f;
	public bool androidUseLowLatencyVoicePool = false;

	public CriAtomExPlayer player { get { return _player; } }

	public CriAtomExPlayback Play(string cueName)
	{
		_player.SetCue(CriAtom.GetAcb(cueSheet), cueName);
		return _player.Start();
	}

	public void Stop() { _player.Stop(); }

	public void Pause(bool sw) { _player.Pause(sw); }

	public bool IsPaused() { return _player.IsPaused(); }

	void OnDestroy() { _player.Dispose(); }
}

public class CriAtomListener : MonoBehaviour { }

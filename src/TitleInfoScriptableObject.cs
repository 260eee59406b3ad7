/*
 * Serialized asset data listing voice cue ids and background entries that pair an id with
 * character and background paths, with its asset path held as a constant.
 */
using System.Collections.Generic;
using UnityEngine;

public class TitleInfoScriptableObject : ScriptableObject {
	public const string AssetPath = "ScriptableObject/Title/TitleInfo.asset";

	[System.Serializable]
	public class VoiceData {
		public int cueId;
	}

	[System.Serializable]
	public class BgData {
		public int id;
		public string charaPath;
		public string bgPath;
	}

	public List<VoiceData> voices;

	public List<BgData> bgs;
}

/*
 * Serialized guide data: each GuideData pairs an id, matched against a screen type value, with an
 * optional UI path and ordered pages of image path and text.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ガイド情報
/// </summary>
public class TutorialSubInfoScriptableObject : ScriptableObject {

	public const string AssetPath = "ScriptableObject/Tutorial/TutorialSubInfo.asset";

	[System.Serializable]
	public class Guide {
		public string pathImage;
		public string text;
	}

	[System.Serializable]
	public class GuideData {

		public int id;
		public string pathUI;
		public List<Guide> guides;
	}

	#region members

	public List<GuideData> guides;

	#endregion // members
}

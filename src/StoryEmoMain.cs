/*
 * Holds one emotion's animator and a controller object, listed by StoryChrMain.
 */
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class StoryEmoMain : MonoBehaviour {
	public Animator animator;			// animator
	public GameObject crlPos;			// コントローラー
}

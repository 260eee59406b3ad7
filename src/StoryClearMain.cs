/*
 * Holds the animator that plays the story clear screen fade.
 */
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class StoryClearMain : MonoBehaviour {
	public Animator storyClear;	// 画面フェードアニメーター
}

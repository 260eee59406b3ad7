/*
 * Holds the animator for the story's continue screen, set in the Inspector.
 */
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class StoryContinueMain : MonoBehaviour {
	public Animator storyContinue;	// コンティニュー
}

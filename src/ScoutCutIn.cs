/*
 * Coroutine that builds a cut-in under linkSdChr: instantiates an SD character prefab, runs the
 * caller's creation coroutine on it to completion, then adds a second character prefab and a
 * tornado effect.
 */
using System;
using System.Collections;
using UnityEngine;
using XLua;

public class ScoutCutIn : MonoBehaviour
{
    // Inspector登録参照
    public SpriteAlphaTransition imgChrSpriteAlphaTransition;
    public GameObject linkSdChr;
    public UILabel labelName;
    public UILabel labelMessage;

    // Link
    private CharactorSdScript m_sdScript;
    private CharactorSdScript m_sdScriptSankaku;
    public CharactorSdScript SdScript { get { return m_sdScript; } }
    public CharactorSdScript SdScriptSankaku { get { return m_sdScriptSankaku; } }

    // Start
    public IEnumerator OnAwake(Func<GameObject, IEnumerator> coCreateSdChr, string pathEffTornado)
    {
        // SD参照
        var obj = AppUIManager.CreateInstance("Prefab/3D/ShowMain/SdChr/SdChr01.prefab", linkSdChr, "ScoutMainCutin");
        obj.name = "SdChr01";
        m_sdScript = obj.GetComponent<CharactorSdScript>();
        // Steps the supplied coroutine by hand, re-yielding each value so setup waits for creation
        // to finish.
        var coCreate = coCreateSdChr.Invoke(obj.gameObject);
        while (coCreate.MoveNext()) {
            yield return coCreate.Current;
        }

        // Created only after the first character finishes; its component backs SdScriptSankaku.
        var objSankaku = AppUIManager.CreateInstance("Prefab/3D/ShowMain/SdChr/SdChr_Sankaku.prefab", linkSdChr, "ScoutMainCutin");
        m_sdScriptSankaku = objSankaku.GetComponent<CharactorSdScript>();
        AppUIManager.CreateInstance(pathEffTornado, linkSdChr, "ScoutMainCutin");
        yield return true;
    }
}

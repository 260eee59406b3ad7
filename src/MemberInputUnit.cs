/*
 * Shows a unit name in a label and lets the player edit it. OnStart hooks a click on inputBase
 * that opens the shared input dialog with the stored text. OnSet and the dialog's callback both
 * write the label and m_currentStr together, so the next dialog opens with the name last shown.
 */
using UnityEngine;

public class MemberInputUnit : MonoBehaviour 
{
    public UILabel unitName;

    public GameObject inputBase;

    //==============================================================
    //DialogOpen
    //==============================================================

    UIDialogUIInput m_unitNameChangeDialog;
    string m_currentStr;

    void Start () 
    {
    }

    public void OnStart()
    {
        buttonSetting();
    }

    public void OnSet(string str)
    {
        unitName.text = str;

        m_currentStr = str;
    }

    void buttonSetting()
    {
        AppClickSoundEventClick.Get(inputBase).onClick += (go) => 
        {
            App.Log("ユニット名変更ダイアログ");
            unitNameChange();
        };
    }

    void unitNameChange()
    {
        MonoSingleton<MemberDialogManager>.Instance.InputDialogOpen(
            m_currentStr,
            (str) => {unitName.text = str; m_currentStr = str;}
        );
    }
}

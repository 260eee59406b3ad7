/*
 * Serializable cue sheet record with name, acb and awb file strings starting empty, and an acb
 * reference starting null.
 */
using UnityEngine;



[System.Serializable]
public class CriAtomCueSheet
{
    public CriAtomCueSheet()
    {
        name = string.Empty;
        acbFile = string.Empty;
        awbFile = string.Empty;
    }

    public string name;
    public string acbFile;
    public string awbFile;
    public CriAtomExAcb acb = null;
}

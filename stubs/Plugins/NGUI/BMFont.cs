// Stand-in for NGUI's BMFont: a bitmap font's glyphs.
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class BMFont
{
    [HideInInspector] [SerializeField] List<BMGlyph> mSaved = new List<BMGlyph>();
}

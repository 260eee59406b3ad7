// Stand-in for NGUI's NGUIText: the text settings shared by labels.
using UnityEngine;

public static class NGUIText
{
    // Every value stays: StoryMonologueManager parses an alignment by name from the scenario data.
    public enum Alignment
    {
        Automatic,
        Left,
        Center,
        Right,
        Justified,
    }
}

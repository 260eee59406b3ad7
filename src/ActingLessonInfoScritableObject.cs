/*
 * Holds lesson info entries, each pairing an event ID and a lesson ID with a text, loaded as a
 * ScriptableObject from AssetPath.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ActingLessonInfoScritableObject : ScriptableObject {
    public const string AssetPath = "ScriptableObject/Acting/EtudeLessonInfo.asset";

    public List<LessonInfoData> lessonInfos;

    [Serializable]
    public class LessonInfoData {
        public int eventID;
        public int lessonID;
        public string text;
    }
}

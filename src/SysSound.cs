/// <summary>
/// Maps each requested sound to a cue sheet name and three file locations, all built from a numeric
/// triple of sound type, category and id. Each public getter either fixes that triple or takes the
/// id from its argument, then passes it to getCueSheetInfo. getCueSheetInfo pads each number to at
/// least three digits and fills a new CueSheetInfo. Every method, getCueSheetInfo included, first
/// reads its own static XLua.DelegateBridge field; when that field is non-null, the bridge's result
/// is returned as is and the C# body is skipped. The bridge fields are the only state shared
/// between calls, so the getters can be called in any order.
/// </summary>
public static class SysSound
{
    /// <summary>
    /// Bridge for GetBasic only; while it is null, the C# body runs. Each getter below has a
    /// matching field of this shape and checks only its own.
    /// </summary>
    private static XLua.DelegateBridge __Hotfix0_GetBasic;

    public static SysSound.CueSheetInfo GetBasic()
    {
        // The field is read once into a local, so the null check and the call use the same value.
        XLua.DelegateBridge luaFunc = __Hotfix0_GetBasic;
        if (luaFunc != null)
        {
            // A set bridge replaces the whole method: its return value, null included, goes
            // straight back to the caller and getCueSheetInfo is never reached.
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        // Type Basic (1), category 1, id 1 gives the name Sound001_001_001.
        return getCueSheetInfo((int) SoundType.Basic, 1, 1);
    }

    private static XLua.DelegateBridge __Hotfix0_GeResultSe;

    public static SysSound.CueSheetInfo GeResultSe()
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GeResultSe;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        // Same type and category as GetBasic, differing only in id 2, so the name is
        // Sound001_001_002.
        return getCueSheetInfo((int) SoundType.Basic, 1, 2);
    }

    private static XLua.DelegateBridge __Hotfix0_GetTitleVoice;

    public static SysSound.CueSheetInfo GetTitleVoice()
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetTitleVoice;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        // Ids 5 to 10 of type Basic, category 1 go to this getter and the five after it, one id
        // each.
        return getCueSheetInfo((int) SoundType.Basic, 1, 5);
    }

    private static XLua.DelegateBridge __Hotfix0_GetVolumeVoice;

    public static SysSound.CueSheetInfo GetVolumeVoice()
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetVolumeVoice;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        return getCueSheetInfo((int) SoundType.Basic, 1, 6);
    }

    private static XLua.DelegateBridge __Hotfix0_GetDownloadVoice;

    public static SysSound.CueSheetInfo GetDownloadVoice()
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetDownloadVoice;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        return getCueSheetInfo((int) SoundType.Basic, 1, 7);
    }

    private static XLua.DelegateBridge __Hotfix0_GetStoryTitleVoice;

    public static SysSound.CueSheetInfo GetStoryTitleVoice()
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetStoryTitleVoice;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        return getCueSheetInfo((int) SoundType.Basic, 1, 8);
    }

    private static XLua.DelegateBridge __Hotfix0_GetNaviVoice;

    public static SysSound.CueSheetInfo GetNaviVoice()
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetNaviVoice;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        return getCueSheetInfo((int) SoundType.Basic, 1, 9);
    }

    private static XLua.DelegateBridge __Hotfix0_GetTitleVoice_aprilFool;

    public static SysSound.CueSheetInfo GetTitleVoice_aprilFool()
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetTitleVoice_aprilFool;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        // Id 10 gives Sound001_001_010; only the id differs from GetTitleVoice.
        return getCueSheetInfo((int) SoundType.Basic, 1, 10);
    }

    private static XLua.DelegateBridge __Hotfix0_GetBasicBgm;

    public static SysSound.CueSheetInfo GetBasicBgm()
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetBasicBgm;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        // Uses type Common (3) rather than Basic, so the files sit under a different folder, e.g.
        // Sound003/Sound003_001_001.
        return getCueSheetInfo((int) SoundType.Common, 1, 1);
    }

    private static XLua.DelegateBridge __Hotfix0_GetMusic;

    public static SysSound.CueSheetInfo GetMusic(int musicId)
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetMusic;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1537(musicId);
        }

        // The caller's id goes through unchanged and is not range-checked. For musicId 25 the
        // triple (7, 1, 25) gives Sound007_001_025 and the download path
        // Sound/Sound007/Sound007_001_025.acb.
        return getCueSheetInfo((int) SoundType.Music, 1, musicId);
    }

    private static XLua.DelegateBridge __Hotfix0_GetMyPageVoice;

    public static SysSound.CueSheetInfo GetMyPageVoice(int charaId)
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetMyPageVoice;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1537(charaId);
        }

        // Chara sounds share type 8 and are split by category: 1 here, then 2, 3, 4, 5 and 8 in
        // the getters below, each with the character id as the last number.
        return getCueSheetInfo((int) SoundType.Chara, 1, charaId);
    }

    private static XLua.DelegateBridge __Hotfix0_GetPartVoice;

    public static SysSound.CueSheetInfo GetPartVoice(int charaId)
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetPartVoice;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1537(charaId);
        }

        return getCueSheetInfo((int) SoundType.Chara, 2, charaId);
    }

    private static XLua.DelegateBridge __Hotfix0_GetPartVoiceIsuke;

    public static SysSound.CueSheetInfo GetPartVoiceIsuke()
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetPartVoiceIsuke;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        // Fixed id 41 in category 2, so the C# body yields the same strings as GetPartVoice(41).
        return getCueSheetInfo((int) SoundType.Chara, 2, 41);
    }

    private static XLua.DelegateBridge __Hotfix0_GetCardVoice;

    public static SysSound.CueSheetInfo GetCardVoice(int charaId)
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetCardVoice;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1537(charaId);
        }

        return getCueSheetInfo((int) SoundType.Chara, 3, charaId);
    }

    private static XLua.DelegateBridge __Hotfix0_GetScoutVoice;

    public static SysSound.CueSheetInfo GetScoutVoice(int charaId)
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetScoutVoice;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1537(charaId);
        }

        return getCueSheetInfo((int) SoundType.Chara, 4, charaId);
    }

    private static XLua.DelegateBridge __Hotfix0_GetLoignVoice;

    public static SysSound.CueSheetInfo GetLoignVoice(int charaId)
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetLoignVoice;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1537(charaId);
        }

        return getCueSheetInfo((int) SoundType.Chara, 5, charaId);
    }

    private static XLua.DelegateBridge __Hotfix0_GetInGameVoice;

    public static SysSound.CueSheetInfo GetInGameVoice(int charaId)
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetInGameVoice;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1537(charaId);
        }

        // Category 8 of type Chara; for charaId 3 the name is Sound008_008_003.
        return getCueSheetInfo((int) SoundType.Chara, 8, charaId);
    }

    private static XLua.DelegateBridge __Hotfix0_GetPeformanceSe;

    public static SysSound.CueSheetInfo GetPeformanceSe(int id)
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetPeformanceSe;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1537(id);
        }

        // Type 10 with category 1; the id comes from the caller, so id 12 gives Sound010_001_012.
        return getCueSheetInfo((int) SoundType.Peformance, 1, id);
    }

    private static XLua.DelegateBridge __Hotfix0_GetPeformanceBasicSe;

    public static SysSound.CueSheetInfo GetPeformanceBasicSe()
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetPeformanceBasicSe;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        // Fixed category 5, id 1 of type 11 gives Sound011_005_001.
        return getCueSheetInfo((int) SoundType.PeformanceBasic, 5, 1);
    }

    private static XLua.DelegateBridge __Hotfix0_GetPeformanceBgm;

    public static SysSound.CueSheetInfo GetPeformanceBgm(int id)
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetPeformanceBgm;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1537(id);
        }

        // Same type 11 as GetPeformanceBasicSe but category 2, with the id from the caller; id 4
        // gives Sound011_002_004.
        return getCueSheetInfo((int) SoundType.PeformanceBasic, 2, id);
    }

    private static XLua.DelegateBridge __Hotfix0_GetInGameSeArbeitSe;

    public static SysSound.CueSheetInfo GetInGameSeArbeitSe()
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetInGameSeArbeitSe;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        // All InGame getters use type 12. Most differ by category and use id 1, while
        // GetInGameSeArbeitBgm and GetEtudeBGm use id 2 in categories 1 and 13.
        return getCueSheetInfo((int) SoundType.InGame, 1, 1);
    }

    private static XLua.DelegateBridge __Hotfix0_GetInGameSeArbeitBgm;

    public static SysSound.CueSheetInfo GetInGameSeArbeitBgm()
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetInGameSeArbeitBgm;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        return getCueSheetInfo((int) SoundType.InGame, 1, 2);
    }

    private static XLua.DelegateBridge __Hotfix0_GetInGameSeArbeitCommon;

    public static SysSound.CueSheetInfo GetInGameSeArbeitCommon()
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetInGameSeArbeitCommon;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        return getCueSheetInfo((int) SoundType.InGame, 3, 1);
    }

    private static XLua.DelegateBridge __Hotfix0_GetLoginSe;

    public static SysSound.CueSheetInfo GetLoginSe()
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetLoginSe;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        return getCueSheetInfo((int) SoundType.InGame, 4, 1);
    }

    private static XLua.DelegateBridge __Hotfix0_GetRankUpSe;

    public static SysSound.CueSheetInfo GetRankUpSe()
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetRankUpSe;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        return getCueSheetInfo((int) SoundType.InGame, 5, 1);
    }

    private static XLua.DelegateBridge __Hotfix0_GetLessonSe;

    public static SysSound.CueSheetInfo GetLessonSe()
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetLessonSe;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        return getCueSheetInfo((int) SoundType.InGame, 6, 1);
    }

    private static XLua.DelegateBridge __Hotfix0_GetDigestSe;

    public static SysSound.CueSheetInfo GetDigestSe()
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetDigestSe;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        return getCueSheetInfo((int) SoundType.InGame, 7, 1);
    }

    private static XLua.DelegateBridge __Hotfix0_GetCardSe;

    public static SysSound.CueSheetInfo GetCardSe()
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetCardSe;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        return getCueSheetInfo((int) SoundType.InGame, 8, 1);
    }

    private static XLua.DelegateBridge __Hotfix0_GetScoutSe;

    public static SysSound.CueSheetInfo GetScoutSe()
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetScoutSe;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        return getCueSheetInfo((int) SoundType.InGame, 9, 1);
    }

    private static XLua.DelegateBridge __Hotfix0_GetStorySe;

    public static SysSound.CueSheetInfo GetStorySe()
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetStorySe;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        return getCueSheetInfo((int) SoundType.InGame, 10, 1);
    }

    private static XLua.DelegateBridge __Hotfix0_GetChallengeRookieSe;

    public static SysSound.CueSheetInfo GetChallengeRookieSe()
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetChallengeRookieSe;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        // Category 12 gives Sound012_012_001, with the same number for type and category.
        return getCueSheetInfo((int) SoundType.InGame, 12, 1);
    }

    private static XLua.DelegateBridge __Hotfix0_GetEtudeSe;

    public static SysSound.CueSheetInfo GetEtudeSe()
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetEtudeSe;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        return getCueSheetInfo((int) SoundType.InGame, 13, 1);
    }

    private static XLua.DelegateBridge __Hotfix0_GetEtudeBGm;

    public static SysSound.CueSheetInfo GetEtudeBGm()
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetEtudeBGm;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        return getCueSheetInfo((int) SoundType.InGame, 13, 2);
    }

    private static XLua.DelegateBridge __Hotfix0_GetKameponSe;

    public static SysSound.CueSheetInfo GetKameponSe()
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_GetKameponSe;
        if (luaFunc != null)
        {
            return luaFunc.__Gen_Delegate_Imp1536();
        }

        return getCueSheetInfo((int) SoundType.InGame, 14, 1);
    }

    private static XLua.DelegateBridge __Hotfix0_getCueSheetInfo;

    /// <summary>
    /// Builds all four strings from one triple. The :000 format pads each number with zeros to at
    /// least three digits but never cuts longer ones, so id 1234 gives Sound007_001_1234 and -5
    /// gives -005.
    /// </summary>
    private static SysSound.CueSheetInfo getCueSheetInfo(int type, int category, int id)
    {
        XLua.DelegateBridge luaFunc = __Hotfix0_getCueSheetInfo;
        if (luaFunc != null)
        {
            // The bridge receives the raw triple; its result replaces the formatted strings for
            // every getter that reaches this point.
            return luaFunc.__Gen_Delegate_Imp1538(type, category, id);
        }

        // A fresh object is created on every call, so a caller that edits a field does not affect
        // other results. In the path strings {0} appears twice, so both the folder and the file
        // carry the type: (12, 4, 1) gives Sound012/Sound012_004_001.
        var cueInfo = new CueSheetInfo()
        {
            cueSheetName = string.Format("Sound{0:000}_{1:000}_{2:000}", type, category, id),
            cueSheetPath = string.Format("Sound{0:000}/Sound{0:000}_{1:000}_{2:000}", type, category, id),
            cueSheetAcbDownloadPath =
                string.Format("Sound/Sound{0:000}/Sound{0:000}_{1:000}_{2:000}.acb", type, category, id),
            cueSheetAwbDownloadPath =
                string.Format("Sound/Sound{0:000}/Sound{0:000}_{1:000}_{2:000}.awb", type, category, id),
        };
        // All four strings share the stem Sound{type}_{category}_{id}; only the leading folders
        // and the extension differ.
        return cueInfo;
    }

    /// <summary>
    /// Each value is the type number written into file names; InGame, for example, becomes
    /// Sound012. The getters use only these members, so numbers between them, such as 2 or 4, are
    /// never produced here.
    /// </summary>
    public enum SoundType
    {
        Basic = 1,
        Common = 3,
        Music = 7,
        Chara = 8,
        Peformance = 10,
        PeformanceBasic = 11,
        InGame = 12,
    }

    /// <summary>
    /// Plain holder with public, mutable fields, filled here only by getCueSheetInfo.
    /// </summary>
    public class CueSheetInfo
    {
        /// <summary>
        /// Bare name with no folder or extension, e.g. Sound008_001_003.
        /// </summary>
        public string cueSheetName;

        /// <summary>
        /// Relative path with the type folder in front and no extension, e.g.
        /// Sound008/Sound008_001_003.
        /// </summary>
        public string cueSheetPath;

        /// <summary>
        /// Download path under Sound/ ending in .acb, e.g. Sound/Sound008/Sound008_001_003.acb.
        /// </summary>
        public string cueSheetAcbDownloadPath;

        /// <summary>
        /// Same as the .acb path but ending in .awb; in the C# body the two share one stem.
        /// </summary>
        public string cueSheetAwbDownloadPath;
    }
}

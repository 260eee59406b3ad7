/// <summary>
/// Catalogues the sound cues. For each cue sheet there is an enum of cue identifiers, a parallel
/// array of cue names, and constants for the sheet name, a relative path and download .acb/.awb
/// paths. Each GetCueName method casts its enum to int and indexes the matching array, so enum
/// member order must match array order, and with default numbering the first member is 0. A value
/// cast outside the enum's range, such as (BasicSeCue)4, throws IndexOutOfRangeException. The
/// animation sound helpers pass a sheet's Name and Path pair to AppAnimationSoundManager.PlaySe.
/// </summary>
public static class AppSound
{
    /// <summary>
    /// Four members with values 0 to 3, one for each entry of BasicSeCueName, so Tab is 3 and maps
    /// to "4".
    /// </summary>
    public enum BasicSeCue
    {
        Click,
        Ok,
        Close,
        Tab
    }
    /// <summary>
    /// Has a single member, so Result is 0 and maps to the only BasicResultCueName entry.
    /// </summary>
    public enum BasicResultCue
    {
        Result
    }
    /// <summary>
    /// Three members matched to VoiceVolumeCueName by position, so Voice2 is 1 and maps to "2".
    /// </summary>
    public enum VoiceVolumeCue
    {
        Voice1,
        Voice2,
        Voice3
    }
    /// <summary>
    /// Eleven members. Bgm10 is 9 and yields "10", because the array lists the names in ascending
    /// order.
    /// </summary>
    public enum BasicBgmCue
    {
        Bgm1,
        Bgm2,
        Bgm3,
        Bgm4,
        Bgm5,
        Bgm6,
        Bgm7,
        Bgm8,
        Bgm9,
        Bgm10,
        Bgm11
    }
    /// <summary>
    /// Nine members in the same order as ArbeitSeCueName, so Walking is 8 and yields se_d09.
    /// </summary>
    public enum ArbeitSeCue
    {
        CountDown,
        Start,
        End,
        Hard,
        Coin,
        Box,
        Warp,
        Info,
        Walking
    }
    /// <summary>
    /// Music1 is 0 and maps to jgl_d01, and Bgm1 is 1 and maps to bgm_d01.
    /// </summary>
    public enum ArbeitBgmCue
    {
        Music1,
        Bgm1
    }
    /// <summary>
    /// Nine members, so Cracker is 8 and yields se_LoginS03. Moving a member without moving its
    /// array entry makes it play a different cue.
    /// </summary>
    public enum LoginSeCue
    {
        SlideIn,
        PresentGet,
        Tomorrow,
        Fricative,
        Hanko,
        Footsteps,
        Pyoyo,
        StringChange,
        Cracker
    }
    /// <summary>
    /// Three members matched to RankUpSeCueName by position, so Cracker is 2 and yields
    /// se_RankUp03.
    /// </summary>
    public enum RankUpSeCue
    {
        SlideArrow,
        NumericDisplay,
        Cracker
    }
    /// <summary>
    /// Nine members, so FivePeople is 8 and yields se_Digest09.
    /// </summary>
    public enum DigestSeCue
    {
        Success,
        Failure,
        OneTreasureBox,
        TwoTreasureBox,
        OneTreasureBoxGet,
        TwoTreasureBoxGet,
        GaugeRise,
        LinkSkillIn,
        FivePeople
    }
    /// <summary>
    /// Fifteen members, so CardGet is 2 and yields se_card03.
    /// </summary>
    public enum CardSeCue
    {
        StringCutIn,
        Footsteps,
        CardGet,
        StringDisplayTraining,
        GlitterEffect,
        DownAngle,
        FlowersBloom,
        PetalsDance,
        ToGlow,
        FlowerBlossomsFly,
        CharacterGlows,
        CardEmerges,
        CombiningDisappearing,
        EffectAppearanceFromBelow,
        StringDisplaySpecialTraining
    }
    /// <summary>
    /// Seventeen members where NumN has the value N−1, so Num17 is 16 and yields se_sc17.
    /// </summary>
    public enum ScoutSeCue
    {
        Num1,
        Num2,
        Num3,
        Num4,
        Num5,
        Num6,
        Num7,
        Num8,
        Num9,
        Num10,
        Num11,
        Num12,
        Num13,
        Num14,
        Num15,
        Num16,
        Num17
    }
    /// <summary>
    /// ToBeContinued is 0 and yields se_story01, and StoryClear is 1 and yields se_story02.
    /// </summary>
    public enum StorySeCue
    {
        ToBeContinued,
        StoryClear
    }

    /// <summary>
    /// This array is public, static and not readonly, so code elsewhere can change its elements or
    /// replace it at run time. GetCueNameBasicSe reads it on every call.
    /// </summary>
    public static string[] BasicSeCueName = new string[]
    {
        "1",
        "2",
        "3",
        "4"
    };

    public static string[] BasicResultCueName = new string[]
    {
        "1"
    };

    public static string[] VoiceVolumeCueName = new string[]
    {
        "1",
        "2",
        "3"
    };

    public static string[] BasicBgmCueName = new string[]
    {
        "1",
        "2",
        "3",
        "4",
        "5",
        "6",
        "7",
        "8",
        "9",
        "10",
        "11"
    };

    /// <summary>
    /// Entry i is the cue name for ArbeitSeCue value i, so the array must be at least as long as
    /// the enum has members.
    /// </summary>
    public static string[] ArbeitSeCueName = new string[]
    {
        "se_d01",
        "se_d02",
        "se_d03",
        "se_d04",
        "se_d05",
        "se_d06",
        "se_d07",
        "se_d08",
        "se_d09"
    };

    public static string[] ArbeitBgmCueName = new string[]
    {
        "jgl_d01",
        "bgm_d01"
    };

    public static string[] LoginSeCueName = new string[]
    {
        "se_LoginR01",
        "se_LoginR02",
        "se_LoginR03",
        "se_LoginN01",
        "se_LoginN02",
        "se_LoginN03",
        "se_LoginS01",
        "se_LoginS02",
        "se_LoginS03"
    };

    public static string[] RankUpSeCueName = new string[]
    {
        "se_RankUp01",
        "se_RankUp02",
        "se_RankUp03"
    };

    public static string[] DigestSeCueName = new string[]
    {
        "se_Digest01",
        "se_Digest02",
        "se_Digest03",
        "se_Digest04",
        "se_Digest05",
        "se_Digest06",
        "se_Digest07",
        "se_Digest08",
        "se_Digest09"
    };

    public static string[] CardSeCueName = new string[]
    {
        "se_card01",
        "se_card02",
        "se_card03",
        "se_card04",
        "se_card05",
        "se_card06",
        "se_card07",
        "se_card08",
        "se_card09",
        "se_card10",
        "se_card11",
        "se_card12",
        "se_card13",
        "se_card14",
        "se_card15"
    };

    public static string[] ScoutSeCueName = new string[]
    {
        "se_sc01",
        "se_sc02",
        "se_sc03",
        "se_sc04",
        "se_sc05",
        "se_sc06",
        "se_sc07",
        "se_sc08",
        "se_sc09",
        "se_sc10",
        "se_sc11",
        "se_sc12",
        "se_sc13",
        "se_sc14",
        "se_sc15",
        "se_sc16",
        "se_sc17"
    };

    public static string[] StorySeCueName = new string[]
    {
        "se_story01",
        "se_story02"
    };

    /// <summary>
    /// Each sheet has four constants: its name, a Folder/Name relative path, and download paths
    /// formed as "Sound/" plus that path plus ".acb" or ".awb".
    /// </summary>
    public const string BasicSeCueSheetName = "Sound001_001_001";

    /// <summary>
    /// Has the form addCueSheetList accepts as filePath_, where it becomes
    /// sound001/sound001_001_001.acb under resource/sound/.
    /// </summary>
    public const string BasicSeCueSheetPath = "Sound001/Sound001_001_001";

    /// <summary>
    /// Differs from the path constant only by the Sound/ prefix and the extension, and it keeps its
    /// capitals.
    /// </summary>
    public const string BasicSeCueSheetDownloadAcbPath = "Sound/Sound001/Sound001_001_001.acb";

    public const string BasicSeCueSheetDownloadAwbPath = "Sound/Sound001/Sound001_001_001.awb";

    public const string BasicResultCueSheetName = "Sound001_001_002";

    public const string BasicResultCueSheetPath = "Sound001/Sound001_001_002";

    public const string BasicResultCueSheetDownloadAcbPath = "Sound/Sound001/Sound001_001_002.acb";

    public const string BasicResultCueSheetDownloadAwbPath = "Sound/Sound001/Sound001_001_002.awb";

    public const string VoiceVolumeCueSheetName = "Sound001_001_006";

    public const string VoiceVolumeCueSheetPath = "Sound001/Sound001_001_006";

    public const string VoiceVolumeCueSheetDownloadAcbPath = "Sound/Sound001/Sound001_001_006.acb";

    public const string VoiceVolumeCueSheetDownloadAwbPath = "Sound/Sound001/Sound001_001_006.awb";

    /// <summary>
    /// The BGM sheet is in the Sound003 folder, while every other sheet here is in Sound001 or
    /// Sound012.
    /// </summary>
    public const string BasicBgmCueSheetName = "Sound003_001_001";

    public const string BasicBgmCueSheetPath = "Sound003/Sound003_001_001";

    public const string BasicBgmCueSheetDownloadAcbPath = "Sound/Sound003/Sound003_001_001.acb";

    public const string BasicBgmCueSheetDownloadAwbPath = "Sound/Sound003/Sound003_001_001.awb";

    public const string ArbeitSeCueSheetName = "Sound012_001_001";

    public const string ArbeitSeCueSheetPath = "Sound012/Sound012_001_001";

    public const string ArbeitSeCueSheetDownloadAcbPath = "Sound/Sound012/Sound012_001_001.acb";

    public const string ArbeitSeCueSheetDownloadAwbPath = "Sound/Sound012/Sound012_001_001.awb";

    public const string ArbeitBgmCueSheetName = "Sound012_001_002";

    public const string ArbeitBgmCueSheetPath = "Sound012/Sound012_001_002";

    public const string ArbeitBgmCueSheetDownloadAcbPath = "Sound/Sound012/Sound012_001_002.acb";

    public const string ArbeitBgmCueSheetDownloadAwbPath = "Sound/Sound012/Sound012_001_002.awb";

    public const string LoginSeCueSheetName = "Sound012_004_001";

    public const string LoginSeCueSheetPath = "Sound012/Sound012_004_001";

    public const string LoginSeCueSheetDownloadAcbPath = "Sound/Sound012/Sound012_004_001.acb";

    public const string LoginSeCueSheetDownloadAwbPath = "Sound/Sound012/Sound012_004_001.awb";

    public const string RankUpSeCueSheetName = "Sound012_005_001";

    public const string RankUpSeCueSheetPath = "Sound012/Sound012_005_001";

    public const string RankUpSeCueSheetDownloadAcbPath = "Sound/Sound012/Sound012_005_001.acb";

    public const string RankUpSeCueSheetDownloadAwbPath = "Sound/Sound012/Sound012_005_001.awb";

    public const string DigestSeCueSheetName = "Sound012_007_001";

    public const string DigestSeCueSheetPath = "Sound012/Sound012_007_001";

    public const string DigestSeCueSheetDownloadAcbPath = "Sound/Sound012/Sound012_007_001.acb";

    public const string DigestSeCueSheetDownloadAwbPath = "Sound/Sound012/Sound012_007_001.awb";

    public const string CardSeCueSheetName = "Sound012_008_001";

    public const string CardSeCueSheetPath = "Sound012/Sound012_008_001";

    public const string CardSeCueSheetDownloadAcbPath = "Sound/Sound012/Sound012_008_001.acb";

    public const string CardSeCueSheetDownloadAwbPath = "Sound/Sound012/Sound012_008_001.awb";

    public const string ScoutSeCueSheetName = "Sound012_009_001";

    public const string ScoutSeCueSheetPath = "Sound012/Sound012_009_001";

    public const string ScoutSeCueSheetDownloadAcbPath = "Sound/Sound012/Sound012_009_001.acb";

    public const string ScoutSeCueSheetDownloadAwbPath = "Sound/Sound012/Sound012_009_001.awb";

    public const string StorySeCueSheetName = "Sound012_010_001";

    public const string StorySeCueSheetPath = "Sound012/Sound012_010_001";

    public const string StorySeCueSheetDownloadAcbPath = "Sound/Sound012/Sound012_010_001.acb";

    public const string StorySeCueSheetDownloadAwbPath = "Sound/Sound012/Sound012_010_001.awb";

    /// <summary>
    /// Casts the enum to its int value and indexes the array with no range check, so Ok is 1 and
    /// returns "2".
    /// </summary>
    public static string GetCueNameBasicSe(AppSound.BasicSeCue enum_)
    {
        int num = (int)enum_;
        return AppSound.BasicSeCueName[num];
    }

    public static string GetCueNameBasicResult(AppSound.BasicResultCue enum_)
    {
        int num = (int)enum_;
        return AppSound.BasicResultCueName[num];
    }

    public static string GetCueNameVoiceVolume(AppSound.VoiceVolumeCue enum_)
    {
        int num = (int)enum_;
        return AppSound.VoiceVolumeCueName[num];
    }

    /// <summary>
    /// Bgm1 is 0 and returns "1", which means the cue name is always the member number plus one as
    /// long as the array stays in order.
    /// </summary>
    public static string GetCueNameBasicBgm(AppSound.BasicBgmCue enum_)
    {
        int num = (int)enum_;
        return AppSound.BasicBgmCueName[num];
    }

    public static string GetCueNameArbeitSe(AppSound.ArbeitSeCue enum_)
    {
        int num = (int)enum_;
        return AppSound.ArbeitSeCueName[num];
    }

    /// <summary>
    /// Music1 is 0 and returns jgl_d01, and any cast value of 2 or more throws.
    /// </summary>
    public static string GetCueNameArbeitBgm(AppSound.ArbeitBgmCue enum_)
    {
        int num = (int)enum_;
        return AppSound.ArbeitBgmCueName[num];
    }

    public static string GetCueNameLoginSe(AppSound.LoginSeCue enum_)
    {
        int num = (int)enum_;
        return AppSound.LoginSeCueName[num];
    }

    public static string GetCueNameRankUpSe(AppSound.RankUpSeCue enum_)
    {
        int num = (int)enum_;
        return AppSound.RankUpSeCueName[num];
    }

    public static string GetCueNameDigestSe(AppSound.DigestSeCue enum_)
    {
        int num = (int)enum_;
        return AppSound.DigestSeCueName[num];
    }

    /// <summary>
    /// CardGet is 2 and returns se_card03, and StringDisplaySpecialTraining is 14 and returns
    /// se_card15.
    /// </summary>
    public static string GetCueNameCardSe(AppSound.CardSeCue enum_)
    {
        int num = (int)enum_;
        return AppSound.CardSeCueName[num];
    }

    public static string GetCueNameScoutSe(AppSound.ScoutSeCue enum_)
    {
        int num = (int)enum_;
        return AppSound.ScoutSeCueName[num];
    }

    /// <summary>
    /// StoryClear is 1 and returns se_story02, and a cast value of 2 or more throws
    /// IndexOutOfRangeException.
    /// </summary>
    public static string GetCueNameStorySe(AppSound.StorySeCue enum_)
    {
        int num = (int)enum_;
        return AppSound.StorySeCueName[num];
    }
}

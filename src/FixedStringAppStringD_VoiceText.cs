/// <summary>
/// Declares seventy-six Voice IDs named Voice_000 to Voice_075, with STRING_COUNT recording that
/// total. The name suffixes are consecutive but the values fall in three separate runs, so a
/// member's value cannot be found by adding one fixed offset to its suffix.
/// </summary>
public class FixedStringAppStringD_VoiceText
{
    /// <summary>
    /// It equals 76 because the names run from 000 through 075 inclusive, and it must follow any
    /// change to ID.
    /// </summary>
    public const int STRING_COUNT = 76;

    public enum ID
    {
        /// <summary>
        /// In the first run, 8490 to 8501 covers Voice_000 to Voice_011, so value minus 8490 gives
        /// the suffix only here.
        /// </summary>
        Voice_000 = 8490,
        Voice_001 = 8491,
        Voice_002 = 8492,
        Voice_003 = 8493,
        Voice_004 = 8494,
        Voice_005 = 8495,
        Voice_006 = 8496,
        Voice_007 = 8497,
        Voice_008 = 8498,
        Voice_009 = 8499,
        Voice_010 = 8500,
        Voice_011 = 8501,
        /// <summary>
        /// The second run restarts at 8655, so Voice_012 is 8655, not 8502.
        /// </summary>
        Voice_012 = 8655,
        Voice_013 = 8656,
        Voice_014 = 8657,
        Voice_015 = 8658,
        Voice_016 = 8659,
        Voice_017 = 8660,
        Voice_018 = 8661,
        Voice_019 = 8662,
        Voice_020 = 8663,
        Voice_021 = 8664,
        Voice_022 = 8665,
        Voice_023 = 8666,
        Voice_024 = 8667,
        Voice_025 = 8668,
        Voice_026 = 8669,
        Voice_027 = 8670,
        Voice_028 = 8671,
        Voice_029 = 8672,
        Voice_030 = 8673,
        Voice_031 = 8674,
        Voice_032 = 8675,
        Voice_033 = 8676,
        Voice_034 = 8677,
        Voice_035 = 8678,
        Voice_036 = 8679,
        Voice_037 = 8680,
        Voice_038 = 8681,
        Voice_039 = 8682,
        Voice_040 = 8683,
        Voice_041 = 8684,
        Voice_042 = 8685,
        Voice_043 = 8686,
        /// <summary>
        /// The third run begins here, with Voice_044 at 9593 and ending with Voice_075 at 9624.
        /// </summary>
        Voice_044 = 9593,
        Voice_045 = 9594,
        Voice_046 = 9595,
        Voice_047 = 9596,
        Voice_048 = 9597,
        Voice_049 = 9598,
        Voice_050 = 9599,
        Voice_051 = 9600,
        Voice_052 = 9601,
        Voice_053 = 9602,
        Voice_054 = 9603,
        Voice_055 = 9604,
        Voice_056 = 9605,
        Voice_057 = 9606,
        Voice_058 = 9607,
        Voice_059 = 9608,
        Voice_060 = 9609,
        Voice_061 = 9610,
        Voice_062 = 9611,
        Voice_063 = 9612,
        Voice_064 = 9613,
        Voice_065 = 9614,
        Voice_066 = 9615,
        Voice_067 = 9616,
        Voice_068 = 9617,
        Voice_069 = 9618,
        Voice_070 = 9619,
        Voice_071 = 9620,
        Voice_072 = 9621,
        Voice_073 = 9622,
        Voice_074 = 9623,
        Voice_075 = 9624,
    }
}

/// <summary>
/// Thirty-one sample string IDs, ordered by value from 42 to 938 in separate runs: 42 to 48, 72, 83
/// and 84, 125 to 140, and 934 to 938.
/// </summary>
public class FixedStringAppStringSample01
{
    public const int STRING_COUNT = 31;
    public enum ID
    {
        Sample01_100 = 42,
        Sample01_101 = 43,
        Sample01_102 = 44,
        Sample01_103 = 45,
        /// <summary>
        /// Name order does not follow value order: Sample01_01 sits at 46, between Sample01_103 and
        /// Sample01_104. Sample01_107i at 125 is a distinct ID from Sample01_107 at 84.
        /// </summary>
        Sample01_01 = 46,
        Sample01_104 = 47,
        Sample01_02 = 48,
        Sample01_105 = 72,
        Sample01_106 = 83,
        Sample01_107 = 84,
        Sample01_107i = 125,
        Sample01_108 = 126,
        Sample01_109 = 127,
        Sample01_110 = 128,
        Sample01_111 = 129,
        Sample01_112 = 130,
        Sample01_113 = 131,
        Sample01_114 = 132,
        Sample01_115 = 133,
        Sample01_116 = 134,
        Sample01_117 = 135,
        Sample01_118 = 136,
        Sample01_119 = 137,
        Sample01_120 = 138,
        Sample01_121 = 139,
        Sample01_122 = 140,
        Sample01_1220 = 934,
        Sample01_1221 = 935,
        Sample01_1222 = 936,
        Sample01_1223 = 937,
        Sample01_1224 = 938,
    }
}

/*
 * Lists 81 link-skill text identifiers as int-backed ID enum members, with a matching count
 * constant. Like the other tables here, its constructor defers entirely to an XLua hotfix delegate
 * when one is assigned and otherwise does nothing.
 */
using XLua;

public class FixedStringAppStringD_LinkSkill_Text 
{
	/// <summary>
	/// Matches the 81 members of ID only by hand, so it must be edited along with the enum.
	/// </summary>
	public const int STRING_COUNT = 81;
	

            /// <summary>
            /// Null by default; when set, it replaces the constructor's behaviour for all instances
            /// because it is static.
            /// </summary>
            private static DelegateBridge _c__Hotfix0_ctor = null;
            public  FixedStringAppStringD_LinkSkill_Text ()
            {
                // The early return means a hotfix delegate fully stands in for the constructor
                // body, which is empty anyway.
                if(_c__Hotfix0_ctor != null) {
                    _c__Hotfix0_ctor.__Gen_Delegate_Imp27 (this);
                    return ;
                }
            }

            /// <summary>
            /// Values increase with the member order but come in separate runs: 1323–1336, 2174,
            /// 2321–2342, 7772–7784, 8091–8098, 9447–9456 and 10427–10439.
            /// </summary>
            public enum ID : int
    {
        Li_Skill_Text001 = 1323,
        Li_Skill_Text002 = 1324,
        Li_Skill_Text003 = 1325,
        /// <summary>
        /// Text04 through Text07 carry two-digit suffixes while their neighbours use three. Code
        /// that builds member names with three-digit padding, such as "Li_Skill_Text004", would not
        /// find them.
        /// </summary>
        Li_Skill_Text04 = 1326,
        Li_Skill_Text05 = 1327,
        Li_Skill_Text06 = 1328,
        Li_Skill_Text07 = 1329,
        Li_Skill_Text008 = 1330,
        Li_Skill_Text009 = 1331,
        Li_Skill_Text010 = 1332,
        Li_Skill_Text011 = 1333,
        Li_Skill_Text012 = 1334,
        Li_Skill_Text013 = 1335,
        Li_Skill_Text014 = 1336,
        /// <summary>
        /// A single member sits alone at 2174, between the 1336 run and the run starting at 2321.
        /// </summary>
        Li_Skill_Text015 = 2174,
        Li_Skill_Text016 = 2321,
        Li_Skill_Text017 = 2322,
        Li_Skill_Text018 = 2323,
        Li_Skill_Text019 = 2324,
        Li_Skill_Text020 = 2325,
        Li_Skill_Text021 = 2326,
        Li_Skill_Text022 = 2327,
        Li_Skill_Text023 = 2328,
        Li_Skill_Text024 = 2329,
        Li_Skill_Text025 = 2330,
        Li_Skill_Text026 = 2331,
        Li_Skill_Text027 = 2332,
        Li_Skill_Text028 = 2333,
        Li_Skill_Text029 = 2334,
        Li_Skill_Text030 = 2335,
        Li_Skill_Text031 = 2336,
        Li_Skill_Text032 = 2337,
        Li_Skill_Text033 = 2338,
        Li_Skill_Text034 = 2339,
        Li_Skill_Text035 = 2340,
        Li_Skill_Text036 = 2341,
        Li_Skill_Text037 = 2342,
        Li_Skill_Text038 = 7772,
        Li_Skill_Text039 = 7773,
        Li_Skill_Text040 = 7774,
        Li_Skill_Text041 = 7775,
        Li_Skill_Text042 = 7776,
        Li_Skill_Text043 = 7777,
        Li_Skill_Text044 = 7778,
        Li_Skill_Text045 = 7779,
        Li_Skill_Text046 = 7780,
        Li_Skill_Text047 = 7781,
        Li_Skill_Text048 = 7782,
        Li_Skill_Text049 = 7783,
        Li_Skill_Text050 = 7784,
        Li_Skill_Text051 = 8091,
        Li_Skill_Text052 = 8092,
        Li_Skill_Text053 = 8093,
        Li_Skill_Text054 = 8094,
        Li_Skill_Text055 = 8095,
        Li_Skill_Text056 = 8096,
        Li_Skill_Text057 = 8097,
        Li_Skill_Text058 = 8098,
        Li_Skill_Text059 = 9447,
        Li_Skill_Text060 = 9448,
        Li_Skill_Text061 = 9449,
        Li_Skill_Text062 = 9450,
        Li_Skill_Text063 = 9451,
        Li_Skill_Text064 = 9452,
        Li_Skill_Text065 = 9453,
        Li_Skill_Text066 = 9454,
        Li_Skill_Text067 = 9455,
        Li_Skill_Text068 = 9456,
        Li_Skill_Text069 = 10427,
        Li_Skill_Text070 = 10428,
        Li_Skill_Text071 = 10429,
        Li_Skill_Text072 = 10430,
        Li_Skill_Text073 = 10431,
        Li_Skill_Text074 = 10432,
        Li_Skill_Text075 = 10433,
        Li_Skill_Text076 = 10434,
        Li_Skill_Text077 = 10435,
        Li_Skill_Text078 = 10436,
        Li_Skill_Text079 = 10437,
        Li_Skill_Text080 = 10438,
        Li_Skill_Text081 = 10439,

    }

}

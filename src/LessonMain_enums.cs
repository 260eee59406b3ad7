/*
 * Declares three private enums inside the partial LessonMain behaviour: the kind of scene that
 * follows a lesson event, the result effect that was played, and a tension gauge level in half and
 * full steps. As private nested types, they can be used only from LessonMain's own partial parts.
 * Each enum's values run from zero without gaps, so they cast cleanly to and from int.
 */
using UnityEngine;


    public partial class LessonMain : MonoBehaviour {
        #region Fields

        #region Private Enum

		//暫定的に何枚目のレッスンのノーツか判別するためのenum
		private enum EventSceneNextType {
			kNone = 0,
			kLessonAdv = 1,
			kSpecialLessonAdv = 2,
			kPerformance = 3,
			kEtude = 4,
		}

		//リザルト表示でどういう演出を行ったかを格納するためのenum（実際の演出準拠）
		private enum PerformanceType {
			kNone = 0,
			kChrLesson = 1,
			kLessonCount = 2,
			kExp = 3,
			kActorsHighExp = 4,
			kRankUp = 5,
			kTension = 6,
			kFriendship = 7,
			kFriendshipComplete = 8,
			kUnitFriendship = 9,
			kActorsHighFriendship = 10,
			kActorsHighUnitFriendship = 11,
			kItemDrop = 12,
			kNewMember = 13,
			kFeverStart = 14,
			kFeverCount = 15,
			kFeverEnd = 16,
			kEventPerformance = 17,
			kEventEtude = 18,
			kLessonEnd = 19,
		}

        //テンションゲージレベルを表現するためのenum
        private enum TensionGaugeLevel {
            /// <summary>
            /// Level N is Half at 2N-1 and Full at 2N: for level 3, kLevel03Half is 5 and
            /// kLevel03Full is 6.
            /// </summary>
            kLevel00 = 0,
            kLevel01Half = 1,
            kLevel01Full = 2,
            kLevel02Half = 3,
            kLevel02Full = 4,
            kLevel03Half = 5,
            kLevel03Full = 6,
            kLevel04Half = 7,
            kLevel04Full = 8,
            kLevel05Half = 9,
            kLevel05Full = 10,
        }
        #endregion

		#endregion



	}

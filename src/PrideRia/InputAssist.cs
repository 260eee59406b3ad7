/*
 * Singleton that samples the first touch once per frame. Update stores the previous and current
 * positions and counts the consecutive frames with a touch, and the static helpers read Input
 * directly for the touch state and phase. Only one instance is kept; a later Awake asserts and
 * leaves the first in place.
 */
using UnityEngine;

namespace PrideRia
{
    public class InputAssist : MonoBehaviour
    {
        //--------------------------------------------------------------
        //  非公開変数
        //--------------------------------------------------------------
        private static InputAssist m_instance = null;       //  インスタンス

        //--------------------------------------------------------------
        //  非公開変数
        //--------------------------------------------------------------
        //  座標
        private Vector3     m_touchPos;             //  タッチ座標
        /// <summary>
        /// Value of m_touchPos from the previous Update; useful for per-frame swipe deltas.
        /// </summary>
        private Vector3     m_touchPosPrev;         //  前の座標

        /// <summary>
        /// Consecutive frames with at least one touch; reset to 0 on any frame without a touch.
        /// </summary>
        private int         m_touchingFrameCount;   //  タッチしているフレーム数

        //--------------------------------------------------------------
        //  公開アクセサ
        //--------------------------------------------------------------
        //  タッチしている座標
        public Vector3 TouchPosition
        {
            // Position of the first touch as of this frame's Update, or zero when nothing is
            // touching.
            get
            {
                return m_touchPos;
            }
        }

        /// <summary>何らかのスワイプに使う前回のタッチ位置をです。</summary>
        public Vector3 TouchPositionPrev
        {
            get
            {
                return m_touchPosPrev;
            }
        }

        //--------------------------------------------------------------
        //  公開メソッド
        //--------------------------------------------------------------
        // インスタンス取得
        public static InputAssist GetInstance()
        {
            // Null until an InputAssist has run Awake.
            return m_instance;
        }

        // タッチしているかどうか
        public static bool IsTouchScreen()
        {
            // タッチされているかどうか.
            bool isTouchScreen = (0 < Input.touchCount);
            return isTouchScreen;
        }

        /// <summary>
        /// Looks only at the first touch, so a second finger lifting is not reported.
        /// </summary>
        public static bool IsTouchReleaseScreen()
        {
            if (!IsTouchScreen()) return false;

            return Input.GetTouch(0).phase == TouchPhase.Ended;
        }

        /// <summary>
        /// True only on the frame the first touch starts.
        /// </summary>
        public static bool IsTouchScreenBegin()
        {
            if (!IsTouchScreen()) return false;

            return Input.GetTouch(0).phase == TouchPhase.Began;
        }

        // タッチ座標
        public static Vector3 GetTouchPosition()
        {
            // GetTouch(0) fails when there are no touches, so call this only after IsTouchScreen
            // is true.
            Touch touch = Input.GetTouch(0);
            return touch.position;
        }

        //--------------------------------------------------------------
        //  関数Awake
        //--------------------------------------------------------------
        void Awake()
        {
            // A later instance only asserts and leaves the first one registered.
            Sys.Assert(m_instance == null, "MahjongInput.Awake(), m_instance != null");

            if (m_instance == null)
            {
                m_instance = this;

                m_touchingFrameCount = 0;
                m_touchPos          = new Vector3(0.0f, 0.0f, 0.0f);
                m_touchPosPrev      = new Vector3(0.0f, 0.0f, 0.0f);
            }
        }


        //--------------------------------------------------------------
        //  関数Update
        //--------------------------------------------------------------
        void Update()
        {
            // Prev
            m_touchPosPrev = m_touchPos;

            // The previous position is saved first, so on the frame after a release
            // TouchPositionPrev still holds the last touched point while TouchPosition is zero.
            if (IsTouchScreen())
            {
                m_touchPos = GetTouchPosition();

                ++m_touchingFrameCount;
            }
            else
            {
                m_touchPos = Vector3.zero;

                m_touchingFrameCount = 0;
            }
        }

        /// <summary>
        /// True from the second consecutive touched frame on. Example: the first touched frame
        /// gives a count of 1 (false), the next gives 2 (true).
        /// </summary>
        public bool IsContinuingTouch()
        {
            return m_touchingFrameCount > 1;
        }
    }
}

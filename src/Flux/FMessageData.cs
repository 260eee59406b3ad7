using System;
using UnityEngine;
using XLua;

namespace Flux
{
    [System.Serializable]
    public class FMessageData
    {
        public FMessageOwner m_target;      // 출력 위치( NPC / PC )
        public int m_messageId;             // 출력 id
        public int m_fontSize;              // 폰트 사이즈( runtime에서 결정)
        public FMessageType m_type;         // 연출 type ( Dialog / comment )
        public Vector2 m_localPos;          // 말풍선 위치
        public float m_rotateZ;             // 말풍선 회전값 ( Z 축만 )
        public FMessageAction m_action;     // 말풍선 액션타입
        /// <summary>
        /// Defaults are font size 24 and a balloon offset 240 up on Y.
        /// </summary>
        public FMessageData() {m_fontSize = 24; m_localPos = new Vector2(0,240);}
    }
}

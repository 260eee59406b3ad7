using System;
using UnityEngine;
using XLua;

namespace Flux
{
    [System.Serializable]
    public class FNarrationData
    {
        public int m_narrationId;           // 출력 id
        public int m_fontSize;              // 폰트 사이즈( runtime에서 결정)
        public FNarrationAction m_action;   // 내레이션 효과( 연출 )
        /// <summary>
        /// Narration defaults to font size 26, while a message balloon uses 24.
        /// </summary>
        public FNarrationData() { m_fontSize = 26; }
    }
}

using System;

namespace CriMana
{
	/// <summary>
	/// AtomCue 再生用情報 構造体
	/// </summary>
	public struct EventPoint
	{
		///<summary>Cuename</summary>
		public IntPtr cueName;
		///<summary>Cuename size</summary>
		public uint cueNameSize;
		///<summary>時間(tunit単位)</summary>
		public ulong time;
		///<summary>時間(GetVideoMetadata関数で取得できるデータ(PlayerSetting or AppHndl)の単位を参照して使用してください。)</summary>
		public ulong tunit;
		/// <summary>caution no implementation in the mana unity, always 0</summary>
		public int type;
		/// <summary>Parameter string(NUL-terminated strings)</summary>
		/// AtomysのGUI等では{6E38666A-9F15-4597-BC47-C17591CC3B80}の様な形式の未定義文字列が設定されていることがあります。
		/// CRI Atom等で使用する場合、事前にATOMエクステンションエディタ上でマーカー名をCueNameと同じ名前にリネームしてください。
		/// Appendixで詳細を確認してください。
		public IntPtr paramString;
		/// <summary>Parameter size(最大長は8079)</summary>
		public uint paramStringSize;
		/// <summary>caution no implementation in the mana unity, always 0</summary>
		public uint cntCallback;
	}
}

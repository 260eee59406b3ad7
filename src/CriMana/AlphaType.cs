namespace CriMana
{
	/// <summary>
	/// アルファチャネル合成タイプ
	/// </summary>
	public enum AlphaType
	{
		///<summary>アルファを使用しない場合</summary>
		CompoOpaq,
		///<summary>8bitのアルファプレーンを使用</summary>
		CompoAlphaFull,
		///<summary>強引に3値アルファに減らしてデータとコントールを圧縮</summary>
		CompoAlpha3Step,
		/// <summary>全てが32bitの中にまとまった構造</summary>
		CompoAlpha32Bit
	}
}

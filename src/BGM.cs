/// <summary>
/// 基本BGMシートのキュー (キュー名はこの値の数字)
/// </summary>
public enum BGM
{
    ArbeitSel,
}

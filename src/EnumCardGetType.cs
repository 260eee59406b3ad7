/// <summary>
/// カードの入手方法（UCardAlbumObject.get_type）。2 はアルバムでグレー表示になる枠だけのカード
/// </summary>
public enum EnumCardGetType
{
    FRAME = 2,
}

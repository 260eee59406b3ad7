/// <summary>
/// Item ids of the item master (MItem.item_id) that the stamina recovery dialog tells apart: the
/// number in each name is the item's id, as in FixedStringAppStringD_ItemText's ItemText006 to 037.
/// </summary>
public static class FixedStringAppMasterMItem
{
    public static class ID
    {
        public const int ITEM_006 = 6;
        public const int ITEM_007 = 7;
        public const int ITEM_036 = 36;
        public const int ITEM_037 = 37;
    }
}

// Stand-in for NGUI's UIPopupList: a drop-down list of choices.
public class UIPopupList : UIWidgetContainer
{
    public delegate void LegacyEvent(string val);
}

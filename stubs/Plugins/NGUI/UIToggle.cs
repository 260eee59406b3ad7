// Stand-in for NGUI's UIToggle: a check box or radio button.
public class UIToggle : UIWidgetContainer
{
}

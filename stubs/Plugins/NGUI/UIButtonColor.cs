// Stand-in for NGUI's UIButtonColor: tints a widget as it is hovered or pressed.
public class UIButtonColor : UIWidgetContainer
{
}

// Stand-in for NGUI's UIButton: a clickable button.
public class UIButton : UIButtonColor
{
}

// Stand-in for NGUI's UIRoot: the top of a UI hierarchy, with the virtual screen size it scales to.
using UnityEngine;

public class UIRoot : MonoBehaviour
{
    public enum Scaling
    {
        Flexible,
        Constrained,
        ConstrainedOnMobiles,
    }

    public enum Constraint
    {
        Fit,
        Fill,
        FitWidth,
        FitHeight,
    }

    public int manualWidth = 1280;
}

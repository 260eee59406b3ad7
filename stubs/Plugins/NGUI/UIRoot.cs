// Stand-in for NGUI's UIRoot: the top of a UI hierarchy, with the virtual screen size it scales to.
using UnityEngine;

public class UIRoot : MonoBehaviour
{
    public enum Scaling
    {
    }

    public enum Constraint
    {
    }

    public int manualWidth = 1280;
}

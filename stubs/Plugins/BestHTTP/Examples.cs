// Stand-in for the sample selector of BestHTTP's examples, which a Lua wrapper names: it keeps the sample chosen.
using UnityEngine;

public class SampleSelector : MonoBehaviour
{
    public static SampleDescriptor SelectedSample { get; set; }
}

public class SampleDescriptor { }

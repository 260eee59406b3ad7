// Stand-in for the AppsFlyer analytics SDK: no tracking service is reached; each event is logged.
using System.Collections.Generic;

public class AppsFlyer
{
    public static void trackRichEvent(string eventName, Dictionary<string, string> eventValues)
    {
        UnityEngine.Debug.Log("AppsFlyer stand-in: event " + eventName + " (" + eventValues.Count + " values), not sent");
    }
}

/*
 * Finds the one EventData whose EventFileName equals the key and returns it as T, or null when
 * none matches or it is not a T.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// EventPage共通静的処理
/// </summary>
public partial class EventPageCommon
{
    public static T GetKey<T>(string key, List<EventData> eventData) where T : EventData
    {
        EventData target = eventData.SingleOrDefault(d => d.EventFileName == key);

        return target as T;
    }
}

/// <summary>
/// イベントページのデータ。EventFileName で引く（EventPageCommon.GetKey）
/// </summary>
public class EventData
{
    public string EventFileName { get; set; }
}

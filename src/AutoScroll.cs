/// <summary>
/// レッスン本文の送り方 ("LessonMain_AutoScrollState" に保存する値)
/// </summary>
public enum AutoScroll
{
    Manual = 1,
    Auto = 2,
}

/*
 * Gives this partial wrapper class a public parameterless constructor that does nothing.
 */
using XLua;


namespace XLua.CSObjectWrap
{
    public partial class LessonResultWrap
    {
        public LessonResultWrap()
        {
        }
    }
}

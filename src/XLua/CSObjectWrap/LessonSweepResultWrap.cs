/*
 * Declares a partial class whose public constructor takes no arguments and does nothing.
 */
using XLua;
using UnityEngine;


namespace XLua.CSObjectWrap
{
    public partial class LessonSweepResultWrap
    {
        public LessonSweepResultWrap()
        {
        }
    }
}

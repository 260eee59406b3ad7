/*
 * Environment codes: None is -1, then Dev to Pro run from 0 to 6.
 */
namespace Comm.Api {
    public enum enEnv {
        None = -1,
        Dev = 0,
        Dbg = 1,
        Tst = 2,
        Stg = 3,
        Fix = 4,
        Jdg = 5,
        Pro = 6,
    }
}

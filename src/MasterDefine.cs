// Program types of the master data that PrepBg tells apart; no file gives their values, so they follow Sys.ProgramType's.
public static class MasterDefine
{
    public enum PROGRAM_TYPE
    {
        OTHER = 8,
        VOICE = 9,
    }
}

// Program types of the master data that PrepBg tells apart; they follow Sys.ProgramType's values.
public static class MasterDefine
{
    public enum PROGRAM_TYPE
    {
        OTHER = 8,
        VOICE = 9,
    }
}

/*
 * Declares a nested opcode enum numbered implicitly, from Fragment 0 to Pong 5.
 */
using System;

public class DebugSocket
{
    #region Enum definition
    public enum EOpcodeType
    {
        Fragment,
        Text,
        Binary,
        ClosedConnection,
        Ping,
        Pong
    };
    #endregion
}

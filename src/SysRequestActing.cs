/*
 * Sends the program-select request with the given program_id through SysRequest.Request, so its
 * hooks, indicator and error dialogs apply.
 */
using System;
using Comm;
using Comm.Api;
using Comm.Core.Api.Program.Select.Request;
using XLua;

// プログラム開催

[Hotfix]
public class SysRequestActing
{
    /// <summary>
    /// プログラム運営認証API
    /// </summary>
    public static void SelectProgram(int program_id, Action<enStatusCode> responseDel)
    {
        var requestBody = new Main();
        requestBody.program_id = program_id;

        SysRequest.Request(enApiType.ProgramSelect, responseDel, requestBody);
    }
}

/*
 * Editor version of the SDK manager: overrides AppId and Channel and keeps the base server values.
 */
using Comm;
using Comm.Api;
using UnityEngine;

public class BLSdkManagerEditor : BLSdkManagerBase<BLSdkManagerEditor>
{
    public override string ServerId { get { return "0"; } }
    public override string ServerName { get { return "test"; } }
    public override string AppId { get { return "265"; } }
    public override string Channel { get { return "0"; } }
}

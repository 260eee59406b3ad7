/*
 * Sends the chosen card unit numbers through the work deck request and calls success_ only when
 * the returned status is OK.
 */
using Comm.Core.Api.GenericObjects.User;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.Work.Deck.Request;

public class ArbeitUnitSelManager : MonoSingleton<ArbeitUnitSelManager>
{
    public ArbeitUnitSelManager()
    {
    }
    /// <summary>
    /// バトル開始できるか
    /// </summary>
    /// <param name="selectedCardList"></param>
    /// <param name="success_"></param>
    /// <param name="error_"></param>
    public void ConnectArbeitStart(long[] selectedCardList, System.Action success_, System.Action<int> error_)
    {
        var sendData = new Comm.Core.Api.Work.Deck.Request.Main();
        SysRequestWork.Deck(selectedCardList, (statusCode_) =>
        {
            // Any other status opens the network error dialog and returns, so success_ is not
            // called.
            if (statusCode_ != Comm.Api.enStatusCode.OK)
            {
                DialogNetworkError.OpenTop(statusCode_);
                return;
            }
            success_();

        });
    }
}

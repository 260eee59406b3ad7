/*
 * Keeps the current event id and ranking page, and sends paged ranking requests. Page 1 is the top
 * and page 0 asks for the player's own page. On success, the response goes to
 * EventRankingDataManager and the page number is read back from the server; on failure, the error
 * callback runs and a network error dialog opens.
 */
using Comm.Api;
using System;

public class EventRankingManager : MonoSingleton<EventRankingManager> {
    public const int MyPageNo = 0;
    public const int FirstPageNo = 1;
    private int m_eventId;
    /// <summary>
    /// Starts at 1 and resets to 1 on each SetEvent.
    /// </summary>
    private uint m_pageNo;

    protected override void onAwake() {
        m_pageNo = 1u;
    }

    public void SetEvent(int eventId_) {
        m_eventId = eventId_;
        m_pageNo = 1u;
    }

    public void ConnectRankingTop(Action success_, Action<int> error_) {
        connectRankingList(1u, success_, error_);
    }

    public void ConnectRankingNext(Action success_, Action<int> error_) {
        // There is no upper bound here; the server's reply sets the real page.
        connectRankingList(m_pageNo + 1u, success_, error_);
    }

    public void ConnectRankingPrev(Action success_, Action<int> error_) {
        // From page 1, 1-1 gives 0, which is clamped to 1, so Prev does not turn into a my-page
        // request.
        uint pageNo = m_pageNo - 1u;
        if (pageNo < 1u) {
            pageNo = 1u;
        }
        connectRankingList(pageNo, success_, error_);
    }

    public void ConnectRankingMine(Action success_, Action<int> error_) {
        connectRankingList(0u, success_, error_);
    }

    private void connectRankingList(uint pageNo_, Action success_, Action<int> error_) {
        App.Log("@@REQUEST@@ pageNo:" + pageNo_);
        SysRequestEventRanking.EventRanking(m_eventId, pageNo_, (enStatusCode statusCode_) => {
            if (statusCode_ == enStatusCode.OK) {
                MonoSingleton<EventRankingDataManager>.Instance.ResponseInfoSearch(success_);
                // The page number is taken from the response, so after Mine, Next and Prev step
                // from the player's page.
                m_pageNo = Comm.ApiCommManager.Instance.DataStoreReader.MypageEventranking.body.page_no;
                App.Log("currentPageNo:" + m_pageNo);
            } else {
                error_((int)statusCode_);
                DialogNetworkError.OpenTop(statusCode_);
            }
        });
    }
}

// Stand-in for BestHTTP's HTTPRequestStates: where a request is, from Initial to one of its final states.
namespace BestHTTP
{
    public enum HTTPRequestStates
    {
        Initial,
        Queued,
        Processing,
        Finished,
        Error,
        Aborted,
        ConnectionTimedOut,
        TimedOut
    }
}

// Stand-in for BestHTTP's HTTPRequestStates: where a request is, from queued to one of its final states.
namespace BestHTTP
{
    public enum HTTPRequestStates
    {
        Queued = 1,
        Processing,
        Finished,
        Error,
        Aborted,
        ConnectionTimedOut,
        TimedOut
    }
}

// Stand-in for NGUI's BetterList<T>: a list that reuses its buffer.
public class BetterList<T>
{
}

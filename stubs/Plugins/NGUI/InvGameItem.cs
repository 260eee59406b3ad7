// Stand-in for NGUI's example inventory InvGameItem: one item a player has.
public class InvGameItem
{
}

// Stand-in for the board's prize item: its ids within its prize line.
public class ItemTypePrize
{
	public string ItemId { get; private set; }

	public string GroupId { get; private set; }

	public ItemTypePrize(string item_id, string group_id)
	{
		ItemId = item_id;
		GroupId = group_id;
	}
}

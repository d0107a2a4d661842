// Stand-in for a prize line (collection) of the prize system.
public class Collection
{
	public string MachineName { get; private set; }

	public CollectionDisplayInfo CollectionDisplayInfo { get; private set; }

	public ItemTypePrize[] ItemPrefabs { get; private set; }

	public bool FeaturedNewPrizeLineDialogEnabled { get; set; }

	public Collection(string machine_name, string prize_name, params ItemTypePrize[] item_prefabs)
	{
		MachineName = machine_name;
		CollectionDisplayInfo = new CollectionDisplayInfo { prize_name = prize_name };
		ItemPrefabs = item_prefabs;
	}
}

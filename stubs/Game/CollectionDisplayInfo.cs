// Stand-in for a prize line's display information: only its name.
public class CollectionDisplayInfo
{
	public string prize_name;
}

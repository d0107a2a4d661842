// Stand-in for the prize system's screens: it prints the new prize line dialog it would show.
using UnityEngine;
using System.Linq;

public class CollectionsManagerUI : MonoBehaviourSingleton<CollectionsManagerUI>
{
	public void try_show_new_prizeline_dialog()
	{
		Collection featured = MonoBehaviourSingleton<CollectionsManager>.Instance.Collections.FirstOrDefault(x => x.FeaturedNewPrizeLineDialogEnabled);
		Debug.Log("CollectionsManagerUI: " + (featured != null ? "new prize line dialog for " + featured.CollectionDisplayInfo.prize_name : "no featured prize line"));
	}
}

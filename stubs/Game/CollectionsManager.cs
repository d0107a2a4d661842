// Stand-in for the prize system: the prize lines of two machines; it prints the prizes it is asked to spawn.
using UnityEngine;

public class CollectionsManager : MonoBehaviourSingleton<CollectionsManager>
{
	public enum PrizeSpawnType
	{
		Debug
	}

	private Collection[] m_collections =
	{
		new Collection("Classic", "Bunnies", new ItemTypePrize("Blue", "Bunny"), new ItemTypePrize("Green", "Bunny")),
		new Collection("Classic", "Sea Life", new ItemTypePrize("Red", "Turtle"), new ItemTypePrize("Purple", "Shark")),
		new Collection("Pirate", "Treasure", new ItemTypePrize("Gold", "Chest"), new ItemTypePrize("Silver", "Chest"))
	};

	public Collection[] Collections
	{
		get
		{
			return m_collections;
		}
	}

	public void spawn_random_prize(string machine_name, PrizeSpawnType spawn_type)
	{
		Debug.Log("CollectionsManager: a random prize of " + machine_name + " spawned (" + spawn_type + ")");
	}

	public void spawn_specific_prize(string group_id, int index, PrizeSpawnType spawn_type)
	{
		Debug.Log("CollectionsManager: prize " + index + " of " + group_id + " spawned (" + spawn_type + ")");
	}
}

// Stand-in for the puzzle system: it prints the puzzle items it is asked to spawn.
using UnityEngine;

public class PuzzleManager : MonoBehaviourSingleton<PuzzleManager>
{
	public enum PuzzleSpawnType
	{
		Cheat,
		ImpulseSpawn
	}

	public void spawn_next_puzzle_item(PuzzleSpawnType spawn_type)
	{
		Debug.Log("PuzzleManager: next puzzle item spawned (" + spawn_type + ")");
	}

	public void try_to_spawn_item_via_counter()
	{
		Debug.Log("PuzzleManager: spawn counters increased");
	}
}

// Stand-in for the board's coin spawner: it prints the layout it is asked to lay.
using UnityEngine;

public class Spawner : MonoBehaviour
{
	public void init_game_board(bool uses_box_colliders, bool platform_unified)
	{
		Debug.Log("Spawner: board reset (box colliders " + uses_box_colliders + ", unified platform " + platform_unified + ")");
	}
}

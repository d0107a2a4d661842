// Stand-in for the machine select screen's button: only whether every machine is unlocked.
using UnityEngine;

public class MachineSelectButton : MonoBehaviour
{
	private static bool s_force_unlocked_machines = false;

	public static bool ForceUnlockedMachines
	{
		get
		{
			return s_force_unlocked_machines;
		}
		set
		{
			s_force_unlocked_machines = value;
			Debug.Log("MachineSelectButton: machines " + (s_force_unlocked_machines ? "unlocked" : "locked"));
		}
	}
}

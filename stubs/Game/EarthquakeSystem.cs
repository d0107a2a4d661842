// Stand-in for the board's earthquake: it prints the effect it is asked for.
using UnityEngine;

public class EarthquakeSystem : MonoBehaviour
{
	public void do_earthquake_effect()
	{
		Debug.Log("EarthquakeSystem: the board shakes");
	}
}

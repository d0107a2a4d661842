using UnityEngine;
using System.Collections;
using System.Linq;

public class DialogManager : MonoBehaviourSingleton<DialogManager>
{
	/// <summary>
	/// Opens a new copy of the dialog and returns its object.
	/// </summary>
	public GameObject open_from_id(ResourceID resource_id, Hashtable display_params)
	{
		GameObject dialog = Instantiate(Resources.Load(resource_id.Path) as GameObject);
		Debug.Log("DialogManager: " + dialog.name + " opened (" + string.Join(", ", display_params.Keys.Cast<object>().Select(x => x + " " + display_params[x])) + ")");
		return dialog;
	}
}

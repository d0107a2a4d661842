/*
 * Logs each registered A/B variable's full name with its current value.
 */
using UnityEngine;

public static class ABTestManager
{
	public static void debug_log_variable_values()
	{
		foreach (ABVariableBase variable in ABVariableBase.Variables)
		{
			Debug.Log(variable.FullName + " = " + variable);
		}
	}
}

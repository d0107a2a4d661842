using System.Collections.Generic;

/// <summary>
/// A remotely tuned setting: group and name, with the A/B service's value for "group.name" parsed by
/// its type, else its default.
/// </summary>
public abstract class ABVariableBase
{
	private static List<ABVariableBase> s_variables = new List<ABVariableBase>();

	public string Group { get; private set; }

	public string Name { get; private set; }

	public string FullName
	{
		get
		{
			return Group + "." + Name;
		}
	}

	public static IEnumerable<ABVariableBase> Variables
	{
		get
		{
			return s_variables;
		}
	}

	protected ABVariableBase(string group, string name)
	{
		Group = group;
		Name = name;
		s_variables.Add(this);
	}

	/// <summary>
	/// The variable whose name, or group + "." + name, is the argument, else null.
	/// </summary>
	public static ABVariableBase find(string name)
	{
		foreach (ABVariableBase variable in s_variables)
		{
			if (variable.Name == name || variable.FullName == name)
			{
				return variable;
			}
		}
		return null;
	}

	/// <summary>
	/// The A/B service's value, or null when it has none.
	/// </summary>
	protected string RemoteValue
	{
		get
		{
			return ABService.get_value(FullName);
		}
	}
}

/*
 * Maps names to value holders in one shared root registry. Setters reuse a name's holder and
 * update its Value, so code holding that object sees the change.
 */
using System.Collections.Generic;

/// <summary>
/// Values published by name for the screens that show them.
/// </summary>
public class NamedValueRegistry
{
	private static NamedValueRegistry s_root = new NamedValueRegistry();

	private Dictionary<string, object> m_values = new Dictionary<string, object>();

	public static NamedValueRegistry Root
	{
		get
		{
			return s_root;
		}
	}

	public object find(string name)
	{
		object named_value;
		// Unknown names give null rather than throwing.
		return m_values.TryGetValue(name, out named_value) ? named_value : null;
	}

	public NamedValueString set_string(string name, string value)
	{
		NamedValueString named_value = get_or_add<NamedValueString>(name);
		named_value.Value = value;
		return named_value;
	}

	public NamedValueInt set_int(string name, int value)
	{
		NamedValueInt named_value = get_or_add<NamedValueInt>(name);
		named_value.Value = value;
		return named_value;
	}

	private T get_or_add<T>(string name) where T : class, new()
	{
		// If the name holds the other holder type, the cast yields null and the name is
		// overwritten; for example, set_int("x") after set_string("x") replaces the string holder
		// with a new int one.
		T named_value = find(name) as T;
		if (named_value == null)
		{
			named_value = new T();
			m_values[name] = named_value;
		}
		return named_value;
	}
}

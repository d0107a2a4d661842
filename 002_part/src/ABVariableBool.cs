/// <summary>
/// A boolean A/B variable: the service's value parsed as true or false ignoring case, else the
/// constructor default.
/// </summary>
public class ABVariableBool : ABVariableBase
{
	private bool m_default;

	public ABVariableBool(string group, string name, bool default_value = false) : base(group, name)
	{
		m_default = default_value;
	}

	public bool Value
	{
		get
		{
			bool value;
			return bool.TryParse(RemoteValue, out value) ? value : m_default;
		}
	}

	public override string ToString()
	{
		return Value.ToString();
	}
}

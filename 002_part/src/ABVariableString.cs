/// <summary>
/// A string A/B variable: the service's value as is, else the default, which may itself be null.
/// </summary>
public class ABVariableString : ABVariableBase
{
	private string m_default;

	public ABVariableString(string group, string name, string default_value = null) : base(group, name)
	{
		m_default = default_value;
	}

	public string Value
	{
		get
		{
			return RemoteValue ?? m_default;
		}
	}

	public override string ToString()
	{
		return Value ?? "null";
	}
}

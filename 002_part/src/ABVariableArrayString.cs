/// <summary>
/// A comma separated list of strings; empty when the service has none.
/// </summary>
public class ABVariableArrayString : ABVariableBase
{
	public ABVariableArrayString(string group, string name) : base(group, name)
	{
	}

	public string[] Value
	{
		get
		{
			return RemoteValue != null ? RemoteValue.Split(',') : new string[0];
		}
	}

	public override string ToString()
	{
		return string.Join(",", Value);
	}
}

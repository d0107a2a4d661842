using System.Globalization;

/// <summary>
/// A comma separated list of whole numbers; empty when the service has none or one does not parse.
/// </summary>
public class ABVariableArrayInt : ABVariableBase
{
	public ABVariableArrayInt(string group, string name) : base(group, name)
	{
	}

	public int[] Value
	{
		get
		{
			string[] parts = RemoteValue != null ? RemoteValue.Split(',') : new string[0];
			int[] values = new int[parts.Length];
			for (int i = 0; i < parts.Length; i++)
			{
				if (!int.TryParse(parts[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out values[i]))
				{
					return new int[0];
				}
			}
			return values;
		}
	}

	public override string ToString()
	{
		return string.Join(",", Value);
	}
}

/*
 * A whole-number A/B variable read in the invariant culture; a missing, fractional or out-of-range
 * service value yields the constructor default.
 */
using System.Globalization;

public class ABVariableInt : ABVariableBase
{
	private int m_default;

	public ABVariableInt(string group, string name, int default_value = 0) : base(group, name)
	{
		m_default = default_value;
	}

	public int Value
	{
		get
		{
			int value;
			return int.TryParse(RemoteValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : m_default;
		}
	}

	public override string ToString()
	{
		return Value.ToString(CultureInfo.InvariantCulture);
	}
}

/*
 * A float A/B variable parsed in the invariant culture, so "1.5" reads the same on any device
 * locale; a missing or unparsable value yields the default.
 */
using System.Globalization;

public class ABVariableFloat : ABVariableBase
{
	private float m_default;

	public ABVariableFloat(string group, string name, float default_value = 0f) : base(group, name)
	{
		m_default = default_value;
	}

	public float Value
	{
		get
		{
			float value;
			return float.TryParse(RemoteValue, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : m_default;
		}
	}

	public override string ToString()
	{
		return Value.ToString(CultureInfo.InvariantCulture);
	}
}

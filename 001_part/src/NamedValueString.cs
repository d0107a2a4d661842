/// <summary>
/// A mutable string holder that NamedValueRegistry stores by name.
/// </summary>
public class NamedValueString
{
	public string Value { get; set; }
}

/// <summary>
/// A mutable whole-number holder that NamedValueRegistry stores by name.
/// </summary>
public class NamedValueInt
{
	public int Value { get; set; }
}

/// <summary>
/// Selects which AppIDs string has_string_id checks for being empty.
/// </summary>
public enum ValidAppIDs
{
	PlayhavenID,
	PlayhavenSecret
}

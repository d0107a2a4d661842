/// <summary>
/// Identifies a linked app; URLData maps PrizeClawTwo to its store package.
/// </summary>
public enum AppType
{
	PrizeClawTwo
}

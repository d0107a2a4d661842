/// <summary>
/// Where enable_banner places the banner, passed to each SDK as GC_POSITION.
/// </summary>
public enum AdSystemBannerPosition
{
	Top,
	Bottom
}

/// <summary>
/// Device kinds from which Platforms.platform is set at startup.
/// </summary>
public enum Platform
{
	IPhonePlatform,
	IPadPlatform,
	AndroidPlatform,
	OtherPlatform
}

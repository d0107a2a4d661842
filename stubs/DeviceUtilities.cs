// Stand-in for the device's advertising id: one stable id for this install; a test may clear it.
public static class DeviceUtilities
{
	public static string AdvertiserID { get; set; } = System.Guid.NewGuid().ToString();
}

// Stand-in for the social gifting system: it prints the gifts it is asked to record.
using UnityEngine;

public class GiftManager
{
	public enum GiftType
	{
		FriendCoin
	}

	private static GiftManager s_instance = new GiftManager();

	public static GiftManager get_instance()
	{
		return s_instance;
	}

	public void add_gift_debug()
	{
		Debug.Log("GiftManager: +1 inbox gift");
	}

	public void enable_unlimited_gifting_debug()
	{
		Debug.Log("GiftManager: unlimited gifting on");
	}

	public void record_gift_received(GiftType gift_type, int amount)
	{
		Debug.Log("GiftManager: +" + amount + " " + gift_type + " received");
	}

	public void update_gift_amount(GiftType gift_type, int amount)
	{
		Debug.Log("GiftManager: " + gift_type + " set to " + amount);
	}
}

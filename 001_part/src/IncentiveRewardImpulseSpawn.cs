/*
 * Responds to an impulse-spawn incentive: success spawns the next puzzle item and raises a
 * purchase event, and failure raises an ad-unavailable event carrying the stored board name.
 */
using UnityEngine;
using System;

public class IncentiveRewardImpulseSpawn : IncentiveReward 
{
	public static event Action<string> on_ad_unavailable_event;
	public static event Action<string> on_impulse_spawn_event;
	
   	private static IncentiveRewardImpulseSpawn s_instance = null;
    public static IncentiveRewardImpulseSpawn Instance
    { 
        get
        {
            if (s_instance == null)
            { 
                s_instance = new IncentiveRewardImpulseSpawn();
            } 
			return s_instance;
        } 
    }
	
	/// <summary>
	/// Both outcomes clear it to null and only on_failure reports it, so a value must be set before
	/// the incentive resolves for it to reach the event.
	/// </summary>
	public static string PuzzleBoardName { get; set;}

	#region IncentiveReward

	public override IncentiveRewardType Identifier 
	{
		get 
		{
			return IncentiveRewardType.ImpulseSpawn;
		}
	}

	public override string DefaultReward 
	{
		get 
		{
			return string.Empty; 
		}
	}

	public override void on_success(string reward)
	{	
		MonoBehaviourSingleton<PuzzleManager>.Instance.spawn_next_puzzle_item(PuzzleManager.PuzzleSpawnType.ImpulseSpawn);
		PuzzleBoardName = null;
		
		if (on_impulse_spawn_event != null)
		{
			on_impulse_spawn_event("SpawnPuzzlePieceAdPurchased");
		}
	}

	public override void on_failure()
	{
		if (on_ad_unavailable_event != null)
		{
			on_ad_unavailable_event(PuzzleBoardName);
		}
		
		PuzzleBoardName = null;
	}
	
	#endregion
}
